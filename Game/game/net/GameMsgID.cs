// The op codes the client sends and reads packets under: each value is the _0xNNN suffix of the
// packet class sent or read with it. The screens name them through many holders, each of which
// is GameMsgID under another name. CtoS and pb are not among them: other files alias those names to
// namespaces, so the callers that wrote CtoS.X and pb.msg.X name GameMsgID.X instead.
global using _CS = game.net.GameMsgID;
global using _CtoS_Message = game.net.GameMsgID;
global using Achievement_MessageId = game.net.GameMsgID;
global using activity_messageid = game.net.GameMsgID;
global using Amulet_MessageId = game.net.GameMsgID;
global using Arena_MessageId = game.net.GameMsgID;
global using ArmyType_MessageId = game.net.GameMsgID;
global using Brawl_MessageId = game.net.GameMsgID;
global using brawl_messageid = game.net.GameMsgID;
global using Buddy_MessageId = game.net.GameMsgID;
global using Building_MessageId = game.net.GameMsgID;
global using Building_Monster_MessageId = game.net.GameMsgID;
global using Building_Quest_MessageId = game.net.GameMsgID;
global using C_S = game.net.GameMsgID;
global using Campaign_MessageId = game.net.GameMsgID;
global using CharacterBonus_MessageId_1 = game.net.GameMsgID;
global using Chat_MessageId = game.net.GameMsgID;
global using CMD = game.net.GameMsgID;
global using CMDCapital = game.net.GameMsgID;
global using CMDStrategySingle = game.net.GameMsgID;
global using Command = game.net.GameMsgID;
global using Convoy_MessageId = game.net.GameMsgID;
global using convoy_messageid = game.net.GameMsgID;
global using Cooldown_MessageId = game.net.GameMsgID;
global using CrossCraft_MessageId = game.net.GameMsgID;
global using CrossCraftWorld_MessageId = game.net.GameMsgID;
global using CrossNation_MessageId = game.net.GameMsgID;
global using CrossTeamFight_MessageId = game.net.GameMsgID;
global using CSPacket = game.net.GameMsgID;
global using CtoPCS = game.net.GameMsgID;
global using CtoS_NationOpcodes = game.net.GameMsgID;
global using DailyRanking_MessageId = game.net.GameMsgID;
global using DefineManager = game.net.GameMsgID;
global using Divinity_MessageId = game.net.GameMsgID;
global using eMsgType = game.net.GameMsgID;
global using ENetwork_Protocol = game.net.GameMsgID;
global using ENUM = game.net.GameMsgID;
global using Equipment_MessageId = game.net.GameMsgID;
global using Event_MessageId = game.net.GameMsgID;
global using Festival_MessageId = game.net.GameMsgID;
global using Friend_MessageId = game.net.GameMsgID;
global using Game_Event_MessageId = game.net.GameMsgID;
global using GameCmd = game.net.GameMsgID;
global using GAMECOMMAND = game.net.GameMsgID;
global using GameMessageID = game.net.GameMsgID;
global using Gem_MessageId = game.net.GameMsgID;
global using General_Message_Id = game.net.GameMsgID;
global using GeneralQuest_MessageId = game.net.GameMsgID;
global using Generals_MessageId = game.net.GameMsgID;
global using GeneralStar_MessageId = game.net.GameMsgID;
global using guildMessageID = game.net.GameMsgID;
global using Indox_MessageId = game.net.GameMsgID;
global using Meditation_MessageId = game.net.GameMsgID;
global using MessageId = game.net.GameMsgID;
global using MessageID = game.net.GameMsgID;
global using MSG_ROOT = game.net.GameMsgID;
global using Nation_MessageId = game.net.GameMsgID;
global using NetCode = game.net.GameMsgID;
global using NetConfig = game.net.GameMsgID;
global using NetMsgId = game.net.GameMsgID;
global using OpCode = game.net.GameMsgID;
global using PACKAGE_CS = game.net.GameMsgID;
global using PACKAGE_ID = game.net.GameMsgID;
global using PacketCSType = game.net.GameMsgID;
global using PacketId = game.net.GameMsgID;
global using PacketType = game.net.GameMsgID;
global using PacketTypes = game.net.GameMsgID;
global using Player_MessageId = game.net.GameMsgID;
global using POID = game.net.GameMsgID;
global using Pointrace_MessageId = game.net.GameMsgID;
global using Premium_MessageId = game.net.GameMsgID;
global using Presetduel_MessageId = game.net.GameMsgID;
global using PROTO = game.net.GameMsgID;
global using Protocol = game.net.GameMsgID;
global using ProtoIndex = game.net.GameMsgID;
global using ProtoIndexes = game.net.GameMsgID;
global using ProtoIndexs = game.net.GameMsgID;
global using quests_messageid = game.net.GameMsgID;
global using Quiz_MessageId = game.net.GameMsgID;
global using RechargeRanking_MessageId = game.net.GameMsgID;
global using Recruits_MessageId = game.net.GameMsgID;
global using SealDevil_MessageId = game.net.GameMsgID;
global using Skill_MessageId = game.net.GameMsgID;
global using SkyTower_MessageId = game.net.GameMsgID;
global using SpGeneralEvent_MessageId = game.net.GameMsgID;
global using Spirit_MessageId = game.net.GameMsgID;
global using spirit_System_MessageId = game.net.GameMsgID;
global using System_MessageId = game.net.GameMsgID;
global using TeamFightToS = game.net.GameMsgID;
global using TimeLimit_MessageId = game.net.GameMsgID;
global using TopNetCommand = game.net.GameMsgID;
global using Trial_Maze_MessageId = game.net.GameMsgID;
global using voucher_messageid = game.net.GameMsgID;
global using WeekendLottery_MessageId = game.net.GameMsgID;
global using net = game.net;

