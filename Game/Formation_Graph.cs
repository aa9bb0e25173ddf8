/*
 * Loads the formation screen's look from one asset bundle and keeps it in public fields that
 * drawing code reads. The bundle is named by base_asset_name and reached through the
 * WebAssetsManager passed to the constructor. The constructor builds the label styles through
 * ShareUI.init_lable, builds the button and radio skins with make on the bundle, and creates the
 * plain text styles in code, then sets isLoaded. set_tex loads a second group of textures into
 * fields only while isLoaded is false, and set_style turns texture fields into GUIStyles, so
 * set_style sees only textures already loaded. Fields without an initializer stay null until the
 * step that assigns them has run.
 */
using System.Timers;
using UnityEngine;
using ProtoBuf;

/// <summary>
/// Holds every style, texture and button skin for the formation screen; the constructor fills most
/// of them from the "ui_formation" bundle, while set_tex and set_style fill the rest.
/// </summary>
public class Formation_Graph
{
    /// <summary>
    /// Every ShareUI.init_lable call in the constructor and every was.GetAsset call use this name,
    /// so changing it moves all loads in this class to another bundle.
    /// </summary>
    private string base_asset_name = "ui_formation";
    /// <summary>
    /// Set in the constructor before the first GetAsset call; set_tex and set_style also fetch the
    /// bundle through it, so a null value here makes them throw.
    /// </summary>
    public WebAssetsManager was;
	/// <summary>
	/// False for a new instance and set true only as the constructor's last step; both the
	/// constructor and set_tex return early while it is true.
	/// </summary>
	bool isLoaded;
    public GUIStyle _boxnew88Style = new GUIStyle();
    public GUIStyle form_panel;
    public GUIStyle left_panel;
    public GUIStyle right_panel;
    public GUIStyle left_empty;
	public GUIStyle right_empty;
	public GUIStyle spotlock;
	public GUIStyle score;
    public GUIStyle total_score;
    public GUIStyle unknown;
    public GUIStyle vs;
    public GUIStyle title;
    public GUIStyle first_blood;
    public GUIStyle squad_box;
    public GUIStyle squad_slot;
    public GUIStyle toopen;
    public GUIStyle toclose;
    public GUIStyle selectframe1;
	public GUIStyle formlock;
	public GUIStyle eformname;
    /// <summary>
    /// The empty style created here is replaced in the constructor by the style init_lable returns.
    /// </summary>
    public GUIStyle ui_buzhen_4_highlight = new GUIStyle();
    public GUIStyle skilllock;
    public GUIStyle customtitle;
    public GUIStyle skilltip1;
    public GUIStyle skilltip2;
    public GUIStyle skilltip3;
    public GUIStyle skilltip4;
    public GUIStyle skilltip_arrow1;
    public GUIStyle skilltip_arrow2;
    public GUIStyle hotpanel;
	public GUIStyle cur_select;
    public GUIStyle hotkey_form;
    public GUIStyle hotkey_army;
    public GUIStyle hotkey_skill;
    public GUIStyle hotkey_iconpanel;
    public GUIStyle hint_new;
	public GUIStyle hint_newarmyskill;
    public GUIStyle face_mask;
	public GUIStyle genparam1;
	public GUIStyle genparam2;
    /// <summary>
    /// Both box styles exist from the start, so the constructor sets their background and border on
    /// these objects instead of replacing them.
    /// </summary>
    public GUIStyle _boxnew4Style_1 = new GUIStyle();
    public GUIStyle _boxnew4Style_2 = new GUIStyle();
    public GUIStyle left_base;
    public GUIStyle bgstyle = new GUIStyle();

    /// <summary>
    /// Each button skin is built by creating a _ButtonStyle and then calling make with the bundle
    /// and an asset name, so each one is null until the constructor reaches it.
    /// </summary>
    public _ButtonStyle b_fight;
    public _ButtonStyle b_save;
    public _ButtonStyle b_squad;
    public _ButtonStyle b_custom;
    public _ButtonStyle b_hotkey;
    public _ButtonStyle b_leave;
    public _ButtonStyle b_hotpanel;

    /// <summary>
    /// The eight slots are null until the constructor's loop fills them.
    /// </summary>
    public _RadioStyle[] button_form = new _RadioStyle[8];

