/*
 * Shows the nation-war overview screen: a zoomable minimap of cities, the current war phase with
 * its countdown or result, a daily event notice and each side's city count. MyLoading requests the
 * ui_nation and minimap bundles. Show then builds styles from ui_nation, instantiates and wires
 * the minimap camera, colours each city block by side, and registers the screen as the sub UI.
 * Phone_OnGUI draws everything each GUI pass, and drawMiniMap_phone renders the disabled minimap
 * camera by hand and lays city buttons over it. Hide destroys the minimap object, so the next Show
 * builds a fresh one.
 */
using UnityEngine;
using Database;

public class NationProfileUI : BaseUI
{
    private const int nationLastTime = 14 * 24 * 60 * 60; //国战持续时间

    Texture2D texTitle;

    GUIStyle style_fighting;

    /// <summary>
    /// Each style gets its background texture in Show; until then these draw with no background.
    /// </summary>
    GUIStyle style_ui_di_gaikuang = new GUIStyle();
    GUIStyle style_ui_guozhanshengyu = new GUIStyle();
    GUIStyle style_ui_zi_juli = new GUIStyle();
    GUIStyle style_ui_zi_zhanyi = new GUIStyle();
    GUIStyle style_ui_difang_hong = new GUIStyle();
    GUIStyle style_ui_difang_lan = new GUIStyle();
    GUIStyle style_ui_wofang_hong = new GUIStyle();
    GUIStyle style_ui_wofang_lan = new GUIStyle();
    GUIStyle style_ui_chengchi = new GUIStyle();
    /// <summary>
    /// The four per-kind city style arrays are indexed by side_index from drawMiniMap_phone: 0 for
    /// side 1, 1 for side 2, 2 for side 3.
    /// </summary>
    GUIStyle[] style_ducheng = new GUIStyle[3];
    GUIStyle[] style_liangcang = new GUIStyle[3];
    GUIStyle[] style_judian = new GUIStyle[3];
    GUIStyle[] style_zhanlue = new GUIStyle[3];


    NationUI nation_ui;//ROOT NATIONUI

    #region 国战势力对比
    GameObject minimap_obj;

    Camera minimap_cam;

    NationMiniMap minimap_behaviour;

    /// <summary>
    /// Zoom factor read from CameraZoom.GetScale each pass; it stays 1 until a CameraZoom is found.
    /// </summary>
    float miniMapScalePare = 1f;
    /// <summary>
    /// Bounds for city icon scale; Show replaces both once the minimap camera and its root are
    /// found.
    /// </summary>
    float miniMapIconMin = 0.8f;
    float miniMapIconMax = 1.2f;
    float miniMapIconScale;

    EntityMove move;

    #endregion

    #region 胜利失败是帮助按钮的资源图片

    _ButtonStyle btnHelp = new _ButtonStyle();

    GUIStyle winSty = new GUIStyle();
    GUIStyle loseSty = new GUIStyle();

    /// <summary>
    /// Holds the event notice text built in Show; it is drawn only during phases 3 to 5.
    /// </summary>
    ScenarioSection eventHit = new ScenarioSection();

    GUIStyle ui_zi_fwq = new GUIStyle();
    #endregion


    public NationProfileUI()
    {
    }

    public override void Start()
    {

        base.Start();
        nation_ui = GameObject.Find("/Nation/NationUI").GetComponent<NationUI>();
    }

    void Update()
    {
    }
    #region 读取
    /// <summary>
    /// Puts up the loading view and disables input before queuing the two bundles; Show reads both
    /// bundles, so neither may be dropped from this list.
    /// </summary>
    public void MyLoading()
    {
        BaseAsset.lds.Visible_sub();

        DisableAll();

        AddAsset("ui_nation");

        AddAsset("nation_war/nation_minimap");

        CollectingStart();
        this.StartLoading();
    }

