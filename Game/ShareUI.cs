/*
 * Loads the shared GUI look used by other screens: it fills styles, textures, button styles, glyph
 * fonts, sound clips and an amulet property table from the "ui_share2" and "ui_sound" bundles,
 * plus an optional font bundle. Start records whether the Unity version string begins with "3".
 * PrepareLoading then queues the bundles, reading that flag. Phone_Show runs once the bundles can
 * be read: it fills the inherited fields and calls the static init, which fills the class's own
 * static styles once, guarded by preped. The string-based helpers read was2, so they depend on
 * init having set it; shadow_text draws a label with a one-pixel black drop shadow.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using ipad = DBTSerializer2;
using phone = DBTSerializer3;

/// <summary>
/// Most fields written here are inherited from BaseUI; only the static styles below and the
/// battle-view flag are declared in this class.
/// </summary>
public class ShareUI : BaseUI {

	/// <summary>
	/// Set to true only as the last step of init. Once true, every later init call returns at once
	/// and keeps the first was2 and the first set of styles.
	/// </summary>
	public static bool preped = false;
	/// <summary>
	/// These static styles stay null until init has run, so any code that draws with them must run
	/// after the first init call.
	/// </summary>
	public static GUIStyle bg = null;
	public static GUIStyle namebar = null;
	public static GUIStyle commonframe1 = null;
	public static GUIStyle commonframe2 = null;
	public static GUIStyle selectframe1 = null;
	public static GUIStyle unable1 = null;
	/// <summary>
	/// A button style rather than a plain GUIStyle, built by its own make method from the
	/// "ui_share_close" entry.
	/// </summary>
	public static _ButtonStyle close = null;
	public static GUIStyle text_white_center = null;
	
	/// <summary>
	/// The asset manager passed to the first init. init_button and the string overload of
	/// init_lable dereference it, so calling them before init would throw a NullReferenceException.
	/// </summary>
	public static WebAssetsManager was2 = null;
	/// <summary>
	/// Builds the static styles from the "ui_share2" bundle of asm. Every style except
	/// text_white_center takes its normal background from that bundle.
	/// </summary>
	public static void init(WebAssetsManager asm)
	{
		// Repeat calls are no-ops, even if a different manager is passed.
		if (preped) return;
		
		// Must be assigned before the init_lable calls below, because they look the bundle up
		// through was2.
		was2 = asm;
		
		string asset_name = "ui_share2";
		bg = init_lable(asset_name, "ui_share_bg");
		// GUIStyle.border keeps that many pixels of each edge unstretched. With 60 on every side,
		// a 300-pixel-wide rect keeps 60 pixels at the left and at the right and stretches only
		// the middle 180.
		bg.border = new RectOffset(60, 60, 60, 60);
		namebar = init_lable(asset_name, "ui_share_namebar");
		commonframe1 = init_lable(asset_name, "ui_share_commonframe1");
		// The two common frames share a 4-pixel border, and the select frame uses 3, so their thin
		// edges stay sharp at any size.
		commonframe1.border = new RectOffset(4, 4, 4, 4);
		commonframe2 = init_lable(asset_name, "ui_share_commonframe2");
		commonframe2.border = new RectOffset(4, 4, 4, 4);
		selectframe1 = init_lable(asset_name, "ui_share_selectframe1");
		selectframe1.border = new RectOffset(3, 3, 3, 3);
		// No border is set here, so this background stretches as a whole.
		unable1 = init_lable(asset_name, "ui_share_unable1");
		
		close = new _ButtonStyle();
		close.make(was2.GetAsset(asset_name), "ui_share_close", false, true, String.Empty);
		
		// A text-only style with no background, white text centred both ways.
		text_white_center = new GUIStyle();
		text_white_center.normal.textColor = new Color(1.0f, 1.0f, 1.0f);
		text_white_center.alignment = TextAnchor.MiddleCenter;
		
		// Set last. If anything above throws, preped stays false and the next call runs the whole
		// setup again.
		preped = true;
	}
	
	/// <summary>
	/// Builds a three-state button style from one base name. For a base name "btn", it loads
	/// "btn_normal", "btn_hover" and "btn_down" into the normal, hover and active states. An entry
	/// that is missing or is not a texture leaves that state with a null background.
	/// </summary>
	public static GUIStyle init_button(string asset_name, string pic_name) {
		GUIStyle ret = new GUIStyle();
		// The bundle is looked up again through was2 for each of the three states.
		ret.normal.background = was2.GetAsset(asset_name).Load(pic_name + "_normal") as Texture2D;
		ret.hover.background = was2.GetAsset(asset_name).Load(pic_name + "_hover") as Texture2D;
		ret.active.background = was2.GetAsset(asset_name).Load(pic_name + "_down") as Texture2D;
		
		return ret;
	}
	
	/// <summary>
	/// Single-state variant: only the normal background is set, so hover and active draw nothing of
	/// their own.
	/// </summary>
	public static GUIStyle init_lable(string asset_name, string pic_name) {
		GUIStyle ret = new GUIStyle();
		ret.normal.background = was2.GetAsset(asset_name).Load(pic_name) as Texture2D;
		
		return ret;
	}
	
	/// <summary>
	/// Same as the string overload, but it takes the bundle directly, so it does not depend on was2
	/// or on init having run.
	/// </summary>
	public static GUIStyle init_lable(AssetBundle asset, string pic_name)
	{
		GUIStyle ret = new GUIStyle();
		ret.normal.background = asset.Load(pic_name) as Texture2D;
		
		return ret;
	}
	
	/// <summary>
	/// Draws msg twice, so the text appears to have a black drop shadow. front_style must not be
	/// null, because its properties are read here.
	/// </summary>
	public static void shadow_text(Rect rect, string msg, GUIStyle front_style)
	{
		// A new style is made on every call. Only alignment, font, size, font style and word wrap
		// are copied from front_style, so its padding, clipping and other settings stay at their
		// defaults in the shadow.
		GUIStyle shadow_style = new GUIStyle();
		shadow_style.normal.textColor = new Color(0, 0, 0);
		shadow_style.alignment = front_style.alignment;
		shadow_style.font = front_style.font;
		shadow_style.fontSize = front_style.fontSize;
		shadow_style.fontStyle = front_style.fontStyle;
		shadow_style.wordWrap = front_style.wordWrap;
		
		// The shadow is drawn first, one pixel right and one pixel down, so the front text drawn
		// next lands on top of it.
		GUI.Label(new Rect(rect.x + 1, rect.y + 1, rect.width, rect.height), msg, shadow_style);
		GUI.Label(rect, msg, front_style);
	}

	/// <summary>
	/// Sets _isunity3_5, which PrepareLoading and Phone_Show read. Start therefore has to run
	/// before either of them for the flag to mean anything.
	/// </summary>
	public override void Start ()
	{
        // The base start-up runs before the version check.
        base.Start();
        Logger.Log(Application.unityVersion);
        // Only the first character of the version string is compared, so any version string that
        // starts with "3" sets the flag.
        if (Application.unityVersion.Substring(0, 1) == "3")
        {
            _isunity3_5 = true;
        }
        else
        {
            _isunity3_5 = false;
        }
	}
	
    /// <summary>
    /// Points every text consumer at the font from the "font/font_and" bundle. The three font-cache
    /// slots, BaseAsset.lds and the message box style all end up sharing one Font object.
    /// </summary>
    public static void set_andFont()
    {
        // The font is loaded and assigned before RemoveIcons is called on the same bundle name, so
        // everything below works with a font it already holds.
        Global.andFont = BaseAsset.was.GetAsset("font/font_and").Load("Font_and") as Font;
        GetFontCache().ChineseFont = Global.andFont;
        GetFontCache().ArialFont = Global.andFont;
        GetFontCache().NumFont = Global.andFont;
        BaseAsset.lds.font = Global.andFont;
        GetMessageBox().textStyle.font = Global.andFont;
        BaseAsset.was.RemoveIcons("font/font_and");
    }
    
	/// <summary>
	/// Queues the bundles this screen needs, then starts collecting them.
	/// </summary>
	public override void PrepareLoading(string id)
	{
		Logger.Log("ShareUI PrepareLoading");
		
		// Both bundles are always queued. Phone_Show later reads textures from "ui_share2" and
		// audio clips from "ui_sound".
		AddAsset("ui_share2");
		AddAsset("ui_sound");
        // The IncrAssetRef calls, and the whole font bundle, happen only when _isunity3_5 is
        // false. Under the version-3 flag the font bundle is never queued here, even when
        // Global.need_font is set.
        if (_isunity3_5 == false)
        {
            BaseAsset.IncrAssetRef("ui_share2");
            if (Global.need_font)
            {
                AddAsset("font/font_and");
                BaseAsset.IncrAssetRef("font/font_and");
            }
        }

		// Called after every AddAsset, so each queued bundle is part of what is collected.
		CollectingStart();
	}
	
	
	
	/// <summary>
	/// Fills the inherited styles and textures from the loaded "ui_share2" bundle. It then runs the
	/// static init and rebuilds the amulet sort table. The bundles queued in PrepareLoading have to
	/// be readable by now.
	/// </summary>
	protected override void Phone_Show()
    {
        Logger.Log("ShareUI Show");
        // Runs first so that the GetFontCache fonts read further down, in the mark styles and in
        // the text and number styles, are already the replaced font.
        if (Global.need_font)
        {
            set_andFont();
        }
		// Fetched once and reused for nearly every load below.
		AssetBundle asset = BaseAsset.was.GetAsset("ui_share2");
        _qianwangchongzhi_phone.make(asset, "button_qianwangchongzhi");
        _phoneBg = asset.Load("ui_phone_bg") as Texture2D;
        // The bottom background is loaded only on iPad. On other devices _ipadBottomBg keeps
        // whatever value it already had.
        if(BaseAsset.isipad)
        {
            _ipadBottomBg = asset.Load("ui_ipadBg") as Texture2D;
        }
		_bgStyle_phone.normal.background = asset.Load("ui_newkuang_phone") as Texture2D;
		// RectOffset takes left, right, top, bottom. This keeps 36 pixels at the left and top
		// corners and only 1 at the right and bottom.
		_bgStyle_phone.border = new RectOffset(36, 1, 36, 1);

		_box1_phone_Style_phone.normal.background = asset.Load("ui_phone_box1")as Texture2D;
		_box1_phone_Style_phone.border = new RectOffset(6, 6, 6, 6);
		
		_box2_phone_Style_phone.normal.background = asset.Load("ui_phone_box2")as Texture2D;
		_box2_phone_Style_phone.border = new RectOffset(16, 16, 16, 16);

        _box2_2_phone_Style_phone.normal.background = asset.Load("ui_phone_box2_2") as Texture2D;
        _box2_2_phone_Style_phone.border = new RectOffset(16, 16, 16, 16);

		_box3_phone_Style_phone.normal.background = asset.Load("ui_phone_box3")as Texture2D;
		_box3_phone_Style_phone.border = new RectOffset(16, 16, 16, 16);
		
		_box4_phone_Style_phone.normal.background = asset.Load("ui_phone_box4")as Texture2D;
		_box4_phone_Style_phone.border = new RectOffset(12, 12, 12, 12);
		
		_box5_phone_Style_phone.normal.background = asset.Load("ui_phone_box5")as Texture2D;
		_box5_phone_Style_phone.border = new RectOffset(8, 8, 8, 8);

		_box6_phone_Style_phone.normal.background = asset.Load("ui_phone_box6")as Texture2D;
		// Only the left and right 8 pixels are protected. With top and bottom at 0, the texture
		// stretches freely in height.
		_box6_phone_Style_phone.border = new RectOffset(8, 8, 0, 0);
		
		// The vertical scrollbar thumb is pinned to 22 pixels wide and never widens. It stretches
		// only in height, and its top and bottom 10 pixels keep their shape.
		_verticalScrollbarThumb.normal.background = asset.Load("ui_phone_verticalScrollbar")as Texture2D;
		_verticalScrollbarThumb.border =new RectOffset(10, 10, 10, 10);
		_verticalScrollbarThumb.padding = new RectOffset(0, 0, 8, 8);
		// Negative overflow draws the background one pixel inside the rect on the left and on the
		// right.
		_verticalScrollbarThumb.overflow = new RectOffset(-1, -1, 0, 0);
		_verticalScrollbarThumb.fixedWidth = 22;
		_verticalScrollbarThumb.stretchWidth = false;
		_verticalScrollbarThumb.stretchHeight = true;

        _scrollMaskDown.normal.background = asset.Load("ui_scrollMaskDown")as Texture2D;
        _scrollMaskDown.border = new RectOffset(1, 1, 1, 1);
        
		_bgStyle.normal.background = asset.Load("ui_newkuang")as Texture2D;
		_bgStyle.border = new RectOffset(56, 56, 56, 56);
		
		_bgTooltip.normal.background = asset.Load("ui_tooltip")as Texture2D;
		_bgTooltip.border = new RectOffset(12, 12, 12, 12);

		_frame1Style.normal.background = asset.Load("ui_lingxing_bar1")as Texture2D;
		// A frame with 28-pixel side edges and 25-pixel top and bottom edges.
		_frame1Style.border = new RectOffset(28, 28, 25, 25);
		
		_frame2Style.normal.background = asset.Load("ui_kuang_di2")as Texture2D;
		_frame2Style.border = new RectOffset(45, 45, 45, 45);
		
		_frame3Style.normal.background = asset.Load("ui_kuang")as Texture2D;
		_frame3Style.border = new RectOffset(50, 50, 50, 50);
		
		_namebarStyle.normal.background = asset.Load("ui_share_namebar")as Texture2D;
		// Only the horizontal ends are protected, so the name bar can widen without distorting its
		// caps while its height stretches whole.
		_namebarStyle.border = new RectOffset(50, 50, 0, 0);
		
		_barStyle.normal.background = asset.Load("ui_kuang_namebox")as Texture2D;
		_barStyle.border = new RectOffset(10, 10, 10, 10);
		
		_infoStyle.normal.background = asset.Load("ui_kuang_informationbox")as Texture2D;
		_infoStyle.border = new RectOffset(10, 10, 10, 10);
		
		_contentStyle.normal.background = asset.Load("ui_kuang_contentbox")as Texture2D;
		_contentStyle.border = new RectOffset(3, 3, 3, 3);

		_iconStyle.normal.background = asset.Load("ui_kuang_icon")as Texture2D;
		_iconStyle.border = new RectOffset(4, 4, 4, 4);
		// Overflow draws the frame 4 pixels outside the rect on every side, so it can surround an
		// icon drawn at the full rect size.
		_iconStyle.overflow = new RectOffset(4, 4, 4, 4);

        _icon3Style.normal.background = asset.Load("ui_kuang_icon3") as Texture2D;
        _icon3Style.border = new RectOffset(5, 5, 5, 5);
        
        _icon4Style.normal.background = asset.Load("ui_kuang_icon4") as Texture2D;
        _icon4Style.border = new RectOffset(8, 8, 8, 8);
        
		_iconGeneralStyle.normal.background = asset.Load("ui_jiangling_iconbar1") as Texture2D;
		_iconGeneralStyle.border = new RectOffset(10, 10, 10, 10);
		
		_boxStyle.normal.background = asset.Load("ui_kuang")as Texture2D;
		_boxStyle.border = new RectOffset(50, 50, 50, 50);
        
        _box3Style.normal.background = asset.Load("ui_kuang_box3")as Texture2D;
        _box3Style.border = new RectOffset(25, 25, 25, 25);
        
		_box4Style.normal.background = asset.Load("ui_kuang_di4")as Texture2D;
		_box4Style.border = new RectOffset(20, 20, 20, 20);
		
		_box5Style.normal.background = asset.Load("ui_kuang_di5")as Texture2D;
		_box5Style.border = new RectOffset(6, 6, 6, 6);
		
		_box6Style.normal.background = asset.Load("ui_kuang_di6")as Texture2D;
		_box6Style.border = new RectOffset(30, 30, 30, 30);
		
		_box12Style.normal.background = asset.Load("ui_kuang_di12")as Texture2D;
		_box12Style.border = new RectOffset(6, 6, 6, 6);
		// This box also bleeds one pixel past its rect on each side.
		_box12Style.overflow = new RectOffset(1, 1, 1, 1);

        _box13Style.normal.background = asset.Load("ui_kuang_di13") as Texture2D;
        _box13Style.border = new RectOffset(12, 12, 12, 12);
        
        _box14Style.normal.background = asset.Load("ui_kuang_di14") as Texture2D;
        _box14Style.border = new RectOffset(2, 2, 2, 2);
        // Border and overflow are both 2, so the 2-pixel edge is drawn entirely outside the rect.
        _box14Style.overflow = new RectOffset(2, 2, 2, 2);
        
		_box15Style.normal.background = asset.Load("ui_kuang_di15")as Texture2D;
		// Wide side caps of 54 pixels with shallow 10-pixel top and bottom edges.
		_box15Style.border = new RectOffset(54, 54, 10, 10);

		_box17Style.normal.background = asset.Load("ui_kuang_di17") as Texture2D;
		_box17Style.border = new RectOffset(40, 40, 40, 40);
		
		_box18Style.normal.background = asset.Load("ui_kuang_di18") as Texture2D;
		_box18Style.border = new RectOffset(15, 15, 15, 15);
		
		_box19Style.normal.background = asset.Load("ui_kuang_di19") as Texture2D;
		_box19Style.border = new RectOffset(15, 15, 15, 15);
		
		_hover5Label.normal.background = asset.Load("ui_kuang_hover_5") as Texture2D;
		_hover5Label.border = new RectOffset(30, 30, 30, 30);
		
		// A plain background with no border, so the whole image stretches to the rect.
		_checkStyle.normal.background = asset.Load("ui_zhuangbei_selecticon") as Texture2D;
		
		_icon_unkown.normal.background = asset.Load("icon_unknow") as Texture2D;
		_icon_unkown.border = new RectOffset(6, 6, 6, 6);
		
		_tooltipStyle.normal.background = asset.Load("ui_tooltip") as Texture2D;
		_tooltipStyle.border = new RectOffset(10, 10, 10, 10);
		
		_frameboxStyle.normal.background = asset.Load("ui_kuang_box") as Texture2D;
		_frameboxStyle.border = new RectOffset(6, 6, 6, 6);
		
		_framebox2Style.normal.background = asset.Load("ui_kuang_box2") as Texture2D;
		_framebox2Style.border = new RectOffset(6, 6, 6, 6);
        
        _iconMask.normal.background = asset.Load("icon_hover") as Texture2D;
        // The hover masks get their outward overflow only when not in phone UI mode. In phone mode
        // they keep the default zero overflow and sit exactly on the rect.
        if (!BaseAsset._PHONEUI)
            _iconMask.overflow = new RectOffset(12, 11, 7, 1);
		
        _iconMask2.normal.background = asset.Load("icon_hover2") as Texture2D;
        if (!BaseAsset._PHONEUI)
            _iconMask2.overflow = new RectOffset(8, 8, 7, 9);
        
        _hoverBtnStyle.normal.background = asset.Load("button_select") as Texture2D;
        _hoverBtnStyle.border = new RectOffset(18, 18, 18, 18);

		_soulblue.normal.background = asset.Load("icon_bluesoul") as Texture2D;
		_soulpurple.normal.background = asset.Load("icon_purplesoul") as Texture2D;
		_soulorange.normal.background = asset.Load("icon_orangesoul") as Texture2D;

		_qianghuaFrame.normal.background = BaseAsset.was.GetAsset("ui_share2").Load("ui_qianghua_box") as Texture2D;
		// The right border of 22 is wider than the other edges, so the right side of this frame
		// keeps more pixels when stretched.
		_qianghuaFrame.border = new RectOffset(14, 22, 14, 14);
		
		_bubbleStyle.normal.background = asset.Load("button_attackpoint_2") as Texture2D;
		_bubbleStyle.border = new RectOffset(20, 20, 20, 20);
		
		// Dictionary.Add throws if a key is already present, so these lines need _iconSingle to
		// lack all nine keys whenever Phone_Show runs.
		_iconSingle.Add((byte)1, new GUIStyle());
		_iconSingle.Add((byte)2, new GUIStyle());
		_iconSingle.Add((byte)3, new GUIStyle());
		_iconSingle.Add((byte)4, new GUIStyle());
		_iconSingle.Add((byte)5, new GUIStyle());
		_iconSingle.Add((byte)6, new GUIStyle());
		_iconSingle.Add((byte)7, new GUIStyle());
		_iconSingle.Add((byte)14, new GUIStyle());
		_iconSingle.Add((byte)15, new GUIStyle());
		// Each texture name is the prefix plus the byte key in decimal: key 14 loads
		// "ui_icon_single14". Only the GUIStyle objects are changed, not the dictionary, so
		// changing them inside the foreach is allowed.
		foreach (var kn in _iconSingle)
		{
			kn.Value.border = new RectOffset(16, 16, 16, 16);
			kn.Value.normal.background = asset.Load("ui_icon_single" + kn.Key) as Texture2D;
		}
		
		// Same pattern as _iconSingle, with eight keys: 4 to 7 and 12 to 15. Key 12 loads
		// "ui_icon_multi12".
		_iconMulti.Add((byte)4, new GUIStyle());
		_iconMulti.Add((byte)5, new GUIStyle());
		_iconMulti.Add((byte)6, new GUIStyle());
		_iconMulti.Add((byte)7, new GUIStyle());
		_iconMulti.Add((byte)12, new GUIStyle());
		_iconMulti.Add((byte)13, new GUIStyle());
		_iconMulti.Add((byte)14, new GUIStyle());
		_iconMulti.Add((byte)15, new GUIStyle());
		foreach (var kn in _iconMulti)
		{
			kn.Value.border = new RectOffset(16, 16, 16, 16);
			kn.Value.normal.background = asset.Load("ui_icon_multi" + kn.Key) as Texture2D;
		}

        _expFrame.normal.background = asset.Load("jindutiaodi") as Texture2D;
		// An asymmetric frame: 15-pixel sides, a 4-pixel top and an 8-pixel bottom.
		_expFrame.border = new RectOffset(15, 15, 4, 8);
		
        _expBar.normal.background = asset.Load("jindutiao") as Texture2D;
        // The same texture is kept both as the background of _expBar and as a raw Texture2D in
        // _tex_expbar.
        _tex_expbar = asset.Load("jindutiao") as Texture2D;

        _expTilt.normal.background = asset.Load("jindutiao_guang") as Texture2D;

		_moneyIcon.normal.background = asset.Load("icon_coin") as Texture2D;
		_moneyIcon2.normal.background = asset.Load("icon_coin2") as Texture2D;
		_goldIcon.normal.background = asset.Load("icon_gold") as Texture2D;
		_expIcon.normal.background = asset.Load("icon_exp") as Texture2D;
		_energyIcon.normal.background = asset.Load("icon_energy") as Texture2D;
		_shengwangIcon.normal.background = asset.Load("icon_shengwang") as Texture2D;
		_diamondIcon.normal.background = asset.Load("icon_diamond") as Texture2D;

        // These fields hold bare textures rather than styles, for code that draws a Texture2D
        // directly.
        _iconDarkIron = asset.Load("icon_xuantie") as Texture2D;
		_iconRenkou = asset.Load("icon_renkou") as Texture2D;
        _iconRenkou2 = asset.Load("icon_renkou2") as Texture2D;
        _iconGold = asset.Load("icon_gold2") as Texture2D;
        _iconWood = asset.Load("icon_wood") as Texture2D;
        _iconMine = asset.Load("icon_kuang") as Texture2D;
        _iconMana = asset.Load("icon_lingqi") as Texture2D;
		_iconMoney = asset.Load("icon_coin2") as Texture2D;
		_iconExp = asset.Load("icon_exp2") as Texture2D;
		_iconPublicExp = asset.Load("icon_ggexp") as Texture2D;
		_icondragonball1 = asset.Load("icon_dragonball1") as Texture2D;
		_icondragonball2 = asset.Load("icon_dragonball2") as Texture2D;
		_icondragonball3 = asset.Load("icon_dragonball3") as Texture2D;
		_icondragonball4 = asset.Load("icon_dragonball4") as Texture2D;
		_icondragonball5 = asset.Load("icon_dragonball5") as Texture2D;
		_iconPractice = asset.Load("icon_soul") as Texture2D;
		_iconStone = asset.Load("icon_mingshi") as Texture2D;
		_iconHighStone = asset.Load("icon_mingshi2") as Texture2D;
		_iconReputation = asset.Load("icon_shengwang") as Texture2D;
		_iconFlower = asset.Load("icon_hua") as Texture2D;
		_iconAttack = asset.Load("button_attackpoint_1") as Texture2D;
		_iconFruit = asset.Load("icon_fruit") as Texture2D;
		_iconEnchant = asset.Load("icon_qianghuashi") as Texture2D;
		_iconUnable = asset.Load("ui_share_unable1") as Texture2D;
		_iconGemShard = asset.Load("icon_suipian") as Texture2D;
		_iconGemEssence = asset.Load("icon_jinghua") as Texture2D;
		_ziGold = asset.Load("ui_icon_zi01") as Texture2D;
		_ziMoney = asset.Load("ui_icon_zi02") as Texture2D;
		_ziMana = asset.Load("ui_icon_zi03") as Texture2D;
		_ziReputation = asset.Load("ui_icon_zi04") as Texture2D;
		_ziFruit = asset.Load("ui_icon_zi05") as Texture2D;
		_ziEnchant = asset.Load("ui_icon_zi06") as Texture2D;
		_ziStone = asset.Load("ui_icon_zi07") as Texture2D;
		_ziHighStone = asset.Load("ui_zi_gjms") as Texture2D;
		_ziPublicExp = asset.Load("icon_zi_ggjy") as Texture2D;
		_ziStamina = asset.Load("ui_icon_zi08") as Texture2D;
		_ziFlower = asset.Load("ui_zi_xh") as Texture2D;
		_ziFans = asset.Load("ui_zi_fs") as Texture2D;
		_ziPractice = asset.Load("ui_icon_zi09") as Texture2D;
		_ziGemShard = asset.Load("ui_icon_zi10") as Texture2D;
		_ziGemEssence = asset.Load("ui_icon_zi11") as Texture2D;
		_ziOrangeSoul = asset.Load("ui_icon_zi13") as Texture2D;
		_ziPurpleSoul = asset.Load("ui_icon_zi14") as Texture2D;
		_ziBlueSoul = asset.Load("ui_icon_zi15") as Texture2D;
		_ziDarkIron = asset.Load("ui_zi_xuantie") as Texture2D;
		_iconDiamond = asset.Load("icon_diamond") as Texture2D;

		_biao1.normal.background = asset.Load("ui_biao1") as Texture2D;
		_biao1.border = new RectOffset(24, 24, 0, 0);
		_hLine.normal.background = asset.Load("ui_biao_heng") as Texture2D;
		_hLine.border = new RectOffset(20, 20, 0, 0);
		_vLine.normal.background = asset.Load("ui_biao_shu") as Texture2D;
		_vLine.border = new RectOffset(0, 0, 20, 20);
		_iconDi.normal.background = asset.Load("ui_icon_di3") as Texture2D;
		
		_goldbgIcon.normal.background = asset.Load("icon_gold_di") as Texture2D;
		
		// A badge style: white, bold, 14-point, centred text over a background whose 14-pixel side
		// caps stay fixed as the badge widens.
		_markNumStyle.normal.background = asset.Load("icon_mark") as Texture2D;
		_markNumStyle.normal.textColor = Color.white;
		_markNumStyle.alignment = TextAnchor.MiddleCenter;
		_markNumStyle.border = new RectOffset(14, 14, 0, 0);
		// Reads the font cache after set_andFont may have replaced it, so the badge uses the
		// replacement font when Global.need_font is set.
		_markNumStyle.font = GetFontCache().ArialFont;
		_markNumStyle.fontSize = 14;
		_markNumStyle.fontStyle = FontStyle.Bold;
		
		_markUpStyle.normal.background = asset.Load("icon_mark2") as Texture2D;
		
		_markNewStyle.normal.background = asset.Load("icon_mark3") as Texture2D;

        // A smaller badge variant built the same way, but on a different background with a 5-pixel
        // border on all sides.
        _markNumStyle_small.normal.background = asset.Load("ui_youjian_bar") as Texture2D;
        _markNumStyle_small.normal.textColor = Color.white;
        _markNumStyle_small.alignment = TextAnchor.MiddleCenter;
        _markNumStyle_small.border = new RectOffset(5, 5, 5, 5);
        _markNumStyle_small.font = GetFontCache().ArialFont;
        _markNumStyle_small.fontSize = 14;
        _markNumStyle_small.fontStyle = FontStyle.Bold;
		
		_boxnew5Style.normal.background = asset.Load("ui_newkuang5")as Texture2D;
		_boxnew5Style.border = new RectOffset(24, 24, 24, 24);

		_box20Style.normal.background = asset.Load("ui_kuang_di20") as Texture2D;
		_box20Style.border = new RectOffset(14, 14, 8, 8);

		_icondiStyle.normal.background = asset.Load("ui_icon_di") as Texture2D;
		_icondiStyle.border = new RectOffset(16, 16, 16, 16);
		// _icondiStyle2 below uses the same texture and border but no overflow, so it stays inside
		// its rect, while this one extends 7 pixels beyond it.
		_icondiStyle.overflow = new RectOffset(7, 7, 7, 7);

        _icondiStyle2.normal.background = asset.Load("ui_icon_di") as Texture2D;
        _icondiStyle2.border = new RectOffset(16, 16, 16, 16);
        
		_boxnew2Style.normal.background = asset.Load("ui_newkuang2")as Texture2D;
		_boxnew2Style.border = new RectOffset(16, 16, 16, 16);
		
		_boxnew3Style.normal.background = asset.Load("ui_newkuang3")as Texture2D;
		_boxnew3Style.border = new RectOffset(16, 16, 16, 16);
        
		_boxnew4Style.normal.background = asset.Load("ui_newkuang4")as Texture2D;
		_boxnew4Style.border = new RectOffset(24, 24, 24, 24);
		
		_boxnew6Style.normal.background = asset.Load("ui_newkuang6")as Texture2D;
		_boxnew6Style.border = new RectOffset(24, 24, 8, 8);
		
		_boxnew7Style.normal.background = asset.Load("ui_newkuang7")as Texture2D;
		_boxnew7Style.border = new RectOffset(24, 24, 24, 24);
        
		_boxnew9Style.normal.background = asset.Load("ui_newkuang9")as Texture2D;
		_boxnew9Style.border = new RectOffset(24, 24, 24, 24);

		_boxnew10Style.normal.background = asset.Load("ui_newkuang10")as Texture2D;
		_boxnew10Style.border = new RectOffset(24, 24, 24, 24);
		
		_boxnew10Style_1.normal.background = asset.Load("ui_newkuang10_1")as Texture2D;
		_boxnew10Style_1.border = new RectOffset(24, 24, 24, 24);
		
		_boxnew11Style.normal.background = asset.Load("ui_newkuang11")as Texture2D;
		_boxnew11Style.border = new RectOffset(24, 24, 24, 24);
		
		_boxnew12Style.normal.background = asset.Load("ui_newkuang12")as Texture2D;
		_boxnew12Style.border = new RectOffset(24, 24, 24, 24);
		
		_boxnewStyle.normal.background = asset.Load("ui_newkuang_box")as Texture2D;
		_boxnewStyle.border = new RectOffset(24, 24, 24, 24);
		
		_boxnewStyle2.normal.background = asset.Load("ui_newkuang_box2")as Texture2D;
		_boxnewStyle2.border = new RectOffset(24, 24, 24, 24);
		
		_boxnew2Style_phone.normal.background = asset.Load("ui_newkuang2_phone")as Texture2D;
		_boxnew2Style_phone.border = new RectOffset(24, 24, 24, 24);
		
		ui_newkuang3_phone.normal.background = asset.Load("ui_newkuang3_phone")as Texture2D;
		ui_newkuang3_phone.border = new RectOffset(24, 24, 24, 24);
		
		ui_newkuang5_phone.normal.background = asset.Load("ui_newkuang5_phone")as Texture2D;
		ui_newkuang5_phone.border = new RectOffset(41, 41, 41, 41);
		
		ui_newkuang6_phone.normal.background = asset.Load("ui_newkuang6_phone")as Texture2D;
		ui_newkuang6_phone.border = new RectOffset(24, 24, 24, 24);
		
		// The bar background keeps 16-pixel ends, an 8-pixel top and a 10-pixel bottom. The three
		// colour fill textures that follow are kept as bare textures.
		_barBgStyle.normal.background = asset.Load("ui_jindutiao")as Texture2D;
		_barBgStyle.border = new RectOffset(16, 16, 8, 10);
		
		_barGreenTex = asset.Load("ui_jindu_lv")as Texture2D;
		_barRedTex = asset.Load("ui_jindu_hong")as Texture2D;
		_barBlueTex = asset.Load("ui_jindu_lan")as Texture2D;
		
		_hovernewStyle.make_nonormal_1pic(asset, "ui_hovertiao", 11, 11);

		_inputBgStyle.normal.background = asset.Load("ui_shuru")as Texture2D;
		// The input field background keeps a wider right edge of 28 than its other 8-pixel edges.
		_inputBgStyle.border = new RectOffset(8, 28, 8, 8);

		_chknewStyle.make(asset, "button_xuanzhong");
		_chknew2Style.make(asset, "button_xuanze");
		_chknew3Style.make(asset, "button_select");
		_chknew3Style_unlocked.normal.background = asset.Load("button_unselect_suo") as Texture2D;
		_rdnewStyle.make(asset, "button_xuanzhong");
		
		init_lable(asset, "ui_msgbox", ref _boxmsgStyle);
		_boxmsgStyle.border = new RectOffset(24, 24, 24, 24);
		
		_texWarning = asset.Load("ui_caution")as Texture2D;
		_texNotip = asset.Load("ui_zi")as Texture2D;

		_btnnewOK.make(asset, "button_queding_new");
		_btnnewCancel.make(asset, "button_quxiao_new");
		_btnOK2.make(asset, "button_queding2");

		_Bt_zbqh.make(asset, "button_zb");
		_Bt_zbcs.make(asset, "button_chushou");
		_Bt_zbxq.make(asset, "buttom_xq");
		_Bt_zblh.make(asset, "button_lh");
		_Bt_zbjj.make(asset, "button_jj");
		
		// The local variable style stands in for _textLeft here, and for _numLeft after the
		// reassignment below. The text styles clip at their rect.
		GUIStyle style = _textLeft;
		TextClipping tc = TextClipping.Clip;
		_textNRight.clipping = tc;
		_textRight.clipping = tc;
		_textNCenter.clipping = tc;
		_textCenter.clipping = tc;
		_textNLeft.clipping = tc;
		style.clipping = tc;
		// From here style refers to _numLeft. All nine number styles let text run past their rect
		// instead of clipping it.
		style = _numLeft;
		tc = TextClipping.Overflow;
		_numSpCenter.clipping = tc;
		_numSpRight.clipping = tc;
		_numSpLeft.clipping = tc;
		_numNRight.clipping = tc;
		_numRight.clipping = tc;
		_numNCenter.clipping = tc;
		_numCenter.clipping = tc;
		_numNLeft.clipping = tc;
		style.clipping = tc;

		// Applies only to the _num styles below. Under the version-3 flag they use 13; otherwise
		// they use the shared _fontSize. The _text styles always use _fontSize directly.
		int fontSize = _isunity3_5 ? 13 : _fontSize;
		
		_textLeft.alignment = TextAnchor.MiddleLeft;
		_textLeft.font = GetFontCache().ChineseFont;
		_textLeft.fontSize = _fontSize;
		_textCenter.alignment = TextAnchor.MiddleCenter;
		_textCenter.font = GetFontCache().ChineseFont;
		_textCenter.fontSize = _fontSize;
		_textRight.alignment = TextAnchor.MiddleRight;
		_textRight.font = GetFontCache().ChineseFont;
		_textRight.fontSize = _fontSize;
		// Only the three plain text styles turn bold under the version-3 flag. The N variants
		// below never do.
		if (_isunity3_5)
		{
			_textLeft.fontStyle = FontStyle.Bold;
			_textCenter.fontStyle = FontStyle.Bold;
			_textRight.fontStyle = FontStyle.Bold;
		}
		
		
		_textNLeft.alignment = TextAnchor.MiddleLeft;
		_textNLeft.font = GetFontCache().ChineseFont;
		_textNLeft.fontSize = _fontSize;
		_textNCenter.alignment = TextAnchor.MiddleCenter;
		_textNCenter.font = GetFontCache().ChineseFont;
		_textNCenter.fontSize = _fontSize;
		_textNRight.alignment = TextAnchor.MiddleRight;
		_textNRight.font = GetFontCache().ChineseFont;
		_textNRight.fontSize = _fontSize;
		
		// Every number style in the plain group is bold. The N group below keeps the default font
		// style.
		_numLeft.alignment = TextAnchor.MiddleLeft;
		_numLeft.font = GetFontCache().ArialFont;
		_numLeft.fontStyle = FontStyle.Bold;
		_numLeft.fontSize = fontSize;
		_numCenter.alignment = TextAnchor.MiddleCenter;
		_numCenter.font = GetFontCache().ArialFont;
		_numCenter.fontSize = fontSize;
		_numCenter.fontStyle = FontStyle.Bold;
		_numRight.alignment = TextAnchor.MiddleRight;
		_numRight.font = GetFontCache().ArialFont;
		_numRight.fontSize = fontSize;
		_numRight.fontStyle = FontStyle.Bold;
		
		_numNLeft.alignment = TextAnchor.MiddleLeft;
		_numNLeft.font = GetFontCache().ArialFont;
		_numNLeft.fontSize = fontSize;
		_numNCenter.alignment = TextAnchor.MiddleCenter;
		_numNCenter.font = GetFontCache().ArialFont;
		_numNCenter.fontSize = fontSize;
		_numNRight.alignment = TextAnchor.MiddleRight;
		_numNRight.font = GetFontCache().ArialFont;
		_numNRight.fontSize = fontSize;

		// The Sp number styles use NumFont at a fixed size of 20, whatever the version flag.
		_numSpLeft.alignment = TextAnchor.MiddleLeft;
		_numSpLeft.font = GetFontCache().NumFont;
		_numSpLeft.fontSize = 20;
		_numSpRight.alignment = TextAnchor.MiddleRight;
		_numSpRight.font = GetFontCache().NumFont;
		_numSpRight.fontSize = 20;
		_numSpCenter.alignment = TextAnchor.MiddleCenter;
		_numSpCenter.font = GetFontCache().NumFont;
		_numSpCenter.fontSize = 20;
		
		// Scenario text is anchored top-left with a fixed size of 20. Its font is left at the
		// default.
		_scenarioText.alignment = TextAnchor.UpperLeft;
		_scenarioText.fontSize = 20;
		
		// Maps each character to its cell in the glyph sheet. Characters of the first string sit
		// on the row at y 14 in 9x14 cells, with x = index * 9, so '0' at index 1 is at x 9 and
		// '/' at index 11 is at x 99.
		Dictionary<char, Rect> pos = new Dictionary<char, Rect>();
		int start = 0;
		// Each character may appear only once across both strings, because Dictionary.Add throws
		// on a repeated key.
		foreach (char c in "x0123456789/：-")
		{
			pos.Add(c, new Rect(start * 9, 14, 9, 14));
			++start;
		}
		
		start = 0;
		foreach (char c in "时限月日")
		{
			// Characters of the second string sit on the row at y 0 in 14x14 cells with a 15-pixel
			// stride. The third one, at index 2, is at x 30.
			pos.Add(c, new Rect(start * 15, 0, 14, 14));
			++start;
		}
		
		
		_fontNumber.make(asset, "ui_shuzipailie", pos);
		
		// The map is emptied and refilled for the second glyph sheet, so no entry from the first
		// layout carries over into it.
		pos.Clear();
		start = 0;
		// The digits run 1 to 9 and then 0, so '1' is at x 0 and '0' is at x 135, each cell 15 by
		// 19.
		foreach (char c in "1234567890")
		{
			pos.Add(c, new Rect(start * 15, 0, 15, 19));
			++start;
		}
		
		_fontNumber2.make(asset, "ui_shuzi", pos);
		_fontNumber2.set_offset(-3);
		
		
		_btnUp.make(asset, "button_pageup3");
		_btnDown.make(asset, "button_pagedown3");
		
		// _vertScroll1 receives four styles in slots 0 to 3: the track, the thumb, and the up and
		// down buttons. The array must therefore have at least four slots.
		GUIStyle vertScroll1 = new GUIStyle();
		vertScroll1.name = "vScroll1";
		vertScroll1.border = new RectOffset(0, 0, 16, 16);
		vertScroll1.fixedWidth = 12;
		_vertScroll1[0] = vertScroll1;
		
		GUIStyle vertScroll1thumb = new GUIStyle();
		vertScroll1thumb.name = "vScroll1thumb";
		vertScroll1thumb.normal.background = asset.Load("ui_huatiao_normal") as Texture2D;
		vertScroll1thumb.border = new RectOffset(0, 0, 8, 8);
		vertScroll1thumb.fixedWidth = 12;
		_vertScroll1[1] = vertScroll1thumb;
		
		// A standalone thumb with all three states, fixed at 12 by 30 pixels and protecting 8
		// pixels at the top and bottom.
		_vertThumb = new GUIStyle();
		_vertThumb.normal.background = asset.Load("ui_huatiao_normal") as Texture2D;
		_vertThumb.hover.background = asset.Load("ui_huatiao_hover") as Texture2D;
		_vertThumb.active.background = asset.Load("ui_huatiao_down") as Texture2D;
		_vertThumb.border = new RectOffset(0, 0, 8, 8);
		_vertThumb.fixedWidth = 12;
		_vertThumb.fixedHeight = 30;

		// The up and down button styles of this set carry only a name, with no texture or size.
		GUIStyle vertScroll1upbutton = new GUIStyle();
		vertScroll1upbutton.name = "vScroll1upbutton";
		_vertScroll1[2] = vertScroll1upbutton;
		
		GUIStyle vertScroll1downbutton = new GUIStyle();
		vertScroll1downbutton.name = "vScroll1downbutton";
		_vertScroll1[3] = vertScroll1downbutton;
		
		// All four _vertScroll2 styles are empty apart from their names, so this scroll set draws
		// no images.
		GUIStyle vertScroll2 = new GUIStyle();
		vertScroll2.name = "vScroll2";
		_vertScroll2[0] = vertScroll2;
		
		GUIStyle vertScroll2thumb = new GUIStyle();
		vertScroll2thumb.name = "vScroll2thumb";
		_vertScroll2[1] = vertScroll2thumb;
		
		GUIStyle vertScroll2upbutton = new GUIStyle();
		vertScroll2upbutton.name = "vScroll2upbutton";
		_vertScroll2[2] = vertScroll2upbutton;
		
		GUIStyle vertScroll2downbutton = new GUIStyle();
		vertScroll2downbutton.name = "vScroll2downbutton";
		_vertScroll2[3] = vertScroll2downbutton;
		
		_pageStyle.font = GetFontCache().NumFont;
		_pageStyle.fontSize = 20;
		_pageStyle.alignment = TextAnchor.MiddleCenter;
		_pageStyle.normal.textColor = Color.white;
		
		_btnPrev.make(asset, "button_pagedown2", false);
		_btnNext.make(asset, "button_pageup2", false);
		_btnPrev2.make(asset, "button_pagedown4", false);
		_btnNext2.make(asset, "button_pageup4", false);
		
		_btnHelp.make(asset, "button_bangzhu");
		_btnHelp2.make(asset, "button_help");
		_btnClose.make(asset, "button_close", false);
		_btnX.make(asset, "button_guanbi_xiao", false, true, String.Empty);
		_btnReturn.make(asset, "button_biaoqian", false);
		_btnReturn2.make(asset, "button_fanhui", false);
		
		_texReturn = asset.Load("icon_fanhui_normal") as Texture2D;
		_texZhenshang = asset.Load("ui_zhenshang") as Texture2D;
		_texGemEmbbed = asset.Load("ui_gem_embbed") as Texture2D;

		_btnOK.make(asset, "button_queding_new", false);
		_btnCancel.make(asset, "button_quxiao_new", false);
		_btnCancel3.make(asset, "button_quxiao_new", false);
		_btnCancel2.make(asset, "button_quxiao_new", false);

		_btnCloseBig.make(asset, "button_close", false);
		
		// The item button is built from "ui_kuang" with a "_hover" suffix, and then given a
		// 10-pixel border.
		_btnItem.make(asset, "ui_kuang", "_hover");
		_btnItem.setBorder(new RectOffset(10, 10, 10, 10));
		_btnLeft4.make(asset, "button_pagedown4");
		_btnRight4.make(asset, "button_pageup4");
		
		_btnUp5.make(asset, "button_pageup5");
		_btnDown5.make(asset, "button_pagedown5");

		_hover3Radio.make_nonormal_1pic(asset, "ui_kuang_hover_3", 30, 15);
		_hover3Button.make_nonormal_1pic(asset, "ui_kuang_hover_3", 30, 15);
		_hover6Button.make_nonormal_1pic(asset, "ui_kuang_hover_6", 30, 0);
		_hoverRadio.make_nonormal_1pic(asset, "ui_kuang_di14", 8, 0);

		_btnEdit.make(asset, "button_shuru");
		_btnCommon.make(asset, "button_tongyong");
		_btnClose2.make(asset, "button_guanbi");
		_btnCD.make(asset, "icon_cd", false);
		_btnCD.setBorder(new RectOffset(0, 19, 0, 0));
		// The CD button keeps its right 19 pixels unstretched. Its negative overflow pulls the
		// drawing 10 pixels in from the right and 2 pixels in at the top and bottom.
		_btnCD.setOverflow(new RectOffset(0, -10, -2, -2)); 
		_btnBox6.make(asset, "ui_kuang_di6", false);
		_btnBox6.setBorder(new RectOffset(30, 30, 30, 30));
		_btnQianghuaBox.make_nonormal_1pic(asset, "ui_qianghua_box", 0, 0);
		_button_close2.make(asset, "button_close2");
		
		_btnBuy.make(asset, "button_goumai");
		
		_lblIconLight.normal.background = asset.Load("ui_icon_light") as Texture2D;
		// The chained assignment gives overflow and border the same 13-pixel offsets, so the glow
		// is drawn 13 pixels outside the rect with its 13-pixel edge kept whole.
		_lblIconLight.overflow = _lblIconLight.border = new RectOffset(13, 13, 13, 13);
		// No normal background is set, so this button shows the glow only while hovered or
		// pressed.
		_btnIconLight.hover.background = asset.Load("ui_icon_light") as Texture2D;
		_btnIconLight.active.background = asset.Load("ui_icon_light") as Texture2D;
		_btnIconLight.overflow = _btnIconLight.border = new RectOffset(13, 13, 13, 13);
		
		_btnQuxiao3.make(asset, "button_quxiao3");
		_btnBonusList.make(asset, "button_chakan");
		_hoverIconRadio.make_nonormal_1pic(asset, "ui_icon_light", 13, 13);
		
		_ui_shuru.normal.background = asset.Load("ui_shuru") as Texture2D;
		
		_btnShang.make(asset, "ui_shang");
		_btnXia.make(asset, "ui_xia");
		_btnradio.make(asset, "ui_radio");
		
		// The radio label is built first, and then its three styles get centred text and their
		// colours. The selected state uses pure white; the other two states use a pale cyan.
		_labelRadio.make(asset, "ui_bar", 3);
		_labelRadio.selectStyle.alignment = TextAnchor.MiddleCenter;
		_labelRadio.selectStyle.normal.textColor = new Color(0.53f, 0.8f, 0.8f, 1.0f);
		_labelRadio.selectStyle.hover.textColor = new Color(0.8f, 1.0f, 1.0f, 1.0f);
		_labelRadio.normalStyle.alignment = TextAnchor.MiddleCenter;
		_labelRadio.normalStyle.normal.textColor = new Color(0.53f, 0.8f, 0.8f, 1.0f);
		_labelRadio.selectedStyle.alignment = TextAnchor.MiddleCenter;
		_labelRadio.selectedStyle.normal.textColor = new Color(1.0f, 1.0f, 1.0f, 1.0f);
		
		_btnPageDown5.make(asset, "button_lingxing_left");
		_btnPageUp5.make(asset, "button_lingxing_right");
		
		_iconBar.normal.background = asset.Load("ui_bar_down") as Texture2D;
		_iconBar.border = new RectOffset(4, 4, 4, 4);
		
		_checkBox.make(asset, String.Empty, "button2");
		_checkBox3.make(asset, String.Empty, "button3");
		
		_icon_unfinish.normal.background = asset.Load("ui_icon1") as Texture2D;
		_icon_finish.normal.background = asset.Load("ui_icon2") as Texture2D;
		
		// These lines write into static members of GeneralSelectUI, so that screen's slot look is
		// set up here from the same bundle.
		GeneralSelectUI.bgStyle.normal.background = asset.Load("ui_buzhen_box") as Texture2D;
		GeneralSelectUI.bgStyle.border = new RectOffset(24, 24, 24, 24);
		GeneralSelectUI.texSlot = asset.Load("ui_buzhen_icon2") as Texture2D;
		GeneralSelectUI.slotHoverStyle.normal.background = asset.Load("ui_buzhen_icon_hover") as Texture2D;
		GeneralSelectUI.slotHoverStyle.border = new RectOffset(20, 20, 20, 20);
		GeneralSelectUI.slotHoverStyle.overflow = new RectOffset(6, 6, 6, 6);
		
		_ui_jiang.normal.background = asset.Load("ui_jiang") as Texture2D;
		_unable1.make_nonormal_1pic(asset, "ui_share_unable1", 0, 0);
		
		_texFriend = asset.Load("ui_gongneng_wo") as Texture2D;
		_texEnemy = asset.Load("ui_gongneng_wo") as Texture2D;
		
		// Fills the static styles of this class from the same "ui_share2" bundle. Because of the
		// preped guard, only the first Phone_Show does any work here.
		init(BaseAsset.was);
		
		// k runs from 0 to 10 inclusive, which loads 11 textures from "icon_vip0" to "icon_vip10".
		// _texVips needs at least 11 slots.
		for (int k = 0; k <= 10; ++k)
			_texVips[k] = asset.Load("icon_vip" + k) as Texture2D;
		
		// Three gem textures fill slots 0 to 2 of _texGems.
		_texGems[0] = asset.Load("ui_baoshi_lan") as Texture2D;
		_texGems[1] = asset.Load("ui_baoshi_huang") as Texture2D;
		_texGems[2] = asset.Load("ui_baoshi_hong") as Texture2D;
		
		_texGemDi = asset.Load("ui_baoshi_di") as Texture2D;
		
		// The audio clips come from the second bundle queued in PrepareLoading.
		AssetBundle asset2 = BaseAsset.was.GetAsset("ui_sound");
		_audBtnClick = asset2.Load("pass") as AudioClip;
		_audOpenWindow = asset2.Load("pass") as AudioClip;
		
		// The left and right frame pieces protect only their 55-pixel horizontal ends. The bottom
		// piece protects only a 35-pixel top and a 40-pixel bottom.
		tga_kuang_left.normal.background = asset.Load("tga_kuang02") as Texture2D;
		tga_kuang_left.border = new RectOffset(55, 55, 0, 0);
		tga_kuang_right.normal.background = asset.Load("tga_kuang03") as Texture2D;
		tga_kuang_right.border = new RectOffset(55, 55, 0, 0);
		tga_kuang_down.normal.background = asset.Load("tga_kuang04") as Texture2D;
		tga_kuang_down.border = new RectOffset(0, 0, 35, 40);
		
		// The partial pieces protect only their outer side: 48 pixels on the left for lpart and 50
		// pixels on the right for rpart, plus the same 35 and 40 vertically.
		tga_kuang_lpart.normal.background = asset.Load("tga_kuang05") as Texture2D;
		tga_kuang_lpart.border = new RectOffset(48, 0, 35, 40);
		tga_kuang_rpart.normal.background = asset.Load("tga_kuang06") as Texture2D;
		tga_kuang_rpart.border = new RectOffset(0, 50, 35, 40);
		tga_kuang_up.normal.background = asset.Load("tga_kuang07") as Texture2D;
		
		// Cleared before refilling, so a second Phone_Show does not throw on the duplicate keys
		// that Dictionary.Add rejects.
		amulet_property_sorts.Clear();
		// Each entry is keyed by the same name it passes as its second argument. The first
		// argument is the enum value as an int, so "spec_strength" gets 0 and "spec_protection"
		// gets 17.
		amulet_property_sorts.Add("spec_strength", new AmuletPropertySort((int)EAMULET_TYPE.EAT_STRENGTH, "spec_strength", false));
		amulet_property_sorts.Add("spec_leadership", new AmuletPropertySort((int)EAMULET_TYPE.EAT_LEADERSHIP, "spec_leadership", false));
		amulet_property_sorts.Add("spec_power", new AmuletPropertySort((int)EAMULET_TYPE.EAT_POWER, "spec_power", false));
		amulet_property_sorts.Add("spec_hp", new AmuletPropertySort((int)EAMULET_TYPE.EAT_HP, "spec_hp", false));
		amulet_property_sorts.Add("spec_attack", new AmuletPropertySort((int)EAMULET_TYPE.EAT_ATTACK, "spec_attack", false));
		amulet_property_sorts.Add("spec_defence", new AmuletPropertySort((int)EAMULET_TYPE.EAT_DEFENCE, "spec_defence", false));
		amulet_property_sorts.Add("spec_spell", new AmuletPropertySort((int)EAMULET_TYPE.EAT_SPELL, "spec_spell", false));
		// Of the 18 entries, 8 pass true as the third argument: crit, crit_reduce, hit, dodge,
		// block, counter, damage and protection. The other 10 pass false.
		amulet_property_sorts.Add("spec_crit", new AmuletPropertySort((int)EAMULET_TYPE.EAT_CRIT, "spec_crit", true));
		amulet_property_sorts.Add("spec_crit_reduce", new AmuletPropertySort((int)EAMULET_TYPE.EAT_CRIT_REDUCE, "spec_crit_reduce", true));
		amulet_property_sorts.Add("spec_heroic", new AmuletPropertySort((int)EAMULET_TYPE.EAT_HEROIC, "spec_heroic", false));
		amulet_property_sorts.Add("spec_resilience", new AmuletPropertySort((int)EAMULET_TYPE.EAT_RESILIENCE, "spec_resilience", false));
		amulet_property_sorts.Add("spec_initiative", new AmuletPropertySort((int)EAMULET_TYPE.EAT_INITIATIVE, "spec_initiative", false));
		amulet_property_sorts.Add("spec_hit", new AmuletPropertySort((int)EAMULET_TYPE.EAT_HIT, "spec_hit", true));
		amulet_property_sorts.Add("spec_dodge", new AmuletPropertySort((int)EAMULET_TYPE.EAT_DODGE, "spec_dodge", true));
		amulet_property_sorts.Add("spec_block", new AmuletPropertySort((int)EAMULET_TYPE.EAT_BLOCK, "spec_block", true));
		amulet_property_sorts.Add("spec_counter", new AmuletPropertySort((int)EAMULET_TYPE.EAT_COUNTER, "spec_counter", true));
		amulet_property_sorts.Add("spec_damage", new AmuletPropertySort((int)EAMULET_TYPE.EAT_DAMAGE, "spec_damage", true));
		amulet_property_sorts.Add("spec_protection", new AmuletPropertySort((int)EAMULET_TYPE.EAT_PROTECTION, "spec_protection", true));
	}
	
	/// <summary>
	/// Only stores the flag in bInBattleView; nothing else happens here.
	/// </summary>
	private void SetInBattleView(bool flag)
	{
		bInBattleView = flag;
	}
	
	/// <summary>
	/// Starts as false and changes only through SetInBattleView.
	/// </summary>
	private bool bInBattleView = false;
	
	/// <summary>
	/// Overrides with an empty body and does not call base.PostInit, so whatever the base version
	/// does is skipped for this screen.
	/// </summary>
	protected override void PostInit()
	{
	}
}

// Amulet properties in the order their sorts are shown; ShareUI gives each sort its value as priority.
public enum EAMULET_TYPE
{
	/// <summary>
	/// No explicit values are given, so members count up from 0 in declaration order. Moving or
	/// inserting a member changes the int stored for every later amulet sort.
	/// </summary>
	EAT_STRENGTH,
	EAT_LEADERSHIP,
	EAT_POWER,
	EAT_HP,
	EAT_ATTACK,
	EAT_DEFENCE,
	EAT_SPELL,
	/// <summary>
	/// EAT_CRIT is 7, the first member whose sort entry passes true.
	/// </summary>
	EAT_CRIT,
	EAT_CRIT_REDUCE,
	EAT_HEROIC,
	EAT_RESILIENCE,
	EAT_INITIATIVE,
	EAT_HIT,
	EAT_DODGE,
	EAT_BLOCK,
	EAT_COUNTER,
	EAT_DAMAGE,
	/// <summary>
	/// The last of the 18 members, with the value 17.
	/// </summary>
	EAT_PROTECTION
}
