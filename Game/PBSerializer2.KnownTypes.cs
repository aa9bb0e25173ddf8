/*
 * Builds, once per application domain, the static knownTypes table of PBSerializer2, which is a
 * protobuf-net TypeModel subclass. The table maps each listed message or data type to a small
 * integer. The static constructor adds 526 entries in a fixed order, and each type's number is
 * just its position in that order: 0 for CSUserLogout_0xFFFF up to 525 for
 * BattleReport.GameTurn.Action.BuffOperationType. The runtime runs a static constructor before any
 * static member or instance of the class is used, so the table is full before other PBSerializer2
 * code can read it. The constructor never removes or reassigns an entry after adding it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer2 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// The runtime runs this at most once per application domain and blocks other threads until it
    /// finishes, so no caller sees a half-filled table. If any statement here throws, for example
    /// an Add of a type that is already present, the class is left uninitialized. Every later use
    /// of PBSerializer2 then throws TypeInitializationException, so a bad entry stops the
    /// serializer as a whole instead of failing one lookup.
    /// </summary>
    static PBSerializer2()
    {
        // The capacity of 526 equals the number of Add calls that follow, so the dictionary holds
        // every entry without growing. With more entries and the same capacity it still works, but
        // it reallocates once while filling. Keys are compared with the default equality for
        // System.Type, which matches only the exact runtime type. A subclass or base class of a
        // listed type is therefore not found, and neither is a nested type unless it has its own
        // entry.
        knownTypes = new System.Collections.Generic.Dictionary<System.Type, int>(526);
        // Numbering rule for every line below: the value passed to Add equals the number of Add
        // calls made before it. So the first entry gets 0, the next gets 1, and the values run
        // without gaps up to 525. Keep that pattern when editing, because the dictionary itself
        // does not check it.
        knownTypes.Add(typeof(game.net.data.CtoS.CSUserLogout_0xFFFF), 0);
        // Add throws ArgumentException when the key is already present, so listing a type twice
        // fails during static initialization instead of quietly overwriting the first number.
        // Dictionary does not check values, though. Two different types given the same integer
        // would both be accepted without error, so keeping the numbers distinct is left entirely
        // to whoever edits this list.
        knownTypes.Add(typeof(game.net.data.CtoS.CSGateDisconnect_0xFFEE), 1);
        // CSPing_0x00 gets 2, not 0. The hex-looking suffix in a type name plays no part in its
        // number; only the line's position among the Add calls does.
        knownTypes.Add(typeof(game.net.data.CtoS.CSPing_0x00), 2);
        knownTypes.Add(typeof(game.net.data.CtoS.CSPlayerInfo_0x10), 3);
        // The type names jump from a _0x35 suffix on the line above to _0x301 here, but the
        // numbers go straight from 15 to 16. Large jumps in name suffixes never leave holes in the
        // integer sequence.
        knownTypes.Add(typeof(game.net.data.CtoS.CSCooldownClear_0x20), 4);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBattleView_0x21), 5);
        knownTypes.Add(typeof(game.net.data.CtoS.CSConsumeTip_0x22), 6);
        knownTypes.Add(typeof(game.net.data.CtoS.CSPlayerRefresh_0x23), 7);
        knownTypes.Add(typeof(game.net.data.CtoS.CSPlayerRefreshFiveClock_0x24), 8);
        knownTypes.Add(typeof(game.net.data.CtoS.CSPlayerClientVersion_0x25), 9);
        knownTypes.Add(typeof(game.net.data.CtoS.CSPlayerRefreshDemon_0x26), 10);
        knownTypes.Add(typeof(game.net.data.CtoS.CSStaminaBuy_0x30), 11);
        knownTypes.Add(typeof(game.net.data.CtoS.CSNewbieGift_0x32), 12);
        knownTypes.Add(typeof(game.net.data.CtoS.CSFavoriteAdd_0x33), 13);
        knownTypes.Add(typeof(game.net.data.CtoS.CSLoginMessageFinish_0x34), 14);
        knownTypes.Add(typeof(game.net.data.CtoS.CSAnecdoteHeroBuy_0x35), 15);
        // Each typeof is resolved by the compiler. If any listed class is renamed, moved to
        // another namespace or deleted, this constructor stops compiling, rather than the table
        // silently missing an entry at run time. A type must also be accessible from PBSerializer2
        // to appear here.
        knownTypes.Add(typeof(game.net.data.CtoS.CSGeneralChangeInSquad_0x301), 16);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGeneralSetItem_0x302), 17);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGeneralAutoEquip_0x303), 18);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGeneralBuyGeneralSlot_0x304), 19);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGeneralRefreshPatrol_0x305), 20);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGeneralRefreshOnePatrol_0x306), 21);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGeneralPatrolBuySlot_0x307), 22);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGeneralPatrolOneCD_0x308), 23);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGeneralDoPatrol_0x309), 24);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGeneralMainChangeSkill_0x310), 25);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGeneralMainChangeArmy_0x311), 26);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGeneralAutoPatrol_0x312), 27);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCityRefresh_0x313), 28);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCityHavest_0x314), 29);
        knownTypes.Add(typeof(game.net.data.CtoS.CSExchangeDo_0x315), 30);
        knownTypes.Add(typeof(game.net.data.CtoS.CSExchangeSet_0x316), 31);
        knownTypes.Add(typeof(game.net.data.CtoS.CSOnlineGet_0x317), 32);
        knownTypes.Add(typeof(game.net.data.CtoS.CSExchangeAuto_0x318), 33);
        knownTypes.Add(typeof(game.net.data.CtoS.CSArtifactBuy_0x319), 34);
        knownTypes.Add(typeof(game.net.data.CtoS.CSArtifactEquip_0x31A), 35);
        knownTypes.Add(typeof(game.net.data.CtoS.CSArtifactUpgrade_0x31B), 36);
        knownTypes.Add(typeof(game.net.data.CtoS.CSArtifactInherit_0x31C), 37);
        knownTypes.Add(typeof(game.net.data.CtoS.CSArtifactUnequip_0x31D), 38);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuddyLoad_0x31E), 39);
        // CSBuddyLoadFensi_0x31F is registered exactly like its neighbours. Its number, 40, is one
        // more than CSBuddyLoad_0x31E's 39 on the line above.
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuddyLoadFensi_0x31F), 40);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuddyAddBuddy_0x320), 41);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuddyDelBuddy_0x321), 42);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuddyAddBlacklist_0x322), 43);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuddyDelBlacklist_0x323), 44);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuddyLoadContact_0x324), 45);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuddyLoadBlack_0x325), 46);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuddyLoadEvent_0x326), 47);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuddyFlowerInfo_0x328), 48);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuddySendFlower_0x329), 49);
        knownTypes.Add(typeof(game.net.data.CtoS.CSNewbieQuestFinish_0x32A), 50);
        knownTypes.Add(typeof(game.net.data.CtoS.CSNewbieQuestAward_0x32B), 51);
        knownTypes.Add(typeof(game.net.data.CtoS.CSArtifactDowngrade_0x32C), 52);
        knownTypes.Add(typeof(game.net.data.CtoS.CSArtifactOpen_0x32D), 53);
        knownTypes.Add(typeof(game.net.data.CtoS.CSDayAwardsGet_0x32E), 54);
        knownTypes.Add(typeof(game.net.data.CtoS.CSLevelAwardGet_0x32F), 55);
        knownTypes.Add(typeof(game.net.data.CtoS.CSTrialLoadAll_0x330), 56);
        knownTypes.Add(typeof(game.net.data.CtoS.CSTrialLoadCampaign_0x331), 57);
        knownTypes.Add(typeof(game.net.data.CtoS.CSReputationUp_0x332), 58);
        knownTypes.Add(typeof(game.net.data.CtoS.CSReputationSalary_0x333), 59);
        knownTypes.Add(typeof(game.net.data.CtoS.CSTrialBattle_0x334), 60);
        knownTypes.Add(typeof(game.net.data.CtoS.CSTrialChest_0x335), 61);
        knownTypes.Add(typeof(game.net.data.CtoS.CSTrialBossBattle_0x336), 62);
        knownTypes.Add(typeof(game.net.data.CtoS.CSTrialRapid_0x337), 63);
        knownTypes.Add(typeof(game.net.data.CtoS.CSPremiumGen_0x338), 64);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEnchantDigSliver_0x339), 65);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEnchantDigGoldMany_0x33A), 66);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEnchantDragonProtect_0x33B), 67);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEnchantDigGoldNew_0x33C), 68);
        // Worked example of the position rule: CSEnchantDigGold_0x340 is the 70th Add call, so it
        // gets 69. CSEnchantDigGoldNew_0x33C, one line above, is the 69th call and gets 68, even
        // though its name suffix sorts lower.
        knownTypes.Add(typeof(game.net.data.CtoS.CSEnchantDigGold_0x340), 69);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGraveLoadCampaign_0x341), 70);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGraveBattle_0x342), 71);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGraveLoad_0x343), 72);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGraveBuyTimes_0x344), 73);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGraveAuto_0x345), 74);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEquipSellEquip_0x346), 75);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEquipSellArtifact_0x347), 76);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGetAllBonus_0x348), 77);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGetVipArtifact_0x349), 78);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGetSpiritAward_0x34A), 79);
        knownTypes.Add(typeof(game.net.data.CtoS.CSWeekendLottery_0x34B), 80);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGoldLottery_0x34C), 81);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGraveSurrender_0x34D), 82);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGraveOpenChest_0x34E), 83);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGraveRefreshChest_0x34F), 84);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGraveDisenchant_0x350), 85);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGraveLootAll_0x351), 86);
        knownTypes.Add(typeof(game.net.data.CtoS.CSPremuimGetGold_0x352), 87);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuddyAddSpecial_0x353), 88);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuddyRemoveSpecial_0x354), 89);
        knownTypes.Add(typeof(game.net.data.CtoS.CSVipGetReward_0x356), 90);
        knownTypes.Add(typeof(game.net.data.CtoS.CSAnecdoteGetReward_0x357), 91);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEquipAutoChoose_0x358), 92);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuddyClickFlower_0x359), 93);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuddyIgnoreAll_0x35A), 94);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGraveSuperChest_0x35B), 95);
        knownTypes.Add(typeof(game.net.data.CtoS.CSPracticeExchange_0x35C), 96);
        knownTypes.Add(typeof(game.net.data.CtoS.CSPracticeExchangeGold_0x35D), 97);
        knownTypes.Add(typeof(game.net.data.CtoS.CSArmyStarUp_0x35E), 98);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEquipAutoArtifact_0x35F), 99);
        // Inserting a new type in the middle renumbers everything after it. Placing one here would
        // give it 100, and CSFestivalRewardLoad_0x361 would move from 100 to 101, along with every
        // later entry up to BuffOperationType at 526. Any code that depends on a type keeping its
        // number would see a different one. Appending at the end, and raising the capacity by one,
        // leaves every existing number where it is.
        knownTypes.Add(typeof(game.net.data.CtoS.CSFestivalRewardLoad_0x361), 100);
        knownTypes.Add(typeof(game.net.data.CtoS.CSFestivalRewardGet_0x362), 101);
        knownTypes.Add(typeof(game.net.data.CtoS.CSDivineGeneralExchange_0x364), 102);
        knownTypes.Add(typeof(game.net.data.CtoS.CSMingyueQuest_0x365), 103);
        knownTypes.Add(typeof(game.net.data.CtoS.CSDivineGeneralStarUp_0x366), 104);
        knownTypes.Add(typeof(game.net.data.CtoS.CSMingyueQuestGold_0x367), 105);
        knownTypes.Add(typeof(game.net.data.CtoS.CSSealMonsterBattle_0x368), 106);
        knownTypes.Add(typeof(game.net.data.CtoS.CSSealMonsterRefresh_0x369), 107);
        // ConvoySpot has no suffix in its name, yet it sits in the same sequence as the message
        // types around it. It gets 108, between CSSealMonsterRefresh_0x369 at 107 and
        // CSConvoyFormationSet_0x36A at 109.
        knownTypes.Add(typeof(game.net.data.CtoS.ConvoySpot), 108);
        knownTypes.Add(typeof(game.net.data.CtoS.CSConvoyFormationSet_0x36A), 109);
        knownTypes.Add(typeof(game.net.data.CtoS.CSConvoyStart_0x36B), 110);
        knownTypes.Add(typeof(game.net.data.CtoS.CSConvoyRefresh_0x36C), 111);
        knownTypes.Add(typeof(game.net.data.CtoS.CSConvoyReward_0x36D), 112);
        knownTypes.Add(typeof(game.net.data.CtoS.CSConvoyRob_0x36E), 113);
        knownTypes.Add(typeof(game.net.data.CtoS.CSConvoyEnd_0x36F), 114);
        knownTypes.Add(typeof(game.net.data.CtoS.CSSealMonsterKillall_0x370), 115);
        knownTypes.Add(typeof(game.net.data.CtoS.CSConvoyBuyRob_0x372), 116);
        knownTypes.Add(typeof(game.net.data.CtoS.CSConvoyRefreshNPC_0x373), 117);
        knownTypes.Add(typeof(game.net.data.CtoS.CSConvoyBuyTopNPC_0x374), 118);
        knownTypes.Add(typeof(game.net.data.CtoS.CSConvoyDelReport_0x375), 119);
        knownTypes.Add(typeof(game.net.data.CtoS.CSZhaoyunQuest_0x376), 120);
        knownTypes.Add(typeof(game.net.data.CtoS.CSZhaoyunQuestGold_0x377), 121);
        knownTypes.Add(typeof(game.net.data.CtoS.CSConvoySetAuto_0x378), 122);
        knownTypes.Add(typeof(game.net.data.CtoS.CSNationFameLotteryStart_0x379), 123);
        knownTypes.Add(typeof(game.net.data.CtoS.CSNationFameLotteryDraw_0x37A), 124);
        knownTypes.Add(typeof(game.net.data.CtoS.CSPuzzleDraw_0x37B), 125);
        knownTypes.Add(typeof(game.net.data.CtoS.CSHeroTokenBuy_0x37C), 126);
        knownTypes.Add(typeof(game.net.data.CtoS.CSPuzzleDrawGold_0x37D), 127);
        knownTypes.Add(typeof(game.net.data.CtoS.CSPuzzleGet_0x37E), 128);
        knownTypes.Add(typeof(game.net.data.CtoS.CSPuzzleDrawGoldAll_0x37F), 129);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEquipmentForge_0x380), 130);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEquipmentForgeCommit_0x381), 131);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEquipmentUpgrade_0x382), 132);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEquipmentForgeExchange_0x383), 133);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGeneralBookBattle_0x384), 134);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEquipmentBatchForge_0x385), 135);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEquipmentBatchForgeOpen_0x386), 136);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEquipmentBatchForgeChoose_0x387), 137);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEquipmentRunePlugin_0x388), 138);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEquipmentRunePullout_0x389), 139);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEquipmentRuneOpenSlot_0x38A), 140);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEquipmentRuneFuse_0x38B), 141);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEquipmentRuneRapidUp_0x38C), 142);
        // There is no conditional compilation around the entries with Debug in their names.
        // CSDebugAddRune_0x38D and the later Debug types get numbers in every build that compiles
        // this constructor. Removing one of them renumbers the entries below it, as any removal
        // does.
        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugAddRune_0x38D), 143);
        knownTypes.Add(typeof(game.net.data.CtoS.CSTalentBuyTimes_0x38E), 144);
        knownTypes.Add(typeof(game.net.data.CtoS.CSPremiumTrialAward_0x38F), 145);
        knownTypes.Add(typeof(game.net.data.CtoS.CSPremuimPurpleGenFree_0x390), 146);
        knownTypes.Add(typeof(game.net.data.CtoS.CSWeekendLotteryOnline_0x391), 147);
        knownTypes.Add(typeof(game.net.data.CtoS.CSPremiumSevenDaysAward_0x393), 148);
        knownTypes.Add(typeof(game.net.data.CtoS.CSAllBonusGetNew_0x394), 149);
        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugResendSevenDaysAward_0x395), 150);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGroupOnRefresh_0x396), 151);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGroupOnGetAward_0x397), 152);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEarthPavilionEnter_0x399), 153);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEarthPavilionBattle_0x39A), 154);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEarthPavilionRevive_0x39B), 155);
        // The list is not sorted by name suffix. CSFormationScoutPlayer_0x104 gets 156, directly
        // after CSEarthPavilionRevive_0x39B at 155. So an entry's number cannot be found by
        // ordering the names; it has to be counted from the top or read off the line.
        knownTypes.Add(typeof(game.net.data.CtoS.CSFormationScoutPlayer_0x104), 156);
        knownTypes.Add(typeof(game.net.data.CtoS.CSQuestFinish_0x108), 157);
        // The lowercase letters in suffixes such as _0x10a have to match the declared class name
        // exactly, because C# identifiers are case-sensitive. Writing _0x10A here would name a
        // different, probably nonexistent type and fail to compile.
        knownTypes.Add(typeof(game.net.data.CtoS.CSActivityLottery_0x10a), 158);
        knownTypes.Add(typeof(game.net.data.CtoS.CSTutorialFinish_0x111), 159);
        knownTypes.Add(typeof(game.net.data.CtoS.CSActivityVipFinish_0x112), 160);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGuildList_0x113), 161);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGuildCreate_0x11a), 162);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGuildQuit_0x11c), 163);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGuildChangeMaster_0x11d), 164);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGuildApply_0x120), 165);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGuildFastJoin_0x121), 166);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGuildCancelJoint_0x122), 167);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGuildSetRequirement_0x124), 168);
        knownTypes.Add(typeof(game.net.data.CtoS.CSRankList_0x125), 169);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGuildRequestAccept_0x128), 170);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGuildRequestRefuse_0x129), 171);
        knownTypes.Add(typeof(game.net.data.CtoS.CSFormationUpdate_0x12a), 172);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGuildDescEdit_0x12b), 173);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGuildAnnouncementEdit_0x12c), 174);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGuildDonate_0x12d), 175);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGuildLottery_0x12e), 176);
        knownTypes.Add(typeof(game.net.data.CtoS.CSRecruitSoul_0x131), 177);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGuildPromote_0x132), 178);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGuildDownGrade_0x133), 179);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGuildKick_0x134), 180);
        knownTypes.Add(typeof(game.net.data.CtoS.CSTreeJoin_0x136), 181);
        knownTypes.Add(typeof(game.net.data.CtoS.CSQuizInfo_0x137), 182);
        knownTypes.Add(typeof(game.net.data.CtoS.CSStartQuiz_0x138), 183);
        knownTypes.Add(typeof(game.net.data.CtoS.CSAnswerQuiz_0x139), 184);
        knownTypes.Add(typeof(game.net.data.CtoS.CSChangeQuiz_0x13a), 185);
        knownTypes.Add(typeof(game.net.data.CtoS.CSQuizTimeout_0x13b), 186);
        knownTypes.Add(typeof(game.net.data.CtoS.CSQuizBack_0x13c), 187);
        knownTypes.Add(typeof(game.net.data.CtoS.CSQuizGetBonus_0x13d), 188);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBrawlInit_0x13f), 189);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBrawlJoin_0x141), 190);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBrawlRefresh_0x143), 191);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBrawlLeave_0x144), 192);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBrawlCheckLegion_0x146), 193);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBrawlReform_0x149), 194);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBrawlHeatening_0x14a), 195);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBrawlSpecial_0x14c), 196);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBrawlState_0x14d), 197);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEvent_0x14e), 198);
        knownTypes.Add(typeof(game.net.data.CtoS.CSAuto_0x14f), 199);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEventMiss_0x150), 200);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEventGetMiss_0x151), 201);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCustomMainChar_0x152), 202);
        knownTypes.Add(typeof(game.net.data.CtoS.CSQuizBonusRate_0x153), 203);
        knownTypes.Add(typeof(game.net.data.CtoS.CSQuizRankup_0x154), 204);
        knownTypes.Add(typeof(game.net.data.CtoS.CSQuizFilter_0x155), 205);
        knownTypes.Add(typeof(game.net.data.CtoS.CSOldgen_0x156), 206);
        knownTypes.Add(typeof(game.net.data.CtoS.CSTreeSummon_0x158), 207);
        knownTypes.Add(typeof(game.net.data.CtoS.CSInspect_0x159), 208);
        knownTypes.Add(typeof(game.net.data.CtoS.CSInspectGenInfo_0x15a), 209);
        knownTypes.Add(typeof(game.net.data.CtoS.CSMeditationEnd_0x15b), 210);
        knownTypes.Add(typeof(game.net.data.CtoS.CSMeditationStart_0x15c), 211);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGuildRecruitRefuseAll_0x15d), 212);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGuildDisband_0x15f), 213);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGuildSetting_0x160), 214);
        knownTypes.Add(typeof(game.net.data.CtoS.CSShopBuy_0x161), 215);
        knownTypes.Add(typeof(game.net.data.CtoS.CSActivityReward_0x164), 216);
        knownTypes.Add(typeof(game.net.data.CtoS.CSQuizAssist_0x165), 217);
        knownTypes.Add(typeof(game.net.data.CtoS.CSQuizAssistCheck_0x166), 218);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGuildTreeNotice_0x167), 219);
        knownTypes.Add(typeof(game.net.data.CtoS.CSSealDevilGroupList_0x168), 220);
        knownTypes.Add(typeof(game.net.data.CtoS.CSSealDevilLeaveGroupUI_0x16a), 221);
        knownTypes.Add(typeof(game.net.data.CtoS.CSSealDevilCreateGroup_0x16c), 222);
        knownTypes.Add(typeof(game.net.data.CtoS.CSSealDevilJoin_0x16e), 223);
        knownTypes.Add(typeof(game.net.data.CtoS.CSSealDevilLeave_0x16f), 224);
        knownTypes.Add(typeof(game.net.data.CtoS.CSSealDevilSetGen_0x171), 225);
        knownTypes.Add(typeof(game.net.data.CtoS.CSSealDevilFight_0x172), 226);
        knownTypes.Add(typeof(game.net.data.CtoS.CSSealDevilShowReward_0x174), 227);
        knownTypes.Add(typeof(game.net.data.CtoS.CSSealDevilInvite_0x175), 228);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGetVipReward_0x176), 229);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuySilver_0x177), 230);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuyBackGet_0x178), 231);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuyBackBuy_0x179), 232);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGuildTreeOpenUI_0x17a), 233);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGuildTreeLeaveUI_0x17b), 234);
        knownTypes.Add(typeof(game.net.data.CtoS.CSSealDevilSetReady_0x17c), 235);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGeneralQuestFinish_0x17f), 236);
        knownTypes.Add(typeof(game.net.data.CtoS.CSQuizInstant_0x180), 237);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBrawlCheckUI_0x183), 238);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBattleValueCompare_0x184), 239);
        knownTypes.Add(typeof(game.net.data.CtoS.CSRemoveAllEquip_0x185), 240);
        knownTypes.Add(typeof(game.net.data.CtoS.CSAutoEquipGeneral_0x186), 241);
        knownTypes.Add(typeof(game.net.data.CtoS.CSSpiritFruit_0x187), 242);
        knownTypes.Add(typeof(game.net.data.CtoS.CSSpiritSetSkill_0x189), 243);
        knownTypes.Add(typeof(game.net.data.CtoS.CSSpiritGoldFruit_0x18a), 244);
        knownTypes.Add(typeof(game.net.data.CtoS.CSSpiritBuySkill_0x18b), 245);
        // CSUploadLog_0x1e0 takes 246. The next line, CSCampaignEnter_0x401, takes 247: the
        // sequence stays unbroken across the change in name prefix and suffix range.
        knownTypes.Add(typeof(game.net.data.CtoS.CSUploadLog_0x1e0), 246);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCampaignEnter_0x401), 247);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCampaignBattle_0x402), 248);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCampaignReset_0x403), 249);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCampaignRefresh_0x404), 250);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCampaignReport_0x405), 251);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCampaignTroopClick_0x406), 252);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBattleSurrender_0x407), 253);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBattleEnd_0x408), 254);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCampaignNew_0x409), 255);
        knownTypes.Add(typeof(game.net.data.CtoS.CSAnecdoteRecords_0x40A), 256);
        knownTypes.Add(typeof(game.net.data.CtoS.CSFairyChest_0x40B), 257);
        knownTypes.Add(typeof(game.net.data.CtoS.CSScenarioEnd_0x410), 258);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCampaignAutoEnter_0x420), 259);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCampaignAutoStart_0x421), 260);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCampaignAutoStop_0x422), 261);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCampaignAutoFinish_0x423), 262);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCampaignAutoRefresh_0x424), 263);
        knownTypes.Add(typeof(game.net.data.CtoS.CSAnecdoteAutoStart_0x425), 264);
        knownTypes.Add(typeof(game.net.data.CtoS.CSAnecdoteAutoStop_0x426), 265);
        knownTypes.Add(typeof(game.net.data.CtoS.CSAnecdoteAutoFinish_0x427), 266);
        knownTypes.Add(typeof(game.net.data.CtoS.CSAnecdoteAutoRefresh_0x428), 267);
        // CSDebugBattle_0x430 through CSDebugCharge_0x436 take seven consecutive numbers, 268 to
        // 274. Each is an ordinary dictionary key with no special handling in this table.
        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugBattle_0x430), 268);
        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugTemplateReload_0x431), 269);
        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugGameReload_0x432), 270);
        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugAmuletDrop_0x433), 271);
        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugGemDrop_0x434), 272);
        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugOffsetTime_0x435), 273);
        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugCharge_0x436), 274);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEquipmentEnchant_0x450), 275);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEquipmentUP_0x451), 276);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEquipmentSell_0x452), 277);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEquipmentSmith_0x453), 278);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEquipmentNew_0x454), 279);
        knownTypes.Add(typeof(game.net.data.CtoS.CSArenaChallenge_0x460), 280);
        knownTypes.Add(typeof(game.net.data.CtoS.CSArenaNewCount_0x461), 281);
        knownTypes.Add(typeof(game.net.data.CtoS.CSArenaBonusGet_0x462), 282);
        knownTypes.Add(typeof(game.net.data.CtoS.CSArenaEnter_0x463), 283);
        knownTypes.Add(typeof(game.net.data.CtoS.CSPointraceEnter_0x464), 284);
        knownTypes.Add(typeof(game.net.data.CtoS.CSPointraceChallenge_0x465), 285);
        knownTypes.Add(typeof(game.net.data.CtoS.CSPointraceBonusGet_0x466), 286);
        knownTypes.Add(typeof(game.net.data.CtoS.CSPointraceRefresh_0x467), 287);
        knownTypes.Add(typeof(game.net.data.CtoS.CSPointraceRank_0x469), 288);
        knownTypes.Add(typeof(game.net.data.CtoS.CSPointraceView_0x46A), 289);
        knownTypes.Add(typeof(game.net.data.CtoS.CSSpiritTrain_0x470), 290);
        knownTypes.Add(typeof(game.net.data.CtoS.CSSpiritSkillSwap_0x471), 291);
        knownTypes.Add(typeof(game.net.data.CtoS.CSSpiritBeastChange_0x472), 292);
        knownTypes.Add(typeof(game.net.data.CtoS.CSSpiritLevelUP_0x473), 293);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuildingHarvest_0x482), 294);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuildingBuild_0x483), 295);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuildingChange_0x484), 296);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuildingGathering_0x485), 297);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuildingProduce_0x486), 298);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuildingRemove_0x487), 299);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuildingHarvestAll_0x488), 300);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuildingProduceAll_0x489), 301);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuildingQuestFinished_0x48B), 302);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuildingMonsterRefresh_0x48C), 303);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuildingMonsterBattle_0x48D), 304);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuildingMonsterClear_0x48E), 305);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuildingAreaUnlock_0x48F), 306);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuildingAccelerate_0x490), 307);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuildingInteract_0x491), 308);
        knownTypes.Add(typeof(game.net.data.CtoS.CSDemonBattle_0x492), 309);
        knownTypes.Add(typeof(game.net.data.CtoS.CSDemonClear_0x493), 310);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuildingProduceBatch_0x494), 311);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuildingImmediate_0x495), 312);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBonusRemove_0x4A0), 313);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBonusStart_0x4A1), 314);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBonusFilter_0x4A2), 315);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGodEnter_0x4B0), 316);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGodBattle_0x4B1), 317);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGodHarvest_0x4B2), 318);
        knownTypes.Add(typeof(game.net.data.CtoS.CSFriendVisit_0x4C0), 319);
        knownTypes.Add(typeof(game.net.data.CtoS.CSFriendMonsterBattle_0x4C1), 320);
        knownTypes.Add(typeof(game.net.data.CtoS.CSFriendDemonBattle_0x4C2), 321);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGemSwap_0x4D0), 322);
        knownTypes.Add(typeof(game.net.data.CtoS.CSAmuletSwap_0x4D1), 323);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGemDisassembly_0x4D2), 324);
        knownTypes.Add(typeof(game.net.data.CtoS.CSAmuletDisassembly_0x4D3), 325);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGemTrain_0x4D4), 326);
        knownTypes.Add(typeof(game.net.data.CtoS.CSAmuletNew_0x4D5), 327);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBonusGet_0x4E0), 328);
        knownTypes.Add(typeof(game.net.data.CtoS.CSTimeLimitUIOpen_0x4E1), 329);
        knownTypes.Add(typeof(game.net.data.CtoS.CSTempEventMessageBonus_0x4E2), 330);
        // CSStarTechUpgrade_0x202 gets 331, after a long run of entries with higher suffixes. This
        // is another spot where position, not name, decides the number.
        knownTypes.Add(typeof(game.net.data.CtoS.CSStarTechUpgrade_0x202), 331);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGatherSoulRefresh_0x205), 332);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGatherSoulHarvest_0x206), 333);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGatherSoulGrow_0x207), 334);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGeneralSoulExchange_0x20a), 335);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGeneralSoulBatch_0x20b), 336);
        // The order is not even locally sorted. CSMailSendPersonal_0x208 gets 337, right after
        // CSGeneralSoulBatch_0x20b at 336 and CSGeneralSoulExchange_0x20a at 335, although its
        // suffix is the smallest of the three.
        knownTypes.Add(typeof(game.net.data.CtoS.CSMailSendPersonal_0x208), 337);
        knownTypes.Add(typeof(game.net.data.CtoS.CSMailGetAttachment_0x209), 338);
        knownTypes.Add(typeof(game.net.data.CtoS.CSMailMarkRead_0x210), 339);
        knownTypes.Add(typeof(game.net.data.CtoS.CSMailMarkDel_0x211), 340);
        knownTypes.Add(typeof(game.net.data.CtoS.CSMailCheck_0x212), 341);
        knownTypes.Add(typeof(game.net.data.CtoS.CSMailDelAll_0x213), 342);
        knownTypes.Add(typeof(game.net.data.CtoS.CSMailGetAllAtt_0x214), 343);
        knownTypes.Add(typeof(game.net.data.CtoS.CSChatMessage_0x220), 344);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCashGift_0x230), 345);
        knownTypes.Add(typeof(game.net.data.CtoS.CSUserIcon_0x240), 346);
        knownTypes.Add(typeof(game.net.data.CtoS.CSMysteryShopCheck_0x250), 347);
        knownTypes.Add(typeof(game.net.data.CtoS.CSMysteryShopBuy_0x251), 348);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBattleReportList_0x260), 349);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBattleReportSave_0x261), 350);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBattleReportPublic_0x262), 351);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBattleReportShow_0x263), 352);
        knownTypes.Add(typeof(game.net.data.CtoS.CSDummyChallengeInfo_0x264), 353);
        knownTypes.Add(typeof(game.net.data.CtoS.CSDummyChallengeFight_0x265), 354);
        knownTypes.Add(typeof(game.net.data.CtoS.CSDummyChallengeGetReward_0x266), 355);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGuildTreeInvite_0x267), 356);
        knownTypes.Add(typeof(game.net.data.CtoS.CSDummyChallengeFastComplete_0x268), 357);
        knownTypes.Add(typeof(game.net.data.CtoS.CSAchievementChange_0x270), 358);
        knownTypes.Add(typeof(game.net.data.CtoS.CSInspectAchievement_0x271), 359);
        knownTypes.Add(typeof(game.net.data.CtoS.CSSkyTowerDetail_0x281), 360);
        // SkyTowerPlayerGeneralLoc, a type without a suffix, sits between two sky tower types and
        // gets 361. CSSkyTowerDetail_0x281 above has 360, and CSSkyTowerFight_0x282 below has 362.
        knownTypes.Add(typeof(game.net.data.CtoS.SkyTowerPlayerGeneralLoc), 361);
        knownTypes.Add(typeof(game.net.data.CtoS.CSSkyTowerFight_0x282), 362);
        knownTypes.Add(typeof(game.net.data.CtoS.CSSkyTowerLotteryDraw_0x284), 363);
        knownTypes.Add(typeof(game.net.data.CtoS.CSSkyTowerUsePotion_0x285), 364);
        knownTypes.Add(typeof(game.net.data.CtoS.CSFestivalLotteryDraw_0x291), 365);
        knownTypes.Add(typeof(game.net.data.CtoS.CSFestivalLotteryRefresh_0x292), 366);
        knownTypes.Add(typeof(game.net.data.CtoS.CSSimpleDuelInvite_0x2A0), 367);
        knownTypes.Add(typeof(game.net.data.CtoS.CSSimpleDuelReply_0x2A1), 368);
        knownTypes.Add(typeof(game.net.data.CtoS.CSSimpleDuelPermission_0x2A3), 369);
        knownTypes.Add(typeof(game.net.data.CtoS.CSPresetDuelInvite_0x2A7), 370);
        knownTypes.Add(typeof(game.net.data.CtoS.CSPresetDuel_0x2A8), 371);
        knownTypes.Add(typeof(game.net.data.CtoS.CSTrialMazeInfo_0x2B0), 372);
        knownTypes.Add(typeof(game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1), 373);
        knownTypes.Add(typeof(game.net.data.CtoS.CSTrialMazeList_0x2B2), 374);
        knownTypes.Add(typeof(game.net.data.CtoS.CSPlayerSettings_0x2F0), 375);
        // The CSCrossCraft entries run from 376 to 385 without a gap, even though their name
        // suffixes skip from _0x609 to _0x60C. The numbering never follows those skips.
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossCraftAdd_0x601), 376);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossCraftEnter_0x602), 377);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossCraftReports_0x603), 378);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossCraftPlayers_0x604), 379);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossCraftDebugAdd_0x605), 380);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossCraftDebugNext_0x606), 381);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossCraftSupports_0x607), 382);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossCraftSupportRank_0x608), 383);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossCraftPlayerSupport_0x609), 384);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossCraftLegion_0x60C), 385);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossNationInfo_0x610), 386);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossNationEnter_0x611), 387);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossNationCommand_0x612), 388);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossNationLeave_0x613), 389);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossNationLegion_0x615), 390);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossNationTokenBuy_0x617), 391);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossNationResourceBuy_0x618), 392);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossNationKillRank_0x61A), 393);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossNationContribute_0x61B), 394);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossNationEvent_0x61C), 395);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossNationCityInfo_0x61D), 396);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossNationSummary_0x61E), 397);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossNationDebugNext_0x620), 398);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossNationGold_0x621), 399);
        knownTypes.Add(typeof(game.net.data.CtoS.CSWorldCraftEnter_0x632), 400);
        knownTypes.Add(typeof(game.net.data.CtoS.CSWorldCraftReports_0x633), 401);
        knownTypes.Add(typeof(game.net.data.CtoS.CSWorldCraftPlayers_0x634), 402);
        knownTypes.Add(typeof(game.net.data.CtoS.CSWorldCraftDebugNext_0x636), 403);
        knownTypes.Add(typeof(game.net.data.CtoS.CSWorldCraftSupports_0x637), 404);
        knownTypes.Add(typeof(game.net.data.CtoS.CSWorldCraftSupportRank_0x638), 405);
        knownTypes.Add(typeof(game.net.data.CtoS.CSWorldCraftPlayerSupport_0x639), 406);
        knownTypes.Add(typeof(game.net.data.CtoS.CSWorldCraftLegion_0x63C), 407);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossTeamFightInfo_0x640), 408);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossTeamFightEnter_0x641), 409);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossTeamFightCommand_0x642), 410);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossTeamFightLeave_0x643), 411);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossTeamFightLegion_0x645), 412);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossTeamFightCityInfo_0x64D), 413);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossTeamFightSummary_0x64E), 414);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossTeamFightDebugNext_0x650), 415);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossTeamFightSign_0x651), 416);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCrossTeamFightDebugAdd_0x652), 417);
        // Worked example: counting from the top, CSDailyRankingRefresh_0x700 is the 419th Add
        // call, so its value is 418. For any line, its value minus this one's equals the number of
        // Add calls between them.
        knownTypes.Add(typeof(game.net.data.CtoS.CSDailyRankingRefresh_0x700), 418);
        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugDailyRanking_0x701), 419);
        knownTypes.Add(typeof(game.net.data.CtoS.CSFirstOrderBonus_0x703), 420);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGetRandomSpGeneralEventType_0x704), 421);
        knownTypes.Add(typeof(game.net.data.CtoS.CSBuyHuangyueying_0x705), 422);
        knownTypes.Add(typeof(game.net.data.CtoS.CSArtifactUpgradeAdvanced_0x707), 423);
        knownTypes.Add(typeof(game.net.data.CtoS.CSArtifactUpgradeAdvancedGold_0x708), 424);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGeneralStarEnter_0x70A), 425);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGeneralStarBattle_0x70B), 426);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGeneralStarGenSelecte_0x70C), 427);
        knownTypes.Add(typeof(game.net.data.CtoS.CSRechargeActivityGold_0x800), 428);
        knownTypes.Add(typeof(game.net.data.CtoS.CSRechargeActivityItem_0x801), 429);
        knownTypes.Add(typeof(game.net.data.CtoS.CSRechargeActivitySingle_0x802), 430);
        knownTypes.Add(typeof(game.net.data.CtoS.CSRechargeActivityRefreshAll_0x803), 431);
        knownTypes.Add(typeof(game.net.data.CtoS.CSArtifactForgeInit_0x804), 432);
        knownTypes.Add(typeof(game.net.data.CtoS.CSArtifactForgeGrowup_0x805), 433);
        knownTypes.Add(typeof(game.net.data.CtoS.CSArtifactForgeWantForge_0x806), 434);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGeneralUpgrade_0x807), 435);
        knownTypes.Add(typeof(game.net.data.CtoS.CSGeneralUpgradeInject_0x808), 436);
        // CSJxTest_0x898 is registered like every other entry and gets 437. Its name is used as it
        // stands.
        knownTypes.Add(typeof(game.net.data.CtoS.CSJxTest_0x898), 437);
        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugBrawlJoin_0x901), 438);
        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugBrawlFight_0x902), 439);
        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugLevelup_0x903), 440);
        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugActivity_0x904), 441);
        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugGenQuestUnlock_0x905), 442);
        // CSUserRegister_0xF001 at 443 begins the last six entries from the CtoS namespace, which
        // end with CSCreateRandomNickname_0xF10d at 448.
        knownTypes.Add(typeof(game.net.data.CtoS.CSUserRegister_0xF001), 443);
        knownTypes.Add(typeof(game.net.data.CtoS.CSUserLogin_0xF002), 444);
        knownTypes.Add(typeof(game.net.data.CtoS.CSUserSelect_0xF003), 445);
        knownTypes.Add(typeof(game.net.data.CtoS.CSPlayerCreate_0xF004), 446);
        knownTypes.Add(typeof(game.net.data.CtoS.CSPlayerAutoReconnect_0xF006), 447);
        knownTypes.Add(typeof(game.net.data.CtoS.CSCreateRandomNickname_0xF10d), 448);
        // GCUserRegister_0xF001 lives in the GtoC namespace and is a different System.Type from
        // CSUserRegister_0xF001, so it is a separate key with its own number, 449. The matching
        // suffixes have no effect on the lookup. The six GtoC entries take 449 to 454.
        knownTypes.Add(typeof(game.net.data.GtoC.GCUserRegister_0xF001), 449);
        knownTypes.Add(typeof(game.net.data.GtoC.GCUserLogin_0xF002), 450);
        knownTypes.Add(typeof(game.net.data.GtoC.GCUserSelect_0xF003), 451);
        knownTypes.Add(typeof(game.net.data.GtoC.GCPlayerCreate_0xF004), 452);
        knownTypes.Add(typeof(game.net.data.GtoC.GCPlayerAutoReconnect_0xF006), 453);
        knownTypes.Add(typeof(game.net.data.GtoC.GCCreateRandomNickname_0xF10d), 454);
        // BattleReport begins the StoC namespace block at 455. That block runs to BattleLegion at
        // 507, 53 entries in all. Its nested types, such as BattleReport.ArmyInfo, are not
        // included by registering BattleReport; each one is listed separately near the end.
        knownTypes.Add(typeof(game.net.data.StoC.BattleReport), 455);
        knownTypes.Add(typeof(game.net.data.StoC.Cross), 456);
        knownTypes.Add(typeof(game.net.data.StoC.Craft), 457);
        knownTypes.Add(typeof(game.net.data.StoC.CraftServer), 458);
        knownTypes.Add(typeof(game.net.data.StoC.CraftServers), 459);
        knownTypes.Add(typeof(game.net.data.StoC.CraftReport), 460);
        knownTypes.Add(typeof(game.net.data.StoC.CraftReports), 461);
        knownTypes.Add(typeof(game.net.data.StoC.CraftPlayer), 462);
        knownTypes.Add(typeof(game.net.data.StoC.CraftPlayers), 463);
        knownTypes.Add(typeof(game.net.data.StoC.CraftTurn), 464);
        knownTypes.Add(typeof(game.net.data.StoC.CraftTurns), 465);
        knownTypes.Add(typeof(game.net.data.StoC.CraftSupport), 466);
        knownTypes.Add(typeof(game.net.data.StoC.CraftSupports), 467);
        // Nation, NationServer and NationServers are three distinct types with three distinct
        // numbers, 468 to 470. Looking up one of them never returns another's value, so each must
        // be listed on its own, as every singular and plural pair in this block is.
        knownTypes.Add(typeof(game.net.data.StoC.Nation), 468);
        knownTypes.Add(typeof(game.net.data.StoC.NationServer), 469);
        knownTypes.Add(typeof(game.net.data.StoC.NationServers), 470);
        knownTypes.Add(typeof(game.net.data.StoC.NationPlayer), 471);
        knownTypes.Add(typeof(game.net.data.StoC.NationPlayers), 472);
        knownTypes.Add(typeof(game.net.data.StoC.NationCity), 473);
        knownTypes.Add(typeof(game.net.data.StoC.NationCitys), 474);
        knownTypes.Add(typeof(game.net.data.StoC.NationReport), 475);
        knownTypes.Add(typeof(game.net.data.StoC.NationReports), 476);
        knownTypes.Add(typeof(game.net.data.StoC.NationCard), 477);
        knownTypes.Add(typeof(game.net.data.StoC.NationCards), 478);
        knownTypes.Add(typeof(game.net.data.StoC.NationSummon), 479);
        knownTypes.Add(typeof(game.net.data.StoC.NationSummons), 480);
        knownTypes.Add(typeof(game.net.data.StoC.NationPhantom), 481);
        knownTypes.Add(typeof(game.net.data.StoC.NationPhantoms), 482);
        // NationEvent1Param and NationEvent3Param get 483 and 484. They are separate keys from
        // NationEvent at 485, despite the shared name prefix.
        knownTypes.Add(typeof(game.net.data.StoC.NationEvent1Param), 483);
        knownTypes.Add(typeof(game.net.data.StoC.NationEvent3Param), 484);
        knownTypes.Add(typeof(game.net.data.StoC.NationEvent), 485);
        knownTypes.Add(typeof(game.net.data.StoC.NationEventSpecial), 486);
        knownTypes.Add(typeof(game.net.data.StoC.NationMe), 487);
        knownTypes.Add(typeof(game.net.data.StoC.NationCommand), 488);
        knownTypes.Add(typeof(game.net.data.StoC.NationDeal), 489);
        knownTypes.Add(typeof(game.net.data.StoC.NationSummary), 490);
        knownTypes.Add(typeof(game.net.data.StoC.NationSummarys), 491);
        // TeamFight at 492 starts the TeamFight types, which run through TeamFightSummarys at 502.
        // They follow the same one-type-one-number rule as the Nation block above.
        knownTypes.Add(typeof(game.net.data.StoC.TeamFight), 492);
        knownTypes.Add(typeof(game.net.data.StoC.TeamFightPlayer), 493);
        knownTypes.Add(typeof(game.net.data.StoC.TeamFightPlayers), 494);
        knownTypes.Add(typeof(game.net.data.StoC.TeamFightCity), 495);
        knownTypes.Add(typeof(game.net.data.StoC.TeamFightCitys), 496);
        knownTypes.Add(typeof(game.net.data.StoC.TeamFightReport), 497);
        knownTypes.Add(typeof(game.net.data.StoC.TeamFightReports), 498);
        knownTypes.Add(typeof(game.net.data.StoC.TeamFightMe), 499);
        knownTypes.Add(typeof(game.net.data.StoC.TeamFightCommand), 500);
        knownTypes.Add(typeof(game.net.data.StoC.TeamFightDeal), 501);
        knownTypes.Add(typeof(game.net.data.StoC.TeamFightSummarys), 502);
        // GeneralParam at 503 and the four Battle types after it, up to BattleLegion at 507, close
        // the StoC block before the one entry from another namespace.
        knownTypes.Add(typeof(game.net.data.StoC.GeneralParam), 503);
        knownTypes.Add(typeof(game.net.data.StoC.BattleSkill), 504);
        knownTypes.Add(typeof(game.net.data.StoC.BattleGeneral), 505);
        knownTypes.Add(typeof(game.net.data.StoC.BattleSpirit), 506);
        knownTypes.Add(typeof(game.net.data.StoC.BattleLegion), 507);
        // backend.CenterTeamFight is the only type here outside the game.net.data namespaces and
        // gets 508. Since keys are compared as System.Type objects, the namespace matters only in
        // that it makes this a distinct type.
        knownTypes.Add(typeof(backend.CenterTeamFight), 508);
        // From here on, every entry is a nested type. CSGeneralBookBattle_0x384.SpotGen gets 509,
        // separate from its declaring type CSGeneralBookBattle_0x384 at 134. Registering an outer
        // type adds nothing for the types declared inside it.
        knownTypes.Add(typeof(game.net.data.CtoS.CSGeneralBookBattle_0x384.SpotGen), 509);
        knownTypes.Add(typeof(game.net.data.CtoS.CSEquipmentRuneFuse_0x38B.Rune), 510);
        knownTypes.Add(typeof(game.net.data.CtoS.CSPresetDuel_0x2A8.FormGen), 511);
        knownTypes.Add(typeof(game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1.Treasure), 512);
        // CSGeneralStarBattle_0x70B.SpotGen shares the simple name SpotGen with the entry at 509,
        // but it is declared in a different class. It is a different System.Type, so both fit in
        // the dictionary, with 513 and 509, without a duplicate-key exception.
        knownTypes.Add(typeof(game.net.data.CtoS.CSGeneralStarBattle_0x70B.SpotGen), 513);
        // BattleReport.ArmyInfo gets 514, while its declaring type BattleReport was registered
        // much earlier at 455. The nested types are grouped by depth: the nine one-level nested
        // types take 509 to 517, ahead of the deeper ones.
        knownTypes.Add(typeof(game.net.data.StoC.BattleReport.ArmyInfo), 514);
        knownTypes.Add(typeof(game.net.data.StoC.BattleReport.ResultStatus), 515);
        knownTypes.Add(typeof(game.net.data.StoC.BattleReport.GameTurn), 516);
        knownTypes.Add(typeof(game.net.data.StoC.BattleReport.BattleType), 517);
        // Two-level nested types come next. ArmyInfo.LegionInfo, SpiritBeastInfo, CardInfo and
        // GameTurn.Action take 518 to 521, each registered independently of the ArmyInfo and
        // GameTurn entries above.
        knownTypes.Add(typeof(game.net.data.StoC.BattleReport.ArmyInfo.LegionInfo), 518);
        knownTypes.Add(typeof(game.net.data.StoC.BattleReport.ArmyInfo.SpiritBeastInfo), 519);
        knownTypes.Add(typeof(game.net.data.StoC.BattleReport.ArmyInfo.CardInfo), 520);
        knownTypes.Add(typeof(game.net.data.StoC.BattleReport.GameTurn.Action), 521);
        // Three-level nested types take the last four numbers: LegionInfo.InternalParam gets 522,
        // and the three types declared inside GameTurn.Action get 523 to 525.
        knownTypes.Add(typeof(game.net.data.StoC.BattleReport.ArmyInfo.LegionInfo.InternalParam), 522);
        knownTypes.Add(typeof(game.net.data.StoC.BattleReport.GameTurn.Action.ActionType), 523);
        knownTypes.Add(typeof(game.net.data.StoC.BattleReport.GameTurn.Action.LegionSide), 524);
        // The final entry gets 525, making 526 entries in all, which matches the capacity given
        // when the dictionary was created. A new type appended after this line would get 526, and
        // the capacity should then become 527 so that the table is still filled without growing.
        knownTypes.Add(typeof(game.net.data.StoC.BattleReport.GameTurn.Action.BuffOperationType), 525);
    }
}
