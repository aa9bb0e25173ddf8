/*
 * Runs the formation screen of a Unity IMGUI game. The player places squad generals on a mirrored
 * 4x4 grid, switches between formations and changes the lead's army and skill. Before a battle the
 * player can also inspect the enemy grid and see which cells a chosen skill would hit. SubLoading
 * picks a mode, builds SquadGeneralInfo, PitchGenerals, AllFormation and EnemyFormation from
 * Global.character_, campaign templates or preset-duel packets, and starts asset loading;
 * AssetLoaded fills icons as bundles arrive, and Show with _show finishes the setup. Each frame,
 * Phone_OnGUI reads the touch state, handles hot-panel buttons recorded the frame before, and
 * draws the grid, side panel and bottom panel, whose press, drag and drop handling edits
 * CharFormation.formgenpos and PitchGenerals together. Saves, formation switches, dismissals, lead
 * customisation and equipment changes go to the server, and each reply acts on the waitstate or
 * formequip_state value set before sending.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;


/// <summary>
/// All screen state lives in these instance fields and is shared by the draw methods. Those methods
/// both render and handle input in the same IMGUI pass, so the order in which Phone_OnGUI calls
/// them decides which control sees an event first.
/// </summary>
public class FormationUI : BaseUI
{
    public struct form_coord
    {
        public int x;
        public int y;
    }

    /// <summary>
    /// One grid cell. The same struct serves the player's formations and the enemy grid, but the
    /// two give empty cells and genspot different meanings, as described on the fields below.
    /// </summary>
    public struct formgeninfo
    {
        /// <summary>
        /// On player grids, -2 marks a cell outside the formation and -1 an open cell left empty
        /// after a move or removal; any other value is a general id, with the lead as 0. On enemy
        /// grids, 0 is empty and a filled cell holds the army id.
        /// </summary>
        public long genid;
        /// <summary>
        /// The 1-based position of this cell in the formation template's location list, or 0 when
        /// the template does not use the cell. A value above the formation's spotcount marks a cell
        /// that exists but is still locked.
        /// </summary>
        public int spot;
        public int modx;
        public int mody;
        /// <summary>
        /// On player grids, the 1-based slot the occupant fills (matching spot), or 0 when there is
        /// none. On enemy grids, the 0-based cell index locx*4+locy, which tells apart enemy cells
        /// that share one army id.
        /// </summary>
        public int genspot;
        /// <summary>
        /// Only set on enemy cells. The values "unknown" and "nogeneral" make a cell drawable even
        /// when it has no id.
        /// </summary>
        public string genname;
    }

    /// <summary>
    /// One formation as the screen edits it. dbspot lists the template's cells in slot order, and
    /// formgenpos is indexed [row, col] with cell index row*4+col, so slot k lives at
    /// formgenpos[dbspot[k]/4, dbspot[k]%4].
    /// </summary>
    private class FormationInfo
    {
        public int level = 0;

        public int iconid;
        public Texture2D icon = null;
        public Texture2D name = null;

        public int formid;

        /// <summary>
        /// Number of open slots. Spot values 1 to spotcount accept generals; higher ones are drawn
        /// as locked.
        /// </summary>
        public int spotcount = 0;
        /// <summary>
        /// Cell indexes 0 to 15 in slot order, built from the template's 1-based locations minus 1.
        /// Player formations get eight entries; enemy ones are padded with -1 up to eight.
        /// </summary>
        public List<int> dbspot = new List<int>();
        /// <summary>
        /// Set to the template id for player and duel formations, so hot-panel keys, mobile tips
        /// and hints can use guid and formid interchangeably. It is 0 for the enemy formation.
        /// </summary>
        public long guid = 0;
        public bool currentform = false;
        public bool changeflag = false;
        public string desc;
        /// <summary>
        /// When false, the formation stays in the list with a lock icon and no tap target.
        /// </summary>
        public bool available = false;

        /// <summary>
        /// Cells are value-type structs, so they are changed in place through the array indexer, as
        /// in formgenpos[x, y].genid = value. Copying a cell to a local and editing the copy would
        /// leave the array unchanged.
        /// </summary>
        public formgeninfo[,] formgenpos = new formgeninfo[4, 4];

        public string formationName = string.Empty;
        public string description = string.Empty;
        public _RadioStyle formicon = new _RadioStyle();
    }

    public class ItemInfo
    {
        public long guid = 0;
        public int type = 0;
        public long owner = 0;
        public int iconid = 0;
        public Texture2D icon = null;
        public int requir_level = 0;
        public int enchant_level = 0;
        public int max_enchant_level = 0;
        public int idequipment_template = 0;
        public float param_attack = 0;
        public float param_defense = 0;
        public float param_spell = 0;
        public float param_troop = 0;
        public float addon_strength = 0;
        public float addon_leadership = 0;
        public float addon_power = 0;
        public string itemname = string.Empty;
        public int idspeciality = 0;
        public string ownername = string.Empty;
        public Color name_color = new Color(1, 1, 1, 1);

        public GUIStyle name_color_style = new GUIStyle();

        public string spec_name = string.Empty;
        public string spec_desc = string.Empty;

        public string set_name = string.Empty;
        public string set_desc = string.Empty;
    }

    /// <summary>
    /// One opponent general in the preset-duel panel. iconStyle starts with no background and
    /// AssetLoaded fills it once the matching face asset arrives; tooltip holds a "DuelGeneral" key
    /// for drawTooltips.
    /// </summary>
    private class PresetDuelOpponentGenInfo
    {
        public Database._general_template gen_temp;
        public Database._army army;

        public GUIStyle iconStyle = new GUIStyle();

        public string tooltip = string.Empty;
    }

    /// <summary>
    /// One opponent formation in the preset-duel panel. PrepPresetDuelFormAsset sets its icon from
    /// the formation template, and tooltip is a "formation" key that carries the name and
    /// description.
    /// </summary>
    private class PresetDuelOpponentFormInfo
    {
        public Database._formation_template form_temp;

        public GUIStyle iconStyle = new GUIStyle();

        public string tooltip = string.Empty;
    }


    /// <summary>
    /// Called after a successful final save when the player pressed fight. A true result closes the
    /// screen; false leaves it open.
    /// </summary>
    public delegate bool delegate_OnAttack();


    /// <summary>
    /// Supplied through the "OnAttack" entry of SubLoading's table in NPC and player battles.
    /// </summary>
    private delegate_OnAttack OnAttack = null;

    /// <summary>
    /// True from the Init* methods until Show or OnLoadFail runs.
    /// </summary>
    bool isLoading = false;
    /// <summary>
    /// Set when the screen is shown and cleared on close. Hide uses it to decide whether closing
    /// must also save, and OnOperationFailed and OnSelfRefresh ignore events while it is false.
    /// </summary>
    bool isVisible = false;

    /// <summary>
    /// Set by OnSelfRefresh so the next Show only refreshes faces and input instead of rebuilding
    /// the screen. OnLoadFail also uses it to choose between the load-failure message and the retry
    /// dialog.
    /// </summary>
    bool self_refresh = false;

    /// <summary>
    /// Marks that the pending save came from the fight button, so sc_formupdate runs OnAttack
    /// instead of only saving.
    /// </summary>
    private bool onfight = false;
    /// <summary>
    /// When set, the next Phone_OnGUI closes the screen before drawing anything.
    /// </summary>
    private bool need_close = false;

    /// <summary>
    /// Set from the "isguide" entry of an NPC battle. Hide then advances the battle guide once and
    /// clears the flag.
    /// </summary>
    private bool m_bFromGuide = false;


    /// <summary>
    /// The formation being edited and drawn, always one of the AllFormation entries. It stays null
    /// until InitialNormalInfo or InitPresetDuelInfo picks one.
    /// </summary>
    private FormationInfo CharFormation = null;

    /// <summary>
    /// The subui values SubLoading accepts. Start fills the list, so SubLoading ignores every
    /// request made before Start has run.
    /// </summary>
    List<string> StartCode = new List<string>();
    /// <summary>
    /// Base mode: "Formation", "NPCBattle" or "PlayerBattle". It picks the enemy data source, the
    /// tooltip key type for enemy cells, and whether skill hints are computed.
    /// </summary>
    string DefaultState = string.Empty;
    /// <summary>
    /// Finer mode inside DefaultState. Examples are troop sources such as "demon", "trial_troop" or
    /// "maze_enemy", and "guild_raid" or "guild_war", which change how input is enabled and how the
    /// screen closes.
    /// </summary>
    string substate = string.Empty;
    /// <summary>
    /// Name of the open sub window; "custom" is the one that gets drawn. While this is non-empty,
    /// the main controls are disabled and grid taps and drops are ignored.
    /// </summary>
    string subwindow = string.Empty;

    public static bool setpvp = false;
    int pvpparam = 0;

    bool setscout = false;

    /// <summary>
    /// Depending on substate in InitEnemyInfo, this is a campaign template id, a troop key or a
    /// 1-based troop number.
    /// </summary>
    long Campaignid;

    /// <summary>
    /// Troop key inside the campaign template, used by the default NPC battle branch.
    /// </summary>
    int Troopid;

    MessageBox msgbox = null;

    /// <summary>
    /// Maps each open cell's spot number to its screen rect. Rebuilt on every draw and handed out
    /// by GetGuideRect.
    /// </summary>
    Dictionary<int, Rect> m_dicSpots = new Dictionary<int, Rect>();

    /// <summary>
    /// Enemy roster for the "nation" player battle, taken from SubLoading's "legion" entry.
    /// </summary>
    game.net.data.StoC.BattleLegion Legion = null;

    TooltipUI tipui = null;

    public bool showCloseTip = false;

    /// <summary>
    /// Extra data from the "etc" entry. The maze-enemy branch reads a Hashtable with "troop" and
    /// "level" keys from it.
    /// </summary>
    object etc_data = null;

    /// <summary>
    /// The follow-up sc_formupdate runs on success: 1 switches to waitform, 2 finishes the final
    /// save, 3 dismisses leave_genid, and 0 does nothing.
    /// </summary>
    int waitstate = 0;
    /// <summary>
    /// The formation chosen in the list. It is applied only after the save of the current formation
    /// succeeds.
    /// </summary>
    FormationInfo waitform = null;

    /// <summary>
    /// Selected enemy cell as row*4+col, or -1. Kept so sc_formupdate can restore the enemy
    /// selection and its hints.
    /// </summary>
    int EnemySelect = 0;

    /// <summary>
    /// Id of the general whose dismissal waits for the formation save reply.
    /// </summary>
    ushort leave_genid = 0;

    bool newhint_skill = false;
    bool newhint_armyskill = false;
    bool newhint_army = false;
    bool newhint_form = false;
    /// <summary>
    /// Army id tied to the newest skill that needs a different army, or 0. The army panel points
    /// its message at that army.
    /// </summary>
    uint armyskillhint = 0;

    /// <summary>
    /// The general whose details the mobile tip strip shows when no hot-panel tip is active.
    /// </summary>
    GeneralInfo cur_hottip_gen = null;

    /// <summary>
    /// Number of equipment requests still waiting for replies. FormEquipEnd refreshes stats and
    /// re-enables input only when the count reaches 0.
    /// </summary>
    int formequip_state = 0;

    float count_down_sec = 0f;

    /// <summary>
    /// This player's side of the preset-duel data. Its general list is edited locally as each
    /// placement is sent.
    /// </summary>
    game.net.data.StoC.SCPresetDuel_0x2A8.FormGenInfo m_curPresetDuelFormGen = null;

    /// <summary>
    /// Screen rect of the save or fight button, recomputed on every draw and exposed by getSaveRc.
    /// </summary>
    Rect m_saveRc = new Rect();

    Formation_Graph form_graph = null;

    /// <summary>
    /// Spot number of m_FirstSpot. A lower-numbered empty spot found later replaces it.
    /// </summary>
    int m_spotindex;
    /// <summary>
    /// Current x offset of the sliding side panel in pixels, moved toward targetpos by Update.
    /// </summary>
    int leftpos = 0;

    /// <summary>
    /// The offset the panel slides to; 0 means closed.
    /// </summary>
    int targetpos = 0;
    /// <summary>
    /// Panel width used as the unit for slide speed. Update moves the panel four times this many
    /// pixels per second.
    /// </summary>
    private float basestep = 0;
    /// <summary>
    /// True while the side panel is open; isLeftOpened reports it.
    /// </summary>
    bool opened = false;
    bool moving = false;

    GUIStyle switch_style;

    /// <summary>
    /// Chooses which right-hand panel is drawn and which save path is used: "GenInfo", "Enemy" or
    /// "PresetDuel".
    /// </summary>
    string RightPanel = string.Empty;

    /// <summary>
    /// Every general the player can field, in source order. SquadSelect and drag_gen index this
    /// list, and InitialTeamData and get_tutorial_state treat the first entry as the lead.
    /// </summary>
    List<GeneralInfo> SquadGeneralInfo = new List<GeneralInfo>();
    /// <summary>
    /// The generals currently on the grid. They are the same objects as in SquadGeneralInfo, so
    /// IndexOf and Contains compare by reference. CurFormSelect indexes this list, and its order is
    /// what the final save passes to Global.change_formgen.
    /// </summary>
    List<GeneralInfo> PitchGenerals = new List<GeneralInfo>();
    List<GeneralInfo> BenchGenerals = new List<GeneralInfo>();

    /// <summary>
    /// Selected bench entry in SquadGeneralInfo, or -1. The handlers clear the other two selections
    /// (CurFormSelect and EnemySelect) whenever they set one, so normally only one is active.
    /// </summary>
    int SquadSelect = -1;

    /// <summary>
    /// Enemy armies in the order the source lists them. Cells are matched by guid plus locx*4+locy.
    /// </summary>
    List<GeneralInfo> EnemyGeneralInfo = new List<GeneralInfo>();

    /// <summary>
    /// The enemy grid. Each InitEnemyInfo call replaces it with a new object.
    /// </summary>
    FormationInfo EnemyFormation = new FormationInfo();

    /// <summary>
    /// Selected index in PitchGenerals, or -1. It is set through SetCurFormSelect so the skill
    /// hints follow it.
    /// </summary>
    int CurFormSelect = -1;

    /// <summary>
    /// Player formations in source order; the form panel draws them in this order.
    /// </summary>
    List<FormationInfo> AllFormation = new List<FormationInfo>();

    /// <summary>
    /// Index in SquadGeneralInfo of the general under the finger, or -1. While it is set, the grid
    /// hides that general's icon, tips are not drawn, and a release ends the drag.
    /// </summary>
    int drag_gen = -1;

    /// <summary>
    /// True shows the save button and false the fight button. Preset duels always use their ready
    /// button instead.
    /// </summary>
    bool viewonly = true;

    /// <summary>
    /// Set after the lead's army or skill changes; the own-general tooltip branch clears it.
    /// </summary>
    bool tip_refresh = false;

    Rect m_SecondGenRect = new Rect(0, 0, 0, 0);
    /// <summary>
    /// Rect of the lowest-numbered empty open cell, for the guide. Show resets it to all zero and
    /// drawing fills it again.
    /// </summary>
    Rect m_FirstSpot = new Rect(0, 0, 0, 0);
    Rect m_skillRc = new Rect();

    /// <summary>
    /// Maps each skill id to the screen rect of its hot-panel button. Rebuilt every frame from
    /// hotrects and read by GetSkillDetailRc.
    /// </summary>
    Dictionary<uint, Rect> m_dictSkill = new Dictionary<uint, Rect>();

    /// <summary>
    /// Maps each general id to the screen rect of its icon in the general panel, updated as the
    /// panel draws. get104Rc hands out this same dictionary object.
    /// </summary>
    Dictionary<ushort, Rect> m_104rc = new Dictionary<ushort, Rect>();

    Rect m_openRc = new Rect();

    /// <summary>
    /// Key of the last tapped hot-panel button, such as "skill1203". DrawMobileTip shows it, and a
    /// new press anywhere clears it.
    /// </summary>
    string cur_hottip = string.Empty;

    /// <summary>
    /// Minimum number of icons per row in the general panel.
    /// </summary>
    static int m_genMaxRowCount = 8;

    /// <summary>
    /// Horizontal scroll of the bottom panel; Update changes it from touch movement.
    /// </summary>
    Vector2 scrollPosition = Vector2.zero;

    Rect scrollViewrect = new Rect(0, 0, 0, 0);
    /// <summary>
    /// True while the first touch is in its Moved phase this frame. checkState sets it, and Update
    /// and the scrollbar styling read it.
    /// </summary>
    bool scrollStart = false;
    Vector2 start_Began_Pos = Vector2.zero;
    float start_Began_Time = 0f;
    float start_Stationary_Time = 0f;
    float stationaryTime = 0f;

    /// <summary>
    /// Start recomputes this from the phone screen width.
    /// </summary>
    Rect scrollViewrectTest = _rect_container(34, 502, 660, 128);
    /// <summary>
    /// 1 normally, and 2 on the frame the first touch ends.
    /// </summary>
    int touchState = 1;

    /// <summary>
    /// Becomes false once the current touch has moved past 40 px; the gesture then counts as a
    /// scroll and no drag may start.
    /// </summary>
    bool canDrag = false;

    bool isGrayFrame = false;

    /// <summary>
    /// Item count of the bottom panel. getScrollCount counts benched generals with faces; the skill
    /// panel stores its usable skill count here.
    /// </summary>
    int scrollCount = 0;

    /// <summary>
    /// Id of the last new-hint skill drawn in the skill panel, or -1. Phone_OnGUI points a message
    /// at it.
    /// </summary>
    int m_skillnewid = -1;

    public List<Vector2> posList = new List<Vector2>();

    /// <summary>
    /// Distances from the drop point to each usable cell. CheckPosition2 fills it, and it is sorted
    /// together with posList_array.
    /// </summary>
    public List<float> posList2 = new List<float>();

    public Hashtable posHt = new Hashtable();

    public Hashtable posHt_intarray = new Hashtable();

    /// <summary>
    /// Cell [row, col] pairs parallel to posList2. After sorting, entry 0 is the cell nearest the
    /// drop.
    /// </summary>
    public List<int[]> posList_array = new List<int[]>();

    public Hashtable posHt_arrayDis = new Hashtable();

    Rect skill_button_pos = new Rect();

    /// <summary>
    /// Maps each army icon id to its texture. AssetLoaded fills it from the "army&lt;id&gt;" assets
    /// that LoadSTInfo queues.
    /// </summary>
    Dictionary<int, Texture2D> icon_armys = new Dictionary<int, Texture2D>();
    Dictionary<int, Texture2D> icon_skills = new Dictionary<int, Texture2D>();

    /// <summary>
    /// Icons per row currently used by the general panel, set in OpenHotPanel_phone.
    /// </summary>
    int m_genCurRowCount = 0;

    Rect[] squad_pos = new Rect[] {
        _rect(193, 79, 63, 63), _rect(193, 147, 63, 63), _rect(193, 215, 63, 63), _rect(193, 283, 63, 63), _rect(193, 351, 63, 63),
        _rect(123, 45, 63, 63), _rect(123, 113, 63, 63), _rect(123, 181, 63, 63), _rect(123, 249, 63, 63), _rect(123, 317, 63, 63), _rect(123, 385, 63, 63),
        _rect(53, 79, 63, 63), _rect(53, 147, 63, 63), _rect(53, 215, 63, 63), _rect(53, 283, 63, 63), _rect(53, 351, 63, 63),
    };

    /// <summary>
    /// Opening or closing a hot panel resets hotpanel_timer to hotanim_time.
    /// </summary>
    const float hotanim_time = 0.2f;
    const int hotpanel_step = 66;
    const int hotpanel_step_phone = 95;

    /// <summary>
    /// hotpanel marks a panel as open. hotpanel_name is "main" for the four shortcut buttons, or
    /// "gen", "form", "army" or "skill" for a list.
    /// </summary>
    bool hotpanel = false;
    float hotpanel_timer = 0;
    string hotpanel_name = "main";
    int hotpanel_startpos;


    /// <summary>
    /// Army and skill picked for the lead. cs_mainchar_custom sends them and MainCharCustom applies
    /// them.
    /// </summary>
    uint custom_armyselect = 0, custom_skillselect = 0;

    /// <summary>
    /// Owned ids come first, then ids from the unavailable lists, which the panels draw as locked.
    /// </summary>
    List<uint> char_armys = new List<uint>();
    List<uint> char_skills = new List<uint>();


    /// <summary>
    /// Cells hit by the current skill, numbered row*4+col+1. Which grid they belong to depends on
    /// skilltip_side.
    /// </summary>
    List<uint> skilltip = new List<uint>();

    float skilltip_timer = 0f;

    /// <summary>
    /// -1 means no hints, 0 means the player's skill hits enemy cells, and 1 means an enemy skill
    /// hits player cells.
    /// </summary>
    int skilltip_side = -1;

    /// <summary>
    /// The skill whose hints are showing. The skill panel recomputes hints only when the previewed
    /// skill differs from it.
    /// </summary>
    uint cur_tipskill = 0;

    /// <summary>
    /// Screen position of the main target cell, where DrawSkilltipArrow_phone draws its arrow.
    /// </summary>
    Vector2 arrowpos = new Vector2();

    bool enemyarrow = false;
    /// <summary>
    /// Set whenever a new hint set is computed. The first main-target cell drawn after that
    /// captures arrowpos and clears the flag.
    /// </summary>
    bool setarrow = false;

    /// <summary>
    /// Registers the accepted modes, caches the tooltip UI and message box, and records the hot
    /// panel widths, before any SubLoading call can be accepted.
    /// </summary>
    public override void Start()
    {
        base.Start();
        StartCode.Add("Formation");
        StartCode.Add("NPCBattle");
        StartCode.Add("PlayerBattle");
        StartCode.Add("RaidBattle");
        StartCode.Add("GuildWarBattle");
        StartCode.Add("SkyTowerFormation");
        StartCode.Add("PresetDuel");
        StartCode.Add("Arena");
        tipui = GetTooltipUI();
        msgbox = UnityEngine.GameObject.Find("Root/RootUI").GetComponent<MessageBox>();
        tt_owner = "FormationUI";
        // OpenHotPanel looks up the panel width here by name, so a name missing from this table,
        // such as "gen", would throw there.
        hotpanel_length.Add("form", 640);
        hotpanel_length.Add("army", 376);
        hotpanel_length.Add("skill", 442);
        // Centres the 960-wide layout on the phone screen width. For example, a width of 1136
        // gives x = 88 + 34 = 122.
        scrollViewrectTest = _rect_container((phone_screen_width - 960) / 2 + 34, 502, 660, 128);
    }

    /// <summary>
    /// Slides leftpos toward targetpos at four times basestep per second and snaps once the
    /// remaining gap is smaller than one frame's step, so it never overshoots.
    /// </summary>
    void Update()
    {
        if (targetpos != leftpos)
        {
            float delta = Time.deltaTime;
            // Example: basestep 180 gives 720 px per second. At 60 frames per second each step is
            // 12 px, and the panel snaps once less than 12 px remain.
            float speed = targetpos > leftpos ? basestep * 4f : -basestep * 4f;
            float step = delta * speed;
            if (Mathf.Abs(targetpos - leftpos) < Mathf.Abs(step))
            {
                leftpos = targetpos;
                moving = false;
                // Reaching 0 means the panel is closed, so the toggle shows the open style; any
                // other end point shows the close style.
                if (leftpos == 0)
                {
                    opened = false;
                    switch_style = form_graph.toopen;
                }
                else
                {
                    switch_style = form_graph.toclose;
                }
            }
            else
            {
                // The step is truncated to int, so a frame step below 1 px moves nothing.
                leftpos += (int)step;
            }
        }

        if (skilltip_side != -1)
        {
            // The timer runs from 0 to pi and wraps, so Sin(timer) rises and falls between 0 and 1
            // for the pulsing tip alpha and arrow offset.
            skilltip_timer += Mathf.PI * Time.deltaTime;
            if (skilltip_timer > Mathf.PI)
                skilltip_timer = 0f;
        }

        if (Input.touchCount > 0)
        {
            Touch touch = Input.GetTouch(0);
            if (touch.phase == TouchPhase.Moved && scrollStart)
            {
                // Horizontal drag scrolls the hot panel, scaled by 8 and the global scroll factor;
                // vertical scroll is kept at 0.
                float dx = touch.deltaPosition.x * 8f * Global.scrollOffset.x;
                scrollPosition = new Vector2(scrollPosition.x - dx, 0f);
            }
        }
    }

    /// <summary>
    /// Resets the per-frame touch state and then reads only the first touch. touchState 2 marks a
    /// release, which stops the dragged icon from drawing.
    /// </summary>
    void checkState()
    {
        touchState = 1;
        scrollStart = false;
        canDrag = true;
        int touchCount = Input.touchCount;
        if (touchCount > 0)
        {
            Touch _touch = Input.GetTouch(0);
            switch (_touch.phase)
            {
                case TouchPhase.Began:
                    {
                        // The start point and time feed the 40 px scroll test and the stationary
                        // time below.
                        start_Began_Pos = _touch.position;

                        start_Began_Time = Time.time;
                    }
                    break;
                case TouchPhase.Moved:
                    {
                        scrollStart = true;
                        // The third test is a looser width-scaled form of the first; any one over
                        // threshold turns the gesture into a scroll, not a drag.
                        if (Mathf.Abs(_touch.position.x - start_Began_Pos.x) > 40 || Mathf.Abs(_touch.position.y - start_Began_Pos.y) > 40 || Mathf.Abs(_touch.position.x - start_Began_Pos.x) > 40 * Global.whratio)
                        {
                            canDrag = false;
                        }
                    }
                    break;
                case TouchPhase.Stationary:
                    {
                        // stationaryTime is the time since the touch began, refreshed on each
                        // frame the finger rests.
                        start_Stationary_Time = Time.time;
                        stationaryTime = start_Stationary_Time - start_Began_Time;
                    }
                    break;
                case TouchPhase.Ended:
                    {
                        // This marks only the frame of release; the next checkState resets it to
                        // 1.
                        touchState = 2;
                        scrollStart = false;
                    }
                    break;
                default:
                    {
                    }
                    break;
            }
        }
    }

    Rect panel_rect = new Rect();
    int hotpanel_width = 0;
    /// <summary>
    /// The frame order matters. Touch state is read first, and hot-panel buttons from the previous
    /// frame are handled before drawing. The drag icon is drawn after the main group so it sits on
    /// top in screen coordinates, and a full-screen blocker button is added last before the frame
    /// ends.
    /// </summary>
    protected override void Phone_OnGUI()
    {
        checkState();
        // Nothing is drawn or handled on a frame where the base setup refuses.
        if (!BeginGUI_PHONE(__BaseUI.UIDepth_Sub, _bgStyle_phone, form_graph.title.normal.background))
            return;

        // Closing here, before any drawing, stops a closed screen from handling one more frame of
        // input.
        if (need_close)
        {
            need_close = false;
            OnClickClose();
            return;
        }

        // While a sub window is open the main controls draw disabled; DrawCustom turns them back
        // on just for itself.
        if (subwindow != string.Empty)
            my_enabled = false;
        else my_enabled = IsEnable();

        // GUI.Button reacts on release. Clearing the tip on press and setting it on release lets a
        // tap on empty space hide the tip, while a tap on a button replaces it.
        if (Event.current.type == EventType.MouseDown)
        {
            cur_hottip = string.Empty;
            cur_hottip_gen = null;
        }

        // hotrects are screen-space buttons recorded in the previous frame by the hot panel, so
        // clicks are handled one frame after drawing.
        m_dictSkill.Clear();
        foreach (var it in hotrects)
        {
            if (it.Key.Contains("skill"))
            {
                // Keys are a prefix plus a numeric id, for example "skill1203"; Contains tests run
                // in order, so the prefix text must not occur inside other keys.
                uint resid = uint.Parse(it.Key.Replace("skill", string.Empty));
                if (!m_dictSkill.ContainsKey(resid))
                    m_dictSkill.Add(resid, it.Value);
            }
            if (GUI.Button(it.Value, string.Empty, normalStyle))
            {
                cur_hottip = it.Key;
                // This test is always false because cur_hottip was set to the same key just
                // before.
                if (RootUI.check_mobile() && cur_hottip != it.Key) { cur_hottip = it.Key; continue; }
                // The id is compared against every formation, and only a listed formation other
                // than the current one is switched to. Tapping the current formation changes
                // nothing.
                if (it.Key.Contains("formation"))
                {
                    int id = int.Parse(it.Key.Replace("formation", string.Empty));
                    foreach (var one in AllFormation)
                    {
                        // OnClickFormList saves the current grid first and switches when the reply
                        // arrives. The hint removal and refresh happen at once.
                        if (one.guid == id && CharFormation.guid != id)
                        {
                            this.OnClickFormList(one);
                            Global.character_.removehint(1, (uint)id);
                            checkallhint();
                        }
                    }
                }
                else if (it.Key.Contains("army"))
                {
                    uint id = uint.Parse(it.Key.Replace("army", string.Empty));
                    // Picking the lead's current army does nothing. Any other choice also takes
                    // the first owned skill usable with it (unrestricted or limited to that army)
                    // and sends both.
                    if (id != (Global.character_.form_generals_[0] as Database._character_general).idarmy_template)
                    {
                        custom_armyselect = id;
                        foreach (uint skill in char_skills)
                        {
                            Database._skill info = Global.getSkillTemplate(skill);
                            if (info.limited_army == 0 || info.limited_army == id)
                            {
                                custom_skillselect = skill;
                                break;
                            }
                        }
                        // Input stays disabled until sc_mainchar_custom re-enables it, while
                        // MainCharCustom updates the local data right away.
                        Disable();
                        cs_mainchar_custom();
                        Global.character_.removehint(2, id);
                        tip_refresh = true;
                    }
                }
                else if (it.Key.Contains("skill"))
                {
                    uint id = uint.Parse(it.Key.Replace("skill", string.Empty));
                    // The skill change keeps the lead's current army.
                    if (id != (Global.character_.form_generals_[0] as Database._character_general).activeskill)
                    {
                        custom_armyselect = (Global.character_.form_generals_[0] as Database._character_general).idarmy_template;
                        custom_skillselect = id;
                        Disable();
                        cs_mainchar_custom();
                        Global.character_.removehint(3, id);
                        tip_refresh = true;
                    }
                }
            }
        }

        if (GUI.Button(panel_rect, string.Empty, normalStyle))
        {

        }

        // Example: leftpos 180 gives a width of 920. The custom window and the click blocker are
        // centred on this size.
        int realwidth = 707 + leftpos + 33;
        int realheight = 481;

        if (RootUI.check_mobile())
        {
            // Mobile adds a 100 px strip for the tip drawn by DrawMobileTip.
            realheight += 100;
        }

        BeginGroup(_rect_beginGroup(0, 0, 960, 640));


        Label(_rect_container(11, 53, 937, 576), string.Empty, form_graph._boxnew4Style_1);

        DrawMainPanel_phone();

        if (RootUI.check_mobile())
        {
            // The tip strip follows the sliding panel; with leftpos 180 it starts at x = 93.
            GUI.BeginGroup(_rect(leftpos + 33 - 120, 0, 702, 100));
            DrawMobileTip();
            GUI.EndGroup();
        }
        switch (subwindow)
        {
            case "custom":
                // Controls were disabled because the custom window is open; this re-enables them
                // for the window only, so it is the one thing that responds.
                my_enabled = IsEnable();
                DrawCustom(realwidth, realheight);
                break;
            default:
                break;
        }
        // Restores normal input for the controls drawn after the group.
        my_enabled = true;

        EndGroup();
        if (!RootUI.check_mobile())
            drawTooltips();

        // Drawn after EndGroup so the floating icon uses whole-screen pointer coordinates and sits
        // above every panel.
        DrawDragGen_phone();

        // A full-size invisible button over the whole panel absorbs clicks so they do not reach UI
        // underneath.
        GUI.Button(_rectC(realwidth / 2, realheight / 2, realwidth, realheight), new GUIContent(string.Empty, string.Empty), normalStyle);
        // Preset duel and maze-enemy screens ignore the close result, so the frame cannot close
        // them.
        if (RightPanel == "PresetDuel" || substate == "maze_enemy")
        {
            EndGUI_PHONE(false);
        }
        else if (EndGUI_PHONE()) OnClickClose();

        // The message pointing at a newly unlocked skill stays hidden while the battle guide is
        // showing.
        if (m_skillnewid != -1 && !GetBattleGuideUI().IsVisible())
        {
            Database._skill sinfo = Global.getTemplate("skill", (uint)m_skillnewid) as Database._skill;
            if (sinfo != null)
            {
                // If the skill has no button in the current skill panel, the rect is all zero and
                // the message is placed from that.
                Rect skillRc = GetSkillDetailRc((uint)m_skillnewid);


                // The shared style's font size is changed for measuring and drawing and then
                // restored, because other UIs use the same style.
                int fsize = BaseUI._textLeft.fontSize;
                BaseUI._textLeft.fontSize = 30;
                int nDown = (int)_textLeft.CalcSize(new GUIContent(BaseUI.load_str(20069))).x;
                int nStart = nDown;
                int nHeight = (int)_textLeft.CalcSize(new GUIContent(BaseUI.load_str(20069))).y;
                nDown += (int)_textLeft.CalcSize(new GUIContent(sinfo.name)).x;
                Rect msg_rect = DrawArrowMessage(skillRc, ArrowFace.UP, nDown);
                // The prefix and the skill name are measured separately so both fit on one line
                // and are centred together. For example, a 300 px wide message with 200 px of text
                // gets 50 px of padding on each side.
                int nSpaceW = ((int)msg_rect.width - nDown) / 2;
                int nSpaceH = ((int)msg_rect.height - nHeight) / 2;
                Label(_rect(msg_rect.x + nSpaceW, msg_rect.y + nSpaceH, nStart, nHeight), BaseUI.load_str(20069), BaseUI._textLeft, BaseUI._clrMsg);
                Label(_rect(msg_rect.x + nSpaceW + nStart, msg_rect.y + nSpaceH, nDown - nStart, nHeight), sinfo.name, BaseUI._textLeft, BaseUI._clrGreen);
                BaseUI._textLeft.fontSize = fsize;
            }
        }
    }



    public bool isLeftOpened()
    {
        return opened;
    }

    /// <summary>
    /// The caller receives the live dictionary, so later draws update what it holds.
    /// </summary>
    public void get104Rc(out Dictionary<ushort, Rect> outDic)
    {
        outDic = m_104rc;
    }

    public Rect getOpenRc()
    {
        return m_openRc;
    }

    /// <summary>
    /// Draws the player grid group, the top bar totals, the right panel chosen by RightPanel, the
    /// bottom panel and the action button. It returns right after a save or fight press, so nothing
    /// else draws on a closing frame.
    /// </summary>
    void DrawMainPanel_phone()
    {
        BeginGroup(_rect_container(88, 76, 342, 342));

        Label(_rect_container(35 - 20, 4, 630 + 40, 450 + 40), string.Empty, form_graph._boxnew4Style_2);

        Label(_rect_container(0, 0, 342, 342), string.Empty, form_graph.left_panel);

        Label(_rect_container(370, 9, 165, 165), string.Empty, form_graph.left_base);


        DrawCurForm_phone();

        EndGroup();

        if (RightPanel == "PresetDuel")
        {
            // The preset-duel header shows an image picked by this player's order value.
            // ui_zi_wfxhs holds two styles, so that value must be 0 or 1.
            DrawTopBar(form_graph.total_score.normal.background, total_socre().ToString(),
                               ui_zi_wfxhs[PresetDuelUI.order[PresetDuelUI.player_index]].normal.background, string.Empty);
        }
        else
        {
            this.DrawTopBar(form_graph.total_score.normal.background, total_socre().ToString(),
                               form_graph.first_blood.normal.background, total_initiative().ToString());
        }

        switch (RightPanel)
        {
            case "GenInfo":
                DrawGenInfo_phone();
                break;
            case "Enemy":
                DrawEnemyCurForm_phone();
                break;
            case "PresetDuel":
                drawOpponentPanel_phone();
                break;
        }

        DrawHotPanel_phone();


        Vector2 pos = GUIUtility.GUIToScreenPoint(new Vector2(480, 416));
        // The button rect in screen space, captured at a fixed GUI point so other screens can
        // point at the button.
        m_saveRc = new Rect(pos.x + 110, pos.y, 96, 46);
        if (RightPanel == "PresetDuel")
        {
            GUI.Label(_rect(592, 379, 175, 27), string.Empty, ui_shengyushijian);
            // Pads single digits so the countdown always has two characters; 7 shows as "07".
            if (PresetDuelUI.CountDown < 10)
            {
                GUI.Label(_rect(679, 381, 50, 30), "0" + PresetDuelUI.CountDown, ui_timeFont);
            }
            else
            {
                Label(_rect(679, 381, 50, 30), PresetDuelUI.CountDown, ui_timeFont);
            }

            // Like the save and fight buttons below, the ready button only appears while the
            // shortcut panel is showing.
            if (hotpanel_name == "main" && btnReady.Button(true, new Rect(625, 470, 276, 78), string.Empty))
            {
                cs_preset_duel_formation_confirm();
            }
        }
        else if (viewonly)
        {
            if (hotpanel_name == "main" && form_graph.b_save.Button(IsEnable(), new Rect(625, 470, 276, 78), string.Empty))
            {
                OnClickClose();
                return;
            }
            if (showCloseTip) DrawArea(new Rect(625, 470, 276, 78), BaseUI.load_str(760), ArrowFace.UP);
        }
        else
        {
            if (hotpanel_name == "main" && form_graph.b_fight.Button(IsEnable(), _rect_container(625, 470, 276, 78), string.Empty))
            {
                // onfight is set before the save is sent so the reply knows to run the attack
                // callback.
                onfight = true;
                OnClickSetCurrentForm();
                return;
            }
        }

        // Hint arrows are only drawn while the enemy panel is visible.
        if (skilltip_side != -1 && RightPanel == "Enemy")
        {
            DrawSkilltipArrow_phone();
        }
    }

    /// <summary>
    /// Draws the arrow beside the main target cell: on the left for enemy targets and on the right
    /// for player targets. It slides up to 20 px with the pulse; Sin 0 gives the full 20 px gap and
    /// Sin 1 none.
    /// </summary>
    void DrawSkilltipArrow_phone()
    {
        if (drag_gen != -1) return;
        int frange = 20;
        // arrowpos is a cell's top-left corner; adding 39, half of a 78 px cell, gives its centre.
        Vector2 mid = new Vector2(arrowpos.x + 39f, arrowpos.y + 39f);
        if (enemyarrow)
        {
            Label(_rect(mid.x - 75 - 39 - frange * (1 - Mathf.Sin(skilltip_timer)), mid.y - 18, 75, 36), string.Empty, form_graph.skilltip_arrow1);
        }
        else
        {
            Label(_rect(mid.x + 39 + frange * (1 - Mathf.Sin(skilltip_timer)), mid.y - 18, 75, 36), string.Empty, form_graph.skilltip_arrow2);
        }
    }


    /// <summary>
    /// Shows the opponent's generals in up to eight slots, plus the opponent's two formations, in
    /// the preset duel. duel_op_form_list needs at least two entries.
    /// </summary>
    void drawOpponentPanel_phone()
    {
        float sizew = 376;
        float sizeh = 331;
        BeginGroup(_rect(493, 80, sizew, sizeh));

        Label(_rect(0, 0, sizew, sizew), string.Empty, _boxnew6Style);

        Label(_rectCT(65, 4, 130, 26), string.Empty, ui_difangwujiang);

        for (int i = 0; i < 8; i++)
        {


            // Four slots per row, 82 px apart; for example, slot 5 sits at (106, 110).
            float x = 24 + (i % 4) * 82;
            float y = 28 + (i / 4) * 82;

            if (i < duel_op_gen_list.Count)
            {
                GUI.Label(_rect(x + 5, y + 5, 72, 72), new GUIContent(string.Empty, duel_op_gen_list[i].tooltip), duel_op_gen_list[i].iconStyle);
            }
            Label(_rect(x, y, 82, 82), string.Empty, ui_icondi3);
        }


        Label(_rectCT(65, 190, 130, 26), string.Empty, ui_difangzhenxing);

        Label(_rectCT(84, 217, 79, 80), string.Empty, ui_zhenxingdi_lan);
        // A GUI.Label with a tooltip string lets drawTooltips show the formation's name and
        // description on hover.
        GUI.Label(_rectCT(76, 226, 60, 60), new GUIContent(string.Empty, duel_op_form_list[0].tooltip), duel_op_form_list[0].iconStyle);

        Label(_rectCT(-5, 217, 79, 80), string.Empty, ui_zhenxingdi_hong);
        GUI.Label(_rectCT(-13, 226, 60, 60), new GUIContent(string.Empty, duel_op_form_list[1].tooltip), duel_op_form_list[1].iconStyle);
        EndGroup();
    }

    const int pos_num = 4;

    /// <summary>
    /// Appends to posList the centre of every cell that holds a general (genid 0 or more). posList
    /// is not cleared first, so repeated calls add more points.
    /// </summary>
    void CheckPosition()
    {
        int LeftUIX = 247;
        int LeftUIY = 84;

        int BeginX = LeftUIX;
        int BeginY = LeftUIY;
        int gw = 64;
        int gh = 64;
        int GapX = 65;
        int GapY = 65;

        for (int i = 0; i < pos_num; ++i)
        {//[row = i ,col =j]
            for (int j = 0; j < pos_num; ++j)
            {
                int ux = BeginX - i * GapX;
                int uy = BeginY + j * GapY;
                Debug.Log("====CharFormation.formgenpos[i,j].genid==i==" + i + "=;==j===" + j + "=====" + CharFormation.formgenpos[i, j].genid);

                Rect picR = new Rect(ux - 2, uy - 2, gw + 3, gh + 3);
                int mid_x = ux - 2 + (gw + 3) / 2;
                int mid_y = uy - 2 + (gh + 3) / 2;

                if (CharFormation.formgenpos[i, j].genid >= 0)
                {
                    posList.Add(new Vector2(mid_x, mid_y));
                }
            }
        }
    }

    void printPosList()
    {

        for (int i = 0; i < posList.Count; ++i)
        {
            Debug.Log("======midx=========" + posList[i].x + "=====midy=====" + posList[i].y);
        }


    }

    /// <summary>
    /// Measures the distance from a pointer position to the centre of every cell that has a spot.
    /// In this layout row i lies 87 px further left and column j 87 px further down, so cell [0,0]
    /// has its centre at (323, 64).
    /// </summary>
    void CheckPosition2(Vector2 _picMid)
    {

        posList2.Clear();
        posHt.Clear();
        posList_array.Clear();

        int LeftUIX = 281;
        int LeftUIY = 22;

        int BeginX = LeftUIX;
        int BeginY = LeftUIY;
        int gw = 86;
        int gh = 86;
        int GapX = 87;
        int GapY = 87;

        for (int i = 0; i < pos_num; ++i)
        {//[row = i ,col =j]
            for (int j = 0; j < pos_num; ++j)
            {


                int ux = BeginX - i * GapX;
                int uy = BeginY + j * GapY;

                Rect picR = new Rect(ux - 2, uy - 2, gw + 3, gh + 3);
                int mid_x = ux - 2 + (gw + 3) / 2;
                int mid_y = uy - 2 + (gh + 3) / 2;

                if (CharFormation.formgenpos[i, j].genid != -2)//no pos on
                {
                    float dis_ = Vector2.Distance(_picMid, new Vector2(mid_x, mid_y));
                    posList2.Add(dis_);

                    int[] arr_input = new int[2];
                    arr_input[0] = i;
                    arr_input[1] = j;

                    posList_array.Add(arr_input);
                }

            }
        }

    }

    /// <summary>
    /// Bubble sort of the distances in ascending order, swapping the matching cell pairs alongside.
    /// flag stays true after a pass with no swaps, which ends the sort early: for [5, 2, 9], one
    /// swapping pass gives [2, 5, 9] and the next pass stops. The strict comparison keeps equal
    /// distances in row-major order.
    /// </summary>
    public void SortList_Phone(List<float> list, List<int[]> list2)
    {
        bool flag = false;
        for (int i = 1; (i < list.Count) && !flag; i++)
        {
            flag = true;
            for (int j = 0; j < (list.Count - i); j++)
            {
                if (list[j] > list[j + 1])
                {
                    flag = false;
                    float temp = list[j];
                    list[j] = list[j + 1];
                    list[j + 1] = temp;

                    int[] temp_arr = list2[j];
                    list2[j] = list2[j + 1];
                    list2[j + 1] = temp_arr;
                }
            }
        }
    }

    /// <summary>
    /// The pointer is moved up 43 px to match the raised drag icon before the test; i and j do not
    /// change the result.
    /// </summary>
    bool isInRect(int i, int j, Rect rc, Vector2 pos)
    {
        Vector2 p = new Vector2(pos.x, pos.y - 43);

        return rc.Contains(p);
    }

    /// <summary>
    /// Draws the player's mirrored grid and handles everything aimed at its cells: drops, taps,
    /// drag starts, the guide's first free spot, and hint overlays for enemy skills.
    /// </summary>
    void DrawCurForm_phone()
    {
        int LeftUIX = 15;
        int LeftUIY = 14;

        int BeginX = LeftUIX;
        int BeginY = LeftUIY;
        int gw = 78;
        int gh = 78;
        int GapX = 78;
        int GapY = 78;


        // Rebuilt on every draw, so locked or reassigned spots never keep an old rect.
        m_dicSpots.Clear();
        for (int i = 0; i < 4; i++)
        {
            for (int j = 0; j < 4; j++)
            {
                // The player grid is mirrored: row 0 is drawn at the right (3-i), while the enemy
                // grid draws row i from the left.
                int x = BeginX + (3 - i) * GapX;
                int y = BeginY + j * GapY;
                Rect hotspot_rect = _rect_container(x, y, gw, gh);

                // mainR is the slightly larger frame used for drop tests; main_rc is the 68 px
                // face area used for presses.
                Rect mainR = _rect_container(x - 2, y - 2, gw + 3, gh + 3);
                Rect main_rc = _rect_container(x + 5, y + 5, (68), (68));

                // Example: row 0, column 2 is drawn at x = 15 + 3*78 = 249 and y = 14 + 2*78 =
                // 170.
                int spot = CharFormation.formgenpos[i, j].spot;
                if (spot > 0 && spot <= CharFormation.spotcount)
                {
                    GUI.Label(main_rc, string.Empty, form_graph.left_empty);
                    // Stored in screen coordinates because the guide that reads m_dicSpots draws
                    // outside this group.
                    Vector2 pos = GUIUtility.GUIToScreenPoint(new Vector2(hotspot_rect.x, hotspot_rect.y));
                    Rect spot_rect = _rect_container(pos.x, pos.y, hotspot_rect.width, hotspot_rect.height);
                    // Each spot number must occur in only one cell, since Add throws on a repeated
                    // key.
                    m_dicSpots.Add(spot, spot_rect);
                    // Records the lowest-numbered empty open spot for the guide. m_FirstSpot is
                    // reset to zero in Show, so the first empty spot found after that is taken.
                    if (m_FirstSpot == _rect_container(0, 0, 0, 0) || m_spotindex > spot)
                    {
                        if (CharFormation.formgenpos[i, j].genid == 0)
                        {
                            m_FirstSpot = hotspot_rect;
                            m_spotindex = spot;

                        }
                    }
                }

                // The nearest-cell search uses a point 20 px above the pointer.
                Vector2 Target = new Vector2(Event.current.mousePosition.x, Event.current.mousePosition.y - 20);

                // On release over a cell the drop goes to the nearest valid cell instead:
                // distances from the pointer to all non -2 cells are sorted, and the closest one
                // is used.
                if (subwindow == string.Empty && drag_gen != -1 && isInRect(i, j, mainR, Event.current.mousePosition) && Event.current.type == EventType.MouseUp)
                {
                    CheckPosition2(Target);
                    SortList_Phone(posList2, posList_array);

                    // posList_array[0] exists only when at least one cell has a spot;
                    // CheckPosition2 fills it fresh on every drop.
                    OnClickCurFormSpot(posList_array[0][0], posList_array[0][1]);
                    drag_gen = -1;
                }
                else if (subwindow == string.Empty && drag_gen != -1 && tutorial_drag_flag_end && mainR.Contains(tutorial_mouse_pos))
                {
                    // The tutorial drop uses the exact cell under its given point rather than the
                    // nearest-cell search.
                    OnClickCurFormSpot(i, j);
                    drag_gen = -1;
                    tutorial_drag_flag_end = false;
                }

                int idx = -1;

                // Finds which field general stands in this cell; idx stays -1 for an empty or
                // closed cell.
                for (int k = 0; k < PitchGenerals.Count; k++)
                {
                    if (PitchGenerals[k].guid == CharFormation.formgenpos[i, j].genid)
                    {
                        idx = k;
                        break;
                    }
                }
                if (idx > -1)
                {
                    GeneralInfo pi = PitchGenerals[idx];
                    // While a general is being dragged its grid icon is hidden so it only shows
                    // under the pointer.
                    if (drag_gen == -1 || SquadGeneralInfo[drag_gen].guid != pi.guid)
                    {
                        if (pi.faceicon == null)
                        {
                            GUI.Label(main_rc, new GUIContent(string.Empty, pi.tooltip), _icon_unkown);
                        }
                        else
                        {
                            Label(_rect_container(main_rc.x - 3, main_rc.y - 3, main_rc.width + 6, main_rc.height + 6), string.Empty, form_graph.hotkey_iconpanel);

                            GUI.Label(main_rc, new GUIContent(pi.faceicon, pi.tooltip), form_graph.bgstyle);
                        }
                    }

                    // The missing-equipment markers stay visible even while a drag hides the icon.
                    DrawEquipCheck_phone(pi.guid, main_rc);

                    // preped marks an icon pressed while no drag is running; the release and drag
                    // checks below need this mark.
                    if (Event.current.type == EventType.MouseDown && drag_gen == -1 && main_rc.Contains(Event.current.mousePosition))
                    {
                        pi.preped = true;
                    }
                    // The drag branch below clears preped when it takes a press. This tap path
                    // therefore runs only when no drag started, which requires canDrag to have
                    // been false when the press was handled.
                    if (subwindow == string.Empty && drag_gen == -1 && main_rc.Contains(Event.current.mousePosition) && pi.preped && Event.current.type == EventType.MouseUp)
                    {
                        pi.preped = false;
                        SetCurFormSelect(-1);
                        SquadSelect = -1;
                        EnemySelect = -1;
                        OnClickCurFormSpot(i, j);
                    }
                    // A press that moves less than the 40 px threshold (canDrag still true) starts
                    // a drag; the 40 px limit is applied in checkState.
                    if (subwindow == string.Empty && canDrag && drag_gen == -1 && main_rc.Contains(Event.current.mousePosition) && pi.preped)
                    {
                        touchState = 1;
                        pi.preped = false;
                        // The squad index is found by reference, since PitchGenerals and
                        // SquadGeneralInfo share the same objects.
                        drag_gen = SquadGeneralInfo.IndexOf(pi);
                        SetCurFormSelect(idx);
                        SquadSelect = -1;
                        EnemySelect = -1;


                        // Dragging from the grid switches the bottom panel to the general list,
                        // unless it is already showing.
                        if (!hotpanel || hotpanel_name != "gen")
                        {
                            OpenHotPanel_phone("gen", 35);
                        }
                    }
                    if (CurFormSelect == idx && drag_gen == -1)
                    {
                        GUI.Label(_rect_container(main_rc.x - 6, main_rc.y - 6, 80, 80), string.Empty, form_graph.selectframe1);
                    }
                }

                // skilltip_side 1 means an enemy skill was chosen and targets lie on the player's
                // grid; 0 means the reverse.
                if (skilltip_side == 1)
                {

                    if (idx > -1)
                    {
                        // An occupied cell shifts the overlay origin by one pixel. After the -1
                        // below, occupied cells draw at the cell corner and empty ones one pixel
                        // up and to the left; for x = 93 that is 93 against 92.
                        x += 1;
                        y += 1;
                    }
                    // Tip keys are 1-based cell numbers, row*4+col+1; the first entry in skilltip
                    // is the main target and is drawn differently.
                    int tip_key = i * 4 + j + 1;
                    if (skilltip.Contains((uint)tip_key))
                    {
                        if (skilltip.IndexOf((uint)tip_key) == 0)
                            DrawSkilltip_phone(false, true, x - 1, y - 1);
                        else DrawSkilltip_phone(false, false, x - 1, y - 1);

                    }

                }

            }
        }
    }

    /// <summary>
    /// For each empty gear slot whose feature is unlocked, draws a 14 px marker along the bottom of
    /// a field general's face, packed left to right. With no weapon and no artifact, the weapon
    /// marker is at x and the artifact marker at x + 14.
    /// </summary>
    void DrawEquipCheck_phone(long gid, Rect face_rect)
    {
        if (RightPanel == "PresetDuel") return;
        int px = 0;
        // form_generals_ is keyed by ushort, so the id is narrowed before the lookup.
        ushort id = (ushort)gid;
        if (Global.character_.form_generals_.ContainsKey(id))
        {
            Database.FormGeneral gen = Global.character_.form_generals_[id];
            if (Global.character_.checkUI("general_enchant"))
            {
                if (gen.equipments[0] == null)
                {
                    Label(_rect_container(face_rect.x + px, face_rect.y + 54, 14, 14), string.Empty, form_graph.equipcheck_weapon);
                    px += 14;
                }
                if (gen.equipments[1] == null)
                {
                    Label(_rect_container(face_rect.x + px, face_rect.y + 54, 14, 14), string.Empty, form_graph.equipcheck_armor);
                    px += 14;
                }
            }
            if (Global.character_.checkUI("general_talisman"))
            {
                if (gen.artifact == null)
                {
                    Label(_rect_container(face_rect.x + px, face_rect.y + 54, 14, 14), string.Empty, form_graph.equipcheck_artifact);
                    px += 14;
                }
            }
            if (Global.character_.checkUI("amulet"))
            {
                if (gen.amulet == null)
                {
                    Label(_rect_container(face_rect.x + px, face_rect.y + 54, 14, 14), string.Empty, form_graph.equipcheck_amulet);
                }
            }
        }
    }


    /// <summary>
    /// Shows the selected field general, or the selected bench general when no field general is
    /// selected. One of the two selections must be valid, since SquadSelect -1 here would be an
    /// out-of-range index.
    /// </summary>
    void DrawGenInfo_phone()
    {
        GeneralInfo curgen = null;
        if (CurFormSelect != -1)
        {

            curgen = PitchGenerals[CurFormSelect];
        }
        else
        {
            curgen = SquadGeneralInfo[SquadSelect];
        }

        Label(_rect_container(493, 80, 376, 331), string.Empty, _boxnew6Style);
        Label(_rect_container(492, 75, 378, 39), string.Empty, _box20Style);

        BeginGroup(_rect_container(493, 80, 376, 331));

        // The name colour follows the quality colour of the general's template.
        Color qualityClr = clrQuality((uint)Global.getGeneralTemplate((uint)curgen.guid).color);

        Label(_rect_container(38, 5, 142, 20), curgen.generalName, _textNCenter, qualityClr, 20);
        Label(_rect_container(172, 4, 82, 22), string.Empty, form_graph.score);

        Label(_rect_container(262, 5, 100, 20), curgen.battle_score.ToString(), _numLeft, Color.white, 20);

        Label(_rect_container(133, 40, 99, 28), string.Empty, __BaseUI._barStyle);
        Label(_rect_container(133, 43, 99, 30), curgen.skillname, _textNCenter, _clrGreen, 22);
        Label(_rect_container(143, 70, 180, 42), curgen.skill_desc, form_graph.t_skilldesc, _clrGreen, 20);

        Label(_rect_container(133, 121, 99, 28), string.Empty, __BaseUI._barStyle);
        Label(_rect_container(133, 124, 99, 30), curgen.armytype, _textNCenter, _clrYellow, 22);
        Label(_rect_container(143, 152, 180, 42), curgen.army_desc, form_graph.t_skilldesc, _clrYellow, 20);

        GUI.Label(_rect_container(24, 51, 90, 90), curgen.faceicon, normalStyle);
        Label(_rect_container(24, 51, 90, 90), string.Empty, form_graph.face_mask);
        // The dismiss button is offered only when nothing is being dragged, the general is not the
        // lead (guid 0), and checkUI(16) allows it.
        if (drag_gen == -1 && curgen.guid != 0 && Global.character_.checkUI(16) && form_graph.b_leave.Button(true, _rect(17, 145, 108, 50), string.Empty))
        {
            Disable();
            waitstate = 3;
            leave_genid = (ushort)curgen.guid;
            // The current grid is saved first. On success, sc_formupdate case 3 asks
            // GeneralRecruitUI to release leave_genid and then rebuilds through ReInit.
            cs_formupdate(false);
        }

        Label(_rect_container(15, 205, 167, 113), string.Empty, _boxnew6Style);
        Label(_rect_container(29, 213, 42, 96), string.Empty, form_graph.genparam1);

        float valueSize = 0;
        // The green bonus sits at the right of the box, and the base value is moved left by the
        // bonus width so both read as one line. For example, a 30 px wide "+12" moves the base box
        // to x = 57.
        if (curgen.strength > 0)
        {
            valueSize = _numRight.CalcSize(new GUIContent("+" + curgen.strength.ToString())).x;
            ShadowLabel(_rect_container(87, 214, 80, 20), "+" + curgen.strength, _numRight, _clrGreen, 20);
        }
        Label(_rect_container(87 - valueSize, 214, 80, 20), curgen.base_strength.ToString(), _numRight, Color.white, 20);

        valueSize = 0;
        if (curgen.leadership > 0)
        {
            valueSize = _numRight.CalcSize(new GUIContent("+" + curgen.leadership.ToString())).x;
            ShadowLabel(_rect_container(87, 252, 80, 20), "+" + curgen.leadership, _numRight, _clrGreen, 20);
        }
        Label(_rect_container(87 - valueSize, 252, 80, 20), curgen.base_leadership.ToString(), _numRight, Color.white, 20);

        valueSize = 0;
        if (curgen.power > 0)
        {
            valueSize = _numRight.CalcSize(new GUIContent("+" + curgen.power.ToString())).x;
            ShadowLabel(_rect_container(87, 290, 80, 20), "+" + curgen.power, _numRight, _clrGreen, 20);
        }
        Label(_rect_container(87 - valueSize, 290, 80, 20), curgen.base_power.ToString(), _numRight, Color.white, 20);



        Label(_rect_container(193, 205, 170, 113), string.Empty, _boxnew6Style);
        Label(_rect_container(207, 213, 42, 96), string.Empty, form_graph.genparam2);
        Label(_rect_container(210, 213, 140, 23), curgen.attack.ToString(), _numRight, Color.white, 20);
        Label(_rect_container(210, 239, 140, 23), curgen.defence.ToString(), _numRight, Color.white, 20);
        Label(_rect_container(210, 265, 140, 23), curgen.spell.ToString(), _numRight, Color.white, 20);
        Label(_rect_container(210, 291, 140, 23), curgen.armyhp.ToString(), _numRight, Color.white, 20);

        EndGroup();
    }

    /// <summary>
    /// Counts benched generals whose face is loaded, bounded by both the general data count and the
    /// squad list.
    /// </summary>
    void getScrollCount()
    {
        scrollCount = 0;
        for (int i = 0; i < Global.character_.form_generals_.Count; ++i)
        {
            if (i < SquadGeneralInfo.Count && PitchGenerals.IndexOf(SquadGeneralInfo[i]) == -1 && SquadGeneralInfo[i].faceicon != null)
            {
                scrollCount++;
            }
        }

    }

    /// <summary>
    /// In the "main" state, draws four shortcut buttons 140 px apart: general, formation, army and
    /// skill. A press changes hotpanel_name and opens that list in the same pass; any other state
    /// draws the list instead.
    /// </summary>
    void DrawHotPanel_phone()
    {
        Debug.Log("hotpanel_name : " + hotpanel_name);
        if (hotpanel_name != "main")
        {
            DrawHotPanelContent_phone();
            return;
        }

        BeginGroup(_rect_container(31, 420, 898, 191));
        Label(_rect_container(0, 0, 898, 191), string.Empty, _boxnew10Style);

        Rect main_rect = _rect_container(30, 24, 116, 148);
        const float rect_offset_x = 140;
        const float rect_offset_y = 0;

        // Inside each button the icon sits at (83-61, 496-444) = (22, 52), and the title strip at
        // (16, 14).
        if (form_graph.b_hotkey.Button(true, main_rect, string.Empty)) hotpanel_name = "gen";
        // PitchGenerals must hold at least one general here. The label carries the tooltip key,
        // while DrawTexture paints the face over it.
        GUI.Label(_rect_container(main_rect.x + 83 - 61, main_rect.y + 496 - 444, 72, 72), new GUIContent(PitchGenerals[0].faceicon, "CharGeneral" + PitchGenerals[0].guid), normalStyle);
        Label(_rect_container(main_rect.x + 79 - 61, main_rect.y + 492 - 444, 84, 84), string.Empty, form_graph.ui_icon_black_back);
        GUI.DrawTexture(_rect_container(main_rect.x + 83 - 61, main_rect.y + 496 - 444, 72, 72), PitchGenerals[0].faceicon);

        Label(_rect_container(main_rect.x + 77 - 61, main_rect.y + 458 - 444, 84, 26), string.Empty, form_graph.hotkey_gen);
        Label(_rect_container(main_rect.x + 107 - 61, main_rect.y + 484 - 444, 26, 16), string.Empty, form_graph.ui_direction_triangle);


        main_rect.x += rect_offset_x;
        main_rect.y += rect_offset_y;
        if (form_graph.b_hotkey.Button(true, main_rect, string.Empty)) hotpanel_name = "form";
        GUI.Label(_rect_container(main_rect.x + 83 - 61, main_rect.y + 496 - 444, 72, 72), new GUIContent(string.Empty, "formation" + CharFormation.formationName + "\n" + CharFormation.desc), normalStyle);
        Label(_rect_container(main_rect.x + 79 - 61, main_rect.y + 492 - 444, 84, 84), string.Empty, form_graph.ui_icon_black_back);
        GUI.DrawTexture(_rect_container(main_rect.x + 83 - 61, main_rect.y + 496 - 444, 72, 72), CharFormation.icon);
        Label(_rect_container(main_rect.x + 77 - 61, main_rect.y + 458 - 444, 84, 26), string.Empty, form_graph.hotkey_form);
        Label(_rect_container(main_rect.x + 107 - 61, main_rect.y + 484 - 444, 26, 16), string.Empty, form_graph.ui_direction_triangle);
        if (newhint_form)
        {
            Label(_rect(main_rect.x, main_rect.y, 29, 29), string.Empty, _markNewStyle);
        }

        main_rect.x += rect_offset_x;
        main_rect.y += rect_offset_y;
        if (form_graph.b_hotkey.Button(true, main_rect, string.Empty)) hotpanel_name = "army";
        // form_generals_ key 0 is the same entry MainCharCustom edits. Its army and skill icons
        // are drawn only once their textures have loaded.
        int armyIconID = (Global.character_.form_generals_[0] as Database.General).armytemplate.icon;
        if (icon_armys.ContainsKey(armyIconID))
        {
            GUI.Label(_rect_container(main_rect.x + 83 - 61, main_rect.y + 496 - 444, 72, 72), new GUIContent(string.Empty, "army" + (Global.character_.form_generals_[0] as Database._character_general).idarmy_template), normalStyle);
            Label(_rect_container(main_rect.x + 79 - 61, main_rect.y + 492 - 444, 84, 84), string.Empty, form_graph.ui_icon_black_back);
            GUI.DrawTexture(_rect_container(main_rect.x + 83 - 61, main_rect.y + 496 - 444, 72, 72), icon_armys[armyIconID]);
        }
        Label(_rect_container(main_rect.x + 77 - 61, main_rect.y + 458 - 444, 84, 26), string.Empty, form_graph.hotkey_army);
        Label(_rect_container(main_rect.x + 107 - 61, main_rect.y + 484 - 444, 26, 16), string.Empty, form_graph.ui_direction_triangle);

        bool newhint_over_form = false;
        // Screen positions are captured inside the group so the hint messages can be drawn after
        // EndGroup, converted back with ScreenToGUIPoint.
        Vector2 upos = GUIUtility.GUIToScreenPoint(new Vector2(main_rect.x, main_rect.y));
        if (newhint_armyskill && hotpanel_name != "army") newhint_over_form = true;

        main_rect.x += rect_offset_x;
        main_rect.y += rect_offset_y;
        if (form_graph.b_hotkey.Button(true, main_rect, string.Empty)) hotpanel_name = "skill";
        // Exposed through GetSkillRc so a guide can point at the skill button.
        m_skillRc = base.GUITOScreen(main_rect);
        int skillIconID = (Global.character_.form_generals_[0] as Database.General).activeskillinfo.icon;
        if (icon_skills.ContainsKey(skillIconID))
        {
            GUI.Label(_rect_container(main_rect.x + 83 - 61, main_rect.y + 496 - 444, 72, 72), new GUIContent(string.Empty, "skill" + (Global.character_.form_generals_[0] as Database._character_general).activeskill), normalStyle);
            Label(_rect_container(main_rect.x + 79 - 61, main_rect.y + 492 - 444, 84, 84), string.Empty, form_graph.ui_icon_black_back);
            GUI.DrawTexture(_rect_container(main_rect.x + 83 - 61, main_rect.y + 496 - 444, 72, 72), icon_skills[skillIconID]);
        }
        Label(_rect_container(main_rect.x + 77 - 61, main_rect.y + 458 - 444, 84, 26), string.Empty, form_graph.hotkey_skill);
        Label(_rect_container(main_rect.x + 107 - 61, main_rect.y + 484 - 444, 26, 16), string.Empty, form_graph.ui_direction_triangle);

        if (newhint_skill)
        {
            Label(_rect_container(main_rect.x, main_rect.y, 29, 29), string.Empty, _markNewStyle);
        }


        Vector2 spos = GUIUtility.GUIToScreenPoint(new Vector2(main_rect.x, main_rect.y));
        bool newhint_skill_panel = false;
        if (newhint_skill && hotpanel_name != "skill") newhint_skill_panel = true;

        // Opens the list picked above in the same pass; from the next frame it is drawn through
        // DrawHotPanelContent_phone.
        if (hotpanel_name != "main") OpenHotPanel_phone(hotpanel_name, 35);

        EndGroup();

        if (newhint_skill_panel && !GetBattleGuideUI().IsVisible())
        {
            // Converts the saved screen point into the outer GUI space, where this message is
            // drawn.
            Vector2 sguipos = GUIUtility.ScreenToGUIPoint(spos);
            Rect msg_rect = DrawArrowMessage(_rect_container(sguipos.x, sguipos.y, 100, 100), ArrowFace.UP, (int)_textNCenter.CalcSize(new GUIContent(armyskill_msg)).x);
            Label(msg_rect, armyskill_msg, _textNCenter, _clrMsg);
        }

        if (newhint_over_form)
        {
            Vector2 pos1 = GUIUtility.ScreenToGUIPoint(upos);
            Rect msg_rect = DrawArrowMessage(_rect_container(pos1.x, pos1.y, 100, 100), ArrowFace.UP, (int)_textNCenter.CalcSize(new GUIContent(armyskill_msg)).x);
            Label(msg_rect, armyskill_msg, _textNCenter, _clrMsg);
        }
    }


    /// <summary>
    /// Prepares the bottom list before it is drawn. For "skill" and "army", the first field general
    /// is selected so its skill hints show, and any bench selection is dropped.
    /// </summary>
    void OpenHotPanel_phone(string name, int startpos)
    {
        // Rows per line of the general panel: half the bench count rounded up, but never under 8.
        // Example: 19 bench generals give (19+1)/2 = 10.
        m_genCurRowCount = (int)((GetGenCount() + 1) * 0.5f);
        m_genCurRowCount = Mathf.Max(m_genCurRowCount, m_genMaxRowCount);

        if (name == "skill" || name == "army")
        {
            SetCurFormSelect(0);
            if (SquadSelect != -1) SquadSelect = -1;
        }

        hotpanel = true;
        hotpanel_name = name;
        // Restarts the panel animation timer each time a list opens.
        hotpanel_timer = hotanim_time;
        hotpanel_startpos = startpos;

        Debug.Log("    " + hotpanel_name);
    }


    /// <summary>
    /// Counts squad generals not on the field; the inner bounds test is always true.
    /// </summary>
    int GetGenCount()
    {
        int nCount = 0;
        for (int i = 0; i < SquadGeneralInfo.Count; ++i)
        {
            if (i < SquadGeneralInfo.Count && PitchGenerals.IndexOf(SquadGeneralInfo[i]) == -1)
            {
                nCount++;
            }
        }
        return nCount;
    }

    void DrawHotPanelContent_phone()
    {

        // hotrects is rebuilt while drawing, so Phone_OnGUI only handles the buttons of the list
        // currently shown.
        hotrects.Clear();


        BeginGroup(_rect_container(31, 420, 898, 191));
        Label(_rect_container(0, 0, 898, 191), string.Empty, _boxnew10Style);


        int offset = hotpanel_step_phone * scrollCount + 150;


        // These assignments change the shared GUI skin, so they affect every horizontal scrollbar
        // drawn later in the frame.
        GUI.skin.horizontalScrollbarThumb = _verticalScrollbarThumb;
        GUI.skin.horizontalScrollbar = _verticalScrollbar;
        if (scrollStart)
        {
            GUI.skin.horizontalScrollbarThumb = _horizontalScrollbarThumb;
        }
        else
        {
            GUI.skin.horizontalScrollbarThumb = _horizontalScrollbar;
        }

        scrollViewrect = _rect_container(0, 0, 898, 191);

        bool _activeButton = false;
        Vector2 mousePos;
        mousePos = new Vector2();

        uint single_skill = 0;



        if (hotpanel_name == "gen")
        {
            int count = 0;
            isGrayFrame = false;
            Vector2 fstPicPos = new Vector2(96, 89);
            Rect fstPic = _rect_container(12, 11, 84, 84);

            Rect genPic = fstPic;
            int normal_count = 0;
            // Every squad entry gets a slot, benched or not, in list order.
            for (int i = 0; i < SquadGeneralInfo.Count; ++i)
            {
                if (i < SquadGeneralInfo.Count)
                {
                    // Lays icons in a grid m_genCurRowCount wide, 96 px apart in x and 89 in y.
                    genPic.x = fstPic.x + normal_count % m_genCurRowCount * fstPicPos.x;
                    genPic.y = fstPic.y + normal_count / m_genCurRowCount * fstPicPos.y;

                    Debug.Log(genPic);

                    Vector2 screenPos = GUIUtility.GUIToScreenPoint(new Vector2(genPic.x, genPic.y));
                    // Kept in screen coordinates so other screens can find a general's icon.
                    m_104rc[(ushort)SquadGeneralInfo[i].guid] = new Rect(screenPos.x, screenPos.y, genPic.width, genPic.height);
                    Label(_rect_container(genPic.x, genPic.y, 78, 78), string.Empty, form_graph.hotkey_iconpanel);
                    Rect faceRect = _rect_container(genPic.x + 4, genPic.y + 4, 72, 72);
                    if (SquadGeneralInfo[i].faceicon == null)
                    {
                        GUI.Label(faceRect, new GUIContent(string.Empty, "CharGeneral" + SquadGeneralInfo[i].guid), _icon_unkown);
                    }
                    else
                    {
                        GUI.Label(faceRect, new GUIContent(SquadGeneralInfo[i].faceicon, "CharGeneral" + SquadGeneralInfo[i].guid), normalStyle);
                        count++;
                    }
                    // Pressing any general icon marks it. The tap and drag tests below need this
                    // mark, and whichever uses it clears it.
                    if (Event.current.type == EventType.MouseDown && genPic.Contains(Event.current.mousePosition) && drag_gen == -1)
                    {
                        SquadGeneralInfo[i].preped = true;
                        isGrayFrame = false;
                    }
                    // A tap selects only a bench general whose location was reset to (0,0); placed
                    // generals keep their cell.
                    if (genPic.Contains(Event.current.mousePosition) && PitchGenerals.IndexOf(SquadGeneralInfo[i]) == -1 && drag_gen == -1 && SquadGeneralInfo[i].preped
                        && Event.current.type == EventType.MouseUp
                        && SquadGeneralInfo[i].locx == 0 && SquadGeneralInfo[i].locy == 0)
                    {
                        touchState = 1;
                        SquadGeneralInfo[i].preped = false;
                        SquadSelect = i;

                        if (SquadSelect >= 0)
                        {
                            cur_hottip_gen = SquadGeneralInfo[SquadSelect];
                        }

                        SetCurFormSelect(-1);
                        EnemySelect = -1;

                        isGrayFrame = false;

                    }
                    // Only benched generals can be dragged from this list; field generals are
                    // moved from the grid.
                    if (subwindow == string.Empty && canDrag && genPic.Contains(Event.current.mousePosition) && PitchGenerals.IndexOf(SquadGeneralInfo[i]) == -1 && drag_gen == -1 && SquadGeneralInfo[i].preped)

                    {
                        touchState = 1;

                        SetCurFormSelect(-1);
                        SquadSelect = i;

                        if (SquadSelect >= 0)
                        {
                            cur_hottip_gen = SquadGeneralInfo[SquadSelect];
                        }

                        // Once drag_gen is set, DrawCurForm_phone handles a drop on a cell and
                        // DrawDragGen_phone handles a release anywhere else.
                        drag_gen = i;
                        SquadGeneralInfo[i].preped = false;
                        EnemySelect = -1;
                    }
                    int currX = (int)genPic.x - 2;
                    int currY = (int)genPic.y - 2;
                    if (SquadSelect == i)
                    {
                        GUI.Label(_rect_container(currX, currY, 83, 83), string.Empty, form_graph.selectframe1);

                        Rect roundRect = genPic;
                        DrawTexture(_rect_container(roundRect.x + 60, roundRect.y - 10, 24, 24), form_graph.ui_formation_bt7);
                    }

                    // Field generals stay in the list but are covered with the disabled overlay.
                    if (PitchGenerals.IndexOf(SquadGeneralInfo[i]) != -1)
                    {
                        GUI.Label(genPic, string.Empty, ShareUI.unable1);
                    }

                    if (isGrayFrame && SquadSelect == i)
                    {
                        GUI.Label(_rect_container(currX - 2, currY - 2, 85, 85), string.Empty, form_graph.skilltip1);

                    }

                    normal_count++;
                }
            }
        }
        else if (hotpanel_name == "form")
        {
            int count = 0;
            foreach (FormationInfo one in AllFormation)
            {
                // hotZone adds 38 px below the 78 px icon for the name. Items are 96 px apart, so
                // item 3 starts at x = 300.
                Rect hotZone = _rect_container(12 + count * 96, 42, 78, 78 + 38);
                Rect fstPic = _rect_container(12 + count * 96, 42, 78, 78);

                Label(fstPic, string.Empty, form_graph.hotkey_iconpanel);
                if (one.available)
                {
                    string info = one.formationName;
                    Label(_rect_container(hotZone.x, hotZone.y + 96, 80, 20), info, __BaseUI._textNCenter, _clrYellowDark, 20);
                    DrawTexture(_rect_container(fstPic.x + 3, fstPic.y + 3, 72, 72), one.icon, false);
                    Vector2 rcPos = GUIUtility.GUIToScreenPoint(new Vector2(fstPic.x, fstPic.y));
                    // The key "formation" plus guid is what Phone_OnGUI parses on the next frame
                    // to switch formations.
                    hotrects.Add("formation" + one.guid, _rect_container(rcPos.x, rcPos.y, 78, 78));
                    // The current formation gets the selected frame and a check badge at (60, -4)
                    // from its slot; the other two branches draw the same plain frame.
                    if (one == CharFormation)
                    {
                        DrawTexture(_rect_container(fstPic.x + 3, fstPic.y + 3, 72, 72), form_graph.ui_formation_bt2, false);
                        DrawTexture(_rect_container(hotZone.x + 392 - 332, hotZone.y + 458 - 462, 24, 24), form_graph.ui_formation_bt7);

                    }
                    else if (fstPic.Contains(Event.current.mousePosition))
                    {
                        DrawTexture(_rect_container(fstPic.x + 3, fstPic.y + 3, 72, 72), form_graph.ui_formation_bt1, false);

                    }
                    else
                    {
                        DrawTexture(_rect_container(fstPic.x + 3, fstPic.y + 3, 72, 72), form_graph.ui_formation_bt1, false);
                    }
                    // Hints are keyed by formid, which equals guid for player formations.
                    if (Global.character_.check_hint(1, (uint)one.formid))
                    {
                        Label(_rect_container(fstPic.x, fstPic.y, 29, 29), string.Empty, _markNewStyle);
                    }
                }
                else
                {
                    // Locked formations get no hot rect, so they cannot be chosen.
                    GUI.Label(fstPic, string.Empty, form_graph.formlock);
                }
                count++;
            }
        }
        else if (hotpanel_name == "army")
        {
            int count = 0;
            foreach (uint one in char_armys)
            {
                Rect hotZone = _rect_container(12 + count * 96, 42, 78, 78 + 38);
                Rect fstPic = _rect_container(12 + count * 96, 42, 78, 78);

                Label(_rect_container(fstPic.x, fstPic.y, 78, 78), string.Empty, form_graph.hotkey_iconpanel);

                // Only owned armies get a name, an icon and a hot rect; unavailable ones added by
                // LoadSTInfo draw as locked.
                if (Global.character_.army_types.ContainsKey((ushort)one))
                {
                    Database._army_template info = Global.getTemplate("army_template", one) as Database._army_template;
                    string infos = info.name;
                    Label(_rect_container(hotZone.x, hotZone.y + 96, 80, 20), infos, _textNCenter, _clrGreen, 20);
                    int iconid = info.icon;
                    if (icon_armys.ContainsKey(iconid))
                    {
                        if (icon_armys[iconid] != null)
                        {
                            GUI.DrawTexture(_rect_container(fstPic.x + 3, fstPic.y + 3, 72, 72), icon_armys[iconid]);
                        }
                    }

                    Vector2 rcPos = GUIUtility.GUIToScreenPoint(new Vector2(fstPic.x, fstPic.y));
                    // Phone_OnGUI parses the key "army" plus id to change the lead's army.
                    hotrects.Add("army" + one.ToString(), _rect_container(rcPos.x, rcPos.y, 78, 78));
                    Rect normalRect = _rect_container(fstPic.x + 3, fstPic.y + 3, 72, 72);
                    if (one == (Global.character_.form_generals_[0] as Database._character_general).idarmy_template)
                    {
                        DrawTexture(normalRect, form_graph.ui_formation_bt2, false);
                        DrawTexture(_rect_container(hotZone.x + 392 - 332, hotZone.y + 458 - 462, 24, 24), form_graph.ui_formation_bt7);
                    }
                    else if (fstPic.Contains(Event.current.mousePosition))
                    {
                        DrawTexture(normalRect, form_graph.ui_formation_bt1);
                    }
                    else
                    {
                        DrawTexture(normalRect, form_graph.ui_formation_bt1);
                    }


                    if (Global.character_.check_hint(2, one))
                    {
                        Label(_rect_container(fstPic.x, fstPic.y, 29, 29), string.Empty, _markNewStyle);
                    }
                    else if (newhint_armyskill && armyskillhint == one && one != (Global.character_.form_generals_[0] as Database._character_general).idarmy_template && hotpanel_timer < 0)
                    {
                        // Points the unlock message at the army the newest skill needs, once
                        // hotpanel_timer is below zero and that army is not already chosen.
                        Rect msg_rect = DrawArrowMessage(fstPic, ArrowFace.UP, (int)normalStyle.CalcSize(new GUIContent(armyskill_msg)).x);
                        Label(msg_rect, armyskill_msg, _textNCenter, _clrMsg);
                    }
                }
                else
                {
                    GUI.Label(fstPic, string.Empty, form_graph.formlock);
                }
                count++;
            }
        }
        else if (hotpanel_name == "skill")
        {
            // The previewed skill defaults to the lead's active skill; hovering another usable
            // skill replaces it below.
            uint cur_skill = (uint)(Global.character_.form_generals_[0] as Database._character_general).activeskill;



            int count = 0;


            // m_skillnewid is reset each draw and ends as the last new-hint skill shown; OnGUI
            // points a message at it.
            m_skillnewid = -1;
            foreach (uint one in char_skills)
            {
                Database._skill info = Global.getTemplate("skill", one) as Database._skill;
                // Skills limited to another army are skipped, so count and the slot positions
                // cover only usable skills.
                if (info.limited_army == 0 || info.limited_army == (Global.character_.form_generals_[0] as Database._character_general).idarmy_template)
                {
                    Rect hotZone = _rect_container(12 + count * 96, 42, 78, 78 + 38);
                    Rect fstPic = _rect_container(12 + count * 96, 42, 78, 78);
                    // A usable but unowned skill still takes a slot and is drawn locked.
                    if (Global.character_.skills.ContainsKey((ushort)one))
                    {
                        string infos = info.name;
                        Label(_rect_container(hotZone.x, hotZone.y + 96, 80, 20), infos, _textNCenter, _clrCyanLight, 20);

                        Label(_rect_container(fstPic.x, fstPic.y, 78, 78), string.Empty, form_graph.hotkey_iconpanel);
                        int iconid = info.icon;
                        if (icon_skills.ContainsKey(iconid))
                        {
                            if (icon_skills[iconid] != null)
                            {
                                DrawTexture(_rect_container(fstPic.x + 3, fstPic.y + 3, 72, 72), icon_skills[iconid], false);
                            }
                        }
                        Vector2 rcPos = GUIUtility.GUIToScreenPoint(new Vector2(fstPic.x, fstPic.y));
                        // The key "skill" plus id feeds both the skill change in Phone_OnGUI and
                        // m_dictSkill.
                        hotrects.Add("skill" + one.ToString(), _rect_container(rcPos.x, rcPos.y, 78, 78));
                        Rect normalRect = _rect_container(fstPic.x + 3, fstPic.y + 3, 72, 72);
                        if (one == (Global.character_.form_generals_[0] as Database._character_general).activeskill)
                        {
                            DrawTexture(normalRect, form_graph.ui_formation_bt2, false);
                            DrawTexture(_rect_container(hotZone.x + 392 - 332, hotZone.y + 458 - 462, 24, 24), form_graph.ui_formation_bt7);
                        }
                        else if (fstPic.Contains(Event.current.mousePosition))
                        {
                            // Hovering a skill previews its target pattern; when nothing is
                            // hovered cur_skill falls back to the active skill.
                            cur_skill = info.id;
                            DrawTexture(normalRect, form_graph.ui_formation_bt1);
                        }
                        else
                        {
                            DrawTexture(normalRect, form_graph.ui_formation_bt1);
                        }
                        if (Global.character_.check_hint(3, one))
                        {
                            m_skillnewid = (int)one;
                            Label(_rect_container(fstPic.x, fstPic.y, 29, 29), string.Empty, _markNewStyle);
                        }


                    }
                    else
                    {
                        GUI.Label(_rect_container(fstPic.x + 3, fstPic.y + 3, 72, 72), string.Empty, form_graph.formlock);
                    }
                    count++;
                }
            }

            // Only skills usable with the current army are counted.
            scrollCount = count;

            // Hints are recomputed only when the previewed skill changes, using the first field
            // general's cell as the origin.
            if (cur_skill != cur_tipskill)
            {
                SetFormSkill(cur_skill, 0);
            }
        }

        // Returning to the main panel clears hotrects at once, so the closed list's buttons cannot
        // fire on the next frame.
        if (form_graph.button_bottom_return.Button(true, _rect_container(790, 41, 84, 88), string.Empty))
        {
            Debug.Log("            hotpanel_name = \"main\";");
            hotpanel_name = "main";
            hotrects.Clear();
        }

        EndGroup();
    }

    /// <summary>
    /// Ends drags that no cell handled and draws the dragged face under the pointer. It runs after
    /// the grid in the same pass, so a drop a cell accepted has already reset drag_gen.
    /// </summary>
    void DrawDragGen_phone()
    {
        int w = 100;
        int h = 100;

        // A release that no cell handled means the drag ended off the grid, which removes the
        // selected field general from the formation.
        if (Event.current.type == EventType.MouseUp && drag_gen != -1)
        {
            OnClickLeaveForm();
            drag_gen = -1;
        }
        else if (tutorial_drag_flag_end)
        {
            OnClickLeaveForm();
            drag_gen = -1;
            tutorial_drag_flag_end = false;
        }


        if (Event.current.type == EventType.Repaint && drag_gen != -1)
        {
            // On the release frame touchState is 2, and the floating icon is not drawn.
            if (touchState != 2)
            {
                int offset_x = (int)Event.current.mousePosition.x - (w / 2);
                // The drag icon is raised 42 px so the finger does not hide it; isInRect takes a
                // matching 43 px off the pointer.
                int offset_y = (int)Event.current.mousePosition.y - (h / 2) - 42;
                Rect mainR = new Rect(offset_x, offset_y, w, h);

                if (SquadGeneralInfo[drag_gen].faceicon == null)
                {
                    GUI.Label(mainR, string.Empty, _icon_unkown);
                }
                else
                {
                    GUI.Label(mainR, SquadGeneralInfo[drag_gen].faceicon, form_graph.bgstyle);
                }
            }

        }
        else if (tutorial_drag_flag_start)
        {
            int offset_x = (int)Event.current.mousePosition.x - (w / 2);
            int offset_y = (int)Event.current.mousePosition.y - (h / 2);
            Rect mainR = new Rect(offset_x, offset_y, w, h);



            // The tutorial drag draws under the pointer with no offset; drag_gen was set by
            // tutorial_drag_start.
            if (SquadGeneralInfo[drag_gen].faceicon == null)
            {
                GUI.Label(mainR, string.Empty, _icon_unkown);
            }
            else
            {
                GUI.Label(mainR, SquadGeneralInfo[drag_gen].faceicon, form_graph.bgstyle);
            }
        }
    }

    /// <summary>
    /// Draws the enemy grid without mirroring: row i lies at x = 15 + i*78, so cell [2,1] is at
    /// (171, 92). Empty cells stay blank, and hints for the player's skill are overlaid here.
    /// </summary>
    void DrawEnemyCurForm_phone()
    {
        BeginGroup(_rect_container(530, 76, 342, 342));

        Label(_rect_container(0, 0, 342, 342), string.Empty, form_graph.right_panel);

        int LeftUIX = 15;
        int LeftUIY = 14;

        int BeginX = LeftUIX;
        int BeginY = LeftUIY;
        int gw = 78;
        int gh = 78;
        int GapX = 78;
        int GapY = 78;

        for (int i = 0; i < 4; ++i)
        {
            for (int j = 0; j < 4; ++j)
            {
                // Cells are drawn if a general id is set or the name marks a hidden or empty
                // enemy, so scouted-unknown slots still appear.
                if (EnemyFormation.formgenpos[i, j].genid > 0 || EnemyFormation.formgenpos[i, j].genname == "unknown" || EnemyFormation.formgenpos[i, j].genname == "nogeneral")
                {
                    int x = BeginX + (i) * GapX;
                    int y = BeginY + j * GapY;
                    Rect hotspot_rect = _rect_container(x, y, gw, gh);

                    GUI.Label(hotspot_rect, string.Empty, form_graph.left_empty);
                    GeneralInfo g = new GeneralInfo();
                    foreach (var one in EnemyGeneralInfo)
                    {
                        // Both id and cell must match, since one army template can fill several
                        // enemy cells.
                        if (one.guid == EnemyFormation.formgenpos[i, j].genid && one.locx * 4 + one.locy == EnemyFormation.formgenpos[i, j].genspot)
                        {
                            g = one;
                        }
                    }
                    Rect main_rc = _rect_container(x + 5, y + 5, 68, 68);
                    string _name = string.Empty;
                    // NPC cells use the cell number as the tooltip key, since one army id may fill
                    // several cells. Player cells use the army id, and hidden or empty ones get no
                    // tooltip.
                    if (DefaultState == "NPCBattle")
                    {
                        _name = "EnemyNpcGen" + EnemyFormation.formgenpos[i, j].genspot;
                    }
                    else if (DefaultState == "PlayerBattle" && g.generalName != "unknown" && g.generalName != "nogeneral")
                    {
                        _name = "PlayerEnemyGen" + EnemyFormation.formgenpos[i, j].genid;
                    }
                    else _name = string.Empty;
                    if (g.generalName != "nogeneral")
                    {
                        // The tooltip string is attached only on repaint, while hovering and not
                        // dragging, so tips do not appear during a drag.
                        if (Event.current.type == EventType.Repaint && main_rc.Contains(Event.current.mousePosition) && drag_gen == -1)
                        {
                            if (g.faceicon == null)
                            {
                                GUI.Label(main_rc, new GUIContent(string.Empty, _name), _icon_unkown);

                            }
                            else
                            {
                                GUI.Label(main_rc, new GUIContent(g.faceicon, _name), form_graph.bgstyle);
                            }
                        }
                        else
                        {
                            if (g.faceicon == null)
                            {
                                GUI.Label(main_rc, string.Empty, _icon_unkown);
                            }
                            else
                            {
                                GUI.Label(main_rc, g.faceicon, form_graph.bgstyle);
                            }
                        }

                        // An invisible button over the face selects the enemy and computes which
                        // player cells its skill reaches.
                        if (GUI.Button(main_rc, string.Empty, normalStyle))
                        {
                            SetEnemySelect(i, j, g);
                        }
                        // EnemySelect uses the same row*4+col numbering as the loop.
                        if (EnemySelect == i * 4 + j)
                        {
                            Label(_rect_container(main_rc.x - 6, main_rc.y - 6, 80, 80), string.Empty, form_graph.selectframe1);
                        }

                    }
                }
                if (skilltip_side == 0)
                {
                    int tip_key = i * 4 + j + 1;
                    if (skilltip.Contains((uint)tip_key))
                    {
                        int x = BeginX + (i) * GapX;
                        int y = BeginY + j * GapY;
                        if (skilltip.IndexOf((uint)tip_key) == 0)
                            DrawSkilltip_phone(true, true, x - 1, y - 1);
                        else DrawSkilltip_phone(true, false, x - 1, y - 1);

                    }

                }
            }
        }
        EndGroup();
    }

    /// <summary>
    /// Picks one of four overlays by grid side and by whether the cell is the main target, pulsing
    /// with skilltip_timer. Nothing is drawn during a drag.
    /// </summary>
    void DrawSkilltip_phone(bool isEnemy, bool isTarget, int x, int y)
    {
        if (drag_gen != -1) return;

        // The pulse alpha comes from the background colour, which is restored afterward so later
        // controls are not faded.
        Color backupcolor = GUI.backgroundColor;
        GUI.backgroundColor = new Color(backupcolor.r, backupcolor.g, backupcolor.b, Mathf.Sin(skilltip_timer));
        if (isEnemy)
        {
            if (isTarget)
            {
                Debug.Log(form_graph.skilltip2.normal.background.name);
                {
                    Label(_rect_container(x, y, 78, 78), string.Empty, form_graph.skilltip2);

                    if (setarrow)
                    {
                        // The arrow spot is captured once per new tip set (setarrow), in screen
                        // space through the current group offset.
                        arrowpos = new Vector2(x, y) + _rcCurVector;
                        enemyarrow = true;
                        setarrow = false;
                    }
                }

            }
            else
            {
                {
                    Label(_rect_container(x, y, 78, 78), string.Empty, form_graph.skilltip1);
                }
            }
        }
        else
        {
            if (isTarget)
            {
                {
                    Label(_rect_container(x, y, 78, 78), string.Empty, form_graph.skilltip4);

                    if (setarrow)
                    {
                        arrowpos = new Vector2(x, y) + _rcCurVector;
                        enemyarrow = false;
                        setarrow = false;
                    }
                }
            }
            else
            {
                Label(_rect_container(x, y, 78, 78), string.Empty, form_graph.skilltip3);
            }
        }
        GUI.backgroundColor = backupcolor;
    }


    public Rect GetSkillRc()
    {
        return m_skillRc;
    }

    /// <summary>
    /// Reports only whether the skill list is open; the hotpanel flag itself is only logged.
    /// </summary>
    public bool isSkillOpen()
    {
        Debug.Log("hotpanel : " + hotpanel + " hotpanel_name : " + hotpanel_name);
        return hotpanel_name == "skill";
    }

    /// <summary>
    /// Returns an all-zero rect when the skill has no button in the list shown.
    /// </summary>
    public Rect GetSkillDetailRc(uint id)
    {
        if (m_dictSkill.ContainsKey(id))
            return m_dictSkill[id];
        return new Rect(0, 0, 0, 0);
    }

    /// <summary>
    /// Tooltip keys are prefix plus id. Order matters: "PlayerEnemyGen" must be tested before
    /// "army"-style substrings, and "formation" keys carry name and description text rather than an
    /// id.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        if (tip.Contains("CharGeneral"))
        {
            // Own-general keys only clear tip_refresh; this branch shows no tooltip.
            ushort id = ushort.Parse(tip.Replace("CharGeneral", string.Empty));
            if (tip_refresh)
            {
                tip_refresh = false;
            }

        }
        else if (tip.Contains("EnemyNpcGen"))
        {
            int id = int.Parse(tip.Replace("EnemyNpcGen", string.Empty));
            int pos = 0;
            // The key holds a cell number (the genspot set by SetEnemyFormGenPos), so the search
            // matches locx*4+locy rather than an id.
            for (; pos < EnemyGeneralInfo.Count && EnemyGeneralInfo[pos].locx * 4 + EnemyGeneralInfo[pos].locy != id; pos++) ;
            if (pos < EnemyGeneralInfo.Count)
            {
                tipui.ShowTooltipGeneral(tt_owner, EnemyGeneralInfo[pos]);
            }
        }
        else if (tip.Contains("PlayerEnemyGen"))
        {
            long id = long.Parse(tip.Replace("PlayerEnemyGen", string.Empty));
            int pos = 0;
            for (; pos < EnemyGeneralInfo.Count && EnemyGeneralInfo[pos].guid != id; pos++) ;
            if (pos < EnemyGeneralInfo.Count)
            {
                tipui.ShowTooltipGeneral(tt_owner, EnemyGeneralInfo[pos]);
            }
        }
        else if (tip.Contains("formation"))
        {
            // The rest of the key is shown as text, for example a name and a description separated
            // by a newline.
            string msg = tip.Replace("formation", string.Empty);
            tipui.ShowTooltipCommon2(msg, tt_owner, 340);
        }
        else if (tip.Contains("army"))
        {
            uint id = uint.Parse(tip.Replace("army", string.Empty));
            TooltipArmy info = tipui.make_TooltipArmy(id, tt_owner);
            tipui.ShowTooltipArmy(info);
        }
        else if (tip.Contains("skill"))
        {
            uint id = uint.Parse(tip.Replace("skill", string.Empty));
            BaseUI.GetTooltipUI().ShowTooltipSkill(tt_owner, (ushort)id, string.Empty, string.Empty);
        }
        else if (tip.Contains("score"))
        {
            uint id = uint.Parse(tip.Replace("score", string.Empty));
            tipui.ShowTooltipCombatPoint(tt_owner, (ushort)id);
        }
        else if (tip.Contains("common"))
        {
            var msg = tip.Replace("common", string.Empty);
            tipui.ShowTooltipCommon2(msg, tt_owner, 250);
        }
        else if (tip.StartsWith("DuelGeneral"))
        {
            // Duel keys hold "generalTemplate,army"; any other shape is ignored.
            var msg = tip.Replace("DuelGeneral", string.Empty).Split(',');
            if (msg.Length == 2)
            {
                tipui.ShowTooltipGR_2(tt_owner, uint.Parse(msg[0]), null, false, uint.Parse(msg[1]), PresetDuelUI.player_level, true);
            }
        }
    }


    /// <summary>
    /// Records the current formation locally and sends the grid as the current formation. waitstate
    /// 2 makes the reply finish the save and, if onfight is set, start the attack. restart_bvchange
    /// pairs with pause_bvchange in Show.
    /// </summary>
    void OnClickSetCurrentForm()
    {
        Global.character_.restart_bvchange();
        Global.character_.cur_form = CharFormation.formid;
        waitstate = 2;
        this.cs_formupdate(true);

    }

    /// <summary>
    /// Opens the screen in plain formation mode.
    /// </summary>
    public void FormSubLoading()
    {
        Hashtable ParamTable = new Hashtable();
        ParamTable["subui"] = "Formation";
        SubLoading(ParamTable);
    }

    /// <summary>
    /// Entry point for every mode. An unknown subui returns before any state is reset, and each
    /// mode sets the right panel, the base state and whether the save or fight button shows.
    /// </summary>
    public void SubLoading(Hashtable param)
    {

        if (param.ContainsKey("subui") == false) return;
        if (StartCode.Contains(param["subui"].ToString()) == false) return;

        // Per-session state is reset only once the request has been accepted.
        drag_gen = -1;

        onfight = false;

        OnClose = null;

        substate = string.Empty;

        if (param["subui"].ToString() == "Formation")
        {
            RightPanel = "GenInfo";
            DefaultState = param["subui"].ToString();
            viewonly = true;

            InitNormalUI();
        }
        else if (param["subui"].ToString() == "NPCBattle")
        {
            RightPanel = "Enemy";
            substate = (param["substate"] as string);
            DefaultState = param["subui"].ToString();

            // NPCBattle needs campaignid, troopid, viewonly and OnAttack in the table; missing
            // keys throw.
            Campaignid = long.Parse(param["campaignid"].ToString());
            Troopid = int.Parse(param["troopid"].ToString());
            viewonly = (bool)param["viewonly"];
            Logger.Log("viewonly" + viewonly);
            // "isguide" and "etc" are optional; the other NPC keys are read directly.
            if (param.ContainsKey("isguide"))
            {
                m_bFromGuide = (bool)param["isguide"];
            }

            etc_data = (param.ContainsKey("etc")) ? param["etc"] : null;

            this.OnAttack = param["OnAttack"] as delegate_OnAttack;

            InitBattleUI();
        }
        else if (param["subui"].ToString() == "RaidBattle")
        {
            // The raid and guild war branches only set the mode; they start no data build or
            // loading here.
            RightPanel = "Enemy";
            substate = "guild_raid";
            DefaultState = "NPCBattle";
            viewonly = (bool)param["viewonly"];
        }
        else if (param["subui"].ToString() == "GuildWarBattle")
        {
            RightPanel = "Enemy";
            substate = "guild_war";
            DefaultState = "PlayerBattle";
            viewonly = (bool)param["viewonly"];
        }
        else if (param["subui"].ToString() == "PlayerBattle")
        {
            RightPanel = "Enemy";
            DefaultState = param["subui"].ToString();
            substate = param["substate"] as string;
            viewonly = (bool)param["viewonly"];
            Legion = param["legion"] as game.net.data.StoC.BattleLegion;
            this.OnAttack = param["OnAttack"] as delegate_OnAttack;
            this.OnClose = param["OnClose"] as delegate_OnClose;
            InitBattleUI();
        }
        else if (param["subui"].ToString() == "SkyTowerFormation")
        {
            RightPanel = "GenInfo";
            DefaultState = "Formation";
            viewonly = true;
            OnClose = param["OnClose"] as delegate_OnClose;
            InitNormalUI();
        }
        else if (param["subui"].ToString() == "PresetDuel")
        {
            RightPanel = "PresetDuel";
            DefaultState = "Formation";
            viewonly = false;
            OnClose = param["OnClose"] as delegate_OnClose;
            InitPresetDuel();
        }
        else if (param["subui"].ToString() == "Arena")
        {
            Debug.Log("subui");
            RightPanel = "GenInfo";
            DefaultState = "Formation";
            viewonly = true;
            OnClose = param["OnClose"] as delegate_OnClose;
            InitNormalUI();
        }
        // The close hint is off at the start of every new session until a caller sets it.
        showCloseTip = false;

    }

    /// <summary>
    /// Builds the own data, selects the first field general, queues both bundles and starts loading
    /// with input disabled.
    /// </summary>
    void InitNormalUI()
    {
        InitialNormalInfo();

        // Sets the field selection after InitialNormalInfo has made its own choice.
        SetCurFormSelect(0);

        AddAsset("ui_formation");
        AddAsset("ui_duel");
        BaseAsset.lds.Visible_sub();
        this.DisableAll();
        this.isLoading = true;
        this.CollectingStart(false);
        this.StartLoading();
    }

    /// <summary>
    /// Like InitNormalUI, but it also builds the enemy grid, queues only the formation bundle and
    /// ends with no field selection.
    /// </summary>
    void InitBattleUI()
    {
        InitialNormalInfo();
        InitEnemyInfo();

        AddAsset("ui_formation");
        BaseAsset.lds.Visible_sub();
        this.DisableAll();
        this.isLoading = true;
        this.CollectingStart(false);
        this.StartLoading();
        // Clears the field selection after InitEnemyInfo may have selected index 0, so the battle
        // screen opens with no hints.
        SetCurFormSelect(-1);
    }

    /// <summary>
    /// Builds squad and formation lists from character data; both lists are cleared first so
    /// repeated calls do not duplicate entries.
    /// </summary>
    void InitialNormalInfo()
    {
        InitFormInfo();

        // Each character general becomes a squad entry, in form_generals_ order.
        foreach (var one in Global.character_.form_generals_)
        {
            // Params are recomputed before the stat fields below read them.
            one.Value.CalcAllParam();

            Database.FormGeneral formgen = one.Value;
            // The template id becomes guid, so guid 0 marks the lead in later checks.
            int genid = (formgen as Database._character_general).idgeneral_template;
            int armyid = (formgen as Database._character_general).idarmy_template;
            Database._general_template gen_temp = (one.Value as Database.General).template;
            Database._army_template army = (one.Value as Database.General).armytemplate;

            GeneralInfo info = new GeneralInfo();

            if ((formgen as Database._character_general).isMainCharacter)
            {
                info.generalName = (Global.character_ as Database._character).name;
                info.faceid = (Global.character_ as Database._character).icon;
                // The main character always shows 80 base stats, so the green bonus is the whole
                // difference from computed params.
                info.base_strength = 80;
                info.base_leadership = 80;
                info.base_power = 80;
            }
            else
            {
                info.generalName = gen_temp.name;
                info.faceid = gen_temp.icon;
                info.base_strength = gen_temp.strength;
                info.base_leadership = gen_temp.leadership;
                info.base_power = gen_temp.power;
            }

            info.level = (one.Value as Database.General).level;
            info.guid = genid;
            info.armytype = army.name;
            info.army_desc = army.desc_common;
            info.nameclr = gen_temp.color;
            info.armyspecname = string.Empty;
            // Up to three speciality names, joined by spaces; missing templates are skipped.
            Database._speciality spec = Global.getTemplate("speciality", army.spec1) as Database._speciality;
            if (spec != null)
            {
                info.armyspecname += spec.name;
            }
            spec = Global.getTemplate("speciality", army.spec2) as Database._speciality;
            if (spec != null)
            {
                info.armyspecname += " " + spec.name;
            }
            spec = Global.getTemplate("speciality", army.spec3) as Database._speciality;
            if (spec != null)
            {
                info.armyspecname += " " + spec.name;
            }
            info.armyhp = (int)formgen.param.hp;


            info.sizex = 1;
            info.sizey = 1;

            // The active skill template must exist, since its fields are read without a null
            // check.
            Database._skill sinfo = Global.getSkillTemplate((uint)(formgen as Database._character_general).activeskill);

            // descpic must hold at least three comma-separated entries; "0" means no picture and
            // is kept as an empty slot so positions stay fixed.
            string[] destpics = sinfo.descpic.Split(',');
            if (destpics[0] != "0")
                info.skill_descpicid.Add("icon_shiyi_bar" + destpics[0]);
            else info.skill_descpicid.Add(string.Empty);
            if (destpics[1] != "0")
                info.skill_descpicid.Add("icon_shiyi_buff" + destpics[1]);
            else info.skill_descpicid.Add(string.Empty);
            if (destpics[2] != "0")
                info.skill_descpicid.Add("icon_shiyi_bar" + destpics[2]);
            else info.skill_descpicid.Add(string.Empty);

            info.isBig = false;

            info.skillname = sinfo.name;
            info.skill_desc = sinfo.desc_common;


            // Example: a computed strength of 95 with a base of 80 gives a bonus of 15.
            info.strength = (int)formgen.param.strength - info.base_strength;
            info.leadership = (int)formgen.param.leadership - info.base_leadership;
            info.power = (int)formgen.param.power - info.base_power;
            info.attack = (int)formgen.param.attack;
            info.defence = (int)formgen.param.defense;
            info.spell = (int)formgen.param.spell;
            info.battle_score = formgen.battle_score;

            info.tooltip = "CharGeneral" + info.guid;

            SquadGeneralInfo.Add(info);
        }

        // formations_ is keyed by formation template id.
        foreach (var one in Global.character_.formations_)
        {
            int i = one.Key;

            Database._formation_template f_temp = Global.getTemplate("formation_template", (uint)i) as Database._formation_template;
            FormationInfo finfo = new FormationInfo();
            finfo.formationName = f_temp.name;
            finfo.available = one.Value.availability;
            finfo.desc = f_temp.desc;
            finfo.level = 1;
            finfo.formid = i;
            // spotnum comes from the character data, so a formation can list eight cells with only
            // some of them open.
            finfo.spotcount = one.Value.spotnum;
            finfo.guid = i;
            finfo.currentform = Global.character_.cur_form == i ? true : false;
            finfo.iconid = f_temp.icon;



            for (int l = 0; l < 4; l++)
            {
                for (int m = 0; m < 4; m++)
                {
                    finfo.formgenpos[l, m].spot = 0;
                    // -2 marks a cell with no formation spot; CheckPosition2 skips only -2, while
                    // -1 (set by RemoveCharFormGenPos) marks an open spot with nobody on it.
                    finfo.formgenpos[l, m].genid = -2;
                    finfo.formgenpos[l, m].modx = 0;
                    finfo.formgenpos[l, m].mody = 0;
                    finfo.formgenpos[l, m].genspot = 0;
                }
            }
            // Template locations are 1-based cells, so subtracting 1 gives 0 to 15. For example,
            // location 10 becomes cell 9: row 2, column 1.
            finfo.dbspot.Add(f_temp.location1 - 1);
            finfo.dbspot.Add(f_temp.location2 - 1);
            finfo.dbspot.Add(f_temp.location3 - 1);
            finfo.dbspot.Add(f_temp.location4 - 1);
            finfo.dbspot.Add(f_temp.location5 - 1);
            finfo.dbspot.Add(f_temp.location6 - 1);
            finfo.dbspot.Add(f_temp.location7 - 1);
            finfo.dbspot.Add(f_temp.location8 - 1);


            // Fills each grid cell's spot with its 1-based order in the template: location k
            // (1-based) maps to dbspot k-1, cell (dbspot/4, dbspot%4). Example: location1 = 6
            // gives dbspot 5, cell [1,1], spot 1.
            foreach (var one_spot in finfo.dbspot)
            {
                int x = one_spot / 4;
                int y = one_spot % 4;
                // IndexOf returns the first match, so if two template locations name the same cell
                // both writes give that cell the earlier index.
                finfo.formgenpos[x, y].spot = finfo.dbspot.IndexOf(one_spot) + 1;
            }

            // spotgen[j] is the general in formation slot j+1; x and y come from dbspot[j], so
            // spotgen must not hold more entries than dbspot's eight.
            for (int j = 0; j < one.Value.spotgen.Count; j++)
            {
                int gen_grid = j;
                long genid = one.Value.spotgen[j];

                int x = finfo.dbspot[j] / 4;
                int y = finfo.dbspot[j] % 4;

                finfo.formgenpos[x, y].genid = genid;
                finfo.formgenpos[x, y].modx = 0;
                finfo.formgenpos[x, y].mody = 0;
                // genspot is the 1-based slot number; InitialTeamData subtracts 1 to index dbspot
                // again.
                finfo.formgenpos[x, y].genspot = j + 1;
            }

            AllFormation.Add(finfo);

            // The formation that matches cur_form becomes the one edited.
            if (finfo.currentform)
                CharFormation = finfo;
        }

        // When no formation matches cur_form, the first one becomes current; this needs at least
        // one entry in formations_.
        if (CharFormation == null)
        {
            CharFormation = AllFormation[0];
            CharFormation.currentform = true;
        }

        InitialTeamData();
    }

    /// <summary>
    /// Rebuilds PitchGenerals from the current formation grid. Each squad general is placed at most
    /// once, and found stops a second match in the same grid.
    /// </summary>
    void InitialTeamData()
    {
        PitchGenerals.Clear();

        foreach (var one in SquadGeneralInfo)
        {
            bool found = false;

            for (int i = 0; i < 4; ++i)
            {
                for (int j = 0; j < 4; ++j)
                {
                    if (!found && one.guid == CharFormation.formgenpos[i, j].genid)
                    {
                        // Example: genspot 3 with dbspot[2] = 9 puts the general at row 2, column
                        // 1.
                        int k = CharFormation.formgenpos[i, j].genspot - 1;
                        one.locx = CharFormation.dbspot[k] / 4;
                        one.locy = CharFormation.dbspot[k] % 4;
                        one.modx = CharFormation.formgenpos[i, j].modx;
                        one.mody = CharFormation.formgenpos[i, j].mody;
                        PitchGenerals.Add(one);
                        found = true;
                    }
                }
            }
            // Benched generals are reset to (0,0), which the bench tap test requires.
            if (!found)
            {
                one.locx = 0;
                one.locy = 0;
                one.modx = 0;
                one.modx = 0;
            }
        }

        // Selects the first squad general on the field if present, otherwise selects it in the
        // squad list; SquadGeneralInfo must not be empty here.
        if (PitchGenerals.IndexOf(SquadGeneralInfo[0]) != -1)
        {
            CurFormSelect = 0;
            SquadSelect = -1;
            EnemySelect = -1;
        }
        else
        {
            SetCurFormSelect(-1);
            SquadSelect = 0;
            EnemySelect = -1;
        }
    }

    /// <summary>
    /// Queues one face asset per squad general; AssetLoaded fills the textures as they arrive.
    /// </summary>
    void SetupNormalAssetList()
    {
        for (int i = 0; i < SquadGeneralInfo.Count; ++i)
        {
            AddAssetSub("face" + SquadGeneralInfo[i].faceid);
        }
    }

    /// <summary>
    /// Only missing faces are loaded, so calling this on every loaded asset fills the faces in
    /// gradually.
    /// </summary>
    void PrepGenFace()
    {
        string _name;
        for (int i = 0; i < SquadGeneralInfo.Count; ++i)
        {
            _name = "face" + SquadGeneralInfo[i].faceid;
            if (SquadGeneralInfo[i].faceicon == null)
            {
                SquadGeneralInfo[i].faceicon = BaseAsset.LoadTexture(_name);
            }
        }
    }

    /// <summary>
    /// skill_descpic lines up with skill_descpicid; an empty id gets an empty 0x0 texture so the
    /// positions stay fixed.
    /// </summary>
    void PrepGenSkill(GeneralInfo ginfo)
    {
        ginfo.skill_descpic.Clear();
        foreach (var name in ginfo.skill_descpicid)
        {
            // Empty ids get a zero-size texture instead of an asset lookup.
            if (name == string.Empty)
                ginfo.skill_descpic.Add(new Texture2D(0, 0));
            else ginfo.skill_descpic.Add(BaseAsset.was.GetAsset("ui_formation").Load(name) as Texture2D);
        }
    }

    /// <summary>
    /// "nogeneral" entries have no face to load.
    /// </summary>
    void PrepEnemyFace()
    {
        string _name;
        for (int i = 0; i < EnemyGeneralInfo.Count; ++i)
        {
            if (EnemyGeneralInfo[i].generalName != "nogeneral" && EnemyGeneralInfo[i].faceicon == null)
            {
                _name = "face" + EnemyGeneralInfo[i].faceid;
                EnemyGeneralInfo[i].faceicon = BaseAsset.LoadTexture("face" + EnemyGeneralInfo[i].faceid);
            }
        }
    }

    /// <summary>
    /// Runs on a full show. It loads shared styles and the formation graphics, assigns formation
    /// icons and name images, and prepares skill pictures. It then queues face assets, sizes the
    /// side panel, and loads army and skill data through LoadSTInfo.
    /// </summary>
    void _show()
    {
        if (!ShareUI.preped)
            ShareUI.init(BaseAsset.was);

        AssetBundle bundle = BaseAsset.was.GetAsset("ui_formation");
        AssetBundle ui_duel = BaseAsset.was.GetAsset("ui_duel");

        // form_graph must exist before any draw, since every draw method reads its styles.
        form_graph = new Formation_Graph(BaseAsset.was);

        // Duel styles are loaded only for the preset duel.
        if (RightPanel == "PresetDuel") initDuelAsset(ui_duel);

        foreach (var one in AllFormation)
        {
            // Formation icon ids are 1-based indexes into button_form.
            one.formicon = form_graph.button_form[one.iconid - 1];
            one.icon = bundle.Load("icon_zhenxing" + one.iconid) as Texture2D;
            one.name = bundle.Load("zhenxing" + one.guid) as Texture2D;
        }


        for (int i = 0; i < SquadGeneralInfo.Count; ++i)
        {
            PrepGenSkill(SquadGeneralInfo[i]);
        }
        SetupNormalAssetList();


        // Unknown enemies get a fixed face; the others are queued for loading.
        if (DefaultState == "NPCBattle" || DefaultState == "PlayerBattle")
        {
            for (int i = 0; i < EnemyGeneralInfo.Count; ++i)
            {
                if (EnemyGeneralInfo[i].generalName == "unknown")
                {
                    EnemyGeneralInfo[i].faceicon = BaseAsset.was.GetAsset("ui_formation").Load("faceunknown") as Texture2D;
                }
            }
            SetupEnemyAssetList();
        }
        switch_style = form_graph.toopen;

        // Side panel width follows squad size: up to 5 gives one column, 6 to 11 two, more three;
        // the target is 26 + 77 per column, for example two columns give 180.
        int pitch_count = 1;
        if (SquadGeneralInfo.Count > 11)
            pitch_count = 3;
        else if (SquadGeneralInfo.Count > 5)
            pitch_count = 2;

        targetpos = 26 + 77 * pitch_count;
        leftpos = targetpos;
        switch_style = form_graph.toclose;
        opened = true;
        // basestep equals the full width, so the slide at four times that speed takes about a
        // quarter second.
        basestep = targetpos;

        BaseAsset.lds.Hide();
        // LoadSTInfo queues the army and skill icons and sets the initial custom selection from
        // the lead.
        LoadSTInfo();
    }

    /// <summary>
    /// Show resets this to all zero, and nothing in this class sets it to anything else.
    /// </summary>
    public Rect GetSecondRect()
    {
        return m_SecondGenRect;
    }

    public Rect GetFirstSpot()
    {
        return m_FirstSpot;
    }

    /// <summary>
    /// Outside duels, the current grid is saved first and the switch happens in sc_formupdate case
    /// 1. In a duel, the choice is sent and applied at once, and the field is rebuilt from the duel
    /// data.
    /// </summary>
    void OnClickFormList(FormationInfo finfo)
    {

        Disable();
        waitform = finfo;
        waitstate = 1;
        if (RightPanel != "PresetDuel")
            cs_formupdate(false);
        else
        {
            // The duel switch does not wait for a reply.
            cs_preset_duel_set_form((uint)finfo.formid);
            waitstate = 0;
            CharFormation = waitform;
            InitialPresetTeamData();
            Enable();
        }
    }

    /// <summary>
    /// Sends the duel formation choice with action 7 and no reply handler.
    /// </summary>
    void cs_preset_duel_set_form(uint formid)
    {
        game.net.data.CtoS.CSPresetDuel_0x2A8 send = PresetDuelUI.makeClientPkt();
        send.action = 7;
        send.cur_form = formid;
        RootUI.m_client.Send((ushort)PacketCSType.PACKETID_CS_PRESET_DUEL, send, null);
    }

    /// <summary>
    /// Handles a tap or drop on cell (i,j). With a bench general selected it places or swaps; with
    /// a field general selected it moves or swaps two field generals; with nothing selected it
    /// selects the general in that cell.
    /// </summary>
    void OnClickCurFormSpot(int i, int j)
    {
        if (RightPanel != "Equipment")
        {
            if (SquadSelect >= 0)
            {
                // Large generals are not placed by this path.
                if (SquadGeneralInfo[SquadSelect].isBig)
                {
                }
                else
                {
                    // Index of the field general already in the target cell, or -1.
                    int gen_index = GetPitchGenIndex(i, j);
                    if (gen_index != -1)
                    {
                        // guid 0 is the lead character, which cannot be swapped out; a warning
                        // shows instead.
                        if (PitchGenerals[gen_index].guid == 0)
                        {
                            GetMessageBox().setMessage(BaseUI.load_str(20246), BaseUI.load_str(20247), rmg);
                            drag_gen = -1;
                            return;

                        }

                    }
                    GeneralInfo geninfo = SquadGeneralInfo[SquadSelect];

                    if (gen_index == -1)
                    {
                        // Only cells whose spot is within spotcount can take a general; locked
                        // formation spots are refused silently.
                        if (CharFormation.formgenpos[i, j].spot > 0 && CharFormation.formgenpos[i, j].spot <= CharFormation.spotcount)
                        {
                            geninfo.locx = i;
                            geninfo.locy = j;
                            // The new field general is appended, so its index is the last one.
                            PitchGenerals.Add(geninfo);
                            SetCurFormSelect(PitchGenerals.Count - 1);
                            SetupCharFormGenPos(i, j, geninfo.guid);
                            // Offers to auto-equip the joining general when gear is missing.
                            if (RightPanel != "PresetDuel") Join_Form_Equipment_Check((ushort)geninfo.guid);
                            SquadSelect = -1;
                            EnemySelect = -1;
                            int k = CharFormation.dbspot.IndexOf(i * 4 + j);
                        }
                    }
                    else
                    {
                        // Swap: the bench general takes the occupant's cell, and the occupant
                        // returns to the bench at (0,0).
                        GeneralInfo egeninfo = PitchGenerals[gen_index];
                        PitchGenerals.RemoveAt(gen_index);
                        geninfo.locx = egeninfo.locx;
                        geninfo.locy = egeninfo.locy;

                        PitchGenerals.Add(geninfo);
                        SetCurFormSelect(PitchGenerals.Count - 1);

                        egeninfo.locx = 0;
                        egeninfo.locy = 0;
                        // The occupant's cell is cleared to -1 before the newcomer is written into
                        // it.
                        RemoveCharFormGenPos(egeninfo.guid);
                        SetupCharFormGenPos(geninfo.locx, geninfo.locy, geninfo.guid);
                        // Offers to move gear from the general leaving to the one joining.
                        Exchange_Equipment_Check((ushort)egeninfo.guid, (ushort)geninfo.guid);
                        SquadSelect = -1;
                        EnemySelect = -1;
                        int k = CharFormation.dbspot.IndexOf(geninfo.locx * 4 + geninfo.locy);
                    }
                }
            }
            else if (CurFormSelect >= 0)
            {
                if (PitchGenerals[CurFormSelect].isBig)
                {
                }
                else
                {
                    // Dropping a field general on its own cell changes nothing.
                    if (PitchGenerals[CurFormSelect].guid == CharFormation.formgenpos[i, j].genid)
                    {
                    }
                    else
                    {
                        int gen_index = GetPitchGenIndex(i, j);
                        GeneralInfo origin = PitchGenerals[CurFormSelect];

                        if (gen_index == -1)
                        {
                            if (CharFormation.formgenpos[i, j].spot > 0 && CharFormation.formgenpos[i, j].spot <= CharFormation.spotcount)
                            {
                                // The old cell is set to -1 (open) before the new cell is written,
                                // so the general never occupies two cells.
                                SetupCharFormGenPos(origin.locx, origin.locy, -1);
                                SetupCharFormGenPos(i, j, origin.guid);
                                origin.locx = i;
                                origin.locy = j;
                                int k = CharFormation.dbspot.IndexOf(i * 4 + j);
                            }
                        }
                        else
                        {
                            // Each general is written into the other's old cell, so neither cell
                            // needs clearing first.
                            int oldx = PitchGenerals[gen_index].locx;
                            int oldy = PitchGenerals[gen_index].locy;
                            int tx = origin.locx;
                            int ty = origin.locy;

                            if (PitchGenerals[gen_index].isBig)
                            {
                            }
                            else
                            {
                                PitchGenerals[gen_index].locx = tx;
                                PitchGenerals[gen_index].locy = ty;
                                SetupCharFormGenPos(tx, ty, PitchGenerals[gen_index].guid);
                                origin.locx = oldx;
                                origin.locy = oldy;
                                SetupCharFormGenPos(oldx, oldy, origin.guid);
                            }
                            int k = CharFormation.dbspot.IndexOf(oldx * 4 + oldy);
                        }
                        // Reapplying the selection recomputes the skill hints from the moved
                        // general's new cell.
                        SetCurFormSelect(CurFormSelect);
                    }
                }
            }
            else
            {
                // With nothing selected, the tap only selects the general in the cell, if there is
                // one.
                int idx;
                for (idx = 0; idx < PitchGenerals.Count && PitchGenerals[idx].guid != CharFormation.formgenpos[i, j].genid; idx++) ;
                if (idx < PitchGenerals.Count)
                {
                    SetCurFormSelect(idx);
                    if (CurFormSelect >= 0)
                    {
                        cur_hottip_gen = PitchGenerals[CurFormSelect];
                    }
                }
            }
        }
    }

    /// <summary>
    /// Hands out the live dictionary that DrawCurForm_phone rebuilds.
    /// </summary>
    public void GetGuideRect(out Dictionary<int, Rect> dicGuide)
    {
        dicGuide = m_dicSpots;
    }

    /// <summary>
    /// Empty cells hold -1 or -2, so they match no general and the result is -1.
    /// </summary>
    int GetPitchGenIndex(int i, int j)
    {
        int idx;
        for (idx = 0; idx < PitchGenerals.Count && PitchGenerals[idx].guid != CharFormation.formgenpos[i, j].genid; idx++) ;
        if (idx < PitchGenerals.Count)
        {
            return idx;
        }
        return -1;
    }


    /// <summary>
    /// Both branches do the same thing; any other title shows nothing.
    /// </summary>
    void ShowSubUI(string title)
    {
        if (title == "Formation" || title == "NPCBattle")
        {
            _show();
            Visible();
            isVisible = true;
            // Maze enemies get the plain Enable; other modes use EnableAll.
            if (substate == "maze_enemy") Enable();
            else
                this.EnableAll();
        }
        else if (title == "PlayerBattle")
        {
            _show();
            Visible();
            isVisible = true;
            if (substate == "maze_enemy") Enable();
            else
                this.EnableAll();
        }

    }

    /// <summary>
    /// Closes the screen and resets the slide. Outside duels it first sends the grid as the current
    /// formation, and that reply arrives after the screen is hidden.
    /// </summary>
    void OnClickClose()
    {
        if (BuildingBuildUI.m_bBuildVisible == true) BuildingBuildUI.m_bBuildVisible = false;
        if (RightPanel != "PresetDuel") OnClickSetCurrentForm();
        hotpanel = false;
        hotpanel_timer = 0;
        isVisible = false;
        base.Hide();

        // The panel is put back to closed with no slide left running.
        leftpos = 0;
        targetpos = 0;
        moving = false;
        opened = false;

        // Clears the main UI's sub-screen before the close callback runs.
        MainUI.SetSubUI(null);

        if (OnClose != null) OnClose();

        // Tells other components about the close; no receiver is required.
        if (RightPanel != "PresetDuel") SendMessage("BrawlFormationClose", SendMessageOptions.DontRequireReceiver);
    }

    /// <summary>
    /// Clears the own lists so a rebuild never duplicates entries.
    /// </summary>
    void InitFormInfo()
    {
        SquadGeneralInfo.Clear();
        AllFormation.Clear();
    }

    /// <summary>
    /// Removes the selected field general back to the bench; the lead (guid 0) and generals without
    /// a formation slot are refused.
    /// </summary>
    void OnClickLeaveForm()
    {
        if (CurFormSelect == -1)
        {
            return;
        }
        GeneralInfo origin = PitchGenerals[CurFormSelect];
        if (origin.guid == 0)
        {
            GetMessageBox().setMessage(BaseUI.load_str(20246), BaseUI.load_str(20247), rmg);
            drag_gen = -1;
            return;
        }


        int ox = origin.locx;
        int oy = origin.locy;
        // The cell must be one of the formation's template cells.
        int idx = CharFormation.dbspot.IndexOf(ox * 4 + oy);
        if (idx == -1)
        {
            return;
        }

        // The cell becomes open (-1) rather than closed (-2), so another general can take it.
        SetupCharFormGenPos(ox, oy, -1);
        origin.locx = 0;
        origin.locy = 0;
        PitchGenerals.RemoveAt(CurFormSelect);

        SetCurFormSelect(-1);
        // drag_gen is the squad index of the dragged general, so the bench selection follows it;
        // -1 clears it.
        SquadSelect = drag_gen;

        if (SquadSelect >= 0)
        {

            cur_hottip_gen = SquadGeneralInfo[SquadSelect];
        }
        // Clears any other cell still holding this general.
        RemoveCharFormGenPos(origin.guid);
        Leave_Form_Equipment_Check((ushort)origin.guid);
    }

    /// <summary>
    /// Replaces EnemyFormation with a new object so no old cells or dbspot entries carry over. In
    /// NPC battles it ends by computing skill hints for field index 0 against the new enemy grid.
    /// </summary>
    void InitEnemyInfo()
    {
        // Enemy data is rebuilt from the source picked by substate. Each branch fills dbspot to
        // exactly eight entries, using -1 after the last army.
        EnemyGeneralInfo.Clear();
        EnemyFormation = new FormationInfo();

        if (DefaultState == "NPCBattle")
        {
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    // 0 rather than -2 marks an empty enemy cell; drawing and hints test genid >
                    // 0.
                    EnemyFormation.formgenpos[i, j].genid = 0;
                    EnemyFormation.formgenpos[i, j].spot = 0;
                    EnemyFormation.formgenpos[i, j].modx = 0;
                    EnemyFormation.formgenpos[i, j].mody = 0;
                    EnemyFormation.formgenpos[i, j].genspot = 0;
                }
            }

            if (substate == "building_monster" || substate == "friend_monster")
            {
                Database.BuildingMonster monster;
                // Campaignid is narrowed to a byte key here.
                if (substate == "building_monster")
                    monster = Global.character_.building_monsters[(byte)Campaignid];
                else monster = CapitalFriendUI.myfriend.building_monsters[(byte)Campaignid];
                foreach (var one in monster.m_armys)
                {
                    InitEnemyArmy((uint)one.idarmy, one.army_name, (short)monster.level, one.location, one.captain);

                }
                EnemyFormation.formationName = string.Empty;
                EnemyFormation.level = 0;
                // spotcount is the number of armies, and the loop below copies each army's
                // location into dbspot.
                EnemyFormation.spotcount = monster.m_armys.Count;

                for (int j = 0; j < 8; j++)
                {
                    if (j < EnemyFormation.spotcount)
                    {
                        var location = monster.m_armys[j].location;
                        EnemyFormation.dbspot.Add(location);
                    }
                    else
                        EnemyFormation.dbspot.Add(-1);
                }
            }
            else if (substate == "demon" || substate == "friend_demon")
            {
                Database.Demon monster;
                if (substate == "demon")
                    monster = Global.character_.m_demon;
                else monster = CapitalFriendUI.myfriend.m_demon;

                foreach (var one in monster.m_armys)
                {
                    // Armies with no soldiers are left off the grid but still count in spotcount
                    // and dbspot.
                    if (one.soldier > 0)
                    {
                        GeneralInfo gi = InitEnemyArmy((uint)one.idarmy, one.army_name, (short)monster.level, one.location, one.captain);
                        gi.armyhp = one.soldier;
                    }
                }
                EnemyFormation.formationName = string.Empty;
                EnemyFormation.level = 0;
                // Same fill as the monster branch, with -1 for unused slots.
                EnemyFormation.spotcount = monster.m_armys.Count;

                for (int j = 0; j < 8; j++)
                {
                    if (j < EnemyFormation.spotcount)
                    {
                        var location = monster.m_armys[j].location;
                        EnemyFormation.dbspot.Add(location);
                    }
                    else
                        EnemyFormation.dbspot.Add(-1);
                }
            }
            else if (substate == "divinity_troop")
            {
                // The god troop is looked up by Campaignid directly.
                Database.GodTroop campaignTroopInfo = Global.character_.god_troops[(Campaignid)];
                foreach (Database._god_troop_army one in campaignTroopInfo.armys_)
                {
                    InitEnemyArmy((uint)one.idarmy,
                                  one.army_name,
                                  campaignTroopInfo.level,
                                  one.location,
                                  one.captain);
                }
                EnemyFormation.formationName = string.Empty;
                EnemyFormation.level = 0;
                EnemyFormation.spotcount = campaignTroopInfo.armys_.Count;

                for (int j = 0; j < 8; j++)
                {
                    if (j < EnemyFormation.spotcount)
                    {
                        var location = campaignTroopInfo.armys_[j].location;
                        EnemyFormation.dbspot.Add(location);
                    }
                    else
                        EnemyFormation.dbspot.Add(-1);
                }
            }
            else if (substate == "trial_troop")
            {
                // Trial, seal and grave troops are indexed by Campaignid minus 1.
                Database.TrialTroop campaignTroopInfo = Global.character_.trial_campaign.troops[Campaignid - 1];
                foreach (Database._character_trial_army one in campaignTroopInfo.armys_)
                {
                    if (one.soldier > 0)
                    {
                        InitEnemyArmy((uint)one.idarmy, one.army_name, campaignTroopInfo.level, one.location, one.captain, one.soldier);
                    }
                }
                EnemyFormation.formationName = string.Empty;
                EnemyFormation.level = 0;
                EnemyFormation.spotcount = campaignTroopInfo.armys_.Count;

                for (int j = 0; j < 8; j++)
                {
                    if (j < EnemyFormation.spotcount)
                    {
                        var location = campaignTroopInfo.armys_[j].location;
                        EnemyFormation.dbspot.Add(location);
                    }
                    else
                        EnemyFormation.dbspot.Add(-1);
                }
            }
            else if (substate == "sealmonster_troop")
            {
                Database.SealMonsterTroop campaignTroopInfo = Global.character_.sealmonsterinfo.m_troops[Campaignid - 1];
                foreach (Database.SealMonsterArmy one in campaignTroopInfo.m_armys)
                {

                    InitEnemyArmy((uint)one.idarmy, one.army_name, Global.character_.level, one.location, one.captain, one.soldier);

                }
                EnemyFormation.formationName = string.Empty;
                EnemyFormation.level = 0;
                EnemyFormation.spotcount = campaignTroopInfo.m_armys.Count;

                for (int j = 0; j < 8; j++)
                {
                    if (j < EnemyFormation.spotcount)
                    {
                        var location = campaignTroopInfo.m_armys[j].location;
                        EnemyFormation.dbspot.Add(location);
                    }
                    else
                        EnemyFormation.dbspot.Add(-1);
                }
            }
            else if (substate == "grave_troop")
            {
                Database.GraveTroop campaignTroopInfo = Global.character_.grave_campaign.troops[Campaignid - 1];
                foreach (Database._character_grave_army one in campaignTroopInfo.armys_)
                {
                    if (one.soldier > 0)
                    {
                        InitEnemyArmy((uint)one.idarmy, one.army_name, campaignTroopInfo.level, one.location, one.captain, one.soldier);
                    }
                }
                EnemyFormation.formationName = string.Empty;
                EnemyFormation.level = 0;
                EnemyFormation.spotcount = campaignTroopInfo.armys_.Count;

                for (int j = 0; j < 8; j++)
                {
                    if (j < EnemyFormation.spotcount)
                    {
                        var location = campaignTroopInfo.armys_[j].location;
                        EnemyFormation.dbspot.Add(location);
                    }
                    else
                        EnemyFormation.dbspot.Add(-1);
                }
            }
            else if (substate == "trial_boss")
            {
                // Uses a fixed campaign template and picks the troop by Campaignid as a byte key.
                Database._campaign campaign_temp = Global.getTemplate("campaign", 125) as Database._campaign;
                Database._campaign_troop campaignTroopInfo = campaign_temp.m_troops[(byte)Campaignid] as Database._campaign_troop;

                foreach (Database._campaign_troop_army one in campaignTroopInfo.m_armys)
                {
                    InitEnemyArmy(one.idarmy, one.army_name, campaignTroopInfo.level, one.location, one.captain);
                }
                EnemyFormation.formationName = string.Empty;
                EnemyFormation.level = 0;
                EnemyFormation.spotcount = campaignTroopInfo.m_armys.Count;

                for (int j = 0; j < 8; j++)
                {
                    if (j < EnemyFormation.spotcount)
                    {
                        var location = campaignTroopInfo.m_armys[j].location;
                        EnemyFormation.dbspot.Add(location);
                    }
                    else
                        EnemyFormation.dbspot.Add(-1);
                }
            }
            else if (substate == "maze_enemy")
            {
                // Without a Hashtable in etc_data, the maze branch leaves the enemy grid empty.
                System.Collections.Hashtable ht = etc_data as System.Collections.Hashtable;
                if (ht != null)
                {
                    game.net.data.StoC.MazeEnemyTroop troop = ht["troop"] as game.net.data.StoC.MazeEnemyTroop;
                    // "level" must hold a boxed uint, since unboxing any other type throws.
                    uint lvl = (uint)ht["level"];
                    foreach (var army in troop.armys)
                    {
                        InitEnemyArmy(army.idarmy, army.name, (short)lvl, (byte)army.location, army.captain);
                    }

                    EnemyFormation.formationName = string.Empty;
                    EnemyFormation.level = 0;
                    EnemyFormation.spotcount = troop.armys.Count;

                    for (int j = 0; j < 8; j++)
                    {
                        if (j < EnemyFormation.spotcount)
                        {
                            var location = troop.armys[j].location;
                            EnemyFormation.dbspot.Add((int)location);
                        }
                        else
                            EnemyFormation.dbspot.Add(-1);
                    }
                }
            }
            else
            {
                Database._campaign campaign_temp = Global.getTemplate("campaign", (uint)Campaignid) as Database._campaign;
                // A boxed byte and a boxed int with the same value are not equal, so the key is
                // boxed as a byte to match the stored keys.
                Database._campaign_troop campaignTroopInfo = campaign_temp.m_troops[(object)(byte)Troopid] as Database._campaign_troop;
                short troop_level = campaignTroopInfo.level;
                // The fairy festival scales enemies to the character's level instead of the
                // troop's.
                if (substate == "fairy_festival")
                {
                    troop_level = Global.character_.level;
                }
                // For campaign type 17 the armies come from the character's talent list, matched
                // by troop id. Captain flag and name are taken from the template army at the same
                // location.
                if (campaign_temp.idcampaign_type == 17)
                {
                    if (Global.character_.campaignTalentArmys.ContainsKey(campaign_temp.id))
                    {
                        List<Database.TalentArmy> talent_armys = Global.character_.campaignTalentArmys[campaign_temp.id];
                        for (int i = 0; i < talent_armys.Count; ++i)
                        {
                            if (talent_armys[i].idtroop == campaignTroopInfo.idtroop)
                            {
                                Database._army armyinfo = Global.getTemplate("army", talent_armys[i].idarmy) as Database._army;
                                bool Iscaptain = false;
                                string armyname = string.Empty;
                                foreach (Database._campaign_troop_army one in campaignTroopInfo.m_armys)
                                {
                                    if (one.location == talent_armys[i].location)
                                    {
                                        Iscaptain = one.captain;
                                        armyname = one.army_name;
                                        break;
                                    }
                                }
                                InitEnemyArmy(talent_armys[i].idarmy, armyname, troop_level, talent_armys[i].location, Iscaptain);
                            }
                        }
                    }
                }
                else
                {
                    // All other campaigns use the template armies as listed.
                    foreach (Database._campaign_troop_army one in campaignTroopInfo.m_armys)
                    {
                        InitEnemyArmy(one.idarmy, one.army_name, troop_level, one.location, one.captain);
                    }
                }
                EnemyFormation.formationName = string.Empty;
                EnemyFormation.level = 0;
                EnemyFormation.spotcount = campaignTroopInfo.m_armys.Count;

                for (int j = 0; j < 8; j++)
                {
                    if (j < EnemyFormation.spotcount)
                    {
                        var location = campaignTroopInfo.m_armys[j].location;
                        EnemyFormation.dbspot.Add(location);
                    }
                    else
                        EnemyFormation.dbspot.Add(-1);
                }
            }
            // The enemy formation has no template of its own, so fixed values fill its id and
            // icon.
            EnemyFormation.guid = 0;
            EnemyFormation.currentform = true;
            EnemyFormation.iconid = 1;

            // Computes the player's first skill hints against the grid just built.
            SetCurFormSelect(0);

        }
        else if (DefaultState == "PlayerBattle")
        {
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    EnemyFormation.formgenpos[i, j].genid = 0;
                    EnemyFormation.formgenpos[i, j].spot = 0;
                    EnemyFormation.formgenpos[i, j].modx = 0;
                    EnemyFormation.formgenpos[i, j].mody = 0;
                    EnemyFormation.formgenpos[i, j].genspot = 0;
                }
            }
            // Only the "nation" player battle fills the enemy grid here; other player battles
            // leave it empty.
            if (substate == "nation")
            {
                foreach (game.net.data.StoC.BattleGeneral one in Legion.gens)
                {
                    InitLegionArmy(one);
                }
                EnemyFormation.formationName = string.Empty;
                EnemyFormation.level = 0;
                EnemyFormation.spotcount = Legion.gens.Count;

                for (int j = 0; j < 8; j++)
                {
                    if (j < EnemyFormation.spotcount)
                    {
                        var location = Legion.gens[j].spot;
                        EnemyFormation.dbspot.Add((int)location);
                    }
                    else
                        EnemyFormation.dbspot.Add(-1);
                }
            }
        }

    }

    /// <summary>
    /// hp -1 tells InitByArmy to compute hp from the army template.
    /// </summary>
    GeneralInfo InitEnemyArmy(uint idarmy, string name, short level, byte location, bool captain)
    {
        return InitEnemyArmy(idarmy, name, level, location, captain, -1);
    }


    /// <summary>
    /// Keeps the highest pre-battle rage given by any of the speciality's three effects; it never
    /// lowers rage.
    /// </summary>
    public static void calc_init_rage(ref int rage, Database._speciality spec)
    {
        // Example: effects giving 20 and 50 leave rage at 50, whatever their order.
        if (spec.effect1 == "spec_add_rage_before_battle")
        {
            if (rage < int.Parse(spec.effect1_param1))
                rage = int.Parse(spec.effect1_param1);
        }
        if (spec.effect2 == "spec_add_rage_before_battle")
        {
            if (rage < int.Parse(spec.effect2_param1))
                rage = int.Parse(spec.effect2_param1);
        }
        if (spec.effect3 == "spec_add_rage_before_battle")
        {
            if (rage < int.Parse(spec.effect3_param1))
                rage = int.Parse(spec.effect3_param1);
        }
    }

    /// <summary>
    /// Builds the entry and adds it to EnemyGeneralInfo.
    /// </summary>
    GeneralInfo InitEnemyArmy(uint idarmy, string name, short level, byte location, bool captain, int hp)
    {
        GeneralInfo gi = InitByArmy(idarmy, name, level, location, captain, hp);
        EnemyGeneralInfo.Add(gi);
        return gi;
    }


    /// <summary>
    /// Builds a general entry from an army template without adding it to any list; both enemy setup
    /// and the preset duel squad use it.
    /// </summary>
    GeneralInfo InitByArmy(uint idarmy, string name, short level, byte location, bool captain, int hp)
    {
        GeneralInfo egi = new GeneralInfo();
        egi.generalName = name;
        // The army template must exist, since its fields are read without a null check.
        Database._army army_info = Global.getTemplate("army", idarmy) as Database._army;

        egi.level = level;
        egi.faceid = (int)(army_info.icon);
        egi.guid = idarmy;
        int spot = (int)(location);
        // Enemy locations here are 0-based cells (location/4, location%4), while InitLegionArmy
        // subtracts 1 from a 1-based spot.
        egi.locx = spot / 4;
        egi.locy = spot % 4;
        egi.sizex = 1;
        egi.sizey = 1;
        // Every call marks this cell in EnemyFormation.
        SetEnemyFormGenPos(egi.locx, egi.locy, egi);

        Database._army_template armt = Global.getArmyTemplate((uint)army_info.idarmy_template);
        egi.armytype = armt.name;
        // hp -1 means compute from the army template and level; any other value is used as given.
        if (hp == -1)
        {
            egi.armyhp = calc_enemy_hp(army_info, level);
        }
        else
            egi.armyhp = hp;
        egi.army_desc = armt.desc_common;
        Database._skill one_skill = Global.getSkillTemplate((uint)army_info.activeskill);
        // skillid is kept so that selecting this enemy can compute its skill targets.
        egi.skillid = army_info.activeskill;
        if (one_skill != null)
        {
            egi.skillname = one_skill.name;
            string ctot;
            // The rage text shows both cast and consume values only when they differ, and is added
            // to the name only when the skill has a rage limit.
            if (one_skill.rage_cast != one_skill.rage_consume)
                ctot = string.Format(BaseUI.load_str(20594), one_skill.rage_cast.ToString(), one_skill.rage_consume.ToString());
            else ctot = string.Format(BaseUI.load_str(20245), one_skill.rage_cast.ToString());
            if (one_skill.rage_limit > 0)
                egi.skillname = one_skill.name + ctot;

            egi.skill_desc = one_skill.desc_common;
        }
        else
        {
            egi.skillname = string.Empty;
            egi.skill_desc = string.Empty;
        }


        Database._speciality one_spec = Global.getTemplate("speciality", (uint)army_info.spec1) as Database._speciality;
        if (one_spec != null)
        {
            // str_genspec holds bracketed names for tooltips; genspecname holds the same names
            // separated by spaces.
            egi.str_genspec += "【" + one_spec.name + "】";
            egi.genspecname += one_spec.name + " ";
            calc_init_rage(ref egi.init_rage, one_spec);
        }
        one_spec = Global.getTemplate("speciality", (uint)army_info.spec2) as Database._speciality;
        if (one_spec != null)
        {
            egi.str_genspec += "【" + one_spec.name + "】";
            egi.genspecname += one_spec.name + " ";
            calc_init_rage(ref egi.init_rage, one_spec);
        }
        one_spec = Global.getTemplate("speciality", (uint)army_info.spec3) as Database._speciality;
        if (one_spec != null)
        {
            egi.str_genspec += "【" + one_spec.name + "】";
            egi.genspecname += one_spec.name + " ";
            calc_init_rage(ref egi.init_rage, one_spec);
        }

        // Army type specialities go into the army name fields and can also raise the starting
        // rage.
        one_spec = Global.getTemplate("speciality", (uint)armt.spec1) as Database._speciality;
        if (one_spec != null)
        {
            egi.armyspecname_tt += "【" + one_spec.name + "】";
            egi.armyspecname += one_spec.name + " ";
            calc_init_rage(ref egi.init_rage, one_spec);

        }
        one_spec = Global.getTemplate("speciality", (uint)armt.spec2) as Database._speciality;
        if (one_spec != null)
        {
            egi.armyspecname_tt += "【" + one_spec.name + "】";
            egi.armyspecname += one_spec.name + " ";
            calc_init_rage(ref egi.init_rage, one_spec);
        }
        one_spec = Global.getTemplate("speciality", (uint)armt.spec3) as Database._speciality;
        if (one_spec != null)
        {
            egi.armyspecname_tt += "【" + one_spec.name + "】";
            egi.armyspecname += one_spec.name + " ";
            calc_init_rage(ref egi.init_rage, one_spec);
        }
        // Starting rage is capped at the skill's rage limit.
        if (one_skill != null && egi.init_rage > one_skill.rage_limit)
            egi.init_rage = one_skill.rage_limit;

        return egi;
    }

    /// <summary>
    /// Builds an enemy entry from a server legion general and adds it to EnemyGeneralInfo.
    /// </summary>
    GeneralInfo InitLegionArmy(game.net.data.StoC.BattleGeneral info)
    {
        GeneralInfo egi = new GeneralInfo();
        egi.generalName = info.name;

        egi.level = (int)info.level;
        egi.faceid = info.icon;
        // The army id doubles as guid for cell matching.
        egi.guid = info.armyid;
        int spot = (int)info.spot;
        // Legion spots are 1-based, so spot 6 becomes row 1, column 1.
        egi.locx = (spot - 1) / 4;
        egi.locy = (spot - 1) % 4;
        egi.sizex = 1;
        egi.sizey = 1;
        SetEnemyFormGenPos(egi.locx, egi.locy, egi);

        // The army id is also used to look up the army template.
        Database._army_template armt = Global.getArmyTemplate(info.armyid);
        egi.armytype = armt.name;
        // Hp is taken from the server's start value, not computed.
        egi.armyhp = (int)info.start_hp;
        egi.army_desc = armt.desc_common;
        Database._skill one_skill = Global.getSkillTemplate(info.skillid);
        egi.skillid = info.skillid;

        if (one_skill != null)
        {
            egi.skillname = one_skill.name;
            string ctot;
            if (one_skill.rage_cast != one_skill.rage_consume)
                ctot = string.Format(BaseUI.load_str(20594), one_skill.rage_cast.ToString(), one_skill.rage_consume.ToString());
            else ctot = string.Format(BaseUI.load_str(20245), one_skill.rage_cast.ToString());
            if (one_skill.rage_limit > 0)
                egi.skillname = one_skill.name + ctot;
            egi.skill_desc = one_skill.desc_common;
        }
        else
        {
            egi.skillname = string.Empty;
            egi.skill_desc = string.Empty;
        }


        // Server-given general specialities take the place of the army's three fixed ones.
        foreach (uint id in info.specs)
        {
            Database._speciality spec = Global.getTemplate("speciality", id) as Database._speciality;
            if (spec != null)
            {
                egi.str_genspec += "【" + spec.name + "】";
                egi.genspecname += spec.name + " ";
                calc_init_rage(ref egi.init_rage, spec);
            }
        }
        Database._speciality one_spec = Global.getTemplate("speciality", (uint)armt.spec1) as Database._speciality;
        if (one_spec != null)
        {
            egi.armyspecname_tt += "【" + one_spec.name + "】";
            egi.armyspecname += one_spec.name + " ";
            calc_init_rage(ref egi.init_rage, one_spec);
        }
        one_spec = Global.getTemplate("speciality", (uint)armt.spec2) as Database._speciality;
        if (one_spec != null)
        {
            egi.armyspecname_tt += "【" + one_spec.name + "】";
            egi.armyspecname += one_spec.name + " ";
            calc_init_rage(ref egi.init_rage, one_spec);
        }
        one_spec = Global.getTemplate("speciality", (uint)armt.spec3) as Database._speciality;
        if (one_spec != null)
        {
            egi.armyspecname_tt += "【" + one_spec.name + "】";
            egi.armyspecname += one_spec.name + " ";
            calc_init_rage(ref egi.init_rage, one_spec);
        }
        if (one_skill != null && egi.init_rage > one_skill.rage_limit)
            egi.init_rage = one_skill.rage_limit;

        EnemyGeneralInfo.Add(egi);
        return egi;
    }

    /// <summary>
    /// Unknown enemies keep the fixed face, so only the others are queued.
    /// </summary>
    void SetupEnemyAssetList()
    {
        for (int i = 0; i < EnemyGeneralInfo.Count; ++i)
        {
            if (EnemyGeneralInfo[i].generalName != "unknown")
            {
                AddAssetSub("face" + EnemyGeneralInfo[i].faceid);
            }
        }
    }

    /// <summary>
    /// Runs once per loaded asset. Faces are retried each time so icons appear as soon as their
    /// bundle arrives; army and skill icons are keyed by the numeric part of the asset name.
    /// </summary>
    protected override void AssetLoaded(string AssetName)
    {
        PrepGenFace();
        if (DefaultState == "NPCBattle" || DefaultState == "PlayerBattle")
        {
            PrepEnemyFace();
        }
        if (AssetName.Contains("army"))
        {
            // Example: "army12" stores icon 12. Any other text after "army" would make Parse
            // throw.
            int id = int.Parse(AssetName.Replace("army", string.Empty));
            icon_armys[id] = BaseAsset.LoadTexture(AssetName);
        }
        if (AssetName.Contains("skill"))
        {
            int id = int.Parse(AssetName.Replace("skill", string.Empty));
            icon_skills[id] = BaseAsset.LoadTexture(AssetName);
        }
        // Duel opponent faces are filled once their asset arrives, and only if still empty.
        if (duel_op_gen_list != null)
        {
            for (int i = 0; i < duel_op_gen_list.Count; ++i)
            {
                if (duel_op_gen_list[i].gen_temp != null &&
                   duel_op_gen_list[i].iconStyle.normal.background == null &&
                   AssetName == "face" + duel_op_gen_list[i].gen_temp.icon)
                {
                    duel_op_gen_list[i].iconStyle.normal.background = BaseAsset.LoadTexture("face" + duel_op_gen_list[i].gen_temp.icon);
                }
            }
        }
    }

    /// <summary>
    /// Hides the building UI, resets the guide rects and shows the screen; a self refresh only
    /// reloads faces and input. Battle value changes are paused while the screen is open.
    /// </summary>
    protected override void Show()
    {
        GameObject.Find("Capital/CapitalUI").GetComponent<BuildingBuildUI>().Hideme();
        // Both guide rects start at zero so DrawCurForm_phone can pick the first free spot again.
        m_SecondGenRect = new Rect(0, 0, 0, 0);
        m_FirstSpot = new Rect(0, 0, 0, 0);
        isLoading = false;
        // A self refresh keeps the existing data and only refreshes faces and input.
        if (self_refresh)
        {
            PrepGenFace();
            PrepEnemyFace();
            self_refresh = false;
            if (substate == "maze_enemy") Enable();
            else
                this.EnableAll();
        }
        else if (DefaultState == "PlayerBattle" || substate == "guild_raid")
        {
            ShowSubUI(DefaultState);

            BaseAsset.lds.Hide();
        }
        else
        {
            ShowSubUI(DefaultState);

            BaseAsset.lds.Hide();
        }
        // Paired with restart_bvchange in OnClickSetCurrentForm.
        Global.character_.pause_bvchange();
    }

    /// <summary>
    /// Guild modes only hide the loader. Otherwise, a first load reports the failure to the
    /// listener and a refresh opens the retry dialog.
    /// </summary>
    private void OnLoadFail()
    {
        isLoading = false;
        BaseAsset.lds.Hide();
        if (RightPanel != "Equipment")
        {
            if (substate != "guild_raid" && substate != "guild_war")
            {
                // With RequireReceiver, Unity logs an error when nothing handles the message.
                if (!self_refresh)
                {
                    SendMessage("LoadSubUIFail", DefaultState, SendMessageOptions.RequireReceiver);
                }
                else OnOperationFailed();
            }
        }
    }

    /// <summary>
    /// Copies a general's display fields into a tooltip object and shows it.
    /// </summary>
    void PrepTooltipGeneral(GeneralInfo geninfo)
    {
        TooltipGeneral tooltip = new TooltipGeneral();
        tooltip.name = geninfo.generalName;
        tooltip.level = geninfo.level;
        tooltip.armytype = geninfo.armytype;
        tooltip.army_desc = geninfo.army_desc;
        tooltip.gen_active_skill = geninfo.skillname;
        tooltip.gen_speicalies = geninfo.str_genspec;
        tooltip.owner = tt_owner;
        tooltip.armyhp = geninfo.armyhp;
        tooltip.army_spec = geninfo.armyspecname_tt;
        tooltip.gen_skill_desc = geninfo.skill_desc;
        tipui.ShowTooltipGeneral(tooltip);
    }

    /// <summary>
    /// Writes one cell and derives its 1-based slot from dbspot; a cell outside the formation gets
    /// slot 0. In a preset duel every change is also sent at once.
    /// </summary>
    void SetupCharFormGenPos(int x, int y, long id)
    {
        CharFormation.formgenpos[x, y].genid = id;
        CharFormation.formgenpos[x, y].modx = 0;
        CharFormation.formgenpos[x, y].mody = 0;
        // Example: if dbspot holds 9 at index 2, cell (2,1) gets genspot 3; a cell not in dbspot
        // gets 0.
        int gen_spot = CharFormation.dbspot.IndexOf(x * 4 + y) + 1;
        if (gen_spot > 0)
            CharFormation.formgenpos[x, y].genspot = gen_spot;
        else CharFormation.formgenpos[x, y].genspot = 0;
        if (RightPanel == "PresetDuel")
        {

            cs_preset_formation((int)id, (uint)gen_spot);
        }
    }

    /// <summary>
    /// Keeps the local duel copy matching what was sent: a general given a slot moves there and
    /// whoever held that slot is set to 0. A negative id only clears the slot.
    /// </summary>
    void cs_preset_formation(int genid, uint spot)
    {
        game.net.data.CtoS.CSPresetDuel_0x2A8 send = PresetDuelUI.makeClientPkt();
        send.action = 7;
        send.form_gen = new game.net.data.CtoS.CSPresetDuel_0x2A8.FormGen();
        send.form_gen.idgen_temp = genid;
        send.form_gen.location = spot;
        // A general moved into an occupied slot first bumps the other general to location 0, then
        // takes the slot.
        if (genid >= 0)
        {
            for (int i = 0; i < m_curPresetDuelFormGen.general.Count; ++i)
            {
                if (m_curPresetDuelFormGen.general[i].location == spot && m_curPresetDuelFormGen.general[i].idgen_temp != genid)
                {
                    m_curPresetDuelFormGen.general[i].location = 0;
                    break;
                }
            }
            for (int i = 0; i < m_curPresetDuelFormGen.general.Count; ++i)
            {
                if (m_curPresetDuelFormGen.general[i].idgen_temp == genid)
                {
                    m_curPresetDuelFormGen.general[i].location = spot;
                    break;
                }
            }
        }
        else
        {
            // Clearing removes whichever general held the slot, unless its id is 0.
            for (int i = 0; i < m_curPresetDuelFormGen.general.Count; ++i)
            {
                if (m_curPresetDuelFormGen.general[i].location == spot && m_curPresetDuelFormGen.general[i].idgen_temp != 0)
                {
                    m_curPresetDuelFormGen.general[i].location = 0;
                    break;
                }
            }
        }
        RootUI.m_client.Send((ushort)PacketCSType.PACKETID_CS_PRESET_DUEL, send, null);

    }

    /// <summary>
    /// Fills every cell covered by a general of sizex by sizey; callers must keep start + size
    /// within the 4x4 grid.
    /// </summary>
    void SetupCharFormGenPosBig(int x, int y, GeneralInfo biggen)
    {
        int startx = x;
        int starty = y;
        int endx = startx + biggen.sizex;
        int endy = starty + biggen.sizey;
        // All covered cells share the slot of the general's anchor cell.
        int gen_spot = CharFormation.dbspot.IndexOf(biggen.locx * 4 + biggen.locy) + 1;
        for (int i = startx; i < endx; ++i)
        {
            for (int j = starty; j < endy; ++j)
            {
                CharFormation.formgenpos[i, j].genid = biggen.guid;
                CharFormation.formgenpos[i, j].modx = biggen.modx;
                CharFormation.formgenpos[i, j].mody = biggen.mody;
                CharFormation.formgenpos[i, j].genspot = gen_spot;
            }
        }
    }

    /// <summary>
    /// Every cell holding the id becomes open (-1), never closed (-2).
    /// </summary>
    void RemoveCharFormGenPos(long genid)
    {
        for (int i = 0; i < 4; ++i)
        {
            for (int j = 0; j < 4; ++j)
            {
                if (CharFormation.formgenpos[i, j].genid == genid)
                {
                    CharFormation.formgenpos[i, j].genid = -1;
                    CharFormation.formgenpos[i, j].modx = 0;
                    CharFormation.formgenpos[i, j].mody = 0;
                    CharFormation.formgenpos[i, j].genspot = 0;
                }
            }
        }
    }

    /// <summary>
    /// Returns the first usable spot in the rectangle, or 0 if the rectangle leaves the grid or has
    /// none.
    /// </summary>
    int GetFormSpot(int startx, int starty, int endx, int endy)
    {
        // A rectangle that reaches past row or column 4 returns 0 before any cell is read.
        if (endx > 4 || endy > 4)
        {
            return 0;
        }
        for (int i = startx; i < endx; ++i)
        {
            for (int j = starty; j < endy; ++j)
            {
                if (CharFormation.formgenpos[i, j].spot > 0 && CharFormation.formgenpos[i, j].spot <= CharFormation.spotcount)
                {
                    return CharFormation.formgenpos[i, j].spot;
                }
            }
        }
        return 0;
    }

    /// <summary>
    /// Returns true when the general already occupies any cell in the rectangle.
    /// </summary>
    bool CheckFormConflict(GeneralInfo geninfo, int startx, int starty, int endx, int endy)
    {
        for (int i = startx; i < endx; ++i)
        {
            for (int j = starty; j < endy; ++j)
            {
                if (CharFormation.formgenpos[i, j].genid == geninfo.guid)
                {
                    return true;
                }
            }
        }
        return false;
    }


    /// <summary>
    /// Marks every cell the enemy covers with its army id, anchor cell number and name.
    /// </summary>
    void SetEnemyFormGenPos(int startx, int starty, GeneralInfo ginfo)
    {
        int endx = startx + ginfo.sizex;
        int endy = starty + ginfo.sizey;
        for (int i = startx; i < endx; ++i)
        {
            for (int j = starty; j < endy; ++j)
            {
                EnemyFormation.formgenpos[i, j].genid = ginfo.guid;
                // The anchor's 0-based cell number, matched against locx*4+locy when drawing and
                // in tooltip keys.
                EnemyFormation.formgenpos[i, j].genspot = ginfo.locx * 4 + ginfo.locy;
                EnemyFormation.formgenpos[i, j].genname = ginfo.generalName;
            }
        }
    }

    /// <summary>
    /// Handles the retry dialog. OK on a visible screen disables input and flags a self refresh;
    /// cancel hides the screen.
    /// </summary>
    void OnSelfRefresh(bool bOK, object[] objs)
    {
        if (bOK)
        {
            // A refresh on a hidden screen is ignored.
            if (!isVisible)
                return;
            Disable();
            self_refresh = true;
            switch (DefaultState)
            {
                case "Formation":
                    break;
                case "NPCBattle":
                    break;
                case "PlayerBattle":
                    break;
                default:
                    break;
            }
        }
        else
        {
            // Cancel hides the screen without the save in OnClickClose.
            Hide();
            isVisible = false;
            self_refresh = false;
        }
    }

    /// <summary>
    /// Shows a retry dialog whose answer goes to OnSelfRefresh.
    /// </summary>
    void OnOperationFailed()
    {
        if (!isVisible)
            return;
        BaseAsset.lds.Hide();
        Disable();
        MessageBox rep = UnityEngine.GameObject.Find("/Root/RootUI").GetComponent<MessageBox>();
        string first_msg = BaseUI.load_str(20248);
        string sec_msg = BaseUI.load_str(20249);

        // Passing true makes the dialog offer a choice, and the answer is routed to OnSelfRefresh.
        rep.setMessage(first_msg, sec_msg, rmg, OnSelfRefresh, true);

    }


    /// <summary>
    /// Serialises the current formation as "genid:modx:mody" per slot in dbspot order, joined by
    /// spaces. An empty dbspot would make Substring throw.
    /// </summary>
    public
        string CharFormationInfo()
    {
        // Example: slot 1 holding general 5 and slot 2 open give "5:0:0 -1:0:0 ...".
        string str = string.Empty;
        for (int i = 0; i < CharFormation.dbspot.Count; ++i)
        {
            int x = CharFormation.dbspot[i] / 4;
            int y = CharFormation.dbspot[i] % 4;
            long genid = CharFormation.formgenpos[x, y].genid;


            int modx = CharFormation.formgenpos[x, y].modx;
            int mody = CharFormation.formgenpos[x, y].mody;
            str += genid + ":" + modx + ":"
                + mody + " ";
        }
        str = str.Substring(0, str.Length - 1);
        return str;
    }

    public
    override void Hide()
    {
        // A visible screen closes through OnClickClose, which also saves outside duels.
        if (isVisible)
            OnClickClose();
        else base.Hide();
        // A battle started by the guide advances the guide once on hide.
        if (m_bFromGuide)
        {
            m_bFromGuide = false;
            GetBattleGuideUI().Step();

        }
        // The convoy screen is notified when this screen closes over it.
        if (BaseAsset.lds.GetCurUI() != null && BaseAsset.lds.GetCurUI().LevelID == "ConvoyFormation")
        {
            GameObject.Find("/ConvoyFormation").GetComponentInChildren<ConvoyFormationUI>().OnFormationUIClose();
        }
    }
    /// <summary>
    /// Hides without the save and cleanup that OnClickClose does.
    /// </summary>
    void Hide2()
    {
        base.Hide();
    }

    /// <summary>
    /// Only guild raid and guild war sessions close on this call.
    /// </summary>
    public void CloseByGuildUI()
    {
        if (substate == "guild_raid" || substate == "guild_war")
            OnClickClose();
    }

    /// <summary>
    /// Shows one of four scouting messages chosen by param. Later tests overwrite earlier ones, so
    /// the highest threshold met wins: 50 gives the 45 message, and 30 gives the first.
    /// </summary>
    public void ShowScoutMessage(int param)
    {
        string msg1 = "侦查结果";
        string msg2 = "";
        msg2 = "这次侦查你一无所获。（升级“千里眼”可以增加侦查效果）";
        if (param >= 40)
            msg2 = "这次侦查只获得敌人阵型的少量信息。（升级“千里眼”可以增加侦查效果）";
        if (param >= 45)
            msg2 = "这次侦查获得敌人阵型的部分信息。（升级“千里眼”可以增加侦查效果）";
        if (param >= 60)
            msg2 = "这次侦查获得敌人阵型的大量信息。（升级“千里眼”可以增加侦查效果）";
        msgbox.setMessage(msg1, msg2, rmg);
    }

    /// <summary>
    /// Returns null for an id past the end of the squad list.
    /// </summary>
    public Texture2D get_gen_face(int id)
    {
        if (SquadGeneralInfo.Count > id)
            return SquadGeneralInfo[id].faceicon;
        return null;
    }

    /// <summary>
    /// True once the player has changed the field from the lead alone; PitchGenerals must not be
    /// empty.
    /// </summary>
    public bool get_tutorial_state()
    {
        if (PitchGenerals.Count > 1 || PitchGenerals[0] != SquadGeneralInfo[0])
            return true;
        return false;

    }
    /// <summary>
    /// tutorial_drag_flag_start draws the scripted drag and tutorial_drag_flag_end marks its drop.
    /// The drop is checked by the grid first, then by DrawDragGen_phone.
    /// </summary>
    bool tutorial_drag_flag_start = false;
    bool tutorial_drag_flag_end = false;
    Vector2 tutorial_mouse_pos;
    /// <summary>
    /// Scripted drag of squad entry 1 for the tutorial; it needs at least two squad generals.
    /// </summary>
    public void tutorial_drag_start()
    {
        // Squad entry 1 is the general the tutorial drags.
        int curIdx = 1;
        SetCurFormSelect(-1);
        SquadSelect = curIdx;
        if (SquadSelect >= 0)
        {
            cur_hottip_gen = SquadGeneralInfo[SquadSelect];
        }
        drag_gen = curIdx;
        EnemySelect = -1;
        SquadGeneralInfo[curIdx].preped = false;
        tutorial_drag_flag_start = true;
    }



    /// <summary>
    /// The grid places the general if the point lies in a cell; otherwise DrawDragGen_phone treats
    /// it as dropped off the grid.
    /// </summary>
    public void tutorial_drag_end(Vector2 mouse_pos)
    {
        tutorial_drag_flag_start = false;
        tutorial_drag_flag_end = true;
        this.tutorial_mouse_pos = mouse_pos;
    }

    /// <summary>
    /// Sends the slot list in dbspot order, one genid per slot, including -1 and -2 markers;
    /// sc_formupdate stores the same order back into spotgen.
    /// </summary>
    void cs_formupdate(bool curform)
    {
        game.net.data.CtoS.CSFormationUpdate_0x12a send = new game.net.data.CtoS.CSFormationUpdate_0x12a();
        send.cur_formation = curform;
        send.formid = (uint)CharFormation.formid;
        // One entry per slot in dbspot order, so slot k is entry k.
        for (int i = 0; i < CharFormation.dbspot.Count; ++i)
        {
            int x = CharFormation.dbspot[i] / 4;
            int y = CharFormation.dbspot[i] % 4;
            send.genid.Add((int)CharFormation.formgenpos[x, y].genid);

        }
        RootUI.m_client.Send<game.net.data.CtoS.CSFormationUpdate_0x12a>((ushort)PacketCSType.PACKETID_CS_FORMATIONUPDATE, send, sc_formupdate, curform);
    }

    /// <summary>
    /// A null stream means no reply, and the UI stays as it is; waitstate picks the follow-up for
    /// the request that was sent.
    /// </summary>
    void sc_formupdate(System.IO.MemoryStream stream, object arg)
    {
        if (stream == null)
            return;
        // Decoded with the protobuf serializer used for every reply here.
        game.net.data.StoC.SCFormationUpdate_0x12a recv = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCFormationUpdate_0x12a>(stream);
        if (recv.state)
        {
            // The local copy is rewritten only after the server accepts, so a rejected update
            // never changes formations_.
            Global.character_.formations_[CharFormation.formid].spotgen.Clear();

            // Slot order in spotgen matches dbspot, which is the order InitialNormalInfo reads
            // back.
            foreach (int i in CharFormation.dbspot)
            {
                int x = i / 4;
                int y = i % 4;
                int genid = (int)CharFormation.formgenpos[x, y].genid;

                Global.character_.formations_[CharFormation.formid].spotgen.Add(genid);
            }
            switch (waitstate)
            {
                // Formation switch: the grid was saved first, and only now does the UI move to the
                // chosen formation and rebuild the field list from it.
                case 1:
                    waitstate = 0;
                    CharFormation = waitform;
                    InitialTeamData();
                    Enable();
                    break;
                // Final save: commits cur_form and the field order, then runs the attack callback
                // when onfight is set. A false return keeps the screen open and clears onfight.
                case 2:
                    {
                        // isVisible is cleared before the callback, so a Hide called from it takes
                        // the plain base path instead of OnClickClose's second save.
                        isVisible = false;
                        Global.character_.cur_form = CharFormation.formid;
                        waitstate = 0;
                        List<long> newgen = new List<long>();
                        foreach (var one in PitchGenerals)
                        {
                            newgen.Add(one.guid);
                        }
                        // The field order is passed as the new general order.
                        Global.change_formgen(newgen);
                        // Guild raids only clear substate; NPC and player battles ask OnAttack.
                        if (onfight)
                        {
                            bool ok = true;
                            if (substate == "guild_raid")
                            {
                                substate = string.Empty;
                            }
                            else if (DefaultState == "NPCBattle")
                            {
                                if (OnAttack != null) ok = OnAttack.Invoke();
                            }
                            else
                            {
                                if (DefaultState == "PlayerBattle")
                                {
                                    if (OnAttack != null) ok = OnAttack.Invoke();
                                }
                                substate = string.Empty;
                            }
                            if (ok)
                            {
                                // Hide2 skips the save that OnClickClose would send again.
                                Hide2();
                                MainUI.SetSubUI(null);
                            }
                            else onfight = false;
                        }
                    }
                    break;
                // Dismiss: the formation was saved without the leaving general, and only now is
                // the general removed; ReInit rebuilds all data afterward.
                case 3:
                    {
                        waitstate = 0;

                        GeneralRecruitUI general_recruit = GameObject.Find("/Root/RootUI").GetComponent<GeneralRecruitUI>();
                        general_recruit.formgen_leave(leave_genid, false, ReInit);
                    }
                    break;
                default:
                    break;
            }
        }
        else
        {
            // On rejection the server message is shown and every list is rebuilt from the cached
            // character data, dropping local edits.
            msgbox.setMessage(string.Empty, recv.code, rmg);
            Disable();
            InitNormalUI();
        }

        // Restores selection highlight and skill-target hints after the reply, because the switch
        // above may have rebuilt PitchGenerals.
        if (SquadSelect != -1 && PitchGenerals.IndexOf(SquadGeneralInfo[SquadSelect]) != -1)
        {
            SetCurFormSelect(SquadSelect);
        }
        else if (EnemySelect != -1)
        {
            int x = EnemySelect / 4;
            int y = EnemySelect % 4;
            GeneralInfo g = null;
            foreach (var one in EnemyGeneralInfo)
            {
                if (one.guid == EnemyFormation.formgenpos[x, y].genid && one.locx * 4 + one.locy == EnemyFormation.formgenpos[x, y].genspot)
                {
                    g = one;
                }
            }
            if (g != null) SetEnemySelect(x, y, g);
        }
        // arg carries the curform flag passed to Send, so the battle score refresh only follows a
        // current-formation save.
        if ((bool)arg)
            Global.character_.change_bvscore();

        // GetCurUI is dereferenced without a null check here.
        if (BaseAsset.lds.GetCurUI().LevelID == "EarthPavilionFormation")
        {
            EarthPavilionFormationUI EarthPavilionFormationObj = GameObject.Find("/EarthPavilionFormation/EarthPavilionFormationUI").GetComponent<EarthPavilionFormationUI>();
            if (EarthPavilionFormationObj != null)
            {
                EarthPavilionFormationObj.PrepareGroup();
                EarthPavilionFormationObj.StartLoadingSub();
            }
        }
    }

    /// <summary>
    /// Sum of the field generals' battle scores, shown in the top bar.
    /// </summary>
    uint total_socre()
    {
        uint nTotalScore = 0;
        foreach (GeneralInfo gi in PitchGenerals)
        {
            nTotalScore += gi.battle_score;
        }

        return nTotalScore;
    }

    /// <summary>
    /// Sum of the field generals' initiative, truncated to a whole number. Each guid must be a key
    /// in form_generals_.
    /// </summary>
    uint total_initiative()
    {
        float total = 0f;
        foreach (GeneralInfo gi in PitchGenerals)
        {

            total += Global.character_.form_generals_[(ushort)gi.guid].param.initiative;
        }
        return (uint)total;
    }

    public Rect getSaveRc()
    {
        return m_saveRc;
    }

    /// <summary>
    /// Sends the duel ready confirmation with input disabled.
    /// </summary>
    void cs_preset_duel_formation_confirm()
    {
        Disable();
        game.net.data.CtoS.CSPresetDuel_0x2A8 send = PresetDuelUI.makeClientPkt();
        send.action = 7;
        send.pick_confirm = true;
        RootUI.m_client.Send((ushort)PacketCSType.PACKETID_CS_PRESET_DUEL, send, null);
    }

    /// <summary>
    /// Enemy hp = (soldier_add*level + soldier + flat bonus) * (100 + percent bonus) / 100,
    /// truncated. Example: 100 + 5*10 + 20 with 10 percent gives 187.
    /// </summary>
    int calc_enemy_hp(Database._army info, int level)
    {
        uint i = info.soldier;
        float add = info.soldier_add;
        int spec_add = 0;
        int spec_perc = 0;
        calc_onespec_effect((ushort)info.spec1, ref spec_add, ref spec_perc);
        calc_onespec_effect((ushort)info.spec2, ref spec_add, ref spec_perc);
        calc_onespec_effect((ushort)info.spec3, ref spec_add, ref spec_perc);

        // soldier_add times level is added to soldier and the flat bonus, then scaled by 100 plus
        // the percent bonus and truncated.
        int result = (int)(((info.soldier_add * level + (long)info.soldier + spec_add) * (100 + spec_perc)) / 100f);

        return result;

    }

    /// <summary>
    /// Adds a flat or percent hp bonus from one effect; other effect names are ignored.
    /// </summary>
    void calc_spec_hpeffect(string effect, ref int spec_add, ref int spec_perc, string param)
    {
        if (effect == "spec_hp")
        {
            spec_add += int.Parse(param);
        }
        if (effect == "spec_hp_perc")
        {
            spec_perc += int.Parse(param);
        }
    }

    void calc_onespec_effect(ushort specid, ref int spec_add, ref int spec_perc)
    {

        // specid 0 means no speciality; a nonzero id is assumed to exist in the table.
        if (specid > 0)
        {
            Database._speciality spec = Global.getTemplate("speciality", specid) as Database._speciality;
            calc_spec_hpeffect(spec.effect1, ref spec_add, ref spec_perc, spec.effect1_param1);
            calc_spec_hpeffect(spec.effect2, ref spec_add, ref spec_perc, spec.effect2_param1);
            calc_spec_hpeffect(spec.effect3, ref spec_add, ref spec_perc, spec.effect3_param1);
        }
    }

    #region Custom
    /// <summary>
    /// The custom window, centred on the main panel. Armies sit in one row 100 px apart; skills for
    /// the chosen army sit in rows of five, 80 px apart, padded to ten slots. OK sends a change and
    /// Cancel closes. Example: oldx 920 and oldy 481 put the window at (220, 8).
    /// </summary>
    void DrawCustom(int oldx, int oldy)
    {
        int Width = 479;
        int Height = 464;

        GUI.BeginGroup(_rect((oldx - Width) / 2, (oldy - Height) / 2, Width, Height));
        GUI.Box(_rect(0, 0, Width, Height), new GUIContent(string.Empty, "Background"), _frame3Style);
        Label(_rect(123, 11, 226, 36), string.Empty, _box15Style);
        Label(_rect(26, 45, 431, 105), string.Empty, _box4Style);
        Label(_rect(24, 159, 433, 224), string.Empty, _box13Style);

        Label(_rect(181, 23, 109, 15), string.Empty, form_graph.customtitle);

        int posValue = 54;
        foreach (uint one in char_armys)
        {

            Label(_rect(posValue, 61, 74, 74), string.Empty, _icon4Style);
            Database._army_template info = Global.getArmyTemplate(one);
            int iconid = info.icon;
            if (icon_armys.ContainsKey(iconid) && icon_armys[iconid] != null)
            {
                GUI.Label(_rect(posValue + 9, 70, 56, 56), new GUIContent(icon_armys[iconid], "army" + one), normalStyle);
                // Choosing an owned army resets the skill, so the loop below picks the first skill
                // of that army.
                if (GUI.Button(_rect(posValue + 9, 70, 56, 56), string.Empty, normalStyle) && Global.character_.army_types.ContainsKey((ushort)one))
                {
                    custom_armyselect = one;
                    custom_skillselect = 0;
                }
                if (custom_armyselect == one)
                {
                    Label(new Rect(posValue + 3, 64, 68, 68), string.Empty, form_graph.selectframe1);
                }
            }
            else
            {
                Label(_rect(posValue, 61, 74, 74), string.Empty, _icon_unkown);
            }



            posValue += 100;
        }

        posValue = 43;
        int posY = 173;
        int i = 0;
        foreach (uint one in char_skills)
        {
            Database._skill info = Global.getSkillTemplate(one);
            // Only skills limited to exactly the chosen army appear here, and the first one found
            // is auto-selected when none is chosen.
            if (info.limited_army == custom_armyselect)
            {
                if (custom_skillselect == 0) custom_skillselect = one;
                int iconid = Global.getSkillTemplate(one).icon;
                Label(_rect(posValue, posY, 74, 74), string.Empty, _icon4Style);
                if (icon_skills.ContainsKey(iconid))
                {

                    if (icon_skills[iconid] != null)
                    {
                        GUI.Label(_rect(posValue + 9, posY + 9, 56, 56), new GUIContent(icon_skills[iconid], "skill" + one), normalStyle);
                        if (GUI.Button(_rect(posValue + 9, posY + 9, 56, 56), string.Empty, normalStyle))
                        {
                            custom_skillselect = one;
                        }
                        if (custom_skillselect == one)
                        {
                            Label(new Rect(posValue + 3, posY + 3, 68, 68), string.Empty, form_graph.selectframe1);
                        }
                    }
                }
                // Every fifth skill starts a new row 101 px lower.
                if (i % 5 == 4)
                {
                    posValue = 43;
                    posY += 101;

                }

                else
                {
                    posValue += 80;
                }

                i++;
            }


        }
        // Pads to ten slots with locked icons, five per row.
        for (int oldi = i; oldi < 10; oldi++)
        {

            Label(_rect(posValue, posY, 74, 74), string.Empty, _icon4Style);
            Label(_rect(posValue + 9, posY + 9, 56, 56), string.Empty, form_graph.skilllock);

            if (oldi % 5 == 4)
            {
                posValue = 43;
                posY += 101;

            }

            else
            {
                posValue += 80;
            }
        }

        if (_btnOK.Button(true, _rect(122, 390, 102, 52), string.Empty))
        {

            // A change is sent only when the army or skill differs from the lead's and a skill is
            // chosen; an unchanged choice just closes the window.
            if (custom_armyselect != (Global.character_.form_generals_[0] as Database.General).armytemplate.id ||
                custom_skillselect != (Global.character_.form_generals_[0] as Database._character_general).activeskill)
            {
                // With no skill chosen, OK does nothing and the window stays open.
                if (custom_skillselect != 0)
                {
                    Disable();

                    cs_mainchar_custom();
                }
            }
            else
            {
                subwindow = string.Empty;
            }


        }

        if (_btnCancel2.Button(true, _rect(260, 390, 102, 52), string.Empty))
        {
            subwindow = string.Empty;
        }

        GUI.EndGroup();
    }

    /// <summary>
    /// Builds the army and skill lists from scratch: owned ids first, with their icon assets
    /// queued, then unavailable ids without icons. It refreshes hints and starts the custom
    /// selection from the lead.
    /// </summary>
    void LoadSTInfo()
    {
        char_armys.Clear();
        char_skills.Clear();
        icon_armys.Clear();
        icon_skills.Clear();
        foreach (uint one in Global.character_.army_types.Keys)
        {

            Database._army_template info = Global.getArmyTemplate(one);
            char_armys.Add(one);
            AddAssetSub("army" + info.icon);

        }

        foreach (uint one in Global.character_.skills.Keys)
        {

            char_skills.Add(one);
            AddAssetSub("skill" + Global.getSkillTemplate(one).icon);
        }

        // Unavailable ids follow owned ones, so locked icons always come last.
        foreach (uint one in Global.character_.unavailable_army_type)
        {
            char_armys.Add(one);
        }
        foreach (uint one in Global.character_.unavailable_skill)
        {
            char_skills.Add(one);
        }
        checkallhint();
        custom_armyselect = (Global.character_.form_generals_[0] as Database.General).armytemplate.id;
        custom_skillselect = (Global.character_.form_generals_[0] as Database._character_general).activeskill;
    }

    /// <summary>
    /// Applies the change locally at once through MainCharCustom without waiting for the reply; the
    /// reply only refreshes hints and re-enables input.
    /// </summary>
    void cs_mainchar_custom()
    {
        game.net.data.CtoS.CSCustomMainChar_0x152 info = new game.net.data.CtoS.CSCustomMainChar_0x152();
        info.armyid = custom_armyselect;
        info.skillid = custom_skillselect;
        RootUI.m_client.Send<game.net.data.CtoS.CSCustomMainChar_0x152>((ushort)PacketCSType.PACKETID_CS_CUSTOM__MAIN_CHAR, info, sc_mainchar_custom);
        MainCharCustom();
    }

    /// <summary>
    /// A null stream only re-enables input; a real reply refreshes hints first.
    /// </summary>
    void sc_mainchar_custom(System.IO.MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            return;
        }
        game.net.data.StoC.SCCustomMainChar_0x152 recv = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCCustomMainChar_0x152>(stream);
        checkallhint();
        Enable();
    }

    /// <summary>
    /// Applies the chosen army and skill to the lead. It updates the template links and army
    /// specialities, recalculates params, and copies the results into the squad entry with guid 0.
    /// It then closes the custom window and recomputes hints.
    /// </summary>
    void MainCharCustom()
    {
        Database.FormGeneral main_char = Global.character_.form_generals_[0];
        (main_char as Database._character_general).idarmy_template = (ushort)custom_armyselect;
        (main_char as Database.General).armytemplate = Global.getArmyTemplate(custom_armyselect);
        (main_char as Database._character_general).activeskill = (ushort)custom_skillselect;
        (main_char as Database.General).activeskillinfo = Global.getSkillTemplate((uint)(main_char as Database._character_general).activeskill);
        (main_char as Database.General).armyspeclist.Clear();
        // Only nonzero speciality ids are added.
        if ((main_char as Database.General).armytemplate != null)
        {
            if ((main_char as Database.General).armytemplate.spec1 != 0)
                (main_char as Database.General).armyspeclist.Add(Global.getTemplate("speciality", (main_char as Database.General).armytemplate.spec1) as Database._speciality);
            if ((main_char as Database.General).armytemplate.spec2 != 0)
                (main_char as Database.General).armyspeclist.Add(Global.getTemplate("speciality", (main_char as Database.General).armytemplate.spec2) as Database._speciality);
            if ((main_char as Database.General).armytemplate.spec3 != 0)
                (main_char as Database.General).armyspeclist.Add(Global.getTemplate("speciality", (main_char as Database.General).armytemplate.spec3) as Database._speciality);
        }
        // Params are recalculated before the squad entry copies them.
        main_char.CalcAllParam();
        foreach (GeneralInfo gi in SquadGeneralInfo)
        {
            if (gi.guid == 0)
            {

                Database._army_template army = (main_char as Database.General).armytemplate;
                gi.armytype = army.name;
                gi.army_desc = army.desc_common;
                gi.armyspecname = string.Empty;
                Database._speciality spec = Global.getTemplate("speciality", army.spec1) as Database._speciality;
                if (spec != null)
                {
                    gi.armyspecname += spec.name;
                }
                spec = Global.getTemplate("speciality", army.spec2) as Database._speciality;
                if (spec != null)
                {
                    gi.armyspecname += " " + spec.name;
                }
                spec = Global.getTemplate("speciality", army.spec3) as Database._speciality;
                if (spec != null)
                {
                    gi.armyspecname += " " + spec.name;
                }
                gi.armyhp = (int)main_char.param.hp;
                Database._skill info = (main_char as Database.General).activeskillinfo;
                gi.skillname = info.name;
                gi.skill_desc = info.desc_common;

                gi.skill_descpicid.Clear();

                string[] destpics = info.descpic.Split(',');
                if (destpics[0] != "0")
                    gi.skill_descpicid.Add("icon_shiyi_bar" + destpics[0]);
                else gi.skill_descpicid.Add(string.Empty);
                if (destpics[1] != "0")
                    gi.skill_descpicid.Add("icon_shiyi_buff" + destpics[1]);
                else gi.skill_descpicid.Add(string.Empty);
                if (destpics[2] != "0")
                    gi.skill_descpicid.Add("icon_shiyi_bar" + destpics[2]);
                else gi.skill_descpicid.Add(string.Empty);
                gi.strength = (int)main_char.param.strength - gi.base_strength;
                gi.leadership = (int)main_char.param.leadership - gi.base_leadership;
                gi.power = (int)main_char.param.power - gi.base_power;
                gi.attack = (int)main_char.param.attack;
                gi.defence = (int)main_char.param.defense;
                gi.spell = (int)main_char.param.spell;
                gi.battle_score = main_char.battle_score;
                PrepGenSkill(gi);
            }
        }
        // Closing the custom window and reselecting field index 0 refreshes the skill hints shown.
        subwindow = string.Empty;
        SetCurFormSelect(0);
    }
    #endregion

    #region HotPanel
    /// <summary>
    /// Skill-target hints are computed only in NPC battles; -1 always clears them.
    /// </summary>
    void SetCurFormSelect(int index)
    {
        CurFormSelect = index;
        if (index == -1)
        {
            skilltip_side = -1;
            return;
        }

        // Outside NPC battles the selection is kept without hints.
        if (DefaultState != "NPCBattle") return;
        if (index != -1)
        {
            SetFormSkill(0, index);
        }
    }

    /// <summary>
    /// Computes the enemy cells the given skill would hit, from the field general at index; skill 0
    /// means that general's active skill. Example: a general at row 1, column 2 has origin cell 7.
    /// </summary>
    void SetFormSkill(uint skillid, int index)
    {
        if (index == -1) return;
        if (skillid == 0)
        {
            // Field generals must exist in form_generals_ under their guid.
            skillid = (Global.character_.form_generals_[(ushort)PitchGenerals[index].guid] as Database._character_general).activeskill;
        }
        // The skill's origin cell uses the same 1-based row*4+col+1 numbering as the tip keys.
        uint grid = (uint)(PitchGenerals[index].locx * 4 + PitchGenerals[index].locy + 1);
        List<uint> selfformation = new List<uint>();
        List<uint> enemyformation = new List<uint>();



        // Only enemy cells holding an army count as targets; the own list stays empty.
        for (int i = 0; i < 4; ++i)
        {
            for (int j = 0; j < 4; ++j)
            {
                if (EnemyFormation.formgenpos[i, j].genid > 0)
                {

                    enemyformation.Add((uint)(i * 4 + j + 1));
                }
            }
        }
        // Stored before the check below, so a skill with no targets is not retried every frame.
        cur_tipskill = skillid;
        int range = 0;
        // The selector reports range -1 or an empty list when nothing can be targeted, and then no
        // hint is drawn.
        var tips = FormationTargetSelector.SelectTargets(skillid,
            grid, selfformation, enemyformation, ref range);
        if (range == -1 || tips.Count == 0)
        {
            skilltip_side = -1;
            return;
        }

        // Hints go on the enemy grid, and the enemy selection is dropped.
        skilltip_side = 0;
        this.skilltip = tips;
        skilltip_timer = 0;

        setarrow = true;
        EnemySelect = -1;
    }


    /// <summary>
    /// Shows which player cells an enemy's skill would hit; every player cell with an open spot or
    /// a general (genid &gt;= 0) counts as occupied.
    /// </summary>
    void SetEnemySelect(int x, int y, GeneralInfo ginfo)
    {
        uint curskill = ginfo.skillid;
        cur_hottip_gen = ginfo;
        uint grid = (uint)(x * 4 + y + 1);
        List<uint> selfformation = new List<uint>();
        List<uint> enemyformation = new List<uint>();

        for (int i = 0; i < 4; ++i)
        {
            for (int j = 0; j < 4; ++j)
            {

                // Only cells holding a general count; open (-1) and closed (-2) cells are left
                // out.
                if (CharFormation.formgenpos[i, j].genid >= 0)
                {
                    selfformation.Add((uint)(i * 4 + j + 1));
                }
            }
        }
        int range = 0;
        var tips = FormationTargetSelector.SelectTargets(curskill,
            grid, selfformation, enemyformation, ref range);
        if (range == -1 || tips.Count == 0)
        {
            SetCurFormSelect(-1);
            skilltip_side = -1;
            EnemySelect = x * 4 + y;
            SquadSelect = -1;
            return;
        }
        SetCurFormSelect(-1);
        skilltip_side = 1;
        this.skilltip = tips;
        skilltip_timer = 0;

        setarrow = true;
        EnemySelect = x * 4 + y;
        SquadSelect = -1;
    }

    /// <summary>
    /// spot is 1-based; returns -2 when no formation is loaded.
    /// </summary>
    public int _getGenInSpot(int spot)
    {
        // Example: spot 1 reads the cell at dbspot[0].
        if (CharFormation == null) return -2;
        int x = CharFormation.dbspot[spot - 1] / 4;
        int y = CharFormation.dbspot[spot - 1] % 4;
        return (int)CharFormation.formgenpos[x, y].genid;
    }
    #endregion

    /// <summary>
    /// Marks the panel closed and restarts the animation timer.
    /// </summary>
    void CloseHotPanel()
    {
        hotpanel = false;
        hotpanel_timer = hotanim_time;
    }

    /// <summary>
    /// Opens a named list and sets its tooltip to the current item. The width comes from
    /// hotpanel_length, so only names registered in Start work.
    /// </summary>
    void OpenHotPanel(string name, int startpos)
    {
        if (name == "skill" || name == "army")
        {
            SetCurFormSelect(0);
            if (SquadSelect != -1)
                SquadSelect = -1;
        }
        // Switching lists resets the scroll; reopening the same list keeps it.
        if (hotpanel_name != name) scrollPosition.x = 0;
        hotpanel = true;
        hotpanel_name = name;
        hotpanel_timer = hotanim_time;
        hotpanel_startpos = startpos;
        hotpanel_width = hotpanel_length[name];
        switch (name)
        {
            case "skill":
                cur_hottip = name + (Global.character_.form_generals_[0] as Database._character_general).activeskill;
                break;
            case "army":
                cur_hottip = name + (Global.character_.form_generals_[0] as Database._character_general).idarmy_template;
                break;
            case "form":
                cur_hottip = "formation" + CharFormation.formid;
                break;
        }
    }
    /// <summary>
    /// Maps each button key in the current list to its screen rect. Rebuilt every frame and read by
    /// Phone_OnGUI one frame later.
    /// </summary>
    Dictionary<string, Rect> hotrects = new Dictionary<string, Rect>();
    /// <summary>
    /// Panel widths by name, filled in Start.
    /// </summary>
    Dictionary<string, int> hotpanel_length = new Dictionary<string, int>();

    /// <summary>
    /// Hint message from the last hinted skill that checkallhint checked.
    /// </summary>
    string armyskill_msg = string.Empty;
    /// <summary>
    /// Recomputes the new-item flags. A new skill tied to another army raises the army hint with
    /// its message; otherwise a new skill other than the active one raises the skill hint.
    /// </summary>
    public void checkallhint()
    {
        newhint_form = newhint_army = newhint_skill = false;
        armyskillhint = 0;
        // One available formation with a hint is enough to set the flag.
        foreach (FormationInfo finfo in AllFormation)
        {
            if (finfo.available && Global.character_.check_hint(1, (uint)finfo.formid))
            {
                newhint_form = true;
                break;
            }
        }

        foreach (uint one in Global.character_.army_types.Keys)
        {
            if (Global.character_.check_hint(2, one))
            {
                newhint_army = true;
                break;
            }
        }

        foreach (uint one in Global.character_.skills.Keys)
        {
            if (Global.character_.check_hint(3, one))
            {
                Database._skill skillinfo = Global.getSkillTemplate(one);
                Database._army_template army = Global.getArmyTemplate((uint)skillinfo.limited_army);
                // newhint_armyskill is not reset at the start, so across skills the last hinted
                // skill in key order decides its value.
                if (skillinfo.limited_army != 0 && (Global.character_.form_generals_[0] as Database._character_general).idarmy_template != skillinfo.limited_army)
                {
                    newhint_armyskill = true;
                    armyskillhint = (uint)skillinfo.limited_army;
                    armyskill_msg = BaseUI.load_str(20251, new object[] { army.name, skillinfo.name });
                }
                else
                {
                    if (newhint_armyskill)
                    {
                        newhint_armyskill = false;
                    }
                    if ((Global.character_.form_generals_[0] as Database._character_general).activeskill != one)
                    {

                        newhint_skill = true;
                    }
                    // The message is kept even when the hinted skill is already active.
                    armyskill_msg = BaseUI.load_str(21250, new object[] { skillinfo.name });
                }
            }
        }
    }

    /// <summary>
    /// A hot-panel tip takes priority over a general. The key tests run in the order skill, army,
    /// formation.
    /// </summary>
    void DrawMobileTip()
    {
        if (cur_hottip != string.Empty)
        {
            if (cur_hottip.Contains("skill"))
                DrawMobileTip_Skill();
            else if (cur_hottip.Contains("army"))
                DrawMobileTip_Army();
            else if (cur_hottip.Contains("formation"))
                DrawMobileTip_Form();
        }
        else if (cur_hottip_gen != null)
        {
            DrawMobileTip_Gen(cur_hottip_gen);
        }
    }

    /// <summary>
    /// The id after "skill" must parse; a missing template shows only the background.
    /// </summary>
    void DrawMobileTip_Skill()
    {
        Label(_rect(0, 0, 378, 100), string.Empty, _tooltipStyle);
        int id = int.Parse(cur_hottip.Replace("skill", string.Empty));
        Database._skill skillinfo = Global.getSkillTemplate((uint)id);
        if (skillinfo == null) return;
        if (icon_skills.ContainsKey(skillinfo.icon))
        {
            GUI.Label(_rect(23, 23, 56, 56), icon_skills[skillinfo.icon], normalStyle);
        }
        Label(_rect(90, 20, 200, 16), skillinfo.name, _textLeft, Color.white);
        Label(_rect(90, 40, 250, 32), skillinfo.desc_detail, form_graph.t_skilldesc);
    }

    /// <summary>
    /// The army template must exist, since its fields are read without a null check.
    /// </summary>
    void DrawMobileTip_Army()
    {
        Label(_rect(0, 0, 378, 100), string.Empty, _tooltipStyle);
        int id = int.Parse(cur_hottip.Replace("army", string.Empty));
        Database._army_template armyinfo = Global.getArmyTemplate((uint)id);
        if (icon_armys.ContainsKey(armyinfo.icon))
        {
            GUI.Label(_rect(23, 23, 56, 56), icon_armys[armyinfo.icon], normalStyle);
        }
        Label(_rect(90, 20, 200, 16), armyinfo.name, _textLeft, Color.white);
        string sstr = TooltipUI.make_ArmySpecString(armyinfo);
        // An army with no specialities shows a fixed text instead.
        if (sstr == string.Empty) sstr = BaseUI.load_str(20252);
        Label(_rect(90, 40, 250, 16), sstr, _textLeft, _clrGreen);
        Label(_rect(90, 60, 250, 16), armyinfo.desc_detail, form_graph.t_skilldesc);
    }

    /// <summary>
    /// Finds the formation by guid; an unknown id draws only the background.
    /// </summary>
    void DrawMobileTip_Form()
    {
        Label(_rect(0, 0, 378, 100), string.Empty, _tooltipStyle);
        int id = int.Parse(cur_hottip.Replace("formation", string.Empty));
        FormationInfo formationinfo = null;
        foreach (var info in AllFormation)
        {
            if (info.guid == id)
            {
                formationinfo = info;
                break;
            }
        }
        if (formationinfo == null) return;
        GUI.Label(_rect(23, 23, 56, 56), formationinfo.icon, normalStyle);
        Label(_rect(90, 20, 200, 16), formationinfo.formationName, _textLeft, Color.white);
        Label(_rect(90, 40, 250, 32), formationinfo.desc, form_graph.t_skilldesc);
    }

    /// <summary>
    /// The skill column starts at 400, or right after the speciality text when that text is 100 px
    /// or wider; 150 px puts it at 450.
    /// </summary>
    void DrawMobileTip_Gen(GeneralInfo gen)
    {
        Label(_rect(0, 0, 702, 100), string.Empty, _tooltipStyle);
        GUI.Label(_rect(23, 23, 56, 56), gen.faceicon, normalStyle);
        Label(_rect(90, 20, 100, 16), gen.generalName, _textLeft, Color.white);
        Label(_rect(90, 40, 50, 16), BaseUI.load_str(20253), _textLeft, _clrYellowDark);
        Label(_rect(140, 40, 100, 16), gen.level.ToString(), _textLeft, Color.white);
        Label(_rect(90, 60, 50, 16), BaseUI.load_str(20254), _textLeft, _clrYellowDark);
        Label(_rect(140, 60, 50, 16), gen.armyhp.ToString(), _textLeft, Color.white);
        Label(_rect(210, 20, 70, 16), BaseUI.load_str(20255), _textLeft, _clrYellowDark);
        Label(_rect(280, 20, 200, 16), gen.armytype, _textLeft, _clrGreen);
        Label(_rect(210, 40, 70, 16), BaseUI.load_str(20256), _textLeft, _clrYellowDark);
        Label(_rect(280, 40, 200, 16), gen.armyspecname, _textLeft, _clrGreen);
        Label(_rect(210, 60, 70, 16), BaseUI.load_str(20257), _textLeft, _clrYellowDark);
        Label(_rect(280, 60, 200, 16), gen.skillname, _textLeft, _clrGreen);
        float cursize = _textLeft.CalcSize(new GUIContent(gen.armyspecname)).x;
        int skillstart;
        if (cursize < 100) skillstart = 400;
        else skillstart = 300 + (int)cursize;
        Label(_rect(skillstart, 20, 200, 16), BaseUI.load_str(20258), _textLeft, _clrYellowDark);
        Label(_rect(skillstart, 40, 250, 48), gen.skill_desc, form_graph.t_skilldesc, Color.white);
    }

    /// <summary>
    /// After a dismissal succeeds, rebuilds all own data and reloads the formation graphics, since
    /// the new FormationInfo objects have none. Input is re-enabled either way.
    /// </summary>
    void ReInit(bool op)
    {
        if (op)
        {
            leave_genid = 0;
            InitialNormalInfo();
            foreach (FormationInfo info in AllFormation)
            {
                info.formicon = form_graph.button_form[info.iconid - 1];
                info.icon = BaseAsset.was.GetAsset("ui_formation").Load("icon_zhenxing" + info.iconid) as Texture2D;
                info.name = BaseAsset.was.GetAsset("ui_formation").Load("zhenxing" + info.guid) as Texture2D;
            }
            PrepGenFace();
        }
        Enable();

    }

    /// <summary>
    /// Offers to strip gear from a general leaving the field when a weapon, armour or artifact is
    /// equipped.
    /// </summary>
    void Leave_Form_Equipment_Check(ushort id)
    {
        if (RightPanel == "PresetDuel") return;
        if (Global.character_.form_generals_.ContainsKey(id))
        {
            Database.FormGeneral gen = Global.character_.form_generals_[id];
            if (gen.equipments[0] != null || gen.equipments[1] != null || gen.artifact != null)
            {
                Disable();
                GetMessageBox().setMessage(string.Empty, BaseUI.load_str(769), rmg, OnComfirmRemoveEquip, true, new object[] { gen });
            }
        }
    }
    /// <summary>
    /// The counter is reset before a new chain starts; cancel only re-enables input.
    /// </summary>
    void OnComfirmRemoveEquip(bool bOK, object[] args)
    {
        formequip_state = 0;
        if (bOK)
        {
            Database.FormGeneral gen = args[0] as Database.FormGeneral;
            cs_removeallequip((gen as Database._character_general).idgeneral_template, false);
        }
        else Enable();
    }

    /// <summary>
    /// Offers auto-equip when a joining general lacks a weapon, armour or artifact.
    /// </summary>
    void Join_Form_Equipment_Check(ushort id)
    {
        if (RightPanel == "PresetDuel") return;
        if (Global.character_.form_generals_.ContainsKey(id))
        {
            Database.FormGeneral gen = Global.character_.form_generals_[id];
            // Amulets are not checked here.
            if (gen.equipments[0] == null || gen.equipments[1] == null || gen.artifact == null)
            {
                Disable();
                GetMessageBox().setMessage(string.Empty, BaseUI.load_str(770), rmg, OnComfirmAutoEquip, true, new object[] { gen });
            }
        }
    }
    void OnComfirmAutoEquip(bool bOK, object[] args)
    {
        formequip_state = 0;
        if (bOK)
        {
            Database.FormGeneral gen = args[0] as Database.FormGeneral;
            cs_autoequiop((gen as Database._character_general).idgeneral_template, true);
        }
        else Enable();
    }

    /// <summary>
    /// Offers to move gear when the joining general lacks any of the four slots. Both ids must be
    /// keys in form_generals_, or nothing is offered.
    /// </summary>
    void Exchange_Equipment_Check(ushort leaveid, ushort joinid)
    {
        if (RightPanel == "PresetDuel") return;
        if (!Global.character_.form_generals_.ContainsKey(leaveid))
            return;
        Database.FormGeneral genleave = Global.character_.form_generals_[leaveid];

        if (!Global.character_.form_generals_.ContainsKey(joinid))
            return;
        Database.FormGeneral genjoin = Global.character_.form_generals_[joinid];
        if (genjoin.equipments[0] == null || genjoin.equipments[1] == null || genjoin.artifact == null || genjoin.amulet == null)
        {
            Disable();
            GetMessageBox().setMessage(string.Empty, BaseUI.load_str(771), rmg, OnComfirmAutoExchange, true,
                                               new object[] { genleave, genjoin });
        }
    }

    /// <summary>
    /// OK removes the leaver's gear, auto-equips the joiner and moves the amulet; the first two
    /// steps each raise formequip_state.
    /// </summary>
    void OnComfirmAutoExchange(bool bOK, object[] args)
    {
        formequip_state = 0;
        if (bOK)
        {
            Database.FormGeneral genleave = args[0] as Database.FormGeneral;
            Database.FormGeneral genjoin = args[1] as Database.FormGeneral;

            cs_removeallequip((genleave as Database._character_general).idgeneral_template, true);

            cs_autoequiop((genjoin as Database._character_general).idgeneral_template, true);

            cs_swapamulet(genjoin, genleave);
        }
        else Enable();
    }

    /// <summary>
    /// formequip_state counts outstanding equipment requests; stats refresh and input returns only
    /// when the last one completes.
    /// </summary>
    void FormEquipEnd()
    {
        if (formequip_state > 0) formequip_state--;
        if (formequip_state > 0) return;
        // The stats of every squad entry are refreshed, not just the changed general's.
        foreach (GeneralInfo info in SquadGeneralInfo)
        {
            Database.FormGeneral gen = Global.character_.form_generals_[(ushort)info.guid];
            info.attack = (int)gen.param.attack;
            info.defence = (int)gen.param.defense;
            info.spell = (int)gen.param.spell;
            info.armyhp = (int)gen.param.hp;
            info.battle_score = gen.battle_score;
        }
        formequip_state = 0;
        Enable();
    }

    void cs_autoequiop(ushort id, bool continue_artifact)
    {
        game.net.data.CtoS.CSAutoEquipGeneral_0x186 send = new game.net.data.CtoS.CSAutoEquipGeneral_0x186();
        send.genid = id;
        // Raised before sending so the reply's FormEquipEnd cannot reach zero early.
        formequip_state++;
        RootUI.m_client.Send((ushort)PacketCSType.PACKETID_CS_AUTO_EQUIP_GEN, send, sc_autoequip, continue_artifact);
    }

    void sc_autoequip(System.IO.MemoryStream stream, object arg)
    {
        // A null stream re-enables input without lowering the counter.
        if (stream == null)
        {
            Enable();
            return;
        }
        game.net.data.StoC.SCAutoEquipGeneral_0x186 info = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCAutoEquipGeneral_0x186>(stream);
        if (info.state)
        {
            // The reply's genid must be a key in form_generals_.
            Database.FormGeneral gen = Global.character_.form_generals_[(ushort)info.genid];
            // Current gear is released (owner 65535) before the server's choice is attached, so no
            // item keeps two owners.
            if (gen.equipments[0] != null)
            {
                (gen.equipments[0] as Database._character_equipment).idgeneral_template = 65535;
                gen.equipments[0] = null;
            }
            if (gen.equipments[1] != null)
            {
                (gen.equipments[1] as Database._character_equipment).idgeneral_template = 65535;
                gen.equipments[1] = null;
            }
            if (gen.artifact != null)
            {
                (gen.artifact as Database._character_artifact).idgeneral_template = 65535;
                gen.artifact = null;
            }
            if (info.weaponid > 0 && Global.character_.equipments.ContainsKey((byte)info.weaponid))
            {
                gen.equipments[0] = Global.character_.equipments[(byte)info.weaponid];
                (gen.equipments[0] as Database._character_equipment).idgeneral_template = (gen as Database._character_general).idgeneral_template;
            }
            if (info.armorid > 0 && Global.character_.equipments.ContainsKey((byte)info.armorid))
            {
                gen.equipments[1] = Global.character_.equipments[(byte)info.armorid];
                (gen.equipments[1] as Database._character_equipment).idgeneral_template = (gen as Database._character_general).idgeneral_template;
            }
            // arg asks to continue with artifact auto-equip; the counter goes up first so the
            // FormEquipEnd below does not finish the sequence.
            if ((bool)arg)
            {
                EquipmentUI eui = GetRootUI().GetComponent<EquipmentUI>();
                eui.OnFormEquipEnd = FormEquipEnd;
                formequip_state++;
                eui.cs_equip_auto_artifact((gen as Database._character_general).idgeneral_template);
            }

            // Ends this request's share of the count.
            FormEquipEnd();
        }
        else Enable();
    }
    /// <summary>
    /// Sends a strip-all request, raising the counter first.
    /// </summary>
    void cs_removeallequip(ushort genid, bool continue_equip)
    {
        game.net.data.CtoS.CSRemoveAllEquip_0x185 send = new game.net.data.CtoS.CSRemoveAllEquip_0x185();
        send.genid = genid;
        formequip_state++;
        RootUI.m_client.Send((ushort)PacketCSType.PACKETID_CS_REMOVE_ALL_EQUIPMENT, send, sc_removeallequip, continue_equip);
    }

    /// <summary>
    /// The reply's genid must be a key in form_generals_. FormEquipEnd runs whether or not the
    /// server accepted.
    /// </summary>
    void sc_removeallequip(System.IO.MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            return;
        }
        game.net.data.StoC.SCRemoveAllEquip_0x185 info = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCRemoveAllEquip_0x185>(stream);
        if (info.state)
        {
            Database.FormGeneral gen = Global.character_.form_generals_[(ushort)info.genid];
            if (gen.equipments[0] != null)
            {
                (gen.equipments[0] as Database._character_equipment).idgeneral_template = 65535;
                gen.equipments[0] = null;
            }
            if (gen.equipments[1] != null)
            {
                (gen.equipments[1] as Database._character_equipment).idgeneral_template = 65535;
                gen.equipments[1] = null;
            }
            if (gen.artifact != null)
            {
                (gen.artifact as Database._character_artifact).idgeneral_template = 65535;
                gen.artifact = null;
            }
        }

        FormEquipEnd();
    }

    /// <summary>
    /// Moves the leaving general's amulet to the joining one and counts the request only when there
    /// is one to move.
    /// </summary>
    void cs_swapamulet(Database.FormGeneral genjoin, Database.FormGeneral genleave)
    {
        // AmuletUI calls FormEquipEnd when the swap completes.
        AmuletUI eui = GetRootUI().GetComponent<AmuletUI>();
        if (genleave.amulet != null)
        {
            formequip_state++;
            eui.OnFormEquipEnd = FormEquipEnd;
            eui.cs_amulet_swap_0x4D1(genleave.amulet, (genjoin as Database._character_general).idgeneral_template, 0, false, true);
        }
    }


    #region UIPreset
    /// <summary>
    /// Loads the duel styles and textures. PrepPresetDuelFormAsset needs duel_op_form_list to have
    /// been filled by InitPresetDuelInfo first.
    /// </summary>
    void initDuelAsset(AssetBundle ui_duel)
    {
        _boxnew9Style.border = new RectOffset(24, 24, 24, 24);

        Texture2D ui_time_back_texture = ui_duel.Load("ui_icondi3") as Texture2D;
        ui_icondi3.normal.background = ui_time_back_texture;
        ui_icondi3.border = new RectOffset(24, 24, 24, 24);


        // Two styles, indexed by this player's duel order in the top bar.
        ui_zi_wfxhs[0] = new GUIStyle();
        ui_zi_wfxhs[0].normal.background = ui_duel.Load("ui_zi_wfxs") as Texture2D;
        ui_zi_wfxhs[1] = new GUIStyle();
        ui_zi_wfxhs[1].normal.background = ui_duel.Load("ui_zi_wfhs") as Texture2D;

        ui_zhenxingdi_hong.normal.background = ui_duel.Load("ui_zhenxingdi_hong") as Texture2D;
        ui_zhenxingdi_lan.normal.background = ui_duel.Load("ui_zhenxingdi_lan") as Texture2D;

        ui_difangwujiang.normal.background = ui_duel.Load("ui_difangwujiang") as Texture2D;
        ui_difangzhenxing.normal.background = ui_duel.Load("ui_difangzhenxing") as Texture2D;

        ui_shengyushijian.normal.background = ui_duel.Load("ui_shengyushijian") as Texture2D;

        ui_timeFont.font = BaseUI.GetFontCache().NumFont;
        ui_timeFont.fontSize = 21;
        ui_timeFont.normal.textColor = new Color(1, 1, 1);

        // The ready button style comes from the duel bundle.
        btnReady.make(ui_duel, "button_zhunbeijiuxu");

        // Opponent formation icons need the loaded bundle, so they are set here rather than in
        // InitPresetDuelInfo.
        PrepPresetDuelFormAsset();


    }
    GUIStyle[] ui_zi_wfxhs = new GUIStyle[2];



    GUIStyle ui_icondi3 = new GUIStyle();
    GUIStyle ui_zhenxingdi_hong = new GUIStyle();
    GUIStyle ui_zhenxingdi_lan = new GUIStyle();
    GUIStyle ui_difangwujiang = new GUIStyle();
    GUIStyle ui_difangzhenxing = new GUIStyle();
    GUIStyle ui_shengyushijian = new GUIStyle();
    GUIStyle ui_timeFont = new GUIStyle();

    _ButtonStyle btnReady = new _ButtonStyle();

    /// <summary>
    /// Builds the duel data, queues both bundles, starts loading and clears the field selection.
    /// </summary>
    void InitPresetDuel()
    {
        InitPresetDuelInfo();

        AddAsset("ui_formation");
        AddAsset("ui_duel");
        BaseAsset.lds.Visible_sub();
        this.DisableAll();
        this.isLoading = true;
        this.CollectingStart(false);
        this.StartLoading();
        // The duel starts with no field selection, so no hints are shown.
        SetCurFormSelect(-1);

    }

    /// <summary>
    /// Builds the own squad and formations from this player's duel data, then the opponent's
    /// general and formation lists.
    /// </summary>
    void InitPresetDuelInfo()
    {
        InitFormInfo();

        // player_index picks this side's data; the other entry is the opponent.
        m_curPresetDuelFormGen = PresetDuelUI.player_index == 0 ? PresetDuelUI.form_gen0 : PresetDuelUI.form_gen1;
        // Starts with the first squad entry selected; InitialPresetTeamData may change this.
        SquadSelect = 0;
        foreach (var one in m_curPresetDuelFormGen.general)
        {

            Database._army _atemp = Global.getTemplate("army", one.idarmy) as Database._army;
            if (_atemp != null)
            {
                // InitByArmy is called with location 0 and the player's duel level; guid and name
                // are replaced below.
                GeneralInfo info = InitByArmy(_atemp.id, _atemp.name, (short)PresetDuelUI.player_level, 0, false, -1);
                Database._general_template _gTemp = Global.getTemplate("general_template", one.idgen_temp) as Database._general_template;

                Database._army_template _apTemp = Global.getTemplate("army_template", (uint)_atemp.idarmy_template) as Database._army_template;

                info.guid = one.idgen_temp;
                // idgen_temp 0 is the player's own lead, shown with the character's name and icon.
                if (one.idgen_temp == 0)
                {
                    info.generalName = (Global.character_ as Database._character).name;
                    info.faceid = (Global.character_ as Database._character).icon;
                }
                else
                    if (_gTemp != null)
                    {
                        info.generalName = _gTemp.name;
                        info.faceid = _gTemp.icon;
                    }

                if (one.idgen_temp == 0)
                {
                    info.tooltip = "CharGeneral0";
                }
                else
                    info.tooltip = "DuelGeneral" + one.idgen_temp + "," + one.idarmy;
                SquadGeneralInfo.Add(info);
            }
        }

        // Duel formations come from the server's list rather than the character data.
        for (int i = 0; i < m_curPresetDuelFormGen.idformation.Count; ++i)
        {
            int formid = (int)m_curPresetDuelFormGen.idformation[i];

            Database._formation_template f_temp = Global.getTemplate("formation_template", (uint)formid) as Database._formation_template;
            FormationInfo finfo = new FormationInfo();
            finfo.formationName = f_temp.name;
            finfo.available = true;
            finfo.desc = f_temp.desc;
            finfo.level = 1;
            finfo.formid = formid;
            // Every duel formation has all eight slots open.
            finfo.spotcount = 8;
            finfo.guid = formid;
            finfo.currentform = false;
            finfo.iconid = f_temp.icon;

            for (int l = 0; l < 4; l++)
            {
                for (int m = 0; m < 4; m++)
                {
                    finfo.formgenpos[l, m].spot = 0;
                    finfo.formgenpos[l, m].genid = -2;
                    finfo.formgenpos[l, m].modx = 0;
                    finfo.formgenpos[l, m].mody = 0;
                    finfo.formgenpos[l, m].genspot = 0;
                }
            }
            finfo.dbspot.Add(f_temp.location1 - 1);
            finfo.dbspot.Add(f_temp.location2 - 1);
            finfo.dbspot.Add(f_temp.location3 - 1);
            finfo.dbspot.Add(f_temp.location4 - 1);
            finfo.dbspot.Add(f_temp.location5 - 1);
            finfo.dbspot.Add(f_temp.location6 - 1);
            finfo.dbspot.Add(f_temp.location7 - 1);
            finfo.dbspot.Add(f_temp.location8 - 1);


            foreach (var one_spot in finfo.dbspot)
            {
                int x = one_spot / 4;
                int y = one_spot % 4;
                finfo.formgenpos[x, y].spot = finfo.dbspot.IndexOf(one_spot) + 1;
            }
            AllFormation.Add(finfo);

            // cur_form is an index into idformation, not a template id.
            if ((int)m_curPresetDuelFormGen.cur_form == i)
                CharFormation = finfo;
        }

        if (CharFormation == null)
        {
            CharFormation = AllFormation[0];
            CharFormation.currentform = true;
        }

        InitialPresetTeamData();

        duel_op_gen_list.Clear();

        // The opponent is the other entry of the duel pair.
        game.net.data.StoC.SCPresetDuel_0x2A8.FormGenInfo opponent_form_gen = PresetDuelUI.player_index == 0 ? PresetDuelUI.form_gen1 : PresetDuelUI.form_gen0;

        // The opponent's first general is skipped and the remaining ones are listed.
        for (int i = 0; i < opponent_form_gen.general.Count - 1; ++i)
        {
            PresetDuelOpponentGenInfo _info = new PresetDuelOpponentGenInfo();
            _info.gen_temp = Global.getTemplate("general_template", opponent_form_gen.general[i + 1].idgen_temp) as Database._general_template;
            _info.army = Global.getTemplate("army", opponent_form_gen.general[i + 1].idarmy) as Database._army;
            _info.tooltip = "DuelGeneral" + opponent_form_gen.general[i + 1].idgen_temp + "," + opponent_form_gen.general[i + 1].idarmy;
            if (_info.gen_temp != null)
            {
                AddAssetSub("face" + _info.gen_temp.icon);
            }
            duel_op_gen_list.Add(_info);
        }

        duel_op_form_list.Clear();

        // Formation templates are not checked here, but PrepPresetDuelFormAsset later reads their
        // icon.
        for (int i = 0; i < opponent_form_gen.idformation.Count; ++i)
        {
            PresetDuelOpponentFormInfo _info = new PresetDuelOpponentFormInfo();
            _info.form_temp = Global.getTemplate("formation_template", (uint)opponent_form_gen.idformation[i]) as Database._formation_template;
            if (_info.form_temp != null)
            {
                _info.tooltip = "formation" + _info.form_temp.name + "\n" + _info.form_temp.desc;
            }
            duel_op_form_list.Add(_info);
        }


    }

    /// <summary>
    /// Sets the opponent formation icons from the formation bundle; each entry's form_temp must be
    /// set.
    /// </summary>
    void PrepPresetDuelFormAsset()
    {
        AssetBundle bundle = BaseAsset.was.GetAsset("ui_formation");
        for (int i = 0; i < duel_op_form_list.Count; ++i)
        {
            duel_op_form_list[i].iconStyle.normal.background = bundle.Load("icon_zhenxing" + duel_op_form_list[i].form_temp.icon) as Texture2D;
        }
    }

    /// <summary>
    /// Rebuilds the duel field from server locations, which are 1-based slots. Squad entries must
    /// line up one to one with the general list, which holds only if every army template resolved.
    /// </summary>
    void InitialPresetTeamData()
    {
        PitchGenerals.Clear();

        // Only genid is reset; the spot values from the template stay.
        for (int i = 0; i < 4; ++i)
        {
            for (int j = 0; j < 4; ++j)
            {
                CharFormation.formgenpos[i, j].genid = -2;
            }
        }

        // Squad entries are matched to duel generals by position, so SquadGeneralInfo[i] must
        // describe general[i].
        for (int i = 0; i < m_curPresetDuelFormGen.general.Count; ++i)
        {
            GeneralInfo one = SquadGeneralInfo[i];

            // location 0 means on the bench.
            if (m_curPresetDuelFormGen.general[i].location > 0)
            {
                // Example: location 3 uses dbspot[2] and sets genspot 3.
                int dbspot = (int)m_curPresetDuelFormGen.general[i].location - 1;
                long genid = (long)m_curPresetDuelFormGen.general[i].idgen_temp;
                int x = CharFormation.dbspot[dbspot] / 4;
                int y = CharFormation.dbspot[dbspot] % 4;
                CharFormation.formgenpos[x, y].genid = genid;
                CharFormation.formgenpos[x, y].modx = 0;
                CharFormation.formgenpos[x, y].mody = 0;
                CharFormation.formgenpos[x, y].genspot = dbspot + 1;

                one.locx = CharFormation.dbspot[dbspot] / 4;
                one.locy = CharFormation.dbspot[dbspot] % 4;
                one.modx = CharFormation.formgenpos[x, y].modx;
                one.mody = CharFormation.formgenpos[x, y].mody;
                PitchGenerals.Add(one);

            }
            else
            {
                one.locx = 0;
                one.locy = 0;
                one.modx = 0;
                one.modx = 0;
            }
        }

        // Same selection rule as InitialTeamData.
        if (PitchGenerals.IndexOf(SquadGeneralInfo[0]) != -1)
        {
            CurFormSelect = 0;
            SquadSelect = -1;
            EnemySelect = -1;
        }
        else
        {
            SetCurFormSelect(-1);
            SquadSelect = 0;
            EnemySelect = -1;
        }
    }

    /// <summary>
    /// Opponent generals and formations for the preset duel panel, rebuilt by InitPresetDuelInfo.
    /// </summary>
    List<PresetDuelOpponentGenInfo> duel_op_gen_list = new List<PresetDuelOpponentGenInfo>();

    List<PresetDuelOpponentFormInfo> duel_op_form_list = new List<PresetDuelOpponentFormInfo>();

    #endregion
}
