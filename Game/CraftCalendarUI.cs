/*
 * Shows the schedule screen for the craft event and lets the player sign up, save a formation or
 * open reports. MyLoading queues the "ui_craft" bundle; Show then loads every texture from it and
 * copies the phase timestamps from CraftUI.m_craft into LTime (eight) and RTime (six). Each GUI
 * frame, Phone_OnGUI chooses a title from m_craft.status and calls getCraftStatus to pick the
 * highlighted row. It then draws the left panel and one schedule list. Buttons send requests
 * through RootUI.m_client, and the sign-up reply writes back into the shared CraftUI.m_craft. The
 * static m_subui holds at most one child window for all instances.
 */
using System;
using System.IO;
using UnityEngine;
using ProtoBuf;
using game.net;
using game.net.data.StoC;
using game.net.data.CtoS;
using static game.net.data.StoC.Cross;
using JSProtoBuf;

public class CraftCalendarUI : BaseUI
{
	/// <summary>
	/// Selects which left-panel heading to draw. The numeric value is also put into the bonus
	/// tooltip keys, so Local builds "bonus0j…" and Remote builds "bonus12j…"; drawTooltips parses
	/// that number back out.
	/// </summary>
	private enum craftType
	{
		Local,
		Remote = 0xc
	}

	/// <summary>
	/// Static, so one child window is tracked across every instance of this screen; SetSubUI hides
	/// the previous one whenever it is replaced.
	/// </summary>
	private static BaseUI m_subui;
	private Texture2D texTitle;
	private Texture2D texTitle1;
	private Texture2D ui_di1;
	private Texture2D ui_zi_zbs;
	private Texture2D ui_zi_kfz;
	private GUIStyle ui_zi_ap = new GUIStyle();
	private GUIStyle ui_zi_ap2 = new GUIStyle();
	/// <summary>
	/// Indexed by Convert.ToInt16(DayOfWeek), so 0 is Sunday; Show fills these from the bundle and
	/// loads asset number 7 into slot 0.
	/// </summary>
	private GUIStyle[] weekSty = new GUIStyle[7];
	private GUIStyle[] weekStyLight = new GUIStyle[7];
	/// <summary>
	/// The local list uses slots 0 to 7 directly, while the remote list uses slots 2 to 7 through
	/// its row index plus two.
	/// </summary>
	private GUIStyle[] eventSty = new GUIStyle[8];
	private GUIStyle[] eventStyLight = new GUIStyle[8];
	/// <summary>
	/// Copied from m_craft in Show only, so these stay fixed until Show runs again; one entry per
	/// local schedule row.
	/// </summary>
	private uint[] LTime = new uint[8];
	/// <summary>
	/// Remote schedule rows; RTime[i] is drawn next to event style i + 2.
	/// </summary>
	private uint[] RTime = new uint[6];
	/// <summary>
	/// Starts at 100, which matches no row in either list, so nothing is highlighted until
	/// getCraftStatus sets a value; statuses it does not map leave the last value in place.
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
	private Texture2D ui_jy_di1;
	private Texture2D ui_jy_zi_bfs;
	private Texture2D ui_jy_zi_kfz;
	private GUIStyle ui_jy_zi_ap = new GUIStyle();
	private GUIStyle ui_di_buzhen = new GUIStyle();
	private _ButtonStyle btnSaveFormation = new _ButtonStyle();
	private _ButtonStyle signBtn = new _ButtonStyle();
	private _ButtonStyle viewReportBtn = new _ButtonStyle();
	/// <summary>
	/// Moves between 0.1 and 1 through Update; light_anim 1 means rising and 0 means falling.
	/// </summary>
	private float light_alpha = 1.0F;
	private int light_anim = 1;
	/// <summary>
	/// Static, so the text typed into the GM level field persists across instances; it starts as
	/// "40".
	/// </summary>
	private static string m_craftLevel = "40";

	public CraftCalendarUI()
		: base()
	{
	}

	public override void Start()
	{
		base.Start();
	}

	/// <summary>
	/// Moves light_alpha by Time.deltaTime, so a full sweep between 0.1 and 1 takes about 0.9
	/// seconds. Each end is clamped, and the direction flips there, giving a repeating fade.
	/// </summary>
	private void Update()
	{
		if (this.light_anim == 0)
		{
			this.light_alpha -= Time.deltaTime;
			if (this.light_alpha < 0.1)
			{
				this.light_alpha = 0.1F;
				this.light_anim = 1;
			}
		}
		else if (this.light_anim == 1)
		{
			this.light_alpha += Time.deltaTime;
			if (this.light_alpha > 1f)
			{
				this.light_alpha = 1f;
				this.light_anim = 0;
			}
		}
	}

	/// <summary>
	/// Disables input and queues the "ui_craft" bundle before loading starts; Show reads that same
	/// bundle by name.
	/// </summary>
	public void MyLoading()
	{
		__BaseUI.lds.Visible_sub();
		this.DisableAll();
		this.AddAsset("ui_craft");
		this.CollectingStart(false);
		this.StartLoading();
	}

