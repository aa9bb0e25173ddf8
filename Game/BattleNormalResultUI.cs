/*
 * Draws the end-of-battle summary panel over a dimmed screen: a result emblem, the two armies'
 * names and loss counts, and replay, report and exit buttons. PrepareOpen queues two asset bundles
 * and starts loading them. Show reads textures and button skins from those bundles and takes a
 * snapshot of the battle's state from the sibling BattleUI through InitData. Phone_OnGUI draws
 * every frame from that snapshot, so changes made to BattleUI after Show are not reflected. Button
 * actions go back to BattleUI (Replay, battle_exit, cs_save_report) or to BattleReportMgrUI's
 * static senders for sharing a report.
 */
using UnityEngine;

public class BattleNormalResultUI : BaseUI
{
    private GUIStyle resultBGStyle = new GUIStyle();
    private GUIStyle resultLvlStyle = new GUIStyle();
    private GUIStyle blankStyle = new GUIStyle();
	private GUIStyle loseNumStyle = new GUIStyle();

    /// <summary>
    /// Emblem texture names, indexed by battle result level. Show loads the 11 entries in this
    /// order into texResults, so the BattleResultLevel taken from BattleUI must be 0 to 10, or
    /// Phone_OnGUI throws when it indexes.
    /// </summary>
    public static readonly string[] battle_lvl_names = { "ui_zhandou_wanbai", "ui_zhandou_dabai", "ui_zhandou_shibai", "ui_zhandou_xiaobai",
        "ui_zhandou_xibai", "ui_zhandou_pingju", "ui_zhandou_xiansheng", "ui_zhandou_xiaosheng", "ui_zhandou_shengli", "ui_zhandou_dasheng", "ui_zhandou_wansheng"            
    };

    private Texture2D resultAttackTex;
    private Texture2D resultDefenseTex;
    private Texture2D resultLoseTex;
    private Texture2D[] texResults = new Texture2D[11];

    private string attacker_name = string.Empty;
    private string attacker_lose_num = string.Empty;

    private string defender_name = string.Empty;
    private string defender_lose_num = string.Empty;

    private Texture2D jiao1Tex;
    private Texture2D jiao2Tex;

	private _ButtonStyle reportBtn = new _ButtonStyle();
	private _ButtonStyle replayBtn = new _ButtonStyle();
	private _ButtonStyle copyBtn = new _ButtonStyle();
	private _ButtonStyle displayBtn = new _ButtonStyle();
	private _ButtonStyle saveBtn = new _ButtonStyle();

    private BattleUI battle_ui;
    private int m_battleLevel;
    private bool bBattle_surrended;
    private ulong m_reportid;
    private enumBattleViewType m_viewType = enumBattleViewType.viewDefault;
    private bool m_is_cross;
    private bool m_use_crossid;
    private uint m_crossid;

    /// <summary>
    /// True while the small report popup with the display and save buttons is open. The report
    /// button sets it, and a mouse click outside the popup clears it.
    /// </summary>
    private bool draw_popup;
	private GUIStyle styleBox = new GUIStyle();

    public override void Start()
    {
        base.Start();

        // BattleUI must be on the same GameObject, because InitData and every button action read
        // or call it.
        battle_ui = GetComponent<BattleUI>();

        // A 1x1 black texture at half alpha, stretched over the whole screen by resultBGStyle,
        // dims the battle behind the panel.
        Texture2D bgTex = new Texture2D(1, 1);
        bgTex.SetPixels(new Color[] { new Color(0f, 0f, 0f, 0.5f) });
        bgTex.Apply();
        resultBGStyle.normal.background = resultBGStyle.hover.background = bgTex;
    }

    /// <summary>
    /// Must run before the panel opens. The two bundles named here are the ones Show reads by name,
    /// and StartLoading begins fetching them while the sub loading indicator is shown.
    /// </summary>
    public void PrepareOpen()
    {
        AddAsset("ui_battle");
        AddAsset("ui_share2");

        CollectingStart();

        lds.Visible_sub();
	    StartLoading();
    }

    protected override void Show()
    {
        base.Show();

        AssetBundle bundle = was.GetAsset("ui_battle");
        resultAttackTex = (Texture2D)bundle.Load("ui_zi1");
        resultDefenseTex = (Texture2D)bundle.Load("ui_zi2");
        resultLoseTex = (Texture2D)bundle.Load("ui_zi3");

        AssetBundle bundle1 = was.GetAsset("ui_share2");
        jiao1Tex = (Texture2D)bundle1.Load("ui_jiao1");
        jiao2Tex = (Texture2D)bundle1.Load("ui_jiao2");

		loseNumStyle.font = GetFontCache().NumFont;
		loseNumStyle.fontSize = 25;
		loseNumStyle.alignment = TextAnchor.LowerCenter;

        // Loads the emblems by index, so texResults[k] always matches battle_lvl_names[k].
        for (int b = 0; b < 11; b++)
        {
            texResults[b] = (Texture2D)bundle.Load(battle_lvl_names[b]);
        }

	    replayBtn.make(bundle, "button_chongbo");
	    reportBtn.make(bundle, "button_zhanbao");
	    copyBtn.make(bundle, "button_fuzhi");
	    displayBtn.make(bundle, "button_zhanshi");
	    saveBtn.make(bundle, "button_baocun");

	    styleBox.normal.background = (Texture2D)bundle.Load("ui_kuang_informationbox");

	    // Runs after all textures are loaded and before Visible, so the first Phone_OnGUI frame
	    // already has the names, counts and flags.
	    InitData();

        lds.Hide();

        Visible();
    }