    public GUIStyle hotkey_gen;
    public GUIStyle t_formname;
    public GUIStyle t_genlevel;
    public GUIStyle t_genname;
    public GUIStyle t_score;
    public GUIStyle t_param;
    public GUIStyle t_param_add;
    public GUIStyle t_armyname;
    public GUIStyle t_armyspec;
    public GUIStyle t_skillname;
    public GUIStyle t_skilldesc;
    public GUIStyle equipcheck_weapon;
    public GUIStyle equipcheck_armor;
    public GUIStyle equipcheck_artifact;
    public GUIStyle equipcheck_amulet;

    /// <summary>
    /// The save, enemy, fight and geninfo textures below are written only by set_tex and read by
    /// set_style, where they become the normal, hover and active backgrounds of the four matching
    /// button styles.
    /// </summary>
    private Texture2D button_save_normal;
    private Texture2D button_save_hover;
    private Texture2D button_save_down;

    private Texture2D button_enemy_normal;
    private Texture2D button_enemy_hover;
    private Texture2D button_enemy_down;

    private Texture2D button_fight_normal;
    private Texture2D button_fight_hover;
    private Texture2D button_fight_down;

    private Texture2D button_geninfo_normal;
    private Texture2D button_geninfo_hover;
    private Texture2D button_geninfo_down;

    private Texture2D button_form1_normal;  //基础阵形按钮
    private Texture2D button_form1_down;

    private Texture2D button_form2_normal;  //自定义阵形按钮
    private Texture2D button_form2_down;

    /// <summary>
    /// set_tex loads these, and set_style does not wrap them in styles, so callers draw them as
    /// textures; they stay null whenever set_tex returns early.
    /// </summary>
    public Texture2D bg_formation;
    public Texture2D bg_enemy_form;
    public Texture2D bg_form_slot;
    public Texture2D bg_eform_slot;
    public Texture2D bg_indicator;
    public Texture2D bg_geninfo;
    public Texture2D bg_scoutfail;

    private Texture2D button_close_normal;
    private Texture2D button_close_hover;
    private Texture2D button_close_down;

    /// <summary>
    /// set_style uses these as the backgrounds of select_style and disable_style, reading whatever
    /// they hold when it runs.
    /// </summary>
    public Texture2D icon_selected;
    public Texture2D icon_disabled;

    /// <summary>
    /// The constructor loads these directly from the bundle, not through set_tex; the as cast
    /// leaves a field null when the asset is missing or is not a Texture2D.
    /// </summary>
    public Texture2D ui_formation_bt1;
    public Texture2D ui_formation_bt2;
    public Texture2D ui_formation_bt3;
    public Texture2D ui_formation_bt4;
    public Texture2D ui_formation_bt5;
    public Texture2D ui_formation_bt6;
    public Texture2D ui_formation_bt7;

    public _ButtonStyle button_bottom_return;
    public GUIStyle ui_direction_triangle;
    public GUIStyle ui_icon_black_back;

	/// <summary>
	/// Each set_style call creates these and the text styles below anew, so a reference taken
	/// before a later call still points at the older object.
	/// </summary>
	public GUIStyle button_save;
	public GUIStyle button_enmey;
	public GUIStyle button_fight;
	public GUIStyle button_geninfo;
	public GUIStyle button_close;
	
	public GUIStyle select_style;
	public GUIStyle disable_style;
	
	public GUIStyle text_right_r204;
	
	public GUIStyle text_left_white;
	
	public GUIStyle text_mid_white;

	public GUIStyle text_right_white;
	public GUIStyle text_left_green;

