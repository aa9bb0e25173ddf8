/*
 * Shows a popup for picking which version of an anecdote campaign to play (base, elite or one of
 * three hero versions) and then entering it. MyLoading stores the campaign, queues the
 * "ui_anecdote" bundle and starts loading. Show pulls textures from that bundle into the styles
 * and start button, then reveals the window. Phone_OnGUI redraws every GUI pass from the static
 * selection held by AnecdoteSelectUI, lets toggles swap the chosen campaign `c`, and sends `c.id`
 * to the root UI on start. The portrait is fetched lazily from the campaign's last troop and
 * stored by AssetLoaded.
 */
using UnityEngine;
using Database;

public class AnecdoteModeSelectUI : BaseUI {
    //入口UI
    private Texture2D texTitle;
    /// <summary>
    /// Campaign handed to MyLoading; it stays fixed and supplies the portrait.
    /// </summary>
    private Campaign m_campaign;
    /// <summary>
    /// Campaign that the start button enters; it begins equal to m_campaign and only the toggles
    /// change it.
    /// </summary>
    private Campaign c;

    //背景区
    GUIStyle ui_mengban_xuanze = new GUIStyle();
    GUIStyle ui_tiaozhandi2 = new GUIStyle();
    GUIStyle ui_zi12 = new GUIStyle();
    GUIStyle ui_zi_jingying = new GUIStyle();
    GUIStyle ui_zi_yingxiong1 = new GUIStyle();
    GUIStyle ui_zi_yingxiong2 = new GUIStyle();
    GUIStyle ui_zi_yingxiong4 = new GUIStyle();
    GUIStyle ui_zi_yingxiong3 = new GUIStyle();
    GUIStyle ui_zi_yingxiong5 = new GUIStyle();

    //按钮区
    private _ButtonStyle btnStartAnecdote = new _ButtonStyle();

    public override void Start()
    {
        base.Start();
    }

    // Update is called once per frame
    void Update ()
    {
    
    }

