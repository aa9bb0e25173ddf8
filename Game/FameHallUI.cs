/*
 * Runs a rank-reward screen with two parts. The first shows the player's nation reputation,
 * contribution and gold, plus a scrolling list of reward chests built from the chest templates.
 * The second is a card lottery that opens in the "choujiang" subwindow. GetChest fills
 * ChestFamily, ChestHonor and TempChests and merges in the character's fragment progress; Show
 * loads styles from the "ui_famehall" bundle and then calls GetCards, which rebuilds CardItems
 * from the character's temporary lottery items. Inside the lottery, L_type moves Init, Loting,
 * Select, End: Update drives the shuffle timer and card motion, DrawTurn animates flips every
 * frame, and the two request/reply pairs talk to the server. While sended is true, both send
 * methods return without sending.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using game.net;
using game.net.data.StoC;
using game.net.data.CtoS;
using static game.net.tcp_client;
using Database;

public class FameHallUI : BaseUI
{
    /// <summary>
    /// One chest row: description text, contribution cost, required reputation and its visible
    /// items. Entries in ChestHonor use only needrank.
    /// </summary>
    public class Chest
    {
        public string basetreasure;
        public int cost;
        public int needrank;
        public List<ChestGood> cg = new List<ChestGood>();
    }

    /// <summary>
    /// One visible item of a chest. general_id stays -1 unless the item's treasure type is 0, in
    /// which case it holds param0 and gets a face icon; fragment and finished are copied from the
    /// character's owned rank items.
    /// </summary>
    public class ChestGood
    {
        public int id;
        public _Treasure treasure = new _Treasure();
        public int general_id = -1;
        public bool iswhole = true;
        public int fragment;
        public int fragmentmax;
        public bool finished;
        public Texture2D heroicon;
    }

    /// <summary>
    /// One lottery card. Before_rt is its home slot, Change_rt is the rect actually drawn (moved by
    /// flips and the shuffle), and Shake_rt is the position computed during the shake phase.
    /// </summary>
    public class Card
    {
        public Rect Change_rt = new Rect();
        public Rect Before_rt = new Rect();
        public Rect Shake_rt = new Rect();

        /// <summary>
        /// Horizontal scale used by the flip: drawn width is Change_rt.width * percent, and
        /// DrawTurn re-centres x so the card shrinks and grows around its slot centre.
        /// </summary>
        public float percent;
        /// <summary>
        /// End time of the current flip; DrawTurn derives the animation from the seconds left until
        /// this moment.
        /// </summary>
        public DateTime turnTime = new DateTime();
        public Texture2D frame_front;
        public Texture2D frame_back;
        public _Treasure treasure = new _Treasure();
        public int counts;
        /// <summary>
        /// -1 before any flip, 0 during the first part of a flip, 1 once DrawTurn has re-enabled
        /// input for that flip.
        /// </summary>
        public int step;
        public bool turn;
        public int x_shake;
        public int y_shake;
        /// <summary>
        /// In the End state, a set ok draws the ok_board highlight over a face-up card.
        /// </summary>
        public bool ok;

        public int id;
        public int quality;
        public Texture2D heroicon;
        public int general_id = -1;
        public bool iswhole = true;

        /// <summary>
        /// Both rects start as the same slot, percent 1 shows the card at full width, and turnTime
        /// is now so no flip is pending.
        /// </summary>
        public Card(Rect _change_rt, Rect _Before_rt, Texture2D _frame_front, Texture2D _frame_back)
        {

            Change_rt = _change_rt;
            Before_rt = _Before_rt;
            percent = 1;
            frame_front = _frame_front;
            frame_back = _frame_back;
            step = -1;
            turn = false;
            turnTime = DateTime.Now.AddSeconds(0);
            ok = false;
        }

        /// <summary>
        /// Used as an empty holder for the three-way exchange in sc_nation_fame_lottery_draw.
        /// </summary>
        public Card()
        {

        }

        /// <summary>
        /// Copies what a card shows (flip state, frames, quality, treasure, general, counts) from
        /// other but leaves id and all rects and shake values alone, so swapping changes what a
        /// slot displays without moving slots or ids.
        /// </summary>
        public void swap(Card other)
        {
            percent = other.percent;
            this.turnTime = other.turnTime;
            this.frame_front = other.frame_front;
            this.frame_back = other.frame_back;
            this.step = other.step;
            this.turn = other.turn;
            this.ok = other.ok;
            this.quality = other.quality;
            this.treasure = other.treasure;
            this.general_id = other.general_id;
            this.heroicon = other.heroicon;
            this.iswhole = other.iswhole;
            this.counts = other.counts;
        }
    }

    /// <summary>
    /// Tabs of the main screen; only Nation draws any content.
    /// </summary>
    public enum FameType
    {
        Nation = 0,
        Wait1 = 1,
        Wait2 = 2,
    }

    /// <summary>
    /// Stages of the lottery subwindow: choosing discards, shuffle animation, picking a card,
    /// showing the result.
    /// </summary>
    public enum LotType
    {
        Init = 0,
        Loting = 1,
        Select = 2,
        End = 3,
    }

    #region basic
    Texture2D textitle;
    Texture2D kapai_kuang1;
    Texture2D kapai_kuang2;
    Texture2D kapai_kuang3;
    Texture2D ok_board;

    /// <summary>
    /// Empty for the main screen; "choujiang" makes Phone_OnGUI draw only the lottery window, and
    /// any non-empty value disables the main-screen controls.
    /// </summary>
    string subwindow = string.Empty;

    FameType F_type;
    LotType L_type;

    /// <summary>
    /// Open chests in template enumeration order; DrawNation_phone sends row index plus one as the
    /// chest id.
    /// </summary>
    List<Chest> ChestFamily = new List<Chest>();
    /// <summary>
    /// One entry per non-null chest template, open or not, holding only the required reputation;
    /// rank and the reputation tooltip are read from it.
    /// </summary>
    List<Chest> ChestHonor = new List<Chest>();
    /// <summary>
    /// Item id to treasure, looked up by the "chest&lt;id&gt;" tooltips.
    /// </summary>
    Dictionary<int, _Treasure> TempChests = new Dictionary<int, _Treasure>();
    /// <summary>
    /// Cards of the current lottery as built by GetCards; Recall removes discarded cards from it,
    /// and tooltips index into it by position.
    /// </summary>
    List<Card> CardItems = new List<Card>();
    /// <summary>
    /// Ids of cards currently drawn face down, whether discarded by the player or turned over for
    /// the shuffle.
    /// </summary>
    Dictionary<int, Card> DropCards = new Dictionary<int, Card>();
    /// <summary>
    /// Ids the player chose to discard during Init only; it becomes the removecards list of the
    /// draw request.
    /// </summary>
    Dictionary<int, Card> DropItem = new Dictionary<int, Card>();

    System.Random rand = new System.Random();
    /// <summary>
    /// Gather point where all cards meet during the shuffle.
    /// </summary>
    int tagx = 409;
    int tagy = 227;

    GUIStyle ui_jungong = new GUIStyle();
    GUIStyle ui_junxian = new GUIStyle();

    GUIStyle ui_bar1 = new GUIStyle();
    GUIStyle ui_bar2 = new GUIStyle();

    GUIStyle choujiang_bg = new GUIStyle();
    GUIStyle lingqu = new GUIStyle();
    GUIStyle choujiang_frame = new GUIStyle();
    GUIStyle ui_huafei = new GUIStyle();
    GUIStyle zi_xuanzekapai = new GUIStyle();
    GUIStyle tempwait = new GUIStyle();

    /// <summary>
    /// Six pairs of chest-title styles, indexed by chest row in DrawNation_phone.
    /// </summary>
    GUIStyle[] bx_ok = new GUIStyle[6];
    GUIStyle[] bx_no = new GUIStyle[6];

    GUIStyle baoxiang_ok = new GUIStyle();
    GUIStyle baoxiang_no = new GUIStyle();

    GUIStyle ui_icondi1 = new GUIStyle();
    GUIStyle ui_icondi2 = new GUIStyle();


    _RadioStyle Btn_Nation = new _RadioStyle();
    _RadioStyle Btn_Wait1 = new _RadioStyle();
    _RadioStyle Btn_Wait2 = new _RadioStyle();
    _ButtonStyle Btn_choujiang = new _ButtonStyle();
    _ButtonStyle Btn_chouqu = new _ButtonStyle();
    _ButtonStyle Btn_IsOk = new _ButtonStyle();
    _ButtonStyle Btn_huifu = new _ButtonStyle();
    _ButtonStyle Btn_qipai = new _ButtonStyle();
    _ButtonStyle Btn_select = new _ButtonStyle();
    #endregion

    #region 抽取大轮盘
    /// <summary>
    /// Slot in ScrollControl that keeps the chest list scroll position between frames.
    /// </summary>
    int scroll_index_nation;
    Vector2 scrollNation = new Vector2(0f, 0f);
    #endregion

    #region 抽奖相关
    /// <summary>
    /// Seconds left in the current shuffle phase; chest_anim_phase 0 means no shuffle is running.
    /// </summary>
    float chest_anim_time = 0;
    int chest_anim_phase = 0;
    /// <summary>
    /// Offset of a card's icon inside the card frame.
    /// </summary>
    Vector2 iconGap = new Vector2(32f, 60f);
    /// <summary>
    /// Slot spacing: column c sits at x = 69 + c * 170, the top row at y 65 and the bottom row at y
    /// 65 + 232 = 297.
    /// </summary>
    readonly Vector2 gap = new Vector2(170f, 232f);
    #endregion

    #region 
    /// <summary>
    /// Card id returned by the last draw reply.
    /// </summary>
    int mark = 0;
    #endregion

    #region 
    bool basestate = false;
    #endregion

    #region 
    /// <summary>
    /// Recomputed every frame in Phone_OnGUI as the number of reputation thresholds reached, minus
    /// one.
    /// </summary>
    int rank = 0;
    #endregion

    #region
    /// <summary>
    /// Set when a request is sent and cleared when its reply arrives.
    /// </summary>
    private bool sended = false;
    #endregion

    #region
    /// <summary>
    /// Drives the shuffle timeline. When a phase's countdown goes below zero, the switch chooses
    /// the next phase and its length: 1, 2 and 3 last 0.5 s each, the shake phase 4 lasts 2 s, then
    /// 5 and 6 last 0.5 s each. The whole run is 4.5 s before phase 7.
    /// </summary>
    private void Update()
    {
        // Phase 6 moves to 7 without setting a new time, so the negative countdown stops this
        // block; DrawCardAnim_phone then ends phase 7 itself.
        if (chest_anim_phase > 0 && chest_anim_time > 0)
        {
            chest_anim_time -= Time.deltaTime;
            if (chest_anim_time < 0)
            {
                switch (chest_anim_phase)
                {
                    case 1:
                        {
                            chest_anim_time = 0.5f;
                            chest_anim_phase = 2;
                        }
                        break;
                    case 2:
                        {
                            chest_anim_time = 0.5f;
                            chest_anim_phase = 3;
                        }
                        break;
                    case 3:
                        {
                            // Entering the shake phase snaps every card to the gather point and
                            // gives it random shake rates, 20 to 39 horizontally and 10 to 19
                            // vertically, so the cards wobble out of step.
                            chest_anim_time = 2f;
                            foreach (Card cd in CardItems)
                            {
                                cd.Change_rt.x = tagx;
                                cd.Change_rt.y = tagy;
                                //随机横轴摇动和 幅度
                                cd.x_shake = rand.Next(20, 40);
                                cd.y_shake = rand.Next(10, 20);
                            }
                            chest_anim_phase = 4;
                        }
                        break;
                    case 4:
                        {
                            chest_anim_time = 0.5f;
                            chest_anim_phase = 5;
                        }
                        break;
                    case 5:
                        {
                            chest_anim_time = 0.5f;
                            chest_anim_phase = 6;
                        }
                        break;
                    case 6:
                        {
                            chest_anim_phase = 7;
                        }
                        break;

                }
            }
            else
            {
                #region 不同阶段的上下动画
                // Shake offset is a sine of the remaining time times the card's rate: for x_shake
                // 30 at 1.9 s left, sin(28.5π) = 1, so delta_x = 60. Horizontal travel stays
                // within ±60 and vertical within ±30.
                if (chest_anim_phase == 4)
                {
                    int i = 0;
                    foreach (Card cd in CardItems)
                    {
                        float delta_x = 60 * Mathf.Sin(Mathf.PI * chest_anim_time * cd.x_shake / 2);
                        float delta_y = 30 * Mathf.Sin(Mathf.PI * chest_anim_time * cd.y_shake / 2);

                        //实现每个格子不同步摇动
                        if (i % 2 != 0)
                        {
                            delta_x = -delta_x;
                        }
                        else if (i % 2 == 0)
                        {
                            delta_y = -delta_y;
                        }
                        cd.Shake_rt.x = tagx + delta_x;
                        cd.Shake_rt.y = tagy + delta_y;
                        i++;
                    }
                }
                #endregion
            }
        }
        // Runs before DrawCardAnim_phone because it rewrites Change_rt.x of every card from its
        // slot; during Loting the shuffle positions set afterwards win.
        DrawTurn();//翻转与闪动都是一直在

        // Card motion is computed here in Update, not in OnGUI, so every GUI pass of a frame draws
        // the same positions.
        if (L_type == LotType.Loting)
        {
            DrawCardAnim_phone();
        }
    }
    #endregion

    #region
    /// <summary>
    /// Prepares the screen: input is disabled, the bundle is added, and GetChest runs before
    /// StartLoading because it calls AddAsset for every item icon.
    /// </summary>
    public void MyLoading()
    {
        lds.Visible_sub();
        DisableAll();
        AddAsset("ui_famehall");//预加载界面资源
        GetChest();
        CollectingStart(false);
        StartLoading();
        MainUI.SetSubUI(this);
    }
    #endregion

    #region 从服务器数据中获得宝箱具体数据
    /// <summary>
    /// Rebuilds the chest data from the "nation_rank_chest" and "nation_rank_chest_item" templates.
    /// For each open chest it scans every item template, keeping the visible items whose idchest
    /// matches. It then copies the character's progress onto each item.
    /// </summary>
    public void GetChest()
    {
        ChestFamily.Clear();
        TempChests.Clear();
        ChestHonor.Clear();
        Hashtable ht = Global.getTemplates("nation_rank_chest");
        foreach (DictionaryEntry de in ht)
        {
            Database._nation_rank_chest besn = de.Value as Database._nation_rank_chest;

            if (besn != null && besn.isopen == true)
            {
                Chest c = new Chest();

                c.basetreasure = string.Empty;
                c.cost = besn.cost;
                c.needrank = besn.require_rank;
                // basetreasure is overwritten with the chest's description string, so the empty
                // assignment above has no visible effect.
                c.basetreasure = load_str((UInt32)besn.desc);

                Hashtable ht_die = Global.getTemplates("nation_rank_chest_item");
                foreach (DictionaryEntry die in ht_die)
                {
                    Database._nation_rank_chest_item besn_eld = die.Value as Database._nation_rank_chest_item;
                    if (besn_eld != null && besn_eld.idchest == besn.id && besn_eld.isvisible == true)
                    {
                        ChestGood c_g = new ChestGood();

                        c_g.fragmentmax = besn_eld.fragment_max;
                        c_g.id = besn_eld.id;

                        c_g.iswhole = besn_eld.iswhole;
                        c_g.treasure.make(besn_eld.idtreasure_type, besn_eld.param0, besn_eld.param1);

                        // Treasure type 0 marks a general, so param0 is kept as general_id for
                        // face loading and general tooltips.
                        if (besn_eld.idtreasure_type == 0)
                        {
                            c_g.general_id = besn_eld.param0;
                        }

                        AddAsset(c_g.treasure.getIconName(), false);

                        // Item ids must be unique across all chests, because Dictionary.Add throws
                        // on a repeated key.
                        TempChests.Add(c_g.id, c_g.treasure);
                        c.cg.Add(c_g);
                    }
                }
                ChestFamily.Add(c);
            }

            // Runs for closed chests too, so ChestHonor can hold more thresholds than ChestFamily
            // holds rows.
            if (besn != null)//所需荣誉列
            {
                Chest c = new Chest();
                c.needrank = besn.require_rank;
                ChestHonor.Add(c);
            }
        }
        
        // Items with no matching entry in nationrankitems keep fragment 0 and finished false.
        for (int i = 0; i < ChestFamily.Count; i++)
        {
            for (int j = 0; j < ChestFamily[i].cg.Count; j++)
            {
                foreach (KeyValuePair<UInt32, NationRankItem> kvp in Global.character_.nationrankitems)
                {
                    if (ChestFamily[i].cg[j].id == kvp.Value.iditem)
                    {
                        ChestFamily[i].cg[j].fragment = kvp.Value.fragment_num;
                        ChestFamily[i].cg[j].finished = kvp.Value.finished;
                    }
                }
            }
        }
    }
    #endregion

    #region
    public override void Start()
    {
        // Registers the scroll slot once, before base.Start.
        scroll_index_nation = ScrollControl.RegisterInfo();
        base.Start();
    }
    #endregion

    #region
    /// <summary>
    /// Resets the screen to the Nation tab with no subwindow and builds every style from the loaded
    /// "ui_famehall" bundle. It then sets the chest icons and calls GetCards, which reopens the
    /// lottery if the character still has temporary lottery items.
    /// </summary>
    protected override void Show()
    {
        base.Show();

        AssetBundle ab = was.GetAsset("ui_famehall");

        F_type = FameType.Nation;
        L_type = LotType.Init;
        scrollNation.y = 0;
        subwindow = string.Empty;

        textitle = ab.Load("ui_biaoti1") as Texture2D;

        init_lable(ab, "ui_zi_jungong", ref ui_jungong);
        init_lable(ab, "ui_zi_junxian", ref ui_junxian);

        init_lable(ab, "ui_bar1", ref ui_bar1);
        init_lable(ab, "ui_bar2", ref ui_bar2);

        init_lable(ab, "ui_di", ref choujiang_bg);
        init_lable(ab, "ui_kapai_di", ref choujiang_frame);
        init_lable(ab, "ui_zi_huafei", ref ui_huafei);
        init_lable(ab, "button_weikai_normal", ref tempwait);

        init_lable(ab, "ui_baoxiang1", ref baoxiang_ok);
        init_lable(ab, "ui_baoxiang2", ref baoxiang_no);

        init_lable(ab, "ui_icondi1", ref ui_icondi1);
        init_lable(ab, "ui_icondi2", ref ui_icondi2);

        // A 24-pixel border on every side keeps the corners of the lottery background unstretched
        // when it is scaled.
        choujiang_bg.border = new RectOffset(24, 24, 24, 24);

        kapai_kuang1 = ab.Load("ui_kapai1") as Texture2D;
        kapai_kuang2 = ab.Load("ui_kapai2") as Texture2D;
        kapai_kuang3 = ab.Load("ui_kapai3") as Texture2D;
        ok_board = ab.Load("button_kapai_hover") as Texture2D;

        init_lable(ab, "ui_zi_lingqu", ref lingqu);
        init_lable(ab, "ui_zi_dianji", ref zi_xuanzekapai);

        Btn_Nation.make(ab, "button_guozhan", "button_guozhan_hover");
        // The pressed look of each tab reuses its hover image.
        Btn_Nation.normalStyle.active.background = Btn_Nation.normalStyle.hover.background;

        Btn_Wait1.make(ab, "button_weikai", "button_weikai_hover");
        Btn_Wait1.normalStyle.active.background = Btn_Wait1.normalStyle.hover.background;

        Btn_Wait2.make(ab, "button_weikai", "button_weikai_hover");
        Btn_Wait2.normalStyle.active.background = Btn_Wait2.normalStyle.hover.background;

        Btn_choujiang.make(ab, "button_choujiang");
        Btn_chouqu.make(ab, "button_chouqu");
        Btn_IsOk.make_nonormal_1pic(ab, "button_ok_hover");
        Btn_qipai.make(ab, "button_qipai");
        Btn_huifu.make(ab, "button_huifu");

        Btn_select.make_nonormal_1pic(ab, "button_kapai_hover");

        // Builds bx_ok[i] and bx_no[i] from names ending in a and b for i 0 to 5, matching the
        // first six chest rows.
        for (int i = 0; i < 6; i++)
        {
            bx_ok[i] = new GUIStyle();
            bx_no[i] = new GUIStyle();

            init_lable(ab, "ui_zi_baoxiang" + (i + 1) + "a", ref bx_ok[i]);
            init_lable(ab, "ui_zi_baoxiang" + (i + 1) + "b", ref bx_no[i]);
        }

        // Needs GetChest to have run first, because ChestFamily supplies the icon names to load.
        for (int i = 0; i < ChestFamily.Count; i++)
        {
            for (int j = 0; j < ChestFamily[i].cg.Count; j++)
            {
                ChestFamily[i].cg[j].treasure.setTexIcon(LoadTexture(ChestFamily[i].cg[j].treasure.getIconName()));
            }
        }
        lds.Hide();
        Visible();
        EnableAll();

        GetCards();
        AddFace();
    }
    #endregion

    #region  预加载大轮盘面板上的武将头像
    /// <summary>
    /// Calls AddAssetSub with the face asset of every general item; the textures are assigned later
    /// in LoadSuccessSub.
    /// </summary>
    private void AddFace()
    {
        foreach (Chest chest in ChestFamily)
        {
            foreach (ChestGood good in chest.cg)
            {
                if (good.general_id != -1)
                {
                    _general_template tmp_general = Global.getTemplate("general_template", (uint)good.general_id) as Database._general_template;
                    if (tmp_general != null)
                    {
                        AddAssetSub("face" + tmp_general.icon);
                    }
                }
            }
        }
    }
    #endregion

    #region 
    /// <summary>
    /// After any sub asset loads, reassigns face textures for every general item and every general
    /// card, whichever asset arrived.
    /// </summary>
    public override void LoadSuccessSub(string AssetName)
    {
        base.LoadSuccessSub(AssetName);
        foreach (Chest chest in ChestFamily)
        {
            foreach (ChestGood good in chest.cg)
            {
                if (good.general_id != -1)
                {
                    _general_template tmp_general = Global.getTemplate("general_template", (uint)good.general_id) as Database._general_template;
                    if (tmp_general != null)
                    {
                        good.heroicon = LoadTexture("face" + tmp_general.icon);
                    }
                }
            }
        }

        foreach (Card cd in CardItems)
        {
            if (cd.general_id != -1)
            {
                _general_template tmp_general = Global.getTemplate("general_template", (uint)cd.general_id) as Database._general_template;
                if (tmp_general != null)
                {
                    cd.heroicon = LoadTexture("face" + tmp_general.icon);
                }
            }
        }
    }

    /// <summary>
    /// Only cards whose icon is still null get one, so icons already set are not loaded again.
    /// </summary>
    protected override void AssetLoaded(string AssetName)
    {
        foreach (Card cd in CardItems)
        {
            if (cd != null && cd.treasure.texIcon == null)
            {
                cd.treasure.setTexIcon(LoadTexture(cd.treasure.getIconName()));
            }
        }
    }
    #endregion 

    #region 
    /// <summary>
    /// Handles the tooltip strings set by the draw methods: "chest&lt;item id&gt;",
    /// "card&lt;index&gt;", "level&lt;rank&gt;", "general&lt;row&gt;n&lt;item&gt;" and
    /// "in&lt;index&gt;". The chest, level and general tips are shown only while no subwindow is
    /// open.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        TooltipUI ui = GetTooltipUI();
        if (tip.Contains("chest") && subwindow == string.Empty)
        {
            // The text after the prefix must be numeric, because uint.Parse throws otherwise.
            uint c_id = uint.Parse(tip.Replace("chest", string.Empty));
            if (TempChests.ContainsKey((int)c_id))
            {
                TempChests[(int)c_id].PrepTooltip();
            }
            return;
        }
        if (tip.Contains("card"))
        {
            // The number is the card's position in CardItems when it was drawn, not its id.
            uint c_id = uint.Parse(tip.Replace("card", string.Empty));
            if (CardItems.Contains(CardItems[(int)c_id]))
            {
                CardItems[(int)c_id].treasure.PrepTooltip();
            }
            return;
        }
        if (tip.Contains("level") && subwindow == string.Empty)
        {
            int rnk = int.Parse(tip.Replace("level", string.Empty));
            // Below rank 4 the tip shows the next threshold, at rank 4 and above the current one.
            // For rank 2 it reads reputation/ChestHonor[3].needrank, and for rank -1 it uses
            // ChestHonor[0].
            rnk = rnk < 4 ? (rnk + 1) : rnk;
            string s = string.Empty + ((Database._character)Global.character_).nation_reputation + "/" + ChestHonor[(int)rnk].needrank;
            ui.ShowTooltipContent(string.Empty, s, 300, 14);
        }
        if (tip.Contains("general") && subwindow == string.Empty)
        {
            string s = tip.Replace("general", string.Empty);
            // After "general" is removed, "2n3" splits into row 2 and item 3.
            string[] ids = s.Split('n');

            int index_i = int.Parse(ids[0]);
            int index_j = int.Parse(ids[1]);

            GetTooltipUI().ShowTooltipGR(tt_owner, (uint)ChestFamily[index_i].cg[index_j].general_id,
                ChestFamily[index_i].cg[index_j].heroicon, false);
            return;
        }
        // "in" tips come only from general cards in the lottery and index CardItems the same way
        // as "card" tips.
        if (tip.Contains("in"))
        {
            uint c_id = uint.Parse(tip.Replace("in", string.Empty));

            GetTooltipUI().ShowTooltipGR(tt_owner, (uint)CardItems[(int)c_id].general_id,
                CardItems[(int)c_id].heroicon, false);
            return;
        }
    }
    #endregion

    #region
    /// <summary>
    /// The lottery subwindow replaces the whole main screen for this frame, so nothing below runs
    /// while subwindow is "choujiang".
    /// </summary>
    protected override void Phone_OnGUI()
    {
        switch (subwindow)
        {
            case "choujiang":
                DrawChouJiangWindow_phone();
                return;
        }

        if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, textitle))
        {
            return;
        }

        BeginGroup(_rect_beginGroup(0, 0, 960, 640));
        #region
        BeginGroup(_rect(234, 3, 486, 54));
        Label(_rect(0, 0, 486, 54), string.Empty, _box15Style);
        Label(_rect(38, 16, 42, 24), string.Empty, ui_junxian);
        // Starts at -1 and adds one per threshold reached, so the result does not depend on the
        // order of ChestHonor. Thresholds 0, 100, 300, 600 and 1000 with reputation 350 give rank
        // 2.
        rank = -1;
        for (int i = 0; i < ChestHonor.Count; i++)
        {
            rank = (((Database._character)Global.character_).nation_reputation >= ChestHonor[i].needrank) ? (rank + 1) : rank;
        }
        Label(_rect(83, 17, 100, 22), string.Format(load_str(20898), load_str((uint)(15000 + rank))), _textLeft, _clrEarthYellow, 22);

        float n = 0;
        float full_r = 0;

        // Bar width is the share of the next threshold reached: reputation 350 against a next
        // needrank of 600 gives n ≈ 0.583 and a 58.3-wide bar out of 100. From rank 4 on the bar
        // is always full.
        if (rank < 4)
        {
            n = (float)((Database._character)Global.character_).nation_reputation / ChestHonor[rank + 1].needrank;
            full_r = 100 * n;
        }
        else
        {
            full_r = 100f;
        }

        
        Box(_rect(130, 22, full_r, 10), _barBlueTex);
        // Invisible label over the bar that carries the "level" tooltip for drawTooltips.
        Label(_rect(125, 18, 110, 19), new GUIContent(string.Empty, "level" + rank), _expFrame, GUI.color);

        Label(_rect(233, 16, 42, 24), string.Empty, ui_jungong);
        Label(_rect(279, 17, 100, 22),
            ((Database._character)Global.character_).nation_contribution.ToString(),
            _numLeft,
            _clrEarthYellow, 22);

        Box(_rect(352, 16, 42, 24), _ziGold);
        Label(_rect(395, 17, 100, 22),
            ((Database._character)Global.character_).gold.ToString(),
            _numLeft,
            _clrEarthYellow, 22);
        EndGroup();
        #endregion 
        Label(_rect_container(11, 53, 937, 576), string.Empty, _boxnew4Style);

        // Any open subwindow makes the tab and chest buttons inert until GUI.enabled is restored
        // at the end of the pass.
        if (subwindow != string.Empty)
        {
            GUI.enabled = false;
        }
        else
        {
            GUI.enabled = true;
        }

        if (Btn_Nation.Button(F_type != FameType.Nation, _rect(60, 73, 146, 36), string.Empty))
        {
            F_type = FameType.Nation;
        }
        // The two other tab slots are drawn as plain labels, so FameType Wait1 and Wait2 are never
        // selected here.
        Label(_rect(231, 73, 146, 36), string.Empty, tempwait);
        Label(_rect(402, 73, 146, 36), string.Empty, tempwait);

        switch (F_type)
        {
            case FameType.Nation:
                DrawNation_phone();//按钮是在里面发生的
                break;
            case FameType.Wait1: break;
            case FameType.Wait2: break;
        }

        GUI.enabled = true;
        EndGroup();
        if (EndGUI_PHONE())
        {
            MainUI.SetSubUI(null);
        }
    }
    #endregion

    #region 
    /// <summary>
    /// Draws one 150-pixel row per chest inside a scroll view whose content height is rows * 150.
    /// The vertical bar appears only when that height exceeds the 496-pixel viewport.
    /// </summary>
    private void DrawNation_phone()
    {
        Label(_rect(33, 100, 893, 516), string.Empty, _boxnew11Style);

        BeginGroup(_rect(33, 110, 893, 496));

        int viewSizeNation = ChestFamily.Count * 150;
        // The position is read from and written back to ScrollControl so it survives between
        // frames.
        scrollNation = ScrollControl.infos[scroll_index_nation].scrollpos;
        scrollNation = GUIHacks.BeginScrollView(
            _rect(0, 0, 893, 496), scrollNation, _rect(0, 0, 893, viewSizeNation), false, (viewSizeNation > 496),
            new GUIStyle(), _vertScroll1[0], 150, 0, scroll_index_nation);

        ScrollControl.infos[scroll_index_nation].scrollpos = scrollNation;

        #region
        for (int i = 0; i < ChestFamily.Count; i++)
        {
            #region
            BeginGroup(_rect(22, 27 + i * 150, 848, 129));
            // A row counts as unlocked when reputation is at least its needrank; unlocked rows use
            // the first style of each pair.
            Label(_rect(0, 0, 848, 129), string.Empty, (((Database._character)Global.character_).nation_reputation >= ChestFamily[i].needrank) ? ui_bar1 : ui_bar2);
            Label(_rect(33, 24, 118, 86), string.Empty, ((Database._character)Global.character_).nation_reputation >= ChestFamily[i].needrank ? baoxiang_ok : baoxiang_no);
            Label(_rect(38, 78, 110, 22), string.Empty, ((Database._character)Global.character_).nation_reputation >= ChestFamily[i].needrank ? bx_ok[i] : bx_no[i]);
            Label(_rect(344, 88, 250, 22), ChestFamily[i].basetreasure, _textNLeft, _clrEarthYellow, 22);

            for (int j = 0; j < ChestFamily[i].cg.Count; j++)
            {
                // Item j of a row sits at x = 203 + 70 * j.
                BeginGroup(_rect(203 + 70 * j, 22, 46, 66));
                Label(_rect(0, 0, 46, 46), string.Empty, ((Database._character)Global.character_).nation_reputation >= ChestFamily[i].needrank ? ui_icondi1 : ui_icondi2);
                if (ChestFamily[i].cg[j].general_id == -1)
                {
                    Box(_rect(2, 2, 42, 42), new GUIContent(string.Empty, "chest" + ChestFamily[i].cg[j].id), ChestFamily[i].cg[j].treasure.texIcon);
                }
                else
                {
                    Box(_rect(2, 2, 42, 42), new GUIContent(string.Empty, "general" + i + "n" + j), ChestFamily[i].cg[j].treasure.texIcon);
                }
                
                // A finished fragment item shows the lingqu mark. Unfinished fragment items show
                // current/max, and items with fragmentmax 0 show neither.
                if (ChestFamily[i].cg[j].finished == true && ChestFamily[i].cg[j].iswhole == false)
                {
                    Label(_rect(3, 3, 40, 40), string.Empty, lingqu);
                }
                else if (ChestFamily[i].cg[j].fragmentmax != 0)
                {
                    OutlinedLabel(_rect(-2, 34, 17, 15), ChestFamily[i].cg[j].fragment.ToString(), _textNRight, _clrCyan, 13);
                    OutlinedLabel(_rect(15, 34, 50, 15), "/" + ChestFamily[i].cg[j].fragmentmax, _textNLeft, _clrGreen, 13);
                }
                EndGroup();
            }
            #endregion

            #region
            // Only unlocked rows get the draw button and cost text; locked rows show the required
            // rank text instead.
            if (((Database._character)Global.character_).nation_reputation >= ChestFamily[i].needrank)
            {
                Label(_rect(718, 90, 100, 22), string.Format(load_str(20915), ChestFamily[i].cost), _textNLeft, _clrYellowLight, 22);
                if (Btn_chouqu.Button(IsEnable(), _rect(656, 26, 98, 30)))
                {
                    // Contribution is checked here before sending; the reply then deducts the
                    // server's cost locally.
                    if (((Database._character)Global.character_).nation_contribution >= ChestFamily[i].cost)
                    {
                        cs_nation_fame_lottery_start((UInt16)(i + 1));
                    }
                    else
                    {
                        GetMessageBox().setMessage(string.Empty, load_str(20975), rmg);
                    }
                }
            }
            else
            {
                Label(_rect(660, 89, 150, 22), string.Format(load_str(20895), (string.Format(load_str((uint)(15000 + i))))), _textLeft, _clrRed, 22);
            }
            #endregion

            EndGroup();
        }
        #endregion

        GUIHacks.EndScrollView();

        EndGroup();
    }
    #endregion

    #region 新界面的抽奖
    /// <summary>
    /// Draws the lottery stage chosen by L_type; closing the window returns to the main screen but
    /// does not reset the lottery data.
    /// </summary>
    private void DrawChouJiangWindow_phone()
    {
        if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone))
        {
            return;
        }

        BeginGroup(_rect_beginGroup(0, 0, 960, 640));

        switch(L_type)
        {
            case LotType.Init:
                #region
                BeginGroup(_rectCT(136, 3, 272, 54));
                Label(_rect(0, 0, 272, 54), string.Empty, _box15Style);

                GUI.DrawTexture(_rect(54, 16, 42, 24), _ziGold);
                GUI.DrawTexture(_rect(106, 9, 36, 36), _iconGold);
                Label(_rect(158, 17, 100, 22),
                             ((Database._character)Global.character_).gold.ToString(),
                             _numLeft,
                    _clrEarthYellow, 22);
                EndGroup();

                #region 洗牌格子
                DrawLotInit_phone();
                #endregion

                #region
                Label(_rectCT(180, 542, 361, 74), string.Empty, choujiang_frame);

                if(Btn_choujiang.Button(IsEnable(), _rectCT(121, 551, 242, 66)))
                {
                    // The main button has three cases. With no discards, every card turns face
                    // down and the shuffle starts at once. With nine discards, the cost is
                    // confirmed and NineRecall draws at once with no shuffle. Otherwise, the cost
                    // is confirmed and Recall removes the discards and starts the shuffle.
                    if(DropItem.Count == 0)
                    {
                        foreach(Card cd in CardItems)
                        {
                            cd.turn = true;
                            cd.turnTime = DateTime.Now.AddSeconds(0.5);
                            // In Init, ClickCard adds ids to DropCards and DropItem together, so
                            // with DropItem empty no card is already in DropCards and Add does not
                            // throw.
                            DropCards.Add(cd.id, cd);
                        }
                        chest_anim_time = 0.5f;
                        chest_anim_phase = 1;
                        L_type = LotType.Loting;
                    }
                    else if(DropItem.Count == 9)
                    {
                        List<byte> removedcards = new List<byte>();

                        foreach (KeyValuePair<int, Card> kv in DropItem)
                        {
                            removedcards.Add((byte)kv.Value.id);
                            foreach (Card cd in CardItems)
                            {
                                // With nine ids in DropItem every card differs from at least one
                                // of them, so every card ends with ok set.
                                if (cd.id != kv.Value.id)
                                {
                                    cd.ok = true;
                                }
                            }
                        }

                        // The cost template is keyed by the number of face-down cards; if none
                        // exists for that count, the button does nothing.
                        _nation_fame_remove_cost tgc = Global.getTemplate("nation_fame_remove_cost", (uint)DropCards.Count) as _nation_fame_remove_cost;
                        if (tgc != null)
                        {
                            DisableAll();
                            GetConsumeUI().setConsume((int)tgc.cost, (byte)56, NineRecall, new object[] { removedcards });
                        }
                    }
                    else
                    {
                        _nation_fame_remove_cost tgc = Global.getTemplate("nation_fame_remove_cost", (uint)DropCards.Count) as _nation_fame_remove_cost;
                        if (tgc != null)
                        {
                            DisableAll();
                            GetConsumeUI().setConsume((int)tgc.cost, (byte)56, Recall);
                        }
                    }
                }

                Label(_rect(724, 573, 89, 23), string.Empty, ui_huafei);
                // The cost preview follows the number of cards turned down, so it changes as the
                // player toggles cards.
                _nation_fame_remove_cost hf = Global.getTemplate("nation_fame_remove_cost", (uint)DropCards.Count) as _nation_fame_remove_cost;
                if (hf != null)
                {
                    Label(_rect(851, 576, 100, 20), hf.cost.ToString(), _numLeft, _clrWhite);
                }
                #endregion
                break;
            #endregion
            case LotType.Loting:
                DrawLoting_phone();
                break;
            case LotType.Select:
                #region
                Label(_rect(366, 12, 216, 42), string.Empty, zi_xuanzekapai);
                DrawSelect_phone();
                #endregion
                break;
            case LotType.End://刚翻完第十张牌时直接调用Draw里面并且可点击
                DrawEnd_phone();
                break;
        }

        EndGroup();

        if (EndGUI_PHONE(false))
        {
            subwindow = string.Empty;
        }
    }

    #region 洗牌格子
    /// <summary>
    /// Draws each card in its flip-scaled group and a discard or restore button under its slot.
    /// Clicking either the card or that button toggles it through ClickCard. Face-down cards show
    /// only frame_back.
    /// </summary>
    private void DrawLotInit_phone()
    {
        for (int i = 0; i < CardItems.Count; i++)
        {
            #region
            BeginGroup(_rect(CardItems[i].Change_rt.x,
                CardItems[i].Change_rt.y,
                CardItems[i].Change_rt.width * CardItems[i].percent,
                CardItems[i].Change_rt.height));

            Box(_rect(0, 0, 142 * CardItems[i].percent, 186), DropCards.ContainsKey(CardItems[i].id) ? CardItems[i].frame_back : CardItems[i].frame_front);

            if (!DropCards.ContainsKey(CardItems[i].id))
            {
                if (CardItems[i].general_id == -1)
                {
                    Box(_rect(iconGap.x * CardItems[i].percent, iconGap.y, 76 * CardItems[i].percent, 76f), new GUIContent(string.Empty, "card" + i), CardItems[i].treasure.texIcon);
                }
                else
                {
                    Box(_rect(iconGap.x * CardItems[i].percent, iconGap.y, 76 * CardItems[i].percent, 76f), new GUIContent(string.Empty, "in" + i), CardItems[i].treasure.texIcon);
                }

                // Name and count are hidden while a card is flipping.
                if (!CardItems[i].turn)
                {
                    Label(_rect(32 * CardItems[i].percent, 28, 81 * CardItems[i].percent, 20), CardItems[i].treasure.strParam[0], _textCenter,
                        _clrQualitys[CardItems[i].quality], 20);

                    if (CardItems[i].iswhole == true)
                    {
                        Label(_rect(iconGap.x * CardItems[i].percent, 151, 76 * CardItems[i].percent, 20),
                            "x" + CardItems[i].counts,
                            _numCenter,
                            20, 
                            _clrWhite);
                    }
                    else
                    {
                        Label(_rect(iconGap.x * CardItems[i].percent, 151, 76 * CardItems[i].percent, 20),
                            string.Format(load_str(20963), CardItems[i].counts),
                            _textCenter,
                            20,
                            _clrWhite);
                    }
                }
            }

            // The invisible hover button covers the whole card, slightly larger than the frame.
            if (Btn_select.Button(IsEnable(), _rect(-3, -3, 148 * CardItems[i].percent, 192)))
            {
                ClickCard(CardItems[i]);
            }
            EndGroup();
            #endregion

            #region
            if (DropCards.ContainsKey(CardItems[i].id))
            {
                if (Btn_huifu.Button(IsEnable(),
                    _rect(CardItems[i].Before_rt.x + 19,
                    CardItems[i].Before_rt.y + CardItems[i].Before_rt.height,
                    108, 50)))
                {
                    ClickCard(CardItems[i]);
                }
            }
            else
            {
                if (Btn_qipai.Button(IsEnable(),
                    _rect(CardItems[i].Before_rt.x + 19,
                    CardItems[i].Before_rt.y + CardItems[i].Before_rt.height,
                    108, 50)))
                {
                    ClickCard(CardItems[i]);
                }
            }
            #endregion
        }
    }
    #endregion

    #region 洗牌动画中
    /// <summary>
    /// Same card drawing as Init but with no buttons and smaller text; input is disabled every
    /// frame while the shuffle runs.
    /// </summary>
    private void DrawLoting_phone()
    {
        DisableAll();
        for (int i = 0; i < CardItems.Count; i++)
        {
            #region
            BeginGroup(_rect(CardItems[i].Change_rt.x,
                CardItems[i].Change_rt.y,
                CardItems[i].Change_rt.width * CardItems[i].percent,
                CardItems[i].Change_rt.height));

            Box(_rect(0, 0, 142 * CardItems[i].percent, 186),DropCards.ContainsKey(CardItems[i].id) ? CardItems[i].frame_back: CardItems[i].frame_front);

            if (!DropCards.ContainsKey(CardItems[i].id))
            {
                if (CardItems[i].general_id == -1)
                {
                    Box(_rect(iconGap.x * CardItems[i].percent, iconGap.y, 76 * CardItems[i].percent, 76f), new GUIContent(string.Empty, "card" + i), CardItems[i].treasure.texIcon);
                }
                else
                {
                    Box(_rect(iconGap.x * CardItems[i].percent, iconGap.y, 76 * CardItems[i].percent, 76f), new GUIContent(string.Empty, "in" + i), CardItems[i].treasure.texIcon);
                }

                if (!CardItems[i].turn)
                {
                    Label(_rect(32 * CardItems[i].percent, 28, 81 * CardItems[i].percent, 20), CardItems[i].treasure.strParam[0], _textCenter,
                        _clrQualitys[CardItems[i].quality], 14);

                    if (CardItems[i].iswhole == true)
                    {
                        Label(_rect(iconGap.x * CardItems[i].percent, 151, 66 * CardItems[i].percent, 40), 
                            "x" + CardItems[i].counts,
                            _numCenter, 
                            13, 
                            _clrWhite);
                    }
                    else
                    {
                        Label(_rect(iconGap.x * CardItems[i].percent, 151, 66 * CardItems[i].percent, 40),
                            string.Format(load_str(20963), CardItems[i].counts),
                            _textCenter, 
                            13, 
                            _clrWhite);
                    }
                }
            }
            #endregion
            EndGroup();
        }
    }
    #endregion

    #region 选宝牌
        /// <summary>
        /// After the shuffle every remaining card is face down, and each card is a pick button that
        /// works only while it is not flipping.
        /// </summary>
        private void DrawSelect_phone()
        {
            EnableAll();
            for (int i = 0; i < CardItems.Count; i++)
            {
                #region
                BeginGroup(_rect(CardItems[i].Change_rt.x,
                    CardItems[i].Change_rt.y,
                    CardItems[i].Change_rt.width * CardItems[i].percent,
                    CardItems[i].Change_rt.height));

                Box(_rect(0, 0, 142 * CardItems[i].percent, 186), DropCards.ContainsKey(CardItems[i].id) ? CardItems[i].frame_back : CardItems[i].frame_front);

                if (!DropCards.ContainsKey(CardItems[i].id))
                {
                    if (CardItems[i].general_id == -1)
                    {
                        Box(_rect(iconGap.x * CardItems[i].percent, iconGap.y, 76 * CardItems[i].percent, 76f), new GUIContent(string.Empty, "card" + i), CardItems[i].treasure.texIcon);
                    }
                    else
                    {
                        Box(_rect(iconGap.x * CardItems[i].percent, iconGap.y, 76 * CardItems[i].percent, 76f), new GUIContent(string.Empty, "in" + i), CardItems[i].treasure.texIcon);
                    }

                    if (!CardItems[i].turn)
                    {
                        Label(_rect(32 * CardItems[i].percent, 28, 66 * CardItems[i].percent, 20), CardItems[i].treasure.strParam[0], _textCenter,
                            _clrQualitys[CardItems[i].quality], 20);

                        if (CardItems[i].iswhole == true)
                        {
                            Label(_rect(iconGap.x * CardItems[i].percent, 151, 66 * CardItems[i].percent, 40),
                                "x" + CardItems[i].counts,
                                _numCenter,
                                20,
                                _clrWhite);
                        }
                        else
                        {
                            Label(_rect(iconGap.x * CardItems[i].percent, 151, 66 * CardItems[i].percent, 40),
                                string.Format(load_str(20963), CardItems[i].counts),
                                _textCenter,
                                20,
                                _clrWhite);
                        }
                    }
                }
                #endregion

                #region
                if (Btn_IsOk.Button(IsEnable() && !CardItems[i].turn,
                    _rect(0, 0, 142 * CardItems[i].percent, 186)))
                {
                    // The discard list still comes from DropItem, which Recall leaves filled, so
                    // the server learns which cards were removed.
                    List<byte> removedcards = new List<byte>();

                    foreach (KeyValuePair<int, Card> kv in DropItem)
                    {
                        removedcards.Add((byte)kv.Value.id);
                    }

                    // i is the clicked card's position, passed through the request so the reply
                    // can put the drawn item there.
                    cs_nation_fame_lottery_draw(removedcards, i);
                }
                #endregion

                EndGroup();
            }
        }
    #endregion

    #region 翻牌完成 
        /// <summary>
        /// Shows the result with the picked card highlighted. The OK button copies the fragment
        /// progress updated by the draw reply back onto the chest items and returns to the main
        /// screen.
        /// </summary>
        private void DrawEnd_phone()
        {
            for (int i = 0; i < CardItems.Count; i++)
            {
                #region
                BeginGroup(_rect(CardItems[i].Change_rt.x,
                    CardItems[i].Change_rt.y,
                    CardItems[i].Change_rt.width * CardItems[i].percent,
                    CardItems[i].Change_rt.height));

                Box(_rect(0, 0, 142 * CardItems[i].percent, 186), DropCards.ContainsKey(CardItems[i].id) ? CardItems[i].frame_back : CardItems[i].frame_front);

                if (!DropCards.ContainsKey(CardItems[i].id))
                {
                    if (CardItems[i].general_id == -1)
                    {
                        Box(_rect(iconGap.x * CardItems[i].percent, iconGap.y, 76 * CardItems[i].percent, 76f), new GUIContent(string.Empty, "card" + i), CardItems[i].treasure.texIcon);
                    }
                    else
                    {
                        Box(_rect(iconGap.x * CardItems[i].percent, iconGap.y, 76 * CardItems[i].percent, 76f), new GUIContent(string.Empty, "in" + i), CardItems[i].treasure.texIcon);
                    }

                    if (!CardItems[i].turn)
                    {
                        Label(_rect(32 * CardItems[i].percent, 28, 66 * CardItems[i].percent, 20), CardItems[i].treasure.strParam[0], _textCenter,
                            _clrQualitys[CardItems[i].quality], 20);

                        if (CardItems[i].iswhole == true)
                        {
                            Label(_rect(iconGap.x * CardItems[i].percent, 151, 66 * CardItems[i].percent, 40),
                                "x" + CardItems[i].counts,
                                _numCenter,
                                20,
                                _clrWhite);
                        }
                        else
                        {
                            Label(_rect(iconGap.x * CardItems[i].percent, 151, 66 * CardItems[i].percent, 40), 
                                string.Format(load_str(20963), CardItems[i].counts), 
                                _textCenter, 
                                20,
                                _clrWhite);
                        }
                    }
                    if (CardItems[i].ok)
                    {
                        GUI.DrawTexture(_rect(-3, -3, 142 * CardItems[i].percent, 192), ok_board);
                    }
                }
                #endregion

                EndGroup();
            }

            if (_btnnewOK.Button(IsEnable(), _rectCT(54, 551, 108, 50)))
            {
                for (int i = 0; i < ChestFamily.Count; i++)
                {
                    for (int j = 0; j < ChestFamily[i].cg.Count; j++)
                    {
                        foreach (KeyValuePair<UInt32, NationRankItem> kvp in Global.character_.nationrankitems)
                        {
                            if (ChestFamily[i].cg[j].id == kvp.Value.iditem)
                            {
                                ChestFamily[i].cg[j].fragment = kvp.Value.fragment_num;
                                ChestFamily[i].cg[j].finished = kvp.Value.finished;
                            }
                        }
                    }
                }
                subwindow = string.Empty;
            }
    }
    #endregion
#endregion

    #region 点击动画
    /// <summary>
    /// Input is disabled at once and re-enabled by DrawTurn halfway through the flip. At most nine
    /// cards may be face down at a time, but a face-down card can always be turned back.
    /// </summary>
    private void ClickCard(Card cd)
    {
        Disable();
        if (DropCards.Count < 9 || DropCards.ContainsKey(cd.id))
        {
            cd.turn = true;
            cd.turnTime = DateTime.Now.AddSeconds(0.5);

            if (!DropCards.ContainsKey(cd.id))
            {
                DropCards.Add(cd.id, cd);
            }
            else
            {
                DropCards.Remove(cd.id);
            }

            // DropItem mirrors DropCards only during Init, so the shuffle's own face-down turns
            // are not counted as discards.
            if (L_type == LotType.Init)
            {
                if (!DropItem.ContainsKey(cd.id))
                {
                    DropItem.Add(cd.id, cd);
                }
                else
                {
                    DropItem.Remove(cd.id);
                }
            }
        }
        else
        {
            GetMessageBox().setMessage(string.Empty, load_str(20906), rmg);
        }
    }
    #endregion

        #region
        /// <summary>
        /// On confirm, discarded cards leave CardItems, then the rest turn face down and the
        /// shuffle starts. For example, with 10 cards and 3 discarded, 7 remain and phase 5 lays
        /// them out as 5 on top and 2 below.
        /// </summary>
        private void Recall(bool bOK, object[] objs)
        {
            if (bOK)
            {
                for (int i = 0; i < CardItems.Count; i++)
                {
                    if (DropCards.ContainsKey(CardItems[i].id))
                    {
                        CardItems.RemoveAt(i);
                        // Stepping back re-checks the card that shifted into position i after
                        // RemoveAt.
                        i--;
                    }
                }
                foreach (Card cd in CardItems)
                {
                    cd.turn = true;
                    cd.turnTime = DateTime.Now.AddSeconds(0.5);
                    // The remaining cards were face up, so their ids are not yet in DropCards.
                    DropCards.Add(cd.id, cd);
                }
                chest_anim_time = 0.5f;
                chest_anim_phase = 1;
                EnableAll();
                L_type = LotType.Loting;
            }
            else
            {
                EnableAll();
            }
        }

        /// <summary>
        /// Nine discards leave a single card, so the draw is sent at once with index -1, which
        /// tells the reply not to swap or re-flip any card.
        /// </summary>
        private void NineRecall(bool bOK, object[] objs)
        {
            if (bOK)
            {
                List<byte> removedcards = (List<byte>)objs[0];
                cs_nation_fame_lottery_draw(removedcards, -1);
                EnableAll();
            }
            else
            {
                EnableAll();
            }
        }
        #endregion

    #region 宝物翻转动画时间
    /// <summary>
    /// Runs a 0.5 s flip per card from the seconds u left until turnTime. From u 0.5 down to 0.3,
    /// percent is (u - 0.2) / 0.3, so u 0.4 gives 0.667. Below 0.3 it is (0.2 - u) / 0.2, so u 0.1
    /// gives 0.5. At 0 the flip ends at full width.
    /// </summary>
    void DrawTurn()
    {
        foreach (Card cd in CardItems)
        {
            if (cd.turn == true)
            {
                TimeSpan ts = cd.turnTime - DateTime.Now;
                float u = (float)ts.TotalSeconds;
                if (u > 0.3f)
                {
                    cd.percent = (u - 0.2f) / 0.3f;
                    cd.step = 0;
                }
                else if (u > 0)
                {
                    cd.percent = (0.2f - u) / 0.2f;
                    // The step check makes Enable run once per flip, on the first frame of the
                    // second part.
                    if (cd.step == 0)
                    {
                        cd.step = 1;
                        Enable();
                    }
                }
                else
                {
                    cd.turn = false;
                    u = 0;
                    cd.turnTime = DateTime.Now.AddSeconds(0);
                    cd.percent = 1f;
                }
            }
            // Keeps the scaled card centred on its slot: a 142-wide card at percent 0.5 is offset
            // by (142 - 71) / 2 = 35.5.
            cd.Change_rt.x = cd.Before_rt.x + (cd.Before_rt.width - cd.Change_rt.width * cd.percent) / 2;
        }
    }
    #endregion

    #region 洗牌动画
    /// <summary>
    /// Places the cards for each shuffle phase using the countdown that Update maintains. Phase 1
    /// leaves positions to DrawTurn while the cards flip face down.
    /// </summary>
    private void DrawCardAnim_phone()
    {
        switch (chest_anim_phase)
        {
            case 1://中间闪一下开始
                break;
            case 2://往中间集合
                #region
                {
                    // u rises from 0 to 1 as the 0.5 s runs out: with 0.25 s left u is 0.5, so
                    // each card is halfway from its slot to the gather point.
                    float u = (float)(1d - chest_anim_time / 0.5f);
                    foreach (Card cd in CardItems)
                    {
                        float _t_x = tagx - cd.Before_rt.x;
                        float _t_y = tagy - cd.Before_rt.y;

                        cd.Change_rt.x = cd.Before_rt.x + u * _t_x;
                        cd.Change_rt.y = cd.Before_rt.y + u * _t_y;
                    }
                }
                break;
            #endregion
            case 3://等卡牌全部到达终端整合完毕 
                #region
                {

                    foreach (Card cd in CardItems)
                    {
                        cd.Change_rt.x = tagx;
                        cd.Change_rt.y = tagy;
                    }
                }
                break;
            #endregion
            case 4://在终点整合状态状态下修整坐标
                #region
                {
                    foreach (Card cd in CardItems)
                    {
                        // Until Update has written a shake position, both coordinates are still 0
                        // and the card stays at the gather point.
                        if (cd.Shake_rt.x != 0 && cd.Shake_rt.y != 0)
                        {
                            cd.Change_rt.x = cd.Shake_rt.x;//完成摇动 
                            cd.Change_rt.y = cd.Shake_rt.y;
                        }
                        else
                        {
                            cd.Change_rt.x = tagx;
                            cd.Change_rt.y = tagy;
                        }
                    }
                }
                break;
            #endregion
            case 5://分散
                #region
                {
                    int i = 0;
                    foreach (Card cd in CardItems)
                    {
                        cd.Change_rt.x = tagx;
                        cd.Change_rt.y = tagy;

                        Rect rt_top = new Rect();
                        // Slots are reassigned by list position, so after discards the cards close
                        // up: i = 7 gives column 2 of the bottom row, x = 409 and y = 297.
                        if (i >= 5)
                        {
                            int st = i % 5;
                            rt_top = new Rect(69 + st * gap.x, 65 + gap.y, 142, 186);
                        }
                        else
                        {
                            rt_top = new Rect(69 + i * gap.x, 65, 142, 186);
                        }
                        cd.Before_rt = rt_top;

                        i++;
                    }
                }
                break;
            #endregion
            case 6://从合起来到分开
                #region
                {
                    // u falls from 1 to 0, so the cards travel from the gather point out to their
                    // new slots.
                    float u = (float)(chest_anim_time / 0.5f);
                    foreach (Card cd in CardItems)
                    {
                        float _t_x = tagx - cd.Before_rt.x;
                        float _t_y = tagy - cd.Before_rt.y;

                        cd.Change_rt.x = cd.Before_rt.x + u * _t_x;
                        cd.Change_rt.y = cd.Before_rt.y + u * _t_y;
                    }

                }
                break;
            #endregion
            case 7://重置坐标
                #region
                {
                    foreach (Card cd in CardItems)
                    {
                        cd.Change_rt.x = cd.Before_rt.x;
                        cd.Change_rt.y = cd.Before_rt.y;
                    }
                    // Snaps the cards to their slots and ends the shuffle; the next draw pass
                    // shows the pick stage.
                    L_type = LotType.Select;
                    chest_anim_phase = 0;

                }
                break;
            #endregion

        }
    }
    #endregion

    #region 发送开始抽奖10连
    /// <summary>
    /// Sends the chest id and registers the reply handler.
    /// </summary>
    public void cs_nation_fame_lottery_start(UInt16 chestid)
    {
        if (sended)
        {
            return;
        }
        sended = true;

        CSNationFameLotteryStart_0x379 csnflstart = new CSNationFameLotteryStart_0x379();
        csnflstart.id = chestid;
        RootUI.m_client.Send((ushort)889, csnflstart, sc_nation_fame_lottery_start);
    }

    /// <summary>
    /// sended is cleared before anything else, so a null reply still allows a new request.
    /// </summary>
    public void sc_nation_fame_lottery_start(MemoryStream stream, object arg)
    {
        sended = false;
        if (stream == null) return;
        SCNationFameLotteryStart_0x379 scstart = JSProtoBuf.Serializer.Deserialize
            <SCNationFameLotteryStart_0x379>(stream);
        if (scstart.operate == SCNationFameLotteryStart_0x379.Operate.OK)
        {
            ((Database._character)Global.character_).nation_contribution -= (int)scstart.cost;
            Global.character_.nationrankitemtemps.Clear();
            foreach (db_character_nationrank_item_temp ij in scstart.cards)
            {
                Database.NationRankItemTemp cdit = new Database.NationRankItemTemp();
                cdit.Set(ij);
                Global.character_.nationrankitemtemps.Add(cdit.id, cdit);
            }
            GetCards();
        }
    }
    #endregion

    #region 发送可替换物品抽奖
    /// <summary>
    /// n travels with the request as the callback argument and comes back as arg: a card position,
    /// or -1 for the nine-discard draw.
    /// </summary>
    public void cs_nation_fame_lottery_draw(List<byte> removedcards, int n)
    {
        if (sended)
        {
            return;
        }
        sended = true;

        CSNationFameLotteryDraw_0x37A csnfldraw = new CSNationFameLotteryDraw_0x37A();
        for (int i = 0; i < removedcards.Count; i++)
        {
            csnfldraw.removecards.Add(removedcards[i]);
        }
        RootUI.m_client.Send((ushort)890, csnfldraw, sc_nation_fame_lottery_draw, n);
    }

    /// <summary>
    /// Applies a successful draw. The drawn item's fragments are added to the character, the picked
    /// slot is made to show the drawn card, all cards turn face up, and the bonus is shown.
    /// </summary>
    public void sc_nation_fame_lottery_draw(MemoryStream stream, object arg)
    {
        sended = false;
        if (stream == null) return;
        SCNationFameLotteryDraw_0x37A scdraw = JSProtoBuf.Serializer.Deserialize
            <SCNationFameLotteryDraw_0x37A>(stream);
        if (scdraw.operate == SCNationFameLotteryDraw_0x37A.Operate.OK)
        {
            ((Database._character)Global.character_).gold -= (int)scdraw.goldcost;
            drawStateBubble("gold-" + scdraw.goldcost);
            byte ut = (byte)scdraw.iddraw;
            mark = ut;
            #region 替换同类物品
            if (Global.character_.nationrankitemtemps.ContainsKey(ut))
            {
                Database.NationRankItemTemp dicit = Global.character_.nationrankitemtemps[ut];
                Database._nation_rank_chest_item tmpc = dicit.template as Database._nation_rank_chest_item;
                // Only fragment items change progress: the template's fragment count is added and
                // capped at fragment_max. With 7 owned, 2 per draw and a max of 8, the result is 8
                // and the item is marked finished.
                if (tmpc != null && tmpc.iswhole == false)
                {
                    if (Global.character_.nationrankitems.ContainsKey(dicit.iditem))
                    {
                        Database.NationRankItem yusu = Global.character_.nationrankitems[dicit.iditem];

                        yusu.fragment_num += tmpc.fragment;
                        if (yusu.fragment_num >= tmpc.fragment_max)
                        {
                            yusu.fragment_num = tmpc.fragment_max;
                            yusu.finished = true;
                        }
                    }
                    else
                    {
                        Database.NationRankItem jiu = new Database.NationRankItem();

                        jiu.iditem = tmpc.id;
                        // The starting count is read from jiu.template after iditem has been set.
                        jiu.fragment_num = jiu.template.fragment;
                        jiu.finished = false;
                        Global.character_.nationrankitems.Add(jiu.iditem, jiu);
                    }
                }
            }
            #endregion

            // 替换原CardItems
            #region 替换原cards
            if ((int)arg != -1)
            {
                // If the server drew a different card than the one picked, a three-way exchange
                // through cd1 moves the drawn card's content into the picked slot. For example,
                // with index 2 picked and card id 5 at index 7, indexes 2 and 7 trade content
                // while their ids and rects stay put.
                if (CardItems[(int)arg].id != mark)
                {
                    for (int i = 0; i < CardItems.Count; i++)
                    {
                        if (CardItems[i].id == mark)
                        {
                            Card cd1 = new Card();

                            cd1.swap(CardItems[(int)arg]);
                            CardItems[(int)arg].swap(CardItems[i]);
                            CardItems[i].swap(cd1);
                            break;
                        }
                    }
                }
                // Every card is turned and removed from DropCards, so all of them end face up.
                foreach (Card cd in CardItems)
                {
                    cd.turn = true;
                    cd.turnTime = DateTime.Now.AddSeconds(0.5);

                    if (DropCards.ContainsKey(cd.id))
                    {
                        DropCards.Remove(cd.id);
                    }
                }
                CardItems[(int)arg].ok = true;
            }
            #endregion

            L_type = LotType.End;//可在此次按取消或确认
            // Clearing the temporary items means a later Show finds no cards and stays on the main
            // screen.
            Global.character_.nationrankitemtemps.Clear();//全部清除
            #region
            if (scdraw.bonus != null)
            {
                // Ordinary rewards go through BattleResultUI, whose close callback BonusClose
                // re-enables input. Generals and artifacts use SpecialGetUI, and an artifact is
                // also added to the character's artifacts.
                if (scdraw.bonus.idtreasure_type != (uint)TreasureTypes.Client_General
                    && scdraw.bonus.idtreasure_type != (uint)TreasureTypes.ClientArtifact)
                {
                    List<_Treasure> listEvents = new List<_Treasure>();

                    _Treasure tg = new _Treasure();
                    tg.make(scdraw.bonus);
                    listEvents.Add(tg);

                    BattleResultUI ui = GetBattleResultUI();
                    ui.Set(rmg, string.Empty, string.Empty, 0, 0, listEvents, BonusClose);
                    ui.MyLoading();
                }
                else if (scdraw.bonus.idtreasure_type == (uint)TreasureTypes.Client_General)
                {
                    SpecialGetUI spg = GetRootUI().GetComponent<SpecialGetUI>();
                    spg.ShowSPGet_General((uint)scdraw.bonus.param0);
                }
                else if (scdraw.bonus.idtreasure_type == (uint)TreasureTypes.ClientArtifact)
                {
                    SpecialGetUI spg = GetRootUI().GetComponent<SpecialGetUI>();
                    spg.ShowSPGet_Artifact((uint)scdraw.bonus.param0);

                    Database.Artifact newArtifact = new Database.Artifact((UInt16)scdraw.bonus.param0);
                    Global.character_.artifacts.Add((UInt16)scdraw.bonus.param0, newArtifact);
                }
                
            }
            else
            {
                // With no bonus, input is re-enabled at once.
                BonusClose();
            }
            #endregion
        }
    }

    public void BonusClose()
    {
        EnableAll();
    }
    #endregion

    #region
    /// <summary>
    /// Rebuilds the lottery from the character's temporary items, clearing all selection state. If
    /// at least one item exists, it switches to the lottery window in Init and starts loading the
    /// card icons and general faces.
    /// </summary>
    private void GetCards()
    {
        CardItems.Clear();
        DropCards.Clear();
        DropItem.Clear();

        foreach (KeyValuePair<byte, NationRankItemTemp> kvp in Global.character_.nationrankitemtemps)
        {
            _nation_rank_chest_item c = Global.getTemplate("nation_rank_chest_item", kvp.Value.iditem) as _nation_rank_chest_item;
            if (c != null)
            {
                Rect rt_top = new Rect();
                // Ids 1 to 5 fill the top row in columns 0 to 4. Ids 6 to 9 take bottom columns 1
                // to 4 through id % 5, and id 10 gives 10 % 5 = 0, so it takes bottom column 0.
                if (kvp.Value.id >= 6)
                {
                    int st = kvp.Value.id % 5;
                    rt_top = new Rect(69 + st * gap.x, 65 + gap.y, 142, 186);
                }
                else
                {
                    rt_top = new Rect(69 + (kvp.Value.id - 1) * gap.x, 65, 142, 186);
                }
                Card cd = new Card(rt_top, rt_top, c.isspecial ? kapai_kuang2 : kapai_kuang1, kapai_kuang3);
                cd.id = kvp.Value.id;
                cd.counts = c.param1;
                cd.quality = c.quality;
                cd.iswhole = c.iswhole;

                if (c.idtreasure_type == 0)
                {
                    cd.general_id = c.param0;
                    _general_template gt = Global.getTemplate("general_template", (UInt32)cd.general_id) as _general_template;
                    if (gt != null)
                    {
                        AddAssetSub("face" + gt.icon);
                    }
                }
                cd.treasure.make(c.idtreasure_type, c.param0, c.param1);
                AddAssetSub(cd.treasure.getIconName());

                CardItems.Add(cd);
            }
            // Set inside the loop, so an empty item table leaves the current subwindow and stage
            // unchanged.
            subwindow = "choujiang";
            L_type = LotType.Init;
            StartLoadingSub();
        }
        foreach (Card cd in CardItems)
        {

            // Card 10 trades both rects with the card whose id is rd; Next(1, 10) yields 1 to 9,
            // so it never picks itself.
            if (cd.id == 10)
            {
                System.Random tr = new System.Random();
                int rd = tr.Next(1, 10);
                
                foreach (Card hr in CardItems)
                {
                    if (hr.id == rd)
                    {
                        Rect tmp1 = cd.Change_rt;
                        Rect tmp2 = cd.Before_rt;

                        cd.Change_rt = hr.Change_rt;
                        cd.Before_rt = hr.Before_rt;

                        hr.Change_rt = tmp1;
                        hr.Before_rt = tmp2;
                    }
                }
            }
        }
    }
    #endregion
}
