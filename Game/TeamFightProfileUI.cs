/*
 * Shows a team fight summary panel: a minimap drawn by its own camera into a square of the GUI,
 * city buttons laid over it, the current phase text, and each side's city count. MyLoading queues
 * the UI bundle and the minimap bundle. Show then takes its textures from the UI bundle,
 * instantiates the minimap prefab under this object and colours its blocks from
 * Global.teamfight_.citys. Web_OnGUI redraws every GUI event and calls drawMiniMap. Hide destroys
 * the minimap so the next Show builds a fresh one, and clicking a city scrolls the TeamFightUI
 * fetched in Start.
 */
using System;
using game.net.data.StoC;
using Database;
using UnityEngine;
using game.net.data.CtoS;
using static game.net.tcp_client;


public class TeamFightProfileUI : BaseUI
{
    #region 类常量
    // 赛季的限时时间  14天
    private const Int32 teamfightLastTime = 1209600;
    #endregion

    #region UI资源
    private Texture2D texTitle;
    #endregion

    #region 字段
    GUIStyle ui_di_gaikuang = new GUIStyle();
    GUIStyle ui_guozhanshengyu = new GUIStyle();
    GUIStyle ui_zi_juli = new GUIStyle();
    GUIStyle ui_zi_zhanyi = new GUIStyle();
    GUIStyle ui_difang_hong = new GUIStyle();
    GUIStyle ui_difang_lan = new GUIStyle();
    GUIStyle ui_wofang_hong = new GUIStyle();
    GUIStyle ui_wofang_lan = new GUIStyle();
    GUIStyle ui_chengchi = new GUIStyle();
    /// <summary>
    /// Each three-entry array is indexed by city side as drawMiniMap maps it: 0 for NONE, 1 for
    /// DEFENCER and 2 for ATTACKER.
    /// </summary>
    GUIStyle[] style_ducheng = new GUIStyle[3];
    GUIStyle[] style_liangcang = new GUIStyle[3];
    GUIStyle[] style_judian = new GUIStyle[3];
    GUIStyle[] style_zhanlue = new GUIStyle[3];
    /// <summary>
    /// Used for any city flagged isbattle, whatever its type or side.
    /// </summary>
    GUIStyle style_fighting;

    _ButtonStyle btnHelp = new _ButtonStyle();
    GUIStyle winSty = new GUIStyle();
    GUIStyle loseSty = new GUIStyle();

    ScenarioSection eventHit = new ScenarioSection();

    GUIStyle ui_zi_fwq = new GUIStyle();

    /// <summary>
    /// Created in Show and destroyed in Hide; Show only instantiates it while this is null, so a
    /// Hide in between is what yields a fresh copy.
    /// </summary>
    GameObject minimap_obj;
    /// <summary>
    /// Kept disabled so it draws only when drawMiniMap calls Render during a repaint.
    /// </summary>
    Camera minimap_cam;
    TeamFightMiniMap minimap_behaviour;
    /// <summary>
    /// Fetched once in Start and may be null, so every RollToCity call checks it first.
    /// </summary>
    TeamFightUI teamfight_ui;

    #endregion

    #region 基本方法
    public TeamFightProfileUI()
        : base()
    {
    }

    public override void Start()
    {
        base.Start();
        teamfight_ui = BaseUI.GetTeamFightUI();
    }

    void Update()
    {

    }

    /// <summary>
    /// Both bundles queued here are read back by name in Show: the textures from ui_teamfight and
    /// the prefab from teamfight_war/teamfight_minimap.
    /// </summary>
    public void MyLoading()
    {
        BaseAsset.lds.Visible_sub();
        // Input stays disabled until Show calls EnableAll.
        DisableAll();
        AddAsset("ui_teamfight");
        AddAsset("teamfight_war/teamfight_minimap");
        CollectingStart(false);
        StartLoading();
    }

