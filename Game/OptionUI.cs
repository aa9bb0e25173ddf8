/*
 * Options screen where the player sets graphics quality, a frame-rate cap, window resolution,
 * music and effect volume, running in background, which consume tips to show, and a duel
 * permission. Start calls LoadSystemInfo, which reads saved choices from PlayerPrefs and applies
 * them. SubLoading then queues the option asset bundle, and Show builds every style from its
 * textures and makes the screen visible. On each OnGUI pass the page buttons and the current page
 * are drawn. Each setter writes the new value to a static field, Global or a sound handler, saves
 * it to PlayerPrefs and applies it at once, while duel and tip changes are also sent to the server
 * as packets.
 */
using UnityEngine;
using System.Collections.Generic;
using game.net;
using game.net.data;
using game.net.data.CtoS;

public class OptionUI : BaseUI
{
	/// <summary>
	/// Static so the static helpers and LoadSystemInfo share one copy, even before any instance is
	/// drawn; quality_setting is an index into QualitySettings.names.
	/// </summary>
	public static bool quality_auto = false;
	public static int quality_setting = 1;
	/// <summary>
	/// While fps_auto is true, TargetFrame ignores fps_setting and sets the target rate to -1.
	/// </summary>
	public static bool fps_auto = true;
	public static int fps_setting = 2; // 0 : 20, 1 : 30, 2 : 60
	/// <summary>
	/// fps_setting indexes this array, so it must stay in 0 to 2 whenever TargetFrame runs.
	/// </summary>
	public static int[] fps_levels = {20, 30, 60};

	Texture2D title;
	GUIStyle page_graphic = new GUIStyle();
	GUIStyle page_sound = new GUIStyle();
	GUIStyle page_etc = new GUIStyle();
    GUIStyle page_duel = new GUIStyle();

	GUIStyle panel_enable = new GUIStyle();
	GUIStyle panel_disable = new GUIStyle();
	GUIStyle seperator = new GUIStyle();
	GUIStyle thumb = new GUIStyle();

	/// <summary>
	/// Filled in Show by make from the bundle; b_page draws the three page buttons of the phone
	/// layout.
	/// </summary>
	_RadioStyle b_page = new _RadioStyle();
	_RadioStyle b_check = new _RadioStyle();
	_ButtonStyle b_thumb = new _ButtonStyle();
	_CheckStyle b_check2 = new _CheckStyle();
    _ButtonStyle b_userCenter = new _ButtonStyle();
    _ButtonStyle b_selectService = new _ButtonStyle();
	GUIStyle desc1 = new GUIStyle();
	GUIStyle desc2 = new GUIStyle();
	GUIStyle desc3 = new GUIStyle();
	GUIStyle graph_quality;
	GUIStyle graph_q1;
	GUIStyle graph_q2;
	GUIStyle graph_q3;
	GUIStyle graph_limit;
	GUIStyle graph_l1;
	GUIStyle graph_l2;
	GUIStyle graph_l3;
	GUIStyle graph_res;
	GUIStyle graph_auto;
	GUIStyle graph_manual;
	GUIStyle sound;
	GUIStyle sound_bgm;
	GUIStyle sound_se;
	GUIStyle etc_bgrun;
	GUIStyle etc_bgrun1;
	GUIStyle etc_bgrun2;
	GUIStyle etc_tip;
    GUIStyle duel_title;

    /// <summary>
    /// One label style per duel option, indexed 0 to 3 by DrawDuel.
    /// </summary>
    GUIStyle[] duel_option = { new GUIStyle(), new GUIStyle(), new GUIStyle(), new GUIStyle() };

    private static Dictionary<string, int> gv;

	/// <summary>
	/// Gray tint put on GUI.backgroundColor and GUI.contentColor to show a section as disabled;
	/// every drawer that sets it saves and restores the previous colors.
	/// </summary>
	private Color color_disable = new Color(0.3f, 0.3f, 0.3f);

	/// <summary>
	/// Manual resolution choice; resolution_setting indexes res_list on web players and res_list_pc
	/// on the Windows player.
	/// </summary>
	private bool resolution_auto = true;
	private int resolution_setting;

	/// <summary>
	/// w and h are the pixel size passed to Screen.SetResolution or to the page's ResizeUnity call;
	/// desc is only the text drawn beside the radio button and need not equal w by h.
	/// </summary>
	private class Resolution_Item
	{
		public int w;
		public int h;
		public string desc;

		public Resolution_Item(int x, int y, string display) { w = x; h = y; desc = display; }
	}

	/// <summary>
	/// Used by DrawResolution on every platform except the Windows player, and by TargetResolution
	/// on web players.
	/// </summary>
	Resolution_Item[] res_list = {
		new Resolution_Item(992, 558, "1024×600"),
		new Resolution_Item(1024, 768, "1024×768 4:3"),
		new Resolution_Item(1168, 657, "1280×1024"),
		new Resolution_Item(1264, 711, "1366×768"),
		new Resolution_Item(1488, 837, "1600×900"),
		new Resolution_Item(1792, 1008, "1920×1080"),
		new Resolution_Item(2400, 1350, "2560×2048"),
	};

	/// <summary>
	/// Used on the Windows player; LoadSystemInfo resets a saved index outside this array's range
	/// to 0.
	/// </summary>
	Resolution_Item[] res_list_pc = {
		new Resolution_Item(1024, 576, "1024×576"),
		new Resolution_Item(1120, 630, "1280×720"),
		new Resolution_Item(1206, 678, "1366×768"),
		new Resolution_Item(1280, 720, "1440×810"),
		new Resolution_Item(1520, 855, "1680×945"),
		new Resolution_Item(1760, 990, "1920×1080"),
	};

