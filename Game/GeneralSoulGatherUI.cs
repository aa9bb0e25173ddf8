/// <summary>
/// Runs the soul-gathering screen: it draws the phone GUI, drives a 3D scene of eight soul slots,
/// and exchanges gather, grow, harvest, exchange and batch requests with the server. A round moves
/// through GatherSoulStatus. RequestGather's reply fills the slots (Grow), RequestGrow replays the
/// server's grow steps, and Harvest sends the souls flying to the counters (Harvest, then Result).
/// FinishGather then clears the slots and returns to Gather. Global.character_.gather_souls holds
/// each slot's level and color and is shared by every handler; the scene object gather_bg must
/// exist before ResetSoul, GrowSoul or update_soul can act. Show builds that scene only after
/// SubLoading or loadGatherSoulModel has set gather_bg_init, and Hide and the close path destroy it
/// again.
/// </summary>
public class GeneralSoulGatherUI : BaseUI {
    /// <summary>
    /// Per-general entry for the lowgen_sort and highgen_sort lists; face and skill start null and
    /// are filled from the icon fields by LoadSuccessSub once assets arrive.
    /// </summary>
    private class Soul_Gen {
        public Database._general_template temp;
        public Database._skill sktemp;
        public UnityEngine.Texture2D face;
        public UnityEngine.Texture2D skill;
        public bool locked;
        public bool alreadygot;
        public bool isnew;
        public Soul_Gen() {
        }
    }
    /// <summary>
    /// Round phases. getCurrentGatherSoulStatus can only yield Gather or Grow; Harvest is set by
    /// Harvest(), and Result is set by update_soul or demo_grow.
    /// </summary>
    private enum GatherSoulStatus : int {
        Gather = 0,
        Grow = 1,
        Harvest = 2,
        Result = 3,
    }
    private const int perpage = 4;
    private MessageBox msgbox;
    private TooltipUI ttui;
    private UnityEngine.Texture2D texTitle;
    private UnityEngine.Texture2D texMoney;
    private UnityEngine.Texture2D texGold;
    private UnityEngine.Texture2D texSoul;
    private UnityEngine.Texture2D texTimes;
    private UnityEngine.Texture2D texCost;
    private UnityEngine.Texture2D texWord;
    private string subwindow = string.Empty;
    public string page = "gather";
    private string[] currency_name = new string[7];
    private GeneralSoulGatherUI.GatherSoulStatus currentGatherSoulStatus;
    private bool prepdata;
    /// <summary>
    /// curpos eases toward targetpos each frame in Update at basestep*3 units per second; paging
    /// stays true until the two meet.
    /// </summary>
    private float curpos;
    private float targetpos;
    private bool paging;
    private int basestep;
    private int cur_gen;
    private GeneralSoulGatherUI.Soul_Gen curinfo;
    private UnityEngine.GameObject gather_bg;
    /// <summary>
    /// Set by SubLoading or loadGatherSoulModel when the gather_soul asset is queued; Show sees it,
    /// rebuilds the scene and clears it.
    /// </summary>
    private bool gather_bg_init;
    public bool gathered;
    /// <summary>
    /// True when no slot holds a level from 1 to 9 (see checkAllSoulFull); RequestGrow refuses to
    /// send while it is set.
    /// </summary>
    private bool isAllSoulFull;
    private UnityEngine.GUIStyle styleBubble;
    /// <summary>
    /// Screen-space rectangle, bottom-left origin, that the scene camera renders into;
    /// fly_to_corner also uses it to aim the flying effects at the counter icons.
    /// </summary>
    private UnityEngine.Rect m_viewportRc;
    private bool show_exchange_window;
    private UnityEngine.Texture2D prepare_gather_icon;
    private UnityEngine.Texture2D tex_exchange_success;
    private UnityEngine.Texture2D tex_exchange_fail;
    private bool show_exchange_result_banner;
    private UnityEngine.Texture2D tex_exchange_banner;
    private bool gather_success;
    private bool show_total_result;
    private UnityEngine.Texture2D soul_exploded_title;
    /// <summary>
    /// While true, update_soul eases the three *_display_num counters toward the character's stored
    /// counts and clears the flag once all three match.
    /// </summary>
    private bool stepup_num;
    /// <summary>
    /// Counts shown in the left panel. They can lag the real Global.character_ values so the change
    /// can be animated; the *_step floats hold the unrounded eased value.
    /// </summary>
    private int blue_soul_display_num;
    private int purple_soul_display_num;
    private int orange_soul_display_num;
    private int red_soul_display_num;
    private float blue_soul_display_num_step;
    private float purple_soul_display_num_step;
    private float orange_soul_display_num_step;
    private float red_soul_display_num_step;
    /// <summary>
    /// Velocity state that Mathf.SmoothDamp keeps between frames for each counter; it must persist
    /// across calls for the damping to work.
    /// </summary>
    private float blue_step_vel;
    private float purple_step_vel;
    private float orange_step_vel;
    private float red_step_vel;
    /// <summary>
    /// Particle prefab names indexed by soul level 0 to 10, used for color 1; PurpleSoulNameList
    /// and OrangeSoulNameList serve colors 2 and 3 the same way.
    /// </summary>
    private static string[] BlueSoulNameList = new string[]{
        "jianghun_blue_lv0",
        "jianghun_blue_lv1",
        "jianghun_blue_lv2",
        "jianghun_blue_lv3",
        "jianghun_blue_lv4",
        "jianghun_blue_lv5",
        "jianghun_blue_lv6",
        "jianghun_blue_lv7",
        "jianghun_blue_lv8",
        "jianghun_blue_lv9",
        "jianghun_blue_lv10"};
    private static string[] PurpleSoulNameList = new string[]{
        "jianghun_purple_lv0",
        "jianghun_purple_lv1",
        "jianghun_purple_lv2",
        "jianghun_purple_lv3",
        "jianghun_purple_lv4",
        "jianghun_purple_lv5",
        "jianghun_purple_lv6",
        "jianghun_purple_lv7",
        "jianghun_purple_lv8",
        "jianghun_purple_lv9",
        "jianghun_purple_lv10"};
    private static string[] OrangeSoulNameList = new string[]{
        "jianghun_org_lv0",
        "jianghun_org_lv1",
        "jianghun_org_lv2",
        "jianghun_org_lv3",
        "jianghun_org_lv4",
        "jianghun_org_lv5",
        "jianghun_org_lv6",
        "jianghun_org_lv7",
        "jianghun_org_lv8",
        "jianghun_org_lv9",
        "jianghun_org_lv10"};
    /// <summary>
    /// Indexed by color minus one (1 blue, 2 purple, 3 orange, 4 red), as SoulLevelupList and
    /// SoulFlyList are.
    /// </summary>
    private static string[] SoulExplodeList = new string[]{
        "ui_soul_explo_blue",
        "ui_soul_explo_purple",
        "ui_soul_explo_org",
        "ui_soul_explo_red"};
    private static string[] SoulLevelupList = new string[]{
        "soul_lvup_blue",
        "soul_lvup_purple",
        "soul_lvup_org",
        "soul_lvup_red"};
    private static string[] SoulFlyList = new string[]{
        "soul_getpath_blue",
        "soul_getpath_purple",
        "soul_getpath_org",
        "soul_getpath_red"};
    /// <summary>
    /// Ball scale per level 0 to 10; soul_alpha and soul_height below use the same index. For
    /// example level 7 gives scale 1.5, alpha 0.7 and height 3.
    /// </summary>
    private static float[] soul_scale_size = new float[]{
        0.4f,
        0.4f,
        0.6f,
        0.6f,
        1.2f,
        1.2f,
        1.2f,
        1.5f,
        1.5f,
        1.5f,
        1.8f};
    private static float[] soul_alpha = new float[]{
        0.3f,
        0.3f,
        0.3f,
        0.3f,
        0.3f,
        0.5f,
        0.5f,
        0.7f,
        0.8f,
        0.8f,
        1f};
    private static float[] soul_height = new float[]{
        2f,
        2f,
        2f,
        2f,
        2f,
        2f,
        2f,
        3f,
        3f,
        4f,
        5f};
    /// <summary>
    /// Tint per color minus one, with alpha 0: a new ball starts invisible, and ResetSoul and
    /// GrowSoul replace the target alpha with soul_alpha so update_soul fades it in.
    /// </summary>
    private static UnityEngine.Color[] soul_color_type = new UnityEngine.Color[]{
        new UnityEngine.Color(0.14117648f, 0.17254902f, 1f, 0f),
        new UnityEngine.Color(0.3137255f, 0f, 0.4117647f, 0f),
        new UnityEngine.Color(0.5f, 0.1764706f, 0.078431375f, 0f),
        new UnityEngine.Color(0.88235295f, 0.14117648f, 0.14117648f, 0f)};
    private BubbleManager bubbleMgr = new BubbleManager();
    private _ButtonStyle btnBatch = new _ButtonStyle();
    private _ButtonStyle btnRecruitPage = new _ButtonStyle();
    private System.Collections.Generic.List<GeneralSoulGatherUI.Soul_Gen> lowgen_sort = new System.Collections.Generic.List<GeneralSoulGatherUI.Soul_Gen>();
    private System.Collections.Generic.List<GeneralSoulGatherUI.Soul_Gen> highgen_sort = new System.Collections.Generic.List<GeneralSoulGatherUI.Soul_Gen>();
    private UnityEngine.Rect m_Gen71Rc = default(UnityEngine.Rect);
    private UnityEngine.Rect m_recruitRc = default(UnityEngine.Rect);
    /// <summary>
    /// Each array has one entry per slot 0 to 7; slot i sits at the i-th child of the scene's
    /// PositionContainer.
    /// </summary>
    private UnityEngine.GameObject[] gate_handler = new UnityEngine.GameObject[8];
    private UnityEngine.GameObject[] soul_handler = new UnityEngine.GameObject[8];
    private UnityEngine.GameObject[] soul_particle = new UnityEngine.GameObject[8];
    private UnityEngine.GameObject[] soul_fly_effect = new UnityEngine.GameObject[8];
    private UnityEngine.Vector3[] soul_fly_target_vec = new UnityEngine.Vector3[8];
    private UnityEngine.Rect btnGather = default(UnityEngine.Rect);
    /// <summary>
    /// Batch count typed into the batch window; drawBatchWnd_phone keeps it at 1 or more.
    /// </summary>
    private uint m_iTimes = 1u;
    private UnityEngine.Rect growRc = default(UnityEngine.Rect);
    private UnityEngine.Rect harvestRc = default(UnityEngine.Rect);
    private _ButtonStyle[] gatherBtns = new _ButtonStyle[]{
        new _ButtonStyle(),
        new _ButtonStyle(),
        new _ButtonStyle()};
    private _ButtonStyle[] growBtns = new _ButtonStyle[]{
        new _ButtonStyle(),
        new _ButtonStyle(),
        new _ButtonStyle()};
    private _ButtonStyle batchBtn = new _ButtonStyle();
    private _ButtonStyle btnHarvest = new _ButtonStyle();
    private _ButtonStyle btnExchange = new _ButtonStyle();
    private _ButtonStyle btnHelp = new _ButtonStyle();
    private _ButtonStyle btnCloseHelp = new _ButtonStyle();
    private _ButtonStyle btnDoExchange = new _ButtonStyle();
    private UnityEngine.GUIStyle styleBar5 = new UnityEngine.GUIStyle();
    private UnityEngine.GUIStyle blankStyle = new UnityEngine.GUIStyle();
    /// <summary>
    /// soul_level_tex[n] holds the "icon_lv(n+1)" image, so it is indexed by level minus one. The
    /// three 11-entry arrays below are indexed directly by level 0 to 10.
    /// </summary>
    private UnityEngine.Texture2D[] soul_level_tex = new UnityEngine.Texture2D[10];
    private UnityEngine.Texture2D[] soul_lan_level_tex = new UnityEngine.Texture2D[11];
    private UnityEngine.Texture2D[] soul_zi_level_tex = new UnityEngine.Texture2D[11];
    private UnityEngine.Texture2D[] soul_cheng_level_tex = new UnityEngine.Texture2D[11];
    private UnityEngine.Texture2D[] exchange_box = new UnityEngine.Texture2D[2];
    /// <summary>
    /// Seconds left for the exchange result banner; update_soul counts it down and hides the banner
    /// below zero.
    /// </summary>
    private float exchange_banner_time = -1f;
    /// <summary>
    /// Per-slot targets that update_soul moves each ball toward; -1 and black are placeholders
    /// until ResetSoul or GrowSoul fills them.
    /// </summary>
    private float[] soul_target_scale = new float[]{
        -1f,
        -1f,
        -1f,
        -1f,
        -1f,
        -1f,
        -1f,
        -1f};
    private float[] soul_target_height = new float[]{
        -1f,
        -1f,
        -1f,
        -1f,
        -1f,
        -1f,
        -1f,
        -1f};
    private UnityEngine.Color[] soul_target_color = new UnityEngine.Color[]{
        new UnityEngine.Color(0f, 0f, 0f, 0f),
        new UnityEngine.Color(0f, 0f, 0f, 0f),
        new UnityEngine.Color(0f, 0f, 0f, 0f),
        new UnityEngine.Color(0f, 0f, 0f, 0f),
        new UnityEngine.Color(0f, 0f, 0f, 0f),
        new UnityEngine.Color(0f, 0f, 0f, 0f),
        new UnityEngine.Color(0f, 0f, 0f, 0f),
        new UnityEngine.Color(0f, 0f, 0f, 0f)};
    /// <summary>
    /// Result screen data per slot, filled by makeResultData: the color code, the level left at
    /// harvest, the amount granted, and the animated count shown. gather_color_total sums the
    /// amounts per color for the bubbles.
    /// </summary>
    private byte[] gather_result_color = new byte[8];
    private byte[] gather_result_level = new byte[8];
    private byte[] gather_result_num = new byte[8];
    private byte[] gather_result_show = new byte[8];
    private float[] gather_result_step = new float[8];
    private byte[] gather_color_total = new byte[4];
    private UnityEngine.Texture2D[] tex_gather_result_title = new UnityEngine.Texture2D[2];
    /// <summary>
    /// Icons for levels 1-4, 5-9 and 10, picked as level / 5 in DrawGatherResultWindow.
    /// </summary>
    private UnityEngine.Texture2D[] blue_soul_icon = new UnityEngine.Texture2D[3];
    private UnityEngine.Texture2D[] purple_soul_icon = new UnityEngine.Texture2D[3];
    private UnityEngine.Texture2D[] orange_soul_icon = new UnityEngine.Texture2D[3];
    private UnityEngine.Texture2D[] soul_color_banner = new UnityEngine.Texture2D[3];
    public override void PrepareLoading(string id) {
    }
    public override void Start() {
        // Base setup runs first so the shared message box and tooltip objects can be fetched.
        base.Start();
        this.msgbox = GetMessageBox();
        this.ttui = GetTooltipUI();
    }
    private void Update() {
        // Scroll easing: the step has the sign of the remaining distance. With basestep 100 and a
        // 0.02 s frame, the step is 6; once fewer than 6 units remain, curpos snaps to targetpos
        // and paging ends.
        if (this.curpos != this.targetpos) {
            float num = UnityEngine.Time.deltaTime;
            float num2 = (this.targetpos <= this.curpos) ? ((float)(-(float)this.basestep * 3)) : ((float)(this.basestep * 3));
            float num3 = num * num2;
            if (System.Math.Abs(this.targetpos - this.curpos) < System.Math.Abs(num3)) {
                this.curpos = this.targetpos;
                this.paging = false;
            }
            else {
                this.curpos += (float)((int)num3);
            }
        }
        // Soul animation only runs while the scene object exists, since update_soul reads its
        // children.
        if (this.gather_bg != null) {
            this.update_soul();
        }
        this.bubbleMgr.Update();
    }
    protected override void Show() {
        // Each time it is shown, the screen hides the loading overlay, turns controls back on and
        // clears gathered.
        BaseAsset.lds.Hide();
        base.Visible();
        this.EnableAll();
        this.gathered = false;
        this.styleBubble = new UnityEngine.GUIStyle(_numSpLeft);
        UnityEngine.AssetBundle asset = BaseAsset.was.GetAsset("ui_generalsoul");
        // Index order in gatherBtns matches start modes 1, 2 and 3; the last two get a "_disable"
        // look for when the player may not use them.
        this.gatherBtns[0].make(asset, "button_jiangshen_putong");
        this.gatherBtns[1].make(asset, "button_jiangshen_gaoji", "_disable");
        this.gatherBtns[2].make(asset, "button_jiangshen_huangjin", "_disable");
        this.batchBtn.make(asset, "button_jiangshen_piliang");
        this.growBtns[0].make(asset, "button_jiangshen_chengzhang");
        this.growBtns[1].make(asset, "button_jiangshen_anquan");
        this.growBtns[2].make(asset, "button_jiangshen_yijian");
        this.btnHarvest.make(asset, "button_jiangshen_shouhuo");
        this.btnExchange.make(asset, "button_duihuan");
        this.btnDoExchange.make(asset, "button_duihuan2");
        this.tex_gather_result_title[0] = asset.Load("ui_zi6") as UnityEngine.Texture2D;
        this.tex_gather_result_title[1] = asset.Load("icon_zi4") as UnityEngine.Texture2D;
        this.styleBar5.normal.background = asset.Load("ui_bar5") as UnityEngine.Texture2D;
        // soul_level_tex[0..9] receives icon_lv1..icon_lv10.
        for (int i = 0; i < 10; i++) {
            this.soul_level_tex[i] = asset.Load("icon_lv" + (i + 1).ToString()) as UnityEngine.Texture2D;
        }
        // Levels 0 to 3 share the "_0" texture, and levels 4 to 10 each load their own; the zi and
        // cheng loops below follow the same rule.
        for (int i = 0; i < 11; i++) {
            if (i < 4) {
                this.soul_lan_level_tex[i] = asset.Load("lan_0") as UnityEngine.Texture2D;
            }
            else {
                this.soul_lan_level_tex[i] = asset.Load("lan_" + i.ToString()) as UnityEngine.Texture2D;
            }
        }
        for (int i = 0; i < 11; i++) {
            if (i < 4) {
                this.soul_zi_level_tex[i] = asset.Load("zi_0") as UnityEngine.Texture2D;
            }
            else {
                this.soul_zi_level_tex[i] = asset.Load("zi_" + i.ToString()) as UnityEngine.Texture2D;
            }
        }
        for (int i = 0; i < 11; i++) {
            if (i < 4) {
                this.soul_cheng_level_tex[i] = asset.Load("cheng_0") as UnityEngine.Texture2D;
            }
            else {
                this.soul_cheng_level_tex[i] = asset.Load("cheng_" + i.ToString()) as UnityEngine.Texture2D;
            }
        }
        this.prepare_gather_icon = asset.Load("icon_zi5") as UnityEngine.Texture2D;
        this.exchange_box[0] = asset.Load("ui_bar3") as UnityEngine.Texture2D;
        this.exchange_box[1] = asset.Load("ui_bar4") as UnityEngine.Texture2D;
        this.tex_exchange_success = asset.Load("ui_chengong") as UnityEngine.Texture2D;
        this.tex_exchange_fail = asset.Load("ui_shibai") as UnityEngine.Texture2D;
        this.blue_soul_icon[0] = asset.Load("icon_lan1") as UnityEngine.Texture2D;
        this.blue_soul_icon[1] = asset.Load("icon_lan2") as UnityEngine.Texture2D;
        this.blue_soul_icon[2] = asset.Load("icon_lan3") as UnityEngine.Texture2D;
        this.purple_soul_icon[0] = asset.Load("icon_zi1") as UnityEngine.Texture2D;
        this.purple_soul_icon[1] = asset.Load("icon_zi2") as UnityEngine.Texture2D;
        this.purple_soul_icon[2] = asset.Load("icon_zi3") as UnityEngine.Texture2D;
        this.orange_soul_icon[0] = asset.Load("icon_cheng1") as UnityEngine.Texture2D;
        this.orange_soul_icon[1] = asset.Load("icon_cheng2") as UnityEngine.Texture2D;
        this.orange_soul_icon[2] = asset.Load("icon_cheng3") as UnityEngine.Texture2D;
        this.soul_color_banner[0] = asset.Load("icon_landi") as UnityEngine.Texture2D;
        this.soul_color_banner[1] = asset.Load("icon_zidi") as UnityEngine.Texture2D;
        this.soul_color_banner[2] = asset.Load("icon_chengdi") as UnityEngine.Texture2D;
        this.soul_exploded_title = asset.Load("icon_bao") as UnityEngine.Texture2D;
        this.texTitle = asset.Load("ui_biaoti") as UnityEngine.Texture2D;
        this.texMoney = asset.Load("ui_zi7") as UnityEngine.Texture2D;
        this.texGold = asset.Load("ui_zi8") as UnityEngine.Texture2D;
        this.texSoul = asset.Load("ui_bar6") as UnityEngine.Texture2D;
        this.texTimes = asset.Load("ui_zi10") as UnityEngine.Texture2D;
        this.texCost = asset.Load("ui_zi9") as UnityEngine.Texture2D;
        this.texWord = asset.Load("icon_zi_ci") as UnityEngine.Texture2D;
        this.btnBatch.make(asset, "button_pljuhun");
        this.btnRecruitPage.make(asset, "button_jiangshen_zhaomu", false);
        // Slots 0 to 2 stay empty and 3 to 6 take loaded names.
        string[] array = new string[7];
        array[0] = string.Empty;
        array[1] = string.Empty;
        array[2] = string.Empty;
        array[3] = load_str(549u);
        array[4] = load_str(550u);
        array[5] = load_str(551u);
        array[6] = load_str(553u);
        this.currency_name = array;
        // Scene rebuild: any old scene is destroyed first so only one exists, the counters are
        // synced to stored totals without animation, and the phase is recomputed from stored slot
        // levels; slots are populated only when a round is in the Grow phase.
        if (this.gather_bg_init) {
            if (this.gather_bg != null) {
                UnityEngine.Object.Destroy(this.gather_bg);
            }
            this.gather_bg = BaseAsset.Instantiate_named("gather_soul", "ui_soul");
            this.gather_bg.transform.parent = base.transform;
            this.blue_soul_display_num = Global.character_.generalsoul_blue;
            this.purple_soul_display_num = Global.character_.generalsoul_purple;
            this.orange_soul_display_num = Global.character_.generalsoul_orange;
            this.stepup_num = false;
            this.currentGatherSoulStatus = this.getCurrentGatherSoulStatus();
            if (this.currentGatherSoulStatus == GeneralSoulGatherUI.GatherSoulStatus.Grow) {
                this.ResetSoul();
            }
            this.gather_bg_init = false;
            BaseAsset.lds.Hide();
        }
        this.btnHelp = _btnHelp;
    }
    private GeneralSoulGatherUI.GatherSoulStatus getCurrentGatherSoulStatus() {
        // A round counts as in progress when any of the eight slots has a non-zero level; all
        // zeros means a new gather can start.
        byte[] lvl = new byte[]{
            Global.character_.gather_souls.soul0_level,
            Global.character_.gather_souls.soul1_level,
            Global.character_.gather_souls.soul2_level,
            Global.character_.gather_souls.soul3_level,
            Global.character_.gather_souls.soul4_level,
            Global.character_.gather_souls.soul5_level,
            Global.character_.gather_souls.soul6_level,
            Global.character_.gather_souls.soul7_level
        };
        uint sum_soul_level = 0u;
        for (int i = 0; i < 8; i++) {
            sum_soul_level += (uint)lvl[i];
        }
        return (sum_soul_level > 0u) ? GeneralSoulGatherUI.GatherSoulStatus.Grow : GeneralSoulGatherUI.GatherSoulStatus.Gather;
    }
    public override void Hide() {
        // Coroutines are stopped before the scene is destroyed, so fly_to_corner and demo_grow do
        // not keep running on this screen after it hides.
        base.StopAllCoroutines();
        if (this.gather_bg != null) {
            UnityEngine.Object.Destroy(this.gather_bg);
        }
        this.gather_bg = null;
        base.Hide();
    }
    public override void LoadSuccessSub(string AssetName) {
        base.LoadSuccessSub(AssetName);
        // Fills any face or skill texture still missing by loading "face" or "skill" plus the icon
        // value.
        foreach (GeneralSoulGatherUI.Soul_Gen current in this.lowgen_sort) {
            if (current.face == null) {
                current.face = BaseAsset.LoadTexture("face" + current.temp.icon);
            }
            if (current.skill == null) {
                current.skill = BaseAsset.LoadTexture("skill" + current.sktemp.icon);
            }
        }
        foreach (GeneralSoulGatherUI.Soul_Gen current2 in this.highgen_sort) {
            if (current2.face == null) {
                current2.face = BaseAsset.LoadTexture("face" + current2.temp.icon);
            }
            if (current2.skill == null) {
                current2.skill = BaseAsset.LoadTexture("skill" + current2.sktemp.icon);
            }
        }
    }
    private void loadGatherSoulModel() {
        // Queues the gather_soul asset at most once per load; the flag makes Show build the scene
        // when loading finishes.
        if (!this.gather_bg_init) {
            this.gather_bg_init = true;
            BaseAsset.lds.Visible_sub();
            base.AddAsset("gather_soul");
            base.CollectingStart(false);
            this.StartLoading();
        }
    }
    private void DrawGather_Phone() {
        if (this.gather_bg == null) {
            return;
        }
        // The viewport is only pushed on Repaint, once per frame. The GUI rectangle is shifted by
        // the group origin _rcCur, then its y is flipped to the camera's bottom-left origin. With
        // no offset or scaling on a 640-high screen, y becomes 640 - 91 - 510 = 39.
        if (UnityEngine.Event.current.type == UnityEngine.EventType.Repaint) {
            this.m_viewportRc = _rect(43f, 91f, 876f, 510f);
            this.m_viewportRc.x += _rcCur.x;
            this.m_viewportRc.y += _rcCur.y;
            this.m_viewportRc.y = (float)phone_screen_height - this.m_viewportRc.y - this.m_viewportRc.height;
            base.BroadcastMessage("SetViewport", this.m_viewportRc, UnityEngine.SendMessageOptions.DontRequireReceiver);
            base.BroadcastMessage("InGUIRender", UnityEngine.SendMessageOptions.DontRequireReceiver);
        }
    }
    protected override void Phone_OnGUI() {
        if (!base.BeginGUI_PHONE(BaseUI.UIDepth_Sub, _bgStyle_phone, this.texTitle)) {
            return;
        }
        BeginGroup(_rect_beginGroup(0f, 0f, 960f, 640f));
        // While a subwindow is open, the main controls are drawn disabled; drawBatchWnd_phone
        // re-enables for its own controls later in the same pass.
        if (this.subwindow != string.Empty) {
            this.Disable();
        }
        this.DrawGather_Phone();
        this.DrawGatherUI_Phone();
        switch (this.subwindow) {
            case "batch":
                this.drawBatchWnd_phone();
                break;
        }
        EndGroup();
        // When EndGUI_PHONE returns true, the screen tears down here rather than through Hide: it
        // releases the sub UI slot if no close callback was given, clears the init flag, and
        // destroys the scene.
        if (base.EndGUI_PHONE(true)) {
            if (this.OnClose == null) {
                MainUI.SetSubUI(null);
            }
            this.gather_bg_init = false;
            base.StopAllCoroutines();
            if (this.gather_bg != null) {
                UnityEngine.Object.Destroy(this.gather_bg);
            }
            this.gather_bg = null;
            return;
        }
    }
    private void DrawGatherUI_Phone() {
        Label(_rect(33f, 80f, 895f, 527f), string.Empty, _boxnew4Style);
        // The recruit button is centred in the space left of the top bar: ((960 - barWidth -
        // topButtonWidth) / 2) + barWidth.
        float topBarWidth = base.DrawTopBar(_ziMoney, _iconMoney, Global.character_.money.ToString(), _ziGold, _iconGold, Global.character_.gold.ToString(), true);
        this.blankStyle.fontSize = _fontSize;
        this.blankStyle.font = GetFontCache().ArialFont;
        this.blankStyle.fontStyle = UnityEngine.FontStyle.Bold;
        this.blankStyle.alignment = UnityEngine.TextAnchor.MiddleCenter;
        if (this.btnRecruitPage.Button(base.IsEnable(), _rect(((960f - topBarWidth) - BaseUI.topButtonWidth) * 0.5f + topBarWidth, 10f, 108f, 42f), string.Empty)) {
            // The scene is destroyed, and its coroutines stopped, before the screen switches,
            // because Hide may not run on this path.
            base.StopAllCoroutines();
            UnityEngine.Object.Destroy(this.gather_bg);
            this.gather_bg = null;
            MainUI._army_recruit();
        }
        UnityEngine.GUI.Box(_rect(79f, 131f, 125f, 263f), string.Empty, _box13Style);
        UnityEngine.GUI.Box(_rect(100f, 150f, 46f, 46f), string.Empty, _soulblue);
        UnityEngine.GUI.Box(_rect(100f, 200f, 46f, 46f), string.Empty, _soulpurple);
        UnityEngine.GUI.Box(_rect(100f, 250f, 46f, 46f), string.Empty, _soulorange);
        _numLeft.fontSize = 20;
        Label(_rect(148f, 150f, 200f, 46f), this.blue_soul_display_num.ToString(), _numLeft, UnityEngine.Color.white);
        Label(_rect(147f, 200f, 200f, 46f), this.purple_soul_display_num.ToString(), _numLeft, UnityEngine.Color.white);
        Label(_rect(147f, 250f, 200f, 46f), this.orange_soul_display_num.ToString(), _numLeft, UnityEngine.Color.white);
        if (this.btnExchange.Button(base.IsEnable(), _rect(90f, 285f, 100f, 102f), string.Empty)) {
            this.show_exchange_window = true;
        }
        if (this.btnHelp.Button(base.IsEnable(), _rect(116f, 397f, 38f, 57f), string.Empty)) {
            this.msgbox.setMessage(load_str(20283u), load_str(20284u), this.rmg);
        }
        // The phase picks the controls: start buttons in Gather, or grow buttons plus the harvest
        // button in Grow.
        if (this.currentGatherSoulStatus == GeneralSoulGatherUI.GatherSoulStatus.Gather) {
            this.DrawGatherButton_Phone();
        }
        else if (this.currentGatherSoulStatus == GeneralSoulGatherUI.GatherSoulStatus.Grow) {
            this.DrawGrowButton_Phone();
            Label(_rect(320f, 557f, 308f, 58f), string.Empty, this.styleBar5);
            // harvestRc is stored in screen space and exposed through getHarvestRc.
            this.harvestRc = base.GUITOScreen(_rect(449f, 540f, 68f, 68f));
            if (this.btnHarvest.Button(base.IsEnable(), _rect(448f, 540f, 68f, 68f), string.Empty)) {
                this.Harvest();
            }
        }
        this.DrawSoulLevel_Phone();
        // In the Result phase the round is closed right away: FinishGather turns it back to
        // Gather, so this runs once per round.
        if (this.currentGatherSoulStatus == GeneralSoulGatherUI.GatherSoulStatus.Result) {
            this.FinishGather();
        }
        this.bubbleMgr.Draw();
        if (this.show_exchange_window) {
            this.DrawExchangeWindow_Phone();
        }
    }
    private void DrawGrowButton_Phone() {
        // Grow modes are read from templates 1 to 3; array2 keeps the matching type numbers sent
        // to RequestGrow.
        Database._general_soul_grow_mode[] array = new Database._general_soul_grow_mode[3];
        array[0] = (Global.getTemplate("general_soul_grow_mode", 1u) as Database._general_soul_grow_mode);
        array[1] = (Global.getTemplate("general_soul_grow_mode", 2u) as Database._general_soul_grow_mode);
        array[2] = (Global.getTemplate("general_soul_grow_mode", 3u) as Database._general_soul_grow_mode);
        uint[] array2 = new uint[]{
            1u,
            2u,
            3u
        };
        this.blankStyle.fontSize = _fontSize;
        this.blankStyle.font = GetFontCache().ArialFont;
        this.blankStyle.fontStyle = UnityEngine.FontStyle.Bold;
        this.blankStyle.alignment = UnityEngine.TextAnchor.UpperRight;
        // Tooltip text per mode, with the cost followed by the gold or money word depending on
        // isgold.
        string[] array3 = new string[]{
            load_str(20278u, new object[]{
                array[0].cost.ToString() + ((!array[0].isgold) ? load_str(20282u) : load_str(20281u))
            }),
            load_str(20279u, new object[]{
                array[1].cost.ToString() + ((!array[1].isgold) ? load_str(20282u) : load_str(20281u))
            }),
            load_str(20280u, new object[]{
                array[2].cost.ToString() + ((!array[2].isgold) ? load_str(20282u) : load_str(20281u))
            })
        };
        UnityEngine.GUI.Box(_rect(757f, 131f, 125f, 263f), string.Empty, _box13Style);
        for (int i = 0; i < array.Length; i++) {
            if (i == 0) {
                // Only the first button's area is recorded, in screen space, for getGrowRc.
                this.growRc = base.GUITOScreen(_rect(785f, (float)(274 - i * 50), 70f, 70f));
            }
            // Mode index 1 is skipped, so only modes 1 and 3 get buttons. Index 0 is drawn at y
            // 270 and index 2 at y 150, each with its cost and a gold or money icon 70 pixels
            // below.
            if (i != 1) {
                if (this.growBtns[i].Button(base.IsEnable(), _rect(786f, (float)(250 - i * 60 + 20), 70f, 70f), new UnityEngine.GUIContent(string.Empty, array3[i]))) {
                    this.RequestGrow(array2[i]);
                    // Set as soon as a grow is requested, before the server replies.
                    this.gathered = true;
                }
                Label(_rect(793f, (float)(250 - i * 60 + 90), 40f, 20f), array[i].cost.ToString(), this.blankStyle, UnityEngine.Color.white);
                if (array[i].isgold) {
                    Label(_rect(838f, (float)(250 - i * 60 + 90), 26f, 24f), string.Empty, _goldIcon);
                }
                else {
                    Label(_rect(838f, (float)(250 - i * 60 + 90), 26f, 24f), string.Empty, _moneyIcon);
                }
            }
        }
    }
    private void DrawGatherButton_Phone() {
        UnityEngine.GUI.DrawTexture(_rect(300f, 290f, (float)this.prepare_gather_icon.width, (float)this.prepare_gather_icon.height), this.prepare_gather_icon);
        Database._general_soul_start_mode[] array = new Database._general_soul_start_mode[3];
        array[0] = (Global.getTemplate("general_soul_start_mode", 1u) as Database._general_soul_start_mode);
        array[1] = (Global.getTemplate("general_soul_start_mode", 2u) as Database._general_soul_start_mode);
        array[2] = (Global.getTemplate("general_soul_start_mode", 3u) as Database._general_soul_start_mode);
        // Times used so far today per start mode; a mode is free while this is below its
        // free_times.
        byte[] array2 = new byte[]{
            Global.character_.generalsoul_blue_times,
            Global.character_.generalsoul_purple_times,
            Global.character_.generalsoul_orange_times
        };
        bool[] array3 = new bool[]{
            true,
            false,
            false
        };
        // Unlock rules match RequestGather: mode 2 needs the required level or the VIP level, mode
        // 3 needs both, and mode 1 is always open.
        array3[1] = ((Global.character_.level >= (long)((ulong)array[1].require_level)) || Global.character_.VIPLEVEL >= array[1].nolimit_viplevel);
        array3[2] = (Global.character_.level >= (long)((ulong)array[2].require_level) && Global.character_.VIPLEVEL >= array[2].nolimit_viplevel);
        // The third button appears once the level requirement of mode 3 is met, even if VIP still
        // locks it.
        int num = (Global.character_.level >= (long)((ulong)array[2].require_level)) ? 3 : 2;
        float[] array4 = new float[3];
        float width = 515f;
        float num2 = 540f;
        // Button x positions: two buttons at 206 and 442, three at 144, 322 and 496. When batch is
        // allowed, the first two move to 114 and 412 to make room for the batch button.
        if (num == 2) {
            array4[0] = 206f;
            array4[1] = 442f;
        }
        else {
            array4[0] = 144f;
            array4[1] = 322f;
            array4[2] = 496f;
        }
        if (this.showBatchButton()) {
            array4[0] = 114f;
            array4[1] = 412f;
        }
        _box15Style.padding = new UnityEngine.RectOffset(60, 30, 10, 10);
        _box15Style.alignment = UnityEngine.TextAnchor.MiddleLeft;
        _box15Style.fontSize = 20;
        int num3 = 55;
        for (int i = 0; i < num; i++) {
            string content = string.Empty;
            // Three label states: locked (red text and an unlock tooltip), free (white free text),
            // or paid (price with a money icon). The paid tooltip for mode 2 depends on
            // checkUI(59).
            if (!array3[i]) {
                _box15Style.font = null;
                _box15Style.fontStyle = UnityEngine.FontStyle.Normal;
                Label(_rect(array4[i] + (float)num3, num2, 214f, 52f), load_str(20266u), _box15Style, UnityEngine.Color.red);
                switch (i) {
                    case 1:
                        content = load_str(20267u);
                        break;
                    case 2:
                        content = load_str(20267u);
                        break;
                }
            }
            else if ((int)array2[i] < (int)array[i].free_times) {
                _box15Style.font = null;
                _box15Style.fontStyle = UnityEngine.FontStyle.Normal;
                Label(_rect(array4[i] + (float)num3, num2, 214f, 52f), load_str(20269u), _box15Style, UnityEngine.Color.white);
                switch (i) {
                    case 0:
                        content = load_str(20270u);
                        break;
                    case 1:
                        if (!Global.character_.checkUI(59u)) {
                            content = load_str(20271u);
                        }
                        else {
                            content = load_str(20272u);
                        }
                        break;
                    case 2:
                        content = load_str(20273u);
                        break;
                }
            }
            else {
                _box15Style.font = GetFontCache().ArialFont;
                _box15Style.fontStyle = UnityEngine.FontStyle.Bold;
                Label(_rect(array4[i] + (float)num3, num2, 214f, 52f), array[i].price.ToString(), _box15Style, UnityEngine.Color.white);
                Label(_rect(array4[i] + (float)num3 + 150f, num2 + 12f, 26f, 26f), string.Empty, _moneyIcon2);
                switch (i) {
                    case 0:
                        content = load_str(20274u, new object[]{
                            array[i].price
                        });
                        break;
                    case 1:
                        if (!Global.character_.checkUI(59u)) {
                            content = load_str(20275u, new object[]{
                                array[i].price
                            });
                        }
                        else {
                            content = load_str(20276u, new object[]{
                                array[i].price
                            });
                        }
                        break;
                    case 2:
                        content = load_str(20277u, new object[]{
                            array[i].price
                        });
                        break;
                }
            }
            // Only mode 1's button area is recorded, in screen space, for getGatherRc.
            if (i == 0) {
                this.btnGather = base.GUITOScreen(_rect(array4[i], width, 70f, 70f));
            }
            if (this.showBatchButton()) {
                // The free flag passed on is computed the same way as the label, so a free round
                // skips the money check in RequestGather.
                if (this.gatherBtns[i].Button(base.IsEnable() && array3[i], _rect(array4[i], width, 114f, 104f), new UnityEngine.GUIContent(string.Empty, content))) {
                    this.RequestGather(array[i], (int)array2[i] < (int)array[i].free_times);
                }
                if (this.batchBtn.Button(true, _rect(721f, 507f, 134f, 110f), string.Empty)) {
                    this.subwindow = "batch";
                }
            }
            else if (this.gatherBtns[i].Button(base.IsEnable() && array3[i], _rect(array4[i], width, 114f, 104f), new UnityEngine.GUIContent(string.Empty, content))) {
                this.RequestGather(array[i], (int)array2[i] < (int)array[i].free_times);
            }
        }
    }
    private void DrawExchangeWindow_Phone() {
        BeginGroup(_rect(230f, 181f, 500f, 292f));
        UnityEngine.GUI.Box(_rect(0f, 0f, 500f, 292f), string.Empty, _frame3Style);
        base.DrawTopBar(_soulblue.normal.background, this.blue_soul_display_num.ToString(), _soulpurple.normal.background, this.purple_soul_display_num.ToString(), _soulorange.normal.background, this.orange_soul_display_num.ToString());
        // The second exchange box appears only when checkUI(59) is true: one box sits centred at x
        // 153, two sit at x 45 and 262.
        int num = (!Global.character_.checkUI(59u)) ? 1 : 2;
        float num2 = (float)((num == 1) ? 153 : 45);
        for (int i = 0; i < num; i++) {
            Box(_rect(num2 + (float)(i * 217), 74f, 193f, 155f), this.exchange_box[i]);
            if (this.btnDoExchange.Button(base.IsEnable(), _rect(num2 + (float)(i * 217) + 46f, 229f, 108f, 42f), string.Empty)) {
                // Controls stay disabled until sc_exchange_soul runs. Box 0 sends type 1 for
                // amount 100, and box 1 sends type 2 for amount 500.
                this.Disable();
                game.net.data.CtoS.CSGeneralSoulExchange_0x20a request = new game.net.data.CtoS.CSGeneralSoulExchange_0x20a();
                request.type = ((i != 0) ? 2u : 1u);
                request.amount = ((i != 0) ? 500u : 100u);
                RootUI.m_client.Send<game.net.data.CtoS.CSGeneralSoulExchange_0x20a>(522, request, new game.net.tcp_client.delegate_handler(this.sc_exchange_soul));
            }
        }
        if (this.show_exchange_result_banner) {
            Box(_rectC(70f, 19f, 139f, 38f), this.tex_exchange_banner);
        }
        if (_btnX.Button(base.IsEnable(), _rectRB(66f, 282f, 56f, 56f), string.Empty)) {
            this.show_exchange_window = false;
        }
        EndGroup();
    }
    public override void drawTooltips(string tip) {
        if (!base.IsEnable()) {
            return;
        }
        // Without a scene, only "army<id>" tips are shown, as army tooltips; for example "army12"
        // opens the tooltip for id 12. With a scene, every tip goes to the content tooltip.
        if (this.gather_bg == null) {
            if (tip.Contains("army")) {
                uint tid = uint.Parse(tip.Replace("army", string.Empty));
                TooltipArmy tooltip = this.ttui.make_TooltipArmy(tid, this.tt_owner);
                this.ttui.ShowTooltipArmy(tooltip);
            }
            return;
        }
        this.ttui.ShowTooltipContent("gather", tip, 150, 14);
    }
    public void SubLoading(System.Collections.Hashtable param, BaseUI.delegate_OnClose _onclose) {
        // Loading proceeds only for a "subui" entry equal to "SoulUI". On the gather page the
        // scene asset is queued too and the init flag set, so Show builds the scene after loading.
        if (!param.ContainsKey("subui")) {
            return;
        }
        if (param["subui"].ToString() != "SoulUI") {
            return;
        }
        base.AddAsset("ui_generalsoul");
        if (this.page == "gather") {
            this.gather_bg_init = true;
            base.AddAsset("gather_soul");
        }
        BaseAsset.lds.Visible_sub();
        this.DisableAll();
        base.CollectingStart(false);
        this.StartLoading();
        this.OnClose = _onclose;
    }
    public void SubLoading(System.Collections.Hashtable param) {
        this.SubLoading(param, null);
    }
    private void sort_lowgen() {
        // Orders by sortid, highest first: b - a gives entries with sortid 5 before 3.
        this.lowgen_sort.Sort((GeneralSoulGatherUI.Soul_Gen a, GeneralSoulGatherUI.Soul_Gen b) => b.temp.sortid - a.temp.sortid);
    }
    private void sort_highgen() {
        this.highgen_sort.Sort((GeneralSoulGatherUI.Soul_Gen a, GeneralSoulGatherUI.Soul_Gen b) => b.temp.sortid - a.temp.sortid);
    }
    public void SetTargetPos() {
        // Resets scrolling to the start; Update then eases curpos back to 0.
        if (this.targetpos != 0f) {
            this.targetpos = 0f;
            this.paging = true;
        }
    }
    public UnityEngine.Rect getGen71Rc() {
        return this.m_Gen71Rc;
    }
    public int getCurGen() {
        return this.cur_gen;
    }
    private void cs_oldgen(uint id) {
        game.net.data.CtoS.CSOldgen_0x156 request = new game.net.data.CtoS.CSOldgen_0x156();
        // Sent with type 4 and the given id, with no reply handler.
        request.type = 4u;
        request.newid = id;
        RootUI.m_client.Send<game.net.data.CtoS.CSOldgen_0x156>(342, request, null);
    }
    private void ToClose() {
        this.Hide();
        MainUI.SetSubUI(null);
    }
    public UnityEngine.Rect getRecruitRc() {
        return this.m_recruitRc;
    }
    private void DrawGather() {
        if (this.gather_bg == null) {
            return;
        }
        // Desktop version of DrawGather_Phone: it uses a smaller rectangle and flips y against
        // Screen.height instead of phone_screen_height.
        if (UnityEngine.Event.current.type == UnityEngine.EventType.Repaint) {
            this.m_viewportRc = _rect(43f, 66f, 702f, 376f);
            this.m_viewportRc.x += _rcCur.x;
            this.m_viewportRc.y += _rcCur.y;
            this.m_viewportRc.y = (float)UnityEngine.Screen.height - this.m_viewportRc.y - this.m_viewportRc.height;
            base.BroadcastMessage("SetViewport", this.m_viewportRc, UnityEngine.SendMessageOptions.DontRequireReceiver);
            base.BroadcastMessage("InGUIRender", UnityEngine.SendMessageOptions.DontRequireReceiver);
        }
    }
    private void drawBatchWnd_phone() {
        this.Enable();
        BeginGroup(_rect(226f, 180f, 523f, 290f));
        UnityEngine.GUI.Label(_rect(0f, 0f, 523f, 290f), string.Empty, _bgStyle);
        UnityEngine.GUI.Label(_rectCT(232f, 53f, 465f, 210f), string.Empty, _boxnew4Style);
        UnityEngine.GUI.DrawTexture(_rect(67f, 77f, 127f, 158f), this.texSoul);
        UnityEngine.GUI.DrawTexture(_rect(239f, 92f, 101f, 18f), this.texTimes);
        UnityEngine.GUI.Label(_rect(367f, 88f, 85f, 27f), string.Empty, _inputBgStyle);
        UnityEngine.GUI.DrawTexture(_rect(239f, 131f, 87f, 18f), this.texCost);
        UnityEngine.GUI.Label(_rect(239f, 158f, 23f, 23f), string.Empty, _moneyIcon2);
        UnityEngine.GUI.DrawTexture(_rect(370f, 158f, 23f, 23f), _iconGold);
        // The shared _numCenter colour and size are saved and put back around the text field, so
        // other users of that style are unaffected.
        UnityEngine.Color textColor = _numCenter.normal.textColor;
        int fontSize = _numCenter.fontSize;
        _numCenter.normal.textColor = _clrGreen;
        _numCenter.fontSize = _fontSize;
        string text = UnityEngine.GUI.TextField(_rect(370f, 88f, 60f, 32f), this.m_iTimes.ToString(), _numCenter);
        _numCenter.normal.textColor = textColor;
        _numCenter.fontSize = fontSize;
        // An empty field resets to 1. TryParse sets 0 on any text it cannot read, and the floor
        // below turns that into 1, so "abc" becomes 1 and "5" stays 5.
        if (text == string.Empty) {
            this.m_iTimes = 1u;
        }
        uint.TryParse(text, out this.m_iTimes);
        if (this.m_iTimes < 1u) {
            this.m_iTimes = 1u;
        }
        // Displayed amounts scale linearly with the count: for 3 times the labels show 360, 150000
        // money and 180 gold.
        uint i = 120u * this.m_iTimes;
        _numCenter.fontSize = 20;
        Label(_rect(67f, 193f, 127f, 25f), i.ToString(), _numCenter, _clrWhite);
        uint num = 50000u * this.m_iTimes;
        Label(_rect(271f, 157f, 70f, 23f), num.ToString(), _numCenter, _clrWhite);
        uint j = 60u * this.m_iTimes;
        Label(_rect(402f, 157f, 70f, 23f), j.ToString(), _numCenter, _clrWhite);
        if (this.btnBatch.Button(true, _rect(218f, 179f, 110f, 40f), string.Empty)) {
            // Only money is checked here. Gold goes through the consume dialog in doBatch, and
            // OnNoMoney offers the wealth screen.
            if (unchecked((long)num) > Global.character_.money) {
                GetMessageBox().setMessage(string.Empty, load_str(424u), this.rmg, new BaseUI.delegate_OnOK(this.OnNoMoney), true);
            }
            else {
                this.doBatch(this.m_iTimes, (int)j);
            }
        }
        if (_btnX.Button(true, _rect(457f, 7f, 56f, 56f), string.Empty)) {
            this.subwindow = string.Empty;
        }
        EndGroup();
    }
    private void DrawSoulLevel_Phone() {
        if (this.gather_bg == null) {
            return;
        }
        // Same drawing as DrawSoulLevel, kept for the phone layout.
        byte[] array = new byte[]{
            Global.character_.gather_souls.soul0_level,
            Global.character_.gather_souls.soul1_level,
            Global.character_.gather_souls.soul2_level,
            Global.character_.gather_souls.soul3_level,
            Global.character_.gather_souls.soul4_level,
            Global.character_.gather_souls.soul5_level,
            Global.character_.gather_souls.soul6_level,
            Global.character_.gather_souls.soul7_level
        };
        byte[] array2 = new byte[]{
            Global.character_.gather_souls.soul0_color,
            Global.character_.gather_souls.soul1_color,
            Global.character_.gather_souls.soul2_color,
            Global.character_.gather_souls.soul3_color,
            Global.character_.gather_souls.soul4_color,
            Global.character_.gather_souls.soul5_color,
            Global.character_.gather_souls.soul6_color,
            Global.character_.gather_souls.soul7_color
        };
        UnityEngine.Rect rect = _rect(0f, 0f, 24f, 24f);
        for (int i = 0; i < 8; i++) {
            // Each coloured slot's ball is projected through the scene camera. The screen y is
            // flipped to GUI orientation and shifted by the group origin and the 24-pixel box, so
            // the level badge sits up and left of the ball. Colors 1 to 3 pick the lan, zi or
            // cheng set, indexed by level.
            if (array2[i] != 0) {
                UnityEngine.Vector3 position = this.soul_handler[i].transform.position;
                UnityEngine.Camera inGUI_Camera = this.gather_bg.GetComponent<GeneralSoulBehaviour>().InGUI_Camera;
                UnityEngine.Vector3 vector = inGUI_Camera.WorldToScreenPoint(position);
                vector.y = (float)UnityEngine.Screen.height - vector.y;
                vector.x -= _rcCur.x;
                vector.x -= rect.width;
                vector.y -= _rcCur.y;
                vector.y -= rect.height;
                if (array2[i] == 1) {
                    UnityEngine.GUI.DrawTexture(_rect(vector.x + 6f, vector.y, 38f, 30f), this.soul_lan_level_tex[(int)array[i]]);
                }
                else if (array2[i] == 2) {
                    UnityEngine.GUI.DrawTexture(_rect(vector.x + 6f, vector.y, 38f, 30f), this.soul_zi_level_tex[(int)array[i]]);
                }
                else if (array2[i] == 3) {
                    UnityEngine.GUI.DrawTexture(_rect(vector.x + 6f, vector.y, 38f, 30f), this.soul_cheng_level_tex[(int)array[i]]);
                }
            }
        }
    }
    /// <summary>
    /// On confirm, opens the resource screen so the player can get more money.
    /// </summary>
    private void OnNoMoney(bool bOK, object[] objs) {
        if (bOK) {
            MainUI._resource_wealth();
        }
    }
    public UnityEngine.Rect getGatherRc() {
        return this.btnGather;
    }
    public UnityEngine.Rect getGrowRc() {
        return this.growRc;
    }
    private void DrawSoulLevel() {
        if (this.gather_bg == null) {
            return;
        }
        byte[] array = new byte[]{
            Global.character_.gather_souls.soul0_level,
            Global.character_.gather_souls.soul1_level,
            Global.character_.gather_souls.soul2_level,
            Global.character_.gather_souls.soul3_level,
            Global.character_.gather_souls.soul4_level,
            Global.character_.gather_souls.soul5_level,
            Global.character_.gather_souls.soul6_level,
            Global.character_.gather_souls.soul7_level
        };
        byte[] array2 = new byte[]{
            Global.character_.gather_souls.soul0_color,
            Global.character_.gather_souls.soul1_color,
            Global.character_.gather_souls.soul2_color,
            Global.character_.gather_souls.soul3_color,
            Global.character_.gather_souls.soul4_color,
            Global.character_.gather_souls.soul5_color,
            Global.character_.gather_souls.soul6_color,
            Global.character_.gather_souls.soul7_color
        };
        UnityEngine.Rect rect = _rect(0f, 0f, 24f, 24f);
        for (int i = 0; i < 8; i++) {
            if (array2[i] != 0) {
                UnityEngine.Vector3 position = this.soul_handler[i].transform.position;
                UnityEngine.Camera inGUI_Camera = this.gather_bg.GetComponent<GeneralSoulBehaviour>().InGUI_Camera;
                UnityEngine.Vector3 vector = inGUI_Camera.WorldToScreenPoint(position);
                vector.y = (float)UnityEngine.Screen.height - vector.y;
                vector.x -= _rcCur.x;
                vector.x -= rect.width;
                vector.y -= _rcCur.y;
                vector.y -= rect.height;
                if (array2[i] == 1) {
                    UnityEngine.GUI.DrawTexture(_rect(vector.x + 6f, vector.y, 38f, 30f), this.soul_lan_level_tex[(int)array[i]]);
                }
                else if (array2[i] == 2) {
                    UnityEngine.GUI.DrawTexture(_rect(vector.x + 6f, vector.y, 38f, 30f), this.soul_zi_level_tex[(int)array[i]]);
                }
                else if (array2[i] == 3) {
                    UnityEngine.GUI.DrawTexture(_rect(vector.x + 6f, vector.y, 38f, 30f), this.soul_cheng_level_tex[(int)array[i]]);
                }
            }
        }
    }
    public UnityEngine.Rect getHarvestRc() {
        return this.harvestRc;
    }
    /// <summary>
    /// These phase tests are exposed for outside callers alongside the rect getters above.
    /// </summary>
    public bool isGathering() {
        return this.currentGatherSoulStatus == GeneralSoulGatherUI.GatherSoulStatus.Gather;
    }
    public bool isGrow() {
        return this.currentGatherSoulStatus == GeneralSoulGatherUI.GatherSoulStatus.Grow;
    }
    private void DrawGatherResultWindow() {
        BeginGroup(_rectC(313f, 194f, 627f, 388f));
        UnityEngine.GUI.Box(_rect(0f, 0f, 627f, 388f), string.Empty, _frame3Style);
        // The title shows index 0 when any soul survived to harvest (gather_success), and index 1
        // otherwise.
        Box(_rectCT(98f, 4f, 196f, 45f), this.tex_gather_result_title[(!this.gather_success) ? 1 : 0]);
        UnityEngine.GUI.Box(_rectCT(275f, 48f, 550f, 237f), string.Empty, _box13Style);
        UnityEngine.GUI.Box(_rectCT(275f, 281f, 550f, 43f), string.Empty, _box13Style);
        string[] array = new string[]{
            load_str(549u),
            load_str(550u),
            load_str(553u)
        };
        UnityEngine.Color[] array2 = new UnityEngine.Color[]{
            new UnityEngine.Color(0f, 0.6f, 1f, 1f),
            new UnityEngine.Color(1f, 0f, 1f, 1f),
            new UnityEngine.Color(1f, 0.8f, 0f, 1f)
        };
        this.blankStyle.fontSize = 18;
        this.blankStyle.alignment = UnityEngine.TextAnchor.MiddleLeft;
        // Results sit in two columns: even slots at x 92, odd at x 361, with rows 48 pixels apart.
        // Slot 5 lands in the right column at y 84 + 2*48 = 180.
        for (int i = 0; i < 8; i++) {
            if (this.gather_result_color[i] != 0) {
                Box(_rect((float)((i % 2 == 0) ? 92 : 361), (float)(84 + i / 2 * 48), 207f, 26f), this.soul_color_banner[(int)(this.gather_result_color[i] - 1)]);
                // Level 0 means the soul exploded. Otherwise the icon is picked by level / 5 (1-4
                // gives 0, 5-9 gives 1, 10 gives 2) and the badge by level minus one.
                if (this.gather_result_level[i] == 0) {
                    Box(_rect((float)((i % 2 == 0) ? 65 : 334), (float)(84 + i / 2 * 48 - 5), 55f, 36f), this.soul_exploded_title);
                }
                else {
                    UnityEngine.Texture2D texture2D = null;
                    switch (this.gather_result_color[i]) {
                        case 1:
                            texture2D = this.blue_soul_icon[(int)(this.gather_result_level[i] / 5)];
                            break;
                        case 2:
                            texture2D = this.purple_soul_icon[(int)(this.gather_result_level[i] / 5)];
                            break;
                        case 3:
                            texture2D = this.orange_soul_icon[(int)(this.gather_result_level[i] / 5)];
                            break;
                    }
                    Box(_rect((float)((i % 2 == 0) ? 65 : 334), (float)(84 + i / 2 * 48 - 15), 56f, 56f), texture2D);
                    Box(_rect((float)((i % 2 == 0) ? 113 : 382), (float)(85 + i / 2 * 48), 45f, 24f), this.soul_level_tex[(int)(this.gather_result_level[i] - 1)]);
                }
                this.blankStyle.font = null;
                this.blankStyle.fontStyle = UnityEngine.FontStyle.Normal;
                Label(_rect((float)((i % 2 == 0) ? 210 : 479), (float)(84 + i / 2 * 48), 45f, 26f), array[(int)(this.gather_result_color[i] - 1)], this.blankStyle, array2[(int)(this.gather_result_color[i] - 1)]);
                this.blankStyle.font = GetFontCache().ArialFont;
                this.blankStyle.fontStyle = UnityEngine.FontStyle.Bold;
                // gather_result_show is the animated count that update_soul steps toward
                // gather_result_num.
                Label(_rect((float)((i % 2 == 0) ? 250 : 519), (float)(84 + i / 2 * 48), 45f, 26f), this.gather_result_show[i].ToString(), this.blankStyle, array2[(int)(this.gather_result_color[i] - 1)]);
            }
        }
        UnityEngine.Color color = new UnityEngine.Color(0.328125f, 0.80859375f, 0.65234375f, 1f);
        this.blankStyle.font = null;
        this.blankStyle.fontStyle = UnityEngine.FontStyle.Normal;
        Label(_rect(68f, 281f, 50f, 43f), load_str(20285u), this.blankStyle, color);
        // Totals appear only after every slot's count has finished stepping, which update_soul
        // signals through show_total_result.
        if (this.show_total_result) {
            byte[] array3 = new byte[4];
            for (int i = 0; i < 8; i++) {
                if (this.gather_result_color[i] > 0) {
                    array3[(int)(this.gather_result_color[i] - 1)] += this.gather_result_num[i];
                }
            }
            UnityEngine.GUIStyle[] array4 = new UnityEngine.GUIStyle[]{
                _soulblue,
                _soulpurple,
                _soulorange
            };
            for (int j = 0; j < 3; j++) {
                UnityEngine.GUI.Box(_rect((float)(133 + j * 140), 277f, 46f, 46f), string.Empty, array4[j]);
                this.blankStyle.font = null;
                this.blankStyle.fontStyle = UnityEngine.FontStyle.Normal;
                Label(_rect((float)(179 + j * 140), 281f, 50f, 43f), array[j], this.blankStyle, array2[j]);
                this.blankStyle.font = GetFontCache().ArialFont;
                this.blankStyle.fontStyle = UnityEngine.FontStyle.Bold;
                Label(_rect((float)(229 + j * 140), 281f, 50f, 43f), array3[j].ToString(), this.blankStyle, array2[j]);
            }
        }
        if (_btnOK.Button(base.IsEnable(), _rectCB(49f, 55f, 98f, 30f), string.Empty)) {
            this.FinishGather();
        }
        EndGroup();
    }
    private void FinishGather() {
        // Starts the counter animation from the current displayed values toward the totals that
        // makeResultData already added.
        this.stepup_num = true;
        this.blue_soul_display_num_step = (float)this.blue_soul_display_num;
        this.purple_soul_display_num_step = (float)this.purple_soul_display_num;
        this.orange_soul_display_num_step = (float)this.orange_soul_display_num;
        UnityEngine.Color[] array = new UnityEngine.Color[]{
            new UnityEngine.Color(0f, 0.5f, 1f, 1f),
            new UnityEngine.Color(1f, 0f, 1f, 1f),
            new UnityEngine.Color(1f, 0.7f, 0f, 1f),
            UnityEngine.Color.red
        };
        // One rising "+N" bubble per colour with a non-zero total, placed in rows 40 pixels apart
        // next to the counters.
        for (int i = 0; i < 4; i++) {
            if (this.gather_color_total[i] > 0) {
                this.styleBubble.normal.textColor = array[i];
                this.bubbleMgr.AddBubble(new UnityEngine.GUIContent("+" + this.gather_color_total[i]), this.styleBubble, _rect(131f, (float)(100 + i * 40), 200f, 46f), new UnityEngine.Vector2(131f, (float)(100 + i * 40 - 50)), array[i], 2f);
            }
        }
        // Stored slots are cleared before ResetSoul, so it removes every ball and the next frame
        // shows the start buttons.
        this.currentGatherSoulStatus = GeneralSoulGatherUI.GatherSoulStatus.Gather;
        Global.character_.gather_souls.clearSoul();
        this.ResetSoul();
        this.OnGatherFinish();
    }
    private void sc_exchange_soul(System.IO.MemoryStream stream, object arg) {
        // A null stream leaves the counts alone, but the controls are still re-enabled below. On
        // success the stored counts take the server values and the display eases toward them.
        if (stream != null) {
            game.net.data.StoC.SCGeneralSoulExchangeResult_0x20a result = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCGeneralSoulExchangeResult_0x20a>(stream);
            if (result.success) {
                Global.character_.generalsoul_blue = result.blue;
                Global.character_.generalsoul_purple = result.purple;
                Global.character_.generalsoul_orange = result.orange;
                this.stepup_num = true;
                this.blue_soul_display_num_step = (float)this.blue_soul_display_num;
                this.purple_soul_display_num_step = (float)this.purple_soul_display_num;
                this.orange_soul_display_num_step = (float)this.orange_soul_display_num;
                this.tex_exchange_banner = this.tex_exchange_success;
            }
            else {
                this.tex_exchange_banner = this.tex_exchange_fail;
            }
            // Success or failure, the banner shows for 2 seconds, counted down in update_soul.
            this.show_exchange_result_banner = true;
            this.exchange_banner_time = 2f;
        }
        this.Enable();
    }
    private void Harvest() {
        // Controls stay disabled until each flying effect lands in update_soul. Counters are
        // synced first so the later animation starts from the pre-harvest totals.
        this.Disable();
        this.blue_soul_display_num = Global.character_.generalsoul_blue;
        this.purple_soul_display_num = Global.character_.generalsoul_purple;
        this.orange_soul_display_num = Global.character_.generalsoul_orange;
        game.net.data.CtoS.CSGatherSoulHarvest_0x206 request = new game.net.data.CtoS.CSGatherSoulHarvest_0x206();
        RootUI.m_client.Send<game.net.data.CtoS.CSGatherSoulHarvest_0x206>(518, request, new game.net.tcp_client.delegate_handler(this.sc_harvest_soul));
        byte[] array = new byte[]{
            Global.character_.gather_souls.soul0_level,
            Global.character_.gather_souls.soul1_level,
            Global.character_.gather_souls.soul2_level,
            Global.character_.gather_souls.soul3_level,
            Global.character_.gather_souls.soul4_level,
            Global.character_.gather_souls.soul5_level,
            Global.character_.gather_souls.soul6_level,
            Global.character_.gather_souls.soul7_level
        };
        byte[] array2 = new byte[]{
            Global.character_.gather_souls.soul0_color,
            Global.character_.gather_souls.soul1_color,
            Global.character_.gather_souls.soul2_color,
            Global.character_.gather_souls.soul3_color,
            Global.character_.gather_souls.soul4_color,
            Global.character_.gather_souls.soul5_color,
            Global.character_.gather_souls.soul6_color,
            Global.character_.gather_souls.soul7_color
        };
        string[] array3 = new string[]{
            "soul_blue_path",
            "soul_purple_path",
            "soul_org_path",
            "soul_red_path"
        };
        // Each live soul gets a path effect turned by i * 45 degrees, one per slot around the
        // circle, which removes itself after 2 seconds.
        for (int i = 0; i < 8; i++) {
            if (array2[i] > 0 && array[i] > 0) {
                UnityEngine.GameObject gameObject = BaseAsset.Instantiate_named("gather_soul", array3[(int)(array2[i] - 1)]);
                BaseAsset.SetLayerRecursively(gameObject, this.gather_bg.layer);
                gameObject.transform.parent = this.gather_bg.transform;
                gameObject.transform.localEulerAngles = new UnityEngine.Vector3(0f, (float)(i * 45), 0f);
                UnityEngine.Object.Destroy(gameObject, 2f);
            }
        }
        // The phase changes before the reply arrives, so the grow and harvest buttons disappear at
        // once.
        this.currentGatherSoulStatus = GeneralSoulGatherUI.GatherSoulStatus.Harvest;
    }
    private void sc_harvest_soul(System.IO.MemoryStream stream, object arg) {
        if (stream != null) {
            game.net.data.StoC.SCHarvestSoulResult_0x206 result = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCHarvestSoulResult_0x206>(stream);
            // Levels and colours are copied before makeResultData and clearSoul, because clearSoul
            // wipes them and fly_to_corner still needs them.
            byte[] array = new byte[]{
                Global.character_.gather_souls.soul0_level,
                Global.character_.gather_souls.soul1_level,
                Global.character_.gather_souls.soul2_level,
                Global.character_.gather_souls.soul3_level,
                Global.character_.gather_souls.soul4_level,
                Global.character_.gather_souls.soul5_level,
                Global.character_.gather_souls.soul6_level,
                Global.character_.gather_souls.soul7_level
            };
            byte[] color = new byte[]{
                Global.character_.gather_souls.soul0_color,
                Global.character_.gather_souls.soul1_color,
                Global.character_.gather_souls.soul2_color,
                Global.character_.gather_souls.soul3_color,
                Global.character_.gather_souls.soul4_color,
                Global.character_.gather_souls.soul5_color,
                Global.character_.gather_souls.soul6_color,
                Global.character_.gather_souls.soul7_color
            };
            this.makeResultData(result.result);
            Global.character_.gather_souls.clearSoul();
            this.ResetSoul();
            base.StartCoroutine(this.fly_to_corner(color, array));
        }
    }
    private System.Collections.IEnumerator fly_to_corner(byte[] soul_color, byte[] soul_level) {
        // The delay lets the path effects from Harvest play first. The scene may have been
        // destroyed meanwhile, so it is checked before any use.
        yield return new UnityEngine.WaitForSeconds(1.5f);
        if (this.gather_bg == null) {
            yield break;
        }
        for (int i = 0; i < 8; i++) {
            // Any effect left from an earlier round is destroyed before a new one is made for each
            // harvested slot.
            UnityEngine.Object.Destroy(this.soul_fly_effect[i]);
            this.soul_fly_effect[i] = null;
            if (soul_color[i] > 0 && soul_level[i] > 0) {
                this.soul_fly_effect[i] = BaseAsset.Instantiate_named("gather_soul", GeneralSoulGatherUI.SoulFlyList[(int)(soul_color[i] - 1)]);
                BaseAsset.SetLayerRecursively(this.soul_fly_effect[i], this.gather_bg.layer);
                this.soul_fly_effect[i].transform.parent = this.gather_bg.transform;
                UnityEngine.Camera cam = this.gather_bg.GetComponent<GeneralSoulBehaviour>().InGUI_Camera;
                // Aims at that colour's counter icon in the left panel: 77 pixels in from the
                // viewport's left, and 59 + 24 + (color-1)*51 scaled pixels down from its top
                // edge. With no scaling, blue lands at GUI y 91 + 83 = 174, the middle of the icon
                // at 150-196.
                UnityEngine.Vector3 target_vec = new UnityEngine.Vector3(this.m_viewportRc.x + 77f * _screenScale, this.m_viewportRc.y + this.m_viewportRc.height - (float)((soul_color[i] - 1) * 51 + 59 + 24) * _screenScale, 20f);
                this.soul_fly_target_vec[i] = cam.ScreenToWorldPoint(target_vec);
            }
        }
    }
    private void RequestGather(Database._general_soul_start_mode start_mode, bool free_gather) {
        // A missing template does nothing.
        if (start_mode == null) {
            return;
        }
        // Level and VIP rules match the button states: type 2 is refused only when the level is
        // below a non-zero requirement and the VIP level is also too low; type 3 needs both the
        // level and the VIP level.
        switch (start_mode.type) {
            case 2:
                if (start_mode.require_level != 0u && Global.character_.level < (long)((ulong)start_mode.require_level) && Global.character_.VIPLEVEL < start_mode.nolimit_viplevel) {
                    this.msgbox.setMessage(load_str(20286u), load_str(20287u, new object[]{
                        start_mode.require_level,
                        start_mode.nolimit_viplevel.ToString()
                    }), this.rmg);
                    return;
                }
                break;
            case 3:
                if (start_mode.require_level != 0u && Global.character_.level < (long)((ulong)start_mode.require_level)) {
                    this.msgbox.setMessage(load_str(20286u), load_str(20288u, new object[]{
                        start_mode.require_level
                    }), this.rmg);
                    return;
                }
                if (Global.character_.VIPLEVEL < start_mode.nolimit_viplevel) {
                    this.msgbox.setMessage(load_str(20286u), load_str(20289u, new object[]{
                        start_mode.nolimit_viplevel.ToString()
                    }), this.rmg);
                    return;
                }
                break;
        }
        // Paid gathers need money of at least the price; free gathers skip this check.
        if (!free_gather && Global.character_.money < (long)((ulong)start_mode.price)) {
            this.RequestZhaoCai(load_str(20290u));
            return;
        }
        // Controls stay disabled until sc_refresh_gather_soul re-enables them.
        this.Disable();
        game.net.data.CtoS.CSGatherSoulRefresh_0x205 request = new game.net.data.CtoS.CSGatherSoulRefresh_0x205();
        request.type = (uint)start_mode.type;
        RootUI.m_client.Send<game.net.data.CtoS.CSGatherSoulRefresh_0x205>(517, request, new game.net.tcp_client.delegate_handler(this.sc_refresh_gather_soul));
    }
    private void RequestGrow(uint gtype) {
        // Growing is refused when no slot is between levels 1 and 9.
        if (this.isAllSoulFull) {
            this.msgbox.setMessage(load_str(20291u), load_str(20292u), this.rmg);
            return;
        }
        Database._general_soul_grow_mode _general_soul_grow_mode = Global.getTemplate("general_soul_grow_mode", gtype) as Database._general_soul_grow_mode;
        if (_general_soul_grow_mode == null) {
            return;
        }
        if (Global.character_.VIPLEVEL < _general_soul_grow_mode.vip_require) {
            this.msgbox.setMessage(load_str(20293u), load_str(20294u), this.rmg);
            return;
        }
        // Gold costs go through the consume dialog, with gtype boxed in the argument array for
        // onGrowSoulGoldOK. Money costs are checked locally and sent at once.
        if (_general_soul_grow_mode.isgold) {
            BaseUI.GetConsumeUI().setConsume(_general_soul_grow_mode.cost, 72, new BaseUI.delegate_OnOK(this.onGrowSoulGoldOK), new object[]{
                gtype
            });
        }
        else if (Global.character_.money < unchecked((long)_general_soul_grow_mode.cost)) {
            this.RequestZhaoCai(load_str(20295u));
        }
        else {
            this.cs_grow_soul(gtype);
        }
    }
    private void onGrowSoulGoldOK(bool bOK, object[] objs) {
        if (bOK) {
            // Unboxes the grow type that RequestGrow stored in the argument array.
            this.cs_grow_soul((uint)objs[0]);
        }
    }
    private void cs_grow_soul(uint gtype) {
        this.Disable();
        game.net.data.CtoS.CSGatherSoulGrow_0x207 request = new game.net.data.CtoS.CSGatherSoulGrow_0x207();
        request.type = gtype;
        RootUI.m_client.Send<game.net.data.CtoS.CSGatherSoulGrow_0x207>(519, request, new game.net.tcp_client.delegate_handler(this.sc_grow_soul));
    }
    private void sc_grow_soul(System.IO.MemoryStream stream, object arg) {
        // Controls stay disabled while demo_grow replays the steps; that coroutine re-enables them
        // when it finishes.
        if (stream != null) {
            game.net.data.StoC.SCGrowSoulResult_0x207 packet = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCGrowSoulResult_0x207>(stream);
            base.StartCoroutine(this.demo_grow(packet));
        }
        else {
            this.Enable();
        }
    }
    private System.Collections.IEnumerator demo_grow(game.net.data.StoC.SCGrowSoulResult_0x207 pkt) {
        RootUI.HandleExchangeParam(pkt.exchange);
        // Steps play one second apart, with no wait after the last: three steps take two seconds.
        // Play stops early if the scene is destroyed.
        for (int i = 0; i < pkt.grow_steps.Count; i++) {
            if (this.gather_bg == null) {
                break;
            }
            this.GrowSoul(pkt.grow_steps[i]);
            if (i < pkt.grow_steps.Count - 1) {
                yield return new UnityEngine.WaitForSeconds(1f);
            }
        }
        // If the steps left every slot at level 0 and the server sent a result, the result is
        // built after 3 seconds and the round moves to Result.
        if (this.getCurrentGatherSoulStatus() == GeneralSoulGatherUI.GatherSoulStatus.Gather && pkt.result != null) {
            yield return new UnityEngine.WaitForSeconds(3f);
            this.makeResultData(pkt.result);
            this.currentGatherSoulStatus = GeneralSoulGatherUI.GatherSoulStatus.Result;
        }
        this.checkAllSoulFull();
        // Grow type 3 harvests right after its steps.
        if (pkt.grow_type == 3u) {
            this.Harvest();
        }
        this.Enable();
    }
    private void sc_refresh_gather_soul(System.IO.MemoryStream stream, object arg) {
        if (stream != null) {
            game.net.data.StoC.SCGatherSoulStatus_0x205 status = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCGatherSoulStatus_0x205>(stream);
            // The server's slot state is stored first so ResetSoul can draw it; the reported used
            // count is saved for the matching start mode.
            Global.character_.gather_souls.setSouls(status.soul_status);
            RootUI.HandleExchangeParam(status.exchange);
            uint type = status.type;
            switch (type) {
                case 1u:
                    Global.character_.generalsoul_blue_times = (byte)status.used_times;
                    break;
                case 2u:
                    Global.character_.generalsoul_purple_times = (byte)status.used_times;
                    break;
                case 3u:
                    Global.character_.generalsoul_orange_times = (byte)status.used_times;
                    break;
            }
            this.ResetSoul();
            this.currentGatherSoulStatus = GeneralSoulGatherUI.GatherSoulStatus.Grow;
        }
        this.Enable();
    }
    private void stop_soul_particle(UnityEngine.GameObject obj) {
        if (obj == null) {
            return;
        }
        // Emission is switched off instead of destroying at once, so the live particles fade;
        // callers destroy the object after a delay.
        UnityEngine.ParticleEmitter[] componentsInChildren = obj.GetComponentsInChildren<UnityEngine.ParticleEmitter>();
        for (int i = 0; i < componentsInChildren.Length; i++) {
            componentsInChildren[i].emit = false;
        }
    }
    private void create_lvlup_effect(int index, uint color) {
        // A level-up effect is attached to the slot's ball and removed after 3 seconds; a slot
        // with no ball gets nothing.
        if (this.soul_handler[index] != null) {
            UnityEngine.GameObject gameObject = BaseAsset.Instantiate_named("gather_soul", GeneralSoulGatherUI.SoulLevelupList[(int)(color - 1u)]);
            gameObject.transform.parent = this.soul_handler[index].transform;
            gameObject.transform.localPosition = UnityEngine.Vector3.zero;
            BaseAsset.SetLayerRecursively(gameObject, this.gather_bg.layer);
            UnityEngine.Object.Destroy(gameObject, 3f);
        }
    }
    private void checkAllSoulFull() {
        byte[] array = new byte[]{
            Global.character_.gather_souls.soul0_level,
            Global.character_.gather_souls.soul1_level,
            Global.character_.gather_souls.soul2_level,
            Global.character_.gather_souls.soul3_level,
            Global.character_.gather_souls.soul4_level,
            Global.character_.gather_souls.soul5_level,
            Global.character_.gather_souls.soul6_level,
            Global.character_.gather_souls.soul7_level
        };
        // Full means no slot holds a level from 1 to 9: {10, 0, 0, ...} counts as full, {10, 3,
        // ...} does not, and all zeros also counts as full.
        this.isAllSoulFull = true;
        for (int i = 0; i < 8; i++) {
            if (array[i] > 0 && (int)array[i] < 10) {
                this.isAllSoulFull = false;
                break;
            }
        }
    }
    private void ResetSoul() {
        if (this.gather_bg == null) {
            return;
        }
        byte[] array = new byte[]{
            Global.character_.gather_souls.soul0_level,
            Global.character_.gather_souls.soul1_level,
            Global.character_.gather_souls.soul2_level,
            Global.character_.gather_souls.soul3_level,
            Global.character_.gather_souls.soul4_level,
            Global.character_.gather_souls.soul5_level,
            Global.character_.gather_souls.soul6_level,
            Global.character_.gather_souls.soul7_level
        };
        byte[] array2 = new byte[]{
            Global.character_.gather_souls.soul0_color,
            Global.character_.gather_souls.soul1_color,
            Global.character_.gather_souls.soul2_color,
            Global.character_.gather_souls.soul3_color,
            Global.character_.gather_souls.soul4_color,
            Global.character_.gather_souls.soul5_color,
            Global.character_.gather_souls.soul6_color,
            Global.character_.gather_souls.soul7_color
        };
        // Every slot is rebuilt from stored state. The old particle is faded and destroyed after 1
        // second, a new one is picked by colour and level, and it is placed at soul_height for its
        // level, or 3 at level 0.
        for (int i = 0; i < 8; i++) {
            this.stop_soul_particle(this.soul_particle[i]);
            UnityEngine.Object.Destroy(this.soul_particle[i], 1f);
            this.soul_particle[i] = null;
            switch (array2[i]) {
                case 1:
                    this.soul_particle[i] = BaseAsset.Instantiate_named("gather_soul", GeneralSoulGatherUI.BlueSoulNameList[(int)array[i]]);
                    break;
                case 2:
                    this.soul_particle[i] = BaseAsset.Instantiate_named("gather_soul", GeneralSoulGatherUI.PurpleSoulNameList[(int)array[i]]);
                    break;
                case 3:
                    this.soul_particle[i] = BaseAsset.Instantiate_named("gather_soul", GeneralSoulGatherUI.OrangeSoulNameList[(int)array[i]]);
                    break;
            }
            if (this.soul_particle[i] != null) {
                BaseAsset.SetLayerRecursively(this.soul_particle[i], this.gather_bg.layer);
                this.soul_particle[i].transform.parent = this.gather_bg.GetComponent<PositionContainer>().Positions[i];
                this.soul_particle[i].transform.localPosition = new UnityEngine.Vector3(0f, (float)((array[i] != 0) ? ((float)GeneralSoulGatherUI.soul_height[(int)array[i]]) : 3f), 0f);
            }
            // A ball exists only for a slot with non-zero colour and level, so the colour index
            // below is at least 0.
            if (array2[i] == 0 || array[i] == 0) {
                UnityEngine.Object.Destroy(this.soul_handler[i]);
                this.soul_handler[i] = null;
            }
            else if (array[i] > 0) {
                this.create_lvlup_effect(i, (uint)array2[i]);
                if (this.soul_handler[i] == null) {
                    this.soul_handler[i] = this.create_soul_ball(i, (uint)array2[i], (uint)array[i]);
                }
            }
            // Only targets are set here; update_soul moves the ball to them over the next frames.
            if (this.soul_handler[i] != null) {
                this.soul_target_color[i] = GeneralSoulGatherUI.soul_color_type[(int)(array2[i] - 1)];
                this.soul_target_color[i].a = GeneralSoulGatherUI.soul_alpha[(int)array[i]];
                this.soul_target_height[i] = (float)GeneralSoulGatherUI.soul_height[(int)array[i]];
                this.soul_target_scale[i] = (float)GeneralSoulGatherUI.soul_scale_size[(int)array[i]];
            }
        }
        this.checkAllSoulFull();
    }
    private void GrowSoul(game.net.data.StoC.SoulStatus status) {
        if (this.gather_bg == null) {
            return;
        }
        // These are the levels and colours from before this step; setSouls at the end stores the
        // new ones, so the comparisons below see old against new.
        byte[] array = new byte[]{
            Global.character_.gather_souls.soul0_level,
            Global.character_.gather_souls.soul1_level,
            Global.character_.gather_souls.soul2_level,
            Global.character_.gather_souls.soul3_level,
            Global.character_.gather_souls.soul4_level,
            Global.character_.gather_souls.soul5_level,
            Global.character_.gather_souls.soul6_level,
            Global.character_.gather_souls.soul7_level
        };
        byte[] array2 = new byte[]{
            Global.character_.gather_souls.soul0_color,
            Global.character_.gather_souls.soul1_color,
            Global.character_.gather_souls.soul2_color,
            Global.character_.gather_souls.soul3_color,
            Global.character_.gather_souls.soul4_color,
            Global.character_.gather_souls.soul5_color,
            Global.character_.gather_souls.soul6_color,
            Global.character_.gather_souls.soul7_color
        };
        for (int i = 0; i < 8; i++) {
            // A soul dropping from above 1 to level 1 plays that colour's explosion at its ball.
            if (array2[i] != 0 && (int)array[i] > 1 && status.levels[i] == 1u) {
                UnityEngine.GameObject gameObject = BaseAsset.Instantiate_named("gather_soul", GeneralSoulGatherUI.SoulExplodeList[(int)(array2[i] - 1)]);
                gameObject.transform.position = this.soul_handler[i].transform.position;
                BaseAsset.SetLayerRecursively(gameObject, this.gather_bg.layer);
                UnityEngine.Object.Destroy(gameObject, 3f);
            }
            // Particles are swapped only when the level changes; otherwise the running effect
            // stays.
            if (array[i] != status.levels[i]) {
                this.stop_soul_particle(this.soul_particle[i]);
                UnityEngine.Object.Destroy(this.soul_particle[i], 1f);
                this.soul_particle[i] = null;
                switch (status.colors[i]) {
                    case 1u:
                        this.soul_particle[i] = BaseAsset.Instantiate_named("gather_soul", GeneralSoulGatherUI.BlueSoulNameList[(int)status.levels[i]]);
                        break;
                    case 2u:
                        this.soul_particle[i] = BaseAsset.Instantiate_named("gather_soul", GeneralSoulGatherUI.PurpleSoulNameList[(int)status.levels[i]]);
                        break;
                    case 3u:
                        this.soul_particle[i] = BaseAsset.Instantiate_named("gather_soul", GeneralSoulGatherUI.OrangeSoulNameList[(int)status.levels[i]]);
                        break;
                }
            }
            if (this.soul_particle[i] != null) {
                BaseAsset.SetLayerRecursively(this.soul_particle[i], this.gather_bg.layer);
                this.soul_particle[i].transform.parent = this.gather_bg.GetComponent<PositionContainer>().Positions[i];
                this.soul_particle[i].transform.localPosition = new UnityEngine.Vector3(0f, (float)((status.levels[i] != 0u) ? ((float)GeneralSoulGatherUI.soul_height[(int)status.levels[i]]) : 3f), 0f);
            }
            // A slot the step empties loses its ball. A live slot plays a level-up effect on every
            // step and gets a ball if it had none.
            if (status.colors[i] == 0u || status.levels[i] == 0u) {
                UnityEngine.Object.Destroy(this.soul_handler[i]);
                this.soul_handler[i] = null;
            }
            else if (status.levels[i] > 0u) {
                this.create_lvlup_effect(i, status.colors[i]);
                if (this.soul_handler[i] == null) {
                    this.soul_handler[i] = this.create_soul_ball(i, status.colors[i], status.levels[i]);
                }
            }
            if (this.soul_handler[i] != null) {
                this.soul_target_color[i] = GeneralSoulGatherUI.soul_color_type[(int)(status.colors[i] - 1u)];
                this.soul_target_color[i].a = GeneralSoulGatherUI.soul_alpha[(int)status.levels[i]];
                this.soul_target_height[i] = (float)GeneralSoulGatherUI.soul_height[(int)status.levels[i]];
                this.soul_target_scale[i] = (float)GeneralSoulGatherUI.soul_scale_size[(int)status.levels[i]];
            }
        }
        Global.character_.gather_souls.setSouls(status);
    }
    private void makeResultData(game.net.data.StoC.HarvestSoulResult result) {
        // Levels are read before clearSoul, so a non-zero level marks a surviving soul and sets
        // gather_success.
        this.gather_result_level[0] = Global.character_.gather_souls.soul0_level;
        this.gather_result_level[1] = Global.character_.gather_souls.soul1_level;
        this.gather_result_level[2] = Global.character_.gather_souls.soul2_level;
        this.gather_result_level[3] = Global.character_.gather_souls.soul3_level;
        this.gather_result_level[4] = Global.character_.gather_souls.soul4_level;
        this.gather_result_level[5] = Global.character_.gather_souls.soul5_level;
        this.gather_result_level[6] = Global.character_.gather_souls.soul6_level;
        this.gather_result_level[7] = Global.character_.gather_souls.soul7_level;
        this.gather_success = false;
        this.show_total_result = false;
        // Per-round totals restart at zero; each slot's amount is then added to the character's
        // stored count and to its colour total (1 blue, 2 purple, 3 orange, 4 red).
        this.gather_color_total[0] = this.gather_color_total[1] = this.gather_color_total[2] = this.gather_color_total[3] = 0;
        for (int i = 0; i < 8; i++) {
            this.gather_result_color[i] = (byte)result.colors[i];
            this.gather_result_num[i] = (byte)result.numbers[i];
            this.gather_result_step[i] = 0f;
            this.gather_result_show[i] = 0;
            if (this.gather_result_level[i] > 0) {
                this.gather_success = true;
            }
            switch (result.colors[i]) {
                case 1u:
                    Global.character_.generalsoul_blue += (short)result.numbers[i];
                    this.gather_color_total[0] += (byte)result.numbers[i];
                    break;
                case 2u:
                    Global.character_.generalsoul_purple += (short)result.numbers[i];
                    this.gather_color_total[1] += (byte)result.numbers[i];
                    break;
                case 3u:
                    Global.character_.generalsoul_orange += (short)result.numbers[i];
                    this.gather_color_total[2] += (byte)result.numbers[i];
                    break;
                case 4u:
                    Global.character_.generalsoul_red += (short)result.numbers[i];
                    this.gather_color_total[3] += (byte)result.numbers[i];
                    break;
            }
        }
    }
    private UnityEngine.GameObject create_soul_ball(int index, uint color, uint level) {
        // The ball is placed at its level's height and scale and tinted with its colour at alpha
        // 0; update_soul then fades it in toward the target alpha.
        UnityEngine.GameObject gameObject = BaseAsset.Instantiate_named("gather_soul", "jianghun_ball");
        if (gameObject != null) {
            BaseAsset.SetLayerRecursively(gameObject, this.gather_bg.layer);
            gameObject.transform.parent = this.gather_bg.GetComponent<PositionContainer>().Positions[index];
            gameObject.transform.localPosition = new UnityEngine.Vector3(0f, (float)GeneralSoulGatherUI.soul_height[(int)level], 0f);
            gameObject.transform.localScale = new UnityEngine.Vector3((float)GeneralSoulGatherUI.soul_scale_size[(int)level], (float)GeneralSoulGatherUI.soul_scale_size[(int)level], (float)GeneralSoulGatherUI.soul_scale_size[(int)level]);
            UnityEngine.MeshRenderer[] componentsInChildren = gameObject.GetComponentsInChildren<UnityEngine.MeshRenderer>();
            for (int i = 0; i < componentsInChildren.Length; i++) {
                UnityEngine.MeshRenderer meshRenderer = componentsInChildren[i];
                meshRenderer.material.SetColor("_TintColor", GeneralSoulGatherUI.soul_color_type[(int)(color - 1u)]);
            }
        }
        return gameObject;
    }
    private void update_soul() {
        // Height, scale and each colour channel move 1 unit per second toward their targets; for
        // example a scale from 0.4 to 1.2 takes 0.8 seconds.
        float num = 1f;
        for (int i = 0; i < 8; i++) {
            if (this.soul_handler[i] != null) {
                this.soul_handler[i].transform.localPosition = new UnityEngine.Vector3(0f, UnityEngine.Mathf.MoveTowards(this.soul_handler[i].transform.localPosition.y, this.soul_target_height[i], num * UnityEngine.Time.deltaTime), 0f);
                float num2 = UnityEngine.Mathf.MoveTowards(this.soul_handler[i].transform.localScale.x, this.soul_target_scale[i], num * UnityEngine.Time.deltaTime);
                this.soul_handler[i].transform.localScale = new UnityEngine.Vector3(num2, num2, num2);
                UnityEngine.MeshRenderer[] componentsInChildren = this.soul_handler[i].GetComponentsInChildren<UnityEngine.MeshRenderer>();
                for (int j = 0; j < componentsInChildren.Length; j++) {
                    UnityEngine.MeshRenderer meshRenderer = componentsInChildren[j];
                    UnityEngine.Color color = meshRenderer.material.GetColor("_TintColor");
                    float r = UnityEngine.Mathf.MoveTowards(color.r, this.soul_target_color[i].r, num * UnityEngine.Time.deltaTime);
                    float g = UnityEngine.Mathf.MoveTowards(color.g, this.soul_target_color[i].g, num * UnityEngine.Time.deltaTime);
                    float b = UnityEngine.Mathf.MoveTowards(color.b, this.soul_target_color[i].b, num * UnityEngine.Time.deltaTime);
                    float a = UnityEngine.Mathf.MoveTowards(color.a, this.soul_target_color[i].a, num * UnityEngine.Time.deltaTime);
                    meshRenderer.material.SetColor("_TintColor", new UnityEngine.Color(r, g, b, a));
                }
            }
            // Flying effects move 15 units per second on each axis. Within 0.1 units (squared
            // distance below 0.01) one stops emitting, is destroyed after 2 seconds, moves Harvest
            // to Result, and re-enables the controls.
            if (this.soul_fly_effect[i] != null) {
                float x = UnityEngine.Mathf.MoveTowards(this.soul_fly_effect[i].transform.position.x, this.soul_fly_target_vec[i].x, 15f * UnityEngine.Time.deltaTime);
                float y = UnityEngine.Mathf.MoveTowards(this.soul_fly_effect[i].transform.position.y, this.soul_fly_target_vec[i].y, 15f * UnityEngine.Time.deltaTime);
                float z = UnityEngine.Mathf.MoveTowards(this.soul_fly_effect[i].transform.position.z, this.soul_fly_target_vec[i].z, 15f * UnityEngine.Time.deltaTime);
                this.soul_fly_effect[i].transform.position = new UnityEngine.Vector3(x, y, z);
                if ((this.soul_fly_effect[i].transform.position - this.soul_fly_target_vec[i]).sqrMagnitude < 0.01f) {
                    this.stop_soul_particle(this.soul_fly_effect[i]);
                    UnityEngine.Object.Destroy(this.soul_fly_effect[i], 2f);
                    this.soul_fly_effect[i] = null;
                    if (this.currentGatherSoulStatus == GeneralSoulGatherUI.GatherSoulStatus.Harvest) {
                        this.currentGatherSoulStatus = GeneralSoulGatherUI.GatherSoulStatus.Result;
                    }
                    this.Enable();
                }
            }
        }
        if (this.stepup_num) {
            // SmoothDamp's smooth time is 50 times the frame time; rounding ends the animation
            // once each shown value equals the stored count.
            this.blue_soul_display_num_step = UnityEngine.Mathf.SmoothDamp(this.blue_soul_display_num_step, (float)Global.character_.generalsoul_blue, ref this.blue_step_vel, 50f * UnityEngine.Time.deltaTime);
            this.purple_soul_display_num_step = UnityEngine.Mathf.SmoothDamp(this.purple_soul_display_num_step, (float)Global.character_.generalsoul_purple, ref this.purple_step_vel, 50f * UnityEngine.Time.deltaTime);
            this.orange_soul_display_num_step = UnityEngine.Mathf.SmoothDamp(this.orange_soul_display_num_step, (float)Global.character_.generalsoul_orange, ref this.orange_step_vel, 50f * UnityEngine.Time.deltaTime);
            this.blue_soul_display_num = (int)UnityEngine.Mathf.Round(this.blue_soul_display_num_step);
            this.purple_soul_display_num = (int)UnityEngine.Mathf.Round(this.purple_soul_display_num_step);
            this.orange_soul_display_num = (int)UnityEngine.Mathf.Round(this.orange_soul_display_num_step);
            if (this.blue_soul_display_num == Global.character_.generalsoul_blue && this.purple_soul_display_num == Global.character_.generalsoul_purple && this.orange_soul_display_num == Global.character_.generalsoul_orange) {
                this.stepup_num = false;
            }
        }
        if (this.show_exchange_result_banner) {
            this.exchange_banner_time -= UnityEngine.Time.deltaTime;
            if (this.exchange_banner_time < 0f) {
                this.show_exchange_result_banner = false;
            }
        }
        // In Result, each slot's shown amount climbs 10 per second toward its total: 25 takes 2.5
        // seconds. Totals show only when every slot has finished.
        if (this.currentGatherSoulStatus == GeneralSoulGatherUI.GatherSoulStatus.Result) {
            this.show_total_result = true;
            for (int k = 0; k < 8; k++) {
                this.gather_result_step[k] = UnityEngine.Mathf.MoveTowards(this.gather_result_step[k], (float)this.gather_result_num[k], 10f * UnityEngine.Time.deltaTime);
                this.gather_result_show[k] = (byte)this.gather_result_step[k];
                if (this.gather_result_show[k] != this.gather_result_num[k]) {
                    this.show_total_result = false;
                }
            }
        }
    }
    private void OnGatherFinish() {
        // Tells the newbie quest component, if present on the root UI, that a gather finished.
        NewbieQuestUI component = BaseUI.GetRootUI().GetComponent<NewbieQuestUI>();
        if (component != null) {
            component.finishGather();
        }
    }
    private void OpenZhaoCai(bool bOK, object[] objs) {
        if (bOK) {
            MainUI._resource_wealth();
        }
    }
    private void RequestZhaoCai(string title) {
        // A confirm box titled with the reason; on OK it opens the resource screen through
        // OpenZhaoCai.
        this.msgbox.setMessage(title, load_str(20297u), this.rmg, new BaseUI.delegate_OnOK(this.OpenZhaoCai), true);
    }
    private void cs_general_soul_batch_0x20b(uint times) {
        this.DisableAll();
        game.net.data.CtoS.CSGeneralSoulBatch_0x20b request = new game.net.data.CtoS.CSGeneralSoulBatch_0x20b();
        request.times = times;
        // times is passed as the callback state, so the reply handler knows how many rounds to
        // charge.
        RootUI.m_client.Send<game.net.data.CtoS.CSGeneralSoulBatch_0x20b>(523, request, new game.net.tcp_client.delegate_handler(this.sc_general_soul_batch_0x20b), times);
    }
    private void sc_general_soul_batch_0x20b(System.IO.MemoryStream stream, object arg) {
        if (stream == null) {
            this.EnableAll();
            return;
        }
        // Money is charged as the start-mode-2 price times the count and gold as the grow-mode-3
        // cost times the count, then bubbles show both amounts.
        uint num = (uint)arg;
        game.net.data.StoC.SCGeneralSoulBatch_0x20b result = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCGeneralSoulBatch_0x20b>(stream);
        if (result.success) {
            Database._general_soul_start_mode _general_soul_start_mode = Global.getTemplate("general_soul_start_mode", 2u) as Database._general_soul_start_mode;
            Database._general_soul_grow_mode _general_soul_grow_mode = Global.getTemplate("general_soul_grow_mode", 3u) as Database._general_soul_grow_mode;
            if (_general_soul_start_mode != null && _general_soul_grow_mode != null) {
                int num2 = (int)(_general_soul_start_mode.price * num);
                int num3 = _general_soul_grow_mode.cost * (int)num;
                Global.character_.gold -= num3;
                Global.character_.money -= num2;
                BaseUI.drawStateBubble("money-" + num2);
                BaseUI.drawStateBubble("gold-" + num3);
                // Purple and orange gains become reward entries (kinds 39 and 40). When any exist,
                // the reward window opens and re-enabling is left to UpdateBatchGatherResult,
                // which the window calls on close.
                System.Collections.Generic.List<_Treasure> list = new System.Collections.Generic.List<_Treasure>();
                if (result.soulpurple > 0u) {
                    _Treasure _Treasure = new _Treasure();
                    _Treasure.make(39, 0, (int)result.soulpurple);
                    list.Add(_Treasure);
                }
                if (result.soulorange > 0u) {
                    _Treasure _Treasure2 = new _Treasure();
                    _Treasure2.make(40, 0, (int)result.soulorange);
                    list.Add(_Treasure2);
                }
                if (list.Count > 0) {
                    BattleResultUI battleResultUI = BaseUI.GetBattleResultUI();
                    battleResultUI.Set(this.rmg, string.Empty, string.Empty, 0, 0, list, new BaseUI.delegate_OnClose(this.UpdateBatchGatherResult));
                    battleResultUI.MyLoading();
                }
                return;
            }
        }
        this.EnableAll();
    }
    private void UpdateBatchGatherResult() {
        // Starts the counter animation from the shown values toward the updated totals, then turns
        // controls back on.
        this.stepup_num = true;
        this.blue_soul_display_num_step = (float)this.blue_soul_display_num;
        this.purple_soul_display_num_step = (float)this.purple_soul_display_num;
        this.orange_soul_display_num_step = (float)this.orange_soul_display_num;
        this.EnableAll();
    }
    private bool showBatchButton() {
        // The batch button shows only when the player's VIP template has general_soul_batch set to
        // 1; a missing template hides it.
        Database._vip_template vip = Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL) as Database._vip_template;
        if (vip != null) {
            return vip.general_soul_batch == 1;
        }
        return false;
    }
    private void doBatch(uint times, int gold) {
        // The gold amount goes to the consume dialog, with times boxed for batchOK.
        BaseUI.GetConsumeUI().setConsume(gold, 40, new BaseUI.delegate_OnOK(this.batchOK), new object[]{
            times
        });
    }
    private void batchOK(bool bOK, object[] arg) {
        if (bOK) {
            // On confirm, unboxes the count and sends the batch request.
            uint num = (uint)arg[0];
            this.cs_general_soul_batch_0x20b(num);
        }
    }
}