    protected override void Show()
    {
        base.Show();

        // Every style below loads its textures from this one bundle, so the bundle must have
        // finished loading first.
        AssetBundle ui = BaseAsset.was.GetAsset("ui_teamfight");

        texTitle = ui.Load("ui_biaoti_guozhangaikuang") as Texture2D;
        ui_di_gaikuang.normal.background = ui.Load("ui_di_gaikuang") as Texture2D;
        ui_guozhanshengyu.normal.background = ui.Load("ui_guozhanshengyu") as Texture2D;
        ui_zi_juli.normal.background = ui.Load("ui_zi_juli") as Texture2D;
        ui_zi_zhanyi.normal.background = ui.Load("ui_zi_zhanyi") as Texture2D;
        ui_difang_hong.normal.background = ui.Load("ui_difang_hong") as Texture2D;
        ui_difang_lan.normal.background = ui.Load("ui_difang_lan") as Texture2D;
        ui_wofang_hong.normal.background = ui.Load("ui_wofang_hong") as Texture2D;
        ui_wofang_lan.normal.background = ui.Load("ui_wofang_lan") as Texture2D;
        ui_chengchi.normal.background = ui.Load("ui_chengchi") as Texture2D;


        style_fighting = new GUIStyle();
        // Normal and active share one texture; hover uses the second variant.
        style_fighting.normal.background = style_fighting.active.background = ui.Load("ui_jiaozhanzhong") as Texture2D;
        style_fighting.hover.background = ui.Load("ui_jiaozhanzhong2") as Texture2D;

        style_ducheng[0] = new GUIStyle();
        style_ducheng[1] = style_ducheng[0];
        style_ducheng[1].normal.background = style_ducheng[1].active.background = ui.Load("ui_ducheng_hong") as Texture2D;
        style_ducheng[1].hover.background = ui.Load("ui_ducheng_hong2") as Texture2D;
        style_ducheng[2] = new GUIStyle();
        style_ducheng[2].normal.background = style_ducheng[2].active.background = ui.Load("ui_ducheng_lan") as Texture2D;
        style_ducheng[2].hover.background = ui.Load("ui_ducheng_lan2") as Texture2D;

        style_liangcang[0] = new GUIStyle();
        style_liangcang[0].normal.background = style_liangcang[0].active.background = ui.Load("ui_liangcang_zhongli") as Texture2D;
        style_liangcang[0].hover.background = ui.Load("ui_liangcang_zhongli2") as Texture2D;
        style_liangcang[1] = new GUIStyle();
        style_liangcang[1].normal.background = style_liangcang[1].active.background = ui.Load("ui_liangcang_hong") as Texture2D;
        style_liangcang[1].hover.background = ui.Load("ui_liangcang_hong2") as Texture2D;
        style_liangcang[2] = new GUIStyle();
        style_liangcang[2].normal.background = style_liangcang[2].active.background = ui.Load("ui_liangcang_lan") as Texture2D;
        style_liangcang[2].hover.background = ui.Load("ui_liangcang_lan2") as Texture2D;

        style_judian[0] = new GUIStyle();
        style_judian[0].normal.background = style_judian[0].active.background = ui.Load("ui_yibanjudian_zhongli") as Texture2D;
        style_judian[0].hover.background = ui.Load("ui_yibanjudian_zhongli2") as Texture2D;
        style_judian[1] = new GUIStyle();
        style_judian[1].normal.background = style_judian[1].active.background = ui.Load("ui_yibanjudian_hong") as Texture2D;
        style_judian[1].hover.background = ui.Load("ui_yibanjudian_hong2") as Texture2D;
        style_judian[2] = new GUIStyle();
        style_judian[2].normal.background = style_judian[2].active.background = ui.Load("ui_yibanjudian_lan") as Texture2D;
        style_judian[2].hover.background = ui.Load("ui_yibanjudian_lan2") as Texture2D;

        style_zhanlue[0] = new GUIStyle();
        style_zhanlue[0].normal.background = style_zhanlue[0].active.background = ui.Load("ui_zhanluejudian_zhongli") as Texture2D;
        style_zhanlue[0].hover.background = ui.Load("ui_zhanluejudian_zhongli2") as Texture2D;
        style_zhanlue[1] = new GUIStyle();
        style_zhanlue[1].normal.background = style_zhanlue[1].active.background = ui.Load("ui_zhanluejudian_hong") as Texture2D;
        style_zhanlue[1].hover.background = ui.Load("ui_zhanluejudian_hong2") as Texture2D;
        style_zhanlue[2] = new GUIStyle();
        style_zhanlue[2].normal.background = style_zhanlue[2].active.background = ui.Load("ui_zhanluejudian_lan") as Texture2D;
        style_zhanlue[2].hover.background = ui.Load("ui_zhanluejudian_lan2") as Texture2D;

        btnHelp.make(ui, "button_bangzhu");

        winSty.normal.background = ui.Load("ui_zhandoushengli") as Texture2D;
        loseSty.normal.background = ui.Load("ui_zhandoushibai") as Texture2D;

        ui_zi_fwq.normal.background = ui.Load("ui_zi_fwq") as Texture2D;

        // Keeps a repeated Show without a Hide in between from creating a second minimap.
        if (minimap_obj == null)
        {
            minimap_obj = BaseAsset.Instantiate_mainAsset("teamfight_war/teamfight_minimap") as GameObject;
        }

        if (minimap_obj != null)
        {
            Transform root_bg = minimap_obj.transform.Find("root/bg");
            if (root_bg != null)
            {
                // Turns off the root/bg subtree before the minimap camera ever renders.
                root_bg.gameObject.SetActiveRecursively(false);
            }

            // Parenting under this UI object means the minimap is also destroyed along with this
            // object, not only in Hide.
            minimap_obj.transform.parent = this.transform;
            minimap_cam = minimap_obj.GetComponentInChildren<Camera>();
            if (minimap_cam != null)
            {
                 // Turned off so Unity does not render it on its own every frame; drawMiniMap
                 // renders it by hand into the panel's square.
                 minimap_cam.enabled = false;
            }

            minimap_behaviour = minimap_obj.GetComponentInChildren<TeamFightMiniMap>();
            if (minimap_behaviour != null)
            {
                // Pushes every known city's side into the minimap first, so that a single
                // RefreshColor then applies all the colours.
                foreach (Database.TeamFightCity city in Global.teamfight_.citys.Values)
                {
                    SetCitySide(city.idcity, city.side);
                }

                RefreshColor();
            }
        }

        BaseAsset.lds.Hide();
        EnableAll();
        Visible();

        // Registers as the active sub UI; Web_OnGUI clears this when EndGUI reports the panel
        // closed.
        MainUI.SetSubUI(this);

    }

