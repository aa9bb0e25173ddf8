/*
 * Runs the client side of a preset duel. sc_preset_duel deserializes each SCPresetDuel_0x2A8
 * packet, checks its duel id, and by its action number sets current_state and the static fields
 * before handle_change_state opens the matching sub-screen. When another level is current, it
 * calls preset_duel_enter instead, and PostInit later runs handle_change_state. The static fields
 * (duel_id, player_index, order, mGeneralList, mSelectedGenList and the rest) are the state shared
 * with the sub-screens and with makeClientPkt. Action 3 must come first: it resets the local lists
 * and stores the general pool that PrepareLoading turns into icons. During general picking,
 * prepareMoveAnim queues new picks, Update slides them over half a second, and Phone_OnGUI draws
 * the rows, badges and moving icons.
 */
using game.net.data.StoC;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using System.IO;
using JSProtoBuf;

public class PresetDuelUI : BaseUI
{
    /// <summary>
    /// Client phases of a duel: sc_preset_duel sets them by action number, handle_change_state
    /// opens a sub-screen for six of them, and Phone_OnGUI and moveAnimUpdate choose what to draw
    /// or move by them.
    /// </summary>
    public enum STATE
    {
        INIT,
        SELECT_ORDER,
        ORDER_DICE,
        ORDER_RESULT,
        PICK_GENERAL,
        PICK_FORMATION,
        SET_FORMATION,
        FIGHT,
        NONE
    }

    /// <summary>
    /// Client actions of CSPresetDuel_0x2A8 beside the numbers the other sub-screens send (1
    /// invite, 2 answer, 5 general, 6 formation pick, 7 formation): the turn choice answers the
    /// server's SELECT_ORDER (4) under the same number.
    /// </summary>
    public enum CSPresetDuelActionTypes
    {
        ACTION_TYPE_CLIENT_SELECT_SEQUENCE = 4,
    }

    /// <summary>
    /// Turn order values of the packets: 1 moves first, as getOrderIndex reads them.
    /// </summary>
    public enum CSPresetDuelTurnOrderTypes
    {
        XIANSHOU = 1,
        HOUSHOU = 2,
    }

    /// <summary>
    /// One entry of the general pool, built in PrepareLoading from input_gens; its position in
    /// mGeneralList is the index that mSelectedGenList, mP1List, mP2List and mGeneralPos all use,
    /// and tooltip has the form "DuelGeneral&lt;idgentemp&gt;,&lt;idarmy&gt;" that drawTooltips
    /// splits again.
    /// </summary>
    public class GeneralInfo
    {
        public ushort idgentemp;
        public ushort idarmy;
        public string iconname;
        public GUIStyle gGeneralIcon = new GUIStyle();
        public bool isSelect;
        public float animBeginTime;
        public string tooltip = string.Empty;
        public int selectId = -1;
    }

    /// <summary>
    /// One general sliding from its pool cell to a slot in a side's row; index points into
    /// mGeneralList, selectId 0 sends it to the local row (mP1List) and 1 to the opponent row
    /// (mP2List), and nowInfo is the interpolated rect drawn each frame.
    /// </summary>
    public class MoveAnimInfo
    {
        public int index;
        public int selectId = -1;
        public Rect beginInfo = new Rect();
        public Rect endInfo = new Rect();
        public Rect nowInfo = new Rect();
    }

    private PresetDuelPrepareUI prepare_ui;
    private PresetDuelGeneralSelectUI general_select_ui;
    private SequenceSelectUI seq_select_ui;
    private DiceUI dice_ui;
    private FormationSelectUI formation_select_ui;
    private SequenceResultUI seq_result_ui;
    /// <summary>
    /// Same six screens in a fixed order; closePresetDuelWindows closes the first of them that is
    /// the current sub UI.
    /// </summary>
    private BaseUI[] ui_list;
    
    /// <summary>
    /// Default field asset; PrepareLoading replaces the number from battle_field template 19 when
    /// that template exists, and Show instantiates the asset under this name.
    /// </summary>
    private string battle_field_name = "battle1";
    /// <summary>
    /// General pool received with action 3, read by PrepareLoading when the level loads.
    /// </summary>
    private List<SCPresetDuel_0x2A8.General> input_gens = new List<SCPresetDuel_0x2A8.General>();
    private GUIStyle ui_icondi1 = new GUIStyle();
    private GUIStyle ui_icondi2 = new GUIStyle();
    private GUIStyle ui_namebar1 = new GUIStyle();
    private GUIStyle ui_namebar2 = new GUIStyle();
    private GUIStyle ui_nameFont = new GUIStyle();
    private GUIStyle ui_zi_xzz = new GUIStyle();
    /// <summary>
    /// Index 0 is the first-mover badge and 1 the second-mover badge, so an order value from
    /// getOrderIndex selects the texture directly.
    /// </summary>
    private GUIStyle[] ui_zi_order = new GUIStyle[2] {new GUIStyle(), new GUIStyle()};