	/// <summary>
	/// Every texture and style is assigned here, so drawing before Show has run would use empty
	/// styles.
	/// </summary>
	protected override void Show()
	{
		AssetBundle asset = BaseAsset.was.GetAsset("ui_craft");
		// Only the two known match types set texTitle; any other type leaves it as it was.
		if (CraftUI.match_type == MATCHTYPE.MATCHTYPE_LOCAL_CRAFT)
		{
			this.texTitle = asset.Load("ui_biaoti1") as Texture2D;
		}
		else if (CraftUI.match_type == MATCHTYPE.MATCHTYPE_HW_CRAFT)
		{
			this.texTitle = asset.Load("ui_biaoti6") as Texture2D;
		}
		this.texTitle1 = asset.Load("ui_biaoti5") as Texture2D;
		this.ui_di1 = asset.Load("ui_di1") as Texture2D;
		this.ui_zi_zbs = asset.Load("ui_zi_zbs") as Texture2D;
		this.ui_zi_kfz = asset.Load("ui_zi_kfz") as Texture2D;
		this.ui_zi_ap.normal.background = (asset.Load("ui_zi_ap") as Texture2D);
		this.ui_zi_ap2.normal.background = (asset.Load("ui_zi_ap2") as Texture2D);
		this.ui_bar1.normal.background = (asset.Load("ui_bar1") as Texture2D);
		this.ui_bar1.border = new RectOffset(0, 0, 20, 20);
		this.ui_bar2.normal.background = (asset.Load("ui_bar2") as Texture2D);
		this.ui_bar2.border = new RectOffset(0, 0, 20, 20);
		this.ui_bar3.normal.background = (asset.Load("ui_bar3") as Texture2D);
		this.ui_bar_light.normal.background = (asset.Load("ui_bar_light") as Texture2D);
		this.ui_jiangli.normal.background = (asset.Load("ui_jiangli") as Texture2D);
		this.ui_baoxiang1.normal.background = (asset.Load("ui_baoxiang1") as Texture2D);
		this.ui_baoxiang2.normal.background = (asset.Load("ui_baoxiang2") as Texture2D);
		this.ui_baoxiang3.normal.background = (asset.Load("ui_baoxiang3") as Texture2D);
		this.ui_jy_di1 = (asset.Load("ui_jy_di1") as Texture2D);
		this.ui_jy_zi_bfs = (asset.Load("ui_jy_zi_bfs") as Texture2D);
		this.ui_jy_zi_kfz = (asset.Load("ui_jy_zi_kfz") as Texture2D);
		this.ui_jy_zi_ap.normal.background = (asset.Load("ui_jy_zi_ap") as Texture2D);
		this.ui_di_buzhen.normal.background = (asset.Load("ui_di_buzhen") as Texture2D);
		this.btnSaveFormation.make(asset, "button_buzhen2");
		this.signBtn.make(asset, "button_baoming");
		this.viewReportBtn.make(asset, "button_chakan");
		// Maps loop index 0 to asset number 7 and keeps 1 to 6 as they are. Slot 0 therefore
		// matches DayOfWeek.Sunday, which Convert.ToInt16 turns into 0.
		for (int i = 0; i < 7; i++)
		{
			int num = i;
			if (i == 0)
			{
				num = 7;
			}
			this.weekSty[i] = new GUIStyle();
			this.weekSty[i].normal.background = (asset.Load("ui_z" + num + "_2") as Texture2D);
			this.weekStyLight[i] = new GUIStyle();
			this.weekStyLight[i].normal.background = (asset.Load("ui_z" + num + "_1") as Texture2D);
		}
		// Asset names are numbered from 1, so slot j uses number j + 1; the "_1" variant is the
		// highlighted one.
		for (int j = 0; j < 8; j++)
		{
			this.eventSty[j] = new GUIStyle();
			this.eventSty[j].normal.background = (asset.Load("ui_zi_sc" + (j + 1) + "_2") as Texture2D);
			this.eventStyLight[j] = new GUIStyle();
			this.eventStyLight[j].normal.background = (asset.Load("ui_zi_sc" + (j + 1) + "_1") as Texture2D);
		}
		// Local times, in order: sign_time, sign_time_over, ltrial_time, then l16 down to l1. Row
		// i in drawLocalCraft_Phone shows LTime[i].
		this.LTime[0] = CraftUI.m_craft.sign_time;
		this.LTime[1] = CraftUI.m_craft.sign_time_over;
		this.LTime[2] = CraftUI.m_craft.ltrial_time;
		this.LTime[3] = CraftUI.m_craft.l16_time;
		this.LTime[4] = CraftUI.m_craft.l8_time;
		this.LTime[5] = CraftUI.m_craft.l4_time;
		this.LTime[6] = CraftUI.m_craft.l2_time;
		this.LTime[7] = CraftUI.m_craft.l1_time;
		this.RTime[0] = CraftUI.m_craft.rtrial_time;
		this.RTime[1] = CraftUI.m_craft.r16_time;
		this.RTime[2] = CraftUI.m_craft.r8_time;
		this.RTime[3] = CraftUI.m_craft.r4_time;
		this.RTime[4] = CraftUI.m_craft.r2_time;
		this.RTime[5] = CraftUI.m_craft.r1_time;
		__BaseUI.lds.Hide();
		this.EnableAll();
		this.Visible();
	}

