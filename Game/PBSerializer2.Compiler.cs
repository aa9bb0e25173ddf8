/*
 * Routes the writing of one protobuf object to a typed writer, picking that object's type from an
 * integer key. PBSerializer2 is a protobuf-net TypeModel, so protobuf-net calls the overridden
 * Serialize with three things: the key the model holds for the value's type, the object, and the
 * ProtoWriter to fill. Serialize casts the object to the one type its key stands for and passes
 * it, with dest, to the Write overload for that type, which does the encoding. The method keeps no
 * state of its own, and all of its output goes into dest. The key numbers here must match the
 * numbers the rest of the model uses for the same types, or the cast for a key meets an object of
 * another type and fails.
 */
using System;
using System.Text;

using ProtoBuf;
using ProtoBuf.Meta;
using System.Security.Permissions;

   public sealed partial class PBSerializer2 : global::ProtoBuf.Meta.TypeModel {
      /// <summary>
      /// Entry point protobuf-net calls to write one object of a known message type to the wire.
      /// The key is the index the model gave the value's type, not the message id that trails many
      /// type names. So these numbers must stay in step with the model's type-to-key mapping.
      /// Writing is done by the typed Write overload that each case picks.
      /// </summary>
      protected override void Serialize(int key, object value, ProtoWriter dest)
	  {
         // Keys run densely from 0 through 525, one case per type and in the same order as the
         // type list. Inserting a type in the middle shifts every key after it. Appending a new
         // type needs a new case at the end with the next free number.
         switch(key)
		 { 
			// Each case casts the object to the one type its key stands for. If a caller passes a
			// key with a value of a different type, the cast throws InvalidCastException before
			// anything is written to dest.
			case 0: Write((game.net.data.CtoS.CSUserLogout_0xFFFF)value, dest); break;
            // The hex suffix in a type name is the protocol message id and has no link to the case
            // number. Here key 1 maps to a name ending in 0xFFEE. Never derive one from the other.
            case 1: Write((game.net.data.CtoS.CSGateDisconnect_0xFFEE)value, dest); break;
            // The client-to-server requests in the CtoS namespace take keys 0 through 448. They
            // are not sorted by their hex suffix: 0xFFFF and 0xFFEE come first, and the 0xF0xx
            // login requests come last at 443 to 448.
            case 2: Write((game.net.data.CtoS.CSPing_0x00)value, dest); break;
            // Keys rise by exactly one per case, but the suffixes rise in uneven steps. Key 2 has
            // 0x00 and key 3 has 0x10, and then 0x20 through 0x26 sit at keys 4 to 10. A new case
            // gets the next key in the list, never a number worked out from its id.
            case 3: Write((game.net.data.CtoS.CSPlayerInfo_0x10)value, dest); break;
            // The cast does two jobs. It checks the runtime type of value, and it fixes the static
            // type the compiler uses to choose a Write overload. Left as a plain object, value
            // could not select the overload written for this message type, so every case needs its
            // own cast.
            case 4: Write((game.net.data.CtoS.CSCooldownClear_0x20)value, dest); break;
            // For a class type, a null value passes the cast and reaches Write as null. What
            // happens after that depends on the overload, not on this switch.
            case 5: Write((game.net.data.CtoS.CSBattleView_0x21)value, dest); break;
            case 6: Write((game.net.data.CtoS.CSConsumeTip_0x22)value, dest); break;
            case 7: Write((game.net.data.CtoS.CSPlayerRefresh_0x23)value, dest); break;
            case 8: Write((game.net.data.CtoS.CSPlayerRefreshFiveClock_0x24)value, dest); break;
            case 9: Write((game.net.data.CtoS.CSPlayerClientVersion_0x25)value, dest); break;
            case 10: Write((game.net.data.CtoS.CSPlayerRefreshDemon_0x26)value, dest); break;
            // Suffix 0x30 follows 0x26, and after 0x30 at key 11 comes 0x32 at key 12, so 0x31 has
            // no case in this run. Keys stay dense even where ids skip, so a gap in ids never
            // leaves a gap in keys.
            case 11: Write((game.net.data.CtoS.CSStaminaBuy_0x30)value, dest); break;
            case 12: Write((game.net.data.CtoS.CSNewbieGift_0x32)value, dest); break;
            case 13: Write((game.net.data.CtoS.CSFavoriteAdd_0x33)value, dest); break;
            case 14: Write((game.net.data.CtoS.CSLoginMessageFinish_0x34)value, dest); break;
            case 15: Write((game.net.data.CtoS.CSAnecdoteHeroBuy_0x35)value, dest); break;
            // The suffixes leap from 0x35 at key 15 to 0x301 at key 16, yet the key still grows by
            // only one. How far the id jumps has no bearing on how keys are given out.
            case 16: Write((game.net.data.CtoS.CSGeneralChangeInSquad_0x301)value, dest); break;
            case 17: Write((game.net.data.CtoS.CSGeneralSetItem_0x302)value, dest); break;
            case 18: Write((game.net.data.CtoS.CSGeneralAutoEquip_0x303)value, dest); break;
            case 19: Write((game.net.data.CtoS.CSGeneralBuyGeneralSlot_0x304)value, dest); break;
            case 20: Write((game.net.data.CtoS.CSGeneralRefreshPatrol_0x305)value, dest); break;
            case 21: Write((game.net.data.CtoS.CSGeneralRefreshOnePatrol_0x306)value, dest); break;
            case 22: Write((game.net.data.CtoS.CSGeneralPatrolBuySlot_0x307)value, dest); break;
            case 23: Write((game.net.data.CtoS.CSGeneralPatrolOneCD_0x308)value, dest); break;
            case 24: Write((game.net.data.CtoS.CSGeneralDoPatrol_0x309)value, dest); break;
            // After 0x309 at key 24 the next suffix is 0x310 at key 25, so 0x30A through 0x30F
            // have no case between them. Key 25 simply follows key 24.
            case 25: Write((game.net.data.CtoS.CSGeneralMainChangeSkill_0x310)value, dest); break;
            case 26: Write((game.net.data.CtoS.CSGeneralMainChangeArmy_0x311)value, dest); break;
            case 27: Write((game.net.data.CtoS.CSGeneralAutoPatrol_0x312)value, dest); break;
            case 28: Write((game.net.data.CtoS.CSCityRefresh_0x313)value, dest); break;
            case 29: Write((game.net.data.CtoS.CSCityHavest_0x314)value, dest); break;
            case 30: Write((game.net.data.CtoS.CSExchangeDo_0x315)value, dest); break;
            case 31: Write((game.net.data.CtoS.CSExchangeSet_0x316)value, dest); break;
            case 32: Write((game.net.data.CtoS.CSOnlineGet_0x317)value, dest); break;
            case 33: Write((game.net.data.CtoS.CSExchangeAuto_0x318)value, dest); break;
            case 34: Write((game.net.data.CtoS.CSArtifactBuy_0x319)value, dest); break;
            // Uppercase hex digits appear in this run, 0x31A through 0x31F at keys 35 to 40. The
            // cast must spell each type name exactly as declared, letter case included, because C#
            // names are case sensitive.
            case 35: Write((game.net.data.CtoS.CSArtifactEquip_0x31A)value, dest); break;
            case 36: Write((game.net.data.CtoS.CSArtifactUpgrade_0x31B)value, dest); break;
            case 37: Write((game.net.data.CtoS.CSArtifactInherit_0x31C)value, dest); break;
            case 38: Write((game.net.data.CtoS.CSArtifactUnequip_0x31D)value, dest); break;
            case 39: Write((game.net.data.CtoS.CSBuddyLoad_0x31E)value, dest); break;
            case 40: Write((game.net.data.CtoS.CSBuddyLoadFensi_0x31F)value, dest); break;
            case 41: Write((game.net.data.CtoS.CSBuddyAddBuddy_0x320)value, dest); break;
            case 42: Write((game.net.data.CtoS.CSBuddyDelBuddy_0x321)value, dest); break;
            case 43: Write((game.net.data.CtoS.CSBuddyAddBlacklist_0x322)value, dest); break;
            case 44: Write((game.net.data.CtoS.CSBuddyDelBlacklist_0x323)value, dest); break;
            case 45: Write((game.net.data.CtoS.CSBuddyLoadContact_0x324)value, dest); break;
            case 46: Write((game.net.data.CtoS.CSBuddyLoadBlack_0x325)value, dest); break;
            case 47: Write((game.net.data.CtoS.CSBuddyLoadEvent_0x326)value, dest); break;
            // Suffix 0x327 has no case: 0x326 at key 47 is followed directly by 0x328 at key 48.
            // The keys count the entries in this list, not the ids of the protocol.
            case 48: Write((game.net.data.CtoS.CSBuddyFlowerInfo_0x328)value, dest); break;
            case 49: Write((game.net.data.CtoS.CSBuddySendFlower_0x329)value, dest); break;
            case 50: Write((game.net.data.CtoS.CSNewbieQuestFinish_0x32A)value, dest); break;
            case 51: Write((game.net.data.CtoS.CSNewbieQuestAward_0x32B)value, dest); break;
            case 52: Write((game.net.data.CtoS.CSArtifactDowngrade_0x32C)value, dest); break;
            case 53: Write((game.net.data.CtoS.CSArtifactOpen_0x32D)value, dest); break;
            case 54: Write((game.net.data.CtoS.CSDayAwardsGet_0x32E)value, dest); break;
            case 55: Write((game.net.data.CtoS.CSLevelAwardGet_0x32F)value, dest); break;
            case 56: Write((game.net.data.CtoS.CSTrialLoadAll_0x330)value, dest); break;
            case 57: Write((game.net.data.CtoS.CSTrialLoadCampaign_0x331)value, dest); break;
            case 58: Write((game.net.data.CtoS.CSReputationUp_0x332)value, dest); break;
            case 59: Write((game.net.data.CtoS.CSReputationSalary_0x333)value, dest); break;
            case 60: Write((game.net.data.CtoS.CSTrialBattle_0x334)value, dest); break;
            case 61: Write((game.net.data.CtoS.CSTrialChest_0x335)value, dest); break;
            case 62: Write((game.net.data.CtoS.CSTrialBossBattle_0x336)value, dest); break;
            case 63: Write((game.net.data.CtoS.CSTrialRapid_0x337)value, dest); break;
            case 64: Write((game.net.data.CtoS.CSPremiumGen_0x338)value, dest); break;
            case 65: Write((game.net.data.CtoS.CSEnchantDigSliver_0x339)value, dest); break;
            case 66: Write((game.net.data.CtoS.CSEnchantDigGoldMany_0x33A)value, dest); break;
            case 67: Write((game.net.data.CtoS.CSEnchantDragonProtect_0x33B)value, dest); break;
            case 68: Write((game.net.data.CtoS.CSEnchantDigGoldNew_0x33C)value, dest); break;
            // After 0x33C at key 68 the next suffix is 0x340, so 0x33D to 0x33F have no case. The
            // key still goes from 68 to 69.
            case 69: Write((game.net.data.CtoS.CSEnchantDigGold_0x340)value, dest); break;
            case 70: Write((game.net.data.CtoS.CSGraveLoadCampaign_0x341)value, dest); break;
            case 71: Write((game.net.data.CtoS.CSGraveBattle_0x342)value, dest); break;
            case 72: Write((game.net.data.CtoS.CSGraveLoad_0x343)value, dest); break;
            case 73: Write((game.net.data.CtoS.CSGraveBuyTimes_0x344)value, dest); break;
            case 74: Write((game.net.data.CtoS.CSGraveAuto_0x345)value, dest); break;
            case 75: Write((game.net.data.CtoS.CSEquipSellEquip_0x346)value, dest); break;
            case 76: Write((game.net.data.CtoS.CSEquipSellArtifact_0x347)value, dest); break;
            case 77: Write((game.net.data.CtoS.CSGetAllBonus_0x348)value, dest); break;
            case 78: Write((game.net.data.CtoS.CSGetVipArtifact_0x349)value, dest); break;
            case 79: Write((game.net.data.CtoS.CSGetSpiritAward_0x34A)value, dest); break;
            case 80: Write((game.net.data.CtoS.CSWeekendLottery_0x34B)value, dest); break;
            case 81: Write((game.net.data.CtoS.CSGoldLottery_0x34C)value, dest); break;
            case 82: Write((game.net.data.CtoS.CSGraveSurrender_0x34D)value, dest); break;
            case 83: Write((game.net.data.CtoS.CSGraveOpenChest_0x34E)value, dest); break;
            case 84: Write((game.net.data.CtoS.CSGraveRefreshChest_0x34F)value, dest); break;
            case 85: Write((game.net.data.CtoS.CSGraveDisenchant_0x350)value, dest); break;
            case 86: Write((game.net.data.CtoS.CSGraveLootAll_0x351)value, dest); break;
            case 87: Write((game.net.data.CtoS.CSPremuimGetGold_0x352)value, dest); break;
            case 88: Write((game.net.data.CtoS.CSBuddyAddSpecial_0x353)value, dest); break;
            case 89: Write((game.net.data.CtoS.CSBuddyRemoveSpecial_0x354)value, dest); break;
            // Suffix 0x355 has no case, since 0x354 at key 89 is followed by 0x356 at key 90.
            case 90: Write((game.net.data.CtoS.CSVipGetReward_0x356)value, dest); break;
            case 91: Write((game.net.data.CtoS.CSAnecdoteGetReward_0x357)value, dest); break;
            case 92: Write((game.net.data.CtoS.CSEquipAutoChoose_0x358)value, dest); break;
            case 93: Write((game.net.data.CtoS.CSBuddyClickFlower_0x359)value, dest); break;
            case 94: Write((game.net.data.CtoS.CSBuddyIgnoreAll_0x35A)value, dest); break;
            case 95: Write((game.net.data.CtoS.CSGraveSuperChest_0x35B)value, dest); break;
            case 96: Write((game.net.data.CtoS.CSPracticeExchange_0x35C)value, dest); break;
            case 97: Write((game.net.data.CtoS.CSPracticeExchangeGold_0x35D)value, dest); break;
            case 98: Write((game.net.data.CtoS.CSArmyStarUp_0x35E)value, dest); break;
            case 99: Write((game.net.data.CtoS.CSEquipAutoArtifact_0x35F)value, dest); break;
            // The 0x35F request at key 99 is followed by 0x361 at key 100, so 0x360 has no case
            // here. Likewise 0x363 falls between 0x362 at key 101 and 0x364 at key 102.
            case 100: Write((game.net.data.CtoS.CSFestivalRewardLoad_0x361)value, dest); break;
            case 101: Write((game.net.data.CtoS.CSFestivalRewardGet_0x362)value, dest); break;
            case 102: Write((game.net.data.CtoS.CSDivineGeneralExchange_0x364)value, dest); break;
            case 103: Write((game.net.data.CtoS.CSMingyueQuest_0x365)value, dest); break;
            case 104: Write((game.net.data.CtoS.CSDivineGeneralStarUp_0x366)value, dest); break;
            case 105: Write((game.net.data.CtoS.CSMingyueQuestGold_0x367)value, dest); break;
            case 106: Write((game.net.data.CtoS.CSSealMonsterBattle_0x368)value, dest); break;
            case 107: Write((game.net.data.CtoS.CSSealMonsterRefresh_0x369)value, dest); break;
            // ConvoySpot has no message-id suffix, so it is a helper type inside the CtoS
            // namespace rather than a request of its own. It still needs its own key so that
            // messages holding it can be written.
            case 108: Write((game.net.data.CtoS.ConvoySpot)value, dest); break;
            // ConvoySpot at key 108 sits between suffixes 0x369 and 0x36A. The request ids on
            // either side stay consecutive while the keys step by two, from 107 to 109. A helper
            // type costs a key just as a request does.
            case 109: Write((game.net.data.CtoS.CSConvoyFormationSet_0x36A)value, dest); break;
            case 110: Write((game.net.data.CtoS.CSConvoyStart_0x36B)value, dest); break;
            case 111: Write((game.net.data.CtoS.CSConvoyRefresh_0x36C)value, dest); break;
            case 112: Write((game.net.data.CtoS.CSConvoyReward_0x36D)value, dest); break;
            case 113: Write((game.net.data.CtoS.CSConvoyRob_0x36E)value, dest); break;
            case 114: Write((game.net.data.CtoS.CSConvoyEnd_0x36F)value, dest); break;
            // Suffix 0x370 at key 115 follows the convoy ids 0x36A to 0x36F at keys 109 to 114.
            // Its name matches the seal-monster requests at 106 and 107, but it sits far from
            // them. Its place comes from its id, so grouping by feature name will not predict a
            // key.
            case 115: Write((game.net.data.CtoS.CSSealMonsterKillall_0x370)value, dest); break;
            case 116: Write((game.net.data.CtoS.CSConvoyBuyRob_0x372)value, dest); break;
            case 117: Write((game.net.data.CtoS.CSConvoyRefreshNPC_0x373)value, dest); break;
            case 118: Write((game.net.data.CtoS.CSConvoyBuyTopNPC_0x374)value, dest); break;
            case 119: Write((game.net.data.CtoS.CSConvoyDelReport_0x375)value, dest); break;
            case 120: Write((game.net.data.CtoS.CSZhaoyunQuest_0x376)value, dest); break;
            case 121: Write((game.net.data.CtoS.CSZhaoyunQuestGold_0x377)value, dest); break;
            case 122: Write((game.net.data.CtoS.CSConvoySetAuto_0x378)value, dest); break;
            case 123: Write((game.net.data.CtoS.CSNationFameLotteryStart_0x379)value, dest); break;
            case 124: Write((game.net.data.CtoS.CSNationFameLotteryDraw_0x37A)value, dest); break;
            case 125: Write((game.net.data.CtoS.CSPuzzleDraw_0x37B)value, dest); break;
            case 126: Write((game.net.data.CtoS.CSHeroTokenBuy_0x37C)value, dest); break;
            case 127: Write((game.net.data.CtoS.CSPuzzleDrawGold_0x37D)value, dest); break;
            case 128: Write((game.net.data.CtoS.CSPuzzleGet_0x37E)value, dest); break;
            case 129: Write((game.net.data.CtoS.CSPuzzleDrawGoldAll_0x37F)value, dest); break;
            case 130: Write((game.net.data.CtoS.CSEquipmentForge_0x380)value, dest); break;
            case 131: Write((game.net.data.CtoS.CSEquipmentForgeCommit_0x381)value, dest); break;
            case 132: Write((game.net.data.CtoS.CSEquipmentUpgrade_0x382)value, dest); break;
            case 133: Write((game.net.data.CtoS.CSEquipmentForgeExchange_0x383)value, dest); break;
            // A type named SpotGen nested inside this request is cast at key 509, not here. The
            // outer request and the nested type are separate types with separate cases, and the
            // nested cast names this request as its parent.
            case 134: Write((game.net.data.CtoS.CSGeneralBookBattle_0x384)value, dest); break;
            case 135: Write((game.net.data.CtoS.CSEquipmentBatchForge_0x385)value, dest); break;
            case 136: Write((game.net.data.CtoS.CSEquipmentBatchForgeOpen_0x386)value, dest); break;
            case 137: Write((game.net.data.CtoS.CSEquipmentBatchForgeChoose_0x387)value, dest); break;
            case 138: Write((game.net.data.CtoS.CSEquipmentRunePlugin_0x388)value, dest); break;
            case 139: Write((game.net.data.CtoS.CSEquipmentRunePullout_0x389)value, dest); break;
            case 140: Write((game.net.data.CtoS.CSEquipmentRuneOpenSlot_0x38A)value, dest); break;
            // The Rune type nested inside this request is cast at key 510. Its cast spells out
            // this request's full name, so renaming the request means changing both cases.
            case 141: Write((game.net.data.CtoS.CSEquipmentRuneFuse_0x38B)value, dest); break;
            case 142: Write((game.net.data.CtoS.CSEquipmentRuneRapidUp_0x38C)value, dest); break;
            // Debug requests such as this one get ordinary keys inside the normal run, with no
            // separate range. They are cast and written in exactly the same way as gameplay
            // requests.
            case 143: Write((game.net.data.CtoS.CSDebugAddRune_0x38D)value, dest); break;
            case 144: Write((game.net.data.CtoS.CSTalentBuyTimes_0x38E)value, dest); break;
            case 145: Write((game.net.data.CtoS.CSPremiumTrialAward_0x38F)value, dest); break;
            case 146: Write((game.net.data.CtoS.CSPremuimPurpleGenFree_0x390)value, dest); break;
            case 147: Write((game.net.data.CtoS.CSWeekendLotteryOnline_0x391)value, dest); break;
            case 148: Write((game.net.data.CtoS.CSPremiumSevenDaysAward_0x393)value, dest); break;
            case 149: Write((game.net.data.CtoS.CSAllBonusGetNew_0x394)value, dest); break;
            case 150: Write((game.net.data.CtoS.CSDebugResendSevenDaysAward_0x395)value, dest); break;
            case 151: Write((game.net.data.CtoS.CSGroupOnRefresh_0x396)value, dest); break;
            case 152: Write((game.net.data.CtoS.CSGroupOnGetAward_0x397)value, dest); break;
            case 153: Write((game.net.data.CtoS.CSEarthPavilionEnter_0x399)value, dest); break;
            case 154: Write((game.net.data.CtoS.CSEarthPavilionBattle_0x39A)value, dest); break;
            // Key 155 closes the 0x3xx run that opened at key 16 with 0x301. That run has 140
            // cases, keys 16 to 155 inclusive, and the suffix-less ConvoySpot is one of them. Ids
            // such as 0x392 and 0x398 have no case inside it.
            case 155: Write((game.net.data.CtoS.CSEarthPavilionRevive_0x39B)value, dest); break;
            // Suffixes drop from 0x39B back to 0x104 here. This shows again that case order
            // follows the model's type list and not the id order. The ids switch to lowercase hex
            // from this point, and the case must use the exact type name.
            case 156: Write((game.net.data.CtoS.CSFormationScoutPlayer_0x104)value, dest); break;
            // The 0x1xx requests run from 0x104 at key 156 to 0x18b at key 245, 90 keys in all.
            // Inside the run the ids rise strictly but skip many values. For example, 0x105 to
            // 0x107 fall between keys 156 and 157.
            case 157: Write((game.net.data.CtoS.CSQuestFinish_0x108)value, dest); break;
            case 158: Write((game.net.data.CtoS.CSActivityLottery_0x10a)value, dest); break;
            case 159: Write((game.net.data.CtoS.CSTutorialFinish_0x111)value, dest); break;
            case 160: Write((game.net.data.CtoS.CSActivityVipFinish_0x112)value, dest); break;
            case 161: Write((game.net.data.CtoS.CSGuildList_0x113)value, dest); break;
            case 162: Write((game.net.data.CtoS.CSGuildCreate_0x11a)value, dest); break;
            case 163: Write((game.net.data.CtoS.CSGuildQuit_0x11c)value, dest); break;
            case 164: Write((game.net.data.CtoS.CSGuildChangeMaster_0x11d)value, dest); break;
            case 165: Write((game.net.data.CtoS.CSGuildApply_0x120)value, dest); break;
            case 166: Write((game.net.data.CtoS.CSGuildFastJoin_0x121)value, dest); break;
            case 167: Write((game.net.data.CtoS.CSGuildCancelJoint_0x122)value, dest); break;
            case 168: Write((game.net.data.CtoS.CSGuildSetRequirement_0x124)value, dest); break;
            // The rank-list request at 0x125 sits among the guild requests at keys 168 and 170
            // only because of its id. This confirms that the run is ordered by id and not by
            // feature.
            case 169: Write((game.net.data.CtoS.CSRankList_0x125)value, dest); break;
            case 170: Write((game.net.data.CtoS.CSGuildRequestAccept_0x128)value, dest); break;
            case 171: Write((game.net.data.CtoS.CSGuildRequestRefuse_0x129)value, dest); break;
            case 172: Write((game.net.data.CtoS.CSFormationUpdate_0x12a)value, dest); break;
            case 173: Write((game.net.data.CtoS.CSGuildDescEdit_0x12b)value, dest); break;
            case 174: Write((game.net.data.CtoS.CSGuildAnnouncementEdit_0x12c)value, dest); break;
            case 175: Write((game.net.data.CtoS.CSGuildDonate_0x12d)value, dest); break;
            case 176: Write((game.net.data.CtoS.CSGuildLottery_0x12e)value, dest); break;
            case 177: Write((game.net.data.CtoS.CSRecruitSoul_0x131)value, dest); break;
            case 178: Write((game.net.data.CtoS.CSGuildPromote_0x132)value, dest); break;
            case 179: Write((game.net.data.CtoS.CSGuildDownGrade_0x133)value, dest); break;
            case 180: Write((game.net.data.CtoS.CSGuildKick_0x134)value, dest); break;
            case 181: Write((game.net.data.CtoS.CSTreeJoin_0x136)value, dest); break;
            case 182: Write((game.net.data.CtoS.CSQuizInfo_0x137)value, dest); break;
            case 183: Write((game.net.data.CtoS.CSStartQuiz_0x138)value, dest); break;
            case 184: Write((game.net.data.CtoS.CSAnswerQuiz_0x139)value, dest); break;
            case 185: Write((game.net.data.CtoS.CSChangeQuiz_0x13a)value, dest); break;
            case 186: Write((game.net.data.CtoS.CSQuizTimeout_0x13b)value, dest); break;
            case 187: Write((game.net.data.CtoS.CSQuizBack_0x13c)value, dest); break;
            case 188: Write((game.net.data.CtoS.CSQuizGetBonus_0x13d)value, dest); break;
            case 189: Write((game.net.data.CtoS.CSBrawlInit_0x13f)value, dest); break;
            case 190: Write((game.net.data.CtoS.CSBrawlJoin_0x141)value, dest); break;
            case 191: Write((game.net.data.CtoS.CSBrawlRefresh_0x143)value, dest); break;
            case 192: Write((game.net.data.CtoS.CSBrawlLeave_0x144)value, dest); break;
            case 193: Write((game.net.data.CtoS.CSBrawlCheckLegion_0x146)value, dest); break;
            case 194: Write((game.net.data.CtoS.CSBrawlReform_0x149)value, dest); break;
            case 195: Write((game.net.data.CtoS.CSBrawlHeatening_0x14a)value, dest); break;
            case 196: Write((game.net.data.CtoS.CSBrawlSpecial_0x14c)value, dest); break;
            case 197: Write((game.net.data.CtoS.CSBrawlState_0x14d)value, dest); break;
            case 198: Write((game.net.data.CtoS.CSEvent_0x14e)value, dest); break;
            case 199: Write((game.net.data.CtoS.CSAuto_0x14f)value, dest); break;
            case 200: Write((game.net.data.CtoS.CSEventMiss_0x150)value, dest); break;
            case 201: Write((game.net.data.CtoS.CSEventGetMiss_0x151)value, dest); break;
            case 202: Write((game.net.data.CtoS.CSCustomMainChar_0x152)value, dest); break;
            case 203: Write((game.net.data.CtoS.CSQuizBonusRate_0x153)value, dest); break;
            case 204: Write((game.net.data.CtoS.CSQuizRankup_0x154)value, dest); break;
            case 205: Write((game.net.data.CtoS.CSQuizFilter_0x155)value, dest); break;
            case 206: Write((game.net.data.CtoS.CSOldgen_0x156)value, dest); break;
            case 207: Write((game.net.data.CtoS.CSTreeSummon_0x158)value, dest); break;
            case 208: Write((game.net.data.CtoS.CSInspect_0x159)value, dest); break;
            case 209: Write((game.net.data.CtoS.CSInspectGenInfo_0x15a)value, dest); break;
            case 210: Write((game.net.data.CtoS.CSMeditationEnd_0x15b)value, dest); break;
            case 211: Write((game.net.data.CtoS.CSMeditationStart_0x15c)value, dest); break;
            case 212: Write((game.net.data.CtoS.CSGuildRecruitRefuseAll_0x15d)value, dest); break;
            case 213: Write((game.net.data.CtoS.CSGuildDisband_0x15f)value, dest); break;
            case 214: Write((game.net.data.CtoS.CSGuildSetting_0x160)value, dest); break;
            case 215: Write((game.net.data.CtoS.CSShopBuy_0x161)value, dest); break;
            case 216: Write((game.net.data.CtoS.CSActivityReward_0x164)value, dest); break;
            case 217: Write((game.net.data.CtoS.CSQuizAssist_0x165)value, dest); break;
            case 218: Write((game.net.data.CtoS.CSQuizAssistCheck_0x166)value, dest); break;
            case 219: Write((game.net.data.CtoS.CSGuildTreeNotice_0x167)value, dest); break;
            case 220: Write((game.net.data.CtoS.CSSealDevilGroupList_0x168)value, dest); break;
            case 221: Write((game.net.data.CtoS.CSSealDevilLeaveGroupUI_0x16a)value, dest); break;
            case 222: Write((game.net.data.CtoS.CSSealDevilCreateGroup_0x16c)value, dest); break;
            case 223: Write((game.net.data.CtoS.CSSealDevilJoin_0x16e)value, dest); break;
            case 224: Write((game.net.data.CtoS.CSSealDevilLeave_0x16f)value, dest); break;
            case 225: Write((game.net.data.CtoS.CSSealDevilSetGen_0x171)value, dest); break;
            case 226: Write((game.net.data.CtoS.CSSealDevilFight_0x172)value, dest); break;
            case 227: Write((game.net.data.CtoS.CSSealDevilShowReward_0x174)value, dest); break;
            case 228: Write((game.net.data.CtoS.CSSealDevilInvite_0x175)value, dest); break;
            // CSGetVipReward_0x176 at key 229 and CSVipGetReward_0x356 at key 90 differ only in
            // word order. They are distinct types, each with its own key and cast, and swapping
            // them would fail the cast.
            case 229: Write((game.net.data.CtoS.CSGetVipReward_0x176)value, dest); break;
            case 230: Write((game.net.data.CtoS.CSBuySilver_0x177)value, dest); break;
            case 231: Write((game.net.data.CtoS.CSBuyBackGet_0x178)value, dest); break;
            case 232: Write((game.net.data.CtoS.CSBuyBackBuy_0x179)value, dest); break;
            case 233: Write((game.net.data.CtoS.CSGuildTreeOpenUI_0x17a)value, dest); break;
            case 234: Write((game.net.data.CtoS.CSGuildTreeLeaveUI_0x17b)value, dest); break;
            case 235: Write((game.net.data.CtoS.CSSealDevilSetReady_0x17c)value, dest); break;
            case 236: Write((game.net.data.CtoS.CSGeneralQuestFinish_0x17f)value, dest); break;
            case 237: Write((game.net.data.CtoS.CSQuizInstant_0x180)value, dest); break;
            case 238: Write((game.net.data.CtoS.CSBrawlCheckUI_0x183)value, dest); break;
            case 239: Write((game.net.data.CtoS.CSBattleValueCompare_0x184)value, dest); break;
            case 240: Write((game.net.data.CtoS.CSRemoveAllEquip_0x185)value, dest); break;
            case 241: Write((game.net.data.CtoS.CSAutoEquipGeneral_0x186)value, dest); break;
            case 242: Write((game.net.data.CtoS.CSSpiritFruit_0x187)value, dest); break;
            case 243: Write((game.net.data.CtoS.CSSpiritSetSkill_0x189)value, dest); break;
            case 244: Write((game.net.data.CtoS.CSSpiritGoldFruit_0x18a)value, dest); break;
            case 245: Write((game.net.data.CtoS.CSSpiritBuySkill_0x18b)value, dest); break;
            // 0x1e0 at key 246 ends the 0x1xx run after a wide gap from 0x18b, and the next key
            // opens the 0x401 block. Adjacent blocks always meet at adjacent keys, however far
            // apart their ids are.
            case 246: Write((game.net.data.CtoS.CSUploadLog_0x1e0)value, dest); break;
            // The 0x4xx requests start here and run to 0x4E2 at key 330, 84 keys in all. Their
            // names use uppercase hex, as in 0x40A at key 256 and 0x46A at key 289, while the
            // 0x1xx run just before uses lowercase. The letter case follows each declared name,
            // not the position in the list.
            case 247: Write((game.net.data.CtoS.CSCampaignEnter_0x401)value, dest); break;
            case 248: Write((game.net.data.CtoS.CSCampaignBattle_0x402)value, dest); break;
            case 249: Write((game.net.data.CtoS.CSCampaignReset_0x403)value, dest); break;
            case 250: Write((game.net.data.CtoS.CSCampaignRefresh_0x404)value, dest); break;
            case 251: Write((game.net.data.CtoS.CSCampaignReport_0x405)value, dest); break;
            case 252: Write((game.net.data.CtoS.CSCampaignTroopClick_0x406)value, dest); break;
            case 253: Write((game.net.data.CtoS.CSBattleSurrender_0x407)value, dest); break;
            case 254: Write((game.net.data.CtoS.CSBattleEnd_0x408)value, dest); break;
            case 255: Write((game.net.data.CtoS.CSCampaignNew_0x409)value, dest); break;
            case 256: Write((game.net.data.CtoS.CSAnecdoteRecords_0x40A)value, dest); break;
            case 257: Write((game.net.data.CtoS.CSFairyChest_0x40B)value, dest); break;
            case 258: Write((game.net.data.CtoS.CSScenarioEnd_0x410)value, dest); break;
            case 259: Write((game.net.data.CtoS.CSCampaignAutoEnter_0x420)value, dest); break;
            case 260: Write((game.net.data.CtoS.CSCampaignAutoStart_0x421)value, dest); break;
            case 261: Write((game.net.data.CtoS.CSCampaignAutoStop_0x422)value, dest); break;
            case 262: Write((game.net.data.CtoS.CSCampaignAutoFinish_0x423)value, dest); break;
            case 263: Write((game.net.data.CtoS.CSCampaignAutoRefresh_0x424)value, dest); break;
            case 264: Write((game.net.data.CtoS.CSAnecdoteAutoStart_0x425)value, dest); break;
            case 265: Write((game.net.data.CtoS.CSAnecdoteAutoStop_0x426)value, dest); break;
            case 266: Write((game.net.data.CtoS.CSAnecdoteAutoFinish_0x427)value, dest); break;
            case 267: Write((game.net.data.CtoS.CSAnecdoteAutoRefresh_0x428)value, dest); break;
            // Keys 268 to 274 form a run of seven debug requests with ids 0x430 to 0x436 in
            // unbroken order. The switch treats them like every other key.
            case 268: Write((game.net.data.CtoS.CSDebugBattle_0x430)value, dest); break;
            case 269: Write((game.net.data.CtoS.CSDebugTemplateReload_0x431)value, dest); break;
            case 270: Write((game.net.data.CtoS.CSDebugGameReload_0x432)value, dest); break;
            case 271: Write((game.net.data.CtoS.CSDebugAmuletDrop_0x433)value, dest); break;
            case 272: Write((game.net.data.CtoS.CSDebugGemDrop_0x434)value, dest); break;
            case 273: Write((game.net.data.CtoS.CSDebugOffsetTime_0x435)value, dest); break;
            case 274: Write((game.net.data.CtoS.CSDebugCharge_0x436)value, dest); break;
            case 275: Write((game.net.data.CtoS.CSEquipmentEnchant_0x450)value, dest); break;
            case 276: Write((game.net.data.CtoS.CSEquipmentUP_0x451)value, dest); break;
            case 277: Write((game.net.data.CtoS.CSEquipmentSell_0x452)value, dest); break;
            case 278: Write((game.net.data.CtoS.CSEquipmentSmith_0x453)value, dest); break;
            case 279: Write((game.net.data.CtoS.CSEquipmentNew_0x454)value, dest); break;
            case 280: Write((game.net.data.CtoS.CSArenaChallenge_0x460)value, dest); break;
            case 281: Write((game.net.data.CtoS.CSArenaNewCount_0x461)value, dest); break;
            case 282: Write((game.net.data.CtoS.CSArenaBonusGet_0x462)value, dest); break;
            case 283: Write((game.net.data.CtoS.CSArenaEnter_0x463)value, dest); break;
            case 284: Write((game.net.data.CtoS.CSPointraceEnter_0x464)value, dest); break;
            case 285: Write((game.net.data.CtoS.CSPointraceChallenge_0x465)value, dest); break;
            case 286: Write((game.net.data.CtoS.CSPointraceBonusGet_0x466)value, dest); break;
            case 287: Write((game.net.data.CtoS.CSPointraceRefresh_0x467)value, dest); break;
            // Suffix 0x468 has no case, since 0x467 at key 287 is followed by 0x469 at key 288.
            case 288: Write((game.net.data.CtoS.CSPointraceRank_0x469)value, dest); break;
            case 289: Write((game.net.data.CtoS.CSPointraceView_0x46A)value, dest); break;
            case 290: Write((game.net.data.CtoS.CSSpiritTrain_0x470)value, dest); break;
            case 291: Write((game.net.data.CtoS.CSSpiritSkillSwap_0x471)value, dest); break;
            case 292: Write((game.net.data.CtoS.CSSpiritBeastChange_0x472)value, dest); break;
            case 293: Write((game.net.data.CtoS.CSSpiritLevelUP_0x473)value, dest); break;
            // The building requests start at 0x482, so ids 0x474 through 0x481 have no case. Key
            // 294 follows 293 directly.
            case 294: Write((game.net.data.CtoS.CSBuildingHarvest_0x482)value, dest); break;
            case 295: Write((game.net.data.CtoS.CSBuildingBuild_0x483)value, dest); break;
            case 296: Write((game.net.data.CtoS.CSBuildingChange_0x484)value, dest); break;
            case 297: Write((game.net.data.CtoS.CSBuildingGathering_0x485)value, dest); break;
            case 298: Write((game.net.data.CtoS.CSBuildingProduce_0x486)value, dest); break;
            case 299: Write((game.net.data.CtoS.CSBuildingRemove_0x487)value, dest); break;
            case 300: Write((game.net.data.CtoS.CSBuildingHarvestAll_0x488)value, dest); break;
            case 301: Write((game.net.data.CtoS.CSBuildingProduceAll_0x489)value, dest); break;
            case 302: Write((game.net.data.CtoS.CSBuildingQuestFinished_0x48B)value, dest); break;
            case 303: Write((game.net.data.CtoS.CSBuildingMonsterRefresh_0x48C)value, dest); break;
            case 304: Write((game.net.data.CtoS.CSBuildingMonsterBattle_0x48D)value, dest); break;
            case 305: Write((game.net.data.CtoS.CSBuildingMonsterClear_0x48E)value, dest); break;
            case 306: Write((game.net.data.CtoS.CSBuildingAreaUnlock_0x48F)value, dest); break;
            case 307: Write((game.net.data.CtoS.CSBuildingAccelerate_0x490)value, dest); break;
            case 308: Write((game.net.data.CtoS.CSBuildingInteract_0x491)value, dest); break;
            case 309: Write((game.net.data.CtoS.CSDemonBattle_0x492)value, dest); break;
            case 310: Write((game.net.data.CtoS.CSDemonClear_0x493)value, dest); break;
            case 311: Write((game.net.data.CtoS.CSBuildingProduceBatch_0x494)value, dest); break;
            case 312: Write((game.net.data.CtoS.CSBuildingImmediate_0x495)value, dest); break;
            // The 0x20x and 0x21x ids are out of numeric order: 0x20a and 0x20b come before 0x208
            // and 0x209. Keep each key tied to its type and never re-sort these cases by id.
            case 313: Write((game.net.data.CtoS.CSBonusRemove_0x4A0)value, dest); break;
            // The bonus requests at keys 313 to 315 hold ids 0x4A0 to 0x4A2. The first of them
            // comes right after 0x495 at key 312.
            case 314: Write((game.net.data.CtoS.CSBonusStart_0x4A1)value, dest); break;
            case 315: Write((game.net.data.CtoS.CSBonusFilter_0x4A2)value, dest); break;
            case 316: Write((game.net.data.CtoS.CSGodEnter_0x4B0)value, dest); break;
            case 317: Write((game.net.data.CtoS.CSGodBattle_0x4B1)value, dest); break;
            case 318: Write((game.net.data.CtoS.CSGodHarvest_0x4B2)value, dest); break;
            case 319: Write((game.net.data.CtoS.CSFriendVisit_0x4C0)value, dest); break;
            case 320: Write((game.net.data.CtoS.CSFriendMonsterBattle_0x4C1)value, dest); break;
            case 321: Write((game.net.data.CtoS.CSFriendDemonBattle_0x4C2)value, dest); break;
            case 322: Write((game.net.data.CtoS.CSGemSwap_0x4D0)value, dest); break;
            case 323: Write((game.net.data.CtoS.CSAmuletSwap_0x4D1)value, dest); break;
            case 324: Write((game.net.data.CtoS.CSGemDisassembly_0x4D2)value, dest); break;
            case 325: Write((game.net.data.CtoS.CSAmuletDisassembly_0x4D3)value, dest); break;
            case 326: Write((game.net.data.CtoS.CSGemTrain_0x4D4)value, dest); break;
            case 327: Write((game.net.data.CtoS.CSAmuletNew_0x4D5)value, dest); break;
            // CSBonusGet_0x4E0 at key 328 sits well away from the other bonus requests at 313 to
            // 315, because its id places it after the amulet request 0x4D5 at key 327. Finding one
            // bonus type does not mean its relatives are nearby.
            case 328: Write((game.net.data.CtoS.CSBonusGet_0x4E0)value, dest); break;
            case 329: Write((game.net.data.CtoS.CSTimeLimitUIOpen_0x4E1)value, dest); break;
            case 330: Write((game.net.data.CtoS.CSTempEventMessageBonus_0x4E2)value, dest); break;
            // The ids fall from 0x4E2 at key 330 to 0x202 at key 331. A second low block starts
            // here and runs to 0x2F0 at key 375, 45 keys in all, and it sits after the 0x4xx
            // requests, not before them. Ids 0x203 and 0x204 have no case between keys 331 and
            // 332.
            case 331: Write((game.net.data.CtoS.CSStarTechUpgrade_0x202)value, dest); break;
            case 332: Write((game.net.data.CtoS.CSGatherSoulRefresh_0x205)value, dest); break;
            case 333: Write((game.net.data.CtoS.CSGatherSoulHarvest_0x206)value, dest); break;
            case 334: Write((game.net.data.CtoS.CSGatherSoulGrow_0x207)value, dest); break;
            case 335: Write((game.net.data.CtoS.CSGeneralSoulExchange_0x20a)value, dest); break;
            case 336: Write((game.net.data.CtoS.CSGeneralSoulBatch_0x20b)value, dest); break;
            case 337: Write((game.net.data.CtoS.CSMailSendPersonal_0x208)value, dest); break;
            case 338: Write((game.net.data.CtoS.CSMailGetAttachment_0x209)value, dest); break;
            // After 0x209 at key 338 the ids rise again, with 0x210 at key 339, so 0x20c to 0x20f
            // have no case.
            case 339: Write((game.net.data.CtoS.CSMailMarkRead_0x210)value, dest); break;
            case 340: Write((game.net.data.CtoS.CSMailMarkDel_0x211)value, dest); break;
            case 341: Write((game.net.data.CtoS.CSMailCheck_0x212)value, dest); break;
            case 342: Write((game.net.data.CtoS.CSMailDelAll_0x213)value, dest); break;
            case 343: Write((game.net.data.CtoS.CSMailGetAllAtt_0x214)value, dest); break;
            case 344: Write((game.net.data.CtoS.CSChatMessage_0x220)value, dest); break;
            case 345: Write((game.net.data.CtoS.CSCashGift_0x230)value, dest); break;
            case 346: Write((game.net.data.CtoS.CSUserIcon_0x240)value, dest); break;
            case 347: Write((game.net.data.CtoS.CSMysteryShopCheck_0x250)value, dest); break;
            case 348: Write((game.net.data.CtoS.CSMysteryShopBuy_0x251)value, dest); break;
            case 349: Write((game.net.data.CtoS.CSBattleReportList_0x260)value, dest); break;
            case 350: Write((game.net.data.CtoS.CSBattleReportSave_0x261)value, dest); break;
            case 351: Write((game.net.data.CtoS.CSBattleReportPublic_0x262)value, dest); break;
            case 352: Write((game.net.data.CtoS.CSBattleReportShow_0x263)value, dest); break;
            case 353: Write((game.net.data.CtoS.CSDummyChallengeInfo_0x264)value, dest); break;
            case 354: Write((game.net.data.CtoS.CSDummyChallengeFight_0x265)value, dest); break;
            case 355: Write((game.net.data.CtoS.CSDummyChallengeGetReward_0x266)value, dest); break;
            case 356: Write((game.net.data.CtoS.CSGuildTreeInvite_0x267)value, dest); break;
            case 357: Write((game.net.data.CtoS.CSDummyChallengeFastComplete_0x268)value, dest); break;
            case 358: Write((game.net.data.CtoS.CSAchievementChange_0x270)value, dest); break;
            case 359: Write((game.net.data.CtoS.CSInspectAchievement_0x271)value, dest); break;
            case 360: Write((game.net.data.CtoS.CSSkyTowerDetail_0x281)value, dest); break;
            // SkyTowerPlayerGeneralLoc is another suffix-less helper placed between the sky-tower
            // requests. It keeps its own key like ConvoySpot does.
            case 361: Write((game.net.data.CtoS.SkyTowerPlayerGeneralLoc)value, dest); break;
            // The sky-tower helper takes key 361, so the fight request 0x282 lands at 362 instead
            // of 361. Every later key is one higher than a count of suffixed requests alone would
            // give.
            case 362: Write((game.net.data.CtoS.CSSkyTowerFight_0x282)value, dest); break;
            case 363: Write((game.net.data.CtoS.CSSkyTowerLotteryDraw_0x284)value, dest); break;
            case 364: Write((game.net.data.CtoS.CSSkyTowerUsePotion_0x285)value, dest); break;
            case 365: Write((game.net.data.CtoS.CSFestivalLotteryDraw_0x291)value, dest); break;
            case 366: Write((game.net.data.CtoS.CSFestivalLotteryRefresh_0x292)value, dest); break;
            case 367: Write((game.net.data.CtoS.CSSimpleDuelInvite_0x2A0)value, dest); break;
            case 368: Write((game.net.data.CtoS.CSSimpleDuelReply_0x2A1)value, dest); break;
            case 369: Write((game.net.data.CtoS.CSSimpleDuelPermission_0x2A3)value, dest); break;
            case 370: Write((game.net.data.CtoS.CSPresetDuelInvite_0x2A7)value, dest); break;
            // A FormGen type nested inside this request is cast at key 511, with this request's
            // name as its parent.
            case 371: Write((game.net.data.CtoS.CSPresetDuel_0x2A8)value, dest); break;
            case 372: Write((game.net.data.CtoS.CSTrialMazeInfo_0x2B0)value, dest); break;
            // A Treasure type nested inside this request is cast at key 512, with this request's
            // name as its parent.
            case 373: Write((game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1)value, dest); break;
            case 374: Write((game.net.data.CtoS.CSTrialMazeList_0x2B2)value, dest); break;
            // 0x2F0 at key 375 ends the low block, and the cross-server requests begin at 0x601 on
            // the very next key.
            case 375: Write((game.net.data.CtoS.CSPlayerSettings_0x2F0)value, dest); break;
            // Keys 376 to 417 hold the cross-server requests, 42 in all. Craft is 0x601 to 0x60C
            // at keys 376 to 385, and nation is 0x610 to 0x621 at keys 386 to 399. World craft is
            // 0x632 to 0x63C at keys 400 to 407, and team fight is 0x640 to 0x652 at keys 408 to
            // 417.
            case 376: Write((game.net.data.CtoS.CSCrossCraftAdd_0x601)value, dest); break;
            case 377: Write((game.net.data.CtoS.CSCrossCraftEnter_0x602)value, dest); break;
            case 378: Write((game.net.data.CtoS.CSCrossCraftReports_0x603)value, dest); break;
            case 379: Write((game.net.data.CtoS.CSCrossCraftPlayers_0x604)value, dest); break;
            case 380: Write((game.net.data.CtoS.CSCrossCraftDebugAdd_0x605)value, dest); break;
            case 381: Write((game.net.data.CtoS.CSCrossCraftDebugNext_0x606)value, dest); break;
            case 382: Write((game.net.data.CtoS.CSCrossCraftSupports_0x607)value, dest); break;
            case 383: Write((game.net.data.CtoS.CSCrossCraftSupportRank_0x608)value, dest); break;
            case 384: Write((game.net.data.CtoS.CSCrossCraftPlayerSupport_0x609)value, dest); break;
            case 385: Write((game.net.data.CtoS.CSCrossCraftLegion_0x60C)value, dest); break;
            case 386: Write((game.net.data.CtoS.CSCrossNationInfo_0x610)value, dest); break;
            case 387: Write((game.net.data.CtoS.CSCrossNationEnter_0x611)value, dest); break;
            case 388: Write((game.net.data.CtoS.CSCrossNationCommand_0x612)value, dest); break;
            case 389: Write((game.net.data.CtoS.CSCrossNationLeave_0x613)value, dest); break;
            case 390: Write((game.net.data.CtoS.CSCrossNationLegion_0x615)value, dest); break;
            case 391: Write((game.net.data.CtoS.CSCrossNationTokenBuy_0x617)value, dest); break;
            case 392: Write((game.net.data.CtoS.CSCrossNationResourceBuy_0x618)value, dest); break;
            case 393: Write((game.net.data.CtoS.CSCrossNationKillRank_0x61A)value, dest); break;
            case 394: Write((game.net.data.CtoS.CSCrossNationContribute_0x61B)value, dest); break;
            case 395: Write((game.net.data.CtoS.CSCrossNationEvent_0x61C)value, dest); break;
            case 396: Write((game.net.data.CtoS.CSCrossNationCityInfo_0x61D)value, dest); break;
            case 397: Write((game.net.data.CtoS.CSCrossNationSummary_0x61E)value, dest); break;
            case 398: Write((game.net.data.CtoS.CSCrossNationDebugNext_0x620)value, dest); break;
            case 399: Write((game.net.data.CtoS.CSCrossNationGold_0x621)value, dest); break;
            // World craft starts at 0x632, so ids 0x622 to 0x631 have no case, and key 400
            // directly follows 399.
            case 400: Write((game.net.data.CtoS.CSWorldCraftEnter_0x632)value, dest); break;
            case 401: Write((game.net.data.CtoS.CSWorldCraftReports_0x633)value, dest); break;
            case 402: Write((game.net.data.CtoS.CSWorldCraftPlayers_0x634)value, dest); break;
            case 403: Write((game.net.data.CtoS.CSWorldCraftDebugNext_0x636)value, dest); break;
            case 404: Write((game.net.data.CtoS.CSWorldCraftSupports_0x637)value, dest); break;
            case 405: Write((game.net.data.CtoS.CSWorldCraftSupportRank_0x638)value, dest); break;
            case 406: Write((game.net.data.CtoS.CSWorldCraftPlayerSupport_0x639)value, dest); break;
            case 407: Write((game.net.data.CtoS.CSWorldCraftLegion_0x63C)value, dest); break;
            case 408: Write((game.net.data.CtoS.CSCrossTeamFightInfo_0x640)value, dest); break;
            case 409: Write((game.net.data.CtoS.CSCrossTeamFightEnter_0x641)value, dest); break;
            case 410: Write((game.net.data.CtoS.CSCrossTeamFightCommand_0x642)value, dest); break;
            case 411: Write((game.net.data.CtoS.CSCrossTeamFightLeave_0x643)value, dest); break;
            case 412: Write((game.net.data.CtoS.CSCrossTeamFightLegion_0x645)value, dest); break;
            case 413: Write((game.net.data.CtoS.CSCrossTeamFightCityInfo_0x64D)value, dest); break;
            case 414: Write((game.net.data.CtoS.CSCrossTeamFightSummary_0x64E)value, dest); break;
            case 415: Write((game.net.data.CtoS.CSCrossTeamFightDebugNext_0x650)value, dest); break;
            case 416: Write((game.net.data.CtoS.CSCrossTeamFightSign_0x651)value, dest); break;
            case 417: Write((game.net.data.CtoS.CSCrossTeamFightDebugAdd_0x652)value, dest); break;
            // Keys 418 to 427 hold the ten 0x7xx requests, from 0x700 to 0x70C. Ids 0x702, 0x706
            // and 0x709 have no case among them.
            case 418: Write((game.net.data.CtoS.CSDailyRankingRefresh_0x700)value, dest); break;
            case 419: Write((game.net.data.CtoS.CSDebugDailyRanking_0x701)value, dest); break;
            case 420: Write((game.net.data.CtoS.CSFirstOrderBonus_0x703)value, dest); break;
            case 421: Write((game.net.data.CtoS.CSGetRandomSpGeneralEventType_0x704)value, dest); break;
            case 422: Write((game.net.data.CtoS.CSBuyHuangyueying_0x705)value, dest); break;
            case 423: Write((game.net.data.CtoS.CSArtifactUpgradeAdvanced_0x707)value, dest); break;
            case 424: Write((game.net.data.CtoS.CSArtifactUpgradeAdvancedGold_0x708)value, dest); break;
            // The account and login requests with 0xF0xx ids follow. Their GtoC replies at 449 to
            // 454 use the same id suffixes. Keys 443 and 449 share the suffix 0xF001, yet they are
            // distinct types with distinct keys.
            case 425: Write((game.net.data.CtoS.CSGeneralStarEnter_0x70A)value, dest); break;
            // A SpotGen type nested inside this request is cast at key 513. It is not the SpotGen
            // nested in the request at key 134, whose case is 509, even though the short names
            // match.
            case 426: Write((game.net.data.CtoS.CSGeneralStarBattle_0x70B)value, dest); break;
            case 427: Write((game.net.data.CtoS.CSGeneralStarGenSelecte_0x70C)value, dest); break;
            // Keys 428 to 436 hold nine requests whose ids run 0x800 to 0x808 in unbroken order,
            // one key per id.
            case 428: Write((game.net.data.CtoS.CSRechargeActivityGold_0x800)value, dest); break;
            case 429: Write((game.net.data.CtoS.CSRechargeActivityItem_0x801)value, dest); break;
            case 430: Write((game.net.data.CtoS.CSRechargeActivitySingle_0x802)value, dest); break;
            // Gateway-to-client replies in the GtoC namespace take keys 449 through 454. Each
            // pairs by suffix with a CtoS request at 443 through 448, so the key is the request's
            // key plus 6.
            case 431: Write((game.net.data.CtoS.CSRechargeActivityRefreshAll_0x803)value, dest); break;
            case 432: Write((game.net.data.CtoS.CSArtifactForgeInit_0x804)value, dest); break;
            case 433: Write((game.net.data.CtoS.CSArtifactForgeGrowup_0x805)value, dest); break;
            case 434: Write((game.net.data.CtoS.CSArtifactForgeWantForge_0x806)value, dest); break;
            case 435: Write((game.net.data.CtoS.CSGeneralUpgrade_0x807)value, dest); break;
            case 436: Write((game.net.data.CtoS.CSGeneralUpgradeInject_0x808)value, dest); break;
            // The server-side StoC types take keys 455 through 507. These are battle reports plus
            // the cross-server craft, nation and team-fight data. They carry no message-id suffix.
            // Plural names such as CraftServers sit next to their singular forms, each with its
            // own key.
            case 437: Write((game.net.data.CtoS.CSJxTest_0x898)value, dest); break;
            // Keys 438 to 442 hold five debug requests with ids 0x901 to 0x905, each one apart.
            case 438: Write((game.net.data.CtoS.CSDebugBrawlJoin_0x901)value, dest); break;
            case 439: Write((game.net.data.CtoS.CSDebugBrawlFight_0x902)value, dest); break;
            case 440: Write((game.net.data.CtoS.CSDebugLevelup_0x903)value, dest); break;
            case 441: Write((game.net.data.CtoS.CSDebugActivity_0x904)value, dest); break;
            case 442: Write((game.net.data.CtoS.CSDebugGenQuestUnlock_0x905)value, dest); break;
            case 443: Write((game.net.data.CtoS.CSUserRegister_0xF001)value, dest); break;
            case 444: Write((game.net.data.CtoS.CSUserLogin_0xF002)value, dest); break;
            case 445: Write((game.net.data.CtoS.CSUserSelect_0xF003)value, dest); break;
            case 446: Write((game.net.data.CtoS.CSPlayerCreate_0xF004)value, dest); break;
            // Suffix 0xF005 has no case: 0xF004 at key 446 is followed by 0xF006 at key 447. The
            // last CtoS type, 0xF10d at key 448, is spelled with a lowercase d, and its GtoC
            // partner at 454 is spelled the same way.
            case 447: Write((game.net.data.CtoS.CSPlayerAutoReconnect_0xF006)value, dest); break;
            case 448: Write((game.net.data.CtoS.CSCreateRandomNickname_0xF10d)value, dest); break;
            // These six are all of the GtoC types in this switch. Each has the same name stem as
            // its request, with GC in place of CS. For example, CSPlayerCreate_0xF004 at key 446
            // pairs with GCPlayerCreate_0xF004 at key 452, that is 446 plus 6.
            case 449: Write((game.net.data.GtoC.GCUserRegister_0xF001)value, dest); break;
            case 450: Write((game.net.data.GtoC.GCUserLogin_0xF002)value, dest); break;
            case 451: Write((game.net.data.GtoC.GCUserSelect_0xF003)value, dest); break;
            case 452: Write((game.net.data.GtoC.GCPlayerCreate_0xF004)value, dest); break;
            case 453: Write((game.net.data.GtoC.GCPlayerAutoReconnect_0xF006)value, dest); break;
            case 454: Write((game.net.data.GtoC.GCCreateRandomNickname_0xF10d)value, dest); break;
            // BattleReport at key 455 is the outer type for the nested types cast at keys 514 to
            // 525. Every one of those nested casts begins with this type's full name, so renaming
            // it touches all of them.
            case 455: Write((game.net.data.StoC.BattleReport)value, dest); break;
            case 456: Write((game.net.data.StoC.Cross)value, dest); break;
            // The craft family runs from key 457 to 467: Craft first, then singular and plural
            // pairs for server, report, player, turn and support. Each plural sits right after its
            // singular, giving 1 plus 5 times 2, or 11 keys.
            case 457: Write((game.net.data.StoC.Craft)value, dest); break;
            case 458: Write((game.net.data.StoC.CraftServer)value, dest); break;
            case 459: Write((game.net.data.StoC.CraftServers)value, dest); break;
            case 460: Write((game.net.data.StoC.CraftReport)value, dest); break;
            case 461: Write((game.net.data.StoC.CraftReports)value, dest); break;
            case 462: Write((game.net.data.StoC.CraftPlayer)value, dest); break;
            case 463: Write((game.net.data.StoC.CraftPlayers)value, dest); break;
            case 464: Write((game.net.data.StoC.CraftTurn)value, dest); break;
            // NationEvent1Param and NationEvent3Param come before NationEvent and
            // NationEventSpecial. Their relative order only matters for keeping keys stable.
            case 465: Write((game.net.data.StoC.CraftTurns)value, dest); break;
            case 466: Write((game.net.data.StoC.CraftSupport)value, dest); break;
            case 467: Write((game.net.data.StoC.CraftSupports)value, dest); break;
            // The nation family runs from key 468 to 491, 24 keys in all. It starts with Nation,
            // then seven singular and plural pairs from server to phantom. After those come the
            // two event-parameter types, NationEvent, NationEventSpecial, NationMe, NationCommand,
            // NationDeal and the NationSummary pair.
            case 468: Write((game.net.data.StoC.Nation)value, dest); break;
            case 469: Write((game.net.data.StoC.NationServer)value, dest); break;
            case 470: Write((game.net.data.StoC.NationServers)value, dest); break;
            case 471: Write((game.net.data.StoC.NationPlayer)value, dest); break;
            case 472: Write((game.net.data.StoC.NationPlayers)value, dest); break;
            case 473: Write((game.net.data.StoC.NationCity)value, dest); break;
            case 474: Write((game.net.data.StoC.NationCitys)value, dest); break;
            case 475: Write((game.net.data.StoC.NationReport)value, dest); break;
            case 476: Write((game.net.data.StoC.NationReports)value, dest); break;
            case 477: Write((game.net.data.StoC.NationCard)value, dest); break;
            case 478: Write((game.net.data.StoC.NationCards)value, dest); break;
            case 479: Write((game.net.data.StoC.NationSummon)value, dest); break;
            case 480: Write((game.net.data.StoC.NationSummons)value, dest); break;
            case 481: Write((game.net.data.StoC.NationPhantom)value, dest); break;
            case 482: Write((game.net.data.StoC.NationPhantoms)value, dest); break;
            case 483: Write((game.net.data.StoC.NationEvent1Param)value, dest); break;
            case 484: Write((game.net.data.StoC.NationEvent3Param)value, dest); break;
            // GeneralParam and the Battle* types follow the team-fight block. They are StoC types
            // with no id suffix, so nothing in the name ties them to a message id.
            case 485: Write((game.net.data.StoC.NationEvent)value, dest); break;
            case 486: Write((game.net.data.StoC.NationEventSpecial)value, dest); break;
            case 487: Write((game.net.data.StoC.NationMe)value, dest); break;
            case 488: Write((game.net.data.StoC.NationCommand)value, dest); break;
            case 489: Write((game.net.data.StoC.NationDeal)value, dest); break;
            // This is the only type outside the game.net.data namespaces. It is named with
            // global::backend to avoid clashing with a nested backend name. Moving or renaming
            // that type changes this case, but the key stays 508.
            case 490: Write((game.net.data.StoC.NationSummary)value, dest); break;
            // Nested types take keys 509 through 525 and come after every top-level type. Two
            // request classes each nest a type named SpotGen, at 509 and 513. Only the full outer
            // path tells them apart, so both cases must keep the enclosing type in the cast.
            case 491: Write((game.net.data.StoC.NationSummarys)value, dest); break;
            // The team-fight family runs from key 492 to 502, 11 keys in all. It starts with
            // TeamFight, then the player, city and report pairs. It ends with Me, Command, Deal
            // and TeamFightSummarys, and there is no singular summary type in this switch.
            case 492: Write((game.net.data.StoC.TeamFight)value, dest); break;
            case 493: Write((game.net.data.StoC.TeamFightPlayer)value, dest); break;
            case 494: Write((game.net.data.StoC.TeamFightPlayers)value, dest); break;
            case 495: Write((game.net.data.StoC.TeamFightCity)value, dest); break;
            // The types nested in BattleReport follow, down to three levels deep. ResultStatus,
            // BattleType and the Action-level ActionType, LegionSide and BuffOperationType are
            // written through the same Write call as the classes. This is so any member of these
            // types can be written by key.
            case 496: Write((game.net.data.StoC.TeamFightCitys)value, dest); break;
            case 497: Write((game.net.data.StoC.TeamFightReport)value, dest); break;
            case 498: Write((game.net.data.StoC.TeamFightReports)value, dest); break;
            case 499: Write((game.net.data.StoC.TeamFightMe)value, dest); break;
            case 500: Write((game.net.data.StoC.TeamFightCommand)value, dest); break;
            case 501: Write((game.net.data.StoC.TeamFightDeal)value, dest); break;
            case 502: Write((game.net.data.StoC.TeamFightSummarys)value, dest); break;
            // Action is nested in GameTurn and takes key 521. The types nested in Action come
            // after it at 523 to 525. A deeper type always takes a higher key than its parent
            // here.
            case 503: Write((game.net.data.StoC.GeneralParam)value, dest); break;
            // InternalParam is nested three deep under ArmyInfo.LegionInfo. It gets its key after
            // every two-level nested type, which shows the list is ordered breadth-first by
            // nesting depth.
            case 504: Write((game.net.data.StoC.BattleSkill)value, dest); break;
            // BattleSkill, BattleGeneral, BattleSpirit and BattleLegion at keys 504 to 507 are the
            // last top-level StoC types in the list.
            case 505: Write((game.net.data.StoC.BattleGeneral)value, dest); break;
            case 506: Write((game.net.data.StoC.BattleSpirit)value, dest); break;
            case 507: Write((game.net.data.StoC.BattleLegion)value, dest); break;
            // CenterTeamFight at key 508 goes through the same cast-and-Write dispatch as the
            // message types, with no special handling. It is the last top-level key before the
            // nested types begin.
            case 508: Write((global::backend.CenterTeamFight)value, dest); break;
            // A nested type is cast by its full Outer.Inner path. Here the outer type is the
            // request at key 134, so renaming that request changes this cast as well as case 134.
            case 509: Write((game.net.data.CtoS.CSGeneralBookBattle_0x384.SpotGen)value, dest); break;
            // Rune at key 510 is nested in the rune-fuse request at key 141.
            case 510: Write((game.net.data.CtoS.CSEquipmentRuneFuse_0x38B.Rune)value, dest); break;
            // FormGen at key 511 is nested in the preset-duel request at key 371.
            case 511: Write((game.net.data.CtoS.CSPresetDuel_0x2A8.FormGen)value, dest); break;
            // Treasure at key 512 is nested in the maze player-action request at key 373.
            case 512: Write((game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1.Treasure)value, dest); break;
            // The outer type here is the star-battle request at key 426, which ties this key to
            // that request and not to the one at 134.
            case 513: Write((game.net.data.CtoS.CSGeneralStarBattle_0x70B.SpotGen)value, dest); break;
            // Keys 514 to 517 are the four types nested one level inside BattleReport, in the
            // order ArmyInfo, ResultStatus, GameTurn, BattleType. The two types that have children
            // of their own, ArmyInfo and GameTurn, alternate with the other two instead of being
            // grouped together.
            case 514: Write((game.net.data.StoC.BattleReport.ArmyInfo)value, dest); break;
            case 515: Write((game.net.data.StoC.BattleReport.ResultStatus)value, dest); break;
            case 516: Write((game.net.data.StoC.BattleReport.GameTurn)value, dest); break;
            case 517: Write((game.net.data.StoC.BattleReport.BattleType)value, dest); break;
            // Keys 518 to 521 are the second-level types: three inside ArmyInfo (LegionInfo,
            // SpiritBeastInfo and CardInfo), then Action inside GameTurn. ArmyInfo's children come
            // first because ArmyInfo itself comes before GameTurn at 514.
            case 518: Write((game.net.data.StoC.BattleReport.ArmyInfo.LegionInfo)value, dest); break;
            case 519: Write((game.net.data.StoC.BattleReport.ArmyInfo.SpiritBeastInfo)value, dest); break;
            case 520: Write((game.net.data.StoC.BattleReport.ArmyInfo.CardInfo)value, dest); break;
            case 521: Write((game.net.data.StoC.BattleReport.GameTurn.Action)value, dest); break;
            case 522: Write((game.net.data.StoC.BattleReport.ArmyInfo.LegionInfo.InternalParam)value, dest); break;
            // Keys 523 to 525 are the three types nested in Action. With InternalParam at 522 they
            // make up the third level, and 522 comes first because its ancestor ArmyInfo precedes
            // GameTurn.
            case 523: Write((game.net.data.StoC.BattleReport.GameTurn.Action.ActionType)value, dest); break;
            case 524: Write((game.net.data.StoC.BattleReport.GameTurn.Action.LegionSide)value, dest); break;
            // Key 525 is the highest key handled here. A type added after it would need case 526.
            // Since each nested cast names its full parent path, moving a nested type to another
            // parent changes its cast as well.
            case 525: Write((game.net.data.StoC.BattleReport.GameTurn.Action.BuffOperationType)value, dest); break;
			// A key outside 0 to 525 falls through here. Nothing is written and no error is
			// raised, so dest gets no bytes for that value. Any new type must add its own case, or
			// it is silently left out of the output.
			default: break;
         }
      }
   }
