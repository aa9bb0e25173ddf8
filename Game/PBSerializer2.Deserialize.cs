/*
 * Deserializes protocol-buffer data for one message type chosen by an integer key, acting as the
 * per-type dispatch of a protobuf-net TypeModel. The override matches the key against fixed case
 * labels from 0 to 525. For most keys it casts the incoming object to the class that label names
 * and passes it, with the ProtoReader, to the Read overload for that static type, returning the
 * result as object. Keys 0–448 name classes in game.net.data.CtoS, 449–454 in GtoC, 455–507 in
 * StoC, 508 a backend class, and 509–525 nested types plus five separately named methods that take
 * the object uncast. A key that matches no label returns null and leaves the reader untouched.
 */
using System;
using System.Text;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class PBSerializer2 : TypeModel {
    /// <summary>
    /// Takes a type key, an object and the reader, and returns what the selected Read overload or
    /// numbered method produces. In protobuf-net, value carries an existing instance when data is
    /// to be merged into one, and null otherwise; this method forwards it without inspecting it.
    /// Nothing here reads from source directly, because all stream consumption happens inside the
    /// callee, so on return the reader sits wherever that callee left it. The method is protected
    /// in a sealed class, so only this class or the TypeModel base can call it.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
      
        // The switch is the whole body, with no range check or lookup table before it, so the case
        // labels alone decide which keys are valid. In this listing the labels run from 0 to 525
        // in ascending order with no gaps, although C# does not require that; it does reject any
        // number used twice. The key-to-type pairing exists only as these literal numbers, so
        // moving a class to another label changes which type a caller passing that number gets
        // back.
        switch(key)
        {
           // Worked path for key 0: the switch lands here and value is cast to
           // game.net.data.CtoS.CSUserLogout_0xFFFF. Because the cast fixes the argument's static
           // type, the compiler binds the call to the Read overload whose first parameter accepts
           // that class. That overload receives the cast value and the reader, and its return goes
           // straight back to the caller typed as object.
           case 0:
             // The return ends the case. C# forbids falling through from one non-empty case into
             // the next, so every label here exits with its own return and no two keys share a
             // body.
             return Read((game.net.data.CtoS.CSUserLogout_0xFFFF)value, source);
           case 1:
             return Read((game.net.data.CtoS.CSGateDisconnect_0xFFEE)value, source);
           // With key 2 and a null value, as when there is no existing instance, a cast to a class
           // type such as CSPing_0x00 yields a null reference without throwing, so the call still
           // goes ahead. What happens to a null instance at that point is decided by the Read
           // overload, not by this dispatcher.
           case 2:
             return Read((game.net.data.CtoS.CSPing_0x00)value, source);
           case 3:
             return Read((game.net.data.CtoS.CSPlayerInfo_0x10)value, source);
           case 4:
             return Read((game.net.data.CtoS.CSCooldownClear_0x20)value, source);
           case 5:
             return Read((game.net.data.CtoS.CSBattleView_0x21)value, source);
           case 6:
             return Read((game.net.data.CtoS.CSConsumeTip_0x22)value, source);
           case 7:
             return Read((game.net.data.CtoS.CSPlayerRefresh_0x23)value, source);
           case 8:
             return Read((game.net.data.CtoS.CSPlayerRefreshFiveClock_0x24)value, source);
           // Suppose the value handed in is a non-null object of an unrelated class, for example a
           // CSPing_0x00 arriving with key 9. The cast to CSPlayerClientVersion_0x25 then throws
           // InvalidCastException before Read is reached and before anything is taken from source.
           // Callers must therefore pair each key with an instance of the class named at its
           // label, or of a class derived from it.
           case 9:
             return Read((game.net.data.CtoS.CSPlayerClientVersion_0x25)value, source);
           case 10:
             return Read((game.net.data.CtoS.CSPlayerRefreshDemon_0x26)value, source);
           case 11:
             return Read((game.net.data.CtoS.CSStaminaBuy_0x30)value, source);
           case 12:
             return Read((game.net.data.CtoS.CSNewbieGift_0x32)value, source);
           case 13:
             return Read((game.net.data.CtoS.CSFavoriteAdd_0x33)value, source);
           case 14:
             return Read((game.net.data.CtoS.CSLoginMessageFinish_0x34)value, source);
           case 15:
             return Read((game.net.data.CtoS.CSAnecdoteHeroBuy_0x35)value, source);
           // The keys are plain consecutive indexes and are not computed from anything in the type
           // names. Key 16 here names a class ending in 0x301, while key 15 above ends in 0x35 and
           // key 156 further down ends in 0x104. Turning a key back into a type means finding its
           // label in this switch, not reading it off the name.
           case 16:
             return Read((game.net.data.CtoS.CSGeneralChangeInSquad_0x301)value, source);
           case 17:
             return Read((game.net.data.CtoS.CSGeneralSetItem_0x302)value, source);
           case 18:
             return Read((game.net.data.CtoS.CSGeneralAutoEquip_0x303)value, source);
           case 19:
             return Read((game.net.data.CtoS.CSGeneralBuyGeneralSlot_0x304)value, source);
           case 20:
             return Read((game.net.data.CtoS.CSGeneralRefreshPatrol_0x305)value, source);
           case 21:
             return Read((game.net.data.CtoS.CSGeneralRefreshOnePatrol_0x306)value, source);
           case 22:
             return Read((game.net.data.CtoS.CSGeneralPatrolBuySlot_0x307)value, source);
           case 23:
             return Read((game.net.data.CtoS.CSGeneralPatrolOneCD_0x308)value, source);
           case 24:
             // Any exception thrown by the Read overload is not caught in this method, so it
             // propagates unchanged to whoever started the deserialization. The same holds for
             // every other case in the switch, since none of them is wrapped in a try block.
             return Read((game.net.data.CtoS.CSGeneralDoPatrol_0x309)value, source);
           case 25:
             return Read((game.net.data.CtoS.CSGeneralMainChangeSkill_0x310)value, source);
           case 26:
             return Read((game.net.data.CtoS.CSGeneralMainChangeArmy_0x311)value, source);
           case 27:
             return Read((game.net.data.CtoS.CSGeneralAutoPatrol_0x312)value, source);
           case 28:
             return Read((game.net.data.CtoS.CSCityRefresh_0x313)value, source);
           // Each case body is a single call, so adding a message class means choosing an unused
           // number, adding a label that casts to the class and making sure some Read overload
           // accepts it. If no overload fits the cast type, the call fails to compile. If the only
           // overload that fits takes a base class, the call binds to that one instead.
           case 29:
             return Read((game.net.data.CtoS.CSCityHavest_0x314)value, source);
           case 30:
             return Read((game.net.data.CtoS.CSExchangeDo_0x315)value, source);
           case 31:
             return Read((game.net.data.CtoS.CSExchangeSet_0x316)value, source);
           case 32:
             return Read((game.net.data.CtoS.CSOnlineGet_0x317)value, source);
           case 33:
             return Read((game.net.data.CtoS.CSExchangeAuto_0x318)value, source);
           case 34:
             return Read((game.net.data.CtoS.CSArtifactBuy_0x319)value, source);
           case 35:
             return Read((game.net.data.CtoS.CSArtifactEquip_0x31A)value, source);
           case 36:
             return Read((game.net.data.CtoS.CSArtifactUpgrade_0x31B)value, source);
           case 37:
             return Read((game.net.data.CtoS.CSArtifactInherit_0x31C)value, source);
           case 38:
             return Read((game.net.data.CtoS.CSArtifactUnequip_0x31D)value, source);
           case 39:
             return Read((game.net.data.CtoS.CSBuddyLoad_0x31E)value, source);
           case 40:
             return Read((game.net.data.CtoS.CSBuddyLoadFensi_0x31F)value, source);
           case 41:
             return Read((game.net.data.CtoS.CSBuddyAddBuddy_0x320)value, source);
           case 42:
             return Read((game.net.data.CtoS.CSBuddyDelBuddy_0x321)value, source);
           case 43:
             return Read((game.net.data.CtoS.CSBuddyAddBlacklist_0x322)value, source);
           case 44:
             return Read((game.net.data.CtoS.CSBuddyDelBlacklist_0x323)value, source);
           case 45:
             return Read((game.net.data.CtoS.CSBuddyLoadContact_0x324)value, source);
           case 46:
             return Read((game.net.data.CtoS.CSBuddyLoadBlack_0x325)value, source);
           case 47:
             return Read((game.net.data.CtoS.CSBuddyLoadEvent_0x326)value, source);
           case 48:
             return Read((game.net.data.CtoS.CSBuddyFlowerInfo_0x328)value, source);
           case 49:
             return Read((game.net.data.CtoS.CSBuddySendFlower_0x329)value, source);
           // Removing a label does not shift the others, because each number is written out
           // literally. Deleting case 50, for instance, would leave keys 51 and above mapped as
           // before, and key 50 would fall to the default branch, which returns null instead of
           // reading anything.
           case 50:
             return Read((game.net.data.CtoS.CSNewbieQuestFinish_0x32A)value, source);
           case 51:
             return Read((game.net.data.CtoS.CSNewbieQuestAward_0x32B)value, source);
           case 52:
             return Read((game.net.data.CtoS.CSArtifactDowngrade_0x32C)value, source);
           case 53:
             return Read((game.net.data.CtoS.CSArtifactOpen_0x32D)value, source);
           case 54:
             return Read((game.net.data.CtoS.CSDayAwardsGet_0x32E)value, source);
           case 55:
             return Read((game.net.data.CtoS.CSLevelAwardGet_0x32F)value, source);
           case 56:
             return Read((game.net.data.CtoS.CSTrialLoadAll_0x330)value, source);
           case 57:
             return Read((game.net.data.CtoS.CSTrialLoadCampaign_0x331)value, source);
           case 58:
             return Read((game.net.data.CtoS.CSReputationUp_0x332)value, source);
           case 59:
             return Read((game.net.data.CtoS.CSReputationSalary_0x333)value, source);
           case 60:
             return Read((game.net.data.CtoS.CSTrialBattle_0x334)value, source);
           case 61:
             return Read((game.net.data.CtoS.CSTrialChest_0x335)value, source);
           case 62:
             return Read((game.net.data.CtoS.CSTrialBossBattle_0x336)value, source);
           case 63:
             return Read((game.net.data.CtoS.CSTrialRapid_0x337)value, source);
           case 64:
             return Read((game.net.data.CtoS.CSPremiumGen_0x338)value, source);
           case 65:
             return Read((game.net.data.CtoS.CSEnchantDigSliver_0x339)value, source);
           case 66:
             return Read((game.net.data.CtoS.CSEnchantDigGoldMany_0x33A)value, source);
           case 67:
             return Read((game.net.data.CtoS.CSEnchantDragonProtect_0x33B)value, source);
           case 68:
             return Read((game.net.data.CtoS.CSEnchantDigGoldNew_0x33C)value, source);
           case 69:
             return Read((game.net.data.CtoS.CSEnchantDigGold_0x340)value, source);
           case 70:
             return Read((game.net.data.CtoS.CSGraveLoadCampaign_0x341)value, source);
           case 71:
             return Read((game.net.data.CtoS.CSGraveBattle_0x342)value, source);
           case 72:
             return Read((game.net.data.CtoS.CSGraveLoad_0x343)value, source);
           case 73:
             return Read((game.net.data.CtoS.CSGraveBuyTimes_0x344)value, source);
           // The order of the labels has no effect on the result, because a C# switch selects a
           // case by the key's value. The listing could be rearranged without changing which Read
           // is called for a given key; only the number written on each label matters.
           case 74:
             return Read((game.net.data.CtoS.CSGraveAuto_0x345)value, source);
           case 75:
             return Read((game.net.data.CtoS.CSEquipSellEquip_0x346)value, source);
           case 76:
             return Read((game.net.data.CtoS.CSEquipSellArtifact_0x347)value, source);
           case 77:
             return Read((game.net.data.CtoS.CSGetAllBonus_0x348)value, source);
           case 78:
             return Read((game.net.data.CtoS.CSGetVipArtifact_0x349)value, source);
           case 79:
             return Read((game.net.data.CtoS.CSGetSpiritAward_0x34A)value, source);
           case 80:
             return Read((game.net.data.CtoS.CSWeekendLottery_0x34B)value, source);
           case 81:
             return Read((game.net.data.CtoS.CSGoldLottery_0x34C)value, source);
           case 82:
             return Read((game.net.data.CtoS.CSGraveSurrender_0x34D)value, source);
           case 83:
             return Read((game.net.data.CtoS.CSGraveOpenChest_0x34E)value, source);
           case 84:
             return Read((game.net.data.CtoS.CSGraveRefreshChest_0x34F)value, source);
           case 85:
             return Read((game.net.data.CtoS.CSGraveDisenchant_0x350)value, source);
           case 86:
             return Read((game.net.data.CtoS.CSGraveLootAll_0x351)value, source);
           case 87:
             return Read((game.net.data.CtoS.CSPremuimGetGold_0x352)value, source);
           case 88:
             return Read((game.net.data.CtoS.CSBuddyAddSpecial_0x353)value, source);
           case 89:
             return Read((game.net.data.CtoS.CSBuddyRemoveSpecial_0x354)value, source);
           case 90:
             return Read((game.net.data.CtoS.CSVipGetReward_0x356)value, source);
           case 91:
             return Read((game.net.data.CtoS.CSAnecdoteGetReward_0x357)value, source);
           case 92:
             return Read((game.net.data.CtoS.CSEquipAutoChoose_0x358)value, source);
           case 93:
             return Read((game.net.data.CtoS.CSBuddyClickFlower_0x359)value, source);
           case 94:
             return Read((game.net.data.CtoS.CSBuddyIgnoreAll_0x35A)value, source);
           case 95:
             return Read((game.net.data.CtoS.CSGraveSuperChest_0x35B)value, source);
           case 96:
             return Read((game.net.data.CtoS.CSPracticeExchange_0x35C)value, source);
           case 97:
             return Read((game.net.data.CtoS.CSPracticeExchangeGold_0x35D)value, source);
           case 98:
             return Read((game.net.data.CtoS.CSArmyStarUp_0x35E)value, source);
           case 99:
             return Read((game.net.data.CtoS.CSEquipAutoArtifact_0x35F)value, source);
           case 100:
             return Read((game.net.data.CtoS.CSFestivalRewardLoad_0x361)value, source);
           case 101:
             return Read((game.net.data.CtoS.CSFestivalRewardGet_0x362)value, source);
           case 102:
             return Read((game.net.data.CtoS.CSDivineGeneralExchange_0x364)value, source);
           case 103:
             return Read((game.net.data.CtoS.CSMingyueQuest_0x365)value, source);
           case 104:
             return Read((game.net.data.CtoS.CSDivineGeneralStarUp_0x366)value, source);
           case 105:
             return Read((game.net.data.CtoS.CSMingyueQuestGold_0x367)value, source);
           case 106:
             return Read((game.net.data.CtoS.CSSealMonsterBattle_0x368)value, source);
           case 107:
             return Read((game.net.data.CtoS.CSSealMonsterRefresh_0x369)value, source);
           // ConvoySpot lacks the CS prefix and numeric ending that neighbouring CtoS names carry,
           // but it is dispatched the same way: the key picks the class, the cast fixes the
           // overload and Read does the work. Labels in this switch are not tied to any naming
           // pattern, so a class of any name can sit at any number.
           case 108:
             return Read((game.net.data.CtoS.ConvoySpot)value, source);
           case 109:
             return Read((game.net.data.CtoS.CSConvoyFormationSet_0x36A)value, source);
           case 110:
             return Read((game.net.data.CtoS.CSConvoyStart_0x36B)value, source);
           case 111:
             return Read((game.net.data.CtoS.CSConvoyRefresh_0x36C)value, source);
           case 112:
             return Read((game.net.data.CtoS.CSConvoyReward_0x36D)value, source);
           case 113:
             return Read((game.net.data.CtoS.CSConvoyRob_0x36E)value, source);
           case 114:
             return Read((game.net.data.CtoS.CSConvoyEnd_0x36F)value, source);
           case 115:
             return Read((game.net.data.CtoS.CSSealMonsterKillall_0x370)value, source);
           case 116:
             return Read((game.net.data.CtoS.CSConvoyBuyRob_0x372)value, source);
           case 117:
             return Read((game.net.data.CtoS.CSConvoyRefreshNPC_0x373)value, source);
           case 118:
             return Read((game.net.data.CtoS.CSConvoyBuyTopNPC_0x374)value, source);
           case 119:
             return Read((game.net.data.CtoS.CSConvoyDelReport_0x375)value, source);
           case 120:
             return Read((game.net.data.CtoS.CSZhaoyunQuest_0x376)value, source);
           case 121:
             return Read((game.net.data.CtoS.CSZhaoyunQuestGold_0x377)value, source);
           case 122:
             return Read((game.net.data.CtoS.CSConvoySetAuto_0x378)value, source);
           case 123:
             return Read((game.net.data.CtoS.CSNationFameLotteryStart_0x379)value, source);
           case 124:
             return Read((game.net.data.CtoS.CSNationFameLotteryDraw_0x37A)value, source);
           case 125:
             return Read((game.net.data.CtoS.CSPuzzleDraw_0x37B)value, source);
           case 126:
             return Read((game.net.data.CtoS.CSHeroTokenBuy_0x37C)value, source);
           case 127:
             return Read((game.net.data.CtoS.CSPuzzleDrawGold_0x37D)value, source);
           case 128:
             return Read((game.net.data.CtoS.CSPuzzleGet_0x37E)value, source);
           case 129:
             return Read((game.net.data.CtoS.CSPuzzleDrawGoldAll_0x37F)value, source);
           case 130:
             return Read((game.net.data.CtoS.CSEquipmentForge_0x380)value, source);
           case 131:
             return Read((game.net.data.CtoS.CSEquipmentForgeCommit_0x381)value, source);
           case 132:
             return Read((game.net.data.CtoS.CSEquipmentUpgrade_0x382)value, source);
           case 133:
             return Read((game.net.data.CtoS.CSEquipmentForgeExchange_0x383)value, source);
           case 134:
             return Read((game.net.data.CtoS.CSGeneralBookBattle_0x384)value, source);
           case 135:
             return Read((game.net.data.CtoS.CSEquipmentBatchForge_0x385)value, source);
           case 136:
             return Read((game.net.data.CtoS.CSEquipmentBatchForgeOpen_0x386)value, source);
           case 137:
             return Read((game.net.data.CtoS.CSEquipmentBatchForgeChoose_0x387)value, source);
           case 138:
             return Read((game.net.data.CtoS.CSEquipmentRunePlugin_0x388)value, source);
           case 139:
             return Read((game.net.data.CtoS.CSEquipmentRunePullout_0x389)value, source);
           case 140:
             return Read((game.net.data.CtoS.CSEquipmentRuneOpenSlot_0x38A)value, source);
           case 141:
             return Read((game.net.data.CtoS.CSEquipmentRuneFuse_0x38B)value, source);
           case 142:
             return Read((game.net.data.CtoS.CSEquipmentRuneRapidUp_0x38C)value, source);
           // Classes with Debug in their names get no special handling in this method. That covers
           // this label and keys 150, 268–274, 380, 381, 398, 403, 415, 417, 419 and 438–442. No
           // condition guards these labels, so a matching key deserializes them exactly like the
           // rest.
           case 143:
             return Read((game.net.data.CtoS.CSDebugAddRune_0x38D)value, source);
           case 144:
             return Read((game.net.data.CtoS.CSTalentBuyTimes_0x38E)value, source);
           case 145:
             return Read((game.net.data.CtoS.CSPremiumTrialAward_0x38F)value, source);
           case 146:
             return Read((game.net.data.CtoS.CSPremuimPurpleGenFree_0x390)value, source);
           case 147:
             return Read((game.net.data.CtoS.CSWeekendLotteryOnline_0x391)value, source);
           case 148:
             return Read((game.net.data.CtoS.CSPremiumSevenDaysAward_0x393)value, source);
           case 149:
             return Read((game.net.data.CtoS.CSAllBonusGetNew_0x394)value, source);
           case 150:
             return Read((game.net.data.CtoS.CSDebugResendSevenDaysAward_0x395)value, source);
           case 151:
             return Read((game.net.data.CtoS.CSGroupOnRefresh_0x396)value, source);
           case 152:
             return Read((game.net.data.CtoS.CSGroupOnGetAward_0x397)value, source);
           case 153:
             return Read((game.net.data.CtoS.CSEarthPavilionEnter_0x399)value, source);
           case 154:
             return Read((game.net.data.CtoS.CSEarthPavilionBattle_0x39A)value, source);
           case 155:
             return Read((game.net.data.CtoS.CSEarthPavilionRevive_0x39B)value, source);
           case 156:
             return Read((game.net.data.CtoS.CSFormationScoutPlayer_0x104)value, source);
           case 157:
             return Read((game.net.data.CtoS.CSQuestFinish_0x108)value, source);
           case 158:
             return Read((game.net.data.CtoS.CSActivityLottery_0x10a)value, source);
           case 159:
             return Read((game.net.data.CtoS.CSTutorialFinish_0x111)value, source);
           case 160:
             return Read((game.net.data.CtoS.CSActivityVipFinish_0x112)value, source);
           case 161:
             return Read((game.net.data.CtoS.CSGuildList_0x113)value, source);
           case 162:
             return Read((game.net.data.CtoS.CSGuildCreate_0x11a)value, source);
           case 163:
             return Read((game.net.data.CtoS.CSGuildQuit_0x11c)value, source);
           case 164:
             return Read((game.net.data.CtoS.CSGuildChangeMaster_0x11d)value, source);
           case 165:
             return Read((game.net.data.CtoS.CSGuildApply_0x120)value, source);
           case 166:
             return Read((game.net.data.CtoS.CSGuildFastJoin_0x121)value, source);
           case 167:
             return Read((game.net.data.CtoS.CSGuildCancelJoint_0x122)value, source);
           case 168:
             return Read((game.net.data.CtoS.CSGuildSetRequirement_0x124)value, source);
           case 169:
             return Read((game.net.data.CtoS.CSRankList_0x125)value, source);
           case 170:
             return Read((game.net.data.CtoS.CSGuildRequestAccept_0x128)value, source);
           case 171:
             return Read((game.net.data.CtoS.CSGuildRequestRefuse_0x129)value, source);
           case 172:
             return Read((game.net.data.CtoS.CSFormationUpdate_0x12a)value, source);
           case 173:
             return Read((game.net.data.CtoS.CSGuildDescEdit_0x12b)value, source);
           case 174:
             return Read((game.net.data.CtoS.CSGuildAnnouncementEdit_0x12c)value, source);
           case 175:
             return Read((game.net.data.CtoS.CSGuildDonate_0x12d)value, source);
           case 176:
             return Read((game.net.data.CtoS.CSGuildLottery_0x12e)value, source);
           case 177:
             return Read((game.net.data.CtoS.CSRecruitSoul_0x131)value, source);
           case 178:
             return Read((game.net.data.CtoS.CSGuildPromote_0x132)value, source);
           case 179:
             return Read((game.net.data.CtoS.CSGuildDownGrade_0x133)value, source);
           case 180:
             return Read((game.net.data.CtoS.CSGuildKick_0x134)value, source);
           case 181:
             return Read((game.net.data.CtoS.CSTreeJoin_0x136)value, source);
           case 182:
             return Read((game.net.data.CtoS.CSQuizInfo_0x137)value, source);
           case 183:
             return Read((game.net.data.CtoS.CSStartQuiz_0x138)value, source);
           case 184:
             return Read((game.net.data.CtoS.CSAnswerQuiz_0x139)value, source);
           case 185:
             return Read((game.net.data.CtoS.CSChangeQuiz_0x13a)value, source);
           case 186:
             return Read((game.net.data.CtoS.CSQuizTimeout_0x13b)value, source);
           case 187:
             return Read((game.net.data.CtoS.CSQuizBack_0x13c)value, source);
           case 188:
             return Read((game.net.data.CtoS.CSQuizGetBonus_0x13d)value, source);
           case 189:
             return Read((game.net.data.CtoS.CSBrawlInit_0x13f)value, source);
           case 190:
             return Read((game.net.data.CtoS.CSBrawlJoin_0x141)value, source);
           case 191:
             return Read((game.net.data.CtoS.CSBrawlRefresh_0x143)value, source);
           case 192:
             return Read((game.net.data.CtoS.CSBrawlLeave_0x144)value, source);
           case 193:
             return Read((game.net.data.CtoS.CSBrawlCheckLegion_0x146)value, source);
           case 194:
             return Read((game.net.data.CtoS.CSBrawlReform_0x149)value, source);
           case 195:
             return Read((game.net.data.CtoS.CSBrawlHeatening_0x14a)value, source);
           case 196:
             return Read((game.net.data.CtoS.CSBrawlSpecial_0x14c)value, source);
           case 197:
             return Read((game.net.data.CtoS.CSBrawlState_0x14d)value, source);
           case 198:
             return Read((game.net.data.CtoS.CSEvent_0x14e)value, source);
           case 199:
             return Read((game.net.data.CtoS.CSAuto_0x14f)value, source);
           // Each cast names its class by the full namespace path, so renaming or moving one of
           // these classes means editing its label's cast here as well. The number on the label
           // does not need to change when that happens, so the key stays as it was.
           case 200:
             return Read((game.net.data.CtoS.CSEventMiss_0x150)value, source);
           case 201:
             return Read((game.net.data.CtoS.CSEventGetMiss_0x151)value, source);
           case 202:
             return Read((game.net.data.CtoS.CSCustomMainChar_0x152)value, source);
           case 203:
             return Read((game.net.data.CtoS.CSQuizBonusRate_0x153)value, source);
           case 204:
             return Read((game.net.data.CtoS.CSQuizRankup_0x154)value, source);
           case 205:
             return Read((game.net.data.CtoS.CSQuizFilter_0x155)value, source);
           case 206:
             return Read((game.net.data.CtoS.CSOldgen_0x156)value, source);
           case 207:
             return Read((game.net.data.CtoS.CSTreeSummon_0x158)value, source);
           case 208:
             return Read((game.net.data.CtoS.CSInspect_0x159)value, source);
           case 209:
             return Read((game.net.data.CtoS.CSInspectGenInfo_0x15a)value, source);
           case 210:
             return Read((game.net.data.CtoS.CSMeditationEnd_0x15b)value, source);
           case 211:
             return Read((game.net.data.CtoS.CSMeditationStart_0x15c)value, source);
           case 212:
             return Read((game.net.data.CtoS.CSGuildRecruitRefuseAll_0x15d)value, source);
           case 213:
             return Read((game.net.data.CtoS.CSGuildDisband_0x15f)value, source);
           case 214:
             return Read((game.net.data.CtoS.CSGuildSetting_0x160)value, source);
           case 215:
             return Read((game.net.data.CtoS.CSShopBuy_0x161)value, source);
           case 216:
             return Read((game.net.data.CtoS.CSActivityReward_0x164)value, source);
           case 217:
             return Read((game.net.data.CtoS.CSQuizAssist_0x165)value, source);
           case 218:
             return Read((game.net.data.CtoS.CSQuizAssistCheck_0x166)value, source);
           case 219:
             return Read((game.net.data.CtoS.CSGuildTreeNotice_0x167)value, source);
           case 220:
             return Read((game.net.data.CtoS.CSSealDevilGroupList_0x168)value, source);
           case 221:
             return Read((game.net.data.CtoS.CSSealDevilLeaveGroupUI_0x16a)value, source);
           case 222:
             return Read((game.net.data.CtoS.CSSealDevilCreateGroup_0x16c)value, source);
           case 223:
             return Read((game.net.data.CtoS.CSSealDevilJoin_0x16e)value, source);
           case 224:
             return Read((game.net.data.CtoS.CSSealDevilLeave_0x16f)value, source);
           case 225:
             return Read((game.net.data.CtoS.CSSealDevilSetGen_0x171)value, source);
           case 226:
             return Read((game.net.data.CtoS.CSSealDevilFight_0x172)value, source);
           case 227:
             return Read((game.net.data.CtoS.CSSealDevilShowReward_0x174)value, source);
           case 228:
             return Read((game.net.data.CtoS.CSSealDevilInvite_0x175)value, source);
           case 229:
             return Read((game.net.data.CtoS.CSGetVipReward_0x176)value, source);
           case 230:
             return Read((game.net.data.CtoS.CSBuySilver_0x177)value, source);
           case 231:
             return Read((game.net.data.CtoS.CSBuyBackGet_0x178)value, source);
           case 232:
             return Read((game.net.data.CtoS.CSBuyBackBuy_0x179)value, source);
           case 233:
             return Read((game.net.data.CtoS.CSGuildTreeOpenUI_0x17a)value, source);
           case 234:
             return Read((game.net.data.CtoS.CSGuildTreeLeaveUI_0x17b)value, source);
           case 235:
             return Read((game.net.data.CtoS.CSSealDevilSetReady_0x17c)value, source);
           case 236:
             return Read((game.net.data.CtoS.CSGeneralQuestFinish_0x17f)value, source);
           case 237:
             return Read((game.net.data.CtoS.CSQuizInstant_0x180)value, source);
           case 238:
             return Read((game.net.data.CtoS.CSBrawlCheckUI_0x183)value, source);
           case 239:
             return Read((game.net.data.CtoS.CSBattleValueCompare_0x184)value, source);
           case 240:
             return Read((game.net.data.CtoS.CSRemoveAllEquip_0x185)value, source);
           case 241:
             return Read((game.net.data.CtoS.CSAutoEquipGeneral_0x186)value, source);
           case 242:
             return Read((game.net.data.CtoS.CSSpiritFruit_0x187)value, source);
           case 243:
             return Read((game.net.data.CtoS.CSSpiritSetSkill_0x189)value, source);
           case 244:
             return Read((game.net.data.CtoS.CSSpiritGoldFruit_0x18a)value, source);
           case 245:
             return Read((game.net.data.CtoS.CSSpiritBuySkill_0x18b)value, source);
           case 246:
             return Read((game.net.data.CtoS.CSUploadLog_0x1e0)value, source);
           case 247:
             return Read((game.net.data.CtoS.CSCampaignEnter_0x401)value, source);
           case 248:
             return Read((game.net.data.CtoS.CSCampaignBattle_0x402)value, source);
           case 249:
             return Read((game.net.data.CtoS.CSCampaignReset_0x403)value, source);
           case 250:
             return Read((game.net.data.CtoS.CSCampaignRefresh_0x404)value, source);
           case 251:
             return Read((game.net.data.CtoS.CSCampaignReport_0x405)value, source);
           case 252:
             return Read((game.net.data.CtoS.CSCampaignTroopClick_0x406)value, source);
           case 253:
             return Read((game.net.data.CtoS.CSBattleSurrender_0x407)value, source);
           case 254:
             return Read((game.net.data.CtoS.CSBattleEnd_0x408)value, source);
           case 255:
             return Read((game.net.data.CtoS.CSCampaignNew_0x409)value, source);
           case 256:
             return Read((game.net.data.CtoS.CSAnecdoteRecords_0x40A)value, source);
           case 257:
             return Read((game.net.data.CtoS.CSFairyChest_0x40B)value, source);
           case 258:
             return Read((game.net.data.CtoS.CSScenarioEnd_0x410)value, source);
           case 259:
             return Read((game.net.data.CtoS.CSCampaignAutoEnter_0x420)value, source);
           case 260:
             return Read((game.net.data.CtoS.CSCampaignAutoStart_0x421)value, source);
           case 261:
             return Read((game.net.data.CtoS.CSCampaignAutoStop_0x422)value, source);
           case 262:
             return Read((game.net.data.CtoS.CSCampaignAutoFinish_0x423)value, source);
           case 263:
             return Read((game.net.data.CtoS.CSCampaignAutoRefresh_0x424)value, source);
           case 264:
             return Read((game.net.data.CtoS.CSAnecdoteAutoStart_0x425)value, source);
           case 265:
             return Read((game.net.data.CtoS.CSAnecdoteAutoStop_0x426)value, source);
           case 266:
             return Read((game.net.data.CtoS.CSAnecdoteAutoFinish_0x427)value, source);
           case 267:
             return Read((game.net.data.CtoS.CSAnecdoteAutoRefresh_0x428)value, source);
           case 268:
             return Read((game.net.data.CtoS.CSDebugBattle_0x430)value, source);
           case 269:
             return Read((game.net.data.CtoS.CSDebugTemplateReload_0x431)value, source);
           case 270:
             return Read((game.net.data.CtoS.CSDebugGameReload_0x432)value, source);
           case 271:
             return Read((game.net.data.CtoS.CSDebugAmuletDrop_0x433)value, source);
           case 272:
             return Read((game.net.data.CtoS.CSDebugGemDrop_0x434)value, source);
           case 273:
             return Read((game.net.data.CtoS.CSDebugOffsetTime_0x435)value, source);
           case 274:
             return Read((game.net.data.CtoS.CSDebugCharge_0x436)value, source);
           case 275:
             return Read((game.net.data.CtoS.CSEquipmentEnchant_0x450)value, source);
           case 276:
             return Read((game.net.data.CtoS.CSEquipmentUP_0x451)value, source);
           case 277:
             return Read((game.net.data.CtoS.CSEquipmentSell_0x452)value, source);
           case 278:
             return Read((game.net.data.CtoS.CSEquipmentSmith_0x453)value, source);
           case 279:
             return Read((game.net.data.CtoS.CSEquipmentNew_0x454)value, source);
           case 280:
             return Read((game.net.data.CtoS.CSArenaChallenge_0x460)value, source);
           case 281:
             return Read((game.net.data.CtoS.CSArenaNewCount_0x461)value, source);
           case 282:
             return Read((game.net.data.CtoS.CSArenaBonusGet_0x462)value, source);
           case 283:
             return Read((game.net.data.CtoS.CSArenaEnter_0x463)value, source);
           case 284:
             return Read((game.net.data.CtoS.CSPointraceEnter_0x464)value, source);
           case 285:
             return Read((game.net.data.CtoS.CSPointraceChallenge_0x465)value, source);
           case 286:
             return Read((game.net.data.CtoS.CSPointraceBonusGet_0x466)value, source);
           case 287:
             return Read((game.net.data.CtoS.CSPointraceRefresh_0x467)value, source);
           case 288:
             return Read((game.net.data.CtoS.CSPointraceRank_0x469)value, source);
           case 289:
             return Read((game.net.data.CtoS.CSPointraceView_0x46A)value, source);
           case 290:
             return Read((game.net.data.CtoS.CSSpiritTrain_0x470)value, source);
           case 291:
             return Read((game.net.data.CtoS.CSSpiritSkillSwap_0x471)value, source);
           case 292:
             return Read((game.net.data.CtoS.CSSpiritBeastChange_0x472)value, source);
           case 293:
             return Read((game.net.data.CtoS.CSSpiritLevelUP_0x473)value, source);
           case 294:
             return Read((game.net.data.CtoS.CSBuildingHarvest_0x482)value, source);
           case 295:
             return Read((game.net.data.CtoS.CSBuildingBuild_0x483)value, source);
           case 296:
             return Read((game.net.data.CtoS.CSBuildingChange_0x484)value, source);
           case 297:
             return Read((game.net.data.CtoS.CSBuildingGathering_0x485)value, source);
           case 298:
             return Read((game.net.data.CtoS.CSBuildingProduce_0x486)value, source);
           case 299:
             return Read((game.net.data.CtoS.CSBuildingRemove_0x487)value, source);
           case 300:
             return Read((game.net.data.CtoS.CSBuildingHarvestAll_0x488)value, source);
           case 301:
             return Read((game.net.data.CtoS.CSBuildingProduceAll_0x489)value, source);
           case 302:
             return Read((game.net.data.CtoS.CSBuildingQuestFinished_0x48B)value, source);
           case 303:
             return Read((game.net.data.CtoS.CSBuildingMonsterRefresh_0x48C)value, source);
           case 304:
             return Read((game.net.data.CtoS.CSBuildingMonsterBattle_0x48D)value, source);
           case 305:
             return Read((game.net.data.CtoS.CSBuildingMonsterClear_0x48E)value, source);
           case 306:
             return Read((game.net.data.CtoS.CSBuildingAreaUnlock_0x48F)value, source);
           case 307:
             return Read((game.net.data.CtoS.CSBuildingAccelerate_0x490)value, source);
           case 308:
             return Read((game.net.data.CtoS.CSBuildingInteract_0x491)value, source);
           case 309:
             return Read((game.net.data.CtoS.CSDemonBattle_0x492)value, source);
           case 310:
             return Read((game.net.data.CtoS.CSDemonClear_0x493)value, source);
           case 311:
             return Read((game.net.data.CtoS.CSBuildingProduceBatch_0x494)value, source);
           case 312:
             return Read((game.net.data.CtoS.CSBuildingImmediate_0x495)value, source);
           case 313:
             return Read((game.net.data.CtoS.CSBonusRemove_0x4A0)value, source);
           case 314:
             return Read((game.net.data.CtoS.CSBonusStart_0x4A1)value, source);
           case 315:
             return Read((game.net.data.CtoS.CSBonusFilter_0x4A2)value, source);
           case 316:
             return Read((game.net.data.CtoS.CSGodEnter_0x4B0)value, source);
           case 317:
             return Read((game.net.data.CtoS.CSGodBattle_0x4B1)value, source);
           case 318:
             return Read((game.net.data.CtoS.CSGodHarvest_0x4B2)value, source);
           case 319:
             return Read((game.net.data.CtoS.CSFriendVisit_0x4C0)value, source);
           case 320:
             return Read((game.net.data.CtoS.CSFriendMonsterBattle_0x4C1)value, source);
           case 321:
             return Read((game.net.data.CtoS.CSFriendDemonBattle_0x4C2)value, source);
           case 322:
             return Read((game.net.data.CtoS.CSGemSwap_0x4D0)value, source);
           case 323:
             return Read((game.net.data.CtoS.CSAmuletSwap_0x4D1)value, source);
           case 324:
             return Read((game.net.data.CtoS.CSGemDisassembly_0x4D2)value, source);
           case 325:
             return Read((game.net.data.CtoS.CSAmuletDisassembly_0x4D3)value, source);
           case 326:
             return Read((game.net.data.CtoS.CSGemTrain_0x4D4)value, source);
           case 327:
             return Read((game.net.data.CtoS.CSAmuletNew_0x4D5)value, source);
           case 328:
             return Read((game.net.data.CtoS.CSBonusGet_0x4E0)value, source);
           case 329:
             return Read((game.net.data.CtoS.CSTimeLimitUIOpen_0x4E1)value, source);
           case 330:
             return Read((game.net.data.CtoS.CSTempEventMessageBonus_0x4E2)value, source);
           case 331:
             return Read((game.net.data.CtoS.CSStarTechUpgrade_0x202)value, source);
           case 332:
             return Read((game.net.data.CtoS.CSGatherSoulRefresh_0x205)value, source);
           case 333:
             return Read((game.net.data.CtoS.CSGatherSoulHarvest_0x206)value, source);
           case 334:
             return Read((game.net.data.CtoS.CSGatherSoulGrow_0x207)value, source);
           case 335:
             return Read((game.net.data.CtoS.CSGeneralSoulExchange_0x20a)value, source);
           case 336:
             return Read((game.net.data.CtoS.CSGeneralSoulBatch_0x20b)value, source);
           case 337:
             return Read((game.net.data.CtoS.CSMailSendPersonal_0x208)value, source);
           case 338:
             return Read((game.net.data.CtoS.CSMailGetAttachment_0x209)value, source);
           case 339:
             return Read((game.net.data.CtoS.CSMailMarkRead_0x210)value, source);
           case 340:
             return Read((game.net.data.CtoS.CSMailMarkDel_0x211)value, source);
           case 341:
             return Read((game.net.data.CtoS.CSMailCheck_0x212)value, source);
           case 342:
             return Read((game.net.data.CtoS.CSMailDelAll_0x213)value, source);
           case 343:
             return Read((game.net.data.CtoS.CSMailGetAllAtt_0x214)value, source);
           case 344:
             return Read((game.net.data.CtoS.CSChatMessage_0x220)value, source);
           case 345:
             return Read((game.net.data.CtoS.CSCashGift_0x230)value, source);
           case 346:
             return Read((game.net.data.CtoS.CSUserIcon_0x240)value, source);
           case 347:
             return Read((game.net.data.CtoS.CSMysteryShopCheck_0x250)value, source);
           case 348:
             return Read((game.net.data.CtoS.CSMysteryShopBuy_0x251)value, source);
           case 349:
             return Read((game.net.data.CtoS.CSBattleReportList_0x260)value, source);
           case 350:
             return Read((game.net.data.CtoS.CSBattleReportSave_0x261)value, source);
           case 351:
             return Read((game.net.data.CtoS.CSBattleReportPublic_0x262)value, source);
           case 352:
             return Read((game.net.data.CtoS.CSBattleReportShow_0x263)value, source);
           case 353:
             return Read((game.net.data.CtoS.CSDummyChallengeInfo_0x264)value, source);
           case 354:
             return Read((game.net.data.CtoS.CSDummyChallengeFight_0x265)value, source);
           case 355:
             return Read((game.net.data.CtoS.CSDummyChallengeGetReward_0x266)value, source);
           case 356:
             return Read((game.net.data.CtoS.CSGuildTreeInvite_0x267)value, source);
           case 357:
             return Read((game.net.data.CtoS.CSDummyChallengeFastComplete_0x268)value, source);
           case 358:
             return Read((game.net.data.CtoS.CSAchievementChange_0x270)value, source);
           case 359:
             return Read((game.net.data.CtoS.CSInspectAchievement_0x271)value, source);
           case 360:
             return Read((game.net.data.CtoS.CSSkyTowerDetail_0x281)value, source);
           // SkyTowerPlayerGeneralLoc, like ConvoySpot at key 108, is a CtoS class without the CS
           // prefix. It sits between two CSSkyTower labels but has its own independent key, so
           // renumbering either neighbour leaves this mapping alone.
           case 361:
             return Read((game.net.data.CtoS.SkyTowerPlayerGeneralLoc)value, source);
           case 362:
             return Read((game.net.data.CtoS.CSSkyTowerFight_0x282)value, source);
           case 363:
             return Read((game.net.data.CtoS.CSSkyTowerLotteryDraw_0x284)value, source);
           case 364:
             return Read((game.net.data.CtoS.CSSkyTowerUsePotion_0x285)value, source);
           case 365:
             return Read((game.net.data.CtoS.CSFestivalLotteryDraw_0x291)value, source);
           case 366:
             return Read((game.net.data.CtoS.CSFestivalLotteryRefresh_0x292)value, source);
           case 367:
             return Read((game.net.data.CtoS.CSSimpleDuelInvite_0x2A0)value, source);
           case 368:
             return Read((game.net.data.CtoS.CSSimpleDuelReply_0x2A1)value, source);
           case 369:
             return Read((game.net.data.CtoS.CSSimpleDuelPermission_0x2A3)value, source);
           case 370:
             return Read((game.net.data.CtoS.CSPresetDuelInvite_0x2A7)value, source);
           case 371:
             return Read((game.net.data.CtoS.CSPresetDuel_0x2A8)value, source);
           case 372:
             return Read((game.net.data.CtoS.CSTrialMazeInfo_0x2B0)value, source);
           case 373:
             return Read((game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1)value, source);
           case 374:
             return Read((game.net.data.CtoS.CSTrialMazeList_0x2B2)value, source);
           case 375:
             return Read((game.net.data.CtoS.CSPlayerSettings_0x2F0)value, source);
           case 376:
             return Read((game.net.data.CtoS.CSCrossCraftAdd_0x601)value, source);
           case 377:
             return Read((game.net.data.CtoS.CSCrossCraftEnter_0x602)value, source);
           case 378:
             return Read((game.net.data.CtoS.CSCrossCraftReports_0x603)value, source);
           case 379:
             return Read((game.net.data.CtoS.CSCrossCraftPlayers_0x604)value, source);
           case 380:
             return Read((game.net.data.CtoS.CSCrossCraftDebugAdd_0x605)value, source);
           case 381:
             return Read((game.net.data.CtoS.CSCrossCraftDebugNext_0x606)value, source);
           case 382:
             return Read((game.net.data.CtoS.CSCrossCraftSupports_0x607)value, source);
           case 383:
             return Read((game.net.data.CtoS.CSCrossCraftSupportRank_0x608)value, source);
           case 384:
             return Read((game.net.data.CtoS.CSCrossCraftPlayerSupport_0x609)value, source);
           case 385:
             return Read((game.net.data.CtoS.CSCrossCraftLegion_0x60C)value, source);
           case 386:
             return Read((game.net.data.CtoS.CSCrossNationInfo_0x610)value, source);
           case 387:
             return Read((game.net.data.CtoS.CSCrossNationEnter_0x611)value, source);
           case 388:
             return Read((game.net.data.CtoS.CSCrossNationCommand_0x612)value, source);
           case 389:
             return Read((game.net.data.CtoS.CSCrossNationLeave_0x613)value, source);
           case 390:
             return Read((game.net.data.CtoS.CSCrossNationLegion_0x615)value, source);
           case 391:
             return Read((game.net.data.CtoS.CSCrossNationTokenBuy_0x617)value, source);
           case 392:
             return Read((game.net.data.CtoS.CSCrossNationResourceBuy_0x618)value, source);
           case 393:
             return Read((game.net.data.CtoS.CSCrossNationKillRank_0x61A)value, source);
           case 394:
             return Read((game.net.data.CtoS.CSCrossNationContribute_0x61B)value, source);
           case 395:
             return Read((game.net.data.CtoS.CSCrossNationEvent_0x61C)value, source);
           case 396:
             return Read((game.net.data.CtoS.CSCrossNationCityInfo_0x61D)value, source);
           case 397:
             return Read((game.net.data.CtoS.CSCrossNationSummary_0x61E)value, source);
           case 398:
             return Read((game.net.data.CtoS.CSCrossNationDebugNext_0x620)value, source);
           case 399:
             return Read((game.net.data.CtoS.CSCrossNationGold_0x621)value, source);
           case 400:
             return Read((game.net.data.CtoS.CSWorldCraftEnter_0x632)value, source);
           case 401:
             return Read((game.net.data.CtoS.CSWorldCraftReports_0x633)value, source);
           case 402:
             return Read((game.net.data.CtoS.CSWorldCraftPlayers_0x634)value, source);
           case 403:
             return Read((game.net.data.CtoS.CSWorldCraftDebugNext_0x636)value, source);
           case 404:
             return Read((game.net.data.CtoS.CSWorldCraftSupports_0x637)value, source);
           case 405:
             return Read((game.net.data.CtoS.CSWorldCraftSupportRank_0x638)value, source);
           case 406:
             return Read((game.net.data.CtoS.CSWorldCraftPlayerSupport_0x639)value, source);
           case 407:
             return Read((game.net.data.CtoS.CSWorldCraftLegion_0x63C)value, source);
           case 408:
             return Read((game.net.data.CtoS.CSCrossTeamFightInfo_0x640)value, source);
           case 409:
             return Read((game.net.data.CtoS.CSCrossTeamFightEnter_0x641)value, source);
           case 410:
             return Read((game.net.data.CtoS.CSCrossTeamFightCommand_0x642)value, source);
           case 411:
             return Read((game.net.data.CtoS.CSCrossTeamFightLeave_0x643)value, source);
           case 412:
             return Read((game.net.data.CtoS.CSCrossTeamFightLegion_0x645)value, source);
           case 413:
             return Read((game.net.data.CtoS.CSCrossTeamFightCityInfo_0x64D)value, source);
           case 414:
             return Read((game.net.data.CtoS.CSCrossTeamFightSummary_0x64E)value, source);
           case 415:
             return Read((game.net.data.CtoS.CSCrossTeamFightDebugNext_0x650)value, source);
           case 416:
             return Read((game.net.data.CtoS.CSCrossTeamFightSign_0x651)value, source);
           case 417:
             return Read((game.net.data.CtoS.CSCrossTeamFightDebugAdd_0x652)value, source);
           case 418:
             return Read((game.net.data.CtoS.CSDailyRankingRefresh_0x700)value, source);
           case 419:
             return Read((game.net.data.CtoS.CSDebugDailyRanking_0x701)value, source);
           case 420:
             return Read((game.net.data.CtoS.CSFirstOrderBonus_0x703)value, source);
           case 421:
             return Read((game.net.data.CtoS.CSGetRandomSpGeneralEventType_0x704)value, source);
           case 422:
             return Read((game.net.data.CtoS.CSBuyHuangyueying_0x705)value, source);
           case 423:
             return Read((game.net.data.CtoS.CSArtifactUpgradeAdvanced_0x707)value, source);
           case 424:
             return Read((game.net.data.CtoS.CSArtifactUpgradeAdvancedGold_0x708)value, source);
           case 425:
             return Read((game.net.data.CtoS.CSGeneralStarEnter_0x70A)value, source);
           case 426:
             return Read((game.net.data.CtoS.CSGeneralStarBattle_0x70B)value, source);
           case 427:
             return Read((game.net.data.CtoS.CSGeneralStarGenSelecte_0x70C)value, source);
           case 428:
             return Read((game.net.data.CtoS.CSRechargeActivityGold_0x800)value, source);
           case 429:
             return Read((game.net.data.CtoS.CSRechargeActivityItem_0x801)value, source);
           case 430:
             return Read((game.net.data.CtoS.CSRechargeActivitySingle_0x802)value, source);
           case 431:
             return Read((game.net.data.CtoS.CSRechargeActivityRefreshAll_0x803)value, source);
           case 432:
             return Read((game.net.data.CtoS.CSArtifactForgeInit_0x804)value, source);
           case 433:
             return Read((game.net.data.CtoS.CSArtifactForgeGrowup_0x805)value, source);
           case 434:
             return Read((game.net.data.CtoS.CSArtifactForgeWantForge_0x806)value, source);
           case 435:
             return Read((game.net.data.CtoS.CSGeneralUpgrade_0x807)value, source);
           case 436:
             return Read((game.net.data.CtoS.CSGeneralUpgradeInject_0x808)value, source);
           case 437:
             return Read((game.net.data.CtoS.CSJxTest_0x898)value, source);
           case 438:
             return Read((game.net.data.CtoS.CSDebugBrawlJoin_0x901)value, source);
           case 439:
             return Read((game.net.data.CtoS.CSDebugBrawlFight_0x902)value, source);
           case 440:
             return Read((game.net.data.CtoS.CSDebugLevelup_0x903)value, source);
           case 441:
             return Read((game.net.data.CtoS.CSDebugActivity_0x904)value, source);
           case 442:
             return Read((game.net.data.CtoS.CSDebugGenQuestUnlock_0x905)value, source);
           // CSUserRegister_0xF001 here and GCUserRegister_0xF001 at key 449 share a numeric
           // ending, but they are separate classes in separate namespaces with separate keys, and
           // they bind to separate Read overloads. The same holds for the pairs 444/450, 445/451,
           // 446/452, 447/453 and 448/454.
           case 443:
             return Read((game.net.data.CtoS.CSUserRegister_0xF001)value, source);
           case 444:
             return Read((game.net.data.CtoS.CSUserLogin_0xF002)value, source);
           case 445:
             return Read((game.net.data.CtoS.CSUserSelect_0xF003)value, source);
           case 446:
             return Read((game.net.data.CtoS.CSPlayerCreate_0xF004)value, source);
           case 447:
             return Read((game.net.data.CtoS.CSPlayerAutoReconnect_0xF006)value, source);
           case 448:
             return Read((game.net.data.CtoS.CSCreateRandomNickname_0xF10d)value, source);
           // Keys 449–454 are the only labels that name classes from game.net.data.GtoC. The
           // switch treats them no differently from the CtoS classes above: a cast followed by the
           // matching Read.
           case 449:
             return Read((game.net.data.GtoC.GCUserRegister_0xF001)value, source);
           case 450:
             return Read((game.net.data.GtoC.GCUserLogin_0xF002)value, source);
           case 451:
             return Read((game.net.data.GtoC.GCUserSelect_0xF003)value, source);
           case 452:
             return Read((game.net.data.GtoC.GCPlayerCreate_0xF004)value, source);
           case 453:
             return Read((game.net.data.GtoC.GCPlayerAutoReconnect_0xF006)value, source);
           case 454:
             return Read((game.net.data.GtoC.GCCreateRandomNickname_0xF10d)value, source);
           // Keys 455–507 name classes from game.net.data.StoC. BattleReport is read at this key,
           // while the types declared inside it have their own keys from 514 on. A nested type can
           // therefore be dispatched directly by its own number without passing through
           // BattleReport's label.
           case 455:
             return Read((game.net.data.StoC.BattleReport)value, source);
           case 456:
             return Read((game.net.data.StoC.Cross)value, source);
           case 457:
             return Read((game.net.data.StoC.Craft)value, source);
           // Singular and plural names, such as CraftServer at 458 and CraftServers at 459, are
           // distinct classes with separate keys. Whatever link the plural class has to the
           // singular one is not expressed in this method, which only maps each number to one
           // class.
           case 458:
             return Read((game.net.data.StoC.CraftServer)value, source);
           case 459:
             return Read((game.net.data.StoC.CraftServers)value, source);
           case 460:
             return Read((game.net.data.StoC.CraftReport)value, source);
           case 461:
             return Read((game.net.data.StoC.CraftReports)value, source);
           case 462:
             return Read((game.net.data.StoC.CraftPlayer)value, source);
           case 463:
             return Read((game.net.data.StoC.CraftPlayers)value, source);
           case 464:
             return Read((game.net.data.StoC.CraftTurn)value, source);
           case 465:
             return Read((game.net.data.StoC.CraftTurns)value, source);
           case 466:
             return Read((game.net.data.StoC.CraftSupport)value, source);
           case 467:
             return Read((game.net.data.StoC.CraftSupports)value, source);
           case 468:
             return Read((game.net.data.StoC.Nation)value, source);
           case 469:
             return Read((game.net.data.StoC.NationServer)value, source);
           case 470:
             return Read((game.net.data.StoC.NationServers)value, source);
           case 471:
             return Read((game.net.data.StoC.NationPlayer)value, source);
           case 472:
             return Read((game.net.data.StoC.NationPlayers)value, source);
           case 473:
             return Read((game.net.data.StoC.NationCity)value, source);
           case 474:
             return Read((game.net.data.StoC.NationCitys)value, source);
           case 475:
             return Read((game.net.data.StoC.NationReport)value, source);
           case 476:
             return Read((game.net.data.StoC.NationReports)value, source);
           case 477:
             return Read((game.net.data.StoC.NationCard)value, source);
           case 478:
             return Read((game.net.data.StoC.NationCards)value, source);
           case 479:
             return Read((game.net.data.StoC.NationSummon)value, source);
           case 480:
             return Read((game.net.data.StoC.NationSummons)value, source);
           case 481:
             return Read((game.net.data.StoC.NationPhantom)value, source);
           case 482:
             return Read((game.net.data.StoC.NationPhantoms)value, source);
           // NationEvent1Param, NationEvent3Param and NationEvent at keys 483–485, plus
           // NationEventSpecial at 486, are four separate classes. A caller deserializing one of
           // them must pass that class's own key, because none of these labels falls back to
           // another.
           case 483:
             return Read((game.net.data.StoC.NationEvent1Param)value, source);
           case 484:
             return Read((game.net.data.StoC.NationEvent3Param)value, source);
           case 485:
             return Read((game.net.data.StoC.NationEvent)value, source);
           case 486:
             return Read((game.net.data.StoC.NationEventSpecial)value, source);
           case 487:
             return Read((game.net.data.StoC.NationMe)value, source);
           case 488:
             return Read((game.net.data.StoC.NationCommand)value, source);
           case 489:
             return Read((game.net.data.StoC.NationDeal)value, source);
           case 490:
             return Read((game.net.data.StoC.NationSummary)value, source);
           case 491:
             return Read((game.net.data.StoC.NationSummarys)value, source);
           case 492:
             return Read((game.net.data.StoC.TeamFight)value, source);
           case 493:
             return Read((game.net.data.StoC.TeamFightPlayer)value, source);
           case 494:
             return Read((game.net.data.StoC.TeamFightPlayers)value, source);
           case 495:
             return Read((game.net.data.StoC.TeamFightCity)value, source);
           case 496:
             return Read((game.net.data.StoC.TeamFightCitys)value, source);
           case 497:
             return Read((game.net.data.StoC.TeamFightReport)value, source);
           case 498:
             return Read((game.net.data.StoC.TeamFightReports)value, source);
           case 499:
             return Read((game.net.data.StoC.TeamFightMe)value, source);
           case 500:
             return Read((game.net.data.StoC.TeamFightCommand)value, source);
           case 501:
             return Read((game.net.data.StoC.TeamFightDeal)value, source);
           case 502:
             return Read((game.net.data.StoC.TeamFightSummarys)value, source);
           case 503:
             return Read((game.net.data.StoC.GeneralParam)value, source);
           case 504:
             return Read((game.net.data.StoC.BattleSkill)value, source);
           case 505:
             return Read((game.net.data.StoC.BattleGeneral)value, source);
           case 506:
             return Read((game.net.data.StoC.BattleSpirit)value, source);
           case 507:
             return Read((game.net.data.StoC.BattleLegion)value, source);
           // backend.CenterTeamFight is the one class in this switch outside the game.net.data
           // namespaces. Its cast spells out that other root namespace, but otherwise it is
           // dispatched exactly like the message classes around it.
           case 508:
             return Read((backend.CenterTeamFight)value, source);
           // Keys 509–513 name types nested inside CtoS message classes. SpotGen appears twice: at
           // 509 inside CSGeneralBookBattle_0x384 and at 513 inside CSGeneralStarBattle_0x70B.
           // These are different types, so the full path in each cast is what makes the call bind
           // to the correct Read overload for that key.
           case 509:
             return Read((game.net.data.CtoS.CSGeneralBookBattle_0x384.SpotGen)value, source);
           case 510:
             return Read((game.net.data.CtoS.CSEquipmentRuneFuse_0x38B.Rune)value, source);
           case 511:
             return Read((game.net.data.CtoS.CSPresetDuel_0x2A8.FormGen)value, source);
           case 512:
             return Read((game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1.Treasure)value, source);
           case 513:
             return Read((game.net.data.CtoS.CSGeneralStarBattle_0x70B.SpotGen)value, source);
           // Keys 514, 516 and 518–522 name types nested inside StoC.BattleReport, reaching three
           // levels down to ArmyInfo.LegionInfo.InternalParam at 522. Nesting depth makes no
           // difference here, since each of these types is reached in a single step from its own
           // key.
           case 514:
             return Read((game.net.data.StoC.BattleReport.ArmyInfo)value, source);
           // Here value is passed uncast, together with source, to the method carrying the key's
           // number, and that method's result is returned as is. Because this label has no cast, a
           // value of the wrong type is not stopped by an InvalidCastException at this point. Any
           // check on the value belongs to the called method.
           case 515:
             return _515(value, source);
           case 516:
             return Read((game.net.data.StoC.BattleReport.GameTurn)value, source);
           // Like key 515, this label delegates to a numbered method instead of a Read overload.
           // It sits between the cast-based labels 516 and 518, so the two styles are interleaved,
           // and each key needs checking for which style it uses before it is changed.
           case 517:
             return _517(value, source);
           case 518:
             return Read((game.net.data.StoC.BattleReport.ArmyInfo.LegionInfo)value, source);
           case 519:
             return Read((game.net.data.StoC.BattleReport.ArmyInfo.SpiritBeastInfo)value, source);
           case 520:
             return Read((game.net.data.StoC.BattleReport.ArmyInfo.CardInfo)value, source);
           case 521:
             return Read((game.net.data.StoC.BattleReport.GameTurn.Action)value, source);
           case 522:
             return Read((game.net.data.StoC.BattleReport.ArmyInfo.LegionInfo.InternalParam)value, source);
           // Keys 523 to 525 close the range with three more delegations of the same shape as 515
           // and 517. Of the 526 labels in all, five pass value uncast and 521 cast it first.
           case 523:
             return _523(value, source);
           case 524:
             return _524(value, source);
           case 525:
             return _525(value, source);
            // Any key below 0 or above 525 lands here. The result is null and source is never
            // touched, so the caller gets no instance and the reader stays where it was. The null
            // return is the only sign that the key matched no label.
            default:
               return null;
       }
    }
}