namespace game.net
{
	/// <summary>
	/// Neither static nor sealed, because C# lets no class derive from a static class and every
	/// holder below is an empty subclass of this one. A derived type name reaches the inherited
	/// constants, so Holder.Name is the same ushort as GameMsgID.Name. All constant names share one
	/// scope, so a name may appear in only one section, while a value may repeat: 0x612 is
	/// COMMAND_REQUEST_CROSSNATION_COMMAND, CS_CROSS_NATION_REQ_0X612 and CS_CROSS_NATION_COMMAND,
	/// and 0x23 serves both the CS and the SC player refresh. The ushort type keeps values within 0
	/// to 0xFFFF; the largest here is 0x902.
	/// </summary>
	public class GameMsgID
	{
		// PKTTYPE_ (named bare, through using static game.net.GameMsgID)
		public const ushort PKTTYPE_CSBuildingMonsterBattle_0x48D = 0x48D, PKTTYPE_CSBuildingMonsterClear_0x48E = 0x48E,
			PKTTYPE_CSBuildingInteract_0x491 = 0x491, PKTTYPE_CSFriendMonsterBattle_0x4C1 = 0x4C1;
		// _CS
		public const ushort _CS_STONE_GEM_TRAIN = 0x4D4;
		// _CtoS_Message
		public const ushort CtoS_PlayerRefreshDemon = 0x26, CtoS_MysteryShopCheck = 0x250,
			CtoS_BuildingHarvestAll = 0x488, CtoS_BuildingQuestFinished = 0x48B, CtoS_BuildingMonsterRefresh = 0x48C,
			CtoS_BuildingAreaUnlock = 0x48F;
		// Achievement_MessageId
		public const ushort Message_ID_SC_ACHIEVEMENT_CHANGE = 0x270;
		// activity_messageid
		public const ushort Message_ID_SC_ACTIVITY_LIST = 0x163;
		// Amulet_MessageId
		public const ushort Message_ID_SC_AMULET_ADD = 0x1A, Message_ID_SC_AMULET_SWAP = 0x4D1;
		// Arena_MessageId
		public const ushort Message_ID_SC_ARENA_NEW = 0x14, Message_ID_SC_ARENA_REPORT = 0x15,
			Message_ID_SC_ARENA_BONUS = 0x16, Message_ID_SC_ARENA_CHALLENGERS_REFRESH = 0x18;
		// ArmyType_MessageId
		public const ushort Message_ID_SC_ARMYTYPE_ADD = 0x203;
		// brawl_messageid
		public const ushort Message_ID_SC_BRAWL_END = 0x140;
		// Brawl_MessageId
		public const ushort Message_ID_SC_BRAWL_JOIN_NAME = 0x142, Message_ID_SC_BRAWL_PHASE = 0x145,
			Message_ID_SC_BRAWL_BATTLE_REPORT = 0x147, Message_ID_SC_BRAWL_ROUND_UPDATE = 0x148,
			Message_ID_SC_BRAWL_HEARTENING_EFFECT = 0x14b, Message_ID_SC_BRAWL_RECORD = 0x162,
			Message_ID_SC_BRAWL_CHECK_UI = 0x183;
		// Buddy_MessageId
		public const ushort Message_ID_SC_BUDDY_NEW_MESSAGE = 0x327, Message_ID_SC_BE_SENT_FLOWER = 0x355;
		// Building_MessageId
		public const ushort Message_ID_SC_BUILDING_ADD = 0x480, Message_ID_SC_BUILDING_LUCKYPRODUCT = 0x481;
		// Building_Monster_MessageId
		public const ushort Message_ID_SC_BUILDING_MONSTER_REFRESH = 0x48C;
		// Building_Quest_MessageId
		public const ushort Message_ID_SC_BUILDING_QUESTS = 0x48A, Message_ID_SC_BUILDING_QUEST_FINISHED = 0x48B;
		// C_S
		public const ushort C_S_CROSSCRAFT_ADD_0x601 = 0x601, C_S_CROSSCRAFT_REPORTS_0x603 = 0x603;
		// Campaign_MessageId
		public const ushort Message_ID_CS_CAMPAIGN_ENTER = 0x401;
		// CharacterBonus_MessageId_1
		public const ushort Message_ID_SC_CHARACTER_BONUS_ADD = 0x1D;
		// Chat_MessageId
		public const ushort Message_ID_SC_CHATMESSAGE = 0x220;
		// CMD
		public const ushort CSCrossCraftEnter = 0x602, CSWorldCraftEnter = 0x632;
		// CMDCapital
		public const ushort CMD_FRIEND_DEMON_BATTLE = 0x4C2;
		// CMDStrategySingle
		public const ushort CMD_DEMON_BATTLE = 0x492, CMD_DEMON_CLEAR = 0x493;
		// Command
		public const ushort CSCampaignReset_0x403 = 0x403;
		// Convoy_MessageId
		public const ushort Message_ID_SC_CONVOY_START = 0x36B;
		// convoy_messageid
		public const ushort Message_ID_SC_CONVOY_BE_ROBBED = 0x371;
		// Cooldown_MessageId
		public const ushort Message_ID_CS_COOLDOWN_CLEAR = 0x20;
		// CrossCraft_MessageId
		public const ushort Message_ID_SC_CROSSCRAFT_INFO = 0x600, Message_ID_SC_CROSSCRAFT_STATUS = 0x60A,
			Message_ID_SC_CROSSCRAFT_PLAYERSUPPORTRESULT = 0x60B;
		// CrossCraftWorld_MessageId
		public const ushort Message_ID_SC_WORLDCRAFT_INFO = 0x631, Message_ID_SC_WORLDCRAFT_STATUS = 0x63A,
			Message_ID_SC_WORLDCRAFT_PLAYERSUPPORTRESULT = 0x63B;
		// CrossNation_MessageId
		public const ushort Message_ID_SC_CROSSNATION_INFO = 0x610, Message_ID_SC_CROSSNATION_STATUS = 0x619;
		// CrossTeamFight_MessageId
		public const ushort Message_ID_SC_CROSSTEAMFIGHT_INFO = 0x640, Message_ID_SC_CROSSTEAMFIGHT = 0x64F;
		// CSPacket
		public const ushort CS_GENERALQUEST_FINISH = 0x17f, CS_GENERAL_CHANGE_IN_SQUAD = 0x301;
		// CtoPCS
		public const ushort CSRANKLIST_0x0125 = 0x0125;
		// CtoS
		public const ushort System_Buddy_Flower_Info = 0x328, System_Buddy_Send_Flower = 0x329,
			GENERAL_STAR_GEN_SELECTE_0X70C = 0x70C;
		// CtoS_NationOpcodes
		public const ushort opcode_CrossNationCityInfo_0x61D = 0x61D;
		// DailyRanking_MessageId
		public const ushort Message_ID_SC_DAILY_RANKING_TYPE_REFRESH = 0x702;
		// Database.Protocol
		public const ushort CampaignTroopClick = 0x406;
		// DefineManager.CSCommand
		public const ushort cs_campaignreport = 0x405;
		// Divinity_MessageId
		public const ushort Message_ID_SC_GOD_ENTER = 0x4B0;
		// eMsgType
		public const ushort MSG_CROSS_NATION_DEBUG_NEXT = 0x620;
		// ENetwork_Protocol
		public const ushort COMMAND_REQUEST_CROSSNATION_COMMAND = 0x612, COMMAND_REQUEST_CROSSNATION_CHANGE = 0x614,
			COMMAND_REQUEST_CROSSNATION_LEGION = 0x615, COMMAND_REQUEST_CROSSNATION_MOVE = 0x616,
			COMMAND_REQUEST_CROSSNATION_TOKENBUY = 0x617, COMMAND_REQUEST_CROSSNATION_RESOURCEBUY = 0x618,
			COMMAND_REQUEST_CROSSNATION_SUMMARY = 0x61E, COMMAND_REQUEST_CROSSNATION_DEBUGNEXT = 0x620,
			COMMAND_REQUEST_CROSSNATION_GOLD = 0x621;
		// ENUM
		public const ushort CSCrossTeamFightDebugNext = 0x650, CSCrossTeamFightSign = 0x651,
			CSCrossTeamFightDebugAdd = 0x652;
		// Equipment_MessageId
		public const ushort Message_ID_SC_EQUIPMENT_ADD = 0x13, Message_ID_CS_EQUIPMENT_NEW = 0x454;
		// Event_MessageId
		public const ushort Message_ID_SC_TEMP_EVENT_MESSAGE = 0x1F;
		// Festival_MessageId
		public const ushort Message_ID_SC_FESTIVAL_COST = 0x363;
		// Friend_MessageId
		public const ushort Message_ID_SC_FRIEND_MONSTER_KILL = 0x4C3, Message_ID_SC_FRIEND_DEMON_KILL = 0x4C4;
		// game.net.CmdID
		public const ushort general_change_in_squad = 0x301, general_buy_general_slot = 0x304;
		// game.net.cmdid.CMD_ClientID
		public const ushort CMDID_CS_GEM_SWAP = 0x4D0, CMDID_CS_AMULET_SWAP = 0x4D1,
			CMDID_CS_GEM_DISASSEMBLY = 0x4D2, CMDID_CS_AMULET_DISASSEMBLY = 0x4D3, CMDID_CS_AMULET_NEW = 0x4D5;
		// game.net.data.CtoS.GameCmd
		public const ushort ARTIFACT_DOWNGRADE = 0x32C;
		// game.net.data.CtoS.PacketDefine
		public const ushort CSBrawlCheckLegion_0x146 = 0x146;
		// game.net.data.enTcpMsgType
		public const ushort tcp_pt_CSPresetDuel_0x2A8 = 0x2A8;
		// game.net.data.enumMessage.CMD.ARTIFACT
		public const ushort UDG = 0x31B, UA = 0x707;
		// game.net.data.enumMessage.CMD.FORGE
		public const ushort UPGRADE = 0x382;
		// game.net.data.EProtoCode_CtoS
		public const ushort CS_GOD_HARVEST_0x4B2 = 0x4B2;
		// game.net.data.proto_type_def
		public const ushort e_CtoS_CROSSNATION_KILLRANK = 0x61A, e_CtoS_CROSSNATION_CONTRIBUTE = 0x61B;
		// game.net.EnumProto
		public const ushort CMD_ARENA_CHALLENGE = 0x460, CMD_ARENA_BONUSGET = 0x462, CMD_ARENA_ENTER = 0x463;
		// game.net.GameMsgID
		public const ushort CSQuizTimeout = 0x13b;
		// game.net.MessageNo
		public const ushort GCSQ_NEWBIE_QUEST_FINISH = 0x32A, GCSQ_NEWBIE_QUEST_AWARD = 0x32B;
		// game.net.msg_type
		public const ushort CS_FAIRY_CHEST_0x40B = 0x40B;
		// game.net.MsgID
		public const ushort CtoS_CSCrossNationEvent_0x61C = 0x61C;
		// game.net.opc
		public const ushort CLY_BUDDY_CLICK_FLOWER = 0x359, CLY_BUDDY_IGNORE_ALL = 0x35A,
			CLY_CONVOY_DEL_REPORT = 0x375;
		// game.net.Protocol
		public const ushort CSBrawlInit = 0x13f, CSBrawlJoin = 0x141, CSBrawlRefresh = 0x143, CSBrawlLeave = 0x144,
			CSBrawlReform = 0x149, CSBrawlHeatening = 0x14a, CSBrawlSpecial = 0x14c, CSBrawlState = 0x14d,
			CSDebugBrawlJoin = 0x901, CSDebugBrawlFight = 0x902;
		// game.net.PROTOCOL
		public const ushort PROTOID_WORLD_CS_PUZZLE_DRAW = 0x37B, PROTOID_WORLD_CS_PUZZLE_DRAW_GOLD = 0x37D,
			PROTOID_WORLD_CS_PUZZLE_GET = 0x37E, PROTOID_WORLD_CS_PUZZLE_DRAW_GOLD_ALL = 0x37F;
		// game.net.protocol.CS
		public const ushort FESTIVAL_LOTTERY_DRAW = 0x291;
		// game.protocol.SerializeType
		public const ushort cs_reputation_up = 0x332, cs_reputation_salary = 0x333;
		// Game_Event_MessageId
		public const ushort Message_ID_SC_GAME_EVENT_INFOS = 0x709;
		// GameCmd
		public const ushort PRACTICE_EXCHANGE = 0x35C, PRACTICE_EXCHANGE_GOLD = 0x35D;
		// GAMECOMMAND
		public const ushort GAME_GODBATTLE1 = 0x4B1, GAME_GODPROFIT = 0x4B2;
		// GameMessageID._ID
		public const ushort CS_ARMY_STAR_UP = 0x35E;
		// Gem_MessageId
		public const ushort Message_ID_SC_GEM_ADD = 0x1B, Message_ID_SC_GEM_SWAP = 0x4D0;
		// General_Message_Id
		public const ushort Message_ID_SC_DUEL_REPLY = 0x2A1, Message_ID_SC_DUEL_INVITE_REPOST = 0x2A2;
		// GeneralQuest_MessageId
		public const ushort Message_ID_SC_GENERALQUEST_START = 0x17e, Message_ID_SC_SWITCH_GENERAL = 0x182;
		// Generals_MessageId
		public const ushort Message_ID_SC_GENERAL_ADD = 0x12;
		// GeneralStar_MessageId
		public const ushort Message_ID_CS_GENERALSTAR_ENTER = 0x70A;
		// guildMessageID
		public const ushort Message_ID_SC_GUILDS_LIST = 0x116, Message_ID_SC_GUILD_TREE = 0x157;
		// Indox_MessageId
		public const ushort Message_ID_SC_UNREAD_MAIL_NUM = 0x210;
		// Meditation_MessageId
		public const ushort Message_ID_SC_GET_EXP = 0x15b;
		// MessageId
		public const ushort Message_ID_SC_ERROR_MESSAGE = 0x1ff;
		// MessageID
		public const ushort CSCrossCraftSupportRank_0x608 = 0x608, CSWorldCraftSupportRank_0x638 = 0x638;
		// MSG_ROOT
		public const ushort CS_CROSS_NATION_REQ_0X612 = 0x612;
		// Nation_MessageId
		public const ushort Message_ID_SC_NATIONWAR_BROADCAST_RESULT = 0x222;
		// net.NetMsgId
		public const ushort m_CSSimpleDuelReply_0x2A1 = 0x2A1;
		// NetCode.CtoS
		public const ushort CSEquipmentBatchForge = 0x385, CSEquipmentBatchForgeChoose = 0x387;
		// NetConfig
		public const ushort CS_POINTRACE_ENTER = 0x464, SC_POINTRACE_ENTER = 0x464, CS_POINTRACE_BONUSGET = 0x466,
			CS_POINTRACE_REFRESH = 0x467, CS_POINTRACE_RANK = 0x469;
		// NetMsgId
		public const ushort m_CSSimpleDuelInvite_0x2A0 = 0x2A0;
		// OpCode
		public const ushort CS_CONVOY_FORMATION_SET_0X36A = 0x36A, CS_CONVOY_START_0X36B = 0x36B;
		// PACKAGE_CS
		public const ushort CStoS_QuizInfo = 0x137, CStoS_StartQuiz = 0x138, CStoS_AnswerQuiz = 0x139,
			CStoS_QuizBonusRate = 0x153, CStoS_QuizRankup = 0x154, CStoS_QuizFilter = 0x155, CStoS_QuizAssist = 0x165,
			CStoS_QuizAssistCheck = 0x166, CStoS_QuizInstant = 0x180;
		// PACKAGE_ID
		public const ushort CS_SpiritBuySkill = 0x18b;
		// PacketCSType
		public const ushort PACKETID_CS_FORMATIONUPDATE = 0x12a, PACKETID_CS_CUSTOM__MAIN_CHAR = 0x152,
			PACKETID_CS_REMOVE_ALL_EQUIPMENT = 0x185, PACKETID_CS_AUTO_EQUIP_GEN = 0x186,
			PACKETID_CS_PRESET_DUEL = 0x2A8;
		// PacketId
		public const ushort ID_CS_GET_VIP_ARTIFACT = 0x349, ID_CS_GET_SPIRIT_AWARD = 0x34A,
			ID_CS_WEEKEND_LOTTERY = 0x34B, ID_CS_GOLD_LOTTERY = 0x34C, ID_CS_VIP_GET_REWARD = 0x356,
			ID_CS_ANECDOTE_GET_REWARD = 0x357;
		// PacketType
		public const ushort CS_DIVINE_GENERAL_EXCHANGE = 0x364;
		// PacketTypes
		public const ushort CS_CONSUME_TIP = 0x22, CS_SIMPLEDUEL_PERMISSION = 0x2A3;
		// pb.msg
		public const ushort CS_MSG_TALENT_BUY_TIMES_0x38E = 0x38E;
		// Player_MessageId
		public const ushort Message_ID_SC_VIP_LEVEL_CHANGE = 0x19, Message_ID_SC_KOUJINBI = 0x1C,
			Message_ID_CS_PLAYERREFRESH = 0x23, Message_ID_SC_PLAYERREFRESH = 0x23,
			Message_ID_CS_PLAYERREFRESHFIVECLOCK = 0x24, Message_ID_SC_PLAYERREFRESHFIVECLOCK = 0x24,
			Message_ID_CS_CLIENTVERSION = 0x25, Message_ID_SC_PAY = 0x31, Message_ID_SC_CONSUME_GOLD = 0x358,
			Message_ID_SC_FLOWER = 0x360;
		// POID
		public const ushort csCampaignBattle_0x402 = 0x402, csCampaignRefresh_0x404 = 0x404;
		// Pointrace_MessageId
		public const ushort Message_ID_SC_POINTRACE_SINGLE_DATA = 0x468;
		// Premium_MessageId
		public const ushort Message_ID_SC_PREMIUM_TIME_NEW = 0x27;
		// Presetduel_MessageId
		public const ushort Message_ID_SC_PRESET_DUEL = 0x2A8;
		// PROTO
		public const ushort cs_crosscraft_playersupport_0x609 = 0x609, cs_worldcraft_playersupport_0x639 = 0x639;
		// Protocol.CMD
		public const ushort GENERAL_UPGRADE = 0x807;
		// Protocol.PID
		public const ushort CSShopBuy = 0x161, CSBuyBackGet = 0x178, CSBuyBackBuy = 0x179;
		// ProtoIndex
		public const ushort CS_CROSS_NATION_COMMAND = 0x612;
		// ProtoIndexes
		public const ushort CS_EVENT = 0x14e, CS_AUTO = 0x14f, CS_EVENT_MISS = 0x150, CS_EVENT_GET_MISS = 0x151,
			CSConvoyRefreshNPC_0x373 = 0x373, CSConvoyBuyTopNPC_0x374 = 0x374;
		// ProtoIndexs
		public const ushort CS_STAMINABUY = 0x30, CS_ANECDOTE_HERO_BUY = 0x35, CS_PLAYERSETTINGS = 0x2F0,
			CS_CROSS_NATION_ENTER = 0x611, CS_CROSS_TEAMFIGHT_ENTER = 0x641;
		// quests_messageid
		public const ushort Message_ID_SC_QUESTS_LIST = 0x106;
		// Quiz_MessageId
		public const ushort Message_ID_SC_QUIZ_OPERATE = 0x13e;
		// RechargeRanking_MessageId
		public const ushort Message_ID_SC_RECHARGE_ACTIVITY_REFRESH_ALL = 0x803;
		// Recruits_MessageId
		public const ushort Message_ID_SC_RECRUITS_LIST = 0x130, Message_ID_SC_RECRUITS_ONLINE_UPDATE = 0x135,
			Message_ID_CS_RECRUITS_CLEAR = 0x15e;
		// SealDevil_MessageId
		public const ushort Message_ID_SC_SEALDEVIL_GROUP = 0x169, Message_ID_SC_SEALDEVIL_UNLOCK = 0x16b,
			Message_ID_SC_SEALDEVIL_GROUP_DETAIL = 0x16d, Message_ID_SC_SEALDEVIL_MEMBER = 0x170,
			Message_ID_SC_SEALDEVIL_BATTLE_REPORT = 0x172, Message_ID_SC_SEALDEVIL_END = 0x173,
			Message_ID_SC_SEALDEVIL_MEMBER_READY_TO_RUSH = 0x17d, Message_ID_SC_SEALDEVIL_SHOW_MSG = 0x221;
		// Skill_MessageId
		public const ushort Message_ID_SC_SKILL_ADD = 0x204;
		// SkyTower_MessageId
		public const ushort Message_ID_SC_SKYTOWER_BASIC = 0x280, Message_ID_CS_SKYTOWER_DETAIL = 0x281;
		// SpGeneralEvent_MessageId
		public const ushort Message_ID_SC_SP_GENERAL_EVENT_TYPE_REFRESH = 0x706;
		// Spirit_MessageId
		public const ushort Message_ID_SC_SPIRIT_NEW = 0x17;
		// spirit_System_MessageId
		public const ushort Message_ID_SC_SPIRIT_UNLOCK_SPEC = 0x188;
		// System_MessageId
		public const ushort Message_ID_SC_MESSAGE = 0x01, Message_ID_SC_SERVERTIME = 0x05, Message_ID_SC_FCM = 0x06;
		// TeamFightToS
		public const ushort TEAM_FIGHT_ENTER = 0x641, TEAM_FIGHT_COMMAND = 0x642, TEAM_FIGHT_CHANGE = 0x644,
			TEAM_FIGHT_LEGION = 0x645, TEAM_FIGHT_MOVE = 0x646;
		// TimeLimit_MessageId
		public const ushort Message_ID_SC_TIME_LIMIT_MESSAGE = 0x1E;
		// TopNetCommand
		public const ushort NET_PACKET_S2C_MAL_SEND_PERSONAL_MAIL = 0x208,
			NET_PACKET_S2C_MAL_TORECEIVE_ATTACHMENT_IND = 0x209, NET_PACKET_S2C_MAL_READ_IND = 0x210,
			NET_PACKET_S2C_MAL_REMOVE_IND = 0x211, NET_PACKET_S2C_MAL_GETLIST_IND = 0x212,
			NET_PACKET_S2C_MAL_REMOVE_ALL = 0x213, NET_PACKET_S2C_MAL_TAKE_PROGRAMME_ALL = 0x214;
		// Trial_Maze_MessageId
		public const ushort Message_ID_CS_TRIALMAZE_INFO = 0x2B0, Message_ID_SC_TRIALMAZE_STAMINA = 0x2B3;
		// voucher_messageid
		public const ushort Message_ID_SC_GROUPON_SERVER_REFRESH = 0x398;
		// WeekendLottery_MessageId
		public const ushort Message_ID_CS_WEEKEND_LOTTERY_ONLINE = 0x391,
			Message_ID_SC_WEEKEND_LOTTERY_OTHER_PLAYER = 0x392;