    /// <summary>
    /// Resets `c` to the passed campaign on every call, so a choice left from an earlier opening is
    /// dropped. Input is disabled here and only re-enabled in Show.
    /// </summary>
    public void MyLoading(Database.Campaign _campaign)
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();
        AddAsset("ui_anecdote");
        m_campaign = _campaign;
        c = m_campaign;
        CollectingStart(false);
        StartLoading();
    }

    protected override void Show()
    {
        // The key must match the AddAsset name in MyLoading, or the bundle lookup finds nothing.
        AssetBundle a = BaseAsset.was.GetAsset("ui_anecdote");
        texTitle = a.Load("ui_biaoti3") as Texture2D;

        ui_mengban_xuanze.normal.background = a.Load("ui_mengban_xuanze") as Texture2D;
        ui_tiaozhandi2.normal.background = a.Load("ui_tiaozhandi2") as Texture2D;
        ui_zi12.normal.background = a.Load("ui_zi12") as Texture2D;
        ui_zi_jingying.normal.background = a.Load("ui_zi_jingying") as Texture2D;
        ui_zi_yingxiong1.normal.background = a.Load("ui_zi_yingxiong1") as Texture2D;
        ui_zi_yingxiong2.normal.background = a.Load("ui_zi_yingxiong2") as Texture2D;
        ui_zi_yingxiong4.normal.background = a.Load("ui_zi_yingxiong4") as Texture2D;
        ui_zi_yingxiong3.normal.background = a.Load("ui_zi_yingxiong3") as Texture2D;
        ui_zi_yingxiong5.normal.background = a.Load("ui_zi_yingxiong5") as Texture2D;

        // Builds the start button's textures from the bundle, using this name as the base.
        btnStartAnecdote.make(a, "button_kaishitiaozhan");

        // Hides the loader shown in MyLoading and re-enables input before the window becomes
        // visible.
        BaseAsset.lds.Hide();
        EnableAll();
        Visible();
    }

    /// <summary>
    /// Ignores `name` and fills a missing portrait from the last troop key. With three keys in
    /// m_troopsArray, the key at index 2 is looked up in m_troops and "face" plus its icon is
    /// loaded.
    /// </summary>
    protected override void AssetLoaded(string name)
    {
        if (this.m_campaign != null && 　(m_campaign.texIcon == null) && 　(m_campaign.m_troopsArray.Count > 0))
        {
            // The `as` cast yields null if the entry is not a _campaign_troop.
            Database._campaign_troop _lastTroop = m_campaign.m_troops[m_campaign.m_troopsArray[m_campaign.m_troopsArray.Count - 1]] as Database._campaign_troop;
            m_campaign.texIcon = BaseAsset.LoadTexture("face" + _lastTroop.icon);
        }
    }

    protected override void Phone_OnGUI()
    {
        // When BeginGUI returns false, nothing in the window is drawn this pass.
        if (!BeginGUI(503, 304, __BaseUI.UIDepth_Sub, __BaseUI._bgStyle, texTitle))
            return;

        //背景
        __BaseUI.Label(__BaseUI._rectCT(225, 50, 450, 225), string.Empty, __BaseUI._boxnew11Style);

        //模拟垂直菜单
        __BaseUI.Label(__BaseUI._rect(155, 89, 292, 114), string.Empty, __BaseUI._boxnew6Style);
        __BaseUI.Label(__BaseUI._rect(165, 82, 74, 22), string.Empty, ui_zi12);

        //图片+挑战等级+精英+英雄列表
        if (this.m_campaign != null)
        {
            //大图
            if (m_campaign.texIcon != null)
            {
                // Draws the portrait, then the overlay frame over the same 96x96 rect.
                __BaseUI.Box(__BaseUI._rect(52, 78, 96, 96), m_campaign.texIcon);
                __BaseUI.Label(__BaseUI._rect(52, 78, 96, 96), string.Empty, ui_mengban_xuanze);
            }
            else if (m_campaign.texIcon == null && (m_campaign.m_troopsArray.Count > 0))
            {
                // Asks for the same "face" asset that AssetLoaded loads. This branch repeats on
                // every pass until texIcon is set.
                Database._campaign_troop _lastTroop = m_campaign.m_troops[m_campaign.m_troopsArray[m_campaign.m_troopsArray.Count - 1]] as Database._campaign_troop;
                AddAssetSub("face" + _lastTroop.icon);
                StartLoadingSub();
            }

            __BaseUI.Label(__BaseUI._rect(45, 175, 110, 30), string.Empty, ui_tiaozhandi2);

            //挑战等级数值
            __BaseUI.Label(__BaseUI._rect(85, 178, 30, 24), AnecdoteSelectUI.cur_idx.ToString(), __BaseUI._numCenter, __BaseUI._clrYellowDark, 24);

            // cur_idx is drawn even when cur_ac is null; only the variant toggles need cur_ac.
            if (AnecdoteSelectUI.cur_ac != null)
            {
                //精英
                if (AnecdoteSelectUI.cur_ac.campaign_elite != null)
                {
                    __BaseUI.Label(__BaseUI._rect(200, 110, 82, 31), string.Empty, ui_zi_jingying);
                    // The flag passed is true while this variant is not the chosen one. Since all
                    // toggles compare against the single `c`, picking one clears the others, like
                    // radio buttons.
                    if (__BaseUI._chknew3Style.Button(IsEnable(), (this.c != AnecdoteSelectUI.cur_ac.campaign_elite), __BaseUI._rect(163, 100, 48, 48), new GUIContent(string.Empty, string.Empty)))
                    {
                        this.c = AnecdoteSelectUI.cur_ac.campaign_elite;
                    }
                }

                //英雄1
                if (AnecdoteSelectUI.cur_ac.campaign_hero1 != null)
                {
                    __BaseUI.Label(__BaseUI._rect(340, 110, 82, 31), string.Empty, ui_zi_yingxiong1);
                    if (__BaseUI._chknew3Style.Button(IsEnable(), (this.c != AnecdoteSelectUI.cur_ac.campaign_hero1), __BaseUI._rect(303, 100, 48, 48), new GUIContent(string.Empty, string.Empty)))
                    {
                        this.c = AnecdoteSelectUI.cur_ac.campaign_hero1;
                    }
                }

                //英雄2
                if (AnecdoteSelectUI.cur_ac.campaign_hero2 != null)
                {
                    // A locked hero version gets a different caption and a plain label with no
                    // button, so it cannot become `c`.
                    if (AnecdoteSelectUI.cur_ac.campaign_hero2.real_unlocked)
                    {
                        __BaseUI.Label(__BaseUI._rect(200, 156, 82, 31), string.Empty, ui_zi_yingxiong2);
                        if (__BaseUI._chknew3Style.Button(IsEnable(), (this.c != AnecdoteSelectUI.cur_ac.campaign_hero2), __BaseUI._rect(163, 146, 48, 48), new GUIContent(string.Empty, string.Empty)))
                        {
                            this.c = AnecdoteSelectUI.cur_ac.campaign_hero2;
                        }
                    }
                    else
                    {
                        //锁定
                        __BaseUI.Label(__BaseUI._rect(200, 156, 82, 31), string.Empty, ui_zi_yingxiong4);
                        __BaseUI.Label(__BaseUI._rect(163, 146, 48, 48), string.Empty, __BaseUI._chknew3Style_unlocked);
                    }
                }
        
                //英雄3
                if (AnecdoteSelectUI.cur_ac.campaign_hero3 != null)
                {
                    if (AnecdoteSelectUI.cur_ac.campaign_hero3.real_unlocked)
                    {
                        __BaseUI.Label(__BaseUI._rect(340, 156, 82, 31), string.Empty, ui_zi_yingxiong3);
                        if (__BaseUI._chknew3Style.Button(IsEnable(), (this.c != AnecdoteSelectUI.cur_ac.campaign_hero3), __BaseUI._rect(303, 146, 48, 48), new GUIContent(string.Empty, string.Empty)))
                        {
                            this.c = AnecdoteSelectUI.cur_ac.campaign_hero3;
                        }
                    }
                    else
                    {
                        //锁定
                        __BaseUI.Label(__BaseUI._rect(340, 156, 82, 31), string.Empty, ui_zi_yingxiong5);
                        __BaseUI.Label(__BaseUI._rect(303, 146, 48, 48), string.Empty, __BaseUI._chknew3Style_unlocked);
                    }
                }

            }

            //开始挑战按钮
            if (btnStartAnecdote.Button(IsEnable(), __BaseUI._rectCT(74, 210, 148, 55), new GUIContent(string.Empty, string.Empty)))
            {      
                // `c` is non-null here: it starts as the non-null m_campaign and the toggles only
                // assign variants already checked for null.
                rmg.ToDisable();
                GetRootUI().cs_campaign_enter(c.id, rmg);

                //界面控制
                Hide();
                // The window hides itself and clears MainUI's sub-UI slot, the same as the close
                // path below.
                MainUI.SetSubUI(null);
            }


        }

        // A true result from EndGUI closes the window through MainUI.
        if (EndGUI()) MainUI.SetSubUI(null);  //右上角那个大关闭
    }
}