    /// <summary>
    /// Selects which page Phone_OnGUI draws, compared as plain strings.
    /// </summary>
    private string cur_page = string.Empty;
	/// <summary>
	/// Saved settings are applied before anything is drawn, and the scroll id used by the tip list
	/// in DrawEtc is registered here.
	/// </summary>
	override public void Start()
	{
		base.Start();

		LoadSystemInfo();
        tip_scrollid = ScrollControl.RegisterInfo();
	}

	void Update()
	{
    }

    /// <summary>
    /// Shows the sub loader, disables input, queues the ui_option bundle and starts loading; Show
    /// runs later once the bundle is ready. The screen opens on the sound page because the second
    /// assignment wins.
    /// </summary>
    public void SubLoading()
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();
        base.AddAsset("ui_option");
        base.CollectingStart(false);

        StartLoading();

        cur_page = "graphic";
        cur_page = "sound";
    }

	/// <summary>
	/// Needs the ui_option bundle queued by SubLoading; after all styles are built the loader is
	/// hidden and the screen shown and enabled.
	/// </summary>
	override protected void Show()
	{
		base.Show();

        UnityEngine.AssetBundle asset = BaseAsset.was.GetAsset("ui_option");

		page_graphic.normal.background = asset.Load("button_zi3") as Texture2D;
		page_sound.normal.background = asset.Load("button_zi2") as Texture2D;
		page_etc.normal.background = asset.Load("button_zi1") as Texture2D;
        page_duel.normal.background = asset.Load("button_zi4") as Texture2D;

		panel_enable.normal.background = asset.Load("ui_xitong_di03") as Texture2D;
		panel_enable.border = new RectOffset(10, 10, 10, 10);
		panel_disable.normal.background = asset.Load("ui_xitong_di04") as Texture2D;
		title = asset.Load("ui_xitong") as Texture2D;
		seperator.normal.background = asset.Load("ui_di") as Texture2D;
		thumb.normal.background = asset.Load("button_dian_normal") as Texture2D;
		thumb.hover.background = asset.Load("button_dian_hover") as Texture2D;
		thumb.active.background = asset.Load("button_dian_down") as Texture2D;
		thumb.fixedWidth = 11;
		thumb.fixedHeight = 11;
		// The thumb image is drawn 13 pixels past its fixed 11 by 11 box on every side.
		thumb.overflow = new RectOffset(13,13,13,13);

        b_userCenter.make(asset, "button_usercenter");
        b_selectService.make(asset, "button_selectservice");

		b_page.make(asset, "button_di");
		b_check.make(asset, "ui_check");
		b_thumb.make(asset, "button_dian");
		b_check2.make(asset, "ui_check");

		desc1.normal.background = asset.Load("ui_zi1") as Texture2D;
		desc2.normal.background = asset.Load("ui_zi2") as Texture2D;
		desc3.normal.background = asset.Load("ui_zi3") as Texture2D;
		// init_lable fills each label style through ref from the named texture in the bundle.
		init_lable(asset, "ui_huazhi", ref graph_quality);
		init_lable(asset, "ui_zuikuai", ref graph_q1);
		init_lable(asset, "ui_putong", ref graph_q2);
		init_lable(asset, "ui_zuihao", ref graph_q3);
		init_lable(asset, "ui_zhenshuxuanze", ref graph_limit);
		init_lable(asset, "ui_ershizhen", ref graph_l1);
		init_lable(asset, "ui_sanshizhen", ref graph_l2);
		init_lable(asset, "ui_liushizhen", ref graph_l3);
		init_lable(asset, "ui_huamianxuanze", ref graph_res);
		init_lable(asset, "ui_zidongxuanze", ref graph_auto);
		init_lable(asset, "ui_shoudongxuanze", ref graph_manual);
		init_lable(asset, "ui_kaiqishengyin", ref sound);
		init_lable(asset, "ui_yinyue", ref sound_bgm);
		init_lable(asset, "ui_yinxiao", ref sound_se);
		init_lable(asset, "ui_houtaiyunxing", ref etc_bgrun);
		init_lable(asset, "qiehoutaizhantingyunxing", ref etc_bgrun1);
		init_lable(asset, "ui_qiehoutaijixuyunxing", ref etc_bgrun2);
		init_lable(asset, "ui_xiaofeitishi", ref etc_tip);
        init_lable(asset, "ui_zi_qiecuoshezhi", ref duel_title);
        init_lable(asset, "ui_zi_qssyqcyq", ref duel_option[0]);
        init_lable(asset, "ui_zi_pbsyqcyq", ref duel_option[1]);
        init_lable(asset, "ui_zi_jxshyqcyq", ref duel_option[2]);
        init_lable(asset, "ui_zi_hyjtmqcyq", ref duel_option[3]);

        BaseAsset.lds.Hide();
        Visible();
        EnableAll();
	}

    /// <summary>
    /// Everything sits in a 960 by 640 group. Nothing is drawn when BeginGUI_PHONE returns false,
    /// and when EndGUI_PHONE returns true the screen closes by clearing MainUI's sub UI.
    /// </summary>
    protected override void Phone_OnGUI()
    {
        if (!this.BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, title)) { return; }

        GUI.BeginGroup(_rect_beginGroup(0f, 0f, 960, 640));

        GUI.Label(_rect_container(14f, 57f, 933f, 572f), string.Empty, _boxnew2Style);
        Label(_rect_container(262f, 84f, 664f, 524f), string.Empty, _box13Style);

        // The phone layout offers the sound, consume tip and duel pages; DrawGraphic is reached
        // only if cur_page is set to it elsewhere.
        if (b_page.Button(cur_page != "sound", _rect_container(39f, 89f, 254f, 76f), string.Empty))
            cur_page = "sound";
        // Each page image is drawn as a label on its button's rect after the button, so it appears
        // on top.
        Label(_rect_container(39f, 89f, 254f, 76f), string.Empty, page_sound);
        // Opening the tip page reloads ignored_tip before DrawEtc reads it.
        if (b_page.Button(cur_page != "etc", _rect_container(39f, 176f, 254f, 76f), string.Empty))
        {
            cur_page = "etc";
            PrepTips();
        }
        Label(_rect_container(39f, 176f, 254f, 76f), string.Empty, page_etc);
        if (b_page.Button(cur_page != "duel", _rect_container(39f, 263f, 254f, 76f), string.Empty))
            cur_page = "duel";
        Label(_rect_container(39f, 263f, 254f, 76f), string.Empty, page_duel);

        switch (cur_page)
        {
            case "graphic": DrawGraphic(); break;
            case "sound": DrawSound_Phone(); break;
            // The consume tip and duel pages are laid out for the desktop: moved right, past the
            // phone's page buttons.
            case "etc": GUI.BeginGroup(_rect_container(110f, 0f, 850f, 640f)); DrawEtc(); GUI.EndGroup(); break;
            case "duel": GUI.BeginGroup(_rect_container(110f, 0f, 850f, 640f)); DrawDuel(); GUI.EndGroup(); break;
        }


        // Both buttons are passed true and hand off to PluginsCtl.
        if (b_userCenter.Button(true, _rect(39f, 436f, 225f, 76f), string.Empty))
        {
            PluginsCtl.OptionUserCenter();
        }

        if (b_selectService.Button(true, _rect(39f, 530f, 225f, 76f), string.Empty))
        {
            PluginsCtl.OptionServiceList();
        }

        GUI.EndGroup();

        if (this.EndGUI_PHONE(true))
        {
            MainUI.SetSubUI(null);
        }
    }

    private void DrawSound_Phone()
    {
        // One checkbox sets both channels from the music state: with music muted and effects on, a
        // click unmutes both.
        if (_chknewStyle.Button(true, BGMHandler.Instance.Mute, _rect(316f, 129f, 30f, 30f), string.Empty))
        {
            bool b = !BGMHandler.Instance.Mute;
            this.setBGMMute(b);
            this.setSEMute(b);
        }
        Label(_rect(357f, 132f, 82f, 26f), string.Empty, sound);

        DrawBGM_Phone();
        DrawSE_Phone();
    }

    private void DrawBGM_Phone()
    {
        // Colors are saved here and restored at the end so the gray tint does not leak into later
        // controls.
        Color storebg = GUI.backgroundColor;
        Color storecontent = GUI.contentColor;

        Label(_rect(311f, 181f, 126, 40), string.Empty, _box20Style);
        Label(_rect(343f, 188f, 64, 26f), string.Empty, sound_bgm);

        if (BGMHandler.Instance.Mute)
        {
            GUI.backgroundColor = color_disable;
            GUI.contentColor = color_disable;
        }

        Label(_rect(311f, 245f, 482f, 35f), string.Empty, _barBgStyle);

        // While muted only the gray bar background is drawn, with no fill, slider or percentage.
        if (!BGMHandler.Instance.Mute)
        {
            int EXP_BAR_WIDTH = 460;

            // Fill width scales with volume: at 0.5 the fill is 230 of 460 pixels.
            GUI.DrawTexture(_rect(322f, 253f, EXP_BAR_WIDTH * BGMHandler.Instance.Volume, 18f), _tex_expbar);

            // The slider returns the current value when untouched, so setBGMVolume runs and
            // rewrites PlayerPrefs on every GUI pass this page is drawn, not only on a drag.
            float v = GUI.HorizontalSlider(_rect(328f, 255f, 460f, 15f), BGMHandler.Instance.Volume, 0.0f, 1.0f, normalStyle, this.thumb);
            this.setBGMVolume(v);
            // The percentage truncates, so a volume of 0.999 shows 99%.
            Label(_rect(808f, 248f, 63f, 35f), ((int)(BGMHandler.Instance.Volume * 100)).ToString() + "%", _numRight, _clrYellowLight, 20);
        }

        GUI.backgroundColor = storebg;
        GUI.contentColor = storecontent;
    }

    /// <summary>
    /// Same steps as DrawBGM_Phone, 150 pixels lower, driving SoundEffectHandler.
    /// </summary>
    private void DrawSE_Phone()
    {
        Color storebg = GUI.backgroundColor;
        Color storecontent = GUI.contentColor;

        Label(_rect(311f, 331f, 126, 40), string.Empty, _box20Style);
        Label(_rect(343f, 338f, 64, 26f), string.Empty, sound_se);

        if (SoundEffectHandler.Instance.Mute)
        {
            GUI.backgroundColor = color_disable;
            GUI.contentColor = color_disable;
        }

        Label(_rect(311f, 395f, 482f, 35f), string.Empty, _barBgStyle);

        if (!SoundEffectHandler.Instance.Mute)
        {
            int EXP_BAR_WIDTH = 460;

            GUI.DrawTexture(_rect(322f, 403f, EXP_BAR_WIDTH * SoundEffectHandler.Instance.Volume, 18f), _tex_expbar);

            float v = GUI.HorizontalSlider(_rect(328f, 405f, 460f, 15f), SoundEffectHandler.Instance.Volume, 0.0f, 1.0f, normalStyle, this.thumb);
            this.setSEVolume(v);
            Label(_rect(808f, 398f, 63f, 35f), ((int)(SoundEffectHandler.Instance.Volume * 100)).ToString() + "%", _numRight, _clrYellowLight, 20);
        }

        GUI.backgroundColor = storebg;
        GUI.contentColor = storecontent;
    }

	/// <summary>
	/// Drawn only when cur_page is "graphic"; a one-pixel separator splits the quality and frame
	/// columns from the resolution column.
	/// </summary>
	private void DrawGraphic()
	{
        Label(_rect(469f, 91f, 1, 305), string.Empty, this.seperator);

		DrawQuality();
		DrawFPS();
		DrawResolution();
    }

	private void DrawQuality()
	{
        Label(_rect(261f, 100f, 112f, 27f), string.Empty, _box20Style);
		Label(_rect(289f, 106f, 59f, 17f), string.Empty, graph_quality);

        Label(_rect(191f, 143f, 268f, 30f), string.Empty, panel_enable);

		// Like the page buttons, each radio gets false for the current choice; the middle and high
		// choices also get false while quality_auto is set.
		if(_btnradio.Button(quality_setting != 0, _rect(209f, 147f, 22f, 22f), string.Empty))
		{
			SetQuality(0);
		}
		Label(_rect(236f, 151f, 31f, 17f), string.Empty, graph_q1);

        if (_btnradio.Button(quality_setting != 1 && !quality_auto, _rect(294f, 147f, 22f, 22f), string.Empty))
		{
			SetQuality(1);
		}
		Label(_rect(321f, 151f, 31f, 17f), string.Empty, graph_q2);

		if(_btnradio.Button(quality_setting != 2 && !quality_auto, _rect(379f, 147f, 22f, 22f), string.Empty))
		{
			SetQuality(2);
		}
		Label(_rect(406f, 151f, 31f, 17f), string.Empty, graph_q3);
	}

	/// <summary>
	/// Saves the index as cur_quality, switches QualitySettings with expensive changes applied,
	/// then adjusts scene objects through LevelSet. i must be a valid index into
	/// QualitySettings.names.
	/// </summary>
	public static void SetQuality(int i)
	{
		quality_setting = i;
		PlayerPrefs.SetInt("cur_quality", i);
		QualitySettings.SetQualityLevel(quality_setting, true);
		string[] names = QualitySettings.names;

		LevelSet();
	}

	/// <summary>
	/// Needs a Capital/CapitalUI object with a CapitalAsset in the scene, since GameObject.Find
	/// returns null without one. At the level named Fastest, ActivePSObj gets false and every
	/// object tagged blob_shadow has its renderer turned on; at any other level the reverse.
	/// </summary>
	public static void LevelSet()
	{
		if (QualitySettings.names[QualitySettings.GetQualityLevel()] == "Fastest")
		{
			GameObject.Find("Capital/CapitalUI").GetComponent<CapitalAsset>().ActivePSObj(false);
		}
		else
		{
			GameObject.Find("Capital/CapitalUI").GetComponent<CapitalAsset>().ActivePSObj(true);
		}

		if (QualitySettings.names[QualitySettings.GetQualityLevel()] == "Fastest")
		{
			GameObject[] list = GameObject.FindGameObjectsWithTag("blob_shadow");
			foreach (var l in list)
				enable_blob_shadow(l);
		}
		else
		{
			GameObject[] list = GameObject.FindGameObjectsWithTag("blob_shadow");
			foreach (var l in list)
				disable_blob_shadow(l);
		}
	}

	/// <summary>
	/// These step QualitySettings directly and change neither quality_setting nor cur_quality, and
	/// LevelSet is not called.
	/// </summary>
	public static void IncreaseLevel()
	{
		QualitySettings.IncreaseLevel();
	}

	public static void DecreaseLevel()
	{
		QualitySettings.DecreaseLevel();
	}

	/// <summary>
	/// Objects without a Renderer are left as they are.
	/// </summary>
	public static void enable_blob_shadow(GameObject obj)
	{
		Renderer r = obj.GetComponent<Renderer>();
		if (r != null)
			r.enabled = true;
	}

	public static void disable_blob_shadow(GameObject obj)
	{
		Renderer r = obj.GetComponent<Renderer>();
		if (r != null)
			r.enabled = false;
	}

	/// <summary>
	/// While fps_auto is on, the three frame radios are drawn as plain gray labels that take no
	/// clicks; otherwise they act as radio buttons.
	/// </summary>
	private void DrawFPS()
	{
        Label(_rect(261f, 208f, 112f, 27f), string.Empty, _box20Style);
		Label(_rect(289f, 214f, 59f, 17f), string.Empty, graph_limit);

		Color storebg = GUI.backgroundColor;
		Color storecontent = GUI.contentColor;

		if (_chknewStyle.Button(true, fps_auto, _rect(197f, 239f, 29f, 29f), string.Empty))
		{
			SetFpsAuto(!fps_auto);
		}
		Label(_rect(234f, 248f, 59f, 17f), string.Empty, graph_manual);

		if (fps_auto)
		{
			GUI.backgroundColor = color_disable;
			GUI.contentColor = color_disable;
		}

		Label(_rect(191f, 271f, 268f, 30f), string.Empty, panel_enable);
		if(fps_auto)
		{
			Label(_rect(209f, 274f, 22f, 22f), string.Empty, _btnradio.normalStyle);
		}
		else if(_btnradio.Button(fps_setting != 0 && !fps_auto, _rect(209f, 274f, 22f, 22f), string.Empty))
		{
			SetFrameLimit(0);
		}
		Label(_rect(236f, 278f, 31f, 17f), string.Empty, graph_l1);

		if(fps_auto)
		{
			Label(_rect(294f, 274f, 22f, 22f), string.Empty, _btnradio.normalStyle);
		}
		else if(_btnradio.Button(fps_setting != 1 && !fps_auto, _rect(294f, 274f, 22f, 22f), string.Empty))
		{
			SetFrameLimit(1);
		}
		Label(_rect(321f, 278f, 31f, 17f), string.Empty, graph_l2);

		if(fps_auto)
		{
			Label(_rect(379f, 274f, 22f, 22f), string.Empty, _btnradio.normalStyle);
		}
		else if(_btnradio.Button(fps_setting != 2 && !fps_auto, _rect(379f, 274f, 22f, 22f), string.Empty))
		{
			SetFrameLimit(2);
		}
		Label(_rect(406f, 278f, 31f, 17f), string.Empty, graph_l3);

		GUI.backgroundColor = storebg;
		GUI.contentColor = storecontent;

		Label(_rect(202f, 320f, 246f, 50f), string.Empty, desc2);
	}

	/// <summary>
	/// Saved as 1 or 0 and applied at once through TargetFrame.
	/// </summary>
	private void SetFpsAuto(bool bAuto)
	{
		fps_auto = bAuto;
		PlayerPrefs.SetInt("fps_auto", fps_auto ? 1 : 0);
		TargetFrame();
	}

	/// <summary>
	/// i must be 0 to 2, since TargetFrame indexes fps_levels with it.
	/// </summary>
	private void SetFrameLimit(int i)
	{
		fps_setting = i;
		PlayerPrefs.SetInt("frame_limit", fps_setting);
		TargetFrame();
	}

	/// <summary>
	/// -1 leaves the rate to the platform default; otherwise the cap comes from fps_levels, so
	/// fps_setting 1 gives 30.
	/// </summary>
	public static void TargetFrame()
	{
		Application.targetFrameRate = fps_auto ? -1 : fps_levels[fps_setting];
	}

	/// <summary>
	/// The list is picked by platform on each pass, and row i sits 23*i pixels below the first, so
	/// the seventh web row is at y 329.
	/// </summary>
	private void DrawResolution()
	{
        Label(_rect(505f, 100f, 112f, 27f), string.Empty, _box20Style);
		Label(_rect(533f, 106f, 59f, 17f), string.Empty, graph_res);

		Color storebg = GUI.backgroundColor;
		Color storecontent = GUI.contentColor;

		if (_chknewStyle.Button(true, resolution_auto, _rect(485f, 131f, 29f, 29f), string.Empty))
		{
			SetResolutionAuto(!resolution_auto);
		}

		Label(_rect(534f, 138f, 59f, 17f), string.Empty, graph_manual);

		if (resolution_auto)
		{
			GUI.backgroundColor = color_disable;
			GUI.contentColor = color_disable;
		}

		Label(_rect(481f, 171f, 158f, 214f), string.Empty, panel_enable);

		Resolution_Item[] list = res_list;
		if (Application.platform == RuntimePlatform.WindowsPlayer)
			list = res_list_pc;

		for (int i = 0; i < list.Length; ++i)
		{
			if(resolution_auto)
			{
				Label(_rect(493f, 191f+23*i, 22f, 22f), string.Empty, _btnradio.normalStyle);
			}
			else if(_btnradio.Button(resolution_setting != i && !resolution_auto, _rect(493f, 191+23*i, 22f, 22f), string.Empty ))
			{
				SetResolution(i);
			}
            ShadowLabel(_rect(520f, 193f + 23 * i, 100f, 18f), list[i].desc, _numLeft, _clrYellowLight);
		}

		GUI.backgroundColor = storebg;
		GUI.contentColor = storecontent;
	}

	/// <summary>
	/// Saved and applied at once, so turning auto on refits the window right away.
	/// </summary>
	private void SetResolutionAuto(bool bAuto)
	{
		resolution_auto = bAuto;
		PlayerPrefs.SetInt("resolution_auto", resolution_auto ? 1 : 0);
		TargetResolution();
	}

	private void SetResolution(int idx)
	{
		resolution_setting = idx;
		PlayerPrefs.SetInt("resolution", resolution_setting);
		TargetResolution();
	}

	/// <summary>
	/// Only web players and the Windows player are handled; on other platforms nothing changes.
	/// </summary>
	private void TargetResolution()
	{
        if (Application.platform == RuntimePlatform.WindowsWebPlayer ||
            Application.platform == RuntimePlatform.OSXWebPlayer)
		{
			if (resolution_auto)
			{
				// On web players resizing is left to the hosting page through ExternalCall: Adjust
				// for auto, ResizeUnity with the item's size for manual.
				Application.ExternalCall("Adjust");
			}
			else
			{
				Resolution_Item item = res_list[resolution_setting];
				Application.ExternalCall("ResizeUnity", item.w, item.h);
			}
        }
		else if (Application.platform == RuntimePlatform.WindowsPlayer)
		{
            // Both branches fit a 16:9 area into the monitor less titlebar. On 1920 by 1080 the
            // height is 1035, and since 1920*9 exceeds 1035*16 the width becomes 1035*16/9 = 1840,
            // giving a 1840 by 1035 window.
            const int titlebar = 45;

			if (resolution_auto)
			{
                int total_width = Screen.currentResolution.width;
                int total_height = Screen.currentResolution.height - titlebar;
                if (total_width * 9 > total_height * 16)
                    total_width = total_height * 16 / 9;
                else
                    total_height = total_width * 9 / 16;

				Screen.SetResolution(total_width, total_height, false);
			}
			else
			{
                int total_width = Screen.currentResolution.width;
                int total_height = Screen.currentResolution.height - titlebar;
                if (total_width * 9 > total_height * 16)
                    total_width = total_height * 16 / 9;
                else
                    total_height = total_width * 9 / 16;

				Resolution_Item item = res_list_pc[resolution_setting];

				// A manual size larger than the fitted area falls back to it: on 1366 by 768 the
				// area is 1285 by 723, so the 1760 by 990 item yields 1285 by 723.
				if (item.w > total_width || item.h > total_height)
				{
					Screen.SetResolution(total_width, total_height, false);
				}
				else
				{
					Screen.SetResolution(item.w, item.h, false);
				}
			}
		}
	}

	/// <summary>
	/// Same behavior as DrawSound_Phone with smaller desktop coordinates.
	/// </summary>
	private void DrawSound()
	{
		// sound
		if(_chknewStyle.Button(true, BGMHandler.Instance.Mute, _rect(209f, 114f, 29f, 29f), string.Empty))
		{
			bool b = !BGMHandler.Instance.Mute;
			this.setBGMMute(b);
			this.setSEMute(b);
		}
		Label(_rect(247f, 121f, 59f, 17f), string.Empty, sound);

		DrawBGM();
		DrawSE();
	}

	private void DrawBGM()
	{
        // 배경음
        Label(_rect(209f, 151f, 110, 27), string.Empty, _box20Style);
        Label(_rect(239f, 157f, 52, 17), string.Empty, sound_bgm);

		Color storebg = GUI.backgroundColor;
		Color storecontent = GUI.contentColor;

        if (BGMHandler.Instance.Mute)
		{
			GUI.backgroundColor = color_disable;
			GUI.contentColor = color_disable;
		}

        Label(_rect(200f, 189f, 368f, 26f), string.Empty, _barBgStyle);

		if(!BGMHandler.Instance.Mute)
		{
			int EXP_BAR_WIDTH = 344;
			// The fill is 344 pixels at full volume, so 0.25 draws 86.
			GUI.DrawTexture(_rect(212f, 197f, EXP_BAR_WIDTH * BGMHandler.Instance.Volume, 10f), _tex_expbar);
	
			float v = GUI.HorizontalSlider(_rect(212f, 197f, 344f, 10f), BGMHandler.Instance.Volume, 0.0f, 1.0f, normalStyle, this.thumb);
			this.setBGMVolume(v);
            Label(_rect(567f, 189f, 59f, 21f), ((int)(BGMHandler.Instance.Volume*100)).ToString() + "%", _numRight, _clrYellowLight, 18);
		}

		GUI.backgroundColor = storebg;
		GUI.contentColor = storecontent;
	}

	private void DrawSE()
	{
        // 효과음
        Label(_rect(209f, 248f, 110f, 27f), string.Empty, _box20Style);
        Label(_rect(239f, 254f, 52f, 17f), string.Empty, sound_se);

		Color storebg = GUI.backgroundColor;
		Color storecontent = GUI.contentColor;

		// sound effect
		if (SoundEffectHandler.Instance.Mute)
		{
			GUI.backgroundColor = color_disable;
			GUI.contentColor = color_disable;
		}

        Label(_rect(200f, 286f, 368f, 26f), string.Empty, _barBgStyle);

		if(!SoundEffectHandler.Instance.Mute)
		{
			int EXP_BAR_WIDTH = 344;
			GUI.DrawTexture(_rect(212f, 294f, EXP_BAR_WIDTH * SoundEffectHandler.Instance.Volume, 10f), _tex_expbar);

			float v = GUI.HorizontalSlider(_rect(212f, 294f, 344f, 10f), SoundEffectHandler.Instance.Volume, 0.0f, 1.0f, normalStyle, this.thumb);
			this.setSEVolume(v);
            Label(_rect(567f, 286f, 54f, 20f), ((int)(SoundEffectHandler.Instance.Volume * 100)).ToString() + "%", _numRight, _clrYellowLight, 18);
		}

		GUI.backgroundColor = storebg;
		GUI.contentColor = storecontent;
	}

	/// <summary>
	/// The top section toggles Global.bgmode_run. The bottom lists each tip in ignored_tip in a
	/// two-column scroll view.
	/// </summary>
	private void DrawEtc()
	{
        // 후태운영
        Label(_rect(209f, 103f, 110f, 27f), string.Empty, _box20Style);
        Label(_rect(235f, 109f, 59f, 17f), string.Empty, etc_bgrun);
		if(_chknewStyle.Button(true, Global.bgmode_run, _rect(221f, 140f, 29f, 29f), string.Empty))
		{
			SetBGRun(!Global.bgmode_run);
		}

		Label(_rect(257f, 147f, 101f, 17f), string.Empty, etc_bgrun1);

        Label(_rect(226f, 177f, 356f, 36f), string.Empty, desc3);

        // 소비팁설정
        Label(_rect(209f, 218f, 110f, 27f), string.Empty, _box20Style);
        Label(_rect(235f, 224f, 59f, 17f), string.Empty, etc_tip);

        Label(_rect(209f, 253f, 421f, 126f), string.Empty, panel_enable);

        int item_width = (180);
        int item_height = (35);

        // Counts rows of two tips, rounded up: 7 tips give 4 rows, a content height of 141, and a
        // vertical scrollbar because 4 exceeds the 3 visible rows.
        int col_count = (ignored_tip.Count + 1) / 2;
        int visible_rows = 3;
        int visible_height = item_height * visible_rows;

        Rect viewrc = _rect(219f, 260f, 400f, visible_height);
        Rect contentsrc = _rect(0f, 0f, 380f, col_count * item_height + 1);

        // The scroll position is kept in ScrollControl under tip_scrollid so it survives between
        // GUI passes.
        Vector2 scrollpos = ScrollControl.infos[tip_scrollid].scrollpos;
        scrollpos = GUIHacks.BeginScrollView(viewrc, scrollpos, contentsrc, false, col_count > visible_rows, normalStyle, _vertScroll1[0], item_height, 0, tip_scrollid);
        ScrollControl.infos[tip_scrollid].scrollpos = scrollpos;

        int i = 0;
        int togglekey = -1;
        foreach (var key in ignored_tip.Keys)
        {
            // Even i goes in the left column and odd i in the right, so i = 3 sits at x 181, y 40.
            int cx = 1 + item_width * (i % 2);
            int cy = 5 + item_height * (i/2);

            Database._consume_tip item = Global.getTemplate("consume_tip", key) as Database._consume_tip;

            // The second argument is the negation of the stored flag for that tip.
            if (_chknewStyle.Button(true, !ignored_tip[key], _rect(cx, cy, 29f, 29f), string.Empty))
            {
                // Only the clicked key is kept; ChangeTip runs after the loop because it writes to
                // ignored_tip, which is being enumerated here.
                togglekey = (int)key;
            }

            Label(_rect(40+cx, 5+cy, 131f, 19f), item.message, _textLeft, _clrGreen);

            ++i;
        }

        if (togglekey >= 0)
            ChangeTip((uint)togglekey);

        GUIHacks.EndScrollView();
    }

	/// <summary>
	/// Stored globally, saved as run_in_bg and applied to Application.runInBackground at once.
	/// </summary>
	private void SetBGRun(bool state)
	{
		Global.bgmode_run = state;
		PlayerPrefs.SetInt("run_in_bg", Global.bgmode_run == true ? 1 : 0);
		Application.runInBackground = Global.bgmode_run;
	}

    /// <summary>
    /// Lets other code set the selected option without sending a packet; 0 selects none.
    /// </summary>
    public uint SelectedDuelOption { set { this.selected_duel_option = value; } }
    private uint selected_duel_option = 0;

    private void DrawDuel()
    {
        // 결투설정
        Label(_rect(209f, 103f, 110f, 27f), string.Empty, _box20Style);
        Label(_rect(235f, 109f, 59f, 17f), string.Empty, duel_title);

        Label(_rect(209f, 140f, 421f, 173f), string.Empty, panel_enable);

        for (uint i = 0; i < 4; ++i)
        {
            // Box i stands for option i+1, and its second argument is false only for the selected
            // option; rows are 35 pixels apart from y 158. A click sends the option to the server
            // at once, even if it was already selected.
            if (_chknewStyle.Button(true, (i + 1) != selected_duel_option, _rect(219f, 158u + i * 35u, 29f, 29f), string.Empty))
            {
                selected_duel_option = i + 1;
                cs_duel_permission(selected_duel_option);
            }
            Label(_rect(254f, 158u + i * 35u + 5u, 171f, 18f), string.Empty, duel_option[i]);
        }
    }

    /// <summary>
    /// Option 1 maps to none, 2 to all, 3 to same and 4 to friend; any other value sends the packet
    /// with permission as constructed.
    /// </summary>
    private void cs_duel_permission(uint option)
    {
        CSSimpleDuelPermission_0x2A3 p = new CSSimpleDuelPermission_0x2A3();
        switch (option)
        {
            case 1: p.permission = (uint)CSSimpleDuelPermission_0x2A3.ePermission.none; break;
            case 2: p.permission = (uint)CSSimpleDuelPermission_0x2A3.ePermission.all; break;
            case 3: p.permission = (uint)CSSimpleDuelPermission_0x2A3.ePermission.same; break;
            case 4: p.permission = (uint)CSSimpleDuelPermission_0x2A3.ePermission.friend; break;
            default: break;
        }

        RootUI.m_client.Send<CSSimpleDuelPermission_0x2A3>((ushort)PacketTypes.CS_SIMPLEDUEL_PERMISSION, p);
    }

    /// <summary>
    /// Maps tip id to its stored flag; PrepTips replaces it and ChangeTip updates single entries.
    /// </summary>
    private Dictionary<uint, bool> ignored_tip = new Dictionary<uint, bool>();
    private int tip_scrollid;

    /// <summary>
    /// Called when the phone tip page opens; the old dictionary is cleared, then replaced by the
    /// one getConsumTip returns.
    /// </summary>
    void PrepTips()
    {
        this.ignored_tip.Clear();
        this.ignored_tip = Global.character_.getConsumTip();
    }

    /// <summary>
    /// If the character holds the tip, the server gets ischeck false and the tip is removed;
    /// otherwise ischeck true and it is added. The packet goes first, then the character's list and
    /// the on-screen flag change to match.
    /// </summary>
    void ChangeTip(uint id)
    {
        if (Global.character_.checkConsumeTip(id))
        {
            CSConsumeTip_0x22 p = new CSConsumeTip_0x22();
            p.idconsume_tip = id;
            p.ischeck = false;
            RootUI.m_client.Send<CSConsumeTip_0x22>((ushort)PacketTypes.CS_CONSUME_TIP, p);

            Global.character_.remConsumeTip(id);
            this.ignored_tip[id] = false;
        }
        else
        {
            CSConsumeTip_0x22 p = new CSConsumeTip_0x22();
            p.idconsume_tip = id;
            p.ischeck = true;
            RootUI.m_client.Send<CSConsumeTip_0x22>((ushort)PacketTypes.CS_CONSUME_TIP, p);

            Global.character_.addConsumeTip(id);
            this.ignored_tip[id] = true;
        }
    }

	/// <summary>
	/// Order matters: values are read from PlayerPrefs into fields first, then run-in-background,
	/// frame rate and resolution are applied. Missing keys fall back to defaults, and some of those
	/// defaults are written back.
	/// </summary>
	private void LoadSystemInfo()
	{
		// auto_quality is reset to 0 on every start.
		PlayerPrefs.SetInt("auto_quality", 0);

		Logger.Log("graphics meminfo " + SystemInfo.graphicsMemorySize.ToString());

		if(PlayerPrefs.HasKey("cur_quality"))
		{
			int qq = (int)PlayerPrefs.GetInt("cur_quality");

			// A saved quality outside 0 to 2 becomes 1.
			if(qq < 0 || qq > 2)
				qq = 1;

			SetQuality(qq);
		}
		else
		{
            // With no saved choice, less than 48 MB of graphics memory starts at level 0,
            // otherwise at 1.
            if (SystemInfo.graphicsMemorySize < 48)
			{
                SetQuality(0);
				PlayerPrefs.SetInt("cur_quality", 0);
			}
			else
			{
                PlayerPrefs.SetInt("cur_quality", 1);
                SetQuality(1);
			}
		}


		if(PlayerPrefs.HasKey("fps_auto"))
		{
			int ff = PlayerPrefs.GetInt("fps_auto");
			fps_auto = ff == 0 ? false : true;
		}

		if(PlayerPrefs.HasKey("frame_limit"))
		{
			int ff = PlayerPrefs.GetInt("frame_limit");
			// An out-of-range frame limit becomes 2 and switches fps_auto on, saving both.
			if(ff < 0 || ff > 2)
			{
				ff = 2;
				SetFpsAuto(true);
			}
			SetFrameLimit(ff);
		}
		else
		{
			// Without a saved limit, 2 is written while fps_setting keeps its field value.
			PlayerPrefs.SetInt("frame_limit", 2);
		}

		if(PlayerPrefs.HasKey("run_in_bg"))
		{
			int bb = PlayerPrefs.GetInt("run_in_bg");
			Global.bgmode_run = bb == 1 ? true : false;
		}
		else
		{
			// The key gets 1 while Global.bgmode_run keeps its current value.
			PlayerPrefs.SetInt("run_in_bg", 1);
		}		

		if(PlayerPrefs.HasKey("bgm_volume"))
		{
			// Saved volumes are clamped to 0 to 1, and the mute flags count any nonzero value as
			// muted.
			BGMHandler.Instance.Volume = Mathf.Clamp01(PlayerPrefs.GetFloat("bgm_volume"));
        }

		if(PlayerPrefs.HasKey("bgm_mute"))
		{
			BGMHandler.Instance.Mute = !(PlayerPrefs.GetInt("bgm_mute") == 0);
        }

        if (PlayerPrefs.HasKey("se_volume"))
		{
			SoundEffectHandler.Instance.Volume = Mathf.Clamp01(PlayerPrefs.GetFloat("se_volume"));
        }

        if (PlayerPrefs.HasKey("se_mute"))
		{
			SoundEffectHandler.Instance.Mute = !(PlayerPrefs.GetInt("se_mute") == 0);
        }

		if(PlayerPrefs.HasKey("resolution_auto"))
		{
			int ff = PlayerPrefs.GetInt("resolution_auto");
			resolution_auto = ff == 0 ? false : true;
		}

		if(PlayerPrefs.HasKey("resolution"))
		{
			if(Application.platform == RuntimePlatform.WindowsWebPlayer ||
				Application.platform == RuntimePlatform.OSXWebPlayer)
			{
				// On web players only negative indexes are reset; on the Windows player indexes
				// past res_list_pc are reset too.
				resolution_setting = PlayerPrefs.GetInt("resolution");
				if(resolution_setting < 0)
					resolution_setting = 0;
			}
			else if(Application.platform == RuntimePlatform.WindowsPlayer)
			{
				resolution_setting = PlayerPrefs.GetInt("resolution");
				if(resolution_setting < 0 || resolution_setting >= res_list_pc.Length)
					resolution_setting = 0;
			}
		}

		Application.runInBackground = Global.bgmode_run;
		TargetFrame();

		// A manual resolution is always reapplied; auto is reapplied only on the Windows player
		// when the window is under 1000 by 560 or differs from the monitor resolution.
		if(!resolution_auto)
		{
			TargetResolution();
		}
		else
		{
			if(Application.platform == RuntimePlatform.WindowsPlayer)
			{
				if (Screen.width < 1000 || Screen.height < 560 ||
					Screen.width != Screen.currentResolution.width ||
					Screen.height != Screen.currentResolution.height)
				{
					SetResolutionAuto(true);
				}
			}
		}
	}

	/// <summary>
	/// Clamps to 0 to 1 and saves the handler's value; each GUI pass that draws a slider calls
	/// this.
	/// </summary>
	private void setBGMVolume(float v)
	{
		BGMHandler.Instance.Volume = Mathf.Clamp01(v);
		PlayerPrefs.SetFloat("bgm_volume", BGMHandler.Instance.Volume);
	}
	
	private void setSEVolume(float v)
	{
		SoundEffectHandler.Instance.Volume = Mathf.Clamp01(v);
		PlayerPrefs.SetFloat("se_volume", SoundEffectHandler.Instance.Volume);
	}

	/// <summary>
	/// Saves 1 or 0 under bgm_mute, which LoadSystemInfo reads back on the next start.
	/// </summary>
	public void setBGMMute(bool flag)
	{
		BGMHandler.Instance.Mute = flag;
		PlayerPrefs.SetInt("bgm_mute", flag? 1 : 0);
	}
	
	public void setSEMute(bool flag)
	{
		SoundEffectHandler.Instance.Mute = flag;
		PlayerPrefs.SetInt("se_mute", flag? 1 : 0);
	}
}