    /// <summary>
    /// isLoaded is still false at this point in a new instance, so this guard never returns early
    /// here; it only matters if the check is moved out of the constructor.
    /// </summary>
    public Formation_Graph(WebAssetsManager ownerwas)
    {
        if (isLoaded)
        {
            return;
        }
        // This has to come before the bundle is fetched through was further down.
        was = ownerwas;

        // Each init_lable result replaces its field outright, so the order of these calls matters
        // only where a border is set on the result afterwards.
        form_panel = ShareUI.init_lable(base_asset_name, "ui_formation_formpanel");
        left_panel = ShareUI.init_lable(base_asset_name, "ui_formation_leftpanel");
        left_base = ShareUI.init_lable(base_asset_name, "ui_formation_leftbase");
        right_panel = ShareUI.init_lable(base_asset_name, "ui_formation_rightpanel");
        left_empty = ShareUI.init_lable(base_asset_name, "ui_formation_leftempty");
		spotlock = ShareUI.init_lable(base_asset_name, "ui_formation_lock");
		score = ShareUI.init_lable(base_asset_name, "ui_zi_zdl");
        total_score = ShareUI.init_lable(base_asset_name, "ui_zi_zzdl");
        unknown = ShareUI.init_lable(base_asset_name, "ui_formation_unknown");
        vs = ShareUI.init_lable(base_asset_name, "ui_buzhen_icon");
        title = ShareUI.init_lable(base_asset_name, "ui_buzhen_biaoti");
        first_blood = ShareUI.init_lable(base_asset_name, "ui_zi_xgz");
        squad_box = ShareUI.init_lable(base_asset_name, "ui_buzhen_box");
        // A 24-pixel border makes the box image stretch as a nine-slice, keeping its corners
        // unscaled when the squad box is drawn at other sizes.
        squad_box.border = new RectOffset(24, 24, 24, 24);
        squad_slot = ShareUI.init_lable(base_asset_name, "ui_buzhen_icon2");
        toopen = ShareUI.init_lable(base_asset_name, "ui_buzhen_zi8");
        toclose = ShareUI.init_lable(base_asset_name, "ui_buzhen_zi9");
        selectframe1 = ShareUI.init_lable(base_asset_name, "ui_buzhen_icon_hover");
        formlock = ShareUI.init_lable(base_asset_name, "icon_zhenxing_unable");
		eformname = ShareUI.init_lable (base_asset_name, "zhenxing_di");
        ui_buzhen_4_highlight = ShareUI.init_lable(base_asset_name, "ui_buzhen_4_highlight");

        skilllock = ShareUI.init_lable(base_asset_name, "ui_noskill");
        // The same 16-pixel nine-slice border is set for skilllock and, below, for hotpanel, so
        // both panels can be resized without stretching their corners.
        skilllock.border = new RectOffset(16, 16, 16, 16);
        customtitle = ShareUI.init_lable(base_asset_name, "ui_zi6");
        skilltip1 = ShareUI.init_lable(base_asset_name, "ui_buzhen_icon4");
        skilltip2 = ShareUI.init_lable(base_asset_name, "ui_buzhen_icon5");
        skilltip3 = ShareUI.init_lable(base_asset_name, "ui_buzhen_icon6");
        skilltip4 = ShareUI.init_lable(base_asset_name, "ui_buzhen_icon7");
        skilltip_arrow1 = ShareUI.init_lable(base_asset_name, "ui_buzhen_jiantou1");
        skilltip_arrow2 = ShareUI.init_lable(base_asset_name, "ui_buzhen_jiantou2");

        hotpanel = ShareUI.init_lable(base_asset_name, "button_iconkbar2");
		// cur_select is a separate style; the border set on the next line still applies to
		// hotpanel, which was assigned just above.
		cur_select = ShareUI.init_lable(base_asset_name, "icon_select");
        hotpanel.border = new RectOffset(16, 16, 16, 16);
        hotkey_form = ShareUI.init_lable(base_asset_name, "ui_zi7");
        hotkey_army = ShareUI.init_lable(base_asset_name, "ui_zi8");
        hotkey_skill = ShareUI.init_lable(base_asset_name, "ui_zi9");
        hotkey_iconpanel = ShareUI.init_lable(base_asset_name, "ui_di2");
        hint_new = ShareUI.init_lable(base_asset_name, "ui_xin");
		hint_newarmyskill = ShareUI.init_lable(base_asset_name, "ui_zhanji");
        face_mask = ShareUI.init_lable(base_asset_name, "ui_face_mask");

		genparam1 = ShareUI.init_lable(base_asset_name, "ui_zi_wtz");
		genparam2 = ShareUI.init_lable(base_asset_name, "ui_zi_gfft");

        // buttons
        AssetBundle button_bundle = was.GetAsset(base_asset_name);

        // The instance must exist before make is called, because make runs on it.
        b_fight = new _ButtonStyle();
        b_fight.make(button_bundle, "button_formation_fight");

        b_save = new _ButtonStyle();
        b_save.make(button_bundle, "button_formation_save");

        b_squad = new _ButtonStyle();
        b_squad.make(button_bundle, "button_zhenxing");

        b_leave = new _ButtonStyle();
        b_leave.make(button_bundle, "button_lidui");

        // The eight radio styles use names suffixed 1 to 8, so index i takes "ui_formation_icon"
        // plus i+1; the loop count must match the array size of 8.
        for (int i = 0; i < 8; i++)
        {
            button_form[i] = new _RadioStyle();
            button_form[i].make(button_bundle, "ui_formation_icon"+(i+1));
        }

        // b_hotpanel is created only under the phone UI and stays null otherwise, so callers must
        // test it before use.
        if (BaseAsset._PHONEUI)
        {
            b_hotpanel = new _ButtonStyle();
            b_hotpanel.make(button_bundle, "btn_hotpanel");
        }

        // Both boxes get the same 24-pixel nine-slice border as squad_box; the as cast gives a
        // null background if the loaded asset is not a Texture2D.
        _boxnew4Style_1.normal.background = button_bundle.Load("ui_newkuang4_1") as Texture2D;
        _boxnew4Style_1.border = new RectOffset(24, 24, 24, 24);
        _boxnew4Style_2.normal.background = button_bundle.Load("ui_newkuang4_2") as Texture2D;
        _boxnew4Style_2.border = new RectOffset(24, 24, 24, 24);

		// This style comes from ShareUI.init_lable by bundle name like the labels above, unlike
		// the direct bundle loads around it.
		hotkey_gen = ShareUI.init_lable(base_asset_name, "ui_zzj");

        ui_formation_bt1 = button_bundle.Load("ui_formation_bt1") as Texture2D;
        ui_formation_bt2 = button_bundle.Load("ui_formation_bt2") as Texture2D;
        ui_formation_bt3 = button_bundle.Load("ui_formation_bt3") as Texture2D;
        ui_formation_bt4 = button_bundle.Load("ui_formation_bt4") as Texture2D;
        ui_formation_bt5 = button_bundle.Load("ui_formation_bt5") as Texture2D;
        ui_formation_bt6 = button_bundle.Load("ui_formation_bt6") as Texture2D;
        ui_formation_bt7 = button_bundle.Load("ui_formation_bt7") as Texture2D;

        button_bottom_return = new _ButtonStyle();
        button_bottom_return.make(button_bundle, "button_bottom_return");

        // Only the normal background is set; every other property keeps the GUIStyle defaults.
        ui_direction_triangle = new GUIStyle();
        ui_direction_triangle.normal.background = button_bundle.Load("ui_direction_triangle") as Texture2D;
        
        ui_icon_black_back = new GUIStyle();
        ui_icon_black_back.normal.background = button_bundle.Load("icon_black_back") as Texture2D;

        // These four styles are filled through ref, so they are assigned inside
        // __BaseUI.init_lable and not here.
        __BaseUI.init_lable(button_bundle, "ui_icon1", ref equipcheck_weapon);
        __BaseUI.init_lable(button_bundle, "ui_icon2", ref equipcheck_armor);
        __BaseUI.init_lable(button_bundle, "ui_icon3", ref equipcheck_artifact);
        __BaseUI.init_lable(button_bundle, "ui_icon4", ref equipcheck_amulet);

        b_custom = new _ButtonStyle();
        b_custom.make(button_bundle, "button_genghuan");

        b_hotkey = new _ButtonStyle();
        b_hotkey.make(button_bundle, "button_iconkbar");

        // texts
        t_formname = new GUIStyle();
        // White text; t_formname is the only text style here with an explicit font size, and the
        // others keep fontSize 0, which draws at the font's own size.
        t_formname.normal.textColor = new Color(1f, 1f, 1f);
        t_formname.alignment = TextAnchor.MiddleCenter;
        t_formname.fontSize = 15;

        // Alignment places the text inside the rect given when drawing: the level and name styles
        // are left-aligned, while t_param below is right-aligned.
        t_genlevel = new GUIStyle();
        t_genlevel.normal.textColor = new Color(1f, 1f, 1f);
        t_genlevel.alignment = TextAnchor.MiddleLeft;

        t_genname = new GUIStyle();
        // Yellow-green, the same color t_param_add uses.
        t_genname.normal.textColor = new Color(0.6f, 1f, 0f);
        t_genname.alignment = TextAnchor.MiddleLeft;

        t_armyspec = new GUIStyle();
        // Pure green, the same color text_left_green gets in set_style.
        t_armyspec.normal.textColor = new Color(0f, 1f, 0f);
        t_armyspec.alignment = TextAnchor.MiddleLeft;

        t_param = new GUIStyle();
        t_param.normal.textColor = new Color(1f, 1f, 1f);
        t_param.alignment = TextAnchor.MiddleRight;

        t_param_add = new GUIStyle();
        t_param_add.normal.textColor = new Color(0.6f, 1f, 0f);
        t_param_add.alignment = TextAnchor.MiddleLeft;

        t_armyname = new GUIStyle();
        // Pure yellow text, centered in its rect.
        t_armyname.normal.textColor = new Color(1f, 1f, 0f);
        t_armyname.alignment = TextAnchor.MiddleCenter;

        t_skillname = new GUIStyle();
        // Orange-yellow, with a green component of 0.8 and no blue.
        t_skillname.normal.textColor = new Color(1f, .8f, 0f);
        t_skillname.alignment = TextAnchor.MiddleCenter;

        t_skilldesc = new GUIStyle();
        t_skilldesc.normal.textColor = Color.white;
        t_skilldesc.alignment = TextAnchor.UpperLeft;
        // Word wrap breaks long descriptions at the rect's width, and UpperLeft anchors them at
        // the top, so extra lines grow downward.
        t_skilldesc.wordWrap = true;
        t_skilldesc.fontStyle = FontStyle.Bold;

        // t_score is the same object as t_formname, not a copy, so a change to either one changes
        // both.
        t_score = t_formname;

		// Set last, so an exception part-way through the loads leaves isLoaded false.
		isLoaded = true;
    }

