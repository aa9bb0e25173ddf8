/*
 * Runs the game's root UI component: it connects the shared TCP client, routes server message ids
 * to handlers that update Global.character_ or a screen, and moves the player between levels
 * through BaseAsset.lds. Start attaches many UI components to the root object and builds a
 * RootMessenger root with a "<Name>UI" child for each mode; AddHandler, the enter methods and the
 * packet handlers later find these by path, so Start has to run before a connection succeeds.
 * Update pumps the client and then works through several jobs: time, queued UI functions, the idle
 * meditation countdown, the stamina and five-o'clock refresh requests, and one-frame click pulses.
 * Level switches share one sequence: record the current UI with SetOldUI, call LevelStart on the
 * target messenger, store it in level_rmg, then SetCurUI. Request methods that call DisableAll
 * rely on their reply handler to call EnableAll on every exit path.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using game.net;
using game.net.data.StoC;
using game.net.data.CtoS;

public class RootUI : BaseUI
{
	/// <summary>
	/// Signature of the one-shot callback that AddHandler runs after the first successful connect.
	/// </summary>
	public delegate void dele_InitTcpEndFunc();
	/// <summary>
	/// Seconds without a left-button press before meditation starts; also the value med_countdown
	/// is reset to.
	/// </summary>
	private const float med_timer = 120f;
	/// <summary>
	/// Messenger of the level most recently started by a level switch. PlayScenario disables it,
	/// ScenarioEnd re-enables it, and update_UIFuncs handles versions, scenarios and queued
	/// functions only while it is non-null.
	/// </summary>
	private RootMessenger level_rmg = null;
	private bool m_bRefreshResource = false;
	private DateTime m_timeLimit = default(DateTime);
	private DateTime m_prevTime = DateTime.Now;
	private int m_iTimeSleep = 0;
	/// <summary>
	/// Shared client copied from Global.m_client by InitTcp. Every handler registration and send in
	/// this class goes through it, and Update pumps it only when it is non-null.
	/// </summary>
	public static tcp_client m_client = null;
	/// <summary>
	/// Floating value and icon bubbles: added by the _drawBubble overloads, advanced in Update and
	/// drawn in Web_OnGUI.
	/// </summary>
	private BubbleManager m_bubble = new BubbleManager();
	/// <summary>
	/// Font given to both text styles that _drawBubble builds for value bubbles.
	/// </summary>
	public Font m_buddle_font = new Font();
	/// <summary>
	/// Banner animations queued by drawAnimBanner. Update advances them and clears them on every
	/// frame while a battle runs.
	/// </summary>
	private AnimatedBannerMgr m_bannerAnim = new AnimatedBannerMgr();
	/// <summary>
	/// Queue of deferred UI functions. add_UIFunc keeps it free of null and duplicate entries, and
	/// update_UIFuncs pops at most one per frame from the front.
	/// </summary>
	private List<__BaseUI.delegate_OnClose> vctUIFuncs = new List<__BaseUI.delegate_OnClose>();
	/// <summary>
	/// Taken from the root object in Start with GetComponent, so it stays null when no
	/// AntiAddictedUI is present; update_UIFuncs checks for that.
	/// </summary>
	private AntiAddictedUI anti_addict_ui = null;
	private int QuitCount = 2;
	private DateTime last_esc = default(DateTime);
	private int EscCount = 0;
	/// <summary>
	/// Messenger saved when campaign entry fails, so default_campaign can reuse it after the
	/// message box closes.
	/// </summary>
	private RootMessenger last_rmg = null;
	/// <summary>
	/// Maps an effect name to its AnimEffect component. Adding a name that already exists adds
	/// another component and points the entry at the new one.
	/// </summary>
	private Hashtable anim_effects = new Hashtable();
	/// <summary>
	/// Set by ShowDrawArea and cleared after one Web_OnGUI draw, together with the three area
	/// fields below.
	/// </summary>
	private bool m_bShowDrawArea = false;
	/// <summary>
	/// Seconds left before idle meditation starts; counts down by Time.deltaTime and resets to
	/// med_timer on a press.
	/// </summary>
	private float med_countdown = med_timer;
	/// <summary>
	/// Batch packet for cs_equipment_new_0x454; ids collect in it until the batch is sent and
	/// cleared.
	/// </summary>
	public static game.net.data.CtoS.CSEquipmentNew_0x454 pktDepotNew = new game.net.data.CtoS.CSEquipmentNew_0x454();
	/// <summary>
	/// Countdown in seconds for CheckUILock, reset to 2 after each pass.
	/// </summary>
	private float timer = 2f;
	private Rect m_areaBtnRc = new Rect();
	private string m_areaString = string.Empty;
	private ArrowFace m_areaArrowFace;
	/// <summary>
	/// Double-click state shared through statics. bFirstClick marks a first press, bWantDblClick an
	/// armed second press, bWantDblClick2 the release after it, and bDblClick is the one-frame
	/// result.
	/// </summary>
	public static bool bFirstClick = false;
	public static bool bDblClick = false;
	public static bool bWantDblClick = false;
	public static bool bWantDblClick2 = false;
	/// <summary>
	/// Seconds since the last counted press; Update adds Time.deltaTime each frame and compares it
	/// with 0.3.
	/// </summary>
	public static float dblclk_time = 0f;
	/// <summary>
	/// bWantMouseUp records a release seen this frame; bMouseUp becomes its one-frame pulse on the
	/// next frame.
	/// </summary>
	public static bool bMouseUp = false;
	public static bool bWantMouseUp = false;
	/// <summary>
	/// Callback stored by InitTcp and run once by AddHandler after the first successful connect.
	/// </summary>
	public static RootUI.dele_InitTcpEndFunc OnInitEnd;
	
	/// <summary>
	/// Applies an exchange result to the character: a bubble for each change, then the new money,
	/// gold and today's exchange count. Example: money 500 and param.money 650 give the text
	/// "money150", which _drawStateBubble parses as +150. When the RootUI object is missing, the
	/// bubbles are skipped but the fields are still written.
	/// </summary>
	public static void HandleExchangeParam(game.net.data.StoC.ExchangeParam param)
	{
		// Each bubble uses the old value, so it must be drawn before the field is overwritten.
		RootUI rui = GameObject.Find("Root/RootUI").GetComponent<RootUI>();
		if(rui != null)
			rui._drawStateBubble("money" + (param.money - Global.character_.money));
		Global.character_.money = param.money;
		if(rui != null)
			rui._drawStateBubble("money" + (param.gold - Global.character_.gold));
		Global.character_.gold = param.gold;
		Global.character_.exchange.today_times = param.times;
	}

	/// <summary>
	/// Returns the CapitalUI on "Capital/CapitalUI", or null when that object is not in the scene;
	/// the object is found twice, once for the test and once for the component.
	/// </summary>
	public static CapitalUI GetCapitalUI()
	{
		if(GameObject.Find("Capital/CapitalUI") != null)
		return GameObject.Find("Capital/CapitalUI").GetComponent<CapitalUI>();
		else
		return null;
	}

	/// <summary>
	/// Stores the end callback, points the client's lost-connection hook at connect_lost and starts
	/// a connect whose result goes to AddHandler. If TryConnect throws, the system_message template
	/// keyed 24 is shown, the same box the failure branch of AddHandler shows.
	/// </summary>
	public static void InitTcp(RootUI.dele_InitTcpEndFunc func)
	{
		OnInitEnd = func;
		m_client = Global.m_client;
		m_client.delegate_lostFunc = connect_lost;
		try
		{
			m_client.TryConnect(AddHandler);
		}
		catch
		{
			Hashtable messages = Global.getTemplates("system_message");
			Database._system_message message = (Database._system_message)messages[(uint)24];
			__BaseUI.GetMessageBox().setMessage(string.Empty, message.content, null);
		}
	}

	/// <summary>
	/// Connect-result callback. On success it registers one handler per server message id; each
	/// handler takes the payload stream and the argument passed with the request, and several
	/// return early on a null stream. On failure only the message box is shown.
	/// </summary>
	public static void AddHandler(bool state)
	{
		if(state)
		{
			// Static handlers of this class come first. Later registrations bind instance methods
			// of components found on the root object or on mode roots that Start creates.
			m_client.handler_add((ushort)System_MessageId.Message_ID_SC_MESSAGE, sc_message_0x01);
			m_client.handler_add((ushort)System_MessageId.Message_ID_SC_SERVERTIME, sc_server_time_0x05);
			m_client.handler_add((ushort)System_MessageId.Message_ID_SC_FCM, sc_fcm_0x06);
			m_client.handler_add((ushort)Generals_MessageId.Message_ID_SC_GENERAL_ADD, sc_general_add_0x12);
			m_client.handler_add((ushort)Equipment_MessageId.Message_ID_SC_EQUIPMENT_ADD, sc_equipment_add_0x13);
			m_client.handler_add((ushort)Arena_MessageId.Message_ID_SC_ARENA_NEW, sc_arena_new_0x14);
			m_client.handler_add((ushort)Arena_MessageId.Message_ID_SC_ARENA_REPORT, sc_arena_report_0x15);
			m_client.handler_add((ushort)Arena_MessageId.Message_ID_SC_ARENA_BONUS, sc_arena_bonus_0x16);
			m_client.handler_add((ushort)Spirit_MessageId.Message_ID_SC_SPIRIT_NEW, sc_spirit_new_0x17);
			m_client.handler_add((ushort)Arena_MessageId.Message_ID_SC_ARENA_CHALLENGERS_REFRESH, sc_arena_challengers_refresh_0x18);
			m_client.handler_add((ushort)Player_MessageId.Message_ID_SC_VIP_LEVEL_CHANGE, sc_vip_level_change_0x19);
			m_client.handler_add((ushort)Amulet_MessageId.Message_ID_SC_AMULET_ADD, sc_amulet_add_0x1A);
			m_client.handler_add((ushort)Gem_MessageId.Message_ID_SC_GEM_ADD, sc_gem_add_0x1B);
			m_client.handler_add((ushort)Player_MessageId.Message_ID_SC_KOUJINBI, sc_koujinbi_0x1C);
			m_client.handler_add((ushort)CharacterBonus_MessageId_1.Message_ID_SC_CHARACTER_BONUS_ADD, sc_character_bonus_add_0x1D);
			m_client.handler_add((ushort)TimeLimit_MessageId.Message_ID_SC_TIME_LIMIT_MESSAGE, sc_timelimit_message_0x1E);
			m_client.handler_add((ushort)Event_MessageId.Message_ID_SC_TEMP_EVENT_MESSAGE, sc_tempevent_message_0x1F);
			m_client.handler_add((ushort)Player_MessageId.Message_ID_SC_PLAYERREFRESH, sc_player_refresh_0x23);
			m_client.handler_add((ushort)Player_MessageId.Message_ID_SC_PLAYERREFRESHFIVECLOCK, sc_player_refresh_fiveclock_0x24);
			m_client.handler_add((ushort)Premium_MessageId.Message_ID_SC_PREMIUM_TIME_NEW, sc_premium_time_new_0x27);
			m_client.handler_add((ushort)Player_MessageId.Message_ID_SC_PAY, sc_pay_0x31);
			m_client.handler_add((ushort)ArmyType_MessageId.Message_ID_SC_ARMYTYPE_ADD, sc_armytype_add_0x203);
			m_client.handler_add((ushort)Skill_MessageId.Message_ID_SC_SKILL_ADD, sc_skill_add_0x204);
			m_client.handler_add((ushort)Indox_MessageId.Message_ID_SC_UNREAD_MAIL_NUM, sc_unread_mail_num_0x210);
			m_client.handler_add((ushort)Pointrace_MessageId.Message_ID_SC_POINTRACE_SINGLE_DATA, sc_pointrace_bonus_0x468);
			m_client.handler_add((ushort)Building_MessageId.Message_ID_SC_BUILDING_ADD, sc_building_add_0x480);
			m_client.handler_add((ushort)Building_MessageId.Message_ID_SC_BUILDING_LUCKYPRODUCT, sc_building_luckyproduct_0x481);
			m_client.handler_add((ushort)Building_Quest_MessageId.Message_ID_SC_BUILDING_QUESTS, sc_building_quests_0x48a);
			m_client.handler_add((ushort)Building_Quest_MessageId.Message_ID_SC_BUILDING_QUEST_FINISHED, sc_building_quest_finished_0x48b);
			m_client.handler_add((ushort)Building_Monster_MessageId.Message_ID_SC_BUILDING_MONSTER_REFRESH, sc_building_monster_refresh_0x48c);
			m_client.handler_add((ushort)Divinity_MessageId.Message_ID_SC_GOD_ENTER, sc_god_enter_0x4B0);
			m_client.handler_add((ushort)Friend_MessageId.Message_ID_SC_FRIEND_MONSTER_KILL, sc_friend_monster_kill_0x4C3);
			m_client.handler_add((ushort)Friend_MessageId.Message_ID_SC_FRIEND_DEMON_KILL, sc_friend_demon_kill_0x4C4);
			m_client.handler_add((ushort)Gem_MessageId.Message_ID_SC_GEM_SWAP, sc_gem_swap_0x4D0);
			m_client.handler_add((ushort)Amulet_MessageId.Message_ID_SC_AMULET_SWAP, sc_amulet_swap_0x4D1);
			m_client.handler_add((ushort)Chat_MessageId.Message_ID_SC_CHATMESSAGE, sc_chatmessage_0x220);
			
			m_client.handler_add((ushort)Buddy_MessageId.Message_ID_SC_BE_SENT_FLOWER, sc_buddy_be_sent_flower);
			m_client.handler_add((ushort)WeekendLottery_MessageId.Message_ID_SC_WEEKEND_LOTTERY_OTHER_PLAYER, sc_weekend_lottery_other_player);
			m_client.handler_add((ushort)Player_MessageId.Message_ID_SC_CONSUME_GOLD, sc_gold_cosume);
			m_client.handler_add((ushort)Player_MessageId.Message_ID_SC_FLOWER, sc_show_flower);
			m_client.handler_add((ushort)Festival_MessageId.Message_ID_SC_FESTIVAL_COST, sc_festival_cost);
			// These handlers pass the raw stream and argument unchanged to methods on
			// Global.character_.
			m_client.handler_add((ushort)quests_messageid.Message_ID_SC_QUESTS_LIST, handleQuests);
			m_client.handler_add((ushort)activity_messageid.Message_ID_SC_ACTIVITY_LIST, handelActvity);
			m_client.handler_add((ushort)guildMessageID.Message_ID_SC_GUILDS_LIST, handelGuilds);
			m_client.handler_add((ushort)Recruits_MessageId.Message_ID_SC_RECRUITS_LIST, handelApplyList);
			m_client.handler_add((ushort)Recruits_MessageId.Message_ID_SC_RECRUITS_ONLINE_UPDATE, handelFormUnlock);
			m_client.handler_add((ushort)Quiz_MessageId.Message_ID_SC_QUIZ_OPERATE, handelQuiz);
			m_client.handler_add((ushort)brawl_messageid.Message_ID_SC_BRAWL_END, handelBrawlEnd);
			m_client.handler_add((ushort)Brawl_MessageId.Message_ID_SC_BRAWL_JOIN_NAME, handleBrawlJoinName);
			m_client.handler_add((ushort)Brawl_MessageId.Message_ID_SC_BRAWL_PHASE, handleBrawlPhase);
			m_client.handler_add((ushort)Brawl_MessageId.Message_ID_SC_BRAWL_BATTLE_REPORT, handleBrawlReport);
			m_client.handler_add((ushort)Brawl_MessageId.Message_ID_SC_BRAWL_ROUND_UPDATE, handleBrawlRound);
			m_client.handler_add((ushort)Brawl_MessageId.Message_ID_SC_BRAWL_HEARTENING_EFFECT, handleBrawlHearteningEffect);
			m_client.handler_add((ushort)Brawl_MessageId.Message_ID_SC_BRAWL_RECORD, handleBrawlRecord);
			// These handlers are bound to component instances on the root object, so those
			// components must already exist when the connection succeeds.
			BuddyUI buddyui = BaseUI.GetRootUI().GetComponent<BuddyUI>();
			m_client.handler_add((ushort)Buddy_MessageId.Message_ID_SC_BUDDY_NEW_MESSAGE, buddyui.handleNewMessage);
			GuildUI_3 guildui = BaseUI.GetRootUI().GetComponent<GuildUI_3>();
			m_client.handler_add((ushort)guildMessageID.Message_ID_SC_GUILD_TREE, guildui.handleTree);
			m_client.handler_add((ushort)Recruits_MessageId.Message_ID_CS_RECRUITS_CLEAR, handelRecruitsClear);
			m_client.handler_add((ushort)SealDevil_MessageId.Message_ID_SC_SEALDEVIL_GROUP, handleSealDevilGroup);
			m_client.handler_add((ushort)SealDevil_MessageId.Message_ID_SC_SEALDEVIL_UNLOCK, handleSealDevilUnlock);
			m_client.handler_add((ushort)SealDevil_MessageId.Message_ID_SC_SEALDEVIL_GROUP_DETAIL, handelSealDevilFullUpdate);
			m_client.handler_add((ushort)SealDevil_MessageId.Message_ID_SC_SEALDEVIL_MEMBER, handleSealDevilMember);
			m_client.handler_add((ushort)SealDevil_MessageId.Message_ID_SC_SEALDEVIL_BATTLE_REPORT, handleSealDevilReport);
			m_client.handler_add((ushort)SealDevil_MessageId.Message_ID_SC_SEALDEVIL_END, handleSealDevilEnd);
			m_client.handler_add((ushort)SealDevil_MessageId.Message_ID_SC_SEALDEVIL_MEMBER_READY_TO_RUSH, handleSealDevilMemberReady);
			m_client.handler_add((ushort)MessageId.Message_ID_SC_ERROR_MESSAGE, handleErrorMsg);
			// The meditation reply is bound to the MeditationUI found on "Root/RootUI", the same
			// component that Update drives.
			MeditationUI mui = GameObject.Find("Root/RootUI").GetComponent<MeditationUI>();
			m_client.handler_add((ushort)Meditation_MessageId.Message_ID_SC_GET_EXP, mui.sc_getexp);
			m_client.handler_add((ushort)GeneralQuest_MessageId.Message_ID_SC_GENERALQUEST_START, handle_genqueststart);
			m_client.handler_add((ushort)GeneralQuest_MessageId.Message_ID_SC_SWITCH_GENERAL, handle_genswitch);
			m_client.handler_add((ushort)Brawl_MessageId.Message_ID_SC_BRAWL_CHECK_UI, handle_brawlcheckui);
			m_client.handler_add((ushort)Achievement_MessageId.Message_ID_SC_ACHIEVEMENT_CHANGE,sc_achievement_change);
			
			// Cross-server and convoy messages go straight to static handlers on their own screen
			// classes.
			m_client.handler_add((ushort)CrossCraft_MessageId.Message_ID_SC_CROSSCRAFT_INFO, CraftUI.sc_crosscraft_info_0x600);
			m_client.handler_add((ushort)CrossCraft_MessageId.Message_ID_SC_CROSSCRAFT_STATUS, CraftUI.sc_crosscraft_status_0x60A);
			m_client.handler_add((ushort)CrossCraft_MessageId.Message_ID_SC_CROSSCRAFT_PLAYERSUPPORTRESULT, CraftUI.sc_crosscraft_playersupportresult_0x60B);
			m_client.handler_add((ushort)CrossNation_MessageId.Message_ID_SC_CROSSNATION_INFO, NationUI.sc_crossnation_info_0x610);
			m_client.handler_add((ushort)CrossNation_MessageId.Message_ID_SC_CROSSNATION_STATUS, NationUI.sc_crossnation_status_0x619);
			m_client.handler_add((ushort)CrossCraftWorld_MessageId.Message_ID_SC_WORLDCRAFT_INFO, CraftWorldUI.sc_worldcraft_info_0x631);
			m_client.handler_add((ushort)CrossCraftWorld_MessageId.Message_ID_SC_WORLDCRAFT_STATUS, CraftWorldUI.sc_worldcraft_status_0x63A);
			m_client.handler_add((ushort)CrossCraftWorld_MessageId.Message_ID_SC_WORLDCRAFT_PLAYERSUPPORTRESULT, CraftWorldUI.sc_worldcraft_playersupportresult_0x63B);
			m_client.handler_add((ushort)CrossTeamFight_MessageId.Message_ID_SC_CROSSTEAMFIGHT_INFO, TeamFightUI.sc_crossteamfight_info_0x640);
			m_client.handler_add((ushort)CrossTeamFight_MessageId.Message_ID_SC_CROSSTEAMFIGHT, TeamFightUI.sc_crossteamfight_0x64F);
			m_client.handler_add((ushort)spirit_System_MessageId.Message_ID_SC_SPIRIT_UNLOCK_SPEC, handle_spiritunlockspec);
			m_client.handler_add((ushort)SealDevil_MessageId.Message_ID_SC_SEALDEVIL_SHOW_MSG, handle_sealdevil_msg);
			m_client.handler_add((ushort)convoy_messageid.Message_ID_SC_CONVOY_BE_ROBBED, sc_convoy_be_robbed);
			m_client.handler_add((ushort)Convoy_MessageId.Message_ID_SC_CONVOY_START, ConvoyFormationUI.sc_convoy_start);
			m_client.handler_add((ushort)SkyTower_MessageId.Message_ID_SC_SKYTOWER_BASIC , sc_skytower_basic);
			// BaseUI.GetRootUI returns this component, so private instance handlers of this class
			// can be bound here.
			m_client.handler_add((ushort)Nation_MessageId.Message_ID_SC_NATIONWAR_BROADCAST_RESULT, BaseUI.GetRootUI().sc_nationwar_broadcast_result);
			// SimpleDuelUI is added to the root object in Start, so this lookup depends on Start
			// having run first.
			m_client.handler_add((ushort)General_Message_Id.Message_ID_SC_DUEL_REPLY, BaseUI.GetRootUI().GetComponent<SimpleDuelUI>().sc_duel_reply);
			m_client.handler_add((ushort)General_Message_Id.Message_ID_SC_DUEL_INVITE_REPOST, BaseUI.GetRootUI().GetComponent<SimpleDuelUI>().sc_duel_invite_repost);
			m_client.handler_add((ushort)DailyRanking_MessageId.Message_ID_SC_DAILY_RANKING_TYPE_REFRESH , BaseUI.GetRootUI().sc_daily_ranking_type_refresh_0x702);
			m_client.handler_add((ushort)RechargeRanking_MessageId.Message_ID_SC_RECHARGE_ACTIVITY_REFRESH_ALL , BaseUI.GetRootUI().GetComponent<PremiumUI>().sc_recharge_activity_refresh_all_0x803);
			m_client.handler_add((ushort)SpGeneralEvent_MessageId.Message_ID_SC_SP_GENERAL_EVENT_TYPE_REFRESH , BaseUI.GetRootUI().sc_sp_general_event_type_refresh_0x706);
			// "/PresetDuel/PresetDuelUI" is built in Start; if a connect succeeds before Start,
			// this lookup fails.
			m_client.handler_add((ushort)Presetduel_MessageId.Message_ID_SC_PRESET_DUEL, GameObject.Find("/PresetDuel/PresetDuelUI").GetComponent<PresetDuelUI>().sc_preset_duel);
			m_client.handler_add((ushort)Trial_Maze_MessageId.Message_ID_SC_TRIALMAZE_STAMINA, MainUI.sc_trial_maze_stamina_0x2B3);
			m_client.handler_add((ushort)voucher_messageid.Message_ID_SC_GROUPON_SERVER_REFRESH, sc_groupon_server_refresh);
			m_client.handler_add((ushort)Game_Event_MessageId.Message_ID_SC_GAME_EVENT_INFOS, BaseUI.GetRootUI().sc_game_event_infos_0x709);
			// OnInitEnd runs once and is then cleared, so a later successful connect does not call
			// it again.
			if( OnInitEnd != null )
			{
				OnInitEnd();
				OnInitEnd = null;
			}
		}
		else
		{
			// On failure OnInitEnd is neither run nor cleared, so a later successful connect
			// through AddHandler still runs it.
			Hashtable messages = Global.getTemplates("system_message");
			Database._system_message message = (Database._system_message)messages[(uint)24];
			__BaseUI.GetMessageBox().setMessage(string.Empty, message.content, null);
		}
	}

	public static void connect_lost()
	{
		// Only a loss during a full reconnect attempt is handled here. The state drops to
		// NO_CONNECTION so a second report does nothing.
		if(tcp_client.connection_state != tcp_client.CONNECTION_STATE.TRY_RECONNECT_FULL)
		return;
		tcp_client.connection_state = tcp_client.CONNECTION_STATE.NO_CONNECTION;
		Logger.Log("rootUI connect_lost");
		// The current level's UI is disabled before the retry screen or failure message is shown.
		LoadScreen ls = GameObject.Find("/LoadUI").GetComponent<LoadScreen>();
		if(ls.GetCurUI() != null)
		{
			ls.GetCurUI().ToDisable();
		}
		// Phase 2 of RetryConnectUI means retrying is over, so the failure is shown instead of
		// another retry screen.
		if(RetryConnectUI.phase != 2)
		BaseUI.GetRootUI().GetComponent<RetryConnectUI>().Myloading();
		else
		RetryConnectUI.RetryFailed();
	}

	/// <summary>
	/// Asks the hosting page to run its RefreshUnity function through Application.ExternalCall,
	/// then quits the player.
	/// </summary>
	public static void QuitApplication()
	{
		Application.ExternalCall("RefreshUnity");
		Application.Quit();
	}
	/// <summary>
	/// Moves the state to TRY_RECONNECT_FULL, the only state in which connect_lost acts on a later
	/// loss, then passes the stored login session and user ids to PluginsCtl.DisconnectMsg.
	/// </summary>
	public static void reconnect_full()
	{
		tcp_client.connection_state = tcp_client.CONNECTION_STATE.TRY_RECONNECT_FULL;
		Logger.Log("reconnect after connection lost");
		PluginsCtl.DisconnectMsg(LoginUI.login_sid,LoginUI.login_uid);
	}

	/// <summary>
	/// Marks a fast retry and reconnects on the existing client; connect_lost ignores losses in
	/// this state, and the result arrives at reconnect_back.
	/// </summary>
	public static void reconnect_fast()
	{
		tcp_client.connection_state = tcp_client.CONNECTION_STATE.TRY_RECONNECT_FAST;
		m_client.TryConnect(reconnect_back);
	}

	/// <summary>
	/// Result of a fast reconnect: success sends the user reconnect request through LoginUI, and
	/// failure drops the state to NO_CONNECTION and sets the wait before RetryConnectUI tries
	/// again.
	/// </summary>
	public static void reconnect_back(bool state)
	{
		if(state)
		{
			Logger.Log("reconnect_back true");
			LoginUI.cs_user_reconnect();
		}
		else
		{
			Logger.Log("reconnect_back false");
			tcp_client.connection_state = tcp_client.CONNECTION_STATE.NO_CONNECTION;
			// The wait before the next try shrinks as retries accumulate. For example, retry_count
			// 3 gives a timer of 8.
			RetryConnectUI.tryconnect_timer = (11 - RetryConnectUI.retry_count) * 1;
		}
	}

	/// <summary>
	/// Sent without a reply handler, so nothing here waits for or checks a response.
	/// </summary>
	public static void cs_equipment_new_0x454()
	{
		// Queued equipment ids are sent as one batch and cleared after sending. An empty batch is
		// never sent.
		if(pktDepotNew.ids.Count > 0)
		{
			m_client.Send((ushort)Equipment_MessageId.Message_ID_CS_EQUIPMENT_NEW,pktDepotNew);
			pktDepotNew.ids.Clear();
		}
	}

	/// <summary>
	/// Enters TalentCampaign directly with the fixed campaign id 57 and no server request, using
	/// the usual level-switch order, then clears MainUI's sub UI.
	/// </summary>
	public void tempDebugUI()
	{
		BaseAsset.lds.SetOldUI(BaseAsset.lds.GetCurUI());

		CampaignUI campaignUI = GameObject.Find("/TalentCampaign/TalentCampaignUI").GetComponent<CampaignUI>();
		campaignUI.setCampaign(57,false);
		RootMessenger rmg = GameObject.Find("/TalentCampaign").GetComponent<RootMessenger>();
		rmg.LevelStart();
		level_rmg = rmg;
		BaseAsset.lds.SetCurUI(rmg);
		MainUI.SetSubUI(null);
	}
	
	/// <summary>
	/// GM-only entry to TrialMaze with a given layout. It makes MazeDebugUI first visible in place
	/// of MazeUI; LoadLevel("TrialMaze") reverses both flags for normal entry.
	/// </summary>
	public void openMazeDebugUI(ushort id)
	{
		if(!Global.character_.gm)
			return;
		BaseAsset.lds.SetOldUI(BaseAsset.lds.GetCurUI());
		RootMessenger rmg = GameObject.Find("/TrialMaze").GetComponent<RootMessenger>();
		rmg.GetComponentInChildren<MazeDebugUI>().SetLayoutId(id);
		rmg.GetComponentInChildren<MazeDebugUI>().first_visible = true;
		rmg.GetComponentInChildren<MazeUI>().first_visible = false;
		rmg.LevelStart();
		level_rmg = rmg;
		BaseAsset.lds.SetCurUI(rmg);
	}

	/// <summary>
	/// Counting is turned off before base.Start so the root UI does not add to the visible-UI
	/// count.
	/// </summary>
	public override void Start()
	{
		visible_count = false;
		base.Start();
		last_esc = DateTime.Now;
		Logger.Log("root start");

		// Components added to the root object can be found later by GetComponent on
		// BaseUI.GetRootUI(); AddHandler and many handlers depend on this.
		gameObject.AddComponent<ArmyStarRefineUI>();
		gameObject.AddComponent<AmuletUI>();
		gameObject.AddComponent<AmuletDisassemblyUI>();
		gameObject.AddComponent<GeneralSelectUI>();
		gameObject.AddComponent<GemTrainUI>();
		gameObject.AddComponent<SecretShopUI>();
		gameObject.AddComponent<BattleReportMgrUI>();
		gameObject.AddComponent<GeneralQuestUI>();
		gameObject.AddComponent<WoodWarUI>();
		gameObject.AddComponent<GeniusUI>();
		gameObject.AddComponent<DivineGeneralTrainUI>();
		gameObject.AddComponent<DivineGeneralPowerUI>();
		gameObject.AddComponent<DivineGeneralSelect>();
		gameObject.AddComponent<DivineGeneralRecruitUI>();
		gameObject.AddComponent<FavoriteUI>();
		gameObject.AddComponent<BattleValueUI>();
		gameObject.AddComponent<BattleValueCompareUI>();
		gameObject.AddComponent<CraftReportUI>();
		gameObject.AddComponent<CraftMatchReportUI>();
		gameObject.AddComponent<CraftSupportUI>();
		gameObject.AddComponent<CraftMySupportUI>();
		gameObject.AddComponent<CraftCostRankingUI>();
		gameObject.AddComponent<CraftCalendarUI>();
		gameObject.AddComponent<CraftWorldCalendarUI>();
		gameObject.AddComponent<SpiritUI_2>();
		gameObject.AddComponent<BonusListUI>();
		gameObject.AddComponent<WeeklyRankUI>();
		gameObject.AddComponent<SpiritBuySkillUI>();
		gameObject.AddComponent<ConvoyAutoUI>();
		gameObject.AddComponent<FlowerMessUI>().first_visible = false;
		gameObject.AddComponent<FameHallUI>();
		gameObject.AddComponent<ChestRoomUI>();
		gameObject.AddComponent<ChestTotemBaseUI>();
		gameObject.AddComponent<ChestTotemUI>();
		gameObject.AddComponent<ChestLotUI>();
		gameObject.AddComponent<EightGraphicUI>();
		gameObject.AddComponent<SkyTowerUI>();
		gameObject.AddComponent<SkyTowerLotteryUI>();
		gameObject.AddComponent<RuneComposeUI>();
		gameObject.AddComponent<EquipmentForgeBatchUI>();
		gameObject.AddComponent<DarkironExchangeUI>();
		gameObject.AddComponent<GeneralBookUI>();
		gameObject.AddComponent<FestivalLotteryUI>();
		gameObject.AddComponent<AnniversaryLotteryUI>();
		gameObject.AddComponent<DuelSelectUI>();
		gameObject.AddComponent<SimpleDuelUI>();
		gameObject.AddComponent<PresetDuelPrepareUI>();
		// Not added here: the reference is null unless an AntiAddictedUI is already on this
		// object.
		anti_addict_ui = GetComponent<AntiAddictedUI>();
		gameObject.AddComponent<EquipmentReinforceUI>();
		gameObject.AddComponent<ArtifactDowngradeUI>();
		gameObject.AddComponent<TalentUI>();
        gameObject.AddComponent<NewSystemTipUI>();	
        gameObject.AddComponent<LoginMessageUI>();
        gameObject.AddComponent<TimeLimitMessageUI>();
        gameObject.AddComponent<ShopSelectorUI>();
        gameObject.AddComponent<ShopDiamondUI>();
        gameObject.AddComponent<DailyRankingUI>();
        gameObject.AddComponent<ArenaSelectUI>();
        gameObject.AddComponent<PointraceViewUI>();
        gameObject.AddComponent<PointracePhoneLeftUI>();
        gameObject.AddComponent<SecretaryUI>();
        gameObject.AddComponent<AnecdoteModeSelectUI>();
        gameObject.AddComponent<WeekendLotteryUI>();
        gameObject.AddComponent<MazeSelectUI>();
		// connect_lost looks up RetryConnectUI on the root object, so it must be added before a
		// connection can be lost.
		gameObject.AddComponent<RetryConnectUI>();
        gameObject.AddComponent<FirstOrderBonusUI>();
        gameObject.AddComponent<SignInUI>();
        gameObject.AddComponent<ArtifactForgeUI>();
        gameObject.AddComponent<TeamFightSignUI>();
        gameObject.AddComponent<ClubUI>();
        gameObject.AddComponent<GeneralUpgradeUI>();
        gameObject.AddComponent<GeneralUpgradeInfoUI>();
        gameObject.AddComponent<GeneralUpgradeInjectUI>();
		// NoticeUI goes onto the login screen's object rather than the root object.
		GameObject.Find("/Login/LoginUI").AddComponent<NoticeUI>();
		// 添加ui_effect
		BaseAsset.IncrAssetRef("ui_effect");
		//添加ui_scenario
		BaseAsset.IncrAssetRef("ui_scenario");

		// Each mode gets a root named after its LevelID with a "<Name>UI" child. Other code finds
		// these by "/<Name>/<Name>UI", so the names must stay in step.
		GameObject sealgo = new GameObject("SealMonster");
		RootMessenger sealrmsg = sealgo.AddComponent<RootMessenger>();
		sealrmsg.LevelID = "SealMonster";
		GameObject uisealgo = new GameObject("SealMonsterUI");
		uisealgo.transform.parent = sealgo.transform;
		SealMonsterUI smui = uisealgo.AddComponent<SealMonsterUI>();
		smui.first_visible = true;
		uisealgo.AddComponent<FormationUI>();
		uisealgo.AddComponent<LocalMessenger>();
		uisealgo.AddComponent<BuildingUI>();
		uisealgo.AddComponent<GiftUI>();
		MainUI smmui = uisealgo.AddComponent<MainUI>();
		smmui.first_visible = true;

	 	// TalentCampaign is the level entered for campaign type 17 in sc_campaign_enter and by
	 	// tempDebugUI.
	 	GameObject go = new GameObject("TalentCampaign");
		RootMessenger rmg = go.AddComponent<RootMessenger>();
		rmg.LevelID = "TalentCampaign";
		GameObject uigo = new GameObject("TalentCampaignUI");
		uigo.transform.parent = go.transform;
		uigo.AddComponent<FormationUI>();
		uigo.AddComponent<LocalMessenger>();
		uigo.AddComponent<BuildingUI>();
		uigo.AddComponent<GiftUI>();
		CampaignUI cmui = uigo.AddComponent<CampaignUI>();
		cmui.first_visible = true;
		uigo.AddComponent<CampaignTroopUI>();
		uigo.AddComponent<CampaignChapterUI>();
		uigo.AddComponent<CampaignChapterClearUI>();
		TalentCampaignUI tmui = uigo.AddComponent<TalentCampaignUI>();
		tmui.first_visible = true;
		MainUI tcmui= uigo.AddComponent<MainUI>();


		tcmui.first_visible = true;
		
		// Craft and CraftWorld leave first_visible false on their MainUI, where most other modes
		// set it to true.
		GameObject go_craft = new GameObject("Craft");
		RootMessenger rmg_craft = go_craft.AddComponent<RootMessenger>();
		rmg_craft.LevelID = "Craft";
		GameObject uigo_craft = new GameObject("CraftUI");
		uigo_craft.transform.parent = go_craft.transform;
		CraftUI cui = uigo_craft.AddComponent<CraftUI>();
		cui.first_visible = true;
		uigo_craft.AddComponent<FormationUI>();
		uigo_craft.AddComponent<LocalMessenger>();
		uigo_craft.AddComponent<GiftUI>();
		uigo_craft.AddComponent<CraftRuleUI>();
		MainUI cmmui= uigo_craft.AddComponent<MainUI>();
		cmmui.first_visible = false;
		
		GameObject go_craft_world = new GameObject("CraftWorld");
		RootMessenger rmg_craft_world = go_craft_world.AddComponent<RootMessenger>();
		rmg_craft_world.LevelID = "CraftWorld";
		GameObject uigo_craft_world = new GameObject("CraftWorldUI");
		uigo_craft_world.transform.parent = go_craft_world.transform;
		CraftWorldUI cui_world = uigo_craft_world.AddComponent<CraftWorldUI>();
		cui_world.first_visible = true;
		uigo_craft_world.AddComponent<FormationUI>();
		uigo_craft_world.AddComponent<LocalMessenger>();
		uigo_craft_world.AddComponent<GiftUI>();
		uigo_craft_world.AddComponent<CraftRuleUI>();
		MainUI cmmui_world = uigo_craft_world.AddComponent<MainUI>();
		cmmui_world.first_visible = false;

		// NationUI itself is looked up by nation_enter to decide between starting the level and
		// only scrolling the map.
		GameObject go_nation = new GameObject("Nation");
		RootMessenger rmg_nation = go_nation.AddComponent<RootMessenger>();
		rmg_nation.LevelID = "Nation";
		GameObject uigo_nation = new GameObject("NationUI");
		uigo_nation.transform.parent = go_nation.transform;
		NationUI nui = uigo_nation.AddComponent<NationUI>();
		nui.first_visible = true;
		uigo_nation.AddComponent<FormationUI>();
		uigo_nation.AddComponent<LocalMessenger>();
		uigo_nation.AddComponent<GiftUI>();

		uigo_nation.AddComponent<NationOpponentUI>();
		uigo_nation.AddComponent<NationCommandUI>();
		uigo_nation.AddComponent<NationCardUI>();
		uigo_nation.AddComponent<NationCardMakeUI>();
		uigo_nation.AddComponent<NationMapUI>();
        uigo_nation.AddComponent<NationProfileUI>();
		uigo_nation.AddComponent<NationIllustrationUI>();

        uigo_nation.AddComponent<NationDailyQuestUI>();
        uigo_nation.AddComponent<NationEventUI>();
        uigo_nation.AddComponent<NationPhantomUI>();
        uigo_nation.AddComponent<NationPhantomCallUI>();
        uigo_nation.AddComponent<NationSummonsUI>();
        uigo_nation.AddComponent<NationCityPlayerListUI>();
		uigo_nation.AddComponent<NationExchangeUI>();
		uigo_nation.AddComponent<NationSpecialEventUI>();
        uigo_nation.AddComponent<NationGoldUI>();
		uigo_nation.AddComponent<NationBattltReportUI>();
		uigo_nation.AddComponent<NationSummaryUI>();
		uigo_nation.AddComponent<NationUnifyUI>();
		uigo_nation.AddComponent<NationPointsUI>();
		MainUI nmmui = uigo_nation.AddComponent<MainUI>();
		nmmui.first_visible = true;

		// NationPreviewUI sits on the root object, not under the Nation root.
		gameObject.AddComponent<NationPreviewUI>();

		GameObject go_team = new GameObject("TeamFight");
		RootMessenger rmg_team = go_team.AddComponent<RootMessenger>();
		rmg_team.LevelID = "TeamFight";
		GameObject uigo_team = new GameObject("TeamFightUI");
		uigo_team.transform.parent = go_team.transform;
		TeamFightUI tfui = uigo_team.AddComponent<TeamFightUI>();
		tfui.first_visible = true;
		uigo_team.AddComponent<FormationUI>();
		uigo_team.AddComponent<LocalMessenger>();
		uigo_team.AddComponent<GiftUI>();
		MainUI tfmui = uigo_team.AddComponent<MainUI>();
		tfmui.first_visible = true;
		uigo_team.AddComponent<TeamFightCommandUI>();
		uigo_team.AddComponent<TeamFightMapUI>();
		uigo_team.AddComponent<TeamFightProfileUI>();

		GameObject go_convoy = new GameObject("Convoy");
		RootMessenger rmg_convoy = go_convoy.AddComponent<RootMessenger>();
		rmg_convoy.LevelID = "Convoy";
		GameObject uigo_convoy = new GameObject("ConvoyUI");
		uigo_convoy.transform.parent = go_convoy.transform;
		ConvoyUI cuiy = uigo_convoy.AddComponent<ConvoyUI>();
		cuiy.first_visible = true;
		uigo_convoy.AddComponent<LocalMessenger>();
		uigo_convoy.AddComponent<GiftUI>();
		uigo_convoy.AddComponent<ConvoyRankingUI>();
		MainUI cmuiy = uigo_convoy.AddComponent<MainUI>();
		cmuiy.first_visible = true;

		// ConvoyFormation and the formation-only modes below carry no MainUI or GiftUI, only their
		// formation screen and a LocalMessenger.
		GameObject go_convoyf = new GameObject("ConvoyFormation");
		RootMessenger rmg_convoyf = go_convoyf.AddComponent<RootMessenger>();
		rmg_convoyf.LevelID = "ConvoyFormation";
		GameObject uigo_convoyf = new GameObject("ConvoyFormationUI");
		uigo_convoyf.transform.parent = go_convoyf.transform;
		ConvoyFormationUI cuifc = uigo_convoyf.AddComponent<ConvoyFormationUI>();
		cuifc.first_visible = true;
		uigo_convoyf.AddComponent<LocalMessenger>();
		uigo_convoyf.AddComponent<ConvoyGuardSelectUI>();

		// The child is named "SkyTowerUI" but holds SkyTowerFormationUI; sc_skytower_detail starts
		// the level through the "/SkyTower" root.
		GameObject go_skytower = new GameObject("SkyTower");
		RootMessenger rmg_skytower = go_skytower.AddComponent<RootMessenger>();
		rmg_skytower.LevelID = "SkyTower";
		GameObject uigo_skytower = new GameObject("SkyTowerUI");
		uigo_skytower.transform.parent = go_skytower.transform;
		SkyTowerFormationUI cuifs = uigo_skytower.AddComponent<SkyTowerFormationUI>();
		cuifs.first_visible = true;
		uigo_skytower.AddComponent<LocalMessenger>();
		
		// The five-o'clock refresh finds this child by path to send a player back out of it.
		GameObject go_earthpavilion = new GameObject("EarthPavilionFormation");
		RootMessenger rmg_earthpavilion = go_earthpavilion.AddComponent<RootMessenger>();
		rmg_earthpavilion.LevelID = "EarthPavilionFormation";
		GameObject uigo_earthpavilion = new GameObject("EarthPavilionFormationUI");
		uigo_earthpavilion.transform.parent = go_earthpavilion.transform;
		EarthPavilionFormationUI cuief = uigo_earthpavilion.AddComponent<EarthPavilionFormationUI>();
		cuief.first_visible = true;
		uigo_earthpavilion.AddComponent<LocalMessenger>();

		GameObject go_GeneralStar = new GameObject("GeneralStar");
		RootMessenger rmg_GeneralStar = go_GeneralStar.AddComponent<RootMessenger>();
		rmg_GeneralStar.LevelID = "GeneralStar";
		GameObject uigo_GeneralStar = new GameObject("GeneralStarUI");
		uigo_GeneralStar.transform.parent = go_GeneralStar.transform;
		GeneralStarUI cuifgs = uigo_GeneralStar.AddComponent<GeneralStarUI>();
		cuifgs.first_visible = true;
		uigo_GeneralStar.AddComponent<LocalMessenger>();
		uigo_GeneralStar.AddComponent<GeneralStarGenSelectUI>();

		// general_book_formation_enter configures GeneralBookFormationUI on this child before
		// starting the level.
		GameObject go_GeneralBook = new GameObject("GeneralBookFormation");
		RootMessenger rmg_GeneralBook = go_GeneralBook.AddComponent<RootMessenger>();
		rmg_GeneralBook.LevelID = "GeneralBookFormation";
		GameObject uigo_GeneralBook = new GameObject("GeneralBookFormationUI");
		uigo_GeneralBook.transform.parent = go_GeneralBook.transform;
		GeneralBookFormationUI cuifgb = uigo_GeneralBook.AddComponent<GeneralBookFormationUI>();
		cuifgb.first_visible = true;
		uigo_GeneralBook.AddComponent<LocalMessenger>();

		// AddHandler binds the preset duel reply to PresetDuelUI on this child.
		GameObject go_PresetDuel = new GameObject("PresetDuel");
		RootMessenger rmg_PresetDuel = go_PresetDuel.AddComponent<RootMessenger>();
		rmg_PresetDuel.LevelID = "PresetDuel";
		GameObject uigo_PresetDuel = new GameObject("PresetDuelUI");
		uigo_PresetDuel.transform.parent = go_PresetDuel.transform;
		uigo_PresetDuel.AddComponent<LocalMessenger>();
		uigo_PresetDuel.AddComponent<PresetDuelUI>().first_visible = true;
		uigo_PresetDuel.AddComponent<SequenceSelectUI>();
		uigo_PresetDuel.AddComponent<PresetDuelGeneralSelectUI>();
		uigo_PresetDuel.AddComponent<DiceUI>();
		uigo_PresetDuel.AddComponent<FormationSelectUI>();
		uigo_PresetDuel.AddComponent<SequenceResultUI>();		

		 GameObject.Find("/Share/ShareUI").GetComponent<DBLoaderUI>().first_visible = true;

		BaseAsset._PHONEUI = true;
		// The render height is fixed at 640 and the width is kept in proportion. Example: 1136x480
		// gives a scale of 1.333, a width of 1514 and a width scale of 1514/960 ≈ 1.58.
		if(Screen.height < 640)
		{
			// Heights below 640 are scaled up to 640 and the player resolution is set before the
			// phone sizes are stored.
			float scale = 640.0f / Screen.height;
			int w = (int)(Screen.width * scale);
			Screen.SetResolution(w, 640, false);
			_screenWidthScale = w / 960.0f;
			phone_screen_height = 640;
			phone_screen_width = w;

		}
		else
		{
			// Taller screens use the same width formula. Example: 1920x1080 gives a width of 1137
			// (from 1137.78) and a width scale of 1137/960 ≈ 1.18.
			phone_screen_height = 640;
			phone_screen_width = (int)(Screen.width * (640.0f / Screen.height));
			_screenWidthScale = phone_screen_width / 960.0f;
			Screen.SetResolution(phone_screen_width, 640, false);
		}
		Global.scrollOffset = new Vector2(Screen.width / phone_screen_width, Screen.height / 640f);
		// Only width is scaled, since the height is fixed at 640, so the phone and height scales
		// stay at 1.
		_phone_screenScale = 1;
		_screenHeightScale = 1;

        // The result and top bars for each battle kind are added to the existing
        // "/Battle/BattleUI" object.
        GameObject goBattle = GameObject.Find("/Battle/BattleUI");
        goBattle.AddComponent<BattleNormalResultUI>();
		goBattle.AddComponent<BattleTopUI>();
		goBattle.AddComponent<BattleSpiritTopUI>();
        goBattle.AddComponent<BattleWoodwarTopUI>();
        goBattle.AddComponent<BattleWoodwarResultUI>();
        goBattle.AddComponent<BattleNationResultUI>();
        goBattle.AddComponent<BattleConvoyResultUI>();
        goBattle.AddComponent<BattleTeamFightResultUI>();

        // MazeUI starts as the first visible maze screen and MazeDebugUI does not; openMazeDebugUI
        // and LoadLevel("TrialMaze") set these flags before each entry.
        GameObject go_trialmaze = new GameObject("TrialMaze");
        RootMessenger rmg_trialmaze = go_trialmaze.AddComponent<RootMessenger>();
        rmg_trialmaze.LevelID = "TrialMaze";
        GameObject uigo_trialmaze = new GameObject("TrialMazeUI");
        uigo_trialmaze.transform.parent = go_trialmaze.transform;
        uigo_trialmaze.AddComponent<LocalMessenger>();	
        MazeUI trialmazeui = uigo_trialmaze.AddComponent<MazeUI>();
        trialmazeui.first_visible = true;
        uigo_trialmaze.AddComponent<MazeDiceUI>();
        uigo_trialmaze.AddComponent<MazeChanceUI>();
        uigo_trialmaze.AddComponent<MazeMammonUI>();
        uigo_trialmaze.AddComponent<MazeAttackUI>();
        uigo_trialmaze.AddComponent<MazeWorshipUI>();
        MazeDebugUI mazedebugui = uigo_trialmaze.AddComponent<MazeDebugUI>();
        mazedebugui.first_visible = false;
        MazeSelectUI mazeselectui = gameObject.AddComponent<MazeSelectUI> ();

		GameObject go_pointrace = new GameObject("PointRace");
		RootMessenger rmg_pointrace = go_pointrace.AddComponent<RootMessenger>();
		rmg_pointrace.LevelID = "PointRace";
		GameObject uigo_pointrace = new GameObject("PointRaceUI");
		uigo_pointrace.transform.parent = go_pointrace.transform;
		PointraceUI pointraceui = uigo_pointrace.AddComponent<PointraceUI>();
		pointraceui.first_visible = true;
		uigo_pointrace.AddComponent<FormationUI>();
		uigo_pointrace.AddComponent<LocalMessenger>();
		uigo_pointrace.AddComponent<GiftUI>();
		uigo_pointrace.AddComponent<PointraceChestUI>();
		uigo_pointrace.AddComponent<PointraceReportUI>();
		MainUI pointracemui = uigo_pointrace.AddComponent<MainUI>();
		pointracemui.first_visible = true;
	}
	
	/// <summary>
	/// Runs once per frame. Network and time come first, then queued UI work and meditation, and
	/// the rest waits until Global.m_bInit is set.
	/// </summary>
	void Update()
	{
		// The client is pumped before the other checks on each frame.
		if(m_client != null)
		m_client.Run();

		// Server-based time is advanced before update_UIFuncs and the refresh checks compare
		// against TimeUtil.Now.
		TimeUtil.Update();
		update_UIFuncs();
		// Holding the left button resets the idle countdown. After med_timer (120 s) without a
		// press, meditation starts on the next frame where meditation_start is 0.
		if(Input.GetMouseButton(0))
		med_countdown = med_timer;
		else
		med_countdown -= Time.deltaTime;
		// When not meditating, an expired countdown starts meditation. Otherwise any visible
		// meditation screen is hidden, so it cannot stay open while meditation_start is 0.
		if( Global.character_.meditation_start == 0 )
		{
			MeditationUI mui = BaseUI.GetRootUI().GetComponent<MeditationUI>();
			if( med_countdown < 0 )
			{
				mui.StartMeditation(false);
				med_countdown = med_timer;
			}
			else if( mui.IsVisible() )
			mui.Hide();
		}
		// While meditation runs, its screen is reopened whenever something has hidden it.
		if( Global.character_.meditation_start > 0 )
		{
			MeditationUI mui = BaseUI.GetRootUI().GetComponent<MeditationUI>();
			if( !mui.IsVisible() )
			mui.SubLoading(false);
		}
		// Escape is handed to the platform back-key handler.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			PluginsCtl.KeyBack();
		}

		m_bubble.Update();
		m_bannerAnim.Update();

		// Banners queued during a battle are dropped every frame until the battle ends.
		if(BaseAsset.lds != null && BaseAsset.lds.IsBattling())
			m_bannerAnim.Clear();

		// Refresh requests and click tracking below wait until Global.m_bInit is set.
		if(!Global.m_bInit)
			return;
		
		TimeSpan span = DateTime.Now - m_prevTime;

		if(span.TotalSeconds > 30)
		{
			m_prevTime = DateTime.Now;
		}

		// The flag blocks a resend on every frame while the stamina refresh is in flight.
		// sc_player_refresh_0x23 clears it first, even when the reply has no payload, so the
		// request can be sent again.
		if(Global.character_.next_stamina_time <= TimeUtil.Now && !m_bRefreshCharacter)
		{
			m_bRefreshCharacter = true;
			game.net.data.CtoS.CSPlayerRefresh_0x23 pkt1 = new game.net.data.CtoS.CSPlayerRefresh_0x23();
			m_client.Send((ushort)Player_MessageId.Message_ID_CS_PLAYERREFRESH, pkt1);		
		}

		// This works like the stamina guard above: only one five-o'clock refresh request is
		// outstanding at a time, and sc_player_refresh_fiveclock_0x24 clears the flag.
		if( Global.character_.next_resource_time <= TimeUtil.Now && !m_bRefreshFive)
		{
			m_bRefreshFive = true;
			game.net.data.CtoS.CSPlayerRefreshFiveClock_0x24 pkt1 = new game.net.data.CtoS.CSPlayerRefreshFiveClock_0x24();
			m_client.Send((ushort)Player_MessageId.Message_ID_CS_PLAYERREFRESHFIVECLOCK, pkt1);
		}
		
		// Time since the last counted press, compared with the 0.3 s window below.
		dblclk_time += Time.deltaTime;

		// bDblClick is a one-frame pulse. It is set one frame after bWantDblClick2 and cleared on
		// the next frame, so readers must poll it every frame.
		if( bDblClick )
		bDblClick = false;
		if( bWantDblClick2 )
		{
			bWantDblClick2 = false;
			bDblClick = true;
		}
		// A double click is only armed on press. It becomes bWantDblClick2 on the following
		// mouse-up, so the pulse fires one frame after that release.
		if( bWantDblClick )
		{
			if( Input.GetMouseButtonUp(0))
			{
				bWantDblClick2 = true;
				bWantDblClick = false;
			}
		}

		// Trace: a press on frame A sets bFirstClick; a press 0.2 s later arms bWantDblClick; the
		// release on frame C sets bWantDblClick2; bDblClick is true on frame D and false again on
		// frame E.
		if(Input.GetMouseButtonDown(0))
		{
			if(!bFirstClick)
			{
				bFirstClick = true;
				dblclk_time = 0;
			}
			else if(bFirstClick)
			{
				// The second press must come within 0.3 s of the first. A slower press restarts
				// the timer but leaves bFirstClick set, so that press acts as a new first click.
				if(dblclk_time < 0.3f)
				{
					bWantDblClick = true;
					dblclk_time = 0;
					bFirstClick = false;
				}
				else
				dblclk_time = 0;
			}
		}


		// bMouseUp works like bDblClick. It is true for exactly one frame, starting the frame
		// after Input reported the release.
		if( bMouseUp )
		bMouseUp = false;
		if( bWantMouseUp )
		{
			bWantMouseUp = false;
			bMouseUp = true;
		}
		if(Input.GetMouseButtonUp(0))
		{
			bWantMouseUp = true;
		}

		// CheckUILock runs every frame but acts only when its 2 s countdown expires.
		CheckUILock();
	}
	/// <summary>
	/// Uses timer, driven by Time.deltaTime, so it advances only while frames run. It walks the
	/// shared cuis list of registered UIs and hides at most one disabled entry per pass.
	/// </summary>
	private void CheckUILock()
	{
		timer -= Time.deltaTime;
		if( timer < 0)
		{
			__BaseUI ui = null;
			// Every 2 s the first registered UI found disabled is hidden. Only one is hidden per
			// pass.
			foreach( __BaseUI u in cuis )
			{
				if( u != null && !u.enabled )
				{
					ui = u;
					break;
				}
			}
			if(ui != null)
			{
				ui.Hide();
			}
			timer = 2f;
		}
	}
	/// <summary>
	/// Shows the server's text in the shared message box; the title is left empty.
	/// </summary>
	private static void sc_message_0x01(MemoryStream stream, object arg)
	{
		SCMessage_0x01 pkt = (SCMessage_0x01)JSProtoBuf.Serializer.Deserialize<SCMessage_0x01>(stream);
		MessageBox msgbox = __BaseUI.GetMessageBox();
		msgbox.setMessage(string.Empty, pkt.content, null);
		// Server messages are modal and drawn at depth -300, above other boxes.
		msgbox.setDepth(-300);
        msgbox.bModal = true;
	}

	/// <summary>
	/// Passes the server time and time zone to TimeUtil, which later code reads through
	/// TimeUtil.Now.
	/// </summary>
	private static void sc_server_time_0x05(MemoryStream stream, object arg)
	{
		SCServerTime_0x05 pkt = (SCServerTime_0x05)JSProtoBuf.Serializer.Deserialize<SCServerTime_0x05>(stream);
		TimeUtil.setServerTime(pkt.server_time,pkt.time_zone);
	}

	/// <summary>
	/// Stores the anti-addiction flag, then re-initializes the AntiAddictedUI on "/Root/RootUI"
	/// when present so it picks up the new value.
	/// </summary>
	private static void sc_fcm_0x06(MemoryStream stream, object arg)
	{
		SCFCM_0x06 pkt = (SCFCM_0x06)JSProtoBuf.Serializer.Deserialize<SCFCM_0x06>(stream);
		Global.anti_addicted_on = pkt.isfcm;
		AntiAddictedUI antiUI = GameObject.Find("/Root/RootUI").GetComponent<AntiAddictedUI>();
		if(antiUI != null)
			antiUI.Initialize();
	}

	/// <summary>
	/// Each add handler reads one record and passes it to the matching add method on
	/// Global.character_.
	/// </summary>
	private static void sc_general_add_0x12(MemoryStream stream, object arg)
	{
		SCGeneralAdd_0x12 pkt = (SCGeneralAdd_0x12)JSProtoBuf.Serializer.Deserialize<SCGeneralAdd_0x12>(stream);
		Global.character_.addGenerals(pkt.general);
	}

	private static void sc_equipment_add_0x13( MemoryStream stream, object arg)
	{
		SCEquipmentAdd_0x13 pkt = (SCEquipmentAdd_0x13)JSProtoBuf.Serializer.Deserialize<SCEquipmentAdd_0x13>(stream);
		Global.character_.addEquipment(pkt.equipment);
    }

	private static void sc_arena_new_0x14( MemoryStream stream, object arg)
	{
		SCArenaNew_0x14 pkt = (SCArenaNew_0x14)JSProtoBuf.Serializer.Deserialize<SCArenaNew_0x14>(stream);
		Global.character_.arena.make(pkt.arena);
	}

	/// <summary>
	/// A new arena report updates the rank, appends the report and raises new_count by one.
	/// Challengers are rebuilt only when the packet carries them.
	/// </summary>
	private static void sc_arena_report_0x15( MemoryStream stream, object arg)
	{
		SCArenaReport_0x15 pkt = (SCArenaReport_0x15)JSProtoBuf.Serializer.Deserialize<SCArenaReport_0x15>(stream);
		Global.character_.arena.rank = pkt.rank;
		Global.character_.arena.reports.Add(new Database.ArenaReport(pkt.report));
		Global.character_.arena.new_count++;
		if(pkt.challengers != null)
		Global.character_.arena.makeChallengers(pkt.challengers, true);
	}

	private static void sc_arena_bonus_0x16(MemoryStream stream, object arg)
	{
		SCArenaBonus_0x16 pkt = (SCArenaBonus_0x16)JSProtoBuf.Serializer.Deserialize<SCArenaBonus_0x16>(stream);
		Global.character_.arena.addBonus(pkt.bonus);
	}

	private static void sc_spirit_new_0x17(MemoryStream stream , object arg)
	{
		SCSpiritNew_0x17 pkt = (SCSpiritNew_0x17)JSProtoBuf.Serializer.Deserialize<SCSpiritNew_0x17>(stream);
		Global.character_.spirit.make(pkt.spirit);
	}

	private static void sc_arena_challengers_refresh_0x18( MemoryStream stream, object arg)
	{
		SCArenaChallengersRefresh_0x18 pkt = (SCArenaChallengersRefresh_0x18)JSProtoBuf.Serializer.Deserialize<SCArenaChallengersRefresh_0x18>(stream);
		if(pkt.challengers != null)
		Global.character_.arena.makeChallengers(pkt.challengers, true);
	}

	/// <summary>
	/// The message is built from VIPLEVEL before vip_level is overwritten, so it shows the old
	/// level next to the new one. vipchanged then tells VipUI to refresh.
	/// </summary>
	private static void sc_vip_level_change_0x19( MemoryStream stream, object arg)
	{
		SCVIPLevelChange_0x19 pkt = (SCVIPLevelChange_0x19)JSProtoBuf.Serializer.Deserialize<SCVIPLevelChange_0x19>(stream);
		__BaseUI.GetMessageBox().setMessage("VIP等级改变", "VIP等级从" + Global.character_.VIPLEVEL + "级更改为" + pkt.vip_level + "级", null);
		Global.character_.vip_level = (byte)pkt.vip_level;
		VipUI.vipchanged = true;
	}

	private static void sc_amulet_add_0x1A(MemoryStream stream, object arg)
	{
		SCAmuletAdd_0x1A pkt = (SCAmuletAdd_0x1A)JSProtoBuf.Serializer.Deserialize<SCAmuletAdd_0x1A>(stream);
		Global.character_.addAmulet(pkt.amulet);
		Global.character_.amulet_new = true;
	}

	/// <summary>
	/// Gem additions set the same amulet_new flag as amulet additions.
	/// </summary>
	private static void sc_gem_add_0x1B(MemoryStream stream, object arg)
	{
		SCGemAdd_0x1B pkt = (SCGemAdd_0x1B)JSProtoBuf.Serializer.Deserialize<SCGemAdd_0x1B>(stream);
		Global.character_.addGem(pkt.gem);
		Global.character_.amulet_new = true;
	}

	/// <summary>
	/// The server's gold, pay and VIP level overwrite the local values, and the charged amount
	/// kou_gold is shown with text 239.
	/// </summary>
	private static void sc_koujinbi_0x1C( MemoryStream stream, object arg)
	{
		SCKouJinbi_0x1C pkt = (SCKouJinbi_0x1C)JSProtoBuf.Serializer.Deserialize<SCKouJinbi_0x1C>(stream);
		Global.character_.gold = pkt.gold;
		Global.character_.pay = pkt.pay;
		Global.character_.vip_level = (byte)pkt.vip_level;
        __BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.format(239, pkt.kou_gold), null);
	}

	private static void sc_character_bonus_add_0x1D(MemoryStream stream, object arg)
	{
		SCCharacterBonusAdd_0x1D pkt = (SCCharacterBonusAdd_0x1D)JSProtoBuf.Serializer.Deserialize<SCCharacterBonusAdd_0x1D>(stream);
		Database._character_bonus character_bonus = new Database._character_bonus();
		character_bonus.Set(pkt.bonus);
		Global.character_.character_bonuses.Add(character_bonus);
	}

	/// <summary>
	/// Each message in the packet is added through the += operator on Global.timelimit_message.
	/// </summary>
	private static void sc_timelimit_message_0x1E(MemoryStream stream, object arg)
	{
		SCTimeLimitMessage_0x1E pkt = (SCTimeLimitMessage_0x1E)JSProtoBuf.Serializer.Deserialize<SCTimeLimitMessage_0x1E>(stream);
		Global.clearTimeLimitMessages();
		// The list is cleared first so each packet replaces the whole set of messages.
		foreach( TimeLimitMessage msg in pkt.messages )
		Global.timelimit_message += msg;
	}

	/// <summary>
	/// Temp event messages follow the same clear-then-add order as the time-limit messages.
	/// </summary>
	private static void sc_tempevent_message_0x1F(MemoryStream stream, object arg)
	{
		SCTempEventMessage_0x1F pkt = (SCTempEventMessage_0x1F)JSProtoBuf.Serializer.Deserialize<SCTempEventMessage_0x1F>(stream);
		Global.clearTempEventMessages();
		foreach( TempEventMessage msg in pkt.messages )
		Global.tempevent_message += msg;
	}

	/// <summary>
	/// onClose travels as the request argument and comes back as arg in sc_cooldown_clear_0x20,
	/// which runs it after a successful clear.
	/// </summary>
	public static void cs_cooldown_clear_0x20(byte id, __BaseUI.delegate_OnClose onClose = null)
	{
		CSCooldownClear_0x20 pkt = new CSCooldownClear_0x20();
		pkt.idcooldown = id;
		m_client.Send((ushort)Cooldown_MessageId.Message_ID_CS_COOLDOWN_CLEAR, pkt, sc_cooldown_clear_0x20, onClose);
	}

	private static void sc_cooldown_clear_0x20(MemoryStream stream, object arg)
	{
		// A null stream changes nothing and the callback is not run.
		if(stream == null)
		return;
		SCCooldownClear_0x20 pkt = (SCCooldownClear_0x20)JSProtoBuf.Serializer.Deserialize<SCCooldownClear_0x20>(stream);
		// Result 0 is success. Only then is the cooldown removed, the gold charged and the
		// callback run.
		if( pkt.result == 0)
		{
			Global.character_.cooldowns.Remove((byte)pkt.idcooldown);
			// Example: gold_consume 20 lowers gold by 20 and shows the bubble text "gold-20".
			Global.character_.gold -= (int)pkt.gold_consume;
			BaseUI.drawStateBubble("gold-" + pkt.gold_consume);
			__BaseUI.delegate_OnClose del = arg as __BaseUI.delegate_OnClose;
			if(del != null)
			del();
		}
	}

	/// <summary>
	/// In-flight flags for the two refresh requests sent from Update; each reply handler clears its
	/// own flag.
	/// </summary>
	private static bool m_bRefreshCharacter = false;
	private static bool m_bRefreshFive = false;

	private static void sc_player_refresh_0x23(MemoryStream stream, object arg)
	{
		// The flag is cleared before the null check, so a reply without data still allows a later
		// retry from Update.
		m_bRefreshCharacter = false;
		if(stream == null)
		return;
		SCPlayerRefresh_0x23 pkt = (SCPlayerRefresh_0x23)JSProtoBuf.Serializer.Deserialize<SCPlayerRefresh_0x23>(stream);
		// next_stamina_time is taken from every reply, even one with a nonzero result, so Update
		// waits for the new time before asking again.
		Global.character_.next_stamina_time = pkt.next_stamina_time;
		if(pkt.result == 0)
		{
			Global.character_.stamina = (short)pkt.stamina;
		}
	}

	private static void sc_player_refresh_fiveclock_0x24(MemoryStream stream,object arg)
	{
		Logger.Log("sc_player_refresh_fiveclock_0x24");
		// The flag is cleared before the null check for the same reason as m_bRefreshCharacter.
		m_bRefreshFive = false;
		if(stream == null)
		return;
		SCPlayerRefreshFiveClock_0x24 pkt = (SCPlayerRefreshFiveClock_0x24)JSProtoBuf.Serializer.Deserialize<SCPlayerRefreshFiveClock_0x24>(stream);
		// next_resource_time is likewise taken from every reply, whatever the result.
		Global.character_.next_resource_time = pkt.next_refresh_time;
		if(pkt.result == 0)
		{
			// Result 0 starts the daily reset: counters go to 0 and several lists are rebuilt from
			// the packet.
			Global.character_.battle_fail_count = 0;
			Global.character_.stamina_buy_count = 0;
			Global.character_.monster_assist_count = 0;
			if(pkt.challengers != null)
			Global.character_.arena.makeChallengers(pkt.challengers, true);
			Global.character_.arena.challenge_count = 0;
			Global.character_.arena.challenge_buy = 0;
			Global.character_.gold_pick_times = 0;
			Global.character_.generalsoul_blue_times = 0;
			Global.character_.generalsoul_purple_times = 0;
			Global.character_.generalsoul_orange_times = 0;
			Global.character_.god_bonus_today = 0;
			Global.character_.online_times_got = 0;
			Global.character_.online_seconds = 0;
			// God troops are rebuilt from the packet before their fail counts are zeroed below.
			Global.character_.makeGodTroops(pkt.god_troops);
			foreach(Database.Campaign campaign in Global.character_.campaigns_.Values)
			{
				foreach(Database.CampaignTroop troop in campaign.troops_.Values)
				{
					troop.data_.fail_count = 0;
				}
			}
			foreach(Database.GodTroop troop in Global.character_.god_troops)
			{
				if(troop != null)
				troop.data_.fail_count = 0;
			}
			if(Global.character_.spirit != null)
			{
				Global.character_.spirit.fruit_training_count = 0;
				Global.character_.spirit.gold_training_count = 0;
				Global.character_.gold_fruit = 0;
			}
            if(Global.character_.arena != null)
            {
            	Global.character_.arena.challenge_count = 0;
            	Global.character_.arena.challenge_buy = 0;
            	Global.character_.arena.money = 0;
            	Global.character_.arena.reputation = 0;
            }
			// Chest slots are 1-based: entry i of pkt.chest sets slot i+1. Example: [2,0] sets
			// slot 1 to 2 and slot 2 to 0.
			for(int i = 0; i < pkt.chest.Count; i ++)
			{
				Global.character_.grave.setChest((byte)(i+1),(byte)pkt.chest[i]);
			}
			foreach(Database.BuildingMonster monster in Global.character_.building_monsters.Values)
			{
				monster.fail_count = 0;
			}
			// Building interactions are cleared so each can happen again today.
			Global.character_.building_interacts.Clear();
			foreach(Database.GuildMember member in Global.character_.members.Values)
			{
				member.today_donate = 0;
				// Every guild member's daily donation is zeroed, the lottery count is set to 5 and
				// the tree refresh flag is cleared.
				member.guild_lottery_count = 5;
				member.tree_refresh = false;
			}
			foreach( Database.Activity act in Global.character_.acts.Values )
			{
				act.condition_param = 0;
			}
			foreach( Database.Activity_Reward def in Global.character_.act_rewards.Values )
			{
				def.finished_flag = false;
			}
			
			Global.character_.patrol_last_time = 0;
			if(Global.character_.grave != null)
				Global.character_.grave.buytimes = 0;

			// The weekend award count is reset each day: 3 on Saturday and Sunday, otherwise 0.
			if(TimeUtil.WeekDay == DayOfWeek.Saturday || TimeUtil.WeekDay== DayOfWeek.Sunday)
			{
				Global.character_.newbieinfo.weekend_award = 3;
			}
			else
			{
				Global.character_.newbieinfo.weekend_award = 0 ;
			}
			Global.character_.grave.times = 3;
			for(int i = 0; i < pkt.chest.Count; i ++)
			{
				Global.character_.grave.setChest((byte)(i+1),(byte)pkt.chest[i]);
			}
			// Festival consumes are rebuilt keyed by day; a day repeated in pkt.fcs makes Add
			// throw.
			Global.character_.festivalconsumes.Clear ();
			foreach(game.net.data.StoC.db_character_festival_consume t in pkt.fcs)
			{
				Database.FestivalConsume f = new Database.FestivalConsume ();
				f.Set(t);
				Global.character_.festivalconsumes.Add(f.day,f);
			}

			// Automatic hero rewards are converted into _Treasure entries for the battle result
			// window.
			List<_Treasure> fReward = new List<_Treasure>();
			foreach(game.net.data.StoC.Treasure r in pkt.heroautobonus )
			{
				_Treasure t = new _Treasure();
				t.make(r);
				fReward.Add(t);
			}
			// Automatic hero rewards are shown in the battle result window only when there are
			// some.
			if(fReward.Count > 0)
			{
				BaseUI.GetBattleResultUI().Set(null,string.Empty,string.Empty,0,0,fReward,null);
				BaseUI.GetBattleResultUI().MyLoading();
			}
			// The hero token is cleared only when the server asks for it.
			if(pkt.clearherotoken)
			Global.character_.hero_token = 0;
			if(Global.character_.puzzleshop != null)
			{
				Global.character_.puzzleshop.times = 0;
			}
            Global.character_.grave.finishtoday = 0;
            Global.character_.grave.superchest_times = 0;
			Global.character_.grave.chest_open=0;
			Global.character_.grave.chest_times=0;
			Global.character_.exchange.today_times = 0;
			Global.character_.practice_exchange=0;
			Global.character_.practice_exchange_gold=0;
			// sliver_pick is incremented by the reset rather than cleared.
			Global.character_.sliver_pick ++;
			Global.character_.convoy.refreshfiveclock();
			// The seal monster info is replaced first; the troop slots are then rebuilt and filled
			// with the packet's armies.
			Global.character_.sealmonsterinfo.Set(pkt.sealmonsterinfo);
			// Every troop slot is rebuilt with a 1-based idtroop. Old meshes are destroyed first
			// so they do not stay in the scene.
			for(byte i = 0 ; i<Global.character_.sealmonsterinfo.m_troops.Length; i++ )
			{
				if( SealMonsterUI.mesh != null && Global.character_.sealmonsterinfo.m_troops[i].mesh != null )
				UnityEngine.Object.Destroy(Global.character_.sealmonsterinfo.m_troops[i].mesh);
				
				Global.character_.sealmonsterinfo.m_troops[i] = new Database.SealMonsterTroop();
				Global.character_.sealmonsterinfo.m_troops[i].idtroop = (byte)(i + 1);
			}
			foreach( game.net.data.StoC.db_character_sealmonster_army db_army in pkt.sealmonsterarmy)
			{
				Database.SealMonsterArmy army = new Database.SealMonsterArmy();
				army.Set(db_army);
				// Army idtroop is 1-based, so it maps to slot idtroop - 1.
				Global.character_.sealmonsterinfo.m_troops[army.idtroop - 1].m_armys.Add(army);
			}
			if( Global.character_.generalbooks.Count >0)
			{
				foreach( Database.GeneralBook data in Global.character_.generalbooks.Values )
				{
				    data.cd = 0;
					data.fail_count = 0;
				}
			}
			Global.character_.skytower.challenge_times = 0;
			Global.character_.festival_lottery.Set(pkt.festival_lottery_states);
			Global.character_.hequ_online_gift = 0;
			Global.character_.talent_times = 0;
			Global.character_.talent_buy_times = 0;
			Global.character_.daily_ranking_types.Clear();
			// Daily ranking types are replaced by the packet's list.
			foreach( uint drt in pkt.daily_ranking_type )
			{
				Global.character_.daily_ranking_types.Add(drt);
			}
			Global.character_.is_zhounianfanli_open = pkt.is_zhounianfanli_open;
			// The daily reset raises the try count to at least 10 and never lowers a higher value.
			if(Global.character_.anecdote_hero_try < 10)
				Global.character_.anecdote_hero_try = 10;
			Global.character_.anecdote_hero_buy = 0;

			// The seven-day opening flags are replaced in packet order.
			Global.character_.sevendaysopen.Clear();
			foreach( bool b in pkt.sevendayopening )
				Global.character_.sevendaysopen.Add(b);
			Global.character_.checkin_today = 0;
			// The first three recharge-activity flags are copied, so the packet list needs at
			// least three entries.
			Global.character_.recharge_activity_open[0] = pkt.recharge_activity_open[0];
			Global.character_.recharge_activity_open[1] = pkt.recharge_activity_open[1];
			Global.character_.recharge_activity_open[2] = pkt.recharge_activity_open[2];
			Global.character_.recharge_activity_haveReward = pkt.recharge_activity_haveReward;
			Global.character_.today_is_forged = (ushort)pkt.today_is_forged;

			// The daily ranking indicator is turned on by every successful reset.
			DailyRankingUI.showLight = true;
            // The maze stamina buy count is pushed to MazeUI only while it is enabled; otherwise
            // the value is not kept here.
            GameObject TrialMaze = GameObject.Find("/TrialMaze");
            MazeUI mui = TrialMaze.GetComponentInChildren<MazeUI>();
            if (mui != null && mui.enabled)
            {
                mui.refreshStaminaBuyTimes(pkt.trial_maze_stamina_buy_times);
            }

			// Artifact luck comes from the server, and each artifact runs its own daily reset.
			Global.character_.artifact_luck = pkt.artifact_luck;
			Global.character_.high_stone_buy_times = 0;
			foreach( Database.Artifact data in Global.character_.artifacts.Values)
			{
				data.refreshfiveoclock();
			}



			// A player inside these screens during the reset is sent back, because their daily
			// state has just been cleared.
			if(BaseAsset.lds.GetCurUI().LevelID == "EarthPavilionFormation")
			{
				EarthPavilionFormationUI ti = GameObject.Find("/EarthPavilionFormation/EarthPavilionFormationUI").GetComponent<EarthPavilionFormationUI>();
				if(ti != null)
					ti._return();
			}
			
			if(BaseAsset.lds.GetCurUI().LevelID == "GeneralStar")
			{
				GeneralStarUI ge = GameObject.Find("/GeneralStar/GeneralStarUI").GetComponent<GeneralStarUI>();
				if(ge != null)
					ge._return();
			}
			// General star progress is cleared: category, cost, round, armies and selected
			// generals, plus both challenge counters.
			if( Global.character_.generalstar != null)
			{
				Global.character_.generalstar.category = 0;
				Global.character_.generalstar.costid = 0;
				Global.character_.generalstar.round = 0;
				Global.character_.generalstar.m_armys.Clear();
				Global.character_.generalstar.m_selectedGens.Clear();
			}
			Global.character_.general_star_challenge_free_times = 0;
			Global.character_.general_star_challenge_times =0;
		}
	}

	/// <summary>
	/// Stores the server's premium time value in Global.
	/// </summary>
	private static void sc_premium_time_new_0x27(MemoryStream stream, object arg)
	{
		SCPremiumTimeNew_0x27 pkt = (SCPremiumTimeNew_0x27)JSProtoBuf.Serializer.Deserialize<SCPremiumTimeNew_0x27>(stream);
		Global.premium_time_new = pkt.premium_time_new;
	}
	
	void sc_daily_ranking_type_refresh_0x702(MemoryStream stream, object arg)
	{
		if(stream == null)
			return;
		SCDailyRankingTypeRefresh_0x702 pkt = (SCDailyRankingTypeRefresh_0x702)JSProtoBuf.Serializer.Deserialize<SCDailyRankingTypeRefresh_0x702>(stream);
		// Only the refresh operation replaces the list; other operations are ignored here.
		if( pkt.operate == SCDailyRankingTypeRefresh_0x702.Operate.OK )
		{
			Global.character_.daily_ranking_types.Clear();
			foreach( uint type in pkt.daily_ranking_type )
				Global.character_.daily_ranking_types.Add(type);
		}
	}
	
	/// <summary>
	/// The event type changes only on an OK operation; other operations leave it as it was.
	/// </summary>
	private void sc_sp_general_event_type_refresh_0x706(MemoryStream stream, object arg)
	{
		if(stream == null)
			return;
		SCSpGeneralEventTypeRefresh_0x706 pkt = (SCSpGeneralEventTypeRefresh_0x706)JSProtoBuf.Serializer.Deserialize<SCSpGeneralEventTypeRefresh_0x706>(stream);
		if( pkt.operate == SCSpGeneralEventTypeRefresh_0x706.Operate.OK )
		{
			Global.character_.sp_general_event_type = (byte)pkt.event_type;
		}
	}

	/// <summary>
	/// Only events of type "huangyueying" are applied; other types in the list are ignored.
	/// </summary>
	void sc_game_event_infos_0x709(MemoryStream stream, object arg)
	{
		if(stream == null)
			return;
		SCGameEventInfos_0x709 pkt = (SCGameEventInfos_0x709)JSProtoBuf.Serializer.Deserialize<SCGameEventInfos_0x709>(stream);
		if( pkt.operate == SCGameEventInfos_0x709.Operate.OK )
		{
			foreach( GameEvent ge in pkt.game_event)
			{
				if( ge.type == "huangyueying")
					setGameEventHuanhyueying(ge);
			}
		}
	}		
	
	/// <summary>
	/// Writes the event's times into the sp_general_event_setting template keyed 1. Nothing happens
	/// when that template is missing.
	/// </summary>
	private void setGameEventHuanhyueying(GameEvent ge)
	{
		Database._sp_general_event_setting tempGGE = Global.getTemplate("sp_general_event_setting",(uint)1) as Database._sp_general_event_setting;
		if(tempGGE != null)
		{
			// Params look like "start=N,end=N,...". Unknown keys and parts without "=" are
			// skipped. A non-numeric value makes uint.Parse throw.
			string[] times = ge.ge_params.Split(',');
			// Example: "start=100,end=200,foo" sets start_timestamp to 100 and end_timestamp to
			// 200, and skips "foo" because it has no "=".
			for(int i = 0 ;i<times.Length;i++)
			{
				string[] time = times[i].Split('=');
				if( time.Length >1 )
				{
					if( time[0] == "start")
						tempGGE.start_timestamp= uint.Parse(time[1]);
					else if( time[0] == "end")
						tempGGE.end_timestamp= uint.Parse(time[1]);
					else if( time[0] == "lottery_start")
						tempGGE.lottery_startTime= uint.Parse(time[1]);
					else if( time[0] == "lottery_end")
						tempGGE.lottery_endTime= uint.Parse(time[1]);
				}
			}
		}
	}
	
	/// <summary>
	/// Callback that re-enables every UI once a bonus window closes.
	/// </summary>
	private void BonusClose()
	{
		EnableAll();
	}

	/// <summary>
	/// The title depends on whether Global.i18n is "zh-tw". Gold, pay and VIP level then come from
	/// the packet, and the character is marked as having ordered.
	/// </summary>
	private static void sc_pay_0x31( MemoryStream stream, object arg)
	{
		SCPay_0x31 pkt = (SCPay_0x31)JSProtoBuf.Serializer.Deserialize<SCPay_0x31>(stream);
		if(Global.i18n == "zh-tw")
		{
			__BaseUI.GetMessageBox().setMessage("储值成功", string.Empty, null);
		}else
		{
			__BaseUI.GetMessageBox().setMessage("充值成功", string.Empty, null);
		}
		Global.character_.gold = (int)pkt.gold;
		Global.character_.pay = pkt.pay;
		Global.character_.vip_level = (byte)pkt.vip_level;
		VipUI.vipchanged = true;
		Global.character_.isordered = true;
		// The first-order bonus moves from 0 to 1 only; later values are kept.
		if(Global.character_.first_order_bonus == 0)
		{
			Global.character_.first_order_bonus = 1;
		}
	}

	/// <summary>
	/// With newhint set, the army template id is also added to newarmyid so the new army can be
	/// highlighted.
	/// </summary>
	private static void sc_armytype_add_0x203(MemoryStream stream, object arg)
	{
		SCArmyTypeAdd_0x203 pkt = (SCArmyTypeAdd_0x203)JSProtoBuf.Serializer.Deserialize<SCArmyTypeAdd_0x203>(stream);
		Global.character_.addArmyType(pkt.data);
		if(pkt.newhint)
		Global.character_.newarmyid.Add(pkt.data.idarmy_template);
	}

	/// <summary>
	/// Same pattern as army types: the skill is added, and newhint also records its id in
	/// newskillid.
	/// </summary>
	private static void sc_skill_add_0x204(MemoryStream stream, object arg)
	{
		SCSkillAdd_0x204 pkt = (SCSkillAdd_0x204)JSProtoBuf.Serializer.Deserialize<SCSkillAdd_0x204>(stream);
		Global.character_.addSkill(pkt.data);
		if(pkt.newhint)
		Global.character_.newskillid.Add(pkt.data.idskill);
	}

	private static void sc_pointrace_bonus_0x468(MemoryStream stream, object arg)
	{
		SCPointraceBonus_0x468 pkt = (SCPointraceBonus_0x468)JSProtoBuf.Serializer.Deserialize<SCPointraceBonus_0x468>(stream);
		Global.character_.pointrace.addBonus(pkt.bonus);
	}

	private static void sc_building_add_0x480(MemoryStream stream, object arg)
	{
		SCBuildingAdd_0x480 pkt = (SCBuildingAdd_0x480)JSProtoBuf.Serializer.Deserialize<SCBuildingAdd_0x480>(stream);
		Global.character_.addBuilding(pkt.building);
	}

	private static void sc_building_luckyproduct_0x481( MemoryStream stream, object arg)
	{
		SCBuildingLuckyProduct_0x481 pkt = (SCBuildingLuckyProduct_0x481)JSProtoBuf.Serializer.Deserialize<SCBuildingLuckyProduct_0x481>(stream);
		Global.makeLuckyProducts(pkt.lucky_products.lucky_products);
	}

	/// <summary>
	/// Quests are stored by their byte id, replacing earlier entries; the capital list refreshes
	/// only while CapitalUI is visible. "Capital/CapitalUI" has to exist.
	/// </summary>
	private static void sc_building_quests_0x48a( MemoryStream stream, object arg)
	{
		SCBuildingQuests_0x48A pkt = (SCBuildingQuests_0x48A)JSProtoBuf.Serializer.Deserialize<SCBuildingQuests_0x48A>(stream);
		CapitalUI capui = GameObject.Find("Capital/CapitalUI").GetComponent<CapitalUI>();
		foreach(game.net.data.StoC.db_character_building_quest quest in pkt.quests)
		{
			Global.character_.building_quests[(byte)quest.id] = new Database.BuildingQuest(quest);
		}
		if(capui.IsVisible())
		capui.RefreshBuildingQuests();
	}

	/// <summary>
	/// Position of the next quest bonus popup; it persists across completions and steps by 50 px.
	/// </summary>
	private static Vector2 pos = new Vector2(200,200);
	private static void sc_building_quest_finished_0x48b( MemoryStream stream, object arg)
	{
		SCBuildingQuestFinished_0x48B pkt = (SCBuildingQuestFinished_0x48B)JSProtoBuf.Serializer.Deserialize<SCBuildingQuestFinished_0x48B>(stream);
		if(pkt.result == 0 && Global.character_.building_quests.ContainsKey((byte)pkt.id))
		{
			// The rect uses the position before it is advanced. Each later popup is shifted 50 px
			// right and down from the previous one.
			Rect rc = _rect(pos.x,pos.y,373,224);
			pos.x += 50;
			pos.y += 50;
			// The cascade wraps back to (200,200) once the next 373x224 popup would come within
			// 100 px of the right or bottom edge.
			if(pos.x + 373 > Screen.width-100 || pos.y + 224 > Screen.height - 100)
			{
				// On a 1024x768 screen popups open at 200, 250, 300, 350 and 400 on both axes.
				// After the fifth, 450+224 exceeds 668, so the next one starts at 200 again.
				pos.x = 200;
				pos.y = 200;
			}
			// A new BuildingQuestBonusUI is added to the capital object for each finished quest,
			// and Start is called by hand before MyLoading.
			BuildingQuestBonusUI cui = GameObject.Find("Capital/CapitalUI").AddComponent<BuildingQuestBonusUI>();
			cui.Start();
			cui.MyLoading(rc,Global.character_.building_quests[(byte)pkt.id]);
			// The quest is removed only after the bonus UI has taken its data.
			Global.character_.building_quests.Remove((byte)pkt.id);
		}
	}

	/// <summary>
	/// Cleared ids are removed before the new monsters are written, so an id that appears in both
	/// lists ends up present. The capital view refreshes only when Capital is the current level.
	/// </summary>
	public static void sc_building_monster_refresh_0x48c( MemoryStream stream, object arg)
	{
		if(stream == null)
		return;
		SCBuildingMonsterRefresh_0x48C pkt = (SCBuildingMonsterRefresh_0x48C)JSProtoBuf.Serializer.Deserialize<SCBuildingMonsterRefresh_0x48C>(stream);
		Global.character_.next_monster_time = pkt.next_monster_time;
		foreach(uint id in pkt.idmonster_clear)
		{
			Global.character_.building_monsters.Remove((byte)id);
		}
		foreach(game.net.data.StoC.BuildingMonster m in pkt.monsters )
		{
			Database.BuildingMonster monster = new Database.BuildingMonster(m);
			Global.character_.building_monsters[(byte)m.monster.id] = monster;
		}
		if(BaseAsset.lds.GetCurUI().LevelID == "Capital")
		GameObject.Find("Capital/CapitalUI").GetComponent<CapitalUI>().BuildingMonsterRefresh();
	}

	/// <summary>
	/// Rebuilds the god troops from the packet.
	/// </summary>
	private static void sc_god_enter_0x4B0(MemoryStream stream, object arg)
	{
		SCGodEnter_0x4B0 pkt = (SCGodEnter_0x4B0)JSProtoBuf.Serializer.Deserialize<SCGodEnter_0x4B0>(stream);
		Global.character_.makeGodTroops(pkt.troops);
	}

	/// <summary>
	/// A kill for an unknown monster id is ignored. For a known one, the killer is recorded and the
	/// dead animation plays when the monster has a mesh.
	/// </summary>
	private static void sc_friend_monster_kill_0x4C3( MemoryStream stream, object arg)
	{
		SCFriendMonsterKill_0x4C3 pkt = (SCFriendMonsterKill_0x4C3)JSProtoBuf.Serializer.Deserialize<SCFriendMonsterKill_0x4C3>(stream);
		if(Global.character_.building_monsters.ContainsKey((byte)pkt.id))
		{
			Database.BuildingMonster monster = Global.character_.building_monsters[(byte)pkt.id];
			monster.killed = true;
			monster.idkiller = pkt.idkiller;
			monster.killer_name = pkt.killer_name;
			if( monster.mesh != null)
			{
				monster.mesh.animation.Play("dead");
			}
		}
	}

	/// <summary>
	/// Marks the current demon as killed and plays its dead animation when it has a mesh.
	/// </summary>
	private static void sc_friend_demon_kill_0x4C4( MemoryStream stream, object arg)
	{
		SCFriendDemonKill_0x4C4 pkt = (SCFriendDemonKill_0x4C4)JSProtoBuf.Serializer.Deserialize<SCFriendDemonKill_0x4C4>(stream);
		if(Global.character_.m_demon != null)
		{
			Global.character_.m_demon.killed= true;
			if( Global.character_.m_demon.mesh != null)
			{
				Global.character_.m_demon.mesh.animation.Play("dead");
			}
		}
	}

	private static void sc_gem_swap_0x4D0( MemoryStream stream, object obj)
	{
		SCGemSwap_0x4D0 pkt = (SCGemSwap_0x4D0)JSProtoBuf.Serializer.Deserialize<SCGemSwap_0x4D0>(stream);
	}

	/// <summary>
	/// The convoy state is replaced and the player's own ConvoyUI entry refreshed when that screen
	/// exists; a report is appended and also queued as a rob message in FlowerMessUI.
	/// </summary>
	private static void sc_convoy_be_robbed( MemoryStream stream, object obj)
	{
		SCConvoyBeRobbed_0x371 pkt = (SCConvoyBeRobbed_0x371)JSProtoBuf.Serializer.Deserialize<SCConvoyBeRobbed_0x371>(stream);
		if(stream == null)
			return;
		if(pkt.convoy != null)
		{
			Global.character_.convoy.Set(pkt.convoy);
			GameObject ui = GameObject.Find("/Convoy/ConvoyUI");
			if(ui != null && ui.GetComponent<ConvoyUI>() != null)
				ui.GetComponent<ConvoyUI>().setMyself();
		}
		if(pkt.report != null)
		{
			Global.character_.convoy.convoyReports.Add(pkt.report);
			FlowerMessUI.RobMsg rm = new FlowerMessUI.RobMsg(pkt.report, null);
			BaseUI.GetRootUI().GetComponent<FlowerMessUI>().addRobMsg(rm);
		}
	}

	private static void sc_amulet_swap_0x4D1( MemoryStream stream, object obj)
	{
		SCAmuletSwap_0x4D1 pkt = (SCAmuletSwap_0x4D1)JSProtoBuf.Serializer.Deserialize<SCAmuletSwap_0x4D1>(stream);
	}

	/// <summary>
	/// Stores the unread count and asks MailUI, when present on the root object, to recheck mail.
	/// </summary>
	private static void sc_unread_mail_num_0x210(MemoryStream stream, object arg)
	{
		SCUnreadMailNum_0x210 pkt = (SCUnreadMailNum_0x210)JSProtoBuf.Serializer.Deserialize<SCUnreadMailNum_0x210>(stream);
		Global.character_.UnreadMailNum = pkt.num;
		MailUI mailUI = BaseUI.GetRootUI().GetComponent<MailUI>();
		if(mailUI != null)
			mailUI.CheckMail();
	}

	private static void sc_skytower_basic(MemoryStream stream, object obj)
	{
		SCSkyTowerBasic_0x280 pkt = (SCSkyTowerBasic_0x280)JSProtoBuf.Serializer.Deserialize<SCSkyTowerBasic_0x280>(stream);
		// Only an update that has info replaces the sky tower state.
		if(pkt != null && pkt.info != null)
		{
			Global.character_.skytower.Set(pkt.info);
            Global.character_.skytower.tower_list = pkt.tower_list;
        }
    }
    	
	/// <summary>
	/// Example: result 1 with gold_cost 50 lowers gold by 50 and shows "gold-50"; other results
	/// show text 82 in a box owned by rmg.
	/// </summary>
	private void sc_nationwar_broadcast_result(MemoryStream stream, object obj)
	{
		SCNationWarBroadcastResult_0x222 pkt = (SCNationWarBroadcastResult_0x222)JSProtoBuf.Serializer.Deserialize<SCNationWarBroadcastResult_0x222>(stream);
		if( pkt != null )
		{
			// Result 1 means the broadcast was paid for; any other result shows a message.
			if( pkt.result == 1 )
			{
				Global.character_.gold -= pkt.gold_cost;
				drawStateBubble("gold-" + pkt.gold_cost);
			}
			else
			{
				__BaseUI.GetMessageBox().setMessage(String.Empty,load_str(82),rmg);
			}
		}
	}

	/// <summary>
	/// LoadLevel("Capital") calls this between switching the background list and preloading
	/// background 999. The loading screen is shown before the level starts.
	/// </summary>
	private void cs_capital_enter(RootMessenger rmg)
	{
		BaseAsset.lds.SetOldUI(BaseAsset.lds.GetCurUI());
		BaseAsset.lds.Visible();

		RootMessenger p_rmg = GameObject.Find("/Capital").GetComponent<RootMessenger>();
		p_rmg.LevelStart();
		level_rmg = p_rmg;
		BaseAsset.lds.SetCurUI(p_rmg);
	}

	/// <summary>
	/// Same sequence as capital entry, using the "/CapitalFriend" root.
	/// </summary>
	private void cs_capital_friend_enter(RootMessenger rmg)
	{
		BaseAsset.lds.SetOldUI(BaseAsset.lds.GetCurUI());
		BaseAsset.lds.Visible();
		Logger.Log("capital friend enter 1");
		RootMessenger p_rmg = GameObject.Find("/CapitalFriend").GetComponent<RootMessenger>();
		Logger.Log("capital friend enter 2");
		p_rmg.LevelStart();
		level_rmg = p_rmg;
		BaseAsset.lds.SetCurUI(p_rmg);
	}

	/// <summary>
	/// LoadLevel passes a messenger here, but entry goes through sealdevil_enter.
	/// </summary>
	private void cs_sealdevil_enter(RootMessenger rmg)
	{
		sealdevil_enter();
	}

	/// <summary>
	/// Entry goes through convoy_enter; the messenger argument is not used.
	/// </summary>
	private void cs_convoy_enter(RootMessenger rmg)
	{
		convoy_enter();
	}

	/// <summary>
	/// _rmg is sent along as the request argument and read back as arg in sc_campaign_enter.
	/// </summary>
	public void cs_campaign_enter(ushort idcampaign, RootMessenger _rmg)
	{
		// The visible-UI count is raised while the request is pending. sc_campaign_enter lowers it
		// again before any early return.
		__BaseUI.UICount_Visible++;
		CSCampaignEnter_0x401 pkt = new CSCampaignEnter_0x401();
		pkt.idcampaign = idcampaign;
		m_client.Send((ushort)Campaign_MessageId.Message_ID_CS_CAMPAIGN_ENTER, pkt, sc_campaign_enter, _rmg);
		Logger.Log("cs_campaign_enter");
		BaseAsset.lds.Visible();
	}

	/// <summary>
	/// Runs when the unopened-campaign box closes. It requests campaign 70 unless the saved
	/// messenger is already the Campaign level.
	/// </summary>
	private void default_campaign()
	{
		if(last_rmg.LevelID!="Campaign")
		cs_campaign_enter(70,last_rmg);
	}

	private void sc_campaign_enter(MemoryStream stream, object arg)
	{
		__BaseUI.UICount_Visible--;
		if(stream == null)
		return;
		SCCampaignEnter_0x401 pkt = (SCCampaignEnter_0x401)JSProtoBuf.Serializer.Deserialize<SCCampaignEnter_0x401>(stream);
		// arg is the messenger passed to cs_campaign_enter; it owns the message box on failure.
		RootMessenger _rmg = arg as RootMessenger;
		BaseAsset.was.bglist_changeid((int)pkt.idcampaign);
		Database._campaign temp_campaign = Global.getTemplate("campaign",pkt.idcampaign) as Database._campaign;
		// An unknown campaign id stops the level switch. The messenger is kept so default_campaign
		// can redirect after the box closes.
		if(temp_campaign == null)
		{
			last_rmg = _rmg;
			__BaseUI.GetMessageBox().setMessage(string.Empty,"战役尚未开放，请用网页登陆",_rmg,default_campaign);
			return;
		}
		// Only type-0 campaigns become the character's current campaign.
		if(temp_campaign.idcampaign_type == 0)
		{
			Global.character_.idcampaign = (ushort)pkt.idcampaign;
		}
		// A list of campaigns takes precedence; the single campaign field is used only when the
		// list is empty.
		if(pkt.campaigns.Count >0)
		{
			foreach( game.net.data.StoC.Campaign campaign in pkt.campaigns )
			{
				Global.character_.addCampaign(campaign);
			}
		}
		else if(pkt.campaign != null)
		Global.character_.addCampaign(pkt.campaign);
		// The old level is recorded before the new one starts; every level switch below follows
		// this order.
		BaseAsset.lds.SetOldUI(BaseAsset.lds.GetCurUI());
		// Level choice by campaign type: 0 goes to Campaign, 2 and 4 to Anecdote, 12 to 14 to
		// Fairy, and 17 to TalentCampaign. Other types update data only, without a level switch.
		if(temp_campaign.idcampaign_type==0)
		{
			CampaignUI campaignUI = GameObject.Find("/Campaign/CampaignUI").GetComponent<CampaignUI>();
			campaignUI.setCampaign((ushort)pkt.idcampaign,false);
			RootMessenger rmg = GameObject.Find("/Campaign").GetComponent<RootMessenger>();
			rmg.LevelStart();
			level_rmg = rmg;
			BaseAsset.lds.SetCurUI(rmg);
		}
		else if(temp_campaign.idcampaign_type==2||temp_campaign.idcampaign_type==4)
		{
			CampaignUI campaignUI = GameObject.Find("/Anecdote/AnecdoteUI").GetComponent<CampaignUI>();
			campaignUI.setCampaign((ushort)pkt.idcampaign,false);
			RootMessenger rmg = GameObject.Find("/Anecdote").GetComponent<RootMessenger>();
			AnecdoteUI auicp = GameObject.Find("/Anecdote/AnecdoteUI").GetComponent<AnecdoteUI>();
			// Indexes campaigns_ directly, so it relies on addCampaign above having stored this
			// campaign.
			auicp.setCampaign(Global.character_.campaigns_[(ushort)pkt.idcampaign]);
			rmg.LevelStart();
			level_rmg = rmg;
			BaseAsset.lds.SetCurUI(rmg);
		}
		else if( temp_campaign.idcampaign_type == 12 || temp_campaign.idcampaign_type == 13 || temp_campaign.idcampaign_type == 14)
		{
			CampaignUI campaignUI = GameObject.Find("/Fairy/FairyUI").GetComponent<CampaignUI>();
			campaignUI.setCampaign((ushort)pkt.idcampaign,false);
			RootMessenger rmg = GameObject.Find("/Fairy").GetComponent<RootMessenger>();
			FairyUI fui = GameObject.Find("/Fairy/FairyUI").GetComponent<FairyUI>();
			fui.setCampaign(Global.character_.campaigns_[(ushort)pkt.idcampaign]);
			rmg.LevelStart();
			level_rmg = rmg;
			BaseAsset.lds.SetCurUI(rmg);
		}
		else if(temp_campaign.idcampaign_type == 17) //talentcampaign
		{
                // Talent campaigns first pass the next armies to the character, keyed by the
                // template's id.
                Global.character_.handleTalentArmy(pkt.nextarmys, temp_campaign.id);
                CampaignUI campaignUI = GameObject.Find("/TalentCampaign/TalentCampaignUI").GetComponent<CampaignUI>();
				campaignUI.setCampaign((ushort)pkt.idcampaign,false);
				RootMessenger rmg = GameObject.Find("/TalentCampaign").GetComponent<RootMessenger>();
				rmg.LevelStart();
				level_rmg = rmg;
				BaseAsset.lds.SetCurUI(rmg);
		}
		Logger.Log("sc_campaign_enter");
		// Background preloading and EnableAll run for every known campaign type, whether or not a
		// level was switched.
		BgLoadPrep(pkt.idcampaign);
        EnableAll();
	}

	/// <summary>
	/// Preloads the background of the campaign and of every next campaign listed for it. Nothing
	/// happens when the loader component is missing.
	/// </summary>
	private void BgLoadPrep(uint id)
	{
		WebAssetBGLoader was = BaseAsset.was.GetComponent<WebAssetBGLoader>();
		if(was != null)
		{
			was.BgLoadPrep((int)id);
			if(Global.character_.campaigns_.ContainsKey((ushort)id))
			{
				foreach(ushort next in Global.character_.campaigns_[(ushort)id].m_next_campaigns)
				{
					was.BgLoadPrep(next);
				}
			}
			// Campaigns 60 and 71 also preload background 999, the same id used when entering the
			// capital.
			if(id == 60)
			was.BgLoadPrep(999);
			else if(id == 71)
			was.BgLoadPrep(999);
		}
	}

	/// <summary>
	/// DisableAll runs here without a matching EnableAll in this method; the onClose argument is
	/// not passed on.
	/// </summary>
	public void cs_pointrace_enter(RootMessenger _rmg, __BaseUI.delegate_OnClose _onClose)
	{
		DisableAll();
		BaseAsset.lds.SetOldUI(BaseAsset.lds.GetCurUI());
		RootMessenger rmg = GameObject.Find("/PointRace").GetComponent<RootMessenger>();
		rmg.LevelStart();
		level_rmg = rmg;
		BaseAsset.lds.SetCurUI(rmg);
		PointraceUI ui = GameObject.Find("/PointRace/PointRaceUI").GetComponent<PointraceUI>();
	}
	
	/// <summary>
	/// Unlike point race entry, the onClose callback is handed to DivinityUI.
	/// </summary>
	public void cs_divinity_enter(RootMessenger _rmg, __BaseUI.delegate_OnClose _onClose)
	{
		DisableAll();
		BaseAsset.lds.SetOldUI(BaseAsset.lds.GetCurUI());
		RootMessenger rmg = GameObject.Find("/Divinity").GetComponent<RootMessenger>();
		rmg.LevelStart();
		level_rmg = rmg;
		BaseAsset.lds.SetCurUI(rmg);
		DivinityUI ui = GameObject.Find("/Divinity/DivinityUI").GetComponent<DivinityUI>();
		ui.setOnclose(_onClose);
	}
	/// <summary>
	/// Same sequence as sealmonster_enter; the messenger argument is not used.
	/// </summary>
	public void cs_sealmonster_enter(RootMessenger _rmg)
	{
		BaseAsset.lds.SetOldUI(BaseAsset.lds.GetCurUI());

		RootMessenger rmg = GameObject.Find("/SealMonster").GetComponent<RootMessenger>();
		rmg.LevelStart();
		level_rmg = rmg;
		BaseAsset.lds.SetCurUI(rmg);
	}

	/// <summary>
	/// Entry without a close callback.
	/// </summary>
	public void cs_divinity_enter(RootMessenger _rmg)
	{
		cs_divinity_enter(_rmg , null);
	}
	
	/// <summary>
	/// TrialLevelUI.Destroy runs before LevelStart, and MainUI's sub UI is cleared after the
	/// switch.
	/// </summary>
	public void startTrial()
	{
		BaseAsset.lds.SetOldUI(BaseAsset.lds.GetCurUI());
		RootMessenger rmg = GameObject.Find("/Trial").GetComponent<RootMessenger>();
		TrialLevelUI tui = GameObject.Find("/Trial/TrialUI").GetComponent<TrialLevelUI>();
		tui.Destroy();
		rmg.LevelStart();
		level_rmg = rmg;
		BaseAsset.lds.SetCurUI(rmg);
		MainUI.SetSubUI(null);
	}

	/// <summary>
	/// The grave id is set before TrialLevel-style teardown with Destroy, so the restarted level
	/// reads the new id.
	/// </summary>
	public void startGrave(ushort graveid)
	{
		BaseAsset.lds.SetOldUI(BaseAsset.lds.GetCurUI());
		RootMessenger rmg = GameObject.Find("/Grave").GetComponent<RootMessenger>();
		GraveLevelUI tui = GameObject.Find("/Grave/GraveUI").GetComponent<GraveLevelUI>();
		tui.graveid = graveid;
		tui.Destroy();
		rmg.LevelStart();
		level_rmg = rmg;
		BaseAsset.lds.SetCurUI(rmg);
		MainUI.SetSubUI(null);
	}
	/// <summary>
	/// Like startGrave, but the chest UI only gets its grave id and is not destroyed first.
	/// </summary>
	public void startGraveChest(ushort graveid)
	{
		BaseAsset.lds.SetOldUI(BaseAsset.lds.GetCurUI());
		RootMessenger rmg = GameObject.Find("/GraveChest").GetComponent<RootMessenger>();
		GraveChestUI tui = GameObject.Find("/GraveChest/GraveChestUI").GetComponent<GraveChestUI>();
		tui.graveid = graveid;
		rmg.LevelStart();
		level_rmg = rmg;
		BaseAsset.lds.SetCurUI(rmg);
		MainUI.SetSubUI(null);
	}

	/// <summary>
	/// Adds to the back of the queue.
	/// </summary>
	public void add_UIFunc(__BaseUI.delegate_OnClose uifunc)
	{
		add_UIFunc(uifunc, false);
	}

	/// <summary>
	/// Null and duplicate delegates are ignored. bFront puts the function ahead of everything
	/// already queued.
	/// </summary>
	public void add_UIFunc(__BaseUI.delegate_OnClose uifunc, bool bFront)
	{
		if(uifunc == null)
		return;
		if(!vctUIFuncs.Contains(uifunc) )
		{
			if( bFront )
				vctUIFuncs.Insert(0, uifunc);
			else
				vctUIFuncs.Add(uifunc);
		}
	}

	/// <summary>
	/// Drops every pending UI function without running it.
	/// </summary>
	public void clear_UIFunc()
	{
		vctUIFuncs.Clear();
	}

	/// <summary>
	/// Scenario callback: removes the scenario PlayScenario took from the head of scenarios_ and
	/// re-enables the level it disabled.
	/// </summary>
	void ScenarioEnd()
	{
		Global.character_.scenarios_.RemoveAt(0);
		level_rmg.ToEnable();
	}

	/// <summary>
	/// Closes the version notice by re-enabling the level UI that update_UIFuncs disabled before
	/// showing it.
	/// </summary>
	void VersionOK()
	{
		BaseAsset.lds.GetCurUI().ToEnable();
	}

	/// <summary>
	/// Called every frame from Update; at most one deferred task starts per call.
	/// </summary>
	void update_UIFuncs()
	{
		// Nothing is queued while the loading screen is up.
		if(BaseAsset.lds.isVisible())
		{
			return;
		}
		// The login message waits until troop 1 of campaign 70 is killed; a missing campaign
		// blocks it.
		Database.Campaign cg = Global.character_.getCampaign((ushort)70);
		Database.CampaignTroop ct = cg!= null ? cg.troops_[1] : null;
		// At most one pending item is handled per frame, in this priority order: login message,
		// flower message, anti-addiction, then version notice, scenarios and queued UI functions.
		// The last three run only when a level is active and no counted UI is visible.
		if(LoginMessageUI.need_show && UICount_Visible==0 && ct != null && ct.killed)
		{
			// isshowing keeps MyLoading from being called again on later frames while need_show
			// stays set.
			if(!LoginMessageUI.isshowing)
			{
				LoginMessageUI lmui = GetComponent<LoginMessageUI>();
				lmui.MyLoading();
				LoginMessageUI.isshowing = true;
			}
		}
		else if(FlowerMessUI.need_show)
		{
			GetComponent<FlowerMessUI>().Prep(string.Empty);
			FlowerMessUI.need_show = false;
		}
		else if(anti_addict_ui != null && anti_addict_ui.HasMessage)
		{
			anti_addict_ui.func();
		}
		else if(level_rmg != null && UICount_Visible == 0
			&& !BaseAsset.lds.isVisible() )
		{
			Hashtable version_temps = Global.getTemplates("client_version");
			// Client versions are treated as templates keyed 1..N. If the stored version is below
			// the count, the entry keyed by the count is shown. The stored version then jumps to
			// that id, so the notice appears once.
			if( Global.character_.client_version < version_temps.Count)
			{
				BaseAsset.lds.GetCurUI().ToDisable();
				// Example: with 5 version templates and client_version 3, template 5 is shown,
				// client_version becomes 5 and an empty client-version packet is sent, so the
				// notice does not repeat.
				Database._client_version vciv = version_temps[(uint)version_temps.Count] as Database._client_version;
				
				string content = "#b=1版本#c=99FF00" + vciv.version + "\n\n#b=0#c=FFFFFF";
				content += Global.getText(vciv.idtext);
				__BaseUI.GetMessageBox().setRect(new Rect(0,0,450,400));
				__BaseUI.GetMessageBox().setMessage("版本更新",content, null, VersionOK);
				Global.character_.client_version = (ushort)vciv.id;
				CSPlayerClientVersion_0x25 pkt = new CSPlayerClientVersion_0x25();
				m_client.Send((ushort)Player_MessageId.Message_ID_CS_CLIENTVERSION, pkt);
			}
			else if( Global.character_.scenarios_.Count > 0 )
			{
				// A scenario without a template is dropped here. Otherwise ScenarioEnd removes it
				// when it finishes.
				if(!PlayScenario(Global.character_.scenarios_[0], ScenarioEnd))
					Global.character_.scenarios_.RemoveAt(0);
			}
			else if(vctUIFuncs.Count > 0)
			{
				// The function is removed before it is called, so a function that re-adds itself
				// is queued again rather than lost.
				__BaseUI.delegate_OnClose uifunc = vctUIFuncs[0];
				vctUIFuncs.RemoveAt(0);
				uifunc();
			}
            else
            {
               // With nothing else pending, the craft trial warnings are checked on every idle
               // frame.
               CraftUI.trialWarning(Global.craft_);
                CraftUI.trialWarningTactic(Global.craft_tactic);
            }
		}
	}

	/// <summary>
	/// Returns true and starts the scenario when its template exists. The level is disabled and the
	/// sub loading screen shown, and ScenarioUI receives level_rmg and onClose to run when it ends.
	/// Returns false after logging when the template is missing.
	/// </summary>
	public bool PlayScenario(uint idscenario, __BaseUI.delegate_OnClose onClose)
	{
		Database._scenario temp_scenario = Global.getTemplate("scenario",idscenario) as Database._scenario;
		if(temp_scenario != null)
		{
			level_rmg.ToDisable();
			BaseAsset.lds.Visible_sub();
			Scenario scenario = new Scenario(temp_scenario);
			ScenarioUI uis = GetComponent<ScenarioUI>();
			uis.setScenario(scenario, level_rmg, onClose);
			
			return true;
		}
		Logger.Log("scenario " + idscenario +"not found ");
		return false;
	}

	/// <summary>
	/// Adds a new AnimEffect to this object, starts it with the given bundle and images, and stores
	/// it under name.
	/// </summary>
	public void addAnimEffect(string name,AssetBundle bundle, string image_di, string image_effect)
	{
		AnimEffect eff = gameObject.AddComponent<AnimEffect>();
		eff.MyLoading(bundle,image_di ,image_effect, null);
		anim_effects[name] = eff;
	}
	/// <summary>
	/// Returns null for a name that was never added.
	/// </summary>
	public AnimEffect getAnimEffect(string name)
	{
		if(anim_effects.ContainsKey(name))
		return anim_effects[name] as AnimEffect;
		else
		return null;
	}
	/// <summary>
	/// Stores the hint area for the next Web_OnGUI, which draws it once and clears the flag.
	/// </summary>
	public void ShowDrawArea(Rect btnRc, string strTemp, ArrowFace face)
	{
		m_bShowDrawArea = true;
		m_areaBtnRc = btnRc;
		m_areaString = strTemp;
		m_areaArrowFace = face;
	}	
	
	public void _drawStateBubble(string valuekind)
	{
        int value = 0;
		UnityEngine.Rect rc = new Rect(0,0,0,0);
		// The checks run in order on substrings. "gravemoney", "gravegold", "graveshard" and
		// "graveessen" must come before "gold" and "money", and "spirit_skill_money" before
		// "money", or the shorter key would match first. Example: "gravegold-20" gives value -20
		// at the grave-gold spot. The text left after removing the key must parse as an int, or
		// int.Parse throws.
		if(valuekind.Contains("stamina"))
		{
			value = int.Parse(valuekind.Replace("stamina",""));
			rc = _rect(40, 90, 200, 50);
		}
		else if(valuekind.Contains("gravemoney"))
		{
			value = int.Parse(valuekind.Replace("gravemoney",""));
			rc = _rect(64, 71, 200, 50);
		}
		else if(valuekind.Contains("gravegold"))
		{
			value = int.Parse(valuekind.Replace("gravegold",""));
			rc = _rect(196, 71, 200, 50);
		}
		else if(valuekind.Contains("graveshard"))
		{
			value = int.Parse(valuekind.Replace("graveshard",""));
			rc = _rect(64, 42, 200, 50);
		}
		else if(valuekind.Contains("graveessen"))
		{
			value = int.Parse(valuekind.Replace("graveessen",""));
			rc = _rect(196, 42, 200, 50);
		}
		else if(valuekind.Contains("gold"))
		{
			value = int.Parse(valuekind.Replace("gold",""));
			rc = _rect(125, 78, 200, 50);
		}
		else if(valuekind.Contains("spirit_skill_money"))
		{
		}
		else if(valuekind.Contains("money"))
		{
			value = int.Parse(valuekind.Replace("money",""));
			rc = _rect(125, 58, 200, 50);
		}
		else if(valuekind.Contains("experience"))
		{
			value = int.Parse(valuekind.Replace("experience",""));
			rc = _rect(140, 90, 200, 50);
		}
		else if(valuekind.Contains("wood"))
		{
			value = int.Parse(valuekind.Replace("wood",""));
				rc = _rect(130, 130, 200, 50);
			
		}
		else if(valuekind.Contains("mine"))
		{
			value = int.Parse(valuekind.Replace("mine",""));
            rc = _rect(50, 150, 200, 50);
        }
		else if(valuekind.Contains("mana"))
		{
			value = int.Parse(valuekind.Replace("mana",""));
            rc = _rect(130, 150, 200, 50);
        }
		// Kinds that match no branch, and the spirit_skill_money branch, leave value at 0, so
		// _drawBubble adds nothing.
		_drawBubble(value,rc,null,1,0,-20);
	}

	/// <summary>
	/// Builds a text bubble for a nonzero value and an optional icon bubble; both rise by my over
	/// duration. Example: 15 gives "+15" in green that fades to transparent green; -8 gives "-8" in
	/// red.
	/// </summary>
	public void _drawBubble(int value,UnityEngine.Rect rc, Texture2D texIcon = null, float duration = 1, float ox = 0, float my = -20)
	{
		// A zero value adds no text bubble; only the icon, if one is given, is shown.
		if(value != 0)
		{
			GUIContent content = new GUIContent();
			GUIStyle style = new GUIStyle();
			GUIStyle style2 = new GUIStyle();
			Color toalpha= new Color(0,0,0,0);
			if(value > 0)
			{
				style.normal.textColor = new Color(0.2f,1,0,1);
				content.text = '+' + value.ToString();
				toalpha= new Color(0.2f,1,0,0);
			}
			else if(value < 0)
			{
				style.normal.textColor = new Color(1,0.2f,0,1);
				content.text = value.ToString();
				toalpha= new Color(1,0.2f,0,0);
			}
			style2.normal.textColor = new Color(0,0,0,1);
			style.font = m_buddle_font;
			style.fontSize = 30;
			style2.font =m_buddle_font;
			style2.fontSize = 30;
			m_bubble.AddBubble(content, style, rc, new Vector2(rc.x, rc.y + my), toalpha, duration);
		}

		if(texIcon != null)
		{
			GUIStyle styleTex = new GUIStyle();
			styleTex.normal.textColor = new Color(1,1,1,1);
			// The icon sits left of rc, shifted by ox, and is centered on a 30 px line with
			// integer division. Example: a 24x24 icon at rc.x 125 lands at x 101, y rc.y+3.
			UnityEngine.Rect rcTex = new Rect(rc.x - texIcon.width + ox, rc.y + (30-texIcon.height)/2 , texIcon.width, texIcon.height);
			styleTex.normal.background = texIcon;
			BubbleManager.Bubble bubble =m_bubble.AddBubble(new GUIContent(string.Empty), styleTex, rcTex, new Vector2(rcTex.x, rcTex.y+ my), new Color(1,1,1,0), duration);
			bubble.setScale(true, null);
		}
	}

	/// <summary>
	/// Icon-only bubble that stays at rcTex and uses a color of alpha 0.8 where value bubbles use
	/// 0. func is handed to setScale with the scale flag.
	/// </summary>
	public void _drawBubble(UnityEngine.Rect rcTex, Texture2D texIcon, float duration,BubbleManager.Bubble.delegate_Func func = null)
	{
		GUIStyle styleTex = new GUIStyle();
		styleTex.normal.textColor = new Color(1,1,1,1);
		styleTex.normal.background = texIcon;
		BubbleManager.Bubble bubble =m_bubble.AddBubble(new GUIContent(string.Empty), styleTex, rcTex, new Vector2(rcTex.x, rcTex.y), new Color(1,1,1,0.8f), duration);
		bubble.setScale(true, func);
	}

	/// <summary>
	/// Passes the banner through to m_bannerAnim, which Update advances and Web_OnGUI draws.
	/// </summary>
	public void drawAnimBanner(BaseUI ui,float y, float alltime, Texture2D _icon, ScenarioSection _desc, Texture2D _di, TextAlignment align = TextAlignment.Center)
	{
		m_bannerAnim.addFrameAnimation(ui,y,alltime,_icon,_desc,_di,align);
	}

	protected override void  Web_OnGUI()
	{
		// A depth of -100 draws bubbles and banners above the other GUI layers.
		GUI.depth = -100;
		m_bubble.Draw();
		m_bannerAnim.Draw();


		if(m_bShowDrawArea)
		{
			__BaseUI.DrawArea(m_areaBtnRc, m_areaString, m_areaArrowFace);
			// The hint area is drawn for one frame only; ShowDrawArea must be called again on each
			// frame it should stay.
			m_bShowDrawArea = false;
		}
		
		// The GM overlay shows UICount_Visible and the names of registered UIs, one 20 px row
		// each, stacking upward from the bottom right.
		if(Global.character_.gm)
		{
			GUI.Label(new Rect(Screen.width - 30,Screen.height - 160,100,20),UICount_Visible.ToString());
			if(__BaseUI.cuis.Count > 0)
			{
				for(int i = 0; i < __BaseUI.cuis.Count; i ++)
				{
					__BaseUI.Label(new Rect(Screen.width-220,Screen.height - 180 - i*20,200,20),__BaseUI.cuis[i].ToString(),__BaseUI._numNRight,Color.white);
				}
			}
		}
		// The request fires once the time since login plus the stored online seconds reaches 3600
		// s, and only if this bonus has not been taken today.
		if( Global.character_.festival_lottery.isFestivalLotteryOpen(3) &&
		TimeUtil.Now -Global.character_.last_login + Global.character_.online_seconds >= 3600 && Global.character_.online_times_got == 0 && !wlosended)
			cs_weekend_lottery_online();
	}

	/// <summary>
	/// Returns the messenger of the most recently switched-to level, which may be null before any
	/// switch.
	/// </summary>
	public RootMessenger GetLevel()
	{
		return level_rmg;
	}

	public void LoadLevel(string level,RootMessenger rmg)
	{
		// Loading the level that is already current does nothing.
		if(rmg)
		if(rmg.LevelID == level)
		return;
		// Known names map to their entry methods; any other name only writes the log line.
		Logger.Log("load level " + level);
		if(level=="Campaign")
		{
			// Campaign entry from here requests campaign id 0.
			cs_campaign_enter(0,rmg);
		}
		else if(level=="Capital")
		{
			BaseAsset.was.bglist_changeid(999);
			cs_capital_enter(rmg);
			BgLoadPrep(999);
		}
		else if( level == "CapitalFriend" )
		{
			cs_capital_friend_enter(rmg);
		}
		else if( level == "SealDevil" )
		{
			cs_sealdevil_enter(rmg);
		}
		else if( level == "Convoy" )
		{
			cs_convoy_enter(rmg);
		}
		else if( level == "Nation" )
		{
			nation_enter();
		}
		else if (level == "PointRace" )
		{
			cs_pointrace_enter(rmg , OnClose );
		}
		else if (level == "Craft")
		{
			craft_enter();
		}
		else if (level == "CraftWorld")
		{
			craft_world_enter();
		}
        else if (level == "TrialMaze")
        {
            // Normal maze entry makes MazeUI first visible again, reversing openMazeDebugUI.
            BaseAsset.lds.SetOldUI(BaseAsset.lds.GetCurUI());
            RootMessenger rmg2 = GameObject.Find("/TrialMaze").GetComponent<RootMessenger>();
            rmg2.GetComponentInChildren<MazeUI>().first_visible = true;
            rmg2.GetComponentInChildren<MazeDebugUI>().first_visible = false;
            rmg2.LevelStart();
            level_rmg = rmg2;
            BaseAsset.lds.SetCurUI(rmg2);
        }
	}

	/// <summary>
	/// Close callback of the login-conflict box: asks the hosting page to run RegisterURL.
	/// </summary>
	private void OtherUserLoginOK(bool bOK, object[] objs)
	{
		Application.ExternalCall("RegisterURL");
	}
	
	/// <summary>
	/// The current level is disabled, then one of three messages is picked by the error code:
	/// "other_user", "other_login" or anything else.
	/// </summary>
	public void OtherUserLogin(string error)
	{
		MessageBox msgbox = GetComponent<MessageBox>();
		RootMessenger _rmg = BaseAsset.lds.GetCurUI();
		if(_rmg)
			_rmg.ToDisable();
		// The login-conflict box cannot be closed without answering, and it is drawn above other
		// dialogs at depth -300.
		if(error == "other_user")
			msgbox.setMessage(string.Empty ,"你已用其他账号登录，请重新登录", _rmg, OtherUserLoginOK, false);
		else if(error == "other_login")
			msgbox.setMessage(string.Empty ,"有用户从别处登录，请重新登录", _rmg, OtherUserLoginOK, false);
		else
			msgbox.setMessage(string.Empty ,"请重新登录", _rmg, OtherUserLoginOK, false);
		__BaseUI.GetMessageBox().setDepth(-300);
	}
	
	/// <summary>
	/// Uses Unity's StartCoroutine overload that takes a method name and one argument.
	/// </summary>
	public void Command(string command, BaseUI owner)
	{
		// The command names a coroutine method on this object and is started with owner as its
		// argument.
		StartCoroutine(command, owner);
	}
	
	/// <summary>
	/// wlosended is set before sending, so Web_OnGUI stops asking until sc_weekend_lottery_online
	/// clears it.
	/// </summary>
	public void cs_weekend_lottery_online()
	{
		wlosended = true;
		CSWeekendLotteryOnline_0x391 pkt = new CSWeekendLotteryOnline_0x391();
		m_client.Send((ushort)WeekendLottery_MessageId.Message_ID_CS_WEEKEND_LOTTERY_ONLINE, pkt, sc_weekend_lottery_online);
	}
	
	/// <summary>
	/// True while a weekend-lottery online request is waiting for its reply.
	/// </summary>
	bool wlosended = false;
	public void sc_weekend_lottery_online(MemoryStream stream,object arg)
	{
		if(stream == null)
			return;
		// The flag is cleared only when a reply arrives. Until then Web_OnGUI does not send
		// another online request.
		wlosended = false;
		SCWeekendLotteryOnline_0x391 pkt = (SCWeekendLotteryOnline_0x391)JSProtoBuf.Serializer.Deserialize<SCWeekendLotteryOnline_0x391>(stream);
		// Result 1 is success. The online counter restarts and the bonus is marked as taken.
		if( pkt.result == 1 )
		{
			Global.character_.online_seconds = 0;
			Global.character_.online_times_got = 1;
			// The festival entry keyed 3, when present, also records one more online bonus.
			if(Global.character_.festival_lottery.lottery_dict.ContainsKey(3))
				Global.character_.festival_lottery.lottery_dict[3].online_bonus_times ++;
		}
	}

	/// <summary>
	/// Plain level switch to "/Brawl" with no request or UI setup.
	/// </summary>
	public void brawl_enter()
	{
		BaseAsset.lds.SetOldUI(BaseAsset.lds.GetCurUI());
		RootMessenger rmg = GameObject.Find("/Brawl").GetComponent<RootMessenger>();
		rmg.LevelStart();
		level_rmg = rmg;
		BaseAsset.lds.SetCurUI(rmg);
	}

	/// <summary>
	/// Plain level switch to "/SealDevil"; LoadLevel reaches it through cs_sealdevil_enter.
	/// </summary>
	public void sealdevil_enter()
	{
		BaseAsset.lds.SetOldUI(BaseAsset.lds.GetCurUI());
		RootMessenger rmg = GameObject.Find("/SealDevil").GetComponent<RootMessenger>();
		rmg.LevelStart();
		level_rmg = rmg;
		BaseAsset.lds.SetCurUI(rmg);
	}

	public void battle_enter()
	{
		battle_enter(true);
	}
	/// <summary>
	/// The current messenger is captured and battling is set before any branch runs, so the capital
	/// check sees the level that was active before the battle.
	/// </summary>
	public void battle_enter(bool fslds)
	{
		MainUI.SetSubUI(null);
		BattleUI bui = BaseUI.GetBattleUI();
		RootMessenger p_rmg = BaseAsset.lds.GetCurUI();
		BaseAsset.lds.SetBattling(true);
		RootMessenger rmg = bui.get_rmg();
		// A full loading switch happens when it is requested or when leaving the capital screens.
		// Otherwise the battle starts over the current level without becoming the current UI.
		if(fslds ||p_rmg.LevelID == "Capital" || p_rmg.LevelID == "CapitalFriend")
		{
			BaseAsset.lds.SetOldUI(p_rmg);
			BattleUI.require_loading = true;
			rmg.LevelStart(true);
			level_rmg = rmg;
			BaseAsset.lds.SetCurUI(rmg);
		}
		else
		{
			BattleUI.require_loading = false;
			rmg.LevelStart(false);
			MainUI.SetSubUI(null);
		}
	}

	/// <summary>
	/// Plain level switch to "/SealMonster", the root that Start builds.
	/// </summary>
	public void sealmonster_enter()
	{
		BaseAsset.lds.SetOldUI(BaseAsset.lds.GetCurUI());

		RootMessenger rmg = GameObject.Find("/SealMonster").GetComponent<RootMessenger>();
		rmg.LevelStart();
		level_rmg = rmg;
		BaseAsset.lds.SetCurUI(rmg);
	}

	/// <summary>
	/// Plain level switch to "/Craft"; LoadLevel("Craft") calls this.
	/// </summary>
	public void craft_enter()
	{
		BaseAsset.lds.SetOldUI(BaseAsset.lds.GetCurUI());
		RootMessenger rmg = GameObject.Find("/Craft").GetComponent<RootMessenger>();
		rmg.LevelStart();
		level_rmg = rmg;
		BaseAsset.lds.SetCurUI(rmg);
	}
	
	/// <summary>
	/// Plain level switch to "/CraftWorld"; LoadLevel("CraftWorld") calls this.
	/// </summary>
	public void craft_world_enter()
	{
		BaseAsset.lds.SetOldUI(BaseAsset.lds.GetCurUI());
		RootMessenger rmg = GameObject.Find("/CraftWorld").GetComponent<RootMessenger>();
		rmg.LevelStart();
		level_rmg = rmg;
		BaseAsset.lds.SetCurUI(rmg);
	}
	
	public void nation_enter()
	{
		NationUI ui = GameObject.Find("/Nation/NationUI").GetComponent<NationUI>();
		// If the nation map is already open, it only scrolls and applies a pending summon instead
		// of restarting the level.
		if(!ui.enabled)
		{
			BaseAsset.lds.Visible();
			BaseAsset.lds.SetOldUI(BaseAsset.lds.GetCurUI());
			RootMessenger rmg = GameObject.Find("/Nation").GetComponent<RootMessenger>();
			BaseAsset.lds.Visible();
			rmg.LevelStart();
			level_rmg = rmg;
			BaseAsset.lds.SetCurUI(rmg);
		}
		else
		{
			ui.RollToTargetCity();
			ui.ApplyPendingSummon();
		}
	}

	/// <summary>
	/// If the team fight screen is already enabled, nothing happens.
	/// </summary>
	public void teamfight_enter()
	{
		TeamFightUI ui = GameObject.Find("/TeamFight/TeamFightUI").GetComponent<TeamFightUI>();
		if(!ui.enabled)
		{
			BaseAsset.lds.Visible();
			BaseAsset.lds.SetOldUI(BaseAsset.lds.GetCurUI());
			RootMessenger rmg = GameObject.Find("/TeamFight").GetComponent<RootMessenger>();
			BaseAsset.lds.Visible();
			rmg.LevelStart();
			level_rmg = rmg;
			BaseAsset.lds.SetCurUI(rmg);
		}
	}

	/// <summary>
	/// Plain level switch to "/Convoy".
	/// </summary>
	public void convoy_enter()
	{
		BaseAsset.lds.SetOldUI(BaseAsset.lds.GetCurUI());
		RootMessenger rmg = GameObject.Find("/Convoy").GetComponent<RootMessenger>();
		rmg.LevelStart();
		level_rmg = rmg;
		BaseAsset.lds.SetCurUI(rmg);
	}

	/// <summary>
	/// Plain level switch to "/ConvoyFormation".
	/// </summary>
	public void convoy_formation_enter()
	{
		BaseAsset.lds.SetOldUI(BaseAsset.lds.GetCurUI());
		RootMessenger rmg = GameObject.Find("/ConvoyFormation").GetComponent<RootMessenger>();
		rmg.LevelStart();
		level_rmg = rmg;
		BaseAsset.lds.SetCurUI(rmg);
	}

	/// <summary>
	/// The troop id and general label are set on the formation UI before the level starts, so the
	/// screen has them when it opens.
	/// </summary>
	public void general_book_formation_enter(uint id, string label, int bookgid)
	{
		GeneralBookFormationUI gui = GameObject.Find("/GeneralBookFormation/GeneralBookFormationUI").GetComponent<GeneralBookFormationUI>();
		gui.SetTroopid(id);
		gui.SetLabelGeneral(label, bookgid);
		BaseAsset.lds.SetOldUI(BaseAsset.lds.GetCurUI());
		RootMessenger rmg = GameObject.Find("/GeneralBookFormation").GetComponent<RootMessenger>();
		rmg.LevelStart();
		level_rmg = rmg;
		BaseAsset.lds.SetCurUI(rmg);
	}

	/// <summary>
	/// Plain level switch to "/EarthPavilionFormation".
	/// </summary>
	public void EarthPavilion_formation_enter()
	{
		EarthPavilionFormationUI gui = GameObject.Find("/EarthPavilionFormation/EarthPavilionFormationUI").GetComponent<EarthPavilionFormationUI>();
		BaseAsset.lds.SetOldUI(BaseAsset.lds.GetCurUI());
		RootMessenger rmg = GameObject.Find("/EarthPavilionFormation").GetComponent<RootMessenger>();
		rmg.LevelStart();
		level_rmg = rmg;
		BaseAsset.lds.SetCurUI(rmg);
	}
	
	public void GeneralStar_enter()
	{
		cs_general_star_enter();
	}

	/// <summary>
	/// Disables the UI while the request is pending; sc_general_star_enter re-enables it.
	/// </summary>
	public void cs_general_star_enter()
	{
		DisableAll();
		CSGeneralStarEnter_0x70A pkt = new CSGeneralStarEnter_0x70A();
		m_client.Send((ushort)GeneralStar_MessageId.Message_ID_CS_GENERALSTAR_ENTER, pkt, sc_general_star_enter);
	}
	
	void sc_general_star_enter(MemoryStream stream,object arg)
	{
		// DisableAll ran when the request was sent, so every exit path must call EnableAll.
		if(stream == null)
		{
			EnableAll();
			return;
		}
		SCGeneralStarEnter_0x70A pkt = (SCGeneralStarEnter_0x70A)JSProtoBuf.Serializer.Deserialize<SCGeneralStarEnter_0x70A>(stream);
		// An OK reply with no general_star data leaves the level unchanged but still reaches
		// EnableAll.
		if(pkt.operate == SCGeneralStarEnter_0x70A.Operate.OK)
		{
			if( pkt.general_star != null )
			{
				// A challenge is charged only when no generals are selected yet. Free attempts are
				// used first, then paid ones, whose cost template is keyed by the next paid
				// attempt number, starting at 1.
				if( Global.character_.generalstar.m_selectedGens.Count == 0)
				{
					Database._general_star_param temp_gsp = Global.getTemplate("general_star_param", 1) as Database._general_star_param;
					if(Global.character_.general_star_challenge_free_times < temp_gsp.challenge_free_times)
					{
						Global.character_.general_star_challenge_free_times ++;
					}else if(Global.character_.general_star_challenge_times < temp_gsp.challenge_times)
					{
						// Example: with 2 free attempts allowed and both used, and 3 paid allowed
						// with 1 used, cost template 2 is charged and the paid count becomes 2.
						Database._general_star_challenge_cost temp_gs = Global.getTemplate("general_star_challenge_cost", Global.character_.general_star_challenge_times+1) as Database._general_star_challenge_cost;
						if( temp_gs != null )
						{
							Global.character_.remParam((uint)temp_gs.treasure_type,temp_gs.param0,temp_gs.param1);
							Global.character_.general_star_challenge_times ++;
						}
					}
				}
				// The selected generals are replaced by the packet's list after the star data is
				// set.
				Global.character_.generalstar.Set(pkt.general_star);
				Global.character_.generalstar.m_selectedGens.Clear();
				foreach( game.net.data.StoC.db_character_general_star_selected_gen gsgen in pkt.general_star_selected_gens )
				{
					Database.GeneralStarSelectedGen gsg = new Database.GeneralStarSelectedGen();
					gsg.Set(gsgen);
					Global.character_.generalstar.m_selectedGens.Add(gsg);
				}
                GeneralStarUI ui = GameObject.Find("/GeneralStar/GeneralStarUI").GetComponent<GeneralStarUI>();
				BaseAsset.lds.SetOldUI(BaseAsset.lds.GetCurUI());
				RootMessenger rmg = GameObject.Find("/GeneralStar").GetComponent<RootMessenger>();
				rmg.LevelStart();
				level_rmg = rmg;
				BaseAsset.lds.SetCurUI(rmg);
			}
		}
		else if( pkt.operate == SCGeneralStarEnter_0x70A.Operate.NoTimes )
		{
			// Failure replies show their text in a box owned by rmg, then fall through to
			// EnableAll.
			__BaseUI.GetMessageBox().setMessage(string.Empty, load_str(20239),rmg);
		}
		else if( pkt.operate == SCGeneralStarEnter_0x70A.Operate.NoGeneral )
		{
			__BaseUI.GetMessageBox().setMessage(string.Empty, load_str(726),rmg);
		}
		else if( pkt.operate == SCGeneralStarEnter_0x70A.Operate.Error )
		{
			__BaseUI.GetMessageBox().setMessage(string.Empty,load_str(9115),rmg);
		}
		EnableAll();
	}

	/// <summary>
	/// Entering a sky tower level first requests its detail; the switch happens in
	/// sc_skytower_detail.
	/// </summary>
	public void skytower_enter(uint level)
	{
		cs_skytower_detail(level);
    }

    /// <summary>
    /// DisableAll here is paired with EnableAll at the end of sc_skytower_detail.
    /// </summary>
    private void cs_skytower_detail(uint level)
    {
        DisableAll();
        CSSkyTowerDetail_0x281 pkt = new CSSkyTowerDetail_0x281();
        pkt.level = level;
        m_client.Send((ushort)SkyTower_MessageId.Message_ID_CS_SKYTOWER_DETAIL, pkt, sc_skytower_detail);
    }

    private void sc_skytower_detail(MemoryStream stream, object arg)
    {
        // As with general star, the UI is re-enabled whether or not the detail arrived.
        if (stream != null)
        {
            SCSkyTowerDetail_0x281 pkt = (SCSkyTowerDetail_0x281)JSProtoBuf.Serializer.Deserialize<SCSkyTowerDetail_0x281>(stream);
            if (pkt != null)
            {
                Global.character_.skytower.read_detail(pkt);
                // A template id of 0 means no tower to enter, so the level is not switched.
                if (Global.character_.skytower.idskytower_template != 0)
                {
                    BaseAsset.lds.SetOldUI(BaseAsset.lds.GetCurUI());
                    RootMessenger rmg = GameObject.Find("/SkyTower").GetComponent<RootMessenger>();
                    rmg.LevelStart();
                    level_rmg = rmg;
                    BaseAsset.lds.SetCurUI(rmg);
                }
            }
        }
        EnableAll();
    }
	
	/// <summary>
	/// Plain level switch to "/PresetDuel".
	/// </summary>
	public void preset_duel_enter(){
	    BaseAsset.lds.SetOldUI(BaseAsset.lds.GetCurUI());
		RootMessenger rmg = GameObject.Find("/PresetDuel").GetComponent<RootMessenger>();
		rmg.LevelStart();
		level_rmg = rmg;
		BaseAsset.lds.SetCurUI(rmg);
	}

    /// <summary>
    /// Shows the sub loading screen and requests maze info; the reply either loads TrialMaze or
    /// hides the screen.
    /// </summary>
    public void cs_maze_enter(ushort idtrial, bool refresh)
    {
        BaseAsset.lds.Visible_sub();
        CSTrialMazeInfo_0x2B0 pkt = new CSTrialMazeInfo_0x2B0();

        pkt.idtrial = idtrial;
        pkt.force_refresh = refresh;
        m_client.Send((ushort)Trial_Maze_MessageId.Message_ID_CS_TRIALMAZE_INFO, pkt, sc_trialmaze_info_0x2B0);
    }

    void sc_trialmaze_info_0x2B0(MemoryStream stream, object arg)
    {
        if (stream != null)
        {
            SCTrialMazeInfo_0x2B0 pkt = (SCTrialMazeInfo_0x2B0)JSProtoBuf.Serializer.Deserialize<SCTrialMazeInfo_0x2B0>(stream);
            if (pkt.result == 1)
            {
                MainUI.SetSubUI(null);
                RootMessenger rmg = GameObject.Find("/TrialMaze").GetComponent<RootMessenger>();
                rmg.GetComponentInChildren<MazeUI>().SetMaze(pkt);
                // The maze data is set before LoadLevel, which returns early if this.rmg already
                // has the TrialMaze LevelID.
                LoadLevel("TrialMaze",this.rmg);
                return;
            }
        }
        // Any failure, including a missing reply or a result other than 1, just closes the sub
        // loading screen.
        BaseAsset.lds.Hide();
    }

	/// <summary>
	/// Passes the chat packet to the ChatBehaviour on the root object.
	/// </summary>
	private static void sc_chatmessage_0x220(MemoryStream stream, object arg)
	{
		if(stream == null)
		return;
		SCChatMessage_0x220 pkt = (SCChatMessage_0x220)JSProtoBuf.Serializer.Deserialize<SCChatMessage_0x220>(stream);
		ChatBehaviour chatbehaviour = BaseUI.GetRootUI().GetComponent<ChatBehaviour>();
		chatbehaviour.OnReceiveMessage(pkt);
	}

	private static void sc_buddy_be_sent_flower(MemoryStream stream, object arg)
	{
		if(stream == null)
		return;
		SCBuddyBeSentFlower_0x355 pkt = (SCBuddyBeSentFlower_0x355)JSProtoBuf.Serializer.Deserialize<SCBuddyBeSentFlower_0x355>(stream);
		// The flower item gets FlowerMessUI's button, the event param as a count, the sender's
		// name, the pending-click callback and the event id.
		FlowerMessUI.FMUI f = new FlowerMessUI.FMUI(BaseUI.GetRootUI().GetComponent<FlowerMessUI>().getbtn(),(int)pkt.buddyevent.param,pkt.buddyevent.name,BaseUI.GetRootUI().GetComponent<FlowerMessUI>().CallbackOnClickPending,(int)pkt.buddyevent.id);
		BaseUI.GetRootUI().GetComponent<FlowerMessUI>().ADDFM(f);
	}
	
	private static void sc_weekend_lottery_other_player(MemoryStream stream, object arg)
	{
		if(stream == null)
			return;
		SCWeekendLotteryOtherPlayer_0x392 pkt = (SCWeekendLotteryOtherPlayer_0x392)JSProtoBuf.Serializer.Deserialize<SCWeekendLotteryOtherPlayer_0x392>(stream);
		WeekendLotteryUI pui = BaseUI.GetRootUI().GetComponent<WeekendLotteryUI>();
		Database.WeekendLotteryMessage msg = new Database.WeekendLotteryMessage();
		msg.Set(pkt.msg);
		pui.m_msgs.Add(msg);
		// Only the six newest lottery messages are kept.
		if(pui.m_msgs.Count >6)
		{
			pui.m_msgs.RemoveAt(0);
		}
        // The display strings are rebuilt after every change to the message list.
        pui.makeAllSs();
	}

    /// <summary>
    /// True only when running as the iPhone player.
    /// </summary>
    public static bool check_mobile()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return true;
        }
        else
        {
            return false;
        }

    }
	
    /// <summary>
    /// Stores the server's gold consumption total.
    /// </summary>
    private static void sc_gold_cosume(System.IO.MemoryStream stream, object arg)
	{
		if(stream == null)
		return;
		game.net.data.StoC.SCGoldConsume_0x358 pkt = (game.net.data.StoC.SCGoldConsume_0x358)JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCGoldConsume_0x358>(stream);
		Global.character_.gold_consume = pkt.gold_consume;
	}
	
	/// <summary>
	/// Plays the flower effect only in the capital, outside battle, and only when the capital UI
	/// object exists; the payload is not read.
	/// </summary>
	private static void sc_show_flower(System.IO.MemoryStream stream, object arg)
	{
		if(stream == null)
		return;
		if(BaseAsset.lds.GetCurUI() != null && BaseAsset.lds.GetCurUI().LevelID == "Capital" && !BaseAsset.lds.IsBattling() && GameObject.Find("/Capital/CapitalUI") != null)
		{
			GameObject.Find("/Capital/CapitalUI").GetComponent<CapitalUI>().playflower();
		}
	}
	
	/// <summary>
	/// Updates gold and money for an existing day or adds a new entry for that day.
	/// </summary>
	private static void sc_festival_cost(System.IO.MemoryStream stream, object arg)
	{
		if(stream == null)
		return;
		game.net.data.StoC.SCFestivalCost_0x363 pkt = (game.net.data.StoC.SCFestivalCost_0x363)JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCFestivalCost_0x363>(stream);
		if(Global.character_.festivalconsumes.ContainsKey((int)pkt.day))
		{
			Global.character_.festivalconsumes[(int)pkt.day].gold = (int)pkt.gold;
			Global.character_.festivalconsumes[(int)pkt.day].money = (int)pkt.money;
		}else
		{
			Database.FestivalConsume r = new Database.FestivalConsume ();
			r.day = (int)pkt.day;
			r.gold = (int)pkt.gold;
			r.money = (int)pkt.money;
			Global.character_.festivalconsumes.Add(r.day,r);
		}
	}	
	
	private static void handelGuilds(MemoryStream stream, object arg)
	{
		Global.character_.handelGuilds(stream, arg);
	}
	
	private static void handleQuests(MemoryStream stream, object arg)
	{
		Global.character_.handleQuests(stream, arg);
	}

	static void handelActvity(MemoryStream stream, object arg)
	{
		Global.character_.handelActvity(stream, arg);
	}
	
	static void handelApplyList(MemoryStream stream, object arg)
	{
		Global.character_.handelApplyList(stream, arg);
	}
	
	static void handelFormUnlock(MemoryStream stream, object arg)
	{
		Global.character_.handelFormUnlock(stream, arg);
	}

	static void handelQuiz(MemoryStream stream, object arg)
	{
		Global.character_.handelQuiz(stream, arg);
	}
	
	static void handelBrawlEnd(MemoryStream stream, object arg)
	{
		Global.character_.handelBrawlEnd(stream, arg);
	}
	
	/// <summary>
	/// Records a joining player and takes the next round number from the packet.
	/// </summary>
	static void handleBrawlJoinName(MemoryStream stream, object arg)
	{
		if(stream == null)
		return;
		SCBrawlJoinMsg_0x142 pkt = (SCBrawlJoinMsg_0x142)JSProtoBuf.Serializer.Deserialize<SCBrawlJoinMsg_0x142>(stream);
		Global.character_.brawlinfo.joinname(pkt);
		Database.BrawlInfo.nextround = pkt.nextround;
	}
	
	/// <summary>
	/// Phase 0 tells BrawlUI to close, phase 1 updates both the next time and the next round, and
	/// phase 2 updates only the next round.
	/// </summary>
	static void handleBrawlPhase(MemoryStream stream, object arg)
	{
		Logger.Log("phase");
		if(stream == null)
		return;
		SCBrawlPhase_0x145 pkt = (SCBrawlPhase_0x145)JSProtoBuf.Serializer.Deserialize<SCBrawlPhase_0x145>(stream);
		
		Global.character_.brawlinfo.phase_update(pkt.phase);
		if(pkt.phase == 1)
		{
			Database.BrawlInfo.nexttime = pkt.nexttime;
		}
		if(pkt.phase == 1 || pkt.phase == 2)
		{
			Database.BrawlInfo.nextround = pkt.nextround;
		}
		if(pkt.phase == 0)
		{
			BrawlUI.toClose = true;
		}
	}
	
	static void handleBrawlReport(MemoryStream stream, object arg)
	{
		if(stream == null)
		return;
		SCBrawlBattleReport_0x147 pkt = (SCBrawlBattleReport_0x147)JSProtoBuf.Serializer.Deserialize<SCBrawlBattleReport_0x147>(stream);
		Global.character_.brawlinfo.addReport(pkt);
		// Round 24 is moved on to 25 when its report arrives.
		if(Global.character_.brawlinfo.round == 24)
		{
			Global.character_.brawlinfo.round ++;
		}
		BrawlFightUI bui = GameObject.Find("Brawl/BrawlUI").GetComponent<BrawlFightUI>();
		if(bui != null && bui.enabled)
		{
			bui.setReport(pkt.pos);
		}
	}
	
	/// <summary>
	/// The round info is updated and the top ranking list replaced by the packet's entries.
	/// </summary>
	static void handleBrawlRound(MemoryStream stream, object arg)
	{
		Logger.Log("Braw Round");
		if(stream == null)
		return;
		SCBrawlRoundUpdate_0x148 pkt = (SCBrawlRoundUpdate_0x148)JSProtoBuf.Serializer.Deserialize<SCBrawlRoundUpdate_0x148>(stream);
		Global.character_.brawlinfo.round_update(pkt.info);
		Global.character_.brawl.top.Clear();
		foreach(SCBrawlRankTop top in pkt.list)
		{
			Database.Brawl.RankTop newtop = new Database.Brawl.RankTop(top);
			Global.character_.brawl.top.Add(newtop);
		}
	}
	
	/// <summary>
	/// The heartening effect id is stored for every packet; the special round flag is set only when
	/// the id is this character's and special is set.
	/// </summary>
	static void handleBrawlHearteningEffect(MemoryStream stream, object arg)
	{
		if(stream == null)
		return;
		SCBrawlHearteningEffect_0x14b pkt = (SCBrawlHearteningEffect_0x14b)JSProtoBuf.Serializer.Deserialize<SCBrawlHearteningEffect_0x14b>(stream);
		Global.character_.brawlinfo.hearten_effect = pkt.id;
		if(pkt.id == Global.character_.id && pkt.special)
		Database.BrawlInfo.special_round = true;
	}
	
	static void handleBrawlRecord(MemoryStream stream, object arg)
	{
		if(stream == null)
		return;
		SCBrawlRecord_0x162 pkt = (SCBrawlRecord_0x162)JSProtoBuf.Serializer.Deserialize<SCBrawlRecord_0x162>(stream);
		if(pkt.dostreak)
		{
			// The record text is picked by count band: under 10, under 15, under 20, then 20 and
			// up. Break records use only three bands.
			if(pkt.streak_count < 10)
				BrawlUI.record_streak = string.Format(get_string(559),pkt.streak,pkt.streak_count);
			else if(pkt.streak_count < 15)
				BrawlUI.record_streak = string.Format(get_string(560),pkt.streak,pkt.streak_count);
			else if(pkt.streak_count < 20)
				BrawlUI.record_streak = string.Format(get_string(561),pkt.streak,pkt.streak_count);
			else
				BrawlUI.record_streak = string.Format(get_string(562),pkt.streak,pkt.streak_count);
		}
		if(pkt.dosbreak)
		{
			if(pkt.sbreak_count < 10)
				BrawlUI.record_break = string.Format(get_string(556),pkt.sbreak,pkt.sbreak_loser,pkt.sbreak_count);
			else if(pkt.sbreak_count < 15)
				BrawlUI.record_break = string.Format(get_string(557),pkt.sbreak,pkt.sbreak_loser,pkt.sbreak_count);
			else
				BrawlUI.record_break = string.Format(get_string(558),pkt.sbreak,pkt.sbreak_loser,pkt.sbreak_count);
		}
	}	
	
	static void handelRecruitsClear(MemoryStream stream, object arg)
	{
		Global.character_.handelRecruitsClear(stream, arg);
	}
		
	static void handleSealDevilGroup(MemoryStream stream, object arg)
	{
		Global.character_.handleSealDevilGroup(stream, arg);
	}
	
	static void handleSealDevilUnlock(MemoryStream stream, object arg)
	{
		Global.character_.handleSealDevilUnlock(stream, arg);
	}
	
	/// <summary>
	/// The stream is read without a null check.
	/// </summary>
	static void handelSealDevilFullUpdate(MemoryStream stream, object arg)
	{
		SCSealDevilGroupDetail_0x16d pkt = (SCSealDevilGroupDetail_0x16d)JSProtoBuf.Serializer.Deserialize<SCSealDevilGroupDetail_0x16d>(stream);
		// A disband only flags the current detail. Any other update replaces it entirely.
		if(pkt.detail.disband)
		{
			Global.character_.sd_detail.disband = true;
		}else
		{
			Global.character_.sd_detail = new Database.SealDevilGroupDetail();
			Global.character_.sd_detail.unpack(pkt.detail);
		
			SealDevilUI ui = GameObject.Find("/SealDevil/SealDevilUI").GetComponent<SealDevilUI>();
			if(ui != null)
			ui.PrepareGroup();
		}
		
	}	

	/// <summary>
	/// Unpacks the member into the current detail and redraws only that member's line.
	/// </summary>
	static void handleSealDevilMember(MemoryStream stream, object arg)
	{
		SCSealDevilMember_0x170 pkt = (SCSealDevilMember_0x170)JSProtoBuf.Serializer.Deserialize<SCSealDevilMember_0x170>(stream);
		if(pkt.member != null)
		{
			Global.character_.sd_detail.unpack_member(pkt.member);
			SealDevilUI ui = GameObject.Find("/SealDevil/SealDevilUI").GetComponent<SealDevilUI>();
			if(ui != null)
			ui.PrepareLine((int)pkt.member.pos);
		}
	}	

	/// <summary>
	/// Reports are appended in packet order, then SealDevilUI is told when present.
	/// </summary>
	static void handleSealDevilReport(MemoryStream stream, object arg)
	{
		SCSealDevilBattleReport_0x172 pkt = (SCSealDevilBattleReport_0x172)JSProtoBuf.Serializer.Deserialize<SCSealDevilBattleReport_0x172>(stream);
		for(int i = 0; i < pkt.report.Count; i++)
		{
			Global.character_.sd_detail.reports.Add(pkt.report[i]);
		}
		SealDevilUI ui = GameObject.Find("/SealDevil/SealDevilUI").GetComponent<SealDevilUI>();
		if(ui != null)
			ui.OnReceiveReport();
	}	

	/// <summary>
	/// Passes the end result to the current seal devil detail.
	/// </summary>
	static void handleSealDevilEnd(MemoryStream stream, object arg)
	{
		SCSealDevilEnd_0x173 pkt = (SCSealDevilEnd_0x173)JSProtoBuf.Serializer.Deserialize<SCSealDevilEnd_0x173>(stream);
		Global.character_.sd_detail.unpack_result(pkt);
	}

	/// <summary>
	/// Sets one member's ready state by id in the current detail.
	/// </summary>
	static void handleSealDevilMemberReady(MemoryStream stream, object arg)
	{
		SCSealDevilMemberReady_0x17d pkt = (SCSealDevilMemberReady_0x17d)JSProtoBuf.Serializer.Deserialize<SCSealDevilMemberReady_0x17d>(stream);
		Global.character_.sd_detail.set_member_ready(pkt.id, pkt.is_ready);
	}
	
	static void handleErrorMsg(MemoryStream stream, object arg)
	{
		Global.character_.handleErrorMsg(stream, arg);
	}

	static void handle_genqueststart(MemoryStream stream, object arg)
	{
		SCGeneralQuestStart_0x17e pkt = (SCGeneralQuestStart_0x17e)JSProtoBuf.Serializer.Deserialize<SCGeneralQuestStart_0x17e>(stream);

	    // A general's quest data is built only the first time its start message arrives.
	    if(!Global.character_.quest_gens.ContainsKey(pkt.id))
	    {
		    Global.character_.quest_gens[pkt.id] = false;
			GeneralQuestUI.make_genquest_data(pkt.id);
	    }
	}

	static void handle_genswitch(MemoryStream stream, object arg)
	{
		Global.character_.handle_genswitch(stream, arg);
	}

	/// <summary>
	/// A true state refreshes BrawlUI only when Brawl is the current level.
	/// </summary>
	static void handle_brawlcheckui(MemoryStream stream, object arg)
	{
		if(stream == null)
		    return;

		SCBrawlCheckUI_0x183 pkt = (SCBrawlCheckUI_0x183)JSProtoBuf.Serializer.Deserialize<SCBrawlCheckUI_0x183>(stream);
		if(pkt.state)
		{
			LoadScreen ls = GameObject.Find("/LoadUI").GetComponent<LoadScreen>();
			if(ls.GetCurUI() != null && ls.GetCurUI().LevelID == "Brawl")
			{
				BrawlUI bui = GameObject.Find("/Brawl/BrawlUI").GetComponent<BrawlUI>();
				bui.cs_refresh();
			}
		}
	}

	/// <summary>
	/// Adds the unlocked spirit specialty type.
	/// </summary>
	static void handle_spiritunlockspec(MemoryStream stream, object arg)
	{
		SCSpiritUnlockSpec_0x188 pkt = (SCSpiritUnlockSpec_0x188)JSProtoBuf.Serializer.Deserialize<SCSpiritUnlockSpec_0x188>(stream);
		Global.character_.spirit.new_spec(pkt.spec_type);
	}

	private static void sc_achievement_change(MemoryStream stream, object arg)
	{
		if(stream == null)
		return;
		SCAchievementChange_0x270 pkt = (SCAchievementChange_0x270)JSProtoBuf.Serializer.Deserialize<SCAchievementChange_0x270>(stream);
		if( pkt != null )
		{
			// Id 0 carries no achievement, so it is ignored.
			if( pkt.id == 0)
			return;
			// Acquire makes the id active. Lose and Deactivate clear it only if it is the active
			// one, and Activate changes nothing. Example: active 7 and Lose 5 leave 7 active.
			switch(pkt.op)
			{
			case SCAchievementChange_0x270.Operation.Acquire:
				Global.character_.active_achievement = (ushort)pkt.id;
				break;
			case SCAchievementChange_0x270.Operation.Lose:
				if(Global.character_.active_achievement == pkt.id)
				Global.character_.active_achievement = 0;
				break;
			case SCAchievementChange_0x270.Operation.Activate:
				break;
			case SCAchievementChange_0x270.Operation.Deactivate:
				if(Global.character_.active_achievement == pkt.id)
				Global.character_.active_achievement = 0;
				break;
			}
			//refresh inspect
			InspectUI insui = BaseUI.GetRootUI().GetComponent<InspectUI>();
			// The inspect view is updated only while it is visible and showing this character.
			if(insui.IsVisible() && insui.InspectingSelf)
			insui.ActiveAchievement = Global.character_.active_achievement;
		}
	}

	/// <summary>
	/// Messages are dropped while SealDevilUI is missing or disabled.
	/// </summary>
	static void handle_sealdevil_msg(MemoryStream stream, object arg)
	{
		SealDevilUI ui = GameObject.Find("/SealDevil/SealDevilUI").GetComponent<SealDevilUI>();
		if(ui != null && ui.enabled)
			ui.handle_sealdevil_msg(stream, arg);
	}

	/// <summary>
	/// Copies four server-wide counters into ClubUI when it is on the root object.
	/// </summary>
	static void sc_groupon_server_refresh(MemoryStream stream, object arg)
	{
		if (stream == null)
			return;
		SCGroupOnServerRefresh_0x398 pkt = (SCGroupOnServerRefresh_0x398)JSProtoBuf.Serializer.Deserialize<SCGroupOnServerRefresh_0x398>(stream);
		ClubUI clubui = BaseUI.GetRootUI().GetComponent<ClubUI>();
		if (clubui != null)
		{
			clubui.m_serverVipNum = pkt.serverVipNum;
			clubui.m_serverMingyueNum = pkt.serverMingyueNum;
			clubui.m_serverPurpleAmulet = pkt.serverPurpleAmulet;
			clubui.m_serverPurpleGem = pkt.serverPurpleGem;
		}
	}

	/// <summary>
	/// Disconnects the shared client when one exists.
	/// </summary>
	public void Disconnect()
	{
		if(m_client != null)
			m_client.Disconnect();
	}

	#region 充值相关
	/// <summary>
	/// Starts the purchase through PluginsCtl with argument 0, then passes a fixed event address to
	/// HDTAdvert when a root UI exists.
	/// </summary>
	public static void Coin()
	{
		PluginsCtl.IosBuyGold1(0);
		if (BaseUI.GetRootUI() != null)
		{
			BaseUI.GetRootUI().HDTAdvert("http://events.example/event?id=EVENT_ID_PLACEHOLDER");
		}
	}
	#endregion
}