	/// <summary>
	/// Status below 7 uses texTitle and status 8 to 14 uses texTitle1. Status 7 and anything from
	/// 15 up draw nothing and return before BeginGUI_PHONE. Status 14 gets the frame and title but
	/// neither panel, because the later branch stops below 14.
	/// </summary>
	protected override void Phone_OnGUI()
	{
		if (CraftUI.m_craft.status < 7u)
		{
			if (!base.BeginGUI_PHONE(BaseUI.UIDepth_Sub, BaseUI._bgStyle_phone, this.texTitle))
			{
				return;
			}
		}
		else if (CraftUI.m_craft.status > 7u && CraftUI.m_craft.status < 15u)
		{
			if (!base.BeginGUI_PHONE(BaseUI.UIDepth_Sub, BaseUI._bgStyle_phone, this.texTitle1))
			{
				return;
			}
		}
		else
		{
			return;
		}
		__BaseUI.BeginGroup(__BaseUI._rect_beginGroup(0f, 0f, 960f, 640f));
		float x = base.DrawTopBar(__BaseUI._ziMoney, __BaseUI._iconMoney, Global.character_.money.ToString(), __BaseUI._ziGold, __BaseUI._iconGold, Global.character_.gold.ToString(), false);
		__BaseUI.Label(__BaseUI._rectCT(468f, 53f, 937f, 576f), string.Empty, __BaseUI._boxnew2Style);
		__BaseUI.Label(__BaseUI._rect(521f, 87f, 395f, 511f), string.Empty, __BaseUI._boxnew12Style);
		// Toggles the rule window found at "Craft/CraftUI": it is hidden if visible and loaded
		// otherwise.
		if (__BaseUI._btnHelp.Button(true, __BaseUI._rect(35f, 78f, 38f, 57f), string.Empty))
		{
			CraftRuleUI component = GameObject.Find("Craft/CraftUI").GetComponent<CraftRuleUI>();
			if (component.IsVisible())
			{
				component.Hide();
			}
			else
			{
				component.MyLoading(false);
			}
		}
		GUI.DrawTexture(__BaseUI._rect(62f, 102f, 396f, 394f), this.ui_di1);
		// Has to run before the panels are drawn, because both schedule lists compare each row
		// against craftStatusID.
		this.getCraftStatus();
		if (CraftUI.m_craft.status < 7u)
		{
			this.drawLeftPanel_Phone((int)craftType.Local);
			this.drawLocalCraft_Phone();
			// The GM auto button appears only during status 2, sending the typed level limit with
			// the current match type.
			if (Global.character_.gm && CraftUI.m_craft.status == 2u)
			{
				CraftCalendarUI.m_craftLevel = GUI.TextField(new Rect(20f, 50f, 60f, 20f), CraftCalendarUI.m_craftLevel);
				uint limit_level = 0u;
				// A non-numeric entry makes TryParse fail, and limit_level is then sent as 0.
				uint.TryParse(CraftCalendarUI.m_craftLevel, out limit_level);
				if (GUI.Button(new Rect(85f, 50f, 80f, 20f), "自动争霸"))
				{
					CSCrossCraftDebugAdd_0x605 debugAdd = new CSCrossCraftDebugAdd_0x605();
					debugAdd.limit_level = limit_level;
					debugAdd.match_type = (uint)CraftUI.match_type;
					RootUI.m_client.Send<CSCrossCraftDebugAdd_0x605>(0x605, debugAdd, null);
				}
			}
		}
		else if (CraftUI.m_craft.status > 7u && CraftUI.m_craft.status < 14u)
		{
			// Remote panels take status 8 to 13, and the Remote enum value goes into the tooltip
			// keys.
			this.drawLeftPanel_Phone((int)craftType.Remote);
			this.drawRemoteCraft_Phone();
		}
		// Shown to GM characters for any status that got past the title check, whether local or
		// remote.
		if (Global.character_.gm && GUI.Button(new Rect(170f, 50f, 140f, 20f), "争霸赛下一步"))
		{
			CSCrossCraftDebugNext_0x606 debugNext = new CSCrossCraftDebugNext_0x606();
			debugNext.match_type = (uint)CraftUI.match_type;
			RootUI.m_client.Send<CSCrossCraftDebugNext_0x606>(0x606, debugNext, null);
		}
		__BaseUI.EndGroup();
		// When EndGUI returns true, both MainUI's sub-window and this screen's child window are
		// cleared.
		if (base.EndGUI())
		{
			MainUI.SetSubUI(null);
			CraftCalendarUI.SetSubUI(null);
		}
	}