    /// <summary>
    /// Returns straight away once the constructor has finished, because isLoaded is then true; the
    /// textures below load only while isLoaded is false.
    /// </summary>
    public void set_tex()
    {
		if (isLoaded)
		{
			return;
		}
        // The bundle is fetched again here rather than kept from the constructor, so a null result
        // only ends this method.
        AssetBundle button_bundle = was.GetAsset(base_asset_name);
        // A null bundle leaves every texture field unset, and set_style then builds styles with
        // null backgrounds.
        if (button_bundle == null)
        {
            return;
        }
        //阵形界面按钮
        button_save_normal = button_bundle.Load("button_zhenxing_baocun_normal") as Texture2D;
        button_save_hover = button_bundle.Load("button_zhenxing_baocun_hover") as Texture2D;
        button_save_down = button_bundle.Load("button_zhenxing_baocun_down") as Texture2D;

        button_enemy_normal = button_bundle.Load("button_zhenxing_difang_normal") as Texture2D;
        button_enemy_hover = button_bundle.Load("button_zhenxing_difang_hover") as Texture2D;
        button_enemy_down = button_bundle.Load("button_zhenxing_difang_down") as Texture2D;

        button_fight_normal = button_bundle.Load("button_zhenxing_kaizhan_normal") as Texture2D;
        button_fight_hover = button_bundle.Load("button_zhenxing_kaizhan_hover") as Texture2D;
        button_fight_down = button_bundle.Load("button_zhenxing_kaizhan_down") as Texture2D;

        button_geninfo_normal = button_bundle.Load("button_zhenxing_wujiang_normal") as Texture2D;
        button_geninfo_hover = button_bundle.Load("button_zhenxing_wujiang_hover") as Texture2D;
        button_geninfo_down = button_bundle.Load("button_zhenxing_wujiang_down") as Texture2D;

        button_form1_normal = button_bundle.Load("icon_zhenxing1_normal") as Texture2D;
        button_form1_down = button_bundle.Load("icon_zhenxing1_down") as Texture2D;

        button_form2_normal = button_bundle.Load("icon_zhenxing2_normal") as Texture2D;
        button_form2_down = button_bundle.Load("icon_zhenxing2_down") as Texture2D;

        // These seven backgrounds are public, and set_style builds no styles from them.
        bg_formation = button_bundle.Load("ui_buzhen_di") as Texture2D;
        bg_enemy_form = button_bundle.Load("ui_buzhen_difang") as Texture2D;
        bg_form_slot = button_bundle.Load("ui_buzhen_gong") as Texture2D;
        bg_eform_slot = button_bundle.Load("ui_buzhen_shou") as Texture2D;
        bg_indicator = button_bundle.Load("ui_buzhen_shou_jian") as Texture2D;
        bg_geninfo = button_bundle.Load("ui_buzhen_wujiang") as Texture2D;
        bg_scoutfail = button_bundle.Load("ui_buzhen_weizhi") as Texture2D;
    }

