/*
 * Drives a phone-layout schedule screen for a craft event whose state lives in Global.craft_world.
 * MyLoading queues the ui_craft bundle; Show then loads every texture and style from it, copies
 * the phase timestamps into LTime and RTime, and makes the screen visible. Each Phone_OnGUI pass
 * picks a title by status, refreshes craftStatusID through getCraftStatus, and draws either the
 * first-range panel or the second-range panel plus a six-row schedule with the current row lit.
 * Buttons send request packets through RootUI.m_client, and a static sub-UI slot shared by every
 * instance tracks which child screen, such as the report view, is open.
 */
using System;
using game.net.data.CtoS;
using game.net.data.StoC;
using static game.net.tcp_client;
using UnityEngine;

public class CraftWorldCalendarUI : BaseUI
{
	/// <summary>
	/// Values match the literal type arguments 0 and 12 that Phone_OnGUI passes to
	/// drawLeftPanel_Phone.
	/// </summary>
	private enum craftType
	{
		Local,
		Remote = 12
	}

	/// <summary>
	/// Static, so one sub-UI slot is shared by every instance of this class; SetSubUI hides the
	/// previous occupant before replacing it, and Hide clears it.
	/// </summary>
	private static BaseUI m_subui;

	private GUIStyle ui_zi_ap = new GUIStyle();

	private GUIStyle ui_zi_ap2 = new GUIStyle();

	private Texture2D texTitle;

	private Texture2D texTitle1;

	private Texture2D ui_di1;

	private Texture2D ui_zi_zbs;

	private Texture2D ui_zi_kfz;

	private Texture2D weiruxuan;

	private Texture2D yiruxuan;

	private Texture2D wuzhanli;

	private Texture2D youzhanli;

	/// <summary>
	/// Indexed by DayOfWeek (Sunday = 0); Show loads Sunday's art under number 7, so index 0 holds
	/// the ui_z7 textures. The Light arrays hold the highlighted variants.
	/// </summary>
	private GUIStyle[] weekSty = new GUIStyle[7];

	private GUIStyle[] weekStyLight = new GUIStyle[7];

	/// <summary>
	/// Indexed the same way as LTime and RTime, so eventSty[n] labels the phase whose time is
	/// RTime[n].
	/// </summary>
	private GUIStyle[] eventSty = new GUIStyle[8];

	private GUIStyle[] eventStyLight = new GUIStyle[8];

	/// <summary>
	/// Public and static; rebuilt by every Show call and indexed by craft_world.prev_craft_turn, so
	/// that turn must stay within its 8 entries, the last two of which are empty strings.
	/// </summary>
	public static string[] CraftStr;

	/// <summary>
	/// Slots 0 and 1 hold the sign-up start and end and are the same in both arrays; slots 2 to 7
	/// hold the trial and successive round times, l-prefixed fields here and r-prefixed fields in
	/// RTime.
	/// </summary>
	private uint[] LTime = new uint[8];

	private uint[] RTime = new uint[8];

	/// <summary>
	/// Level typed into the GM debug text field; static, so the typed text survives reopening the
	/// screen.
	/// </summary>
	private static string m_craftLevel = "40";

	/// <summary>
	/// RTime slot to highlight, set by getCraftStatus. It starts at 100 so no row is lit until a
	/// matching status arrives, and it keeps its last value for statuses getCraftStatus does not
	/// handle.
	/// </summary>
	private int craftStatusID = 100;

	private GUIStyle ui_bar1 = new GUIStyle();

	private GUIStyle ui_bar2 = new GUIStyle();

	private GUIStyle ui_bar3 = new GUIStyle();

	private GUIStyle ui_bar_light = new GUIStyle();

	private GUIStyle ui_jiangli = new GUIStyle();

	private GUIStyle ui_baoxiang1 = new GUIStyle();

	private GUIStyle ui_baoxiang2 = new GUIStyle();

	private GUIStyle ui_baoxiang3 = new GUIStyle();

	private GUIStyle ui_di_buzhen = new GUIStyle();