    /// <summary>
    /// Copies the battle outcome from BattleUI. Index 0 and index 1 of getArmyInfo and
    /// getArmyLoseNum are the two sides, drawn in yellow and cyan. Loss counts are turned into
    /// strings once here instead of on every frame.
    /// </summary>
    private void InitData()
    {
        this.m_battleLevel = battle_ui.BattleResultLevel;
        // attacker
        attacker_name = battle_ui.getArmyInfo(0).name;
        defender_name = battle_ui.getArmyInfo(1).name;

        attacker_lose_num = battle_ui.getArmyLoseNum(0).ToString();
        defender_lose_num = battle_ui.getArmyLoseNum(1).ToString();

		bBattle_surrended = battle_ui.IsSurrended;
		m_reportid = battle_ui.ReportID;
		m_viewType = battle_ui.ViewType;
        m_is_cross = battle_ui.IsCrossServer;
        m_use_crossid = battle_ui.UseCrossServerID;
        m_crossid = battle_ui.CrossServerID;
    }

	#region
    private bool draw_url_box;
	string report_url;

	private bool m_battle_view_ui = false;
	
	/// <summary>
	/// When set to true, the OK button at the panel's bottom right, which calls battle_exit, is not
	/// drawn.
	/// </summary>
	public void setBattleViewUI(bool b){ m_battle_view_ui = b; }
	#endregion