		/// <summary>
		/// Reached as GameMessageID._ID: the alias GameMessageID is GameMsgID, whose nested _ID
		/// inherits from it, so GameMessageID._ID.CS_ARMY_STAR_UP is 0x35E. Every constant of the
		/// class can be reached this way, not only the one listed under its section.
		/// </summary>
		public class _ID : GameMsgID { }
		/// <summary>
		/// Last link of game.net.data.enumMessage.CMD.ARTIFACT.UDG: enumMessage inherits the nested
		/// type CMD, CMD in turn inherits ARTIFACT, and ARTIFACT inherits the constants, so the
		/// chain yields UDG, 0x31B, and likewise UA, 0x707. The path of nested names is only
		/// resolved by lookup; it groups nothing.
		/// </summary>
		public class ARTIFACT : GameMsgID { }
		/// <summary>
		/// Two things carry the name CMD: the global alias, which is GameMsgID itself
		/// (CMD.CSCrossCraftEnter is 0x602), and this nested class, found by member lookup after a
		/// GameMsgID type, as in Protocol.CMD.GENERAL_UPGRADE (0x807) or
		/// enumMessage.CMD.FORGE.UPGRADE (0x382). Both lead to the same constants, so it makes no
		/// difference which one a name binds to.
		/// </summary>
		public class CMD : GameMsgID { }
		/// <summary>
		/// Gives DefineManager.CSCommand.cs_campaignreport, 0x405: DefineManager aliases GameMsgID,
		/// so CSCommand is found here as its nested member.
		/// </summary>
		public class CSCommand : GameMsgID { }
		/// <summary>
		/// Lets NetCode.CtoS.CSEquipmentBatchForge (0x385) and CSEquipmentBatchForgeChoose (0x387)
		/// compile. Because this CtoS is looked up as a member of the type NetCode, it is never
		/// confused with any namespace or alias that the bare name CtoS may denote.
		/// </summary>
		public class CtoS : GameMsgID { }
		/// <summary>
		/// Closes the chain enumMessage.CMD.FORGE.UPGRADE, which yields 0x382 through the same
		/// lookup along inherited nested types as ARTIFACT.
		/// </summary>
		public class FORGE : GameMsgID { }
		/// <summary>
		/// Serves Protocol.PID: CSShopBuy 0x161, CSBuyBackGet 0x178, CSBuyBackBuy 0x179. Protocol
		/// may bind to the global alias or to game.net.Protocol; both are GameMsgID or derive from
		/// it, so PID is found either way.
		/// </summary>
		public class PID : GameMsgID { }
	}