    protected override void Show()
    {
        base.Show();

        // Every texture below comes from this one bundle, so a missing name yields a null
        // background rather than an error here.
        AssetBundle ab = BaseAsset.was.GetAsset("ui_nation");
        texTitle = ab.Load("ui_biaoti_guozhangaikuang") as Texture2D;
        style_ui_di_gaikuang.normal.background = ab.Load("ui_di_gaikuang") as Texture2D;
        style_ui_guozhanshengyu.normal.background = ab.Load("ui_guozhanshengyu") as Texture2D;
        style_ui_zi_juli.normal.background = ab.Load("ui_zi_juli") as Texture2D;
        style_ui_zi_zhanyi.normal.background = ab.Load("ui_zi_zhanyi" + Global.nation_.idmap) as Texture2D;
        style_ui_difang_hong.normal.background = ab.Load("ui_difang_hong") as Texture2D;
        style_ui_difang_lan.normal.background = ab.Load("ui_difang_lan") as Texture2D;
        style_ui_wofang_hong.normal.background = ab.Load("ui_wofang_hong") as Texture2D;
        style_ui_wofang_lan.normal.background = ab.Load("ui_wofang_lan") as Texture2D;
        style_ui_chengchi.normal.background = ab.Load("ui_chengchi") as Texture2D;
        style_fighting = new GUIStyle();
        // Normal and active share one texture and hover uses the "2" variant; each city icon style
        // below follows the same pattern.
        style_fighting.normal.background = style_fighting.active.background = ab.Load("ui_jiaozhanzhong") as Texture2D;
        style_fighting.hover.background = ab.Load("ui_jiaozhanzhong2") as Texture2D;

        style_ducheng[0] = new GUIStyle();
        style_ducheng[1] = style_ducheng[0];
        style_ducheng[1].normal.background = style_ducheng[1].active.background = ab.Load("ui_ducheng_hong") as Texture2D;
        style_ducheng[1].hover.background = ab.Load("ui_ducheng_hong2") as Texture2D;
        style_ducheng[2] = new GUIStyle();
        style_ducheng[2].normal.background = style_ducheng[2].active.background = ab.Load("ui_ducheng_lan") as Texture2D;
        style_ducheng[2].hover.background = ab.Load("ui_ducheng_lan2") as Texture2D;

        style_liangcang[0] = new GUIStyle();
        style_liangcang[0].normal.background = style_liangcang[0].active.background = ab.Load("ui_liangcang_zhongli") as Texture2D;
        style_liangcang[0].hover.background = ab.Load("ui_liangcang_zhongli2") as Texture2D;
        style_liangcang[1] = new GUIStyle();
        style_liangcang[1].normal.background = style_liangcang[1].active.background = ab.Load("ui_liangcang_hong") as Texture2D;
        style_liangcang[1].hover.background = ab.Load("ui_liangcang_hong2") as Texture2D;
        style_liangcang[2] = new GUIStyle();
        style_liangcang[2].normal.background = style_liangcang[2].active.background = ab.Load("ui_liangcang_lan") as Texture2D;
        style_liangcang[2].hover.background = ab.Load("ui_liangcang_lan2") as Texture2D;

        style_judian[0] = new GUIStyle();
        style_judian[0].normal.background = style_judian[0].active.background = ab.Load("ui_yibanjudian_zhongli") as Texture2D;
        style_judian[0].hover.background = ab.Load("ui_yibanjudian_zhongli2") as Texture2D;
        style_judian[1] = new GUIStyle();
        style_judian[1].normal.background = style_judian[1].active.background = ab.Load("ui_yibanjudian_hong") as Texture2D;
        style_judian[1].hover.background = ab.Load("ui_yibanjudian_hong2") as Texture2D;
        style_judian[2] = new GUIStyle();
        style_judian[2].normal.background = style_judian[2].active.background = ab.Load("ui_yibanjudian_lan") as Texture2D;
        style_judian[2].hover.background = ab.Load("ui_yibanjudian_lan2") as Texture2D;

        style_zhanlue[0] = new GUIStyle();
        style_zhanlue[0].normal.background = style_zhanlue[0].active.background = ab.Load("ui_zhanluejudian_zhongli") as Texture2D;
        style_zhanlue[0].hover.background = ab.Load("ui_zhanluejudian_zhongli2") as Texture2D;
        style_zhanlue[1] = new GUIStyle();
        style_zhanlue[1].normal.background = style_zhanlue[1].active.background = ab.Load("ui_zhanluejudian_hong") as Texture2D;
        style_zhanlue[1].hover.background = ab.Load("ui_zhanluejudian_hong2") as Texture2D;
        style_zhanlue[2] = new GUIStyle();
        style_zhanlue[2].normal.background = style_zhanlue[2].active.background = ab.Load("ui_zhanluejudian_lan") as Texture2D;
        style_zhanlue[2].hover.background = ab.Load("ui_zhanluejudian_lan2") as Texture2D;


        btnHelp.make(ab, "button_bangzhu");
        winSty.normal.background = ab.Load("ui_zhandoushengli") as Texture2D;
        loseSty.normal.background = ab.Load("ui_zhandoushibai") as Texture2D;

        ui_zi_fwq.normal.background = ab.Load("ui_zi_fwq") as Texture2D;
        #region 读取小地图数据
        // Reuses an existing minimap object; Hide nulls this field, so each reopen after Hide
        // instantiates anew.
        if (minimap_obj == null)
        {
            minimap_obj = BaseAsset.Instantiate_mainAsset("nation_war/nation_minimap") as GameObject;
        }

        if (minimap_obj != null)
        {
            Transform bg_map = minimap_obj.transform.Find("root/bg");
            if (bg_map != null)
            {
                // The bg child is hidden so only the city blocks and icons drawn over them remain
                // visible.
                bg_map.gameObject.SetActiveRecursively(false);
            }

            // Parenting to this UI ties the minimap's lifetime in the hierarchy to this object.
            minimap_obj.transform.parent = this.transform;

            minimap_cam = minimap_obj.GetComponentInChildren<Camera>();
            if (minimap_cam != null)
            {
                CameraZoom camz = minimap_cam.gameObject.AddComponent<CameraZoom>();
                if (camz != null)
                {
                    Transform map = minimap_cam.transform.FindChild("root");
                    if (map != null)
                    {
                        // EntityMove on the root child pans the map; drawMiniMap_phone reads its
                        // position to offset city icons.
                        move = map.gameObject.AddComponent<EntityMove>();
                        move.Init(new Vector2(-177, -177), minimap_cam, 1f);
                        Rect mapSize = _rectCT(453, 614, 907, 546);

                        Vector2 mp1 = GUIUtility.GUIToScreenPoint(new Vector2(mapSize.x, mapSize.y));

                        Rect mapPixRect = new Rect(mp1.x, Screen.height - mp1.y, mapSize.width, mapSize.height);

                        // The map area spans -177 to 177 on both axes, 354 units, matching the 354
                        // used to flip city y in drawMiniMap_phone.
                        camz.Init(177, new Rect(-177, -177, 354, 354), 50, 177, move, 1);

                        miniMapIconMax = 1.5f;
                        // Min is max times 50/177, the same ratio as the two zoom values passed to
                        // CameraZoom.Init: 1.5 × 50 / 177 ≈ 0.424.
                        miniMapIconMin = miniMapIconMax * 50 / 177f;
                    }
                }
            }

            if (minimap_cam != null)
            {
                // Disabled so Unity does not render it on its own; drawMiniMap_phone calls Render
                // into the GUI map area instead.
                minimap_cam.enabled = false;
            }

            minimap_behaviour = minimap_obj.GetComponentInChildren<NationMiniMap>();
            if (minimap_behaviour != null)
            {
                // Sets every city's block colour first, then applies them all with a single
                // RefreshColor call.
                foreach (NationCity city in Global.nation_.citys.Values)
                {
                    SetCitySide(city.idcity, city.side);
                }
                RefreshColor();
            }
        }
        #endregion
        #region 国战事件
        // Day 1 has no previous day, so the event notice is built only from day 2 on, using the
        // template for day minus one.
        if (NationUI.day > 1)
        {
            _nation_event db1 = Global.getTemplate("nation_event", (uint)(NationUI.day - 1)) as _nation_event;
            if (db1 != null)
            {
                _nation_event_template db2 = Global.getTemplate("nation_event_template", (uint)db1.idevent) as _nation_event_template;
                if (db2 != null)
                {
                    eventHit.setParams(500, 22, 22);

                    // _textNLeft is a shared BaseUI style; its font size is set to 22 only while
                    // building the text and then restored, so other screens keep their size.
                    int old = BaseUI._textNLeft.fontSize;
                    BaseUI._textNLeft.fontSize = 22;
                    eventHit.makes_string(BaseUI.load_str(20954, Global.getFormatTime(72900), db2.name), BaseUI._textNLeft);
                    BaseUI._textNLeft.fontSize = old;
                }
            }

        }
        #endregion
        BaseAsset.lds.Hide();
        EnableAll();
        Visible();
        // Registering as the sub UI comes last, after loading is hidden and input is enabled
        // again.
        MainUI.SetSubUI(this);
        
    }