	/// <summary>
	/// Draws the heading, then the actions that fit the current phase: sign-up, formation and bonus
	/// chests during statuses 2, 3, 8 and 9, and the status text with a report button otherwise.
	/// Heading positions differ between the two match types.
	/// </summary>
	private void drawLeftPanel(int type)
	{
		if (type == (int)craftType.Local)
		{
			if (CraftUI.match_type == MATCHTYPE.MATCHTYPE_LOCAL_CRAFT)
			{
				GUI.DrawTexture(__BaseUI._rect(230f, 150f, 42f, 128f), this.ui_zi_zbs);
			}
			else if (CraftUI.match_type == MATCHTYPE.MATCHTYPE_HW_CRAFT)
			{
				GUI.DrawTexture(__BaseUI._rect(162f, 100f, 129f, 40f), this.ui_jy_zi_bfs);
			}
		}
		else if (CraftUI.match_type == MATCHTYPE.MATCHTYPE_LOCAL_CRAFT)
		{
			GUI.DrawTexture(__BaseUI._rect(230f, 177f, 42f, 128f), this.ui_zi_kfz);
		}
		else if (CraftUI.match_type == MATCHTYPE.MATCHTYPE_HW_CRAFT)
		{
			GUI.DrawTexture(__BaseUI._rect(162f, 100f, 129f, 40f), this.ui_jy_zi_kfz);
		}
		// Statuses 2, 3, 8 and 9 form the sign-up group. In it, a signed player sees the formation
		// box, an unsigned player during status 2 sees the sign-up button, and everyone else sees
		// a fixed message.
		if (CraftUI.m_craft.status == 2u || CraftUI.m_craft.status == 3u || CraftUI.m_craft.status == 8u || CraftUI.m_craft.status == 9u)
		{
			// The formation box needs both issign and a non-null player_me; a signed player
			// without player record data sees no box.
			if (CraftUI.m_craft.issign)
			{
				if (CraftUI.m_craft.player_me != null)
				{
					__BaseUI.Label(__BaseUI._rect(120f, 285f, 198f, 66f), string.Empty, this.ui_di_buzhen);
					if (CraftUI.match_type == MATCHTYPE.MATCHTYPE_LOCAL_CRAFT)
					{
						__BaseUI.Label(__BaseUI._rect(125f, 305f, 200f, 20f), __BaseUI.load_str(0x52EF), BaseUI._textNLeft, BaseUI._clrYellow, 0xd);
						__BaseUI.Label(__BaseUI._rect(190f, 305f, 200f, 20f), CraftUI.m_craft.player_me.battle_score + "(" + Global.getStringTimeIntervalBefore(CraftUI.m_craft.last_legion_time) + ")", BaseUI._textNLeft, BaseUI._clrWhite, 0xd);
					}
					else if (CraftUI.match_type == MATCHTYPE.MATCHTYPE_HW_CRAFT)
					{
						__BaseUI.Label(__BaseUI._rect(125f, 305f, 200f, 20f), __BaseUI.load_str(0x2373), BaseUI._textNLeft, BaseUI._clrYellow, 0xd);
						__BaseUI.Label(__BaseUI._rect(190f, 305f, 200f, 20f), __BaseUI.load_str(0x2374, new object[]
						{
							CraftUI.m_craft.player_me.general_count
						}) + "(" + Global.getStringTimeIntervalBefore(CraftUI.m_craft.last_legion_time) + ")", BaseUI._textNLeft, BaseUI._clrWhite, 0xd);
					}
					if (this.btnSaveFormation.Button(base.IsEnable(), __BaseUI._rect(170f, 325f, 98f, 30f), string.Empty))
					{
						CSCrossCraftLegion_0x60C legionRequest = new CSCrossCraftLegion_0x60C();
						legionRequest.match_type = (uint)CraftUI.match_type;
						RootUI.m_client.Send<CSCrossCraftLegion_0x60C>(0x60C, legionRequest, new tcp_client.delegate_handler(CraftUI.sc_crosscraft_legion_0x60C));
					}
				}
			}
			else if (CraftUI.m_craft.status == 2u)
			{
				if (this.signBtn.Button(true, __BaseUI._rect(173f, 302f, 110f, 36f), string.Empty))
				{
					// The level check happens on the client before any request goes out; below 40,
					// a message box is shown instead of sending 0x601.
					if (Global.character_.level < 40)
					{
						__BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str(0x50E3), this.rmg);
					}
					else
					{
						CSCrossCraftAdd_0x601 addRequest = new CSCrossCraftAdd_0x601();
						addRequest.match_type = (uint)CraftUI.match_type;
						RootUI.m_client.Send<CSCrossCraftAdd_0x601>(0x601, addRequest, new tcp_client.delegate_handler(this.sc_crosscraft_add_0x601));
					}
				}
			}
			else
			{
				__BaseUI.OutlinedLabel(__BaseUI._rect(173f, 302f, 110f, 36f), __BaseUI.load_str(0x50DD), BaseUI._textCenter, BaseUI._clrYellowLight, 0x10);
			}
			__BaseUI.Label(__BaseUI._rect(65f, 405f, 340f, 46f), string.Empty, this.ui_bar3);
			// The tooltip key is "bonus", then the type number, then "j" and the chest index 1 to
			// 3, for example "bonus0j2"; drawTooltips parses it back.
			__BaseUI.Label(__BaseUI._rect(85f, 370f, 85f, 87f), new GUIContent(string.Empty, "bonus" + type.ToString() + "j1"), this.ui_baoxiang1, GUI.backgroundColor);
			__BaseUI.Label(__BaseUI._rect(190f, 370f, 85f, 87f), new GUIContent(string.Empty, "bonus" + type.ToString() + "j2"), this.ui_baoxiang2, GUI.backgroundColor);
			__BaseUI.Label(__BaseUI._rect(295f, 370f, 85f, 87f), new GUIContent(string.Empty, "bonus" + type.ToString() + "j3"), this.ui_baoxiang3, GUI.backgroundColor);
		}
		else
		{
			// Outside the sign-up group, the status string comes from m_craft for the character's
			// id. Signed players also get the report button, and unsigned players see only the
			// string.
			string str = CraftUI.m_craft.getMyCraftStatusStr(Global.character_.id);
			if (CraftUI.m_craft.issign)
			{
				if (CraftUI.m_craft.player_me != null)
				{
					__BaseUI.Label(__BaseUI._rect(120f, 285f, 198f, 66f), string.Empty, this.ui_di_buzhen);
					if (CraftUI.match_type == MATCHTYPE.MATCHTYPE_LOCAL_CRAFT)
					{
						__BaseUI.Label(__BaseUI._rect(125f, 305f, 200f, 20f), __BaseUI.load_str(0x52EF), BaseUI._textNLeft, BaseUI._clrYellow, 0xd);
						__BaseUI.Label(__BaseUI._rect(190f, 305f, 200f, 20f), CraftUI.m_craft.player_me.battle_score + "(" + Global.getStringTimeIntervalBefore(CraftUI.m_craft.last_legion_time) + ")", BaseUI._textNLeft, BaseUI._clrWhite, 0xd);
					}
					else if (CraftUI.match_type == MATCHTYPE.MATCHTYPE_HW_CRAFT)
					{
						__BaseUI.Label(__BaseUI._rect(125f, 305f, 200f, 20f), __BaseUI.load_str(0x2373), BaseUI._textNLeft, BaseUI._clrYellow, 0xd);
						__BaseUI.Label(__BaseUI._rect(190f, 305f, 200f, 20f), __BaseUI.load_str(0x2374, new object[]
						{
							CraftUI.m_craft.player_me.general_count
						}) + "(" + Global.getStringTimeIntervalBefore(CraftUI.m_craft.last_legion_time) + ")", BaseUI._textNLeft, BaseUI._clrWhite, 0xd);
					}
					if (this.btnSaveFormation.Button(base.IsEnable(), __BaseUI._rect(170f, 325f, 98f, 30f), string.Empty))
					{
						CSCrossCraftLegion_0x60C legionRequest = new CSCrossCraftLegion_0x60C();
						legionRequest.match_type = (uint)CraftUI.match_type;
						RootUI.m_client.Send<CSCrossCraftLegion_0x60C>(0x60C, legionRequest, new tcp_client.delegate_handler(CraftUI.sc_crosscraft_legion_0x60C));
					}
				}
				__BaseUI.Label(__BaseUI._rect(61f, 370f, 340f, 27f), string.Empty, this.ui_bar3);
				__BaseUI.OutlinedLabel(__BaseUI._rect(61f, 370f, 340f, 27f), str, BaseUI._textNCenter, BaseUI._clrYellowLight, 0x10);
				if (this.viewReportBtn.Button(true, __BaseUI._rect(170f, 425f, 98f, 30f), string.Empty))
				{
					CSCrossCraftReports_0x603 reportsRequest = new CSCrossCraftReports_0x603();
					reportsRequest.match_type = (uint)CraftUI.match_type;
					RootUI.m_client.Send<CSCrossCraftReports_0x603>(0x603, reportsRequest, new tcp_client.delegate_handler(CraftUI.sc_crosscraft_reports_0x603));
					CraftReportUI component = BaseUI.GetRootUI().GetComponent<CraftReportUI>();
					// handle_sub_ui returns true only when the report window was not already the
					// child, so a second click closes it instead of reloading. The 0x603 request
					// is sent either way.
					if (CraftCalendarUI.handle_sub_ui(component))
					{
						component.MyLoading(this, false);
					}
				}
			}
			else
			{
				__BaseUI.Label(__BaseUI._rect(61f, 390f, 340f, 46f), string.Empty, this.ui_bar3);
				__BaseUI.OutlinedLabel(__BaseUI._rect(61f, 390f, 340f, 46f), str, BaseUI._textNCenter, BaseUI._clrYellowLight, 0x10);
			}
		}
	}

	/// <summary>
	/// Phone layout of drawLeftPanel with larger rectangles. The heading depends only on the type,
	/// not on the match type, and the score line always uses battle_score.
	/// </summary>
	private void drawLeftPanel_Phone(int type)
	{
		if (type == (int)craftType.Local)
		{
			__BaseUI.DrawTexture(__BaseUI._rect(261f, 206f, 72f, 178f), this.ui_zi_zbs);
		}
		else
		{
			__BaseUI.DrawTexture(__BaseUI._rect(261f, 206f, 72f, 178f), this.ui_zi_kfz);
		}
		// Same phase grouping as drawLeftPanel: statuses 2, 3, 8 and 9 show sign-up, formation and
		// chests.
		if (CraftUI.m_craft.status == 2u || CraftUI.m_craft.status == 3u || CraftUI.m_craft.status == 8u || CraftUI.m_craft.status == 9u)
		{
			if (CraftUI.m_craft.issign)
			{
				if (CraftUI.m_craft.player_me != null)
				{
					__BaseUI.Label(__BaseUI._rect(88f, 368f, 372f, 136f), string.Empty, this.ui_di_buzhen);
					__BaseUI.Label(__BaseUI._rect(191f, 455f, 200f, 20f), __BaseUI.load_str(0x52EF) + CraftUI.m_craft.player_me.battle_score, BaseUI._textNLeft, BaseUI._clrYellow, 0x14);
					__BaseUI.Label(__BaseUI._rect(225f, 476f, 200f, 20f), "(" + Global.getStringTimeIntervalBefore(CraftUI.m_craft.last_legion_time) + ")", BaseUI._textNLeft, BaseUI._clrWhite, 0xd);
					if (this.btnSaveFormation.Button(base.IsEnable(), __BaseUI._rect(191f, 400f, 98f, 30f), string.Empty))
					{
						CSCrossCraftLegion_0x60C legionRequest = new CSCrossCraftLegion_0x60C();
						legionRequest.match_type = (uint)CraftUI.match_type;
						RootUI.m_client.Send<CSCrossCraftLegion_0x60C>(0x60C, legionRequest, new tcp_client.delegate_handler(CraftUI.sc_crosscraft_legion_0x60C));
					}
				}
			}
			else if (CraftUI.m_craft.status == 2u)
			{
				if (this.signBtn.Button(true, __BaseUI._rect(191f, 396f, 148f, 56f), string.Empty))
				{
					if (Global.character_.level < 40)
					{
						__BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str(0x50E3), this.rmg);
					}
					else
					{
						CSCrossCraftAdd_0x601 addRequest = new CSCrossCraftAdd_0x601();
						addRequest.match_type = (uint)CraftUI.match_type;
						RootUI.m_client.Send<CSCrossCraftAdd_0x601>(0x601, addRequest, new tcp_client.delegate_handler(this.sc_crosscraft_add_0x601));
					}
				}
			}
			else
			{
				__BaseUI.OutlinedLabel(__BaseUI._rect(204f, 455f, 148f, 56f), __BaseUI.load_str(0x50DD), BaseUI._textCenter, BaseUI._clrYellowLight, 0x14);
			}
			// Chests carry the same "bonus{type}j{n}" tooltip keys as the desktop panel.
			__BaseUI.Label(__BaseUI._rect(80f, 506f, 104f, 94f), new GUIContent(string.Empty, "bonus" + type.ToString() + "j1"), this.ui_baoxiang1, GUI.backgroundColor);
			__BaseUI.Label(__BaseUI._rect(218f, 506f, 104f, 94f), new GUIContent(string.Empty, "bonus" + type.ToString() + "j2"), this.ui_baoxiang2, GUI.backgroundColor);
			__BaseUI.Label(__BaseUI._rect(346f, 506f, 104f, 94f), new GUIContent(string.Empty, "bonus" + type.ToString() + "j3"), this.ui_baoxiang3, GUI.backgroundColor);
		}
		else
		{
			string txt = CraftUI.m_craft.getMyCraftStatusStr(Global.character_.id);
			if (CraftUI.m_craft.issign)
			{
				if (CraftUI.m_craft.player_me != null)
				{
					__BaseUI.Label(__BaseUI._rect(88f, 368f, 372f, 136f), string.Empty, this.ui_di_buzhen);
					__BaseUI.Label(__BaseUI._rect(191f, 455f, 200f, 20f), __BaseUI.load_str(0x52EF) + CraftUI.m_craft.player_me.battle_score, BaseUI._textNLeft, BaseUI._clrYellow, 0x14);
					__BaseUI.Label(__BaseUI._rect(225f, 476f, 200f, 20f), "(" + Global.getStringTimeIntervalBefore(CraftUI.m_craft.last_legion_time) + ")", BaseUI._textNLeft, BaseUI._clrWhite, 0xd);
					if (this.btnSaveFormation.Button(base.IsEnable(), __BaseUI._rect(191f, 400f, 98f, 30f), string.Empty))
					{
						CSCrossCraftLegion_0x60C legionRequest = new CSCrossCraftLegion_0x60C();
						legionRequest.match_type = (uint)CraftUI.match_type;
						RootUI.m_client.Send<CSCrossCraftLegion_0x60C>(0x60C, legionRequest, new tcp_client.delegate_handler(CraftUI.sc_crosscraft_legion_0x60C));
					}
				}
				// The status string is drawn above the report button; unsigned players get it
				// lower down with no button.
				__BaseUI.OutlinedLabel(__BaseUI._rect(204f, 515f, 340f, 27f), txt, BaseUI._textNLeft, BaseUI._clrYellowLight, 0x14);
				if (this.viewReportBtn.Button(true, __BaseUI._rect(191f, 546f, 148f, 56f), string.Empty))
				{
					CSCrossCraftReports_0x603 reportsRequest = new CSCrossCraftReports_0x603();
					reportsRequest.match_type = (uint)CraftUI.match_type;
					RootUI.m_client.Send<CSCrossCraftReports_0x603>(0x603, reportsRequest, new tcp_client.delegate_handler(CraftUI.sc_crosscraft_reports_0x603));
					CraftReportUI component = BaseUI.GetRootUI().GetComponent<CraftReportUI>();
					if (CraftCalendarUI.handle_sub_ui(component))
					{
						component.MyLoading(this, false);
					}
				}
			}
			else
			{
				__BaseUI.OutlinedLabel(__BaseUI._rect(204f, 515f, 340f, 46f), txt, BaseUI._textNLeft, BaseUI._clrYellowLight, 0x14);
			}
		}
	}

	/// <summary>
	/// Draws eight rows 56 pixels apart; row 0 starts at y 73 for the bar and y 86 for the text.
	/// </summary>
	private void drawLocalCraft_Phone()
	{
		__BaseUI.BeginGroup(__BaseUI._rect(507f, 73f, 424f, 539f));
		__BaseUI.Label(__BaseUI._rect(0f, 5f, 424f, 539f), string.Empty, __BaseUI._boxnew11Style);
		__BaseUI.Label(__BaseUI._rectCT(71f, 28f, 142f, 28f), string.Empty, this.ui_zi_ap);
		for (int i = 0; i < 8; i++)
		{
			// TimeUtil.ServerTime converts the stored uint into the DateTime that drives the
			// weekday icon, date and clock text.
			DateTime dateTime = TimeUtil.ServerTime(this.LTime[i]);
			// With craftStatusID 2, the row at index 2 (ltrial_time) uses the highlighted bar,
			// weekday and event styles.
			if (i == this.craftStatusID)
			{
				__BaseUI.Label(__BaseUI._rectCT(172f, (float)(73 + 56 * i), 344f, 54f), string.Empty, this.ui_bar2);
				__BaseUI.Label(__BaseUI._rect(51f, (float)(86 + 56 * i), 68f, 24f), string.Empty, this.weekStyLight[Convert.ToInt16(dateTime.DayOfWeek)]);
				__BaseUI.Label(__BaseUI._rect(274f, (float)(86 + 56 * i), 98f, 26f), string.Empty, this.eventStyLight[i]);
			}
			else
			{
				__BaseUI.Label(__BaseUI._rectCT(172f, (float)(73 + 56 * i), 344f, 54f), string.Empty, this.ui_bar1);
				__BaseUI.Label(__BaseUI._rect(51f, (float)(86 + 56 * i), 68f, 24f), string.Empty, this.weekSty[Convert.ToInt16(dateTime.DayOfWeek)]);
				__BaseUI.Label(__BaseUI._rect(274f, (float)(86 + 56 * i), 98f, 26f), string.Empty, this.eventSty[i]);
			}
			// Pads single-digit minutes by hand, so 9:05 shows as "9:05" and not "9:5"; the hour
			// itself is not padded.
			string str = dateTime.Minute.ToString();
			if (dateTime.Minute < 10)
			{
				str = "0" + dateTime.Minute;
			}
			// The date text uses a loaded format string with month and day as arguments 0 and 1.
			__BaseUI.Label(__BaseUI._rect(132f, (float)(86 + 56 * i), 70f, 21f), string.Format(__BaseUI.load_str(0x5076), dateTime.Month, dateTime.Day), BaseUI._textNLeft, BaseUI._clrWhite, 0x14);
			__BaseUI.Label(__BaseUI._rect(212f, (float)(86 + 56 * i), 60f, 21f), dateTime.Hour + ":" + str, BaseUI._textNLeft, BaseUI._clrWhite, 0x14);
		}
		__BaseUI.EndGroup();
	}

	/// <summary>
	/// Six rows, 60 pixels apart, read from RTime.
	/// </summary>
	private void drawRemoteCraft_Phone()
	{
		__BaseUI.BeginGroup(__BaseUI._rect(507f, 73f, 424f, 539f));
		__BaseUI.Label(__BaseUI._rect(0f, 5f, 424f, 539f), string.Empty, __BaseUI._boxnew11Style);
		__BaseUI.Label(__BaseUI._rectCT(71f, 28f, 142f, 28f), string.Empty, this.ui_zi_ap2);
		for (int i = 0; i < 6; i++)
		{
			// The row index is shifted by two so that it lines up with craftStatusID and the event
			// styles. With craftStatusID 2, row 0 (rtrial_time) is highlighted; with turn 1, the
			// value is 4 and row 2 (r8_time) is highlighted.
			int num = i + 2;
			DateTime dateTime = TimeUtil.ServerTime(this.RTime[i]);
			if (num == this.craftStatusID)
			{
				__BaseUI.Label(__BaseUI._rectCT(172f, (float)(73 + 60 * i), 344f, 54f), string.Empty, this.ui_bar2);
				__BaseUI.Label(__BaseUI._rect(51f, (float)(86 + 60 * i), 68f, 24f), string.Empty, this.weekStyLight[Convert.ToInt16(dateTime.DayOfWeek)]);
				__BaseUI.Label(__BaseUI._rect(274f, (float)(86 + 60 * i), 98f, 26f), string.Empty, this.eventStyLight[num], BaseUI._clrWhite, 0x14);
			}
			else
			{
				__BaseUI.Label(__BaseUI._rectCT(172f, (float)(73 + 60 * i), 344f, 54f), string.Empty, this.ui_bar1);
				__BaseUI.Label(__BaseUI._rect(51f, (float)(86 + 60 * i), 68f, 24f), string.Empty, this.weekSty[Convert.ToInt16(dateTime.DayOfWeek)]);
				__BaseUI.Label(__BaseUI._rect(274f, (float)(86 + 60 * i), 98f, 26f), string.Empty, this.eventSty[num], BaseUI._clrWhite, 0x14);
			}
			string str = dateTime.Minute.ToString();
			if (dateTime.Minute < 10)
			{
				str = "0" + dateTime.Minute;
			}
			__BaseUI.Label(__BaseUI._rect(132f, (float)(86 + 60 * i), 70f, 21f), string.Format(__BaseUI.load_str(0x5076), dateTime.Month, dateTime.Day), BaseUI._textNLeft, BaseUI._clrWhite, 0x14);
			__BaseUI.Label(__BaseUI._rect(212f, (float)(86 + 60 * i), 60f, 21f), dateTime.Hour + ":" + str, BaseUI._textNLeft, BaseUI._clrWhite, 0x14);
		}
		__BaseUI.EndGroup();
	}

	/// <summary>
	/// Handles only tips that contain "bonus" and leaves the others to the base class.
	/// </summary>
	public override void drawTooltips(string tip)
	{
		base.drawTooltips(tip);
		TooltipUI tooltipUI = __BaseUI.GetTooltipUI();
		if (tip.Contains("bonus"))
		{
			// Taking "bonus" out of "bonus12j3" leaves "12j3", and splitting on 'j' gives num 12
			// and idx 3.
			string[] array = tip.Replace("bonus", string.Empty).Split(new char[]
			{
				'j'
			});
			int num = int.Parse(array[0]);
			int idx = int.Parse(array[1]);
			if (CraftUI.match_type == MATCHTYPE.MATCHTYPE_LOCAL_CRAFT)
			{
				tooltipUI.ShowTooltipCraftBonus(string.Empty, num, idx, 0x511A, 0x50E7, 2);
			}
			else if (CraftUI.match_type == MATCHTYPE.MATCHTYPE_HW_CRAFT)
			{
				// The HW tooltip halves the type number, so Local stays 0 and Remote's 12 becomes
				// 6; local matches pass num through unchanged.
				tooltipUI.ShowTooltipCraftBonus(string.Empty, num / 2, idx, 0x2359, 0x2365, 1);
			}
		}
	}

	/// <summary>
	/// Maps status to a schedule row. Status 2 gives 0 and status 3 gives 1. Statuses 4, 5, 10 and
	/// 11 give 2, and statuses 6 and 12 give turn + 3. Any other status keeps the previous value.
	/// </summary>
	private void getCraftStatus()
	{
		if (CraftUI.m_craft.status == 2u)
		{
			this.craftStatusID = 0;
		}
		else if (CraftUI.m_craft.status == 3u)
		{
			this.craftStatusID = 1;
		}
		else if (CraftUI.m_craft.status == 4u || CraftUI.m_craft.status == 5u || CraftUI.m_craft.status == 10u || CraftUI.m_craft.status == 11u)
		{
			this.craftStatusID = 2;
		}
		else if (CraftUI.m_craft.status == 6u || CraftUI.m_craft.status == 12u)
		{
			// For example, turn 1 gives 4, which highlights local row 4 (l8_time) and remote row 2
			// (r8_time).
			this.craftStatusID = (int)(CraftUI.m_craft.turn + 3u);
		}
	}

	/// <summary>
	/// Reply to the 0x601 sign-up request. A null stream returns without changes.
	/// </summary>
	private void sc_crosscraft_add_0x601(global::System.IO.MemoryStream stream, object arg)
	{
		if (stream == null)
		{
			return;
		}
		SCCrossCraftAdd_0x601 response = JSProtoBuf.Serializer.Deserialize<SCCrossCraftAdd_0x601>(stream);
		// Result 0 marks the player as signed and replaces player_me with the player bytes in the
		// reply, or with null if there are none. It also stores last_legion_time.
		if (response.result == 0u)
		{
			CraftUI.m_craft.issign = true;
			if (response.player != null)
			{
				// The player field carries nested serialized bytes, so it is deserialized a second
				// time into CraftPlayer before being copied into a new CrossCraftPlayer.
				MemoryStream source = new MemoryStream(response.player);
				CraftPlayer player = JSProtoBuf.Serializer.Deserialize<CraftPlayer>(source);
				CraftUI.m_craft.player_me = new Database.CrossCraftPlayer();
				CraftUI.m_craft.player_me.Set(player);
			}
			else
			{
				CraftUI.m_craft.player_me = null;
			}
			CraftUI.m_craft.last_legion_time = response.last_legion_time;
		}
		else if (response.result == 3u)
		{
			__BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.get_string(0x107), null);
		}
	}

	/// <summary>
	/// Compares references only, so it is true for the current child window and, when nothing is
	/// open, for null.
	/// </summary>
	public static bool IsSubUI(BaseAsset ui)
	{
		return CraftCalendarUI.m_subui == ui;
	}

	/// <summary>
	/// Passing the current value does nothing. Otherwise the old child is hidden before the new one
	/// is stored, so only one child window is open at a time.
	/// </summary>
	public static void SetSubUI(BaseUI ui)
	{
		if (CraftCalendarUI.m_subui == ui)
		{
			return;
		}
		LoadScreen component = GameObject.Find("/LoadUI").GetComponent<LoadScreen>();
		// Runs only when a child is open; the first set from null just stores the new window with
		// no broadcasts.
		if (CraftCalendarUI.m_subui != null)
		{
			component.GetCurUI().BroadcastMessage("CloseBuildingInsideUI", SendMessageOptions.DontRequireReceiver);
			// Camera and mouse input are restored only when the child is cleared outright, not
			// when one child replaces another.
			if (ui == null)
			{
				component.GetCurUI().BroadcastMessage("ResetCapitalCamera", SendMessageOptions.DontRequireReceiver);
				component.GetCurUI().BroadcastMessage("EnableMouseDown", SendMessageOptions.DontRequireReceiver);
			}
			CraftCalendarUI.m_subui.Hide();
		}
		CraftCalendarUI.m_subui = ui;
	}

	/// <summary>
	/// Acts as a toggle: it closes the window and returns false if it is already the child, and
	/// otherwise makes it the child and returns true, so the caller should load it.
	/// </summary>
	public static bool handle_sub_ui(BaseUI ui)
	{
		if (CraftCalendarUI.IsSubUI(ui))
		{
			CraftCalendarUI.SetSubUI(null);
			return false;
		}
		CraftCalendarUI.SetSubUI(ui);
		return true;
	}

	public static BaseUI GetSubUI()
	{
		return CraftCalendarUI.m_subui;
	}

	/// <summary>
	/// Hiding this screen also closes any child window it opened, through SetSubUI and its
	/// broadcasts.
	/// </summary>
	public override void Hide()
	{
		base.Hide();
		if (CraftCalendarUI.m_subui != null)
		{
			CraftCalendarUI.SetSubUI(null);
		}
	}
}