	/// <summary>
	/// game.net.CmdID, giving general_change_in_squad 0x301 (the value CSPacket's
	/// CS_GENERAL_CHANGE_IN_SQUAD also holds) and general_buy_general_slot 0x304. Like the other
	/// empty subclasses from here on, it adds no members and exists only so that its qualified name
	/// resolves.
	/// </summary>
	public class CmdID : GameMsgID { }
	/// <summary>
	/// game.net.EnumProto: the arena challenge, bonus and enter op codes 0x460, 0x462 and 0x463.
	/// </summary>
	public class EnumProto : GameMsgID { }
	/// <summary>
	/// game.net.MessageNo: the newbie quest finish and award op codes, 0x32A and 0x32B.
	/// </summary>
	public class MessageNo : GameMsgID { }
	/// <summary>
	/// game.net.MsgID: CtoS_CSCrossNationEvent_0x61C, whose value sits between the kill rank and
	/// contribute pair (0x61A, 0x61B) and opcode_CrossNationCityInfo_0x61D.
	/// </summary>
	public class MsgID : GameMsgID { }
	/// <summary>
	/// Shares its name with the global alias NetMsgId. Code in namespace game.net finds this class
	/// before the alias, because the enclosing namespaces are searched before the compilation
	/// unit's aliases; both lead to GameMsgID's constants, so m_CSSimpleDuelInvite_0x2A0 is 0x2A0
	/// either way. net.NetMsgId, through the alias net for game.net, always means this class:
	/// m_CSSimpleDuelReply_0x2A1, the same 0x2A1 as Message_ID_SC_DUEL_REPLY.
	/// </summary>
	public class NetMsgId : GameMsgID { }
	/// <summary>
	/// game.net.PROTOCOL, which differs from Protocol below only in case; C# names are
	/// case-sensitive, so the two are separate classes. It gives the puzzle draw and get op codes
	/// 0x37B, 0x37D, 0x37E and 0x37F.
	/// </summary>
	public class PROTOCOL : GameMsgID { }
	/// <summary>
	/// game.net.Protocol: the brawl op codes from CSBrawlInit (0x13f) to CSBrawlState (0x14d), and
	/// the debug pair 0x901 and 0x902. Inside game.net the bare name Protocol binds here rather
	/// than to the global alias of the same name, with the same constants as the result;
	/// Database.Protocol is a third class of that name.
	/// </summary>
	public class Protocol : GameMsgID { }
	/// <summary>
	/// game.net.msg_type: CS_FAIRY_CHEST_0x40B, whose value lies just after the campaign op codes
	/// 0x401 to 0x406.
	/// </summary>
	public class msg_type : GameMsgID { }
	/// <summary>
	/// game.net.opc: the flower click and ignore op codes 0x359 and 0x35A, and the convoy report
	/// delete 0x375.
	/// </summary>
	public class opc : GameMsgID { }
}