    /// <summary>
    /// These fields are static so the sub-screens and the static helpers can read them without an
    /// instance; they keep their values from one duel to the next until action 3 overwrites them.
    /// </summary>
    public static string opponent_name;
    public static uint opponent_iconid;
    public static ulong starter_id = 0;
    /// <summary>
    /// Adopted on actions 1 and 3 and stamped into every client packet by makeClientPkt; later
    /// packets with a different id are dropped.
    /// </summary>
    public static uint duel_id = 0;
    /// <summary>
    /// Local side, 0 or 1, from action 3; it stays -1 until then and indexes order and
    /// mSelectedGenList, so picking actions before action 3 would index out of range.
    /// </summary>
    public static int player_index = -1;
    public static int active_player = 0;
    /// <summary>
    /// Per side: 0 moves first, 1 second, -1 not yet known; Phone_OnGUI draws a badge only for
    /// values of 0 or more.
    /// </summary>
    public static int[] order = new int[2] { -1, -1 };
    public static int player_level = 100;
    public static GUIStyle opponent_icon = new GUIStyle();
    public static GUIStyle my_icon = new GUIStyle();

    public static List<GeneralInfo> mGeneralList = new List<GeneralInfo>();
    /// <summary>
    /// Per side, the mGeneralList indexes that side has picked; updateSelectedGenList replaces both
    /// lists with the packet's own lists.
    /// </summary>
    public static List<uint>[] mSelectedGenList = new List<uint>[2] { new List<uint>(), new List<uint>() };
    /// <summary>
    /// Stored with action 9, the step that opens the formation screen.
    /// </summary>
    public static SCPresetDuel_0x2A8.FormGenInfo form_gen0;
    public static SCPresetDuel_0x2A8.FormGenInfo form_gen1;
    public static STATE current_state = STATE.SELECT_ORDER;
    /// <summary>
    /// Absolute expiry on the TimeUtil.Now clock, set only when a packet carries a nonzero
    /// count_down.
    /// </summary>
    private static uint count_down_expire = 0;
    /// <summary>
    /// Row slots and pool cells are computed on the first PICK_GENERAL frame and then reused;
    /// prepareMoveAnim reads them, so before that frame they are all-zero rects.
    /// </summary>
    private bool isFirstInitPos = false;
    private float mMoveAnimBeginTime = 0;
    /// <summary>
    /// Levels in which an invite can be taken; _busy reports not busy only in one of these and only
    /// outside a battle.
    /// </summary>
    private static string[] whitelist_level = new string[]
    {
        "Capital", "Campaign", "Craft"
    };

    /// <summary>
    /// Eight avatar slots per side and sixteen pool cells (two rows of eight), which caps how many
    /// picks and generals the layout can index.
    /// </summary>
    private Rect[] mP1ListPos = new Rect[8];
    private Rect[] mP2ListPos = new Rect[8];
    private Rect[] mGeneralPos = new Rect[16];
    /// <summary>
    /// Generals that have finished sliding into the local row (mP1List) and the opponent row
    /// (mP2List), in landing order.
    /// </summary>
    private List<int> mP1List = new List<int>();
    private List<int> mP2List = new List<int>();
    private List<MoveAnimInfo> mMoveAnimList = new List<MoveAnimInfo>();

    /// <summary>
    /// Level open before the battle, captured with action 10; BattleClose returns to it, or to
    /// "Capital" when it is empty.
    /// </summary>
    private string oldLevelID = string.Empty;
    private GameObject m_Battleground;

    /// <summary>
    /// Looks the object up by scene path on every call rather than caching it.
    /// </summary>
    public static PresetDuelUI GetInstance()
    {
        return GameObject.Find("PresetDuel/PresetDuelUI").GetComponent<PresetDuelUI>();
    }

    /// <summary>
    /// prepare_ui comes from the root UI and the other screens from this GameObject; ui_list keeps
    /// them in a fixed order for closePresetDuelWindows.
    /// </summary>
    public override void Start()
    {
        base.Start();
        prepare_ui = GetRootUI().GetComponent("PresetDuelPrepareUI") as PresetDuelPrepareUI;
        seq_select_ui = GetComponent("SequenceSelectUI") as SequenceSelectUI;
        general_select_ui = GetComponent("PresetDuelGeneralSelectUI") as PresetDuelGeneralSelectUI;
        dice_ui = GetComponent("DiceUI") as DiceUI;
        formation_select_ui = GetComponent("FormationSelectUI") as FormationSelectUI;
        seq_result_ui = GetComponent("SequenceResultUI") as SequenceResultUI;
        ui_list = new BaseUI[6] { prepare_ui, seq_select_ui, dice_ui, general_select_ui, formation_select_ui, seq_result_ui };
    }