	private _ButtonStyle btnSaveFormation = new _ButtonStyle();

	private _ButtonStyle signBtn = new _ButtonStyle();

	private _ButtonStyle viewReportBtn = new _ButtonStyle();

	/// <summary>
	/// light_alpha swings between 0.1 and 1 under Update; light_anim holds the direction, 0 fading
	/// down and 1 fading up.
	/// </summary>
	private float light_alpha = 1f;

	private int light_anim = 1;

    public override void Start()
    {
        base.Start();
    }

    /// <summary>
    /// Moves light_alpha by one unit per second; with a swing of 0.9 a full fade down and back up
    /// takes about 1.8 seconds. Reaching a bound clamps the value and flips light_anim.
    /// </summary>
    private void Update()
    {
        if (light_anim == 0)
        {
            light_alpha -= Time.deltaTime;
            if (light_alpha < 0.1f)
            {
                light_alpha = 0.1f;
                light_anim = 1;
            }
        }
        else if (light_anim == 1)
        {
            light_alpha += Time.deltaTime;
            if (light_alpha > 1f)
            {
                light_alpha = 1f;
                light_anim = 0;
            }
        }
    }

    /// <summary>
    /// Shows the sub loading display, disables input and queues the ui_craft bundle; Show reads
    /// that same bundle through BaseAsset.was and hides the loading display again, so this call is
    /// expected to come first.
    /// </summary>
    public void MyLoading()
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();
        AddAsset("ui_craft");
        CollectingStart(false);
        StartLoading();
    }

    protected override void Show()
    {
        AssetBundle asset = BaseAsset.was.GetAsset("ui_craft");
        texTitle = asset.Load("ui_wdhtitle") as Texture2D;
        texTitle1 = asset.Load("ui_wdhtitle") as Texture2D;
        ui_di1 = asset.Load("ui_wdhdi1") as Texture2D;
        ui_zi_zbs = asset.Load("ui_zi_zbs") as Texture2D;
        ui_zi_kfz = asset.Load("ui_zi_kfz") as Texture2D;
        ui_zi_ap2.normal.background = (asset.Load("ui_wdh_ap") as Texture2D);
        ui_bar1.normal.background = (asset.Load("ui_bar1") as Texture2D);
        ui_bar1.border = new RectOffset(0, 0, 20, 20);
        ui_bar2.normal.background = (asset.Load("ui_bar2") as Texture2D);
        ui_bar2.border = new RectOffset(0, 0, 20, 20);
        ui_bar3.normal.background = (asset.Load("ui_bar3") as Texture2D);
        ui_bar_light.normal.background = (asset.Load("ui_bar_light") as Texture2D);
        ui_jiangli.normal.background = (asset.Load("ui_jiangli") as Texture2D);
        ui_baoxiang1.normal.background = (asset.Load("ui_baoxiang1") as Texture2D);
        ui_baoxiang2.normal.background = (asset.Load("ui_baoxiang2") as Texture2D);
        ui_baoxiang3.normal.background = (asset.Load("ui_baoxiang3") as Texture2D);
        ui_di_buzhen.normal.background = (asset.Load("ui_di_buzhen") as Texture2D);
        btnSaveFormation.make(asset, "button_buzhen", true);
        signBtn.make(asset, "button_baoming");
        viewReportBtn.make(asset, "button_chakan");
        weiruxuan = (asset.Load("ui_wdh_wrx") as Texture2D);
        yiruxuan = (asset.Load("ui_wdh_yrx") as Texture2D);
        youzhanli = (asset.Load("ui_wdh_rxzg") as Texture2D);
        wuzhanli = (asset.Load("ui_wdh_wdpm") as Texture2D);
        // DayOfWeek numbers Sunday 0, but the art numbers it 7, so i = 0 loads ui_z7_2 and ui_z7_1
        // while i = 3 loads ui_z3_2 and ui_z3_1.
        for (int i = 0; i < 7; i++)
        {
            int num = i;
            if (i == 0)
            {
                num = 7;
            }
            weekSty[i] = new GUIStyle();
            weekSty[i].normal.background = (asset.Load("ui_z" + num + "_2") as Texture2D);
            weekStyLight[i] = new GUIStyle();
            weekStyLight[i].normal.background = (asset.Load("ui_z" + num + "_1") as Texture2D);
        }
        // Slots 0 and 1 come from ui_wdh_sc art where suffix _1 is the normal look and _2 the
        // light one; slots 2 to 7 come from ui_zi_sc art with the suffixes swapped, e.g. j = 4
        // loads ui_zi_sc5_2 as normal and ui_zi_sc5_1 as light.
        for (int j = 0; j < 8; j++)
        {
            if (j < 2)
            {
                eventSty[j] = new GUIStyle();
                eventSty[j].normal.background = (asset.Load("ui_wdh_sc" + (j + 1) + "_1") as Texture2D);
                eventStyLight[j] = new GUIStyle();
                eventStyLight[j].normal.background = (asset.Load("ui_wdh_sc" + (j + 1) + "_2") as Texture2D);
            }
            else
            {
                eventSty[j] = new GUIStyle();
                eventSty[j].normal.background = (asset.Load("ui_zi_sc" + (j + 1) + "_2") as Texture2D);
                eventStyLight[j] = new GUIStyle();
                eventStyLight[j].normal.background = (asset.Load("ui_zi_sc" + (j + 1) + "_1") as Texture2D);
            }
        }
        // The uint timestamps are copied once per Show, so later changes in Global.craft_world are
        // not drawn until the screen is shown again.
        LTime[0] = Global.craft_world.sign_time;
        LTime[1] = Global.craft_world.sign_time_over;
        LTime[2] = Global.craft_world.ltrial_time;
        LTime[3] = Global.craft_world.l16_time;
        LTime[4] = Global.craft_world.l8_time;
        LTime[5] = Global.craft_world.l4_time;
        LTime[6] = Global.craft_world.l2_time;
        LTime[7] = Global.craft_world.l1_time;
        RTime[0] = Global.craft_world.sign_time;
        RTime[1] = Global.craft_world.sign_time_over;
        RTime[2] = Global.craft_world.rtrial_time;
        RTime[3] = Global.craft_world.r16_time;
        RTime[4] = Global.craft_world.r8_time;
        RTime[5] = Global.craft_world.r4_time;
        RTime[6] = Global.craft_world.r2_time;
        RTime[7] = Global.craft_world.r1_time;
        BaseAsset.lds.Hide();
        EnableAll();

        // Filled before Visible, since the drawing code indexes it by prev_craft_turn.
        CraftStr = new string[]
		{
			load_str(242u),
			load_str(20750u),
			load_str(20751u),
			load_str(20752u),
			load_str(243u),
			load_str(244u),
			string.Empty,
			string.Empty
		};
        Visible();
    }

    /// <summary>
    /// Draws only for status 0 to 6 (title texTitle) or 8 to 14 (title texTitle1); status 7 and
    /// anything from 15 up return before BeginGUI_PHONE, so nothing is drawn that frame.
    /// </summary>
    protected override void Phone_OnGUI()
    {
        Texture2D tex;
        if (Global.craft_world.status < 7u)
        {
            tex = texTitle;
        }
        else
        {
            if (Global.craft_world.status <= 7u || Global.craft_world.status >= 15u)
            {
                return;
            }
            tex = texTitle1;
        }
        if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, tex))
        {
            return;
        }
        BeginGroup(_rect_beginGroup(0f, 0f, 960f, 640f));
        float num = DrawTopBar(_ziMoney, _iconMoney, ((Database._character)Global.character_).money.ToString(), _ziGold, _iconGold, ((Database._character)Global.character_).gold.ToString(), false);
        Label(_rectCT(468f, 53f, 937f, 576f), string.Empty, _boxnew2Style);
        Label(_rect(521f, 87f, 395f, 511f), string.Empty, _boxnew12Style);
        GUI.DrawTexture(_rect(62f, 102f, 396f, 394f), ui_di1);
        // Runs before the panels so drawRemoteCraft_Phone compares its rows against this frame's
        // status.
        getCraftStatus();
        if (Global.craft_world.status < 7u)
        {
            drawLeftPanel_Phone(0);
            // GM accounts during status 2 get a level field and a button sending
            // CSCrossCraftDebugAdd; text that does not parse as uint leaves num2 at 0, so typing
            // abc sends limit level 0. Opcode 1541 is 0x605, the suffix of the message type.
            if (((Database._character)Global.character_).gm && Global.craft_world.status == 2u)
            {
                m_craftLevel = GUI.TextField(new Rect(20f, 50f, 60f, 20f), m_craftLevel);
                uint num2 = 0u;
                uint.TryParse(m_craftLevel, out num2);
                if (GUI.Button(new Rect(85f, 50f, 80f, 20f), "自动争霸"))
                {
                    CSCrossCraftDebugAdd_0x605 cSCrossCraftDebugAdd_0x = new CSCrossCraftDebugAdd_0x605();
                    cSCrossCraftDebugAdd_0x.limit_level = num2;
                    RootUI.m_client.Send<CSCrossCraftDebugAdd_0x605>(1541, cSCrossCraftDebugAdd_0x, null);
                }
            }
        }
        else if (Global.craft_world.status > 7u && Global.craft_world.status < 14u)
        {
            // Statuses 8 to 13 draw the panel with type 12 plus the schedule; status 14 gets the
            // frame and title but neither.
            drawLeftPanel_Phone(12);
            drawRemoteCraft_Phone();
        }
        // Shown to GM accounts in every drawn status; opcode 1542 is 0x606 and no reply handler is
        // passed.
        if (((Database._character)Global.character_).gm && GUI.Button(new Rect(20f, 75f, 140f, 20f), "争霸赛下一步"))
        {
            CSCrossCraftDebugNext_0x606 cSCrossCraftDebugNext_0x = new CSCrossCraftDebugNext_0x606();
            RootUI.m_client.Send<CSCrossCraftDebugNext_0x606>(1542, cSCrossCraftDebugNext_0x, null);
        }
        EndGroup();
        // EndGUI returning true closes the screen: both the main UI's sub-UI slot and this class's
        // static slot are cleared, which also hides an open report view.
        if (EndGUI())
        {
            MainUI.SetSubUI(null);
            SetSubUI(null);
        }
    }

    /// <summary>
    /// Statuses 8 and 9 show sign-up state, the previous result and three reward chests; other
    /// statuses show the player's standing and, when signed up, the formation and report buttons,
    /// otherwise the DrawNosign panel.
    /// </summary>
    private void drawLeftPanel(int type)
    {
        if (Global.craft_world.status == 8u || Global.craft_world.status == 9u)
        {
            if (Global.craft_world.issign)
            {
                // Signed up but with player_me null, only the bar and chests below are drawn.
                if (Global.craft_world.player_me != null)
                {
                    Box(_rect(183f, 230f, 87f, 38f), yiruxuan);
                    Box(_rect(133f, 266f, 47f, 49f), youzhanli);
                    Label(_rect(192f, 263f, 200f, 20f), load_str(21335u, new object[]
					{
						8
					}), _textLeft, _clrYellow, 14);
                    // prev_craft_turn picks the round name from CraftStr, e.g. turn 4 appends
                    // load_str(243).
                    Label(_rect(192f, 281f, 200f, 20f), load_str(21339u) + CraftStr[(int)Global.craft_world.prev_craft_turn], _textLeft, _clrRed, 14);
                    Label(_rect(192f, 300f, 200f, 20f), ((CraftPlayer)Global.craft_world.player_me).battle_score + "(" + Global.getStringTimeIntervalBefore(Global.craft_world.last_legion_time) + ")", _textLeft, _clrWhite, 14);
                    // Sends CSWorldCraftLegion (1596 = 0x63C) with CraftWorldUI's handler as the
                    // reply callback.
                    if (btnSaveFormation.Button(IsEnable(), _rect(176f, 322f, 98f, 30f), string.Empty))
                    {
                        CSWorldCraftLegion_0x63C cSWorldCraftLegion_0x = new CSWorldCraftLegion_0x63C();
                        RootUI.m_client.Send<CSWorldCraftLegion_0x63C>(1596, cSWorldCraftLegion_0x, CraftWorldUI.sc_worldcraft_legion_0x63C);
                    }
                }
            }
            else
            {
                Box(_rect(183f, 230f, 87f, 38f), weiruxuan);
                Box(_rect(133f, 278f, 47f, 32f), wuzhanli);
                Label(_rect(192f, 275f, 200f, 20f), load_str(21335u, new object[]
				{
					8
				}), _textLeft, _clrYellow, 14);
                // prev_craft_type 0 shows one fixed line, 7 and 8 prefix different strings to the
                // round name, and any other value leaves the line empty.
                switch (Global.craft_world.prev_craft_type)
                {
                    case 0:
                        Label(_rect(192f, 293f, 200f, 20f), load_str(21341u), _textLeft, _clrRed, 14);
                        break;
                    case 7:
                        Label(_rect(192f, 293f, 200f, 20f), load_str(21339u) + CraftStr[(int)Global.craft_world.prev_craft_turn], _textLeft, _clrRed, 14);
                        break;
                    case 8:
                        Label(_rect(192f, 293f, 200f, 20f), load_str(21340u) + CraftStr[(int)Global.craft_world.prev_craft_turn], _textLeft, _clrRed, 14);
                        break;
                }
            }
            Label(_rect(65f, 405f, 340f, 46f), string.Empty, ui_bar3);
            // The tooltip tags bonus1 to bonus3 are what drawTooltips parses to choose each
            // chest's tooltip.
            Label(_rect(85f, 370f, 85f, 87f), new GUIContent(string.Empty, "bonus" + 1), ui_baoxiang1, GUI.backgroundColor);
            Label(_rect(190f, 370f, 85f, 87f), new GUIContent(string.Empty, "bonus" + 2), ui_baoxiang2, GUI.backgroundColor);
            Label(_rect(295f, 370f, 85f, 87f), new GUIContent(string.Empty, "bonus" + 3), ui_baoxiang3, GUI.backgroundColor);
        }
        else
        {
            string myCraftWorldStatusStr = Global.craft_world.getMyCraftWorldStatusStr(((Database._character)Global.character_).id);
            if (Global.craft_world.issign)
            {
                Label(_rect(139f, 272f, 200f, 20f), load_str(21231u), _textLeft, _clrYellow, 14);
                Label(_rect(205f, 272f, 200f, 20f), ((CraftPlayer)Global.craft_world.player_me).battle_score + "(" + Global.getStringTimeIntervalBefore(Global.craft_world.last_legion_time) + ")", _textLeft, _clrWhite, 14);
                if (btnSaveFormation.Button(false, _rect(180f, 295f, 98f, 30f), string.Empty))
                {
                    CSCrossCraftLegion_0x60C cSCrossCraftLegion_0x = new CSCrossCraftLegion_0x60C();
                    // 1548 = 0x60C; the reply goes to CraftUI's handler rather than
                    // CraftWorldUI's.
                    RootUI.m_client.Send<CSCrossCraftLegion_0x60C>(1548, cSCrossCraftLegion_0x, CraftUI.sc_crosscraft_legion_0x60C);
                }
                Label(_rect(160f, 325f, 200f, 20f), load_str(21338u), _textLeft, _clrRed, 14);
                Label(_rect(61f, 401f, 340f, 45f), string.Empty, ui_bar3);
                OutlinedLabel(_rect(81f, 412f, 192f, 27f), myCraftWorldStatusStr, _textNRight, _clrYellowLight, 16);
                // Sends the report request and toggles CraftReportUI in the sub-UI slot; only when
                // this press opened it, not closed it, does MyLoading run with this screen passed
                // in.
                if (viewReportBtn.Button(true, _rect(285f, 411f, 98f, 30f), string.Empty))
                {
                    CSWorldCraftReports_0x633 cSWorldCraftReports_0x = new CSWorldCraftReports_0x633();
                    RootUI.m_client.Send<CSWorldCraftReports_0x633>(1587, cSWorldCraftReports_0x, CraftWorldUI.sc_worldcraft_reports_0x633);
                    CraftReportUI component = GetRootUI().GetComponent<CraftReportUI>();
                    if (handle_sub_ui(component))
                    {
                        component.MyLoading(this, true);
                    }
                }
            }
            else
            {
                DrawNosign();
            }
        }
    }

	/// <summary>
	/// Same not-signed panel as the issign-false branch for statuses 8 and 9 in drawLeftPanel,
	/// drawn there for the other statuses.
	/// </summary>
	private void DrawNosign()
	{
		Box(_rect(183f, 230f, 87f, 38f), weiruxuan);
		Box(_rect(133f, 278f, 47f, 32f), wuzhanli);
		Label(_rect(192f, 275f, 200f, 20f), load_str(21335u, new object[]
		{
			8
		}), _textLeft, _clrYellow, 14);
		switch (Global.craft_world.prev_craft_type)
		{
		case 0:
			Label(_rect(192f, 293f, 200f, 20f), load_str(21341u), _textLeft, _clrRed, 14);
			break;
		case 7:
			Label(_rect(192f, 293f, 200f, 20f), load_str(21339u) + CraftStr[(int)Global.craft_world.prev_craft_turn], _textLeft, _clrRed, 14);
			break;
		case 8:
			Label(_rect(192f, 293f, 200f, 20f), load_str(21340u) + CraftStr[(int)Global.craft_world.prev_craft_turn], _textLeft, _clrRed, 14);
			break;
		}
		Label(_rect(65f, 405f, 340f, 46f), string.Empty, ui_bar3);
		Label(_rect(85f, 370f, 85f, 87f), new GUIContent(string.Empty, "bonus" + 1), ui_baoxiang1, GUI.backgroundColor);
		Label(_rect(190f, 370f, 85f, 87f), new GUIContent(string.Empty, "bonus" + 2), ui_baoxiang2, GUI.backgroundColor);
		Label(_rect(295f, 370f, 85f, 87f), new GUIContent(string.Empty, "bonus" + 3), ui_baoxiang3, GUI.backgroundColor);
	}

    /// <summary>
    /// type 0 shows the ui_zi_zbs banner and any other value ui_zi_kfz. Statuses 2, 3, 8 and 9 show
    /// a status line and three chests, with no line for status 2 without sign-up. Other statuses
    /// show the player's status string and, if signed up, a report button where the status line
    /// otherwise sits.
    /// </summary>
    private void drawLeftPanel_Phone(int type)
    {
        if (type == 0)
        {
            DrawTexture(_rect(261f, 206f, 72f, 178f), ui_zi_zbs);
        }
        else
        {
            DrawTexture(_rect(261f, 206f, 72f, 178f), ui_zi_kfz);
        }
        if (Global.craft_world.status == 2u || Global.craft_world.status == 3u || Global.craft_world.status == 8u || Global.craft_world.status == 9u)
        {
            if (Global.craft_world.status == 3u)
            {
                OutlinedLabel(_rect(191f, 396f, 148f, 56f), load_str(20761u), _textCenter, _clrYellowLight, 20);
            }
            else if (Global.craft_world.issign)
            {
                OutlinedLabel(_rect(191f, 396f, 148f, 56f), load_str(20700u), _textCenter, _clrYellowLight, 20);
            }
            else if (Global.craft_world.status != 2u)
            {
                OutlinedLabel(_rect(191f, 396f, 148f, 56f), load_str(20701u), _textCenter, _clrYellowLight, 20);
            }
            // Tooltip tags follow bouns + type + jN, e.g. type 12 gives bouns12j2 for the middle
            // chest.
            Label(_rect(82f, 470f, 104f, 94f), new GUIContent(string.Empty, "bouns" + type + "j1"), ui_baoxiang1, GUI.backgroundColor);
            Label(_rect(218f, 470f, 104f, 94f), new GUIContent(string.Empty, "bouns" + type + "j2"), ui_baoxiang2, GUI.backgroundColor);
            Label(_rect(346f, 470f, 104f, 94f), new GUIContent(string.Empty, "bouns" + type + "j3"), ui_baoxiang3, GUI.backgroundColor);
        }
        else
        {
            string myCraftStatusStr = Global.craft_world.getMyCraftWorldStatusStr(((Database._character)Global.character_).id);
            if (Global.craft_world.issign)
            {
                OutlinedLabel(_rect(61f, 370f, 340f, 27f), myCraftStatusStr, _textNCenter, _clrYellowLight, 20);
                // Same report request and sub-UI toggle as in drawLeftPanel.
                if (viewReportBtn.Button(true, _rect(191f, 396f, 148f, 56f), string.Empty))
                {
                    CSWorldCraftReports_0x633 cSWorldCraftReports_0x = new CSWorldCraftReports_0x633();
                    RootUI.m_client.Send<CSWorldCraftReports_0x633>(1587, cSWorldCraftReports_0x, CraftWorldUI.sc_worldcraft_reports_0x633);
                    CraftReportUI component = GetRootUI().GetComponent<CraftReportUI>();
                    if (handle_sub_ui(component))
                    {
                        component.MyLoading(this, true);
                    }
                }
            }
            else
            {
                OutlinedLabel(_rect(61f, 390f, 340f, 46f), myCraftStatusStr, _textNCenter, _clrYellowLight, 20);
            }
        }
    }

    /// <summary>
    /// Draws six rows for RTime slots 2 to 7, row i at y = 73 + 60 * i. A row whose slot equals
    /// craftStatusID uses the light styles; e.g. status 12 with turn 1 gives craftStatusID 4,
    /// lighting row i = 2 (r8_time). craftStatusID 0 or 1 lights no row.
    /// </summary>
    private void drawRemoteCraft_Phone()
    {
        BeginGroup(_rect(507f, 73f, 424f, 539f));
        Label(_rect(0f, 5f, 424f, 539f), string.Empty, _boxnew11Style);
        Label(_rectCT(71f, 28f, 142f, 28f), string.Empty, ui_zi_ap2);
        for (int i = 0; i < 6; i++)
        {
            int num = i + 2;
            // The DateTime's DayOfWeek, 0 for Sunday, indexes weekSty directly, matching how Show
            // filled it.
            DateTime dateTime = TimeUtil.ServerTime(RTime[num]);
            if (num == craftStatusID)
            {
                Label(_rectCT(172f, 73 + 60 * i, 344f, 54f), string.Empty, ui_bar2);
                Label(_rect(51f, 86 + 60 * i, 68f, 24f), string.Empty, weekStyLight[System.Convert.ToInt16(dateTime.DayOfWeek)]);
                Label(_rect(274f, 86 + 60 * i, 98f, 26f), string.Empty, eventStyLight[num], _clrWhite, 20);
            }
            else
            {
                Label(_rectCT(172f, 73 + 60 * i, 344f, 54f), string.Empty, ui_bar1);
                Label(_rect(51f, 86 + 60 * i, 68f, 24f), string.Empty, weekSty[System.Convert.ToInt16(dateTime.DayOfWeek)]);
                Label(_rect(274f, 86 + 60 * i, 98f, 26f), string.Empty, eventSty[num], _clrWhite, 20);
            }
            // Minutes are padded to two digits (5 becomes 05) but hours are not, giving 9:05
            // rather than 09:05.
            string text = dateTime.Minute.ToString();
            if (dateTime.Minute < 10)
            {
                text = "0" + dateTime.Minute.ToString();
            }
            // Month and day fill placeholders 0 and 1 of localized string 20598.
            Label(_rect(132f, 86 + 60 * i, 70f, 21f), string.Format(load_str(20598u), dateTime.Month, dateTime.Day), _textNLeft, _clrWhite, 20);
            Label(_rect(212f, 86 + 60 * i, 60f, 21f), dateTime.Hour + ":" + text, _textNLeft, _clrWhite, 20);
        }
        EndGroup();
    }

    /// <summary>
    /// Only tips containing bonus are handled: the word is removed and the rest parsed, so bonus2
    /// yields 2. uint.Parse throws when the rest is not a plain number, and values other than 1 to
    /// 3 add nothing beyond the base tooltip.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        base.drawTooltips(tip);
        TooltipUI tooltipUI = GetTooltipUI();
        if (tip.Contains("bonus"))
        {
            uint num = uint.Parse(tip.Replace("bonus", string.Empty));
            switch (num)
            {
                case 1u:
                    tooltipUI.ShowTooltipContent(tt_owner, load_str(19000u), 300, _fontSize);
                    break;
                case 2u:
                    tooltipUI.ShowTooltipContent(tt_owner, load_str(19001u), 300, _fontSize);
                    break;
                case 3u:
                    tooltipUI.ShowTooltipnewCraftBonus(tt_owner);
                    break;
            }
        }
    }

    /// <summary>
    /// Maps status to the RTime slot to light: 8 gives 0, 9 gives 1, 4, 5, 10 and 11 give 2
    /// (rtrial_time), and 6 or 12 give turn + 3, so turn 0 gives slot 3. Other statuses keep the
    /// previous value.
    /// </summary>
    private void getCraftStatus()
    {
        if (Global.craft_world.status == 8u)
        {
            craftStatusID = 0;
        }
        else if (Global.craft_world.status == 9u)
        {
            craftStatusID = 1;
        }
        else if (Global.craft_world.status == 4u || Global.craft_world.status == 5u || Global.craft_world.status == 10u || Global.craft_world.status == 11u)
        {
            craftStatusID = 2;
        }
        else if (Global.craft_world.status == 6u || Global.craft_world.status == 12u)
        {
            craftStatusID = (int)Global.craft_world.turn + 3;
        }
    }

    /// <summary>
    /// Reference comparison against the shared slot; null matches when no sub-UI is open.
    /// </summary>
    public static bool IsSubUI(BaseAsset ui)
    {
        return (m_subui == ui);
    }

    /// <summary>
    /// Setting the current value again does nothing. Replacing or clearing an open sub-UI
    /// broadcasts CloseBuildingInsideUI to the current screen under /LoadUI, plus
    /// ResetCapitalCamera and EnableMouseDown when clearing, then hides the old one. Broadcasts
    /// need no receiver.
    /// </summary>
    public static void SetSubUI(BaseUI ui)
    {
        if (m_subui == ui)
        {
            return;
        }
        // Looked up on every change, even when there is no previous sub-UI to close.
        LoadScreen component = GameObject.Find("/LoadUI").GetComponent<LoadScreen>();
        if (m_subui != null)
        {
            component.GetCurUI().BroadcastMessage("CloseBuildingInsideUI", SendMessageOptions.DontRequireReceiver);
            if (ui == null)
            {
                component.GetCurUI().BroadcastMessage("ResetCapitalCamera", SendMessageOptions.DontRequireReceiver);
                component.GetCurUI().BroadcastMessage("EnableMouseDown", SendMessageOptions.DontRequireReceiver);
            }
            m_subui.Hide();
        }
        m_subui = ui;
    }

    /// <summary>
    /// Toggle: passing the UI already open closes it and returns false; any other UI replaces the
    /// current one and returns true, telling the caller to start loading it.
    /// </summary>
    public static bool handle_sub_ui(BaseUI ui)
    {
        if (IsSubUI(ui))
        {
            SetSubUI(null);
            return false;
        }
        SetSubUI(ui);
        return true;
    }

    public static BaseUI GetSubUI()
    {
        return m_subui;
    }

    /// <summary>
    /// Closing this screen also closes whatever sub-UI holds the shared slot.
    /// </summary>
    public override void Hide()
    {
        base.Hide();
        if (m_subui != null)
        {
            SetSubUI(null);
        }
    }
}