    protected override void Phone_OnGUI()
    {
        float pos = 0f;
        GUI.Box(new Rect(0f, 0f, Screen.width, Screen.height), string.Empty, resultBGStyle);

        // The panel is 514x282 and is centred through _rectC with half its size (257, 141). The
        // popup's mouse test further down depends on these same half-size numbers.
        BeginGroup(_rectC(257f, 141f, 514f, 282f));
        GUI.Box(_rect(0f, 0f, 514f, 282f), string.Empty, _boxmsgStyle);

        // Throws if m_battleLevel is outside 0 to 10.
        resultLvlStyle.normal.background = texResults[this.m_battleLevel];
        GUI.Box(_rect(43f, 49f, 148f, 140f), string.Empty, resultLvlStyle);

        GUI.Box(_rect(216f, 36f, 271f, 75f), string.Empty, _infoStyle);
        GUI.Box(_rect(216f, 126f, 271f, 75f), string.Empty, _infoStyle);

        // blankStyle is reused for three images by swapping its background before each box. The
        // loss caption image is drawn twice, once for each side.
        blankStyle.normal.background = resultAttackTex;
        GUI.Box(_rect(248f, 47f, 60f, 26f), string.Empty, blankStyle);
        blankStyle.normal.background = resultDefenseTex;
        GUI.Box(_rect(248f, 137f, 60f, 26f), string.Empty, blankStyle);

        blankStyle.normal.background = resultLoseTex;
        GUI.Box(_rect(234f, 76f, 88f, 24f), string.Empty, blankStyle);
        GUI.Box(_rect(234f, 166f, 88f, 24f), string.Empty, blankStyle);

        // Sets the shared _textCenter style to 22, so pos is 4 and the first name row is 22 high.
        // The change stays on _textCenter after this frame, while the second name row keeps a
        // height of 18.
        _textCenter.fontSize = 22;
        pos = (_textCenter.fontSize - 18);
        Label(_rect(335f, 48f, 140f, 18f + pos), attacker_name, _textCenter, _clrYellowDark);
        Label(_rect(335f, 76f, 140f, 34f), attacker_lose_num, loseNumStyle,  _clrYellowDark);

        Label(_rect(335f, 138f, 140f, 18f), defender_name, _textCenter, _clrCyanDark);
        Label(_rect(335f, 166f, 140f, 34f), defender_lose_num, loseNumStyle, _clrCyanDark);
		
        // A surrendered battle gets no replay, report or popup controls, only the OK button.
        if (!bBattle_surrended)
        {
			// A report id of 0 means there is no stored report: then only the replay button is
			// drawn, at x 88, and the popup can never open.
			if (m_reportid > 0) 
			{
                // The report button appears only for a non-default view type on a battle that is
                // not cross-server, and only while the popup is closed. The outer test also lets
                // cross-server battles through, but they then get no report button.
                if (m_viewType != enumBattleViewType.viewDefault || m_is_cross)
                {
                    if (!draw_popup && !m_is_cross && reportBtn.Button(!draw_popup, _rect(49f, 209f, 39f, 43f), new GUIContent(string.Empty, "reportBtn")))
                    {
                        draw_popup = true;
                    }
                }

				// In a non-default view type, replay moves to x 127 to leave room for the report
				// button at x 49; otherwise it sits at x 88. Hide runs before Replay, so the panel
				// is gone when the battle restarts.
				if (replayBtn.Button(true, _rect(m_viewType != enumBattleViewType.viewDefault ? 127 : 88, 209f, 39f, 43f), new GUIContent(string.Empty, "replayBtn")))
				{
					Hide();
					battle_ui.Replay();
				}
			
			}else if (replayBtn.Button(true, _rect(88, 209, 39f, 43f), new GUIContent(string.Empty, "replayBtn")))
			{
				Hide();
				battle_ui.Replay();
			}

			if (draw_popup)
			{
				// The popup sits just above the report button and is 99 high, or 50 high for
				// cross-server, where the display and save buttons are skipped.
				var rc = _rect(10f, 172f, 89f, 99 - (m_is_cross? 49: 0));
                // The mouse is converted to group-local coordinates with y flipped, using the
                // panel's +257/+141 half-size offsets. A click outside the popup closes it.
                var rect = new Vector2 (Input.mousePosition.x - Screen.width / 2 + 257, Screen.height / 2 - Input.mousePosition.y + 141);
                if (Input.GetMouseButtonDown(0) && !rc.Contains(rect)) {
                    draw_popup = false;
                }

				BeginGroup(rc);
				GUI.Label(_rect(0f, 0f, rc.width, rc.height), string.Empty, styleBox);
				
                if (!m_is_cross)
                {
					if (displayBtn.Button(true, _rect(6f, 5f, 52f, 16f), new GUIContent(string.Empty, "display")))
                    {
						// 战报公共
						BattleReportMgrUI.cs_show_public(m_reportid);
						// 聊天栏显示战报
						BattleReportMgrUI.cs_show_battlereport_chat(m_reportid);
					}

					if (saveBtn.Button(true, _rect(6f, 55f, 52f, 16f), new GUIContent(string.Empty, "save")))
                    {
						// Five saved reports is the cap, the same cap BattleReportMgrUI shows as
						// (n/5). A full list gets a warning instead of a save request.
						if (Global.character_.saved_battle_report.Count == 5)
						{
							GetMessageBox().setMessage(string.Empty, get_string("saved_full2"));
						}
						else
						{
							battle_ui.cs_save_report(m_reportid, true);
						}
					}
				}

				EndGroup();
			}
			
		}
		if (!m_battle_view_ui)
		{
			if (_btnOK.Button(true, _rect(378f, 217f, 98f, 30f), string.Empty))
			{
				battle_ui.battle_exit();
			}
		}
        EndGroup();

        drawTooltips();

		if(draw_url_box){
			drawBattleReportURL();
		}

        my_enabled = true;
    }

    /// <summary>
    /// Maps the tooltip keys given to GUIContent above to text ids. Any other non-null tooltip is
    /// shown word for word in a wider 500-pixel box, and a null tip shows nothing.
    /// </summary>
    public override void drawTooltips( string tip){
		TooltipUI tipUI = GetTooltipUI();
        if (tip == "replayBtn")
        {
            tipUI.ShowTooltipContent(string.Empty, get_string(311), 250, 14);
        }
        else if (tip == "reportBtn")
        {
            tipUI.ShowTooltipContent(string.Empty, get_string(312), 250, 14);
        }
		else if (tip == "copy")
        {
            tipUI.ShowTooltipContent(string.Empty, get_string(314), 250 ,14);
        }
		else if (tip == "display")
        {
            tipUI.ShowTooltipContent(string.Empty, get_string(315), 250 ,14);
        }
		else if (tip == "save")
        {
            tipUI.ShowTooltipContent(string.Empty, get_string(316), 250 ,14);
        }
        else if (tip != null)
        {
            tipUI.ShowTooltipContent(string.Empty, tip, 500, 14);
        }
	}

	/// <summary>
	/// Shows report_url in a focused text field so it can be selected and copied. OK only closes
	/// the box.
	/// </summary>
	private void drawBattleReportURL()
	{
		GUI.BeginGroup(_rectC(200, 100, 400, 150));
		GUI.Box(_rect(0, 0, 400, 150), string.Empty, _boxmsgStyle);
		
		Label(_rect(20, 20, 380, 20), get_string("copy_br_link"), _textLeft, Color.white);
		
		GUI.SetNextControlName("battle url field");
		GUI.TextField(_rect(20, 50, 360, 20), report_url);
		GUI.FocusControl("battle url field");
		
		if (_btnnewOK.Button(true, _rect(151, 100, 98, 30), string.Empty))
		{
			draw_url_box = false;
		}
		
		GUI.EndGroup();
	}
}