    /// <summary>
    /// Builds the styles from the texture fields as they stand when called, so run set_tex first or
    /// the backgrounds will be null.
    /// </summary>
    public void set_style()
    {
        //阵形界面按钮
        button_save = new GUIStyle();
        // active is the pressed state in IMGUI, so each button shows its down texture while held
        // and its hover texture under the pointer.
        button_save.normal.background = button_save_normal;
        button_save.hover.background = button_save_hover;
        button_save.active.background = button_save_down;

        button_enmey = new GUIStyle();
        button_enmey.normal.background = button_enemy_normal;
        button_enmey.hover.background = button_enemy_hover;
        button_enmey.active.background = button_enemy_down;

        button_fight = new GUIStyle();
        button_fight.normal.background = button_fight_normal;
        button_fight.hover.background = button_fight_hover;
        button_fight.active.background = button_fight_down;

        button_geninfo = new GUIStyle();
        button_geninfo.normal.background = button_geninfo_normal;
        button_geninfo.hover.background = button_geninfo_hover;
        button_geninfo.active.background = button_geninfo_down;
        
		// This bundle is fetched but never read; the close-button textures come from fields that
		// nothing shown assigns.
		AssetBundle button_bundle = was.GetAsset(base_asset_name);
        // Built the same way as the four buttons above; whichever of the three textures is null
        // leaves that state without a background image.
        button_close = new GUIStyle();
        button_close.normal.background = button_close_normal;
        button_close.hover.background = button_close_hover;
        button_close.active.background = button_close_down;

        // A negative overflow draws the close button 20 pixels smaller on each side than its rect,
        // on Android and iPhone only.
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            button_close.overflow = new RectOffset(-20, -20, -20, -20);
        }

