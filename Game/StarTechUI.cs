/*
 * Drives a star-tech progression screen with three modes held in ui_type: 0 picks one of four
 * directions, 1 shows the seven zodiac boxes of one direction, and 2 steps through single stars
 * over a 3D star background. All star data comes from "star_tech" templates with 1-based ids,
 * compared against Global.character_.star_tech (stars already lit) and practice. SubLoading queues
 * asset bundles. Show or Phone_Show then builds styles and calls init_stars, makeStarTechDesc and
 * checkZodiacNameUpdate; when icons were queued, need_load_icon makes a later Show call only load
 * textures. The upgrade button sends request 514, and the reply updates the character and lights
 * the star through a coroutine.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using JSProtoBuf;


using game.net.data.CtoS;
using game.net.data.StoC;

public class StarTechUI : BaseUI
{
    /// <summary>
    /// Set when SubLoading receives an "isguide" key; Hide then advances BattleGuideUI by one step
    /// and clears it, so the guide step happens once per guided opening.
    /// </summary>
    private bool m_bFromGuide;

    /// <summary>
    /// Image shown inside the message box that turntianfu opens once all stars are lit.
    /// </summary>
    private Texture2D zi4;

    /// <summary>
    /// Screen-space rectangle of the upgrade button, rewritten on every draw of the upgrade view
    /// and returned by GetUpgradeRc.
    /// </summary>
    private Rect UpgradeRc = new Rect();

    /// <summary>
    /// Sliding state for mode 1: while zodiac_sliding is true, Update moves current_slide_pos
    /// toward slide_target (plus or minus one panel width), and drawZodiacSelect offsets two panels
    /// by it.
    /// </summary>
    bool zodiac_sliding = false;
    float slide_target = 0;
    float current_slide_pos = 0;
    /// <summary>
    /// Zero-based index of the star being viewed; its template id is current_tech + 1. Kept in
    /// 0..195 by MaxCurrentTech and the page buttons.
    /// </summary>
    int current_tech = 0;
    /// <summary>
    /// First star index of the 49-star background that is loaded: 0, 49, 98 or 147. Star positions
    /// sent to star_bg are relative to it.
    /// </summary>
    int current_star_offset = 0;
    GUIStyle btn_tianfu = new GUIStyle();
    GUIStyle btn_null = new GUIStyle();

    /// <summary>
    /// Background object instantiated by init_stars and parented to this component; it receives
    /// SetStars, JumpToStar, MoveToStar, LightupStar, SetViewport and InGUIRender messages.
    /// </summary>
    GameObject star_bg = null;

    // display style
    int zodiac_direction = 0;

    Texture2D texDirectionCenter = null;
    Texture2D texZhanhun = null;

    Texture2D styleTitle = null;

    /// <summary>
    /// Arrow i is drawn only when unlockDirectionNum is greater than i, so arrows appear as
    /// directions unlock.
    /// </summary>
    Rect[] direction_arrow_rects = new Rect[] {
		new Rect(414, 137, 119, 63),
		new Rect(159, 143, 108, 93),
		new Rect(180, 310, 119, 63)
	};

    /// <summary>
    /// Fade timers for the star info panel; -1 means no fade. markFadeout sets them, the draw
    /// methods read them for alpha, and Update resets both.
    /// </summary>
    private float fadeoutStartTime = -1;
    private float fadeinStartTime = -1;

    /// <summary>
    /// texZodiacName is reloaded only when current_tech / 7 + 1 differs from zodiac_name_index; the
    /// -1 start value forces the first load.
    /// </summary>
    Texture2D texZodiacName = null;
    int zodiac_name_index = -1;

    Texture2D texPracBar = null;

    /// <summary>
    /// True while icon assets queued by makeDescString or check_need_add_icon still have to be
    /// turned into textures; it makes Show take its icon-loading branch instead of full setup.
    /// </summary>
    bool need_load_icon = false;

    /// <summary>
    /// 0 = direction select, 1 = zodiac panel, 2 = star upgrade view. It starts at 2, and Show sets
    /// it back to 2.
    /// </summary>
    int ui_type = 2;

    /// <summary>
    /// Top-left corners of the seven zodiac boxes in web layout units; drawSingleDirectionPannel
    /// subtracts the panel origin (28, 78) because it draws inside a group that starts there.
    /// </summary>
    Vector2[] zodiac_box_pos_list = new Vector2[] {
		new Vector2(44, 137),
		new Vector2(117, 248),
		new Vector2(193, 137),
		new Vector2(265, 248),
		new Vector2(342, 137),
		new Vector2(414, 248),
		new Vector2(491, 137)
	};

    /// <summary>
    /// Positions of the six connector lines between neighbouring zodiac boxes, in the same units as
    /// zodiac_box_pos_list.
    /// </summary>
    Vector2[] light_line_pos_list = new Vector2[] {
		new Vector2(130, 243),
		new Vector2(202, 243),
		new Vector2(276, 243),
		new Vector2(347, 243),
		new Vector2(429, 243),
		new Vector2(502, 243)
	};

    /// <summary>
    /// Per-box data for the direction in mode 1, filled by init_zodiac_name_list: name textures,
    /// icon asset names (empty when the box has no icon) and "army:"/"skill:" tooltip strings.
    /// </summary>
    Texture2D[] zodiac_name_list = new Texture2D[7];
    string[] zodiac_icon_list = new string[7];
    string[] zodiac_icon_tooltip = new string[7];

    _RadioStyle btnEnterStar = new _RadioStyle();
    _ButtonStyle btnEnterZodiac = new _ButtonStyle();
    _ButtonStyle btnBackToDirection = new _ButtonStyle();
    GUIStyle styleIconZodiacNormal = new GUIStyle();
    GUIStyle styleIconZodiacActive = new GUIStyle();
    GUIStyle styleZodiacNormal = new GUIStyle();
    GUIStyle styleZodiacActive = new GUIStyle();

    /// <summary>
    /// Four-entry arrays are indexed by direction 0..3; texZodiacBoxLine holds two lit line
    /// textures (0, 1) and two unlit ones (2, 3).
    /// </summary>
    Texture2D[] texDirectionTitle = new Texture2D[4];
    _ButtonStyle[] btnDirection = new _ButtonStyle[4];
    Texture2D[] texZodiacBoxLine = new Texture2D[4];
    Texture2D[] texDirectionArrow = new Texture2D[3];

    GUIStyle stylePractice = new GUIStyle();
    GUIStyle styleBar2 = new GUIStyle();
    GUIStyle styleZodiacBar = new GUIStyle();
    GUIStyle styleZodiacName = new GUIStyle();
    GUIStyle stylePointBar = new GUIStyle();
    GUIStyle stylePointNum = new GUIStyle();
    Texture2D[] texPointNames = new Texture2D[4];
    _ButtonStyle exchangeBtn = new _ButtonStyle();

    GUIStyle styleStarTechInfoArrow = new GUIStyle();
    GUIStyle styleStarTechInfo = new GUIStyle();

    GUIStyle styleUpgradeHalo = new GUIStyle();
    GUIStyle styleIconDi = new GUIStyle();
    GUIStyle stylePracFrame = new GUIStyle();

    _ButtonStyle upgradeBtn = new _ButtonStyle();

    /// <summary>
    /// Four slots, one per bonus of the viewed star, filled by makeStarTechDesc. A null description
    /// makes the draw methods skip the slot, and a null icon means the slot has text only.
    /// </summary>
    string[] startech_desc = new string[4];

    string[] startech_icon = new string[4];
    string[] icon_tt = new string[4];

    /// <summary>
    /// Icon textures keyed by asset name such as "army" + icon or "skill" + icon. Show fills it,
    /// and makeStarTechDesc clears it.
    /// </summary>
    Dictionary<string, Texture2D> icon_tex = new Dictionary<string, Texture2D>();
    GUIStyle icon_style = new GUIStyle();

    /// <summary>
    /// Running totals of stat bonuses from all lit stars, in the same order as addpoint_desc:
    /// attack, defence, spell, hp, strength, leadership, power.
    /// </summary>
    uint[] addpoint_sum = new uint[7] { 0, 0, 0, 0, 0, 0, 0, };

    /// <summary>
    /// Time of the last upgrade reply; light_star puts it back to -1 when its two-second wait ends.
    /// </summary>
    float new_tech_lighting_up = -1.0f;

    /// <summary>
    /// Per-direction offset and size of the direction button shown in the upgrade view, halved from
    /// the art size. They are indexed by current_tech / 49, so they need four entries.
    /// </summary>
    Vector2[] starUpgradeLeftTopBtnCorner = new Vector2[] {
		new Vector2(14, 0)*0.5f,
		new Vector2(0, 42)*0.5f,
		new Vector2(33, 9)*0.5f,
		new Vector2(1, 1)*0.5f,
	};

    Vector2[] starUpgradeLeftTopBtnSize = new Vector2[] {
		new Vector2(199, 193)*0.5f,
		new Vector2(251, 116)*0.5f,
		new Vector2(176, 202)*0.5f,
		new Vector2(243, 185)*0.5f,
	};

    /// <summary>
    /// Bonus type names whose order fixes the addpoint_sum index used by getAddPoint and the
    /// summary tooltip.
    /// </summary>
    string[] addpoint_desc = new string[] { "spec_attack", "spec_defence", "spec_spell", "spec_hp", "spec_strength", "spec_leadership", "spec_power", };

    // Use this for initialization
    public override void Start()
    {
        base.Start();
    }

    // Update is called once per frame
    void Update()
    {
        // Clears the fade once fade-in has run 0.5 s. Since markFadeout puts fade-in 1 s after the
        // click, a click at t = 10 gives fade-out from 10, fade-in at 11, and a reset after 11.5.
        if (fadeinStartTime > 0 && fadeinStartTime > 0 && Time.time > fadeinStartTime + 0.5f)
        {
            fadeoutStartTime = fadeinStartTime = -1;
        }

        if (zodiac_sliding)
        {
            // Moves 2000 units per second, so a 652-unit slide takes about a third of a second.
            current_slide_pos = Mathf.MoveTowards(current_slide_pos, slide_target, Time.deltaTime * 2000);
            // Slide ends once the position reaches the target; the page buttons stay disabled
            // until then.
            if (Mathf.Approximately(current_slide_pos, slide_target))
            {
                zodiac_sliding = false;
            }
        }
    }

    //------------------------------------------------------------------------
    public bool isShowBtn()
    {
        // True only when no fade is running; both timers must be back at -1.
        return fadeoutStartTime < 0 && fadeinStartTime < 0;
    }

    /// <summary>
    /// Starts this screen when the "subui" parameter is "StarTechUI": it shows the loading
    /// indicator, records a guide start, precomputes bonus totals, blocks input and queues the two
    /// bundles Show needs.
    /// </summary>
    public void SubLoading(Hashtable param)
    {
        // Calls without a "subui" key are ignored.
        if (false == param.ContainsKey("subui"))
        {
            return;
        }

        if ((string)param["subui"] == "StarTechUI")
        {
            BaseAsset.lds.Visible_sub();

            if (param.ContainsKey("isguide"))
            {
                m_bFromGuide = true;
            }

            // Totals are computed before loading so the summary tooltip has data on the first
            // draw.
            makeAddPointSum();

            // Input stays blocked until Show runs EnableAll after loading.
            DisableAll();

            AddAsset("star_tech");
            AddAsset("ui_startech");

            CollectingStart(false);
            StartLoading();
        }
    }

    /// <summary>
    /// Rebuilds the star background. Modes 0 and 1 use one shared ground. Mode 2 picks the 49-star
    /// ground that holds current_tech, spawns 49 star objects as lit or unlit in their template
    /// colour, and hands them over. Example: current_tech 60 gives offset 49, the second ground
    /// name, and template ids 50..98.
    /// </summary>
    void init_stars()
    {
        BaseAsset.lds.Visible_sub();
        // The old ground is destroyed first so only one background exists under this component.
        if (star_bg != null)
        {
            Destroy(star_bg);
        }

        if (ui_type == 0 || ui_type == 1)
        {
            star_bg = BaseAsset.Instantiate_named("star_tech", "ui_starground_base");
            if (star_bg != null)
            {
                star_bg.transform.parent = transform;
            }
        }
        else
        {
            // Integer division rounds down to a multiple of 49, e.g. 120 / 49 * 49 = 98.
            // current_tech must stay at or below 195 so that offset / 49 indexes the four-name
            // list.
            current_star_offset = (current_tech / 49) * 49;
            string[] star_bg_name_list = new string[] {
				"ui_starground_east",
				"ui_starground_north",
				"ui_starground_west",
				"ui_starground_south",
			};

            star_bg = BaseAsset.Instantiate_named("star_tech", star_bg_name_list[current_star_offset / 49]);
            if (star_bg != null)
            {
                star_bg.transform.parent = transform;

                // if curent star is not reach, load off stars
                GameObject[] stars = new GameObject[49];
                for (int i = 0; i < 49; i++)
                {
                    // Template ids are 1-based, so the star at position i of the ground has id i +
                    // 1 + offset.
                    Database._star_tech tech = Global.getTemplate("star_tech", (uint)(i + 1 + current_star_offset)) as Database._star_tech;
                    // A missing template falls back to colour 0 for the prefab name.
                    int star_color = tech == null ? 0 : tech.color;
                    // A star is lit when its zero-based index is below the count of lit stars,
                    // e.g. with star_tech 50 the stars at indexes 0..49 are lit.
                    if (i + current_star_offset < Global.character_.star_tech)
                    {
                        stars[i] = BaseAsset.Instantiate_named("star_tech", "star_on" + star_color);
                    }
                    else
                    {
                        stars[i] = BaseAsset.Instantiate_named("star_tech", "star_off" + star_color);
                    }

                    // Failed instantiations get an empty placeholder, so SetStars always receives
                    // 49 objects in order.
                    if (stars[i] == null)
                    {
                        stars[i] = new GameObject();
                    }
                }

                star_bg.SendMessage("SetStars", stars, SendMessageOptions.DontRequireReceiver);
                // Except at the first star of a ground, the view is first placed on the previous
                // star and then moved to the current one.
                if (current_tech - current_star_offset > 0)
                {
                    star_bg.SendMessage("JumpToStar", current_tech - current_star_offset - 1, SendMessageOptions.DontRequireReceiver);
                }

                star_bg.SendMessage("MoveToStar", current_tech - current_star_offset, SendMessageOptions.DontRequireReceiver);
            }
        }

        // Hides the loading indicator shown at the start of the rebuild.
        BaseAsset.lds.Hide();
    }

    //------------------------------------------------------------------------
    public override void Hide()
    {
        // Stopping coroutines ends a pending light_star, so it cannot move or rebuild stars after
        // the screen closes.
        base.StopAllCoroutines();

        if (star_bg != null)
        {
            Destroy(star_bg);
        }
        star_bg = null;

        // A guided opening advances the guide once on close; the flag is cleared first so a second
        // Hide does not step again.
        if (m_bFromGuide)
        {
            m_bFromGuide = false;
            BattleGuideUI step = GameObject.Find("/Root/RootUI").GetComponent<BattleGuideUI>();
            step.Step();
        }
        base.Hide();
    }

    public int getUIType()
    {
        return ui_type;
    }

    /// <summary>
    /// Index of the next star to unlock, capped at 195 (the last star) once all 196 are lit.
    /// Example: star_tech 10 gives 10 (template 11); star_tech 196 gives 195.
    /// </summary>
    ushort MaxCurrentTech
    {
        get
        {
            if (Global.character_.star_tech >= 196)
            {
                return 195;
            }

            return Global.character_.star_tech;
        }
    }

    protected override void Phone_Show()
    {
        // The phone path shows the base UI before building styles; Show does not.
        base.Show();
        // Full setup runs only when no icon load is pending; otherwise the call only converts
        // queued icon assets to textures.
        if (!need_load_icon)
        {
            // Registers as the active sub UI and always opens in the star upgrade view.
            MainUI.SetSubUI(this);
            ui_type = 2;

            // Styles and textures are built only when the "ui_startech" bundle is loaded.
            AssetBundle uiTemp = BaseAsset.was.GetAsset("ui_startech");
            if (uiTemp != null)
            {
                styleTitle = uiTemp.Load("ui_biaoti") as Texture2D;
                zi4 = uiTemp.Load("ui_zi4") as Texture2D;
                exchangeBtn.make(uiTemp, "button_duihuan");
                stylePractice.normal.background = uiTemp.Load("ui_lingxing_lilian") as Texture2D;
                stylePractice.normal.textColor = Color.white;
                stylePractice.padding = new RectOffset(111, 10, 3, 3);
                stylePractice.font = GetFontCache().ArialFont;
                stylePractice.fontStyle = FontStyle.Bold;
                stylePractice.fontSize = 13;
                stylePractice.alignment = TextAnchor.MiddleCenter;

                styleBar2.normal.background = uiTemp.Load("ui_bar5") as Texture2D;

                styleZodiacBar.normal.background = uiTemp.Load("ui_lingxing_bar3") as Texture2D;
                styleZodiacBar.alignment = TextAnchor.MiddleCenter;
                styleZodiacBar.padding = new RectOffset(0, 0, 5, 0);

                stylePointBar.normal.background = uiTemp.Load("ui_lingxing_bar4") as Texture2D;
                stylePointBar.border = new RectOffset(10, 10, 10, 10);
                stylePointBar.padding = new RectOffset(10, 0, 0, 0);
                stylePointBar.alignment = TextAnchor.MiddleLeft;

                stylePointNum.padding = new RectOffset(70, 10, 5, 5);
                stylePointNum.font = GetFontCache().NumFont;
                stylePointNum.fontSize = 20;
                stylePointNum.alignment = TextAnchor.MiddleLeft;

                texPointNames[0] = uiTemp.Load("ui_lingxing_zi32") as Texture2D;
                texPointNames[1] = uiTemp.Load("ui_lingxing_zi29") as Texture2D;
                texPointNames[2] = uiTemp.Load("ui_lingxing_zi30") as Texture2D;
                texPointNames[3] = uiTemp.Load("ui_lingxing_zi31") as Texture2D;

                upgradeBtn.make(uiTemp, "button_lingxing_jihuo", true);

                styleStarTechInfoArrow.normal.background = uiTemp.Load("ui_lingxing_di1") as Texture2D;

                styleStarTechInfo.normal.background = uiTemp.Load("ui_lingxing_di2") as Texture2D;
                styleStarTechInfo.border = new RectOffset(16, 16, 16, 16);

                styleUpgradeHalo.normal.background = uiTemp.Load("button_lingxing_jihuo_lights") as Texture2D;
                styleIconDi.normal.background = uiTemp.Load("ui_lingxing_di6") as Texture2D;
                stylePracFrame.normal.background = uiTemp.Load("ui_bar2") as Texture2D;
                stylePracFrame.border = new RectOffset(3, 3, 3, 3);
                texPracBar = uiTemp.Load("ui_tiao2") as Texture2D;

                // Fresh button styles are created before make fills them from the bundle.
                btnDirection[0] = new _ButtonStyle();
                btnDirection[1] = new _ButtonStyle();
                btnDirection[2] = new _ButtonStyle();
                btnDirection[3] = new _ButtonStyle();
                btnDirection[0].make(uiTemp, "button_lingxing_qinglong");
                btnDirection[1].make(uiTemp, "button_lingxing_xuanwu");
                btnDirection[2].make(uiTemp, "button_lingxing_baihu");
                btnDirection[3].make(uiTemp, "button_lingxing_zhuque");

                btnEnterStar.make(uiTemp, "button_lingxing_jihuo2", _hoverBtnStyle);
                btnEnterZodiac.make(uiTemp, "button_lingxing_yilan");

                styleIconZodiacNormal.normal.background = uiTemp.Load("ui_lingxing_bar6") as Texture2D;
                styleIconZodiacActive.normal.background = uiTemp.Load("ui_lingxing_bar5") as Texture2D;
                styleZodiacNormal.normal.background = uiTemp.Load("ui_lingxing_bar8") as Texture2D;
                styleZodiacActive.normal.background = uiTemp.Load("ui_lingxing_bar7") as Texture2D;

                texDirectionTitle[0] = uiTemp.Load("ui_zi_qinglong") as Texture2D;
                texDirectionTitle[1] = uiTemp.Load("ui_zi_xuanwu") as Texture2D;
                texDirectionTitle[2] = uiTemp.Load("ui_zi_baihu") as Texture2D;
                texDirectionTitle[3] = uiTemp.Load("ui_zi_zhuque") as Texture2D;

                texDirectionCenter = uiTemp.Load("ui_lingxing_di7") as Texture2D;
                texZodiacBoxLine[0] = uiTemp.Load("ui_lingxing_light1") as Texture2D;
                texZodiacBoxLine[1] = uiTemp.Load("ui_lingxing_light2") as Texture2D;
                texZodiacBoxLine[2] = uiTemp.Load("ui_lingxing_light3") as Texture2D;
                texZodiacBoxLine[3] = uiTemp.Load("ui_lingxing_light4") as Texture2D;

                texDirectionArrow[0] = uiTemp.Load("ui_jiantou1") as Texture2D;
                texDirectionArrow[1] = uiTemp.Load("ui_jiantou2") as Texture2D;
                texDirectionArrow[2] = uiTemp.Load("ui_jiantou3") as Texture2D;
            }

            // The return button reuses a shared style from the base class.
            btnBackToDirection = _btnReturn2;
            texZhanhun = uiTemp.Load("ui_icon_zi09") as Texture2D;

            AssetBundle mainTemp = BaseAsset.was.GetAsset("ui_main");

            if (mainTemp != null)
            {
                // btn_tianfu is filled from the main bundle; btn_null gets only the icon mask as
                // its hover background, so it is invisible until hovered.
                init_lable(mainTemp, "icon_tianfu_normal", ref btn_tianfu);
                btn_null.hover.background = _iconMask.normal.background;
                btn_null.overflow = _iconMask.overflow;
            }


            // Opens on the next star to unlock.
            current_tech = MaxCurrentTech;
            // The order matters: init_stars needs current_tech, and makeStarTechDesc may queue
            // icons and start a new load pass that leads back into this method's icon branch.
            init_stars();
            makeStarTechDesc();
            checkZodiacNameUpdate();

            Visible();
            EnableAll();
        }
        else
        {
            // Loads each queued icon asset into icon_tex under the same name the draw methods look
            // up.
            for (int i = 0; i < 4; i++)
            {
                if (startech_icon[i] != null)
                {
                    icon_tex[startech_icon[i]] = LoadTexture(startech_icon[i]);
                }
            }

            for (int i = 0; i < 7; i++)
            {
                // Zodiac slots without an icon hold an empty string (check_need_add_icon resets
                // them that way), so empty names are skipped as well as null ones.
                if (zodiac_icon_list[i] != null && zodiac_icon_list[i] != string.Empty)
                {
                    icon_tex[zodiac_icon_list[i]] = LoadTexture(zodiac_icon_list[i]);
                }
            }

            // Cleared so the next Show call does full setup again.
            need_load_icon = false;
        }
    }

    /// <summary>
    /// Same setup as Phone_Show for the non-phone path, without calling base.Show.
    /// </summary>
    protected override void Show()
    {
        if (!need_load_icon)
        {
            MainUI.SetSubUI(this);
            ui_type = 2;

            AssetBundle uiTemp = BaseAsset.was.GetAsset("ui_startech");
            if (uiTemp != null)
            {
                styleTitle = uiTemp.Load("ui_biaoti") as Texture2D;
                zi4 = uiTemp.Load("ui_zi4") as Texture2D;
                exchangeBtn.make(uiTemp, "button_duihuan");
                stylePractice.normal.background = uiTemp.Load("ui_lingxing_lilian") as Texture2D;
                stylePractice.normal.textColor = Color.white;
                stylePractice.padding = new RectOffset(111, 10, 3, 3);
                stylePractice.font = GetFontCache().ArialFont;
                stylePractice.fontStyle = FontStyle.Bold;
                stylePractice.fontSize = 13;
                stylePractice.alignment = TextAnchor.MiddleCenter;

                styleBar2.normal.background = uiTemp.Load("ui_bar5") as Texture2D;

                styleZodiacBar.normal.background = uiTemp.Load("ui_lingxing_bar3") as Texture2D;
                styleZodiacBar.alignment = TextAnchor.MiddleCenter;
                styleZodiacBar.padding = new RectOffset(0, 0, 5, 0);

                stylePointBar.normal.background = uiTemp.Load("ui_lingxing_bar4") as Texture2D;
                stylePointBar.border = new RectOffset(10, 10, 10, 10);
                stylePointBar.padding = new RectOffset(10, 0, 0, 0);
                stylePointBar.alignment = TextAnchor.MiddleLeft;

                stylePointNum.padding = new RectOffset(70, 10, 5, 5);
                stylePointNum.font = GetFontCache().NumFont;
                stylePointNum.fontSize = 20;
                stylePointNum.alignment = TextAnchor.MiddleLeft;

                texPointNames[0] = uiTemp.Load("ui_lingxing_zi32") as Texture2D;
                texPointNames[1] = uiTemp.Load("ui_lingxing_zi29") as Texture2D;
                texPointNames[2] = uiTemp.Load("ui_lingxing_zi30") as Texture2D;
                texPointNames[3] = uiTemp.Load("ui_lingxing_zi31") as Texture2D;

                upgradeBtn.make(uiTemp, "button_lingxing_jihuo", true);

                styleStarTechInfoArrow.normal.background = uiTemp.Load("ui_lingxing_di1") as Texture2D;

                styleStarTechInfo.normal.background = uiTemp.Load("ui_lingxing_di2") as Texture2D;
                styleStarTechInfo.border = new RectOffset(16, 16, 16, 16);

                styleUpgradeHalo.normal.background = uiTemp.Load("button_lingxing_jihuo_lights") as Texture2D;
                styleIconDi.normal.background = uiTemp.Load("ui_lingxing_di6") as Texture2D;
                stylePracFrame.normal.background = uiTemp.Load("ui_bar2") as Texture2D;
                stylePracFrame.border = new RectOffset(3, 3, 3, 3);
                texPracBar = uiTemp.Load("ui_tiao2") as Texture2D;

                btnDirection[0] = new _ButtonStyle();
                btnDirection[1] = new _ButtonStyle();
                btnDirection[2] = new _ButtonStyle();
                btnDirection[3] = new _ButtonStyle();
                btnDirection[0].make(uiTemp, "button_lingxing_qinglong");
                btnDirection[1].make(uiTemp, "button_lingxing_xuanwu");
                btnDirection[2].make(uiTemp, "button_lingxing_baihu");
                btnDirection[3].make(uiTemp, "button_lingxing_zhuque");

                btnEnterStar.make(uiTemp, "button_lingxing_jihuo2", _hoverBtnStyle);
                btnEnterZodiac.make(uiTemp, "button_lingxing_yilan");

                styleIconZodiacNormal.normal.background = uiTemp.Load("ui_lingxing_bar6") as Texture2D;
                styleIconZodiacActive.normal.background = uiTemp.Load("ui_lingxing_bar5") as Texture2D;
                styleZodiacNormal.normal.background = uiTemp.Load("ui_lingxing_bar8") as Texture2D;
                styleZodiacActive.normal.background = uiTemp.Load("ui_lingxing_bar7") as Texture2D;

                texDirectionTitle[0] = uiTemp.Load("ui_zi_qinglong") as Texture2D;
                texDirectionTitle[1] = uiTemp.Load("ui_zi_xuanwu") as Texture2D;
                texDirectionTitle[2] = uiTemp.Load("ui_zi_baihu") as Texture2D;
                texDirectionTitle[3] = uiTemp.Load("ui_zi_zhuque") as Texture2D;

                texDirectionCenter = uiTemp.Load("ui_lingxing_di7") as Texture2D;
                texZodiacBoxLine[0] = uiTemp.Load("ui_lingxing_light1") as Texture2D;
                texZodiacBoxLine[1] = uiTemp.Load("ui_lingxing_light2") as Texture2D;
                texZodiacBoxLine[2] = uiTemp.Load("ui_lingxing_light3") as Texture2D;
                texZodiacBoxLine[3] = uiTemp.Load("ui_lingxing_light4") as Texture2D;

                texDirectionArrow[0] = uiTemp.Load("ui_jiantou1") as Texture2D;
                texDirectionArrow[1] = uiTemp.Load("ui_jiantou2") as Texture2D;
                texDirectionArrow[2] = uiTemp.Load("ui_jiantou3") as Texture2D;
            }

            btnBackToDirection = _btnReturn2;
            texZhanhun = uiTemp.Load("ui_icon_zi09") as Texture2D;

            AssetBundle mainTemp = BaseAsset.was.GetAsset("ui_main");

            if (mainTemp != null)
            {
                init_lable(mainTemp, "icon_tianfu_normal", ref btn_tianfu);
                btn_null.hover.background = _iconMask.normal.background;
                btn_null.overflow = _iconMask.overflow;
            }

            current_tech = MaxCurrentTech;
            init_stars();
            makeStarTechDesc();
            checkZodiacNameUpdate();

            Visible();
            EnableAll();
        }
        else
        {
            for (int i = 0; i < 4; i++)
            {
                if (startech_icon[i] != null)
                {
                    icon_tex[startech_icon[i]] = LoadTexture(startech_icon[i]);
                }
            }

            for (int i = 0; i < 7; i++)
            {
                if (zodiac_icon_list[i] != null && zodiac_icon_list[i] != string.Empty)
                {
                    icon_tex[zodiac_icon_list[i]] = LoadTexture(zodiac_icon_list[i]);
                }
            }

            need_load_icon = false;
        }
    }

    /// <summary>
    /// Turns a tooltip string into the matching tooltip window by prefix: "skill:&lt;id&gt;",
    /// "army:&lt;id&gt;", "summary:&lt;label&gt;|&lt;value&gt;|...", or
    /// "current_practice:&lt;text&gt;". Any other string hides the tooltip. Contains is used, so
    /// the prefix can be anywhere in the string.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        TooltipUI tt = GetTooltipUI();
        if (tip.Contains("skill:"))
        {
            // Example: "skill:1203" gives id 1203. The icon comes from icon_tex only if it was
            // loaded for the current star, otherwise it is null.
            uint skill_id = uint.Parse(tip.Replace("skill:", string.Empty));
            TooltipSkill data = new TooltipSkill();
            data.make(skill_id, string.Empty, "StarTechUI");

            Database._skill skillinfo = Global.getTemplate("skill", skill_id) as Database._skill;
            if (skillinfo != null)
            {
                string icon = "skill" + skillinfo.icon;
                data.texIcon = icon_tex.ContainsKey(icon) ? icon_tex[icon] : null;
            }
            tt.ShowTooltipSkill(data);
        }
        else if (tip.Contains("army:"))
        {
            uint army_id = uint.Parse(tip.Replace("army:", string.Empty));
            TooltipArmy data = new TooltipArmy();
            data.make(army_id, "StarTechUI");

            Database._army_template temp = Global.getTemplate("army_template", army_id) as Database._army_template;
            if (temp != null)
            {
                string icon = "army" + temp.icon;
                data.icon = icon_tex.ContainsKey(icon) ? icon_tex[icon] : null;
            }

            tt.ShowTooltipArmy(data);
        }
        else if (tip.Contains("summary:"))
        {
            // The summary text is split on '|' into alternating label and "+value" entries, as
            // built in Web_OnGUI.
            string[] infoList = tip.Replace("summary:", string.Empty).Split('|');
            tt.ShowTooltipStarTechSummary(infoList, "StarTechUI");
        }
        else if (tip.Contains("current_practice:"))
        {
            tt.ShowTooltipCommon(tip.Replace("current_practice:", string.Empty), "StarTechUI");
        }
        else
        {
            tt.HideTooltip(string.Empty);
        }
    }

    protected override void Phone_OnGUI()
    {
        // Nothing is drawn when the base frame declines to open.
        if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, styleTitle))
        {
            return;
        }

        GUI.BeginGroup(_rect_beginGroup(0, 0, 960, 640));
        // The viewport is sent only on repaint. GUI y runs downward from the top and screen y
        // upward from the bottom, so y becomes Screen.height - y - height. Example: height 640, y
        // 90, rect height 508 gives 42.
        if (Event.current.type == EventType.Repaint)
        {
            Rect starGroundRc = _rect_beginGroup(40f, 90f, 875f, 508f);
            starGroundRc.y += _rcCur.y;
            starGroundRc.y = Screen.height - starGroundRc.y - starGroundRc.height;

            // The broadcast reaches star_bg because it is parented to this component's transform.
            BroadcastMessage("SetViewport", starGroundRc, SendMessageOptions.DontRequireReceiver);
            BroadcastMessage("InGUIRender", SendMessageOptions.DontRequireReceiver);
        }

        // In modes 0 and 1 a button returns to the upgrade view at the next unlockable star and
        // rebuilds the mode 2 ground.
        if (ui_type == 0 || ui_type == 1)
        {
            if (btnEnterStar.Button(IsEnable() && ui_type != 2, _rect_container(64, 482, 98, 98), string.Empty))
            {
                if (ui_type != 2)
                {
                    ui_type = 2;
                    current_tech = MaxCurrentTech;
                    init_stars();
                    makeStarTechDesc();
                    checkZodiacNameUpdate();
                }
            }
        }
        else if (ui_type == 2)
        {
            // tooltip
            // display summary
            string tooltip = "summary:";
            bool first = true;
            for (int i = 0; i < 7; i++)
            {
                if (addpoint_sum[i] == 0) continue;
                if (!first) tooltip += "|";
                switch (addpoint_desc[i])
                {
                    case "spec_strength":
                    case "spec_leadership":
                    case "spec_power":
                        tooltip += load_str(20460) + get_string(addpoint_desc[i]);
                        break;
                    case "spec_hp":
                    case "spec_attack":
                    case "spec_defence":
                    case "spec_spell":
                        tooltip += load_str(20461) + get_string(addpoint_desc[i]);
                        break;
                }
                tooltip += "|";
                tooltip += "+" + addpoint_sum[i];
                first = false;
            }
        }

        // In mode 1 the panels are drawn before the frame box, so the frame sits on top of panels
        // that slide past its edges.
        switch (ui_type)
        {
            case 0:
                GUI.Box(_rect_container(32, 80, 896, 527), string.Empty, _boxnew4Style);
                drawDirectionSelect_Phone();
                break;
            case 1:
                drawZodiacSelect();
                GUI.Box(_rect_container(32, 80, 896, 527), string.Empty, _boxnew4Style);
                drawZodiacSelectSlideButton();
                break;
            case 2:
                GUI.Box(_rect_container(32, 80, 896, 527), string.Empty, _boxnew4Style);
                drawStarUpgrade_Phone();
                break;
        }

        Label(_rect_container(220, 18, 416, 49), string.Empty, _box15Style);

        GUI.DrawTexture(_rect_container(252, 31, 54, 28), texZhanhun);

        GUI.DrawTexture(_rect_container(306, 22, 42, 42), _iconPractice);
        var practiceSize = 350;
        GUI.Label(_rect_container(practiceSize, 34, 234, 18), string.Empty, stylePracFrame);

        float prac_width = 225;
        // Template of the next star to unlock; null means every star is lit, so the
        // "startech_full" text replaces the bar.
        Database._star_tech tech = Global.getTemplate("star_tech", (uint)Global.character_.star_tech + 1) as Database._star_tech;
        if (tech != null)
        {
            bool is_full = false;

            // A requirement of 0 skips the division and leaves the bar full.
            if (tech.require_practice > 0)
            {
                // Bar width is the clamped practice fraction. Example: practice 300 of 1200 gives
                // 225 * 0.25 = 56.25.
                prac_width = prac_width * Mathf.Clamp01((float)Global.character_.practice / tech.require_practice);
                is_full = Global.character_.practice >= tech.require_practice;
            }

            GUI.DrawTexture(_rect_container(practiceSize + 6, 39, prac_width, 8), texPracBar);

            // The shown number is capped at the requirement. Example: practice 1500 with 1200
            // needed shows "1200 / 1200".
            var currentPractice = (int)((Global.character_.practice >= tech.require_practice ? tech.require_practice : (uint)Global.character_.practice));

            string prac_str = currentPractice.ToString();
            prac_str += " / " + tech.require_practice;
            OutlinedLabel(_rect_container(practiceSize + 10, 30, 169, 24), prac_str, _numNCenter, Color.white, 22);
        }
        else
        {
            OutlinedLabel(_rect_container(practiceSize + 10, 30, 169, 24), get_string("startech_full"), _textNCenter, Color.white, 22);
        }

        // The exchange button appears only when the character has the "star_refine" UI; it opens
        // ArmyStarRefineUI only if handle_sub_ui accepts it.
        if (Global.character_.checkUI("star_refine"))
        {
            if (exchangeBtn.Button(true, _rect_container(652, 19, 108, 42), string.Empty))
            {
                ArmyStarRefineUI ui = BaseUI.GetRootUI().GetComponent<ArmyStarRefineUI>();
                if (MainUI.handle_sub_ui(ui, "star_refine"))
                {
                    MainUI.SetSubUI(ui);
                    ui.MyLoading(MainUI._army_star);
                }
            }
        }

        // With all 196 stars lit, an invisible hover button opens GeniusUI, and the icon label is
        // drawn on top of it.
        if (Global.character_.star_tech >= 196)
        {
            if (GUI.Button(_rect_container(797, 480, 100, 100), string.Empty, btn_null))
            {
                GeniusUI i_ui = BaseUI.GetRootUI().GetComponent<GeniusUI>();
                if (MainUI.handle_sub_ui(i_ui, "genius_ui"))
                {
                    i_ui.MyLoading();
                }
            }
            Label(_rect_container(798, 482, 98, 98), string.Empty, btn_tianfu);
        }

        GUI.EndGroup();

        // A true result closes the screen: the background is destroyed and the sub UI slot is
        // cleared.
        if (EndGUI_PHONE())
        {
            Destroy(star_bg);
            MainUI.SetSubUI(null);
        }
    }

    /// <summary>
    /// Non-phone layout of the same screen. Here the upgrade view also gets direction and zodiac
    /// buttons that carry the bonus summary tooltip.
    /// </summary>
    protected override void Web_OnGUI()
    {
        if (!BeginGUI(708, 480, UIDepth_Sub, _bgStyle, styleTitle))
        {
            return;
        }

        if (Event.current.type == EventType.Repaint)
        {
            Rect starGroundRc = _rect(28f, 78f, 652f, 357f);
            // Both x and y are shifted by the window origin before the flip to screen coordinates.
            starGroundRc.x += _rcCur.x; starGroundRc.y += _rcCur.y;
            starGroundRc.y = Screen.height - starGroundRc.y - starGroundRc.height;

            BroadcastMessage("SetViewport", starGroundRc, SendMessageOptions.DontRequireReceiver);
            BroadcastMessage("InGUIRender", SendMessageOptions.DontRequireReceiver);
        }

        if (ui_type == 0 || ui_type == 1)
        {
            if (btnEnterStar.Button(IsEnable() && ui_type != 2, _rect(40, 372, 110, 40), string.Empty))
            {
                if (ui_type != 2)
                {
                    ui_type = 2;
                    current_tech = MaxCurrentTech;
                    init_stars();
                    makeStarTechDesc();
                    checkZodiacNameUpdate();
                }
            }
        }
        else if (ui_type == 2)
        {
            // tooltip
            // display summary
            string tooltip = "summary:";
            bool first = true;
            for (int i = 0; i < 7; i++)
            {
                if (addpoint_sum[i] == 0) continue;
                if (!first) tooltip += "|";
                switch (addpoint_desc[i])
                {
                    case "spec_strength":
                    case "spec_leadership":
                    case "spec_power":
                        tooltip += load_str(20460) + get_string(addpoint_desc[i]);
                        break;
                    case "spec_hp":
                    case "spec_attack":
                    case "spec_defence":
                    case "spec_spell":
                        tooltip += load_str(20461) + get_string(addpoint_desc[i]);
                        break;
                }
                tooltip += "|";
                tooltip += "+" + addpoint_sum[i];
                first = false;
            }
            // The summary is the tooltip of both buttons below, so hovering either one leads to
            // drawTooltips with the "summary:" prefix.
            GUIContent summary = new GUIContent(string.Empty, tooltip);

            // Direction of the viewed star, 0..3, which selects the button art and its hit area.
            int si = current_tech / 49;
            float left = 28 + starUpgradeLeftTopBtnCorner[si].x;
            float top = 78 + starUpgradeLeftTopBtnCorner[si].y;

		    bool goDirection = btnDirection[si].Button(IsEnable(), _rect(left, top, 
			    starUpgradeLeftTopBtnSize[si].x,starUpgradeLeftTopBtnSize[si].y),summary);
		    bool goZodiac =btnEnterZodiac.Button(IsEnable()&&(ui_type==2), _rect(58,178,64,17),summary);

            // Either button leads to direction select. The ground is rebuilt only when leaving
            // mode 2, and since ui_type is already 0 init_stars loads the shared ground.
            if (goDirection || goZodiac)
            {
                int old = ui_type;
                ui_type = 0;
                if (old == 2)
                {
                    init_stars();
                }
            }
        }

        switch (ui_type)
        {
            case 0:
                GUI.Box(_rect(18, 68, 672, 377), string.Empty, _boxnew4Style);
                drawDirectionSelect();
                break;
            case 1:
                drawZodiacSelect();
                GUI.Box(_rect(18, 68, 672, 377), string.Empty, _boxnew4Style);
                drawZodiacSelectSlideButton();
                break;
            case 2:
                GUI.Box(_rect(18, 68, 672, 377), string.Empty, _boxnew4Style);
                drawStarUpgrade();
                break;
        }

        // When the exchange button is shown, the header is drawn in a group moved 40 units left.
        // The matching EndGroup sits inside the second "star_refine" check, so both checks must
        // give the same result within one frame.
        if (Global.character_.checkUI("star_refine"))
        {
            BeginGroup(_rect(-40, 0, 708, 480));
        }

        // The practice frame carries a "current_practice:" tooltip with text 20462 followed by the
        // raw practice value.
        GUI.Label(_rect(207, 20, 293, 36), new GUIContent(string.Empty, "current_practice:" + load_str(20462) + Global.character_.practice), _box15Style);

        GUI.DrawTexture(_rect(232, 31, 38, 14), texZhanhun);

        GUI.DrawTexture(_rect(270, 26, 23, 23), _iconPractice);

        float prac_width = 169;
        float practicePosition = 295;

        GUI.Label(_rect(practicePosition, 30, 175, 16), string.Empty, stylePracFrame);

        // Same bar logic as the phone path, with a 169-unit bar and non-container coordinates.
        Database._star_tech tech = Global.getTemplate("star_tech", (uint)Global.character_.star_tech + 1) as Database._star_tech;
        if (tech != null)
        {
            bool is_full = false;

            if (tech.require_practice > 0)
            {
                prac_width = prac_width * Mathf.Clamp01((float)Global.character_.practice / tech.require_practice);
                is_full = Global.character_.practice >= tech.require_practice;
            }

            GUI.DrawTexture(_rect(practicePosition + 3, 33, prac_width, 10), texPracBar);

            var currentRoundPractice = (int)((Global.character_.practice >= tech.require_practice ? tech.require_practice : (uint)Global.character_.practice));
            string prac_str = currentRoundPractice.ToString();
            prac_str += " / " + tech.require_practice;
            OutlinedLabel(_rect(practicePosition + 3, 33, 169, 10), prac_str, _numNCenter, Color.white);
        }
        else
        {
            OutlinedLabel(_rect(practicePosition + 3, 30, 169, 16), get_string("startech_full"), _textNCenter, Color.white);
        }


        if (Global.character_.checkUI("star_refine"))
        {
            if (exchangeBtn.Button(true, _rect(508, 28, 80, 22), string.Empty))
            {
                ArmyStarRefineUI ui = BaseUI.GetRootUI().GetComponent<ArmyStarRefineUI>();
                if (MainUI.handle_sub_ui(ui, "star_refine"))
                {
                    MainUI.SetSubUI(ui);
                    ui.MyLoading(MainUI._army_star);
                }
            }

            EndGroup();
        }

        // Genius entry at all 196 stars, as in the phone layout.
        if (Global.character_.star_tech >= 196)
        {
            if (GUI.Button(_rect(590, 362, 54, 66), string.Empty, btn_null))
            {
                GeniusUI i_ui = BaseUI.GetRootUI().GetComponent<GeniusUI>();
                if (MainUI.handle_sub_ui(i_ui, "genius_ui"))
                {
                    i_ui.MyLoading();
                }
            }
            Label(_rect(590, 362, 54, 66), string.Empty, btn_tianfu);
        }

        // Closing destroys the background and clears the sub UI slot.
        if (EndGUI())
        {
            Destroy(star_bg);
            MainUI.SetSubUI(null);
        }
    }

    /// <summary>
    /// Draws the four direction buttons around a centre image. Direction 0 is always enabled, and
    /// direction k is enabled once star_tech reaches 49 * k. Example: star_tech 100 gives
    /// unlockDirectionNum 2, so directions 0..2 are enabled and arrows 0 and 1 are drawn.
    /// </summary>
    void drawDirectionSelect()
    {
        // draw center light star
        icon_style.normal.background = texDirectionCenter;
        GUI.Box(_rect(198, 177, 318, 145), string.Empty, icon_style);

        // draw 4 tabs
        RectOffset ovf = new RectOffset((int)(20 * _screenScale), (int)(20 * _screenScale),
                                        (int)(20 * _screenScale), (int)(20 * _screenScale));
        int unlockDirectionNum = Global.character_.star_tech / 49;
        // Capped at 3 so that 196 stars (196 / 49 = 4) still maps onto the three arrows and the
        // last direction.
        if (unlockDirectionNum >= 4) unlockDirectionNum = 3;

        btnDirection[0].setOverflow(ovf);
        // A choice stores the direction, loads its names and icons, and switches to the zodiac
        // panel.
        if (btnDirection[0].Button(IsEnable(), ovf.Remove(_rect(471, 148, 199, 193)), string.Empty))
        {
            zodiac_direction = 0;
            init_zodiac_name_list(zodiac_direction);
            ui_type = 1;
        }

        // Each button gets its own new RectOffset instead of a shared instance.
        ovf = new RectOffset((int)(20 * _screenScale), (int)(20 * _screenScale),
                             (int)(20 * _screenScale), (int)(20 * _screenScale));
        btnDirection[1].setOverflow(ovf);
        if (btnDirection[1].Button(IsEnable() && unlockDirectionNum > 0, ovf.Remove(_rect(234, 75, 251, 116)), string.Empty))
        {
            zodiac_direction = 1;
            init_zodiac_name_list(zodiac_direction);
            ui_type = 1;
        }

        ovf = new RectOffset((int)(20 * _screenScale), (int)(20 * _screenScale),
                             (int)(20 * _screenScale), (int)(20 * _screenScale));
        btnDirection[2].setOverflow(ovf);
        if (btnDirection[2].Button(IsEnable() && unlockDirectionNum > 1, ovf.Remove(_rect(49, 155, 176, 202)), string.Empty))
        {
            zodiac_direction = 2;
            init_zodiac_name_list(zodiac_direction);
            ui_type = 1;
        }

        ovf = new RectOffset((int)(20 * _screenScale), (int)(20 * _screenScale),
                             (int)(20 * _screenScale), (int)(20 * _screenScale));
        btnDirection[3].setOverflow(ovf);
        if (btnDirection[3].Button(IsEnable() && unlockDirectionNum > 2, ovf.Remove(_rect(233, 270, 243, 185)), string.Empty))
        {
            zodiac_direction = 3;
            init_zodiac_name_list(zodiac_direction);
            ui_type = 1;
        }

        // draw 2-D arrows on direction tabs
        for (int i = 0; i < unlockDirectionNum; i++)
        {
            icon_style.normal.background = texDirectionArrow[i];
            GUI.Box(_rect(direction_arrow_rects[i]), string.Empty, icon_style);
        }
    }

    /// <summary>
    /// Draws one direction's seven zodiac boxes inside a group moved horizontally by offset. Box i
    /// stands for template (i + 1) * 7 + index * 49, the last star of that zodiac. Example: index
    /// 1, i 0 gives 56.
    /// </summary>
    void drawSingleDirectionPannel(int index, float offset)
    {
        GUI.BeginGroup(_rect(offset, 0, 652, 357));

        // Box positions are stored in window coordinates, so the panel origin (28, 78) is
        // subtracted inside the group.
        float ofx = 28;
        float ofy = 78;

        icon_style.normal.background = texDirectionTitle[index];
        GUI.Box(_rect(268 - ofx, 82 - ofy, 168, 54), string.Empty, icon_style);
        // draw 7 zodiacs box
        for (int i = 0; i < 7; i++)
        {
            uint starIndex = (uint)((i + 1) * 7 + index * 49);
            Database._star_tech tech = Global.getTemplate("star_tech", starIndex) as Database._star_tech;
            // A box counts as active once star_tech reaches its closing star id.
            GUIStyle boxStyle = (Global.character_.star_tech < starIndex) ? styleZodiacNormal : styleZodiacActive;
            if (tech != null)
            {
                // Boxes whose star unlocks an army type or skill use the icon box style instead of
                // the text style.
                if (tech.bonus1_type == "army_type" || tech.bonus1_type == "skill"
                    || tech.bonus2_type == "army_type" || tech.bonus2_type == "skill"
                    || tech.bonus3_type == "army_type" || tech.bonus3_type == "skill"
                    || tech.bonus4_type == "army_type" || tech.bonus4_type == "skill")
                {
                    boxStyle = (Global.character_.star_tech < starIndex) ? styleIconZodiacNormal : styleIconZodiacActive;
                }
            }

            // draw line before this box
            if (i < 6)
            {
                icon_style.normal.background = texZodiacBoxLine[(Global.character_.star_tech < starIndex) ? 2 + (i % 2) : (i % 2)];
                GUI.Box(_rect(light_line_pos_list[i].x - ofx, light_line_pos_list[i].y - ofy, 66, 54), string.Empty, icon_style);
            }
            GUI.Box(_rect(zodiac_box_pos_list[i].x - ofx, zodiac_box_pos_list[i].y - ofy, 159, 156), string.Empty, boxStyle);

            icon_style.normal.background = zodiac_name_list[i];
            // draw zodiac name
            GUI.Box(_rect(zodiac_box_pos_list[i].x - ofx + 53, zodiac_box_pos_list[i].y - ofy + 45, 54, 21), string.Empty, icon_style);
            // draw info
            if (tech != null)
            {
                // Stat-only stars list their bonuses as text rows, each moved down by the height
                // drawShortBonus returns; empty bonus types are skipped.
                if (tech.bonus1_type != "army_type" && tech.bonus1_type != "skill"
                    && tech.bonus2_type != "army_type" && tech.bonus2_type != "skill"
                    && tech.bonus3_type != "army_type" && tech.bonus3_type != "skill"
                    && tech.bonus4_type != "army_type" && tech.bonus4_type != "skill")
                {
                    Rect textRc = _rect(zodiac_box_pos_list[i].x + 45 - ofx, zodiac_box_pos_list[i].y + 70 - ofy, 69, 15);
                    if (tech.bonus1_type != string.Empty)
                        textRc.y += drawShortBonus(textRc, tech.bonus1_type, tech.bonus1_param);
                    if (tech.bonus2_type != string.Empty)
                        textRc.y += drawShortBonus(textRc, tech.bonus2_type, tech.bonus2_param);
                    if (tech.bonus3_type != string.Empty)
                        textRc.y += drawShortBonus(textRc, tech.bonus3_type, tech.bonus3_param);
                    if (tech.bonus4_type != string.Empty)
                        textRc.y += drawShortBonus(textRc, tech.bonus4_type, tech.bonus4_param);
                }
                else
                {
                    GUI.Box(_rect(zodiac_box_pos_list[i].x + 50 - ofx, zodiac_box_pos_list[i].y + 62 - ofy, 60, 60), string.Empty, styleIconDi);
                    // The icon stays blank (null background) until a load pass has put the asset
                    // into icon_tex; its tooltip goes to drawTooltips.
                    icon_style.normal.background = icon_tex.ContainsKey(zodiac_icon_list[i]) ? icon_tex[zodiac_icon_list[i]] : null;
                    GUI.Box(_rect(zodiac_box_pos_list[i].x + 59 - ofx, zodiac_box_pos_list[i].y + 62 + 9 - ofy, 42, 42),
                            new GUIContent(string.Empty, zodiac_icon_tooltip[i]), icon_style);
                }
            }
        }

        GUI.EndGroup();
    }

    /// <summary>
    /// Draws the zodiac panel. During a slide it draws the new and the old direction side by side.
    /// After a page-down (target +width) the new panel moves in from the left while the old one
    /// leaves to the right; after a page-up (target -width) it is the other way round.
    /// </summary>
    void drawZodiacSelect()
    {
        Rect viewport = _rect(28, 78, 652, 357);
        GUI.BeginGroup(viewport);

        if (!zodiac_sliding)
        {
            drawSingleDirectionPannel(zodiac_direction, 0);
        }
        else
        {
            if (slide_target > 0)
            {
                drawSingleDirectionPannel(zodiac_direction, (int)current_slide_pos - viewport.width);
                drawSingleDirectionPannel(zodiac_direction + 1, (int)current_slide_pos);
            }
            else
            {
                drawSingleDirectionPannel(zodiac_direction - 1, (int)current_slide_pos);
                drawSingleDirectionPannel(zodiac_direction, (int)current_slide_pos + viewport.width);
            }
        }

        GUI.EndGroup();

        // The return button goes back to direction select without rebuilding the ground.
        if (btnBackToDirection.Button(IsEnable(), _rect(607, 367, 48, 55), string.Empty))
        {
            ui_type = 0;
        }
    }

    /// <summary>
    /// Draws the page buttons that slide to the neighbouring direction, each with that neighbour's
    /// name (texts 20463..20466) as a label. The buttons exist only when a neighbour exists and are
    /// disabled while a slide runs.
    /// </summary>
    void drawZodiacSelectSlideButton()
    {
        Rect me = _rect(28, 78, 652, 357);

        string[] names = new string[] { load_str(20463), load_str(20464), load_str(20465), load_str(20466) };

        if (zodiac_direction > 0)
        {
            if (_btnPageDown5.Button(IsEnable() && !zodiac_sliding,
                                     _rect(9, 225, 48, 61), string.Empty))
            {
                zodiac_direction--;
                if (zodiac_direction < 0)
                {
                    zodiac_direction = 0;
                }
                else
                {
                    // Starts a slide from 0 toward +width; Update advances it.
                    zodiac_sliding = true;
                    slide_target = me.width;
                    current_slide_pos = 0;
                }

                // Names and icons for the new direction are loaded as soon as the page changes.
                init_zodiac_name_list(zodiac_direction);
            }
        }

        if (zodiac_direction > 0)
        {
            OutlinedLabel(_rect(13, 218, 40, 75), names[zodiac_direction - 1], _textCenter, _clrWhite);
        }

        if (zodiac_direction < 3)
        {
            if (_btnPageUp5.Button(IsEnable() && !zodiac_sliding,
                                   _rect(651, 225, 48, 61), string.Empty))
            {
                zodiac_direction++;
                if (zodiac_direction > 3)
                {
                    zodiac_direction = 3;
                }
                else
                {
                    zodiac_sliding = true;
                    slide_target = -me.width;
                    current_slide_pos = 0;
                }

                init_zodiac_name_list(zodiac_direction);
            }
        }

        if (zodiac_direction < 3)
        {
            OutlinedLabel(_rect(652, 218, 40, 75), names[zodiac_direction + 1], _textCenter, _clrWhite);
        }
    }

    /// <summary>
    /// Draws a bonus name left-aligned and "+param" right-aligned in the same rect, and returns the
    /// name's line height so the caller can stack the next row below.
    /// </summary>
    float drawShortBonus(Rect rc, string type, uint param)
    {
        string str = get_string(type);

        Label(rc, str, _textLeft, _clrWhite);
        Label(rc, "+" + param.ToString(), _numRight, _clrGreen);

        return _textLeft.CalcSize(new GUIContent(str)).y;
    }

    /// <summary>
    /// Phone version of the upgrade view: page buttons step through stars, the info panel fades
    /// between them, and the upgrade button is enabled only on the next unlockable star.
    /// </summary>
    void drawStarUpgrade_Phone()
    {
        // bar
        GUI.Box(_rect_container(243, 538, 460, 80), string.Empty, styleBar2);

        // draw prev/next star name
        if (_btnPageDown5.Button(IsEnable(), _rect_container(280, 541, 74, 90), string.Empty))
        {
            // Stepping back past the start of the loaded ground reloads the previous one. Example:
            // current_tech 49 with offset 49 becomes 48, and init_stars sets offset 0. At 0 the
            // index stays at 0.
            current_tech--;
            if (current_tech < 0)
            {
                current_tech = 0;
            }
            else if (current_tech < current_star_offset)
            {
                init_stars();
            }

            // Star positions sent to the background are relative to the loaded ground.
            star_bg.SendMessage("MoveToStar", current_tech - current_star_offset, SendMessageOptions.DontRequireReceiver);
            makeStarTechDesc();
            checkZodiacNameUpdate();
            // Each step hides the info panel and brings it back one second later.
            markFadeout();
        }

        if (_btnPageUp5.Button(IsEnable(), _rect_container(646, 541, 74, 90), string.Empty))
        {
            // Stepping forward is capped at 195; reaching position 49 of the ground loads the next
            // one. Example: 97 to 98 gives 98 - 49 = 49, so the offset becomes 98.
            current_tech++;
            if (current_tech >= 196)
            {
                current_tech = 195;
            }
            else if (current_tech - current_star_offset >= 49)
            {
                init_stars();
            }

            star_bg.SendMessage("MoveToStar", current_tech - current_star_offset, SendMessageOptions.DontRequireReceiver);
            makeStarTechDesc();
            checkZodiacNameUpdate();
            markFadeout();
        }

        // Before fade-in, alpha falls from 1 to 0 over 0.3 s from the fade-out start; after it,
        // alpha rises from 0 to 1 over 0.3 s.
        if (fadeoutStartTime > 0)
        {
            if (Time.time < fadeinStartTime)
            {
                GUI.color = new Color(1, 1, 1, Mathf.Clamp01(1 - (Time.time - fadeoutStartTime) / 0.3f));
            }
            else
            {
                GUI.color = new Color(1, 1, 1, Mathf.Clamp01((Time.time - fadeinStartTime) / 0.3f));
            }
        }
        // Template of the viewed star (1-based id).
        Database._star_tech st = Global.getTemplate("star_tech", (uint)(current_tech + 1)) as Database._star_tech;
        if (st != null)
        {
            {
                // The info panel is skipped between the end of fade-out and the fade-in time.
                if (Time.time >= fadeinStartTime)
                {
                    drawStarInfo_Phone(st);
                }

                // Full colour is restored so the upgrade button is never faded.
                GUI.color = Color.white;

                Rect upgradeRc = _rect_container(431, 511, 99, 99);
                // Only the next star to unlock can be upgraded. Too little practice shows message
                // 20467; otherwise the request is sent.
                if (upgradeBtn.Button(IsEnable() && current_tech == Global.character_.star_tech, upgradeRc, string.Empty))
                {
                    if (Global.character_.practice < st.require_practice)
                    {
                        GetMessageBox().setMessage(string.Empty, load_str(20467), rmg);
                    }
                    else
                    {
                        cs_upgrade_startech();
                    }
                }

                // Converts the button's GUI position to screen coordinates for GetUpgradeRc, using
                // a fixed 86 x 86 size.
                Vector2 v = GUIUtility.GUIToScreenPoint(new Vector2(upgradeRc.x, upgradeRc.y));
                UpgradeRc = new Rect(v.x, v.y, 86, 86); //将星环球点击区域 获得到 UpgradeUI 

                // When the upgrade is affordable, a halo pulses with PingPong alpha going from 0
                // to 1 and back every 2 s, scaled by the current alpha.
                if (current_tech == Global.character_.star_tech
                    && Global.character_.practice >= st.require_practice)
                {
                    Color old_color = GUI.color;
                    GUI.color = new Color(1, 1, 1, Mathf.PingPong(Time.time, 1) * old_color.a);
                    GUI.Box(_rect_container(62, 352, 124, 124), string.Empty, styleUpgradeHalo);
                    GUI.color = old_color;
                }
            }
        }

        GUI.color = Color.white;
    }

    /// <summary>
    /// Phone star info panel. It measures every row first, then draws the name, the bonus rows with
    /// optional icons, and a status note. desc_h[0] is the name height, and desc_h[i + 1] is the
    /// height of bonus row i: text height + 25, plus 80 when the row has an icon.
    /// </summary>
    void drawStarInfo_Phone(Database._star_tech st)
    {
        float GapY = 0;
        Vector2 OutLineOfs = new Vector2(2, 2);

        if (st == null)
        {
            return;
        }

        // _textCenter is shared, so its font size is set only for measuring and drawing and then
        // set back to 0.
        _textCenter.fontSize = 24;
        Vector2 star_info_size = _textCenter.CalcSize(new GUIContent(st.name));
        star_info_size.y += 15;
        _textCenter.fontSize = 0;

        float[] desc_h = new float[5];

        desc_h[0] = star_info_size.y;
        for (int i = 0; i < 4; i++)
        {
            if (startech_desc[i] == null) continue;
            Vector2 desc_size = _textCenter.CalcSize(new GUIContent(startech_desc[i]));
            desc_size.y += 25;
            if (startech_icon[i] != null) desc_size.y += 80;
            star_info_size.y += desc_size.y;
            desc_h[i + 1] = desc_size.y;
        }

        star_info_size.y += 5;

        float panelw = 604f;
        float panelh = star_info_size.y + 32 + 36f;
        float boxw = 249;

        GUI.Box(_rect_container(panelw + 566f - 604f, 277, 40, 80), string.Empty, styleStarTechInfoArrow);

        GUI.Box(_rect_container(panelw, 222, boxw, panelh), string.Empty, styleStarTechInfo);

        _textCenter.fontSize = 32;
        ShadowLabel(_rect_container(panelw, 241, boxw, desc_h[0] - 5), st.name, _textCenter, _clrGreen, OutLineOfs);
        _textCenter.fontSize = 24;
        float off_y = desc_h[0];
        for (int i = 0; i < 4; i++)
        {
            if (startech_desc[i] == null) continue;
            // Rows with an icon get a text rect 56 units shorter. The icon frame sits in the last
            // 70 units of the row, with the icon inset by 9.
            ShadowLabel(_rect_container(panelw, GapY + 241 + off_y, boxw, startech_icon[i] == null ? desc_h[i + 1] : desc_h[i + 1] - 56),
                        startech_desc[i], _textCenter, Color.yellow, 20);
            if (startech_icon[i] != null)
            {
                GUI.Box(_rect_container(panelw + (boxw - 74) / 2, GapY + 241 + off_y + desc_h[i + 1] - 70, 74, 74),
                        string.Empty, styleIconDi);
                icon_style.normal.background = icon_tex.ContainsKey(startech_icon[i]) ? icon_tex[startech_icon[i]] : null;
                GUI.Box(_rect_container(panelw + (boxw - 56) / 2, GapY + 241 + off_y + desc_h[i + 1] - 70 + 9, 56, 56),
                        new GUIContent(string.Empty, icon_tt[i]), icon_style);
            }
            off_y += desc_h[i + 1];
        }

        // Status note: viewed stars that are already lit show text 20468 in green. The next star
        // shows its requirement (20469), red until practice is enough. Later stars name the star
        // just before them (template current_tech) as needed first (20470).
        string notes = string.Empty;
        Color notes_color = Color.red;
        if (current_tech < Global.character_.star_tech)
        {
            notes = load_str(20468); // unlock
            notes_color = Color.green;
        }
        else if (current_tech == Global.character_.star_tech)
        {
            notes = load_str(20469, new object[] { st.require_practice.ToString() });
            notes_color = Global.character_.practice < st.require_practice ? Color.red : Color.green;
        }
        else
        {
            Database._star_tech tech = Global.getTemplate("star_tech", (uint)current_tech) as Database._star_tech;
            if (tech != null)
            {
                notes = load_str(20470, new object[] { tech.name }); // need unlock star_tech
                notes_color = Color.red;
            }
        }

        Label(_rect_container(panelw, GapY + 241 + off_y, boxw, 36), notes, _textCenter, notes_color, 20);
    }
    /// <summary>
    /// Phone version of direction select, with the same unlock rule as drawDirectionSelect but in
    /// container coordinates.
    /// </summary>
    void drawDirectionSelect_Phone()
    {
        // draw center light star
        icon_style.normal.background = texDirectionCenter;
        GUI.Box(_rect_container(321, 248, 318, 145), string.Empty, icon_style);

        // draw 4 tabs
        RectOffset ovf = new RectOffset((int)(20 * _screenScale), (int)(20 * _screenScale),
                                        (int)(20 * _screenScale), (int)(20 * _screenScale));
        int unlockDirectionNum = Global.character_.star_tech / 49;
        // Capped at 3 so that 196 stars still maps onto three arrows.
        if (unlockDirectionNum >= 4) unlockDirectionNum = 3;

        btnDirection[0].setOverflow(ovf);
        if (btnDirection[0].Button(IsEnable(), ovf.Remove(_rect_container(671, 148, 199, 193)), string.Empty))
        {
            zodiac_direction = 0;
            init_zodiac_name_list(zodiac_direction);
            ui_type = 1;
        }

        ovf = new RectOffset((int)(20 * _screenScale), (int)(20 * _screenScale),
                             (int)(20 * _screenScale), (int)(20 * _screenScale));
        btnDirection[1].setOverflow(ovf);
        if (btnDirection[1].Button(IsEnable() && unlockDirectionNum > 0, ovf.Remove(_rect_container(234, 75, 251, 116)), string.Empty))
        {
            zodiac_direction = 1;
            init_zodiac_name_list(zodiac_direction);
            ui_type = 1;
        }

        ovf = new RectOffset((int)(20 * _screenScale), (int)(20 * _screenScale),
                             (int)(20 * _screenScale), (int)(20 * _screenScale));
        btnDirection[2].setOverflow(ovf);
        if (btnDirection[2].Button(IsEnable() && unlockDirectionNum > 1, ovf.Remove(_rect_container(49, 155, 176, 202)), string.Empty))
        {
            zodiac_direction = 2;
            init_zodiac_name_list(zodiac_direction);
            ui_type = 1;
        }

        ovf = new RectOffset((int)(20 * _screenScale), (int)(20 * _screenScale),
                             (int)(20 * _screenScale), (int)(20 * _screenScale));
        btnDirection[3].setOverflow(ovf);
        if (btnDirection[3].Button(IsEnable() && unlockDirectionNum > 2, ovf.Remove(_rect_container(233, 270, 243, 185)), string.Empty))
        {
            zodiac_direction = 3;
            init_zodiac_name_list(zodiac_direction);
            ui_type = 1;
        }

        // draw 2-D arrows on direction tabs
        for (int i = 0; i < unlockDirectionNum; i++)
        {
            icon_style.normal.background = texDirectionArrow[i];
            GUI.Box(_rect(direction_arrow_rects[i]), string.Empty, icon_style);
        }
    }

    /// <summary>
    /// Non-phone upgrade view; its navigation, fade, upgrade and halo rules match
    /// drawStarUpgrade_Phone.
    /// </summary>
    void drawStarUpgrade()
    {
        // bar
        GUI.Box(_rectCT(163, 395, 310, 58), string.Empty, styleBar2);

        // draw prev/next star name
        if (_btnPageDown5.Button(IsEnable(), _rect(213, 402, 48, 61), string.Empty))
        {
            current_tech--;
            if (current_tech < 0)
            {
                current_tech = 0;
            }
            else if (current_tech < current_star_offset)
            {
                // Stepping back past the first star of the ground reloads the previous ground.
                init_stars();
            }

            star_bg.SendMessage("MoveToStar", current_tech - current_star_offset, SendMessageOptions.DontRequireReceiver);
            makeStarTechDesc();
            checkZodiacNameUpdate();
            markFadeout();
        }

        if (_btnPageUp5.Button(IsEnable(), _rect(447, 402, 48, 61), string.Empty))
        {
            current_tech++;
            if (current_tech >= 196)
            {
                current_tech = 195;
            }
            else if (current_tech - current_star_offset >= 49)
            {
                // Reaching position 49 of the current ground loads the next one.
                init_stars();
            }

            star_bg.SendMessage("MoveToStar", current_tech - current_star_offset, SendMessageOptions.DontRequireReceiver);
            makeStarTechDesc();
            checkZodiacNameUpdate();
            markFadeout();
        }

        if (fadeoutStartTime > 0)
        {
            if (Time.time < fadeinStartTime)
            {
                GUI.color = new Color(1, 1, 1, Mathf.Clamp01(1 - (Time.time - fadeoutStartTime) / 0.3f));
            }
            else
            {
                GUI.color = new Color(1, 1, 1, Mathf.Clamp01((Time.time - fadeinStartTime) / 0.3f));
            }
        }

        Database._star_tech st = Global.getTemplate("star_tech", (uint)(current_tech + 1)) as Database._star_tech;
        if (st != null)
        {
            if (Time.time >= fadeinStartTime)
            {
                drawStarInfo(st);
            }

            GUI.color = Color.white;

            Rect upgradeRc = _rectCT(36, 378, 72, 72);
            if (upgradeBtn.Button(IsEnable() && current_tech == Global.character_.star_tech, upgradeRc, string.Empty))
            {
                if (Global.character_.practice < st.require_practice)
                {
                    GetMessageBox().setMessage(string.Empty, load_str(20467), rmg);
                }
                else
                {
                    cs_upgrade_startech();
                }
            }

            // Stores the button's screen rect for GetUpgradeRc with a fixed 86 x 86 size.
            Vector2 v = GUIUtility.GUIToScreenPoint(new Vector2(upgradeRc.x, upgradeRc.y));
            UpgradeRc = new Rect(v.x, v.y, 86, 86); //将星环球点击区域 获得到 UpgradeUI 

            if (current_tech == Global.character_.star_tech
                && Global.character_.practice >= st.require_practice)
            {
                Color old_color = GUI.color;
                GUI.color = new Color(1, 1, 1, Mathf.PingPong(Time.time, 1) * old_color.a);
                GUI.Box(_rectCT(62, 352, 124, 124), string.Empty, styleUpgradeHalo);
                GUI.color = old_color;
            }
        }

        GUI.color = Color.white;
    }

    /// <summary>
    /// Keeps an earlier fade-out start so repeated clicks do not restart the fade-out, and moves
    /// fade-in to one second after the latest click. Example: clicks at t = 5 and 5.4 give fade-out
    /// 5 and fade-in 6.4.
    /// </summary>
    void markFadeout()
    {
        if (fadeoutStartTime < 0)
        {
            fadeoutStartTime = Time.time;
        }

        fadeinStartTime = Time.time + 1;
    }

    /// <summary>
    /// Rebuilds the four description slots for the viewed star (template current_tech + 1). If any
    /// bonus queued an icon asset, it starts a load pass so Show can turn the queued names into
    /// textures.
    /// </summary>
    void makeStarTechDesc()
    {
        // Clearing the cache also drops zodiac icons loaded earlier; they come back only when
        // init_zodiac_name_list queues them again.
        icon_tex.Clear();
        need_load_icon = false;
        startech_desc[0] = null;
        startech_desc[1] = null;
        startech_desc[2] = null;
        startech_desc[3] = null;
        startech_icon[0] = null;
        startech_icon[1] = null;
        startech_icon[2] = null;
        startech_icon[3] = null;
        icon_tt[0] = null;
        icon_tt[1] = null;
        icon_tt[2] = null;
        icon_tt[3] = null;
        Database._star_tech tech = Global.getTemplate("star_tech", (uint)(current_tech + 1)) as Database._star_tech;
        if (tech != null)
        {
            // makeDescString is the left operand of ||, so it runs for every bonus; the flag only
            // collects whether any of them queued an icon.
            need_load_icon = makeDescString(tech.bonus1_type, tech.bonus1_param, ref startech_desc[0], ref startech_icon[0], ref icon_tt[0]) || need_load_icon;
            need_load_icon = makeDescString(tech.bonus2_type, tech.bonus2_param, ref startech_desc[1], ref startech_icon[1], ref icon_tt[1]) || need_load_icon;
            need_load_icon = makeDescString(tech.bonus3_type, tech.bonus3_param, ref startech_desc[2], ref startech_icon[2], ref icon_tt[2]) || need_load_icon;
            need_load_icon = makeDescString(tech.bonus4_type, tech.bonus4_param, ref startech_desc[3], ref startech_icon[3], ref icon_tt[3]) || need_load_icon;
        }

        if (need_load_icon)
        {
            CollectingStart(false);
            StartLoading();
        }
    }

    /// <summary>
    /// Non-phone star info panel. Heights are measured as in the phone version but with smaller
    /// padding (text + 5, plus 80 with an icon), and the panel is centred vertically on y = 256.
    /// Example: panelh 200 gives a top of 156.
    /// </summary>
    void drawStarInfo(Database._star_tech st)
    {
        float GapY = 0;
        Vector2 OutLineOfs = new Vector2(2, 2);

        if (st == null)
        {
            return;
        }

        _textCenter.fontSize = 20;
        Vector2 star_info_size = _textCenter.CalcSize(new GUIContent(st.name));
        star_info_size.y += 5;
        _textCenter.fontSize = 0;

        float[] desc_h = new float[5];

        desc_h[0] = star_info_size.y;
        for (int i = 0; i < 4; i++)
        {
            if (startech_desc[i] == null) continue;
            Vector2 desc_size = _textCenter.CalcSize(new GUIContent(startech_desc[i]));
            desc_size.y += 5;
            if (startech_icon[i] != null) desc_size.y += 80;
            star_info_size.y += desc_size.y;
            desc_h[i + 1] = desc_size.y;
        }

        star_info_size.y += 5;

        float panelw = 445f;
        float panelh = star_info_size.y + 32 + 36f;
        float boxw = 200;

        GUI.Box(_rect(panelw - 31, 231, 31, 49), string.Empty, styleStarTechInfoArrow);

        GUI.BeginGroup(_rect(panelw, 256f - panelh / 2, boxw, panelh));

        GUI.Box(_rect(0, 0, boxw, panelh), string.Empty, styleStarTechInfo);

        _textCenter.fontSize = 20;
        // Inside the group, rects are relative to the panel's top-left corner.
        ShadowLabel(new Rect(0, 16, boxw, desc_h[0] - 5), st.name, _textCenter, _clrGreen, OutLineOfs);
        _textCenter.fontSize = 0;
        float off_y = desc_h[0];
        for (int i = 0; i < 4; i++)
        {
            if (startech_desc[i] == null) continue;
            ShadowLabel(new Rect(0, 16 + off_y, boxw, startech_icon[i] == null ? desc_h[i + 1] : desc_h[i + 1] - 56), startech_desc[i], _textCenter, Color.yellow, OutLineOfs);
            if (startech_icon[i] != null)
            {
                GUI.Box(_rect((boxw - 74) / 2, 16 + off_y + desc_h[i + 1] - 70, 74, 74), string.Empty, styleIconDi);
                icon_style.normal.background = icon_tex.ContainsKey(startech_icon[i]) ? icon_tex[startech_icon[i]] : null;
                GUI.Box(_rect((boxw - 56) / 2, 16 + off_y + desc_h[i + 1] - 70 + 9, 56, 56), new GUIContent(string.Empty, icon_tt[i]), icon_style);
            }
            off_y += desc_h[i + 1];
        }

        string notes = string.Empty;
        Color notes_color = Color.red;
        if (current_tech < Global.character_.star_tech)
        {
            notes = load_str(20468); // unlock
            notes_color = Color.green;
        }
        else if (current_tech == Global.character_.star_tech)
        {
            notes = load_str(20469, new object[] { st.require_practice.ToString() });
            notes_color = Global.character_.practice < st.require_practice ? Color.red : Color.green;
        }
        else
        {
            Database._star_tech tech = Global.getTemplate("star_tech", (uint)current_tech) as Database._star_tech;
            if (tech != null)
            {
                notes = load_str(20470, new object[] { tech.name }); // need unlock star_tech
                notes_color = Color.red;
            }
        }
        // The status note is anchored 52 units above the panel's bottom edge, inside the room the
        // 36-unit term adds to panelh.
        Label(_rect(0, panelh - 16 - 36, boxw, 36), notes, _textCenter, notes_color);

        GUI.EndGroup();
    }

    public Rect GetUpgradeRc()
    {
        return UpgradeRc;
    }

    /// <summary>
    /// Blocks input until the reply arrives, then sends an empty upgrade request with message id
    /// 514 (0x202, matching the type name), with sc_upgrade_startech as the handler.
    /// </summary>
    void cs_upgrade_startech()
    {
        Disable();

        var SetData = new game.net.data.CtoS.CSStarTechUpgrade_0x202();

        RootUI.m_client.Send((ushort)514, SetData, sc_upgrade_startech);
    }

    /// <summary>
    /// Handles the upgrade reply: it stores the new practice, applies the new level and its
    /// unlocks, lights the new star, and offers the genius step at 196. A null stream skips all of
    /// this, but input is still enabled again.
    /// </summary>
    void sc_upgrade_startech(System.IO.MemoryStream stream, object arg)
    {
        if (stream != null)
        {
            var GetData = Serializer.Deserialize<game.net.data.StoC.SCStarTechUpgrade_0x202>(stream);

            Global.character_.practice = (int)GetData.practice;
            AddStarTech(GetData.level);

            new_tech_lighting_up = Time.time;
            // Position of the newly lit star within the loaded ground. Example: level 50 with
            // offset 49 gives 0.
            StartCoroutine(light_star(Global.character_.star_tech - current_star_offset - 1));

            turntianfu();

            Global.character_.change_bvscore();   //增加战斗力的变化
        }
        Enable();
    }

    /// <summary>
    /// Sets the lit-star count to level and applies the unlocks of template level, the star just
    /// lit. Army types and skills it grants leave the unavailable lists and are announced through
    /// SpecialGetUI; stat bonuses need nothing here.
    /// </summary>
    public static void AddStarTech(uint level)
    {
        Global.character_.star_tech = (ushort)level;
        Database._star_tech new_tech = Global.getTemplate("star_tech", level) as Database._star_tech;
        // Without a template there are no unlocks to apply.
        if (new_tech == null)
            return;

        string[] st_type = new string[] { new_tech.bonus1_type, new_tech.bonus2_type, new_tech.bonus3_type, new_tech.bonus4_type };
        uint[] st_value = new uint[] { new_tech.bonus1_param, new_tech.bonus2_param, new_tech.bonus3_param, new_tech.bonus4_param };

        for (int i = 0; i < 4; i++)
        {
            if (st_type[i] == "army_type")
            {
                Global.character_.unavailable_army_type.Remove(st_value[i]);
                BaseUI.GetRootUI().GetComponent<SpecialGetUI>().ShowSPGet_Army(st_value[i]);
            }
            else if (st_type[i] == "skill")
            {
                Global.character_.unavailable_skill.Remove(st_value[i]);
                BaseUI.GetRootUI().GetComponent<SpecialGetUI>().ShowSPGet_Skill(st_value[i]);
            }
        }
    }

    /// <summary>
    /// Once all 196 stars are lit, opens a message box showing zi4 and hands it reshowwindow.
    /// </summary>
    void turntianfu()
    {
        if (Global.character_.star_tech >= 196)
        {
            //获取天赋任务图标 part1
            GetMessageBox().setMessage(true, zi4, new Rect(60, 30, 233, 141), null, new Rect(0, 0, 0, 0), null, rmg, reshowwindow);
        }
    }

    /// <summary>
    /// 显示完成天赋任务
    /// </summary>
    void reshowwindow()
    {
        // Opens GeniusUI only if handle_sub_ui accepts it.
        GeniusUI i_ui = BaseUI.GetRootUI().GetComponent<GeniusUI>();
        if (MainUI.handle_sub_ui(i_ui, "genius_ui"))
        {
            i_ui.MyLoading();
        }
    }

    /// <summary>
    /// Fills one description slot from a bonus type and parameter, and returns true only when it
    /// queued an icon asset (army type or skill with a template). Stat types produce text only.
    /// Unknown types and missing templates leave all three outputs null, so the slot is skipped
    /// when drawn.
    /// </summary>
    bool makeDescString(string type, uint param, ref string out_desc, ref string out_icon, ref string out_tt)
    {
        out_desc = null;
        out_icon = null;
        out_tt = null;
        switch (type)
        {
            case "army_type":
                {
                    Database._army_template atbl = Global.getTemplate("army_template", param) as Database._army_template;
                    if (atbl != null)
                    {
                        // Army and skill rows name the unlocked item (texts 20471/20472); the
                        // tooltip string uses the prefix that drawTooltips parses.
                        out_desc = load_str(20471, new object[] { atbl.name });
                        out_icon = "army" + atbl.icon;
                        out_tt = "army:" + param;

                        AddAsset(out_icon);
                        return true;
                    }
                }
                break;

            case "skill":
                {
                    Database._skill stbl = Global.getTemplate("skill", param) as Database._skill;
                    if (stbl != null)
                    {
                        out_desc = load_str(20472, new object[] { stbl.name });
                        out_icon = "skill" + stbl.icon;
                        out_tt = "skill:" + param;
                        AddAsset(out_icon);
                        return true;
                    }
                }
                break;

            case "spec_strength":
            case "spec_leadership":
            case "spec_power":
                // Stat rows format the stat name with the amount: text 20473 for strength,
                // leadership and power, 20474 for the others.
                out_desc = load_str(20473, new object[] { get_string(type), param });
                break;

            case "spec_hp":
            case "spec_attack":
            case "spec_defence":
            case "spec_spell":
                out_desc = load_str(20474, new object[] { get_string(type), param });
                break;
        }

        return false;
    }

    /// <summary>
    /// Zodiac number for the viewed star, 1-based with seven stars per zodiac. Example:
    /// current_tech 20 gives 3. The texture is reloaded only when that number changes.
    /// </summary>
    void checkZodiacNameUpdate()
    {
        if (zodiac_name_index != current_tech / 7 + 1)
        {
            zodiac_name_index = current_tech / 7 + 1;
            AssetBundle uiTemp = BaseAsset.was.GetAsset("ui_startech");
            if (uiTemp != null)
            {
                texZodiacName = uiTemp.Load("ui_lingxing_zi" + zodiac_name_index) as Texture2D;
            }
        }
    }

    /// <summary>
    /// Plays the lighting of a new star: it sends LightupStar with the star's position, a lit star
    /// object in the colour of template star_tech and a switch effect. Two seconds later it moves
    /// the view to the next unlockable star and refreshes everything that depends on it.
    /// </summary>
    IEnumerator light_star(int index)
    {
        Hashtable param = new Hashtable();
        param["index"] = index;
        Database._star_tech tech = Global.getTemplate("star_tech", (uint)Global.character_.star_tech) as Database._star_tech;
        param["star"] = BaseAsset.Instantiate_named("star_tech", "star_on" + (tech == null ? 0 : tech.color));
        // Hashtable lookups return null for failed instantiations, which are replaced by an empty
        // object.
        if (param["star"] == null)
        {
            param["star"] = new GameObject();
        }
        param["effect"] = BaseAsset.Instantiate_named("star_tech", "star_switch");
        if (star_bg != null)
        {
            star_bg.SendMessage("LightupStar", param, SendMessageOptions.DontRequireReceiver);
        }

        yield return new WaitForSeconds(2);

        // The follow-up runs only if the component is still enabled after the wait.
        if (enabled)
        {
            new_tech_lighting_up = -1;
            // Capped by the template count minus one and by 195. Example: star_tech 49 after an
            // upgrade at offset 0 gives current_tech 49, and 49 - 0 >= 49 loads the second ground.
            current_tech = Mathf.Min(Global.character_.star_tech, Global.getTemplates("star_tech").Count - 1);
            if (current_tech >= 196)
            {
                current_tech = 195;
            }
            else if (current_tech - current_star_offset >= 49)
            {
                init_stars();
            }

            if (star_bg != null)
            {
                star_bg.SendMessage("MoveToStar", current_tech - current_star_offset, SendMessageOptions.DontRequireReceiver);
            }

            makeStarTechDesc();
            checkZodiacNameUpdate();

            // Totals are recomputed so the summary includes the new star's stat bonuses.
            makeAddPointSum();
            markFadeout();
        }
    }

    /// <summary>
    /// Loads the seven zodiac name textures and the box icons for one direction. Name textures are
    /// numbered direction * 7 + i + 1, e.g. direction 2, i 0 gives 15. Each box takes the icon of
    /// the first army or skill bonus of its closing star.
    /// </summary>
    void init_zodiac_name_list(int direction)
    {
        AssetBundle uiTemp = BaseAsset.was.GetAsset("ui_startech");
        if (uiTemp != null)
        {
            for (int i = 0; i < 7; i++)
            {
                int texIndex = direction * 7 + i + 1;
                zodiac_name_list[i] = uiTemp.Load("ui_lingxing_zi" + texIndex) as Texture2D;
            }
        }

        // icon and tooltip
        for (int i = 0; i < 7; i++)
        {
            // Same star id rule as drawSingleDirectionPannel: the last star of each seven-star
            // zodiac.
            uint starIndex = (uint)((i + 1) * 7 + direction * 49);
            Database._star_tech tech = Global.getTemplate("star_tech", starIndex) as Database._star_tech;
            if (tech != null)
            {
                // Each call resets the outputs, so a box whose bonuses queue no icon ends with the
                // values left by its last call (an empty icon name).
                if (check_need_add_icon(tech.bonus1_type, tech.bonus1_param, ref zodiac_icon_list[i], ref zodiac_icon_tooltip[i]))
                    continue;
                if (check_need_add_icon(tech.bonus2_type, tech.bonus2_param, ref zodiac_icon_list[i], ref zodiac_icon_tooltip[i]))
                    continue;
                if (check_need_add_icon(tech.bonus3_type, tech.bonus3_param, ref zodiac_icon_list[i], ref zodiac_icon_tooltip[i]))
                    continue;
                if (check_need_add_icon(tech.bonus4_type, tech.bonus4_param, ref zodiac_icon_list[i], ref zodiac_icon_tooltip[i]))
                    continue;
            }
        }

        // A load pass starts whenever any icon is pending, including one still pending from an
        // earlier call.
        if (need_load_icon)
        {
            CollectingStart(false);
            StartLoading();
        }
    }

    /// <summary>
    /// Sets an icon name and tooltip for an army type or skill bonus, queues the asset and marks
    /// need_load_icon. The tooltip is set even when the template is missing, but then false is
    /// returned, so the next bonus can overwrite it.
    /// </summary>
    bool check_need_add_icon(string type, uint param, ref string out_icon, ref string out_tt)
    {
        out_icon = out_tt = string.Empty;
        if (type == "army_type")
        {
            out_tt = "army:" + param;
            Database._army_template atbl = Global.getTemplate("army_template", param) as Database._army_template;
            if (atbl != null)
            {
                out_icon = "army" + atbl.icon;
                AddAsset(out_icon);
                need_load_icon = true;
                return true;
            }
        }
        if (type == "skill")
        {
            out_tt = "skill:" + param;
            Database._skill stbl = Global.getTemplate("skill", param) as Database._skill;
            if (stbl != null)
            {
                out_icon = "skill" + stbl.icon;
                AddAsset(out_icon);
                need_load_icon = true;
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Resets the seven totals and adds the stat bonuses of every lit star, templates 1 through
    /// star_tech; missing templates are skipped.
    /// </summary>
    void makeAddPointSum()
    {
        addpoint_sum[0] = addpoint_sum[1] = addpoint_sum[2] = addpoint_sum[3] = addpoint_sum[4] = addpoint_sum[5] = addpoint_sum[6] = 0;
        for (int i = 0; i < Global.character_.star_tech; i++)
        {
            Database._star_tech tech = Global.getTemplate("star_tech", (uint)(i + 1)) as Database._star_tech;
            if (tech == null)
            {
                continue;
            }

            getAddPoint(tech.bonus1_type, tech.bonus1_param);
            getAddPoint(tech.bonus2_type, tech.bonus2_param);
            getAddPoint(tech.bonus3_type, tech.bonus3_param);
            getAddPoint(tech.bonus4_type, tech.bonus4_param);
        }
    }

    /// <summary>
    /// Adds param to the total for its stat; army, skill and unknown types change nothing.
    /// </summary>
    void getAddPoint(string type, uint param)
    {
        switch (type)
        {
            case "spec_attack":
                addpoint_sum[0] += param;
                break;
            case "spec_defence":
                addpoint_sum[1] += param;
                break;
            case "spec_spell":
                addpoint_sum[2] += param;
                break;
            case "spec_hp":
                addpoint_sum[3] += param;
                break;
            case "spec_strength":
                addpoint_sum[4] += param;
                break;
            case "spec_leadership":
                addpoint_sum[5] += param;
                break;
            case "spec_power":
                addpoint_sum[6] += param;
                break;
        }
    }
}