    /// <summary>
    /// Runs on action 3 so a new duel starts from empty picks and rows; the static lists are
    /// replaced by new instances, so a reference taken earlier still points at the old list, and
    /// duel_id, player_index and isFirstInitPos are left as they are.
    /// </summary>
    private void clearLocalData()
    {
        order[0] = order[1] = -1;
        mGeneralList = new List<GeneralInfo>();
        mSelectedGenList = new List<uint>[2] { new List<uint>(), new List<uint>() };
        mP1List = new List<int>();
        mP2List = new List<int>();
        mMoveAnimList = new List<MoveAnimInfo>();
    }

    /// <summary>
    /// Base of every client packet for this duel, carrying the stored duel_id; callers fill in the
    /// action or result.
    /// </summary>
    public static game.net.data.CtoS.CSPresetDuel_0x2A8 makeClientPkt()
    {
        return new game.net.data.CtoS.CSPresetDuel_0x2A8()
        {
            duel_id = duel_id
        };
    }

    /// <summary>
    /// Remaining time in TimeUtil.Now units: with an expiry of 130 and Now at 100 it gives 30, and
    /// once Now passes the expiry it gives 0 instead of letting the unsigned subtraction wrap.
    /// </summary>
    public static uint CountDown
    {
        get
        {
            return count_down_expire > TimeUtil.Now ? count_down_expire - TimeUtil.Now : 0;
        }
    }

    /// <summary>
    /// Advances the pick animation every frame; moveAnimUpdate itself does nothing outside
    /// PICK_GENERAL.
    /// </summary>
    void Update()
    {
        moveAnimUpdate();
    }

    /// <summary>
    /// Only the "PresetDuel" level is handled: it queues the battlefield bundle, the ui_duel bundle
    /// and every face icon, then starts collecting. A general whose template is missing keeps a
    /// null iconname, so no asset is queued for it and its icon stays empty.
    /// </summary>
    public override void PrepareLoading(string id)
    {
        if (id == "PresetDuel")
        {
            Database._battle_field bf = Global.getTemplate("battle_field", 19) as Database._battle_field;
            if (null != bf)
            {
                battle_field_name = "battle" + bf.field;
            }
            AddAsset("battle/" + battle_field_name);
            AddAsset("ui_duel");

            // 载入通用武将头像
            mGeneralList.Clear();
            for (int i = 0; i < input_gens.Count; i++)
            {
                GeneralInfo info = new GeneralInfo();
                info.idgentemp = (ushort)input_gens[i].idgen_temp;
                info.idarmy = (ushort)input_gens[i].idarmy;
                Database._general_template gt = Global.getTemplate("general_template", info.idgentemp) as Database._general_template;
                if (null != gt)
                {
                    info.iconname = "face" + gt.icon;
                    AddAssetSub(info.iconname);
                }

                info.selectId = input_gens[i].pick;
                info.tooltip = "DuelGeneral" + info.idgentemp + "," + info.idarmy;

                mGeneralList.Add(info);
            }
            // Icons of both players, matched by the same "face" + id names in AssetLoaded.
            AddAssetSub("face" + ((Database._character)Global.character_).icon);
            AddAssetSub("face" + opponent_iconid);
            CollectingStart();
        }    
    }

	/// <summary>
	/// Called with each loaded asset name; it fills the own and opponent portraits, and each
	/// general whose icon is still empty and whose iconname matches, so generals sharing one face
	/// all receive it.
	/// </summary>
	protected override void AssetLoaded(string AssetName )
    {      
        if (AssetName == "face" + ((Database._character)Global.character_).icon)
        {
            my_icon.normal.background = BaseAsset.LoadTexture(AssetName);
        }

        if (AssetName == "face" + opponent_iconid)
        {
            opponent_icon.normal.background = BaseAsset.LoadTexture(AssetName);
        }

        foreach (var w in mGeneralList)
        {
            if (null == w.gGeneralIcon.normal.background && w.iconname == AssetName)
            {
                w.gGeneralIcon.normal.background = (Texture2D)BaseAsset.LoadTexture(w.iconname);
            }
        }
    }

