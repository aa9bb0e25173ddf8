/*
 * Bridges untyped protobuf-net reading to typed reading: each internal static method takes the
 * current value as object plus a ProtoReader, turns the value back into one nested type of a StoC
 * message (an Operate, State, ResultType, Operation, MazeState or STATUS type), and hands it with
 * the reader to the Read overload for that type. A null value is replaced by that type's default
 * before the call. Otherwise the value is cast to the type. Every method has the same (object,
 * ProtoReader) to object shape and keeps no state of its own, so the methods do not depend on each
 * other or on any call order.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using StoC = game.net.data.StoC;

	public sealed partial class PBSerializer3 : TypeModel
	{
		/// <summary>
		/// Reads a SCGeneralChangeInSquad_0x301.Operate and returns the result as object. Both
		/// branches pass an argument whose static type is that Operate type, so C# picks the same
		/// Read overload for both at compile time.
		/// </summary>
		internal static object _681(object value, ProtoReader reader)
		{
			// The null test comes before the cast. If Operate is a value type, unboxing null would
			// throw NullReferenceException, so null becomes default(Operate), its zero value. If
			// it is a reference type, default is null and both branches pass null. For example, a
			// null value sends default(Operate) into Read, while a boxed Operate is unboxed and
			// passed as is.
			return (value == null) ? Read(default(StoC.SCGeneralChangeInSquad_0x301.Operate), reader) : Read((StoC.SCGeneralChangeInSquad_0x301.Operate)value, reader);
		}

		/// <summary>
		/// Reads a SCGeneralSetItem_0x302.Operate. The conditional evaluates only one of its
		/// branches, so each call invokes Read exactly once, whichever way the null test goes.
		/// </summary>
		internal static object _682(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCGeneralSetItem_0x302.Operate), reader) : Read((StoC.SCGeneralSetItem_0x302.Operate)value, reader);
		}

		/// <summary>
		/// Reads a SCGeneralAutoEquip_0x303.Operate. The reader reference is passed straight
		/// through, so the typed overload works on whatever position and state the caller's reader
		/// already has.
		/// </summary>
		internal static object _683(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCGeneralAutoEquip_0x303.Operate), reader) : Read((StoC.SCGeneralAutoEquip_0x303.Operate)value, reader);
		}

		internal static object _684(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCGeneralBuyGeneralSlot_0x304.Operate), reader) : Read((StoC.SCGeneralBuyGeneralSlot_0x304.Operate)value, reader);
		}

		/// <summary>
		/// Reads a SCGeneralRefreshOnePatrol_0x306.Operate. Whatever Read returns comes back typed
		/// as object. If that result is a value type it is boxed here, so a caller must cast it
		/// back before using it as the Operate type.
		/// </summary>
		internal static object _685(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCGeneralRefreshOnePatrol_0x306.Operate), reader) : Read((StoC.SCGeneralRefreshOnePatrol_0x306.Operate)value, reader);
		}

		internal static object _686(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCGeneralPatrolBuySlot_0x307.Operate), reader) : Read((StoC.SCGeneralPatrolBuySlot_0x307.Operate)value, reader);
		}

		/// <summary>
		/// Reads a SCGeneralPatrolOneCD_0x308.Operate. A null input and an input already holding
		/// the default value reach Read with the same argument, so Read cannot tell the two cases
		/// apart.
		/// </summary>
		internal static object _687(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCGeneralPatrolOneCD_0x308.Operate), reader) : Read((StoC.SCGeneralPatrolOneCD_0x308.Operate)value, reader);
		}

		internal static object _688(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCGeneralDoPatrol_0x309.Operate), reader) : Read((StoC.SCGeneralDoPatrol_0x309.Operate)value, reader);
		}

		/// <summary>
		/// Reads a SCGeneralMainChangeSkill_0x310.Operate. The cast is evaluated as an argument
		/// before Read runs, so an input of an unrelated runtime type throws InvalidCastException
		/// before the reader is touched.
		/// </summary>
		internal static object _689(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCGeneralMainChangeSkill_0x310.Operate), reader) : Read((StoC.SCGeneralMainChangeSkill_0x310.Operate)value, reader);
		}

		internal static object _690(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCGeneralMainChangeArmy_0x311.Operate), reader) : Read((StoC.SCGeneralMainChangeArmy_0x311.Operate)value, reader);
		}

		/// <summary>
		/// Reads a SCGeneralAutoPatrol_0x312.Operate. Nothing here catches exceptions, so any
		/// failure inside Read reaches the caller unchanged.
		/// </summary>
		internal static object _691(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCGeneralAutoPatrol_0x312.Operate), reader) : Read((StoC.SCGeneralAutoPatrol_0x312.Operate)value, reader);
		}

		/// <summary>
		/// Reads a SCCityRefresh_0x313.Operate, first of the city types, using the same
		/// null-or-cast choice as the general types above.
		/// </summary>
		internal static object _692(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCCityRefresh_0x313.Operate), reader) : Read((StoC.SCCityRefresh_0x313.Operate)value, reader);
		}

		internal static object _693(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCCityHavest_0x314.Operate), reader) : Read((StoC.SCCityHavest_0x314.Operate)value, reader);
		}

		/// <summary>
		/// Reads a SCExchangeDo_0x315.Operate. The exchange methods differ from their neighbours
		/// only in the type they cast to and the Read overload that type selects.
		/// </summary>
		internal static object _694(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCExchangeDo_0x315.Operate), reader) : Read((StoC.SCExchangeDo_0x315.Operate)value, reader);
		}

		internal static object _695(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCExchangeSet_0x316.Operate), reader) : Read((StoC.SCExchangeSet_0x316.Operate)value, reader);
		}

		internal static object _696(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCOnlineGet_0x317.Operate), reader) : Read((StoC.SCOnlineGet_0x317.Operate)value, reader);
		}

		internal static object _697(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCExchangeAuto_0x318.Operate), reader) : Read((StoC.SCExchangeAuto_0x318.Operate)value, reader);
		}

		/// <summary>
		/// Reads a SCArtifactBuy_0x319.Operate. The artifact methods follow in order: equip,
		/// upgrade, inherit and unequip.
		/// </summary>
		internal static object _698(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCArtifactBuy_0x319.Operate), reader) : Read((StoC.SCArtifactBuy_0x319.Operate)value, reader);
		}

		internal static object _699(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCArtifactEquip_0x31A.Operate), reader) : Read((StoC.SCArtifactEquip_0x31A.Operate)value, reader);
		}

		internal static object _700(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCArtifactUpgrade_0x31B.Operate), reader) : Read((StoC.SCArtifactUpgrade_0x31B.Operate)value, reader);
		}

		internal static object _701(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCArtifactInherit_0x31C.Operate), reader) : Read((StoC.SCArtifactInherit_0x31C.Operate)value, reader);
		}

		internal static object _702(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCArtifactUnequip_0x31D.Operate), reader) : Read((StoC.SCArtifactUnequip_0x31D.Operate)value, reader);
		}

		/// <summary>
		/// Reads a SCBuddyLoad_0x31E.Operate, first of the buddy message types. The buddy methods
		/// continue through the add and delete, blacklist, contact, event and flower types.
		/// </summary>
		internal static object _703(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCBuddyLoad_0x31E.Operate), reader) : Read((StoC.SCBuddyLoad_0x31E.Operate)value, reader);
		}

		internal static object _704(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCBuddyLoadFensi_0x31F.Operate), reader) : Read((StoC.SCBuddyLoadFensi_0x31F.Operate)value, reader);
		}

		internal static object _705(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCBuddyAddBuddy_0x320.Operate), reader) : Read((StoC.SCBuddyAddBuddy_0x320.Operate)value, reader);
		}

		internal static object _706(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCBuddyDelBuddy_0x321.Operate), reader) : Read((StoC.SCBuddyDelBuddy_0x321.Operate)value, reader);
		}

		internal static object _707(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCBuddyAddBlacklist_0x322.Operate), reader) : Read((StoC.SCBuddyAddBlacklist_0x322.Operate)value, reader);
		}

		internal static object _708(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCBuddyDelBlacklist_0x323.Operate), reader) : Read((StoC.SCBuddyDelBlacklist_0x323.Operate)value, reader);
		}

		internal static object _709(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCBuddyLoadContact_0x324.Operate), reader) : Read((StoC.SCBuddyLoadContact_0x324.Operate)value, reader);
		}

		internal static object _710(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCBuddyLoadBlack_0x325.Operate), reader) : Read((StoC.SCBuddyLoadBlack_0x325.Operate)value, reader);
		}

		internal static object _711(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCBuddyLoadEvent_0x326.Operate), reader) : Read((StoC.SCBuddyLoadEvent_0x326.Operate)value, reader);
		}

		internal static object _712(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCBuddySendFlower_0x329.Operate), reader) : Read((StoC.SCBuddySendFlower_0x329.Operate)value, reader);
		}

		/// <summary>
		/// Reads a SCNewbieQuestAward_0x32B.Operate. As with every method here, a boxed value of
		/// the right type is unboxed and passed on, and null becomes default.
		/// </summary>
		internal static object _713(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCNewbieQuestAward_0x32B.Operate), reader) : Read((StoC.SCNewbieQuestAward_0x32B.Operate)value, reader);
		}

		internal static object _714(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCArtifactDowngrade_0x32C.Operate), reader) : Read((StoC.SCArtifactDowngrade_0x32C.Operate)value, reader);
		}

		internal static object _715(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCDayAwardsGet_0x32E.Operate), reader) : Read((StoC.SCDayAwardsGet_0x32E.Operate)value, reader);
		}

		internal static object _716(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCLevelAwardGet_0x32F.Operate), reader) : Read((StoC.SCLevelAwardGet_0x32F.Operate)value, reader);
		}

		/// <summary>
		/// Reads a SCReputationUp_0x332.Operate. The method adds no checks of its own, so range or
		/// validity rules for the value are left to Read and to callers.
		/// </summary>
		internal static object _717(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCReputationUp_0x332.Operate), reader) : Read((StoC.SCReputationUp_0x332.Operate)value, reader);
		}

		internal static object _718(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCReputationSalary_0x333.Operate), reader) : Read((StoC.SCReputationSalary_0x333.Operate)value, reader);
		}

		internal static object _719(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCTrialChest_0x335.Operate), reader) : Read((StoC.SCTrialChest_0x335.Operate)value, reader);
		}

		internal static object _720(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCTrialRapid_0x337.Operate), reader) : Read((StoC.SCTrialRapid_0x337.Operate)value, reader);
		}

		internal static object _721(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCPremiumGen_0x338.Operate), reader) : Read((StoC.SCPremiumGen_0x338.Operate)value, reader);
		}

		/// <summary>
		/// Reads a SCEnchantDigSliver_0x339.Operate, first of the enchant types handled here. The
		/// others are dig gold many, dragon protect, dig gold new and dig gold.
		/// </summary>
		internal static object _722(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCEnchantDigSliver_0x339.Operate), reader) : Read((StoC.SCEnchantDigSliver_0x339.Operate)value, reader);
		}

		internal static object _723(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCEnchantDigGoldMany_0x33A.Operate), reader) : Read((StoC.SCEnchantDigGoldMany_0x33A.Operate)value, reader);
		}

		internal static object _724(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCEnchantDragonProtect_0x33B.Operate), reader) : Read((StoC.SCEnchantDragonProtect_0x33B.Operate)value, reader);
		}

		internal static object _725(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCEnchantDigGoldNew_0x33C.Operate), reader) : Read((StoC.SCEnchantDigGoldNew_0x33C.Operate)value, reader);
		}

		internal static object _726(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCEnchantDigGold_0x340.Operate), reader) : Read((StoC.SCEnchantDigGold_0x340.Operate)value, reader);
		}

		/// <summary>
		/// Reads a SCGraveBuyTimes_0x344.Operate. The grave methods come next, then the equip-sell
		/// methods.
		/// </summary>
		internal static object _728(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCGraveBuyTimes_0x344.Operate), reader) : Read((StoC.SCGraveBuyTimes_0x344.Operate)value, reader);
		}

		internal static object _729(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCGraveAuto_0x345.Operate), reader) : Read((StoC.SCGraveAuto_0x345.Operate)value, reader);
		}

		internal static object _730(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCEquipSellEquip_0x346.Operate), reader) : Read((StoC.SCEquipSellEquip_0x346.Operate)value, reader);
		}

		internal static object _731(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCEquipSellArtifact_0x347.Operate), reader) : Read((StoC.SCEquipSellArtifact_0x347.Operate)value, reader);
		}

		/// <summary>
		/// Reads a SCGetAllBonus_0x348.Operate. It is static and touches no field, so concurrent
		/// calls share nothing here beyond the arguments they are given.
		/// </summary>
		internal static object _732(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCGetAllBonus_0x348.Operate), reader) : Read((StoC.SCGetAllBonus_0x348.Operate)value, reader);
		}

		internal static object _733(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCGetVipArtifact_0x349.Operate), reader) : Read((StoC.SCGetVipArtifact_0x349.Operate)value, reader);
		}

		internal static object _734(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCGetSpiritAward_0x34A.Operate), reader) : Read((StoC.SCGetSpiritAward_0x34A.Operate)value, reader);
		}

		internal static object _735(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCWeekendLottery_0x34B.Operate), reader) : Read((StoC.SCWeekendLottery_0x34B.Operate)value, reader);
		}

		internal static object _736(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCGoldLottery_0x34C.Operate), reader) : Read((StoC.SCGoldLottery_0x34C.Operate)value, reader);
		}

		/// <summary>
		/// Reads a SCGraveSurrender_0x34D.Operate. The grave chest, disenchant and loot-all methods
		/// that follow differ only in their target type.
		/// </summary>
		internal static object _737(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCGraveSurrender_0x34D.Operate), reader) : Read((StoC.SCGraveSurrender_0x34D.Operate)value, reader);
		}

		internal static object _738(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCGraveOpenChest_0x34E.Operate), reader) : Read((StoC.SCGraveOpenChest_0x34E.Operate)value, reader);
		}

		internal static object _739(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCGraveRefreshChest_0x34F.Operate), reader) : Read((StoC.SCGraveRefreshChest_0x34F.Operate)value, reader);
		}

		internal static object _740(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCGraveDisenchant_0x350.Operate), reader) : Read((StoC.SCGraveDisenchant_0x350.Operate)value, reader);
		}

		internal static object _741(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCGraveLootAll_0x351.Operate), reader) : Read((StoC.SCGraveLootAll_0x351.Operate)value, reader);
		}

		/// <summary>
		/// Reads a SCBuddyAddSpecial_0x353.Operate, with its remove counterpart next. Each keeps
		/// its own target type.
		/// </summary>
		internal static object _742(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCBuddyAddSpecial_0x353.Operate), reader) : Read((StoC.SCBuddyAddSpecial_0x353.Operate)value, reader);
		}

		internal static object _743(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCBuddyRemoveSpecial_0x354.Operate), reader) : Read((StoC.SCBuddyRemoveSpecial_0x354.Operate)value, reader);
		}

		internal static object _744(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCVipGetReward_0x356.Operate), reader) : Read((StoC.SCVipGetReward_0x356.Operate)value, reader);
		}

		internal static object _745(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCAnecdoteGetReward_0x357.Operate), reader) : Read((StoC.SCAnecdoteGetReward_0x357.Operate)value, reader);
		}

		/// <summary>
		/// Reads a SCEquipAutoChoose_0x358.Operate. If the value is null, Read receives
		/// default(SCEquipAutoChoose_0x358.Operate) rather than null.
		/// </summary>
		internal static object _746(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCEquipAutoChoose_0x358.Operate), reader) : Read((StoC.SCEquipAutoChoose_0x358.Operate)value, reader);
		}

		internal static object _747(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCBuddyClickFlower_0x359.Operate), reader) : Read((StoC.SCBuddyClickFlower_0x359.Operate)value, reader);
		}

		internal static object _748(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCGraveSuperChest_0x35B.Operate), reader) : Read((StoC.SCGraveSuperChest_0x35B.Operate)value, reader);
		}

		internal static object _749(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCPracticeExchange_0x35C.Operate), reader) : Read((StoC.SCPracticeExchange_0x35C.Operate)value, reader);
		}

		internal static object _750(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCPracticeExchangeGold_0x35D.Operate), reader) : Read((StoC.SCPracticeExchangeGold_0x35D.Operate)value, reader);
		}

		/// <summary>
		/// Reads a SCArmyStarUp_0x35E.Operate. The single conditional carries all the logic: null
		/// selects default, anything else is cast.
		/// </summary>
		internal static object _751(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCArmyStarUp_0x35E.Operate), reader) : Read((StoC.SCArmyStarUp_0x35E.Operate)value, reader);
		}

		internal static object _752(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCEquipAutoArtifact_0x35F.Operate), reader) : Read((StoC.SCEquipAutoArtifact_0x35F.Operate)value, reader);
		}

		internal static object _753(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCFestivalRewardGet_0x362.Operate), reader) : Read((StoC.SCFestivalRewardGet_0x362.Operate)value, reader);
		}

		internal static object _754(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCDivineGeneralExchange_0x364.Operate), reader) : Read((StoC.SCDivineGeneralExchange_0x364.Operate)value, reader);
		}

		/// <summary>
		/// Reads a SCMingyueQuest_0x365.Operate. Its gold variant two methods below reads a
		/// separate nested type, SCMingyueQuestGold_0x367.Operate.
		/// </summary>
		internal static object _755(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCMingyueQuest_0x365.Operate), reader) : Read((StoC.SCMingyueQuest_0x365.Operate)value, reader);
		}

		internal static object _756(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCDivineGeneralStarUp_0x366.Operate), reader) : Read((StoC.SCDivineGeneralStarUp_0x366.Operate)value, reader);
		}

		internal static object _757(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCMingyueQuestGold_0x367.Operate), reader) : Read((StoC.SCMingyueQuestGold_0x367.Operate)value, reader);
		}

		internal static object _758(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCConvoyFormationSet_0x36A.Operate), reader) : Read((StoC.SCConvoyFormationSet_0x36A.Operate)value, reader);
		}

		/// <summary>
		/// Reads a SCConvoyStart_0x36B.Operate. The convoy methods cover start, refresh, rob, end,
		/// buy-rob, NPC refresh, top-NPC purchase and auto setting.
		/// </summary>
		internal static object _759(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCConvoyStart_0x36B.Operate), reader) : Read((StoC.SCConvoyStart_0x36B.Operate)value, reader);
		}

		internal static object _760(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCConvoyRefresh_0x36C.Operate), reader) : Read((StoC.SCConvoyRefresh_0x36C.Operate)value, reader);
		}

		internal static object _761(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCConvoyRob_0x36E.Operate), reader) : Read((StoC.SCConvoyRob_0x36E.Operate)value, reader);
		}

		internal static object _762(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCConvoyEnd_0x36F.Operate), reader) : Read((StoC.SCConvoyEnd_0x36F.Operate)value, reader);
		}

		internal static object _763(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCConvoyBuyRob_0x372.Operate), reader) : Read((StoC.SCConvoyBuyRob_0x372.Operate)value, reader);
		}

		internal static object _764(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCConvoyRefreshNPC_0x373.Operate), reader) : Read((StoC.SCConvoyRefreshNPC_0x373.Operate)value, reader);
		}

		internal static object _765(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCConvoyBuyTopNPC_0x374.Operate), reader) : Read((StoC.SCConvoyBuyTopNPC_0x374.Operate)value, reader);
		}

		/// <summary>
		/// Reads a SCZhaoyunQuest_0x376.Operate. Like the Mingyue pair, this quest and its gold
		/// variant below have separate target types.
		/// </summary>
		internal static object _766(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCZhaoyunQuest_0x376.Operate), reader) : Read((StoC.SCZhaoyunQuest_0x376.Operate)value, reader);
		}

		internal static object _767(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCZhaoyunQuestGold_0x377.Operate), reader) : Read((StoC.SCZhaoyunQuestGold_0x377.Operate)value, reader);
		}

		internal static object _768(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCConvoySetAuto_0x378.Operate), reader) : Read((StoC.SCConvoySetAuto_0x378.Operate)value, reader);
		}

		/// <summary>
		/// Reads a SCNationFameLotteryStart_0x379.Operate, with its draw type next.
		/// </summary>
		internal static object _769(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCNationFameLotteryStart_0x379.Operate), reader) : Read((StoC.SCNationFameLotteryStart_0x379.Operate)value, reader);
		}

		internal static object _770(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCNationFameLotteryDraw_0x37A.Operate), reader) : Read((StoC.SCNationFameLotteryDraw_0x37A.Operate)value, reader);
		}

		internal static object _771(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCPuzzleDraw_0x37B.Operate), reader) : Read((StoC.SCPuzzleDraw_0x37B.Operate)value, reader);
		}

		/// <summary>
		/// Reads a SCHeroTokenBuy_0x37C.Operate. It sits between the puzzle draw methods but
		/// follows the same pattern.
		/// </summary>
		internal static object _772(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCHeroTokenBuy_0x37C.Operate), reader) : Read((StoC.SCHeroTokenBuy_0x37C.Operate)value, reader);
		}

		internal static object _773(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCPuzzleDrawGold_0x37D.Operate), reader) : Read((StoC.SCPuzzleDrawGold_0x37D.Operate)value, reader);
		}

		internal static object _774(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCPuzzleGet_0x37E.Operate), reader) : Read((StoC.SCPuzzleGet_0x37E.Operate)value, reader);
		}

		internal static object _775(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCPuzzleDrawGoldAll_0x37F.Operate), reader) : Read((StoC.SCPuzzleDrawGoldAll_0x37F.Operate)value, reader);
		}

		/// <summary>
		/// Reads a SCAllBonusGetNew_0x394.Operate, the last Operate target in this group. From here
		/// the nested types change names.
		/// </summary>
		internal static object _776(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCAllBonusGetNew_0x394.Operate), reader) : Read((StoC.SCAllBonusGetNew_0x394.Operate)value, reader);
		}

		/// <summary>
		/// Reads a SCSealDevilJoin_0x16e.State, a nested type named State rather than Operate. The
		/// null handling and overload choice are unchanged.
		/// </summary>
		internal static object _790(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCSealDevilJoin_0x16e.State), reader) : Read((StoC.SCSealDevilJoin_0x16e.State)value, reader);
		}

		/// <summary>
		/// Reads a SCGatherSoulStatus_0x205.ResultType. A null value yields default(ResultType),
		/// the zero value if ResultType is a value type.
		/// </summary>
		internal static object _797(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCGatherSoulStatus_0x205.ResultType), reader) : Read((StoC.SCGatherSoulStatus_0x205.ResultType)value, reader);
		}

		internal static object _798(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCSendMailResult_0x208.ResultType), reader) : Read((StoC.SCSendMailResult_0x208.ResultType)value, reader);
		}

		/// <summary>
		/// Reads a SCCashGiftResult_0x230.ResultType. The type sits under a different message than
		/// the one above, so it is a distinct type with its own Read overload.
		/// </summary>
		internal static object _800(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCCashGiftResult_0x230.ResultType), reader) : Read((StoC.SCCashGiftResult_0x230.ResultType)value, reader);
		}

		/// <summary>
		/// Reads a SCDummyChallengeFastComplete_0x268.State. It is separate from the State of
		/// SCSealDevilJoin_0x16e despite the shared name.
		/// </summary>
		internal static object _801(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCDummyChallengeFastComplete_0x268.State), reader) : Read((StoC.SCDummyChallengeFastComplete_0x268.State)value, reader);
		}

		/// <summary>
		/// Reads a SCAchievementChange_0x270.Operation, the only target here whose nested type is
		/// named Operation.
		/// </summary>
		internal static object _802(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCAchievementChange_0x270.Operation), reader) : Read((StoC.SCAchievementChange_0x270.Operation)value, reader);
		}

		/// <summary>
		/// Reads a SCTrialMazePlayerAction_0x2B1.MazeState, with the same null-or-cast choice
		/// before Read.
		/// </summary>
		internal static object _809(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCTrialMazePlayerAction_0x2B1.MazeState), reader) : Read((StoC.SCTrialMazePlayerAction_0x2B1.MazeState)value, reader);
		}

		/// <summary>
		/// Reads a TrialMazeListItem.STATUS. Unlike the rest, it is nested in a list item type, not
		/// in an SC message type, but it is read the same way.
		/// </summary>
		internal static object _810(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.TrialMazeListItem.STATUS), reader) : Read((StoC.TrialMazeListItem.STATUS)value, reader);
		}

		/// <summary>
		/// Reads a SCDailyRankingRefresh_0x700.Operate, back to an Operate nested type for the
		/// daily ranking group.
		/// </summary>
		internal static object _813(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCDailyRankingRefresh_0x700.Operate), reader) : Read((StoC.SCDailyRankingRefresh_0x700.Operate)value, reader);
		}

		/// <summary>
		/// Reads a SCDebugDailyRanking_0x701.Operate. It is handled exactly like the other ranking
		/// types, with no special path.
		/// </summary>
		internal static object _814(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCDebugDailyRanking_0x701.Operate), reader) : Read((StoC.SCDebugDailyRanking_0x701.Operate)value, reader);
		}

		/// <summary>
		/// Reads a SCDailyRankingTypeRefresh_0x702.Operate, the final method here. Like every other
		/// method, it passes default for null, otherwise casts, and returns Read's result as
		/// object.
		/// </summary>
		internal static object _815(object value, ProtoReader reader)
		{
			return (value == null) ? Read(default(StoC.SCDailyRankingTypeRefresh_0x702.Operate), reader) : Read((StoC.SCDailyRankingTypeRefresh_0x702.Operate)value, reader);
		}
	}