    /// <summary>
    /// Minimap blocks are keyed by the city id's decimal text, so city 12 becomes block "12". Needs
    /// minimap_behaviour to be set, which Show checks before calling this.
    /// </summary>
    public void SetCitySide(uint idcity, uint side)
    {
        string block_id = idcity.ToString();
        minimap_behaviour.SetBlockColor(block_id, side);
    }

    public void RefreshColor()
    {
        minimap_behaviour.UpdateColor();
    }
 
    /// <summary>
    /// Destroys the minimap before the base hide and nulls the references, so drawMiniMap stops
    /// rendering and the next Show instantiates again.
    /// </summary>
    public override void Hide()
    {
        UnityEngine.Object.Destroy(minimap_obj);
        minimap_cam = null;
        minimap_obj = null;

        base.Hide();
    }

    protected override void AssetLoaded(String AssetName)
    {
        Debug.Log(AssetName);
    }

    protected override void Web_OnGUI()
    {
        // When BeginGUI returns false, nothing else is drawn this frame.
        if (!BeginGUI(672, 489, UIDepth_Sub, _bgStyle, texTitle))
        {
            return;
        }

        drawMiniMap();

        Label(_rect(12, 51, 574+56, 425), string.Empty, ui_di_gaikuang);
        Label(_rect(170, 15, 331, 36), string.Empty, _box15Style);

        // Only three statuses draw here. SIGNUP shows a countdown to result_time. OVER and NONE
        // show a status text plus a win or lose banner, chosen by comparing win_side with the
        // player's side. Any other status leaves this area blank.
        switch (Global.teamfight_.team_status)
        {
            case (int)TeamFightStatus.SIGNUP:
                Label(__BaseUI._rect(200, 27, 227, 15), string.Empty, ui_guozhanshengyu);
                Label(__BaseUI._rect(240, 24, 82, 20), load_str(20969), _textNLeft, _clrGreen, _fontSize);
                Label(__BaseUI._rect(290, 25, 150, 20), load_str(20968, Global.getStringTimeIntervalAfter(Global.teamfight_.result_time)), _textNLeft, _clrRed, _fontSize);

                // Its tooltip text "help" is what drawTooltips matches to show the help string.
                btnHelp.Button(IsEnable(), _rect(444, 22, 23, 23), new GUIContent(string.Empty, "help"));
                break;
            case (int)TeamFightStatus.OVER:
                Label(_rect(170, 25, 331, 20), load_str(20984), _textNCenter, _clrYellowLight, _fontSize);
                if (Global.teamfight_.win_side == Global.teamfight_.me.side)
                {
                    Label(_rect(275, 232, 313, 108), string.Empty, winSty);
                }
                else
                {
                    Label(_rect(275, 232, 313, 108), string.Empty, loseSty);
                }
                break;
            case (int)TeamFightStatus.NONE:
                Label(_rect(170, 25, 331, 20), load_str(20983), _textNCenter, _clrYellowLight, _fontSize);
                if (Global.teamfight_.win_side == Global.teamfight_.me.side)
                {
                    Label(_rect(275, 232, 313, 108), string.Empty, winSty);
                }
                else
                {
                    Label(_rect(275, 232, 313, 108), string.Empty, loseSty);
                }
                break;
        }

        Label(_rect(65, 329, 133, 41), string.Empty, ui_zi_zhanyi);

        // The player's own side always takes the left slot (x 71 and 97) and the opponent the
        // right. Red text marks DEFENCER counts and light blue marks ATTACKER counts. A side other
        // than these two draws no slots and no counts.
        if (Global.teamfight_.me.side == (int)TeamFightSide.DEFENCER)
        {
            Label(_rect(71, 385, 61, 23), string.Empty, ui_wofang_hong);
            Label(_rect(199, 385, 61, 23), string.Empty, ui_difang_lan);
            Label(_rect(97, 425, 22, 13), Global.teamfight_.getOneSideCity((byte)TeamFightSide.DEFENCER).ToString(), _numCenter, _clrRed, 13);
            Label(_rect(225, 425, 22, 13), Global.teamfight_.getOneSideCity((byte)TeamFightSide.ATTACKER).ToString(), _numCenter, new Color(0.4f, 0.8f, 1.0f), 13);
        }
        else if (Global.teamfight_.me.side == (int)TeamFightSide.ATTACKER)
        {
            Label(_rect(71, 385, 61, 23), string.Empty, ui_wofang_lan);
            Label(_rect(199, 385, 61, 23), string.Empty, ui_difang_hong);
            Label(_rect(97, 425, 22, 13), Global.teamfight_.getOneSideCity((byte)TeamFightSide.ATTACKER).ToString(), _numCenter, new Color(0.4f, 0.8f, 1.0f), 13);
            Label(_rect(225, 425, 22, 13), Global.teamfight_.getOneSideCity((byte)TeamFightSide.DEFENCER).ToString(), _numCenter, _clrRed, 13);
        }

        Label(_rect(65, 422, 73, 18), string.Empty, ui_chengchi);
        Label(_rect(194, 422, 73, 18), string.Empty, ui_chengchi);

        // EndGUI returning true means the panel was closed, so the sub UI registration made in
        // Show is cleared.
        if (EndGUI())
        {
            MainUI.SetSubUI(null);

        }

    }