    /// <summary>
    /// The battleground is created only once and parented to this object; the ui_duel textures come
    /// from the bundle PrepareLoading queued, so Show depends on that load having finished.
    /// </summary>
    protected override void Show()
    {
        base.Show();
        if (null == m_Battleground)
        {
            m_Battleground = BaseAsset.Instantiate_mainAsset("battle/" + battle_field_name) as GameObject;
            m_Battleground.transform.parent = this.transform;
            BaseUI.CloseGlobalFog(m_Battleground);
        }
        AssetBundle textures = BaseAsset.was.GetAsset("ui_duel");
        ui_icondi1.normal.background = textures.Load("ui_icondi1") as Texture2D;
        ui_icondi2.normal.background = textures.Load("ui_icondi2") as Texture2D;
        ui_namebar1.normal.background = textures.Load("ui_namebar1") as Texture2D;
        ui_namebar2.normal.background = textures.Load("ui_namebar2") as Texture2D;
        ui_zi_xzz.normal.background = textures.Load("ui_zi_xzz") as Texture2D;
        ui_zi_order[0].normal.background = textures.Load("ui_zi_xianshou") as Texture2D;
        ui_zi_order[1].normal.background = textures.Load("ui_zi_houshou") as Texture2D;
        ui_nameFont.fontStyle = FontStyle.Bold;
        ui_nameFont.normal.textColor = new Color(1, 1, 1);
        ui_nameFont.alignment = TextAnchor.MiddleCenter;
        ui_nameFont.fontSize = 16;
    }

    /// <summary>
    /// Opens the sub-screen for whatever state the packets reached while the level was loading.
    /// </summary>
    protected override void PostInit()
    {
        handle_change_state();
    }

    /// <summary>
    /// Maps the current state to its sub-screen and calls SubLoading only when handle_sub_ui
    /// accepts it. The picking states skip a screen that is already the sub UI, so a repeated
    /// action 7 or 8 only updates the open screen. SET_FORMATION reuses the root FormationUI with
    /// subui "PresetDuel", and INIT, FIGHT and NONE open nothing.
    /// </summary>
    private void handle_change_state()
    {
        switch (current_state)
        {
            case STATE.SELECT_ORDER:
                if (MainUI.handle_sub_ui(seq_select_ui, "PresetDuel"))
                {
                    seq_select_ui.SubLoading();
                }
                break;
            case STATE.ORDER_DICE:
                if (MainUI.handle_sub_ui(dice_ui, "PresetDuel"))
                {
                    dice_ui.SubLoading();
                }
                break;
            case STATE.ORDER_RESULT:
                if (MainUI.handle_sub_ui(seq_result_ui, "PresetDuel"))
                {
                    seq_result_ui.SubLoading();
                }
                break;
            case STATE.PICK_GENERAL:
                if (!MainUI.IsSubUI(general_select_ui) && MainUI.handle_sub_ui(general_select_ui, "PresetDuel"))
                {
                    general_select_ui.SubLoading();
                }
                break;
            case STATE.PICK_FORMATION:
                if (!MainUI.IsSubUI(formation_select_ui) && MainUI.handle_sub_ui(formation_select_ui, "PresetDuel"))
                {
                    formation_select_ui.SubLoading();
                }
                break;
            case STATE.SET_FORMATION:
                FormationUI fui = GetRootUI().GetComponent<FormationUI>();
                if (MainUI.handle_sub_ui(fui, "Formation"))
                {
                    Hashtable option = new Hashtable();
                    option["subui"] = "PresetDuel";
                    fui.SubLoading(option);
                }
                break;
        }
    }

    public override void Destroy()
    {

        Destroy(m_Battleground);
        m_Battleground = null;
        base.Destroy();
    }

    /// <summary>
    /// gen_status is positional, in the same order as mGeneralList, and must hold at least as many
    /// entries.
    /// </summary>
    private void updateGeneralStatus(List<int> gen_status)
    {
        for (int i = 0; i < mGeneralList.Count; i++)
        {
            mGeneralList[i].selectId = gen_status[i];
        }
    }

    /// <summary>
    /// Stores the packet's lists themselves as both sides' picks.
    /// </summary>
    private void updateSelectedGenList(List<uint> gen_list0, List<uint> gen_list1)
    {
        mSelectedGenList[0] = gen_list0;
        mSelectedGenList[1] = gen_list1;
    }

    /// <summary>
    /// Busy while this UI is enabled (a duel is under way), while the prepare dialog is showing, or
    /// whenever _busy says so.
    /// </summary>
    public bool isBusy()
    {
        return enabled || prepare_ui.enabled || _busy();
    }