    public void SetCitySide(uint idcity, uint side)
    {
        // The minimap identifies blocks by string, so the numeric city id is converted to text as
        // the key.
        string strIdCity = idcity.ToString();
        minimap_behaviour.SetBlockColor(strIdCity, side);
    }

    public void RefreshColor()
    {
        minimap_behaviour.UpdateColor();
    }

    public override void Hide()
    {
        // The minimap object is destroyed and its fields cleared before base.Hide, so
        // drawMiniMap_phone sees a null camera and skips rendering.
        GameObject.Destroy(minimap_obj);
        minimap_cam = null;
        minimap_obj = null;
        base.Hide();
    }

    protected override void AssetLoaded(string AssetName)
    {
        Debug.Log(AssetName);
    }
    #endregion

    #region phone
    protected override void Phone_OnGUI()
    {
        // When the frame is not begun, nothing else is drawn this pass, including the close
        // handling at the end.
        if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, texTitle))
        {
            return;
        }

        BeginGroup(_rect_beginGroup(0f, 0f, 960f, 640f));
        Label(_rectCT(468, 53, 937, 576), string.Empty, _boxnew4Style);

        drawMiniMap_phone();
        Label(_rectCT(224, 3, 449, 54), string.Empty, _box15Style);
        // Phases 3, 4 and 5 show their own label and a countdown to playing_1_time, playing_2_time
        // or playing_3_time; 6 and 7 show a result banner; any other status draws only the header
        // frame.
        switch (Global.nation_.status)
        {
            case 3:
                Label(_rect(302, 18, 42, 24), string.Empty, style_ui_guozhanshengyu);
                Label(_rect(349, 19, 100, 22), load_str(20969), _textNLeft, _clrGreen, 22);
                Label(_rect(442, 19, 250, 22), load_str(20968, Global.getStringTimeIntervalAfter(Global.nation_.playing_1_time)), _textNLeft, _clrRed, 22);
                btnHelp.Button(IsEnable(), _rect(654, 19, 23, 23), new GUIContent(string.Empty, "help"));
                // An empty label carrying the "help" tooltip covers the phase text, so hovering
                // the text shows the same help as the button.
                Label(_rect(349, 19, 320f, 22), new GUIContent(string.Empty, "help"), normalStyle, GUI.color);
                break;
            case 4:
                Label(_rect(302, 18, 42, 24), string.Empty, style_ui_guozhanshengyu);
                Label(_rect(349, 19, 100, 22), load_str(20970), _textNLeft, _clrGreen, 22);
                Label(_rect(442, 19, 250, 22), load_str(20968, Global.getStringTimeIntervalAfter(Global.nation_.playing_2_time)), _textNLeft, _clrRed, 22);
                btnHelp.Button(IsEnable(), _rect(654, 19, 23, 23), new GUIContent(string.Empty, "help"));
                Label(_rect(349, 19, 320f, 22), new GUIContent(string.Empty, "help"), normalStyle, GUI.color);
                break;
            case 5:
                Label(_rect(302, 18, 42, 24), string.Empty, style_ui_guozhanshengyu);
                Label(_rect(349, 19, 100, 22), load_str(20971), _textNLeft, _clrGreen, 22);
                Label(_rect(442, 19, 250, 22), load_str(20968, Global.getStringTimeIntervalAfter(Global.nation_.playing_3_time)), _textNLeft, _clrRed, 22);
                btnHelp.Button(IsEnable(), _rect(654, 19, 23, 23), new GUIContent(string.Empty, "help"));
                Label(_rect(349, 19, 320f, 22), new GUIContent(string.Empty, "help"), normalStyle, GUI.color);
                break;
            case 6:
                Label(_rectCT(200, 19, 400, 22), load_str(20984), _textNCenter, _clrYellowLight, 22);
                // Win or lose art depends only on whether win_side equals the player's side.
                if (Global.nation_.win_side == Global.nation_.me.side)
                {
                    Label(_rect(275, 232, 313f, 108), string.Empty, winSty);
                }
                else
                {
                    Label(_rect(275, 232, 313f, 108), string.Empty, loseSty);
                }
                break;
            case 7:
                Label(_rectCT(200, 19, 400, 22), load_str(20983), _textNCenter, _clrYellowLight, _fontSize);
                if (Global.nation_.win_side == Global.nation_.me.side)
                {
                    Label(_rect(275, 232, 313f, 108), string.Empty, winSty);
                }
                else
                {
                    Label(_rect(275, 232, 313f, 108), string.Empty, loseSty);
                }
                break;

            default:
                break;
        }
        //事件播报
        if (eventHit != null && TimeUtil.Now - TimeUtil.ThisDay < 80100)
        {
            if (Global.nation_.status == 3 ||
                Global.nation_.status == 4 ||
                Global.nation_.status == 5)
            {
                int old = BaseUI._textNLeft.fontSize;
                BaseUI._textNLeft.fontSize = 22;
                eventHit.draw(_rect(601, 85, eventHit.width, 22), _textNLeft);
                BaseUI._textNLeft.fontSize = old;
            }
        }

        Label(_rect(634, 420, 186, 50), string.Empty, style_ui_zi_zhanyi);
        BeginGroup(_rect(637, 470, 300, 134));
        Label(_rect(0, 0, 300, 134), string.Empty, style_ui_di_gaikuang);
        // Own side always sits on the left and the enemy on the right: side 2 uses red for self,
        // side 3 blue; any other side draws only the panel backgrounds.
        if (Global.nation_.me.side == 2)
        {
            Label(_rect(27, 22, 70, 30), string.Empty, style_ui_wofang_hong);
            Label(_rect(202, 22, 70, 30), string.Empty, style_ui_difang_lan);
            Label(_rect(63, 68, 20, 20), Global.nation_.getOneSideCity(2).ToString(), _numCenter, _clrRed, 20);
            Label(_rect(239, 68, 20, 20), Global.nation_.getOneSideCity(3).ToString(), _numCenter, new UnityEngine.Color(0.4f, 0.8f, 1f), 20);
        }
        else if (Global.nation_.me.side == 3)
        {
            Label(_rect(27, 22, 70, 30), string.Empty, style_ui_wofang_lan);
            Label(_rect(202, 22, 70, 30), string.Empty, style_ui_difang_hong);
            Label(_rect(63, 68, 20, 20), Global.nation_.getOneSideCity(3).ToString(), _numCenter, new UnityEngine.Color(0.4f, 0.8f, 1f), 20);
            Label(_rect(239, 68, 20, 20), Global.nation_.getOneSideCity(2).ToString(), _numCenter, _clrRed, 20);
        }
        Label(_rect(18, 66, 90, 24), string.Empty, style_ui_chengchi);
        Label(_rect(193, 66, 90, 24), string.Empty, style_ui_chengchi);
        EndGroup();

        Label(_rect(795, 130, 118, 48), new GUIContent(string.Empty, "nationservers"), ui_zi_fwq, GUI.color);

        EndGroup();

        // When the frame reports closing, the sub UI is cleared and, if any opponents exist, the
        // opponent screen opens for the player's city.
        if (EndGUI_PHONE())
        {
            MainUI.SetSubUI(null);
            if (Global.nation_.opponents.Count > 0)
            {
                NationOpponentUI ui = GetComponent<NationOpponentUI>();
                ui.MyLoading(Global.nation_.me.city);
            }

        }

    }


    /// <summary>
    /// Renders the minimap camera into the GUI map area, then places one clickable icon per city
    /// over it, scaled by the current zoom.
    /// </summary>
    public void drawMiniMap_phone()
    {

        if (minimap_cam != null)//国战小地图
        {
            // Render runs only on repaint, so the map is drawn once per frame rather than on every
            // layout or input pass.
            if (Event.current.type == EventType.repaint)
            {
                Rect mapSize = _rectCT(453, 614, 907, 546);

                Vector2 mp1 = GUIUtility.GUIToScreenPoint(new Vector2(mapSize.x, mapSize.y));

                // The y axis is flipped with Screen.height because camera pixel rects count from
                // the bottom of the screen while GUI points count from the top.
                Rect mapPixRect = new Rect(mp1.x, Screen.height - mp1.y, mapSize.width, mapSize.height);

                Debug.Log(mapPixRect);

                minimap_cam.pixelRect = mapPixRect;
                minimap_cam.Render();
            }
        }

        if (minimap_cam.GetComponent<CameraZoom>() != null)
            miniMapScalePare = minimap_cam.GetComponent<CameraZoom>().GetScale();

        // Linear blend between min and max: at zoom 0 the scale is about 0.424, at zoom 1 it is
        // 1.5, giving an icon of 42 × 1.5 = 63 by 60.
        miniMapIconScale = miniMapScalePare * (miniMapIconMax - miniMapIconMin) + miniMapIconMin;



        Vector3 pos_root = Vector3.zero;
        if (move != null)
            pos_root = move.transform.position;

        Rect mapGround = _rectCT(453, 68, 907, 546);

        BeginGroup(mapGround);
        foreach (NationCity city in Global.nation_.citys.Values)
        {
            _nation_city_template citem = Global.getTemplate("nation_city_template", city.idcity) as _nation_city_template;

            // Template mini_y is flipped within the 354-unit map span, so mini_y 0 lands at the
            // top edge, root.y + 354.
            Vector3 vpos = minimap_cam.WorldToScreenPoint(new Vector3(pos_root.x + citem.mini_x, pos_root.y + 354 - citem.mini_y, 0));

            Rect rect_city_icon = _rect(pos_root.x + 26.5f + citem.mini_x - 10, pos_root.y + 68 + citem.mini_y - 10, 42 * miniMapIconScale, 40 * miniMapIconScale);

            // The x and y from _rect are overwritten; only its size is kept. The icon is centred
            // on the projected point, with y flipped from screen to GUI space, then offset by
            // _rcCur.
            rect_city_icon.x = vpos.x - 42 * miniMapIconScale * 0.5f - _rcCur.x;
            rect_city_icon.y = Screen.height - (vpos.y + 40 * miniMapIconScale * 0.5f) - _rcCur.y;

            Debug.Log(rect_city_icon);

            // A city in battle always shows the fighting icon, whatever its kind or side.
            if (city.isbattle)
            {
                if (GUI.Button(rect_city_icon, new GUIContent(string.Empty, "cityicon:" + citem.name), style_fighting) && nation_ui != null)
                {
                    nation_ui.RollToCity(citem.id, false);
                }

            }
            else
            {
                GUIStyle[] styles = null;
                // Kinds 2, 3 and 4 share one style set; any kind outside 1 to 6 leaves styles null
                // and no button is drawn.
                switch (citem.type)
                {
                    case 1://都城
                        styles = style_ducheng;
                        break;
                    case 2:
                    case 3:
                    case 4:
                        styles = style_zhanlue;
                        break;
                    case 6:
                        styles = style_liangcang;
                        break;
                    case 5:
                        styles = style_judian;
                        break;
                }
                int side_index = 0;
                // Any side other than 1, 2 or 3 keeps index 0.
                switch (city.side)
                {
                    case 1:
                        side_index = 0;
                        break;
                    case 2:
                        side_index = 1;
                        break;
                    case 3:
                        side_index = 2;
                        break;
                }
                if (styles != null && GUI.Button(rect_city_icon, new GUIContent(string.Empty, "cityicon:" + citem.name), styles[side_index]) && nation_ui != null)
                {
                    nation_ui.RollToCity(citem.id, false);
                }
            }

        }

        EndGroup();
    }

    /// <summary>
    /// Tooltips are routed by tag: "cityicon:" is stripped to leave the city name, "help" and
    /// "nationservers" open fixed content, and any other text is shown as is. The checks use
    /// Contains, so they run in this order.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        if (tip.Contains("cityicon:"))
        {
            BaseUI.GetTooltipUI().ShowTooltipContent(string.Empty, tip.Replace("cityicon:", string.Empty), 500);
        }
        else if (tip.Contains("help"))
        {
            BaseUI.GetTooltipUI().ShowTooltipContent(string.Empty, BaseUI.load_str(20931), 500);
        }
        else if (tip.Contains("nationservers"))
        {
            BaseUI.GetTooltipUI().ShowTooltipNationServers(string.Empty);
        }
        else if (tip != null)
            BaseUI.GetTooltipUI().ShowTooltipContent(string.Empty, tip, 500);
    }
    #endregion
}