		// Light cyan text by default that turns white on hover and in the on state of a toggle.
		text_right_r204 = new GUIStyle();
		text_right_r204.alignment = TextAnchor.MiddleRight;
		text_right_r204.normal.textColor = new Color(0.8f, 1.0f, 1.0f);
		text_right_r204.hover.textColor = new Color(1.0f, 1.0f, 1.0f);
		text_right_r204.onNormal.textColor = new Color(1.0f, 1.0f, 1.0f);

		// These text styles set only alignment and the normal text color; font, size and the other
		// states keep GUIStyle defaults.
		text_left_white = new GUIStyle();
		text_left_white.alignment = TextAnchor.MiddleLeft;
		text_left_white.normal.textColor = new Color(1.0f, 1.0f, 1.0f);

		select_style = new GUIStyle();
        // A 6-pixel border on every side lets the select frame stretch around icons of any size.
        select_style.border.bottom = select_style.border.top = select_style.border.left = select_style.border.right = 6;
		// While icon_selected is null, this style has a border but no image.
		select_style.normal.background = icon_selected;

		disable_style = new GUIStyle();
		// Same 6-pixel stretch border as select_style, with icon_disabled as background.
		disable_style.border.bottom = disable_style.border.top = disable_style.border.left = disable_style.border.right = 6;
		disable_style.normal.background = icon_disabled;

		text_mid_white = new GUIStyle();
		text_mid_white.alignment = TextAnchor.MiddleCenter;
		text_mid_white.normal.textColor = new Color(1.0f, 1.0f, 1.0f);

		text_right_white = new GUIStyle();
		text_right_white.alignment = TextAnchor.MiddleRight;
		text_right_white.normal.textColor = new Color(1.0f, 1.0f, 1.0f);

		// Same pure green as t_armyspec, left-aligned.
		text_left_green = new GUIStyle();
		text_left_green.alignment = TextAnchor.MiddleLeft;
		text_left_green.normal.textColor = new Color(0f, 1f, 0f);
    }

}