    /// <summary>
    /// Returns true during a battle; otherwise false only when the current level is "Capital",
    /// "Campaign" or "Craft", and true in any other level.
    /// </summary>
    public static bool _busy()
    {
        if (BaseAsset.lds.IsBattling())
        {
            return true;
        }
        for (int i = 0; i < whitelist_level.Length; i++)
        {
            if (BaseAsset.lds.GetCurUI().LevelID == whitelist_level[i])
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Entry for every duel packet. A result of 1 goes through the id check and then the action
    /// switch; any other result closes the duel windows for the current duel and shows a message.
    /// </summary>
    public void sc_preset_duel(MemoryStream stream, object arg)
    {
        if (null != stream)
        {
            SCPresetDuel_0x2A8 ret = Serializer.Deserialize<SCPresetDuel_0x2A8>(stream);
            if (null != ret)
            {
                if (1 == ret.result)
                {
                    // Actions 1 and 3 open a duel and so adopt the server's duel id, except an
                    // invite that is declined as busy. Every later
                    // action must match the stored id, so packets from an older or different duel
                    // are dropped without touching state.
                    if (1 == ret.action || 3 == ret.action)
                    {
                        if (3 == ret.action || !(this.isBusy() || SimpleDuelUI.GetInstance().isBusy()))
                        {
                            duel_id = ret.duel_id;
                        }
                    }
                    else
                    {
                        if (duel_id != ret.duel_id)
                        {
                            Logger.Log("uncorrect duel slot");
                            return;
                        }
                    }
                    // A zero count_down leaves the previous expiry in place.
                    if (ret.count_down > 0)
                    {
                        count_down_expire = TimeUtil.Now + ret.count_down;
                    }
                    switch (ret.action)
                    {
                        case 1:
                            // Declines the invite as busy with result 2; the packet is stamped
                            // with the incoming id because duel_id was not adopted in this case.
                            if (this.isBusy() || SimpleDuelUI.GetInstance().isBusy())
                            {
                                //Busy;
                                var pkt = makeClientPkt();
                                pkt.duel_id = ret.duel_id;
                                pkt.result = 2;
                                RootUI.m_client.Send(0x2A8, pkt);
                            }
                            else
                            {
                                prepare_ui.ReceiveInvite(Global.character_.makeFullName(ret.opponent_name, ret.opponent_sid));
                            }
                            break;
                        case 3:
                            if (prepare_ui.enabled)
                            {
                                prepare_ui.Hide();
                            }
                            // Starts a new duel: the lists are reset, then the sides, names, order
                            // and general pool that the later actions and PrepareLoading rely on
                            // are stored.
                            current_state = STATE.INIT;
                            clearLocalData();
                            player_index = (int)ret.side;
                            player_level = (int)ret.player_level;
                            opponent_name = Global.character_.makeFullName(ret.opponent_name, ret.opponent_sid);
                            opponent_iconid = ret.opponent_icon;
                            // Turn values come indexed by side, e.g. {2, 1} becomes {1, 0}: side 0
                            // moves second and side 1 first.
                            order = new int[] { getOrderIndex(ret.order[0]), getOrderIndex(ret.order[1]) };
                            input_gens = ret.general;
                            formation_select_ui.SetFormationList(ret.formation);
                            break;
                        case 4:
                            current_state = STATE.SELECT_ORDER;
                            if (BaseAsset.lds.GetCurUI().LevelID != "PresetDuel")
                            {
                                GetRootUI().preset_duel_enter();
                            }
                            else
                            {
                                handle_change_state();
                            }
                            break;
                        case 5:
                            current_state = STATE.ORDER_DICE;
                            order = new int[] { getOrderIndex(ret.order[0]), getOrderIndex(ret.order[1]) };
                            dice_ui.setDiceResult(new int[] { (int)ret.dice[0], (int)ret.dice[1] });
                            handle_change_state();
                            break;
                        case 6:
                            current_state = STATE.ORDER_RESULT;
                            order = new int[] { getOrderIndex(ret.order[0]), getOrderIndex(ret.order[1]) };
                            if (BaseAsset.lds.GetCurUI().LevelID != "PresetDuel")
                            {
                                GetRootUI().preset_duel_enter();
                            }
                            else
                            {
                                handle_change_state();
                            }
                            break;
                        case 7:
                            current_state = STATE.PICK_GENERAL;
                            active_player = (int)ret.picking_side;
                            general_select_ui.setActivePlayer(ret.picking_side);
                            general_select_ui.setCanSelectNum(ret.picking_num);
                            // mGeneralList is updated before the select screen is told to refresh,
                            // and the selected lists are replaced before prepareMoveAnim compares
                            // them with the rows that have already landed.
                            updateGeneralStatus(ret.gen_pick);
                            general_select_ui.updateGeneralStatus();
                            updateSelectedGenList(ret.selected_gen0, ret.selected_gen1);
                            prepareMoveAnim();
                            if (BaseAsset.lds.GetCurUI().LevelID != "PresetDuel")
                            {
                                GetRootUI().preset_duel_enter();
                            }
                            else
                            {
                                handle_change_state();
                            }
                            break;
                        case 8:
                            current_state = STATE.PICK_FORMATION;
                            active_player = (int)ret.picking_side;
                            formation_select_ui.setActivePlayer(ret.picking_side);
                            formation_select_ui.setCanSelectNum(ret.picking_num);
                            formation_select_ui.updateFormationStatus(ret.formation_pick);
                            // The lists are replaced only when the packet carries picks, so empty
                            // lists keep the earlier picks that Phone_OnGUI draws during formation
                            // picking.
                            if (ret.selected_gen0.Count > 0 || ret.selected_gen1.Count > 0)
                            {
                                updateSelectedGenList(ret.selected_gen0, ret.selected_gen1);
                            } 
                            if (BaseAsset.lds.GetCurUI().LevelID != "PresetDuel")
                            {
                                GetRootUI().preset_duel_enter();
                            }
                            else
                            {
                                handle_change_state();
                            }
                            break;
                        case 9:
                            current_state = STATE.SET_FORMATION; 
                            form_gen0 = ret.form_gen0;
                            form_gen1 = ret.form_gen1;
                            if (BaseAsset.lds.GetCurUI().LevelID != "PresetDuel")
                            {
                                GetRootUI().preset_duel_enter();
                            }
                            else
                            {
                                handle_change_state();
                            }
                            break;
                        case 10:
                            // The report view takes over: the sub UI is cleared, the previous
                            // level is kept for BattleClose, and the report is shown from side 1's
                            // view when the local player is side 1.
                            BaseAsset.lds.Visible_sub();
                            current_state = STATE.FIGHT;
                            MainUI.SetSubUI(null);
                            BattleUI bui = GetBattleUI();
                            
                            oldLevelID = BaseAsset.lds.GetOldUI().LevelID;
                            bui.setPrevUI(null);
                            bui.setReport(ret.report, player_index == 1);
                            bui.ViewType = enumBattleViewType.viewReport;
                            bui.setClose(BattleClose);
                            GetRootUI().battle_enter();
                            break;
                        default:
                            break;
                    }

                }
                else
                {
                    // Failures are acted on only for the current duel and only if a duel window
                    // was actually closed; result 2 shows its message without a callback, and any
                    // other result closes the duel level through ForceClose.
                    if (duel_id == ret.duel_id && closePresetDuelWindows())
                    {
                        if (2 == ret.result)
                        {
                            GetMessageBox().setMessage(string.Empty, get_string(21258), rmg);
                        }
                        else
                        {
                            GetMessageBox().setMessage(string.Empty, get_string(21295), rmg, ForceClose);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Leaves the duel level only while this UI is still enabled.
    /// </summary>
    private void ForceClose()
    {
        if (this.enabled)
        {
            BattleClose();
        }
    }

    /// <summary>
    /// "Craft" is reopened through MainUI._craft; any other previous level is reloaded, and
    /// "Capital" is used when none was recorded.
    /// </summary>
    private void BattleClose()
    {
        if ("Craft" == oldLevelID)
        {
            MainUI._craft();
        }
        else
        {
            GetRootUI().LoadLevel(oldLevelID == string.Empty ? "Capital" : oldLevelID, rmg);
        }
    }

    /// <summary>
    /// Packet value 1 (first move) maps to 0, and any other value maps to 1.
    /// </summary>
    private static int getOrderIndex(uint o)
    {
        return o == 1 ? 0 : 1;
    }

    /// <summary>
    /// Closes the first duel screen that is the current sub UI, or else the prepare dialog, and
    /// reports whether anything was closed.
    /// </summary>
    private bool closePresetDuelWindows()
    {
        for (int i = 0; i < ui_list.Length; i++)
        {
            if (MainUI.IsSubUI(ui_list[i]))
            {
                MainUI.SetSubUI(null);
                return true;
            }
        }
        if (prepare_ui.enabled)
        {
            prepare_ui.Hide();
            return true;
        }
        return false;
    }

    /// <summary>
    /// Queues each pick that has not landed yet. The target slot is the landed count plus the new
    /// picks queued so far for that side: with two generals in mP1List and two new local picks,
    /// they slide to slots 2 and 3. A general still moving from an earlier call is not in its row
    /// yet, so it is queued again and starts over from its pool cell.
    /// </summary>
    private void prepareMoveAnim()
    {
        mMoveAnimList.Clear();
        mMoveAnimBeginTime = Time.time;

        // first player
        int p = player_index;
        int i = 0;
        for (int j = 0; j < mSelectedGenList[p].Count; j++)
        {
            int gIndex = (int)mSelectedGenList[p][j];
            if (!mP1List.Contains(gIndex))
            {
                MoveAnimInfo info = new MoveAnimInfo();
                info.index = gIndex;
                info.selectId = 0;
                info.beginInfo = mGeneralPos[gIndex];
                info.endInfo = mP1ListPos[mP1List.Count + i++];
                mMoveAnimList.Add(info);
            }
        }

        // second player
        i = 0;
        // The other side always fills the opponent row, whichever of sides 0 and 1 that is.
        p = player_index == 0 ? 1 : 0;
        for (int j = 0; j < mSelectedGenList[p].Count; j++)
        {
            int gIndex = (int)mSelectedGenList[p][j];
            if (!mP2List.Contains(gIndex))
            {
                MoveAnimInfo info = new MoveAnimInfo();
                info.index = gIndex;
                info.selectId = 1;
                info.beginInfo = mGeneralPos[gIndex];
                info.endInfo = mP2ListPos[mP2List.Count + i++];
                mMoveAnimList.Add(info);
            }
        }
    }

    /// <summary>
    /// Moves each queued icon by t = elapsed / 0.5 s; at 0.25 s every rect is halfway between cell
    /// and slot. After 0.5 s every icon is appended to its row in queue order in a single frame and
    /// the queue is emptied, so from then on each one is drawn from the row loops instead.
    /// </summary>
    private void moveAnimUpdate()
    {
        if (current_state == STATE.PICK_GENERAL)
        {
            if (mMoveAnimList.Count != 0)
            {
                float cost = 0.5f;
                float elapsed_time = Time.time - mMoveAnimBeginTime;

                if (elapsed_time <= cost)
                {
                    for (int i = 0; i < mMoveAnimList.Count; i++)
                    {
                        mMoveAnimList[i].nowInfo.x = Mathf.Lerp(mMoveAnimList[i].beginInfo.x, mMoveAnimList[i].endInfo.x, elapsed_time * (1.0f / cost));
                        mMoveAnimList[i].nowInfo.y = Mathf.Lerp(mMoveAnimList[i].beginInfo.y, mMoveAnimList[i].endInfo.y, elapsed_time * (1.0f / cost));
                        mMoveAnimList[i].nowInfo.width = Mathf.Lerp(mMoveAnimList[i].beginInfo.width, mMoveAnimList[i].endInfo.width, elapsed_time * (1.0f / cost));
                        mMoveAnimList[i].nowInfo.height = Mathf.Lerp(mMoveAnimList[i].beginInfo.height, mMoveAnimList[i].endInfo.height, elapsed_time * (1.0f / cost));
                    }
                }
                else
                {
                    for (int i = 0; i < mMoveAnimList.Count; i++)
                    {
                        if (mMoveAnimList[i].selectId == 0)
                        {
                            mP1List.Add(mMoveAnimList[i].index);
                        }
                        else if (mMoveAnimList[i].selectId == 1)
                        {
                            mP2List.Add(mMoveAnimList[i].index);
                        }
                    }
                    // clear list
                    mMoveAnimList.Clear();
                }
            }
        }
    }

    /// <summary>
    /// Handles only tips of the form "DuelGeneral&lt;template&gt;,&lt;army&gt;" built in
    /// PrepareLoading, passing both numbers and player_level to the general tooltip.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        TooltipUI tui = GetTooltipUI();
        if (tip.StartsWith("DuelGeneral"))
        {
            string[] ss = tip.Replace("DuelGeneral", string.Empty).Split(new char[] { ',' });
            if (ss.Length == 2)
            {
                GetTooltipUI().ShowTooltipGR_2("DuelGeneral", uint.Parse(ss[0]), null, false, uint.Parse(ss[1]), player_level, true);
            }
        }
    }
    #region Phone UI consult
    /// <summary>
    /// Draws the local name bar and portrait from the top left and the opponent's mirrored from the
    /// bottom right, then turn badges once the order is known, the picking marker, and the general
    /// avatars.
    /// </summary>
    protected override void Phone_OnGUI()
    {
        GUI.depth = UIDepth_Main2;
        if (current_state == STATE.SELECT_ORDER ||
            current_state == STATE.ORDER_DICE ||
            current_state == STATE.ORDER_RESULT ||
            current_state == STATE.PICK_GENERAL ||
            current_state == STATE.PICK_FORMATION)
        {
            Label(_rect(40, 20, 452, 94), string.Empty, ui_namebar1);
            Label(_rect(120, 30, 120, 20), ((Database._character)Global.character_).name, ui_nameFont);
            Label(_rect(37, 25, 68, 68), string.Empty, my_icon);
            Label(_rect(25, 14, 90, 90), string.Empty, ui_icondi1);

            Label(_rect(Screen.width - 492, Screen.height - 114, 452, 94), string.Empty, ui_namebar2);
            Label(_rect(Screen.width - 260, Screen.height - 49, 120, 20), opponent_name, ui_nameFont);
            Label(_rect(Screen.width - 103, Screen.height - 91, 68, 68), string.Empty, opponent_icon);
            Label(_rect(Screen.width - 114, Screen.height - 103, 90, 90), string.Empty, ui_icondi2);
        }
        if (current_state == STATE.ORDER_RESULT ||
            current_state == STATE.PICK_GENERAL ||
            current_state == STATE.PICK_FORMATION)
        {            
            // Order is -1 until the server sends it, and -1 would not index ui_zi_order.
            if (order[player_index] >= 0)
            {
                Label(_rect(45, 80, 55, 32), string.Empty, ui_zi_order[order[player_index]]);
            }
            if (order[1 - player_index] >= 0)
            {
                Label(_rect(Screen.width - 100, Screen.height - 112, 55, 32), string.Empty, ui_zi_order[order[1 - player_index]]);
            }
        }
        if (current_state == STATE.PICK_GENERAL ||
            current_state == STATE.PICK_FORMATION)
        {
            // The marker is placed on the bar of the side whose turn it is to pick.
            if (active_player == player_index)
            {
                Label(_rect(260, 21, 222, 35), string.Empty, ui_zi_xzz);
            }
            else
            {
                Label(_rect(Screen.width - 222 - 260, Screen.height - 35 - 21, 222, 35), string.Empty, ui_zi_xzz);
            }
        }
        // draw avatar of my selected general and opponent generals when formation state
        if (current_state == STATE.PICK_FORMATION)
        {
            float avatarSize = 36;
            int p;
            int o;
            p = player_index;
            o = 1 - player_index;
            // Each row slot is 36 wide with an 8 gap; the opponent offset (8 * 36 + 56) / 8 * 8 =
            // 344 equals a full row of eight, so its last slot ends 120 units from the right edge
            // in _rect's units.
            for (int i = 0; i < mSelectedGenList[p].Count; i++)
            {
                GeneralInfo info = mGeneralList[(int)mSelectedGenList[p][i]];
                GUI.Label(_rect(120 + i * (avatarSize + 8), 66, avatarSize, avatarSize), new GUIContent(string.Empty, info.tooltip), info.gGeneralIcon);
            }
            for (int i = 0; i < mSelectedGenList[o].Count; i++)
            {
                GeneralInfo info = mGeneralList[(int)mSelectedGenList[o][i]];
                GUI.Label(_rect(Screen.width - 120 - ((8 * avatarSize + 56) / 8 * 8) + i * (avatarSize + 8), Screen.height - avatarSize - 66 + 2, avatarSize, avatarSize), new GUIContent(string.Empty, info.tooltip), info.gGeneralIcon);
            }
        }

        // draw ready avatars and animating avatars when pickGeneral
        if (current_state == STATE.PICK_GENERAL)
        {
            float avatarSize = 36;
            if (!isFirstInitPos)
            {
                for (int i = 0; i < 8; i++)
                {
                    mP1ListPos[i] = _rect(120 + i * (avatarSize + 8), 66, avatarSize, avatarSize);
                    mP2ListPos[i] = _rect(Screen.width - 120 - ((8 * avatarSize + 56) / 8 * 8) + i * (avatarSize + 8), Screen.height - avatarSize - 66 + 2, avatarSize, avatarSize);
                }

                Vector2 ContentSize = new Vector2(660, 220);
                Vector2 avatarDistance = new Vector2(15, 20);
                BeginGroup(_rectC(ContentSize.x / 2, ContentSize.y / 2, ContentSize.x, ContentSize.y));
                for (int i = 0; i < mGeneralList.Count; i++)
                {
                    // Cells of 60 with gaps of 15 and 20: a row is 8 * 60 + 7 * 15 = 585 wide,
                    // leaving a 37.5 margin in the 660 area, and two rows are 140 tall, leaving 40
                    // above. Index i lands in column i % 8 and row i / 8, and GUITOScreen turns
                    // each cell into screen coordinates so the sliding icons drawn outside the
                    // group line up.
                    mGeneralPos[i] = GUITOScreen(_rect((ContentSize.x - (60 * 8 + 7 * avatarDistance.x)) / 2 + (i % 8) * (60 + avatarDistance.x), (ContentSize.y - (2 * 60 + avatarDistance.y)) / 2 + (i / 8) * (avatarDistance.y + 60), 60, 60));
                }
                EndGroup();
                isFirstInitPos = true;
            }
            for (int i = 0; i < mP1List.Count; i++)
            {
                GeneralInfo info = mGeneralList[mP1List[i]];
                GUI.Label(_rect(120 + i * (avatarSize + 8), 66, avatarSize, avatarSize), new GUIContent(string.Empty, info.tooltip), info.gGeneralIcon);
            }
            for (int i = 0; i < mP2List.Count; i++)
            {
                GeneralInfo info = mGeneralList[mP2List[i]];
                GUI.Label(_rect(Screen.width - 120 - ((8 * avatarSize + 56) / 8 * 8) + i * (avatarSize + 8), Screen.height - avatarSize - 66 + 2, avatarSize, avatarSize), new GUIContent(string.Empty, info.tooltip), info.gGeneralIcon);
            }
            for (int i = 0; i < mMoveAnimList.Count; i++)
            {
                // Icons still sliding are drawn last, over both rows.
                Label(mMoveAnimList[i].nowInfo, string.Empty, mGeneralList[mMoveAnimList[i].index].gGeneralIcon);
            }
        }
        drawTooltips();
    }

    #endregion  
}