    public void drawMiniMap()
    {
        // Rendering only on Repaint keeps the camera from drawing again for layout and input
        // events.
        if (minimap_cam != null && Event.current.type == EventType.Repaint)
        {
            // GUI y grows downward but Camera.pixelRect starts from the bottom of the screen,
            // hence Screen.height - pos.y. The point (255, 455) is the bottom-left corner of a
            // 354-wide square, so before scaling the map spans GUI x 255 to 609 and y 101 to 455.
            // That is the same origin the city buttons use below.
            Vector2 pos = GUIUtility.GUIToScreenPoint(new Vector2(255 * __BaseUI._screenScale, 455 * __BaseUI._screenScale));

            Rect r = new Rect(pos.x, Screen.height - pos.y, 354 * __BaseUI._screenScale, 354 * __BaseUI._screenScale);
            minimap_cam.pixelRect = r;
            minimap_cam.Render();
        }

        foreach (Database.TeamFightCity city in Global.teamfight_.citys.Values)
        {
            _teamfight_city_template tpl = Global.getTemplate("teamfight_city_template", city.idcity) as _teamfight_city_template;
            // Buttons sit at the template's mini_x and mini_y offset from the map origin (255,
            // 101), moved back by 10 to centre the 21x20 button. For example, mini_x 100 and
            // mini_y 50 give _rect(345, 141, 21, 20).
            Rect r = __BaseUI._rect(255 + tpl.mini_x - 10, 101 + tpl.mini_y - 10, 21, 20);

            // A city in battle uses the fighting style, whatever its type or side.
            if (city.isbattle)
            {
                // The tooltip carries the city name after the cityicon: prefix, which drawTooltips
                // strips off.
                if (GUI.Button(r, new GUIContent(string.Empty, "cityicon:" + tpl.name), style_fighting))
                {
                    if (teamfight_ui != null)
                    {
                        teamfight_ui.RollToCity(tpl.id, false);
                    }
                }
            }
            else
            {
                // Types other than the three handled here leave styleX null, and the check further
                // down then draws no button for that city.
                GUIStyle[] styleX = null;
                if (tpl.type == (byte)TeamFightCityType.TEAMFIGHT_CITY_DUCHENG) {
                    styleX = style_ducheng;
                }
                else if (tpl.type == (byte)TeamFightCityType.TEAMFIGHT_CITY_LIANGCAO)
                {
                    styleX = style_liangcang;
                }
                else if (tpl.type == (byte)TeamFightCityType.TEAMFIGHT_CITY_JUDIAN)
                {
                    styleX = style_judian;
                }

                // The city's side picks the array entry; a side outside the three known values
                // keeps index 0.
                int index = 0;
                if (city.side == (byte)TeamFightSide.NONE)
                {
                    index = 0;
                }
                else if (city.side == (byte)TeamFightSide.DEFENCER)
                {
                    index = 1;
                }
                else if (city.side == (byte)TeamFightSide.ATTACKER)
                {
                    index = 2;
                }

                if (styleX != null && GUI.Button(r, new GUIContent(string.Empty, "cityicon:" + tpl.name), styleX[index]))
                {
                    if (teamfight_ui != null)
                    {
                        teamfight_ui.RollToCity(tpl.id, false);
                    }
                }
            }
        }
    }

    /// <summary>
    /// The cityicon: prefix is tested first, so a city whose name contains "help" still shows its
    /// name.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        if (tip.Contains("cityicon:"))
        {
            tip = tip.Replace("cityicon:", string.Empty);
            GetTooltipUI().ShowTooltipContent(string.Empty, tip, 500, _fontSize);
        }
        else if (tip.Contains("help"))
        {
            GetTooltipUI().ShowTooltipContent(string.Empty, load_str(20931), 500, _fontSize);
        }
        else if (tip != null)
        {
            GetTooltipUI().ShowTooltipContent(string.Empty, tip, 500, _fontSize);
        }
    }
    #endregion
}