namespace game.net.cmdid { public class CMD_ClientID : GameMsgID { } }

namespace game.net.protocol { public class CS : GameMsgID { } }

namespace game.net.data
{
	/// <summary>
	/// game.net.data.EProtoCode_CtoS: CS_GOD_HARVEST_0x4B2, whose value 0x4B2 GAME_GODPROFIT also
	/// holds. Declaring the namespace as game.net.data puts it inside game.net, so the bare base
	/// name GameMsgID resolves; game.protocol.SerializeType and Database.Protocol lie outside
	/// game.net and spell game.net.GameMsgID in full.
	/// </summary>
	public class EProtoCode_CtoS : GameMsgID { }
	/// <summary>
	/// game.net.data.enTcpMsgType: tcp_pt_CSPresetDuel_0x2A8, the same 0x2A8 that
	/// PACKETID_CS_PRESET_DUEL and Message_ID_SC_PRESET_DUEL hold.
	/// </summary>
	public class enTcpMsgType : GameMsgID { }
	/// <summary>
	/// game.net.data.enumMessage, the first link of the enumMessage.CMD.ARTIFACT and
	/// enumMessage.CMD.FORGE chains. It declares no nested types of its own; CMD is found because
	/// nested types are inherited along with the constants.
	/// </summary>
	public class enumMessage : GameMsgID { }
	/// <summary>
	/// game.net.data.proto_type_def: the cross nation kill rank and contribute op codes 0x61A and
	/// 0x61B.
	/// </summary>
	public class proto_type_def : GameMsgID { }
}

namespace game.net.data.CtoS
{
	/// <summary>
	/// game.net.data.CtoS.GameCmd: ARTIFACT_DOWNGRADE, 0x32C. The global alias GameCmd also names
	/// GameMsgID and is used with PRACTICE_EXCHANGE (0x35C); inside this namespace the bare name
	/// binds to this class instead, with the same constants either way.
	/// </summary>
	public class GameCmd : GameMsgID { }
	/// <summary>
	/// game.net.data.CtoS.PacketDefine: CSBrawlCheckLegion_0x146. Its value sits in the brawl
	/// range, between Message_ID_SC_BRAWL_PHASE (0x145) and Message_ID_SC_BRAWL_BATTLE_REPORT
	/// (0x147); values in one range are spread over several sections, so the value of a new
	/// constant has to be checked against all of them, not only against its own section.
	/// </summary>
	public class PacketDefine : GameMsgID { }
}

namespace game.protocol { public class SerializeType : game.net.GameMsgID { } }

namespace Database { public class Protocol : game.net.GameMsgID { } }
