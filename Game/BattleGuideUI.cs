/*
 * Shows a small newbie guide panel in the bottom-right corner of the campaign screen, leading the
 * player through one preparation step before a campaign battle: star tech upgrade, equipping a
 * general, setting a skill, arranging the formation, enchanting, or viewing a report. setTroop
 * must run first to store the troop, campaign id, previous UI and the per-step message texts;
 * MyLoading then picks the first step whose check passes and requests the bundle, and Show builds
 * the styles from it. The guide button opens the matching screen and collapses the panel, after
 * which Web_OnGUI draws an arrow message over that screen each frame. Step advances along the
 * chain star, equipment, skill, formation, and the last step or the close button hides the guide.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class BattleGuideUI : BaseUI
{
    /// <summary>
    /// UI that is disabled while the guide is shown and re-enabled by Hide, by several guide
    /// buttons and before control passes to another screen; it is set only by setTroop, so Show and
    /// Step need setTroop to have run.
    /// </summary>
    private RootMessenger m_prevUI;
    /// <summary>
    /// Troop from setTroop whose Newbie fields supply the target skill, the target formation and
    /// the message text for each step.
    /// </summary>
    private Database.CampaignTroop m_troop;
    private ushort m_campaignid;
    private CampaignUI m_parent;
    private DateTime m_LoadOverTime = new DateTime();
    private DateTime m_BlinkTime = new DateTime();

    /// <summary>
    /// Indexed by guide_mode - 1, so the six mode constants 1 to 6 map to textures ui_zi1 to
    /// ui_zi6.
    /// </summary>
    private GUIStyle[] titleStyle = new GUIStyle[6];   // 전투가이드 타이틀 이미지 
    /// <summary>
    /// Same indexing as titleStyle, loaded from ui_tu1 to ui_tu6 and drawn as the picture on the
    /// left of the panel.
    /// </summary>
    private GUIStyle[] ui_tu = new GUIStyle[6];    // 새롭게 바뀌는 이미지
    private GUIStyle[] arrowStyle = new GUIStyle[4];   // 화살표 이미지
   
    /// <summary>
    /// Current step; it must stay between 1 and 6 because Web_OnGUI uses guide_mode - 1 as an index
    /// into titleStyle and ui_tu.
    /// </summary>
    private int guide_mode = FORMATION_GUIDE;
    /// <summary>
    /// Target general per formation spot: eight entries from the newbie formation template, filled
    /// by CheckFormation. Index i is spot i + 1, and -1 means the spot has no target.
    /// </summary>
    private List<int> listForm = new List<int>();

    /// <summary>
    /// These values are also the keys of dictCont; STAR, GENEQUIP, SKILL, FORMATION is the order in
    /// which SetMode falls through and Step advances.
    /// </summary>
    private const int FORMATION_GUIDE = 1;
    private const int GENEQUIP_GUIDE = 2;
    private const int STAR_GUIDE = 3;
    private const int SKILL_GUIDE = 4;
    private const int REPORT_GUIDE = 5;
    private const int ENCHANT_GUIDE = 6;

    /// <summary>
    /// True while the panel is drawn; false after the guide button opened a screen, in which case
    /// Web_OnGUI draws the arrow hint for guide_mode instead.
    /// </summary>
    bool m_bShowWnd = true;
    _ButtonStyle button_chakan = new _ButtonStyle();

    /// <summary>
    /// Message text per guide mode, rebuilt by setTroop.
    /// </summary>
    private Dictionary<int, ScenarioSection> dictCont = new Dictionary<int, ScenarioSection>();
    private GUIStyle boxStyle = new GUIStyle();
    private GUIStyle tga_kuang01 = new GUIStyle();

    public BattleGuideUI()
    {
    }

    /// <summary>
    /// Picks the starting step, then requests the ui_battleguide bundle; the styles are only
    /// created later, in Show, from that bundle.
    /// </summary>
    public void MyLoading()
    {
        // 가능한 UI로 이동 시킨다.
        if (!SetMode(STAR_GUIDE))
        {
            SetMode(ENCHANT_GUIDE);
        }

        BaseAsset.lds.Visible_sub();

        AddAsset("ui_battleguide");

        CollectingStart(false);

        StartLoading();
    }

    protected override void Show()
    {   
        // Blocks mouse-down handling on other receivers; DontRequireReceiver keeps the broadcast
        // from logging an error when nothing handles it.
        BroadcastMessage("DisableMouseDown", SendMessageOptions.DontRequireReceiver);
        base.Show();
		
		rmg.ToEnable();
		// m_prevUI must already have been set by setTroop at this point.
		m_prevUI.ToDisable();

		UnityEngine.GUI.enabled = true;
        m_bShowWnd = true;
		BaseAsset.lds.Hide();

		m_LoadOverTime = DateTime.Now.AddSeconds(0.2);
        m_BlinkTime = DateTime.Now.AddSeconds(2);
		AssetBundle asset = BaseAsset.was.GetAsset("ui_battleguide");

        // The textures are reloaded and new GUIStyle objects are created on every Show.
        for (int i = 0; i < titleStyle.Length;i++ )
        {
            titleStyle[i] = new GUIStyle();
            titleStyle[i].normal.background = asset.Load("ui_zi" + (i + 1).ToString()) as Texture2D;
        }

        for (int i = 0; i < arrowStyle.Length; ++i)
        {
            arrowStyle[i] = new GUIStyle();
        }
        arrowStyle[0].normal.background = asset.Load("ui_jiantou4") as Texture2D;  // 위
        arrowStyle[1].normal.background = asset.Load("ui_jiantou3") as Texture2D;  // 아래
        arrowStyle[2].normal.background = asset.Load("ui_jiantou1") as Texture2D;  // 왼쪽
        arrowStyle[3].normal.background = asset.Load("ui_jiantou2") as Texture2D;  // 오른쪽

        button_chakan.make(asset, "button_chakan");
        
        for (int i = 0; i < ui_tu.Length; i++)
        {
            ui_tu[i] = new GUIStyle();
            ui_tu[i].normal.background = asset.Load("ui_tu" + (i + 1).ToString()) as Texture2D;
        }


        boxStyle.normal.background = asset.Load("ui_kuang_di116") as Texture2D;
        // The 20-pixel border marks the corners that stay fixed, so the box background can stretch
        // to any size without distorting them.
        boxStyle.border = new RectOffset(20, 20, 20, 20);

        tga_kuang01.normal.background = asset.Load("tga_kuang01") as Texture2D;
        tga_kuang01.border = new RectOffset(20, 20, 20, 20);


        Visible();
    }

    /// <summary>
    /// Tries mode and, when its check fails, recurses into the next one in the chain STAR,
    /// GENEQUIP, SKILL, FORMATION, so the first passing step from that point becomes guide_mode.
    /// Returns true only when a step in that chain passes; when FORMATION also fails, the guide is
    /// hidden and guide_mode keeps its old value. REPORT_GUIDE and ENCHANT_GUIDE set guide_mode but
    /// return false. Example: with no star upgrade and nothing to equip, SetMode(STAR_GUIDE)
    /// settles on SKILL_GUIDE if CheckSkill passes.
    /// </summary>
    private bool SetMode(int mode)
    {
        bool res = false;
        switch (mode)
        {
            case STAR_GUIDE:
                // The star step is offered only when the next level is affordable and the
                // army_star UI is unlocked for the character.
                if (this.CheckStarTech() && Global.character_.checkUI("army_star"))
                {
                    guide_mode = STAR_GUIDE;
                    res = true;
                }
                else
                {
                    res = SetMode(GENEQUIP_GUIDE);
                }
                break;
            case GENEQUIP_GUIDE:
                if (this.CheckEquip() != -1)
                {
                    guide_mode = GENEQUIP_GUIDE;
                    res = true;
                }
                else
                {
                    res = SetMode(SKILL_GUIDE);
                }
                break;
            case SKILL_GUIDE:
                if(this.CheckSkill())
                {
                    guide_mode = SKILL_GUIDE;
                    res = true;
                }
                else
                {
                    res = SetMode(FORMATION_GUIDE);
                }
                break;
            case FORMATION_GUIDE:
                if (this.CheckFormation())
                {
                    guide_mode = FORMATION_GUIDE;
                    res = true;
                }
                else
                {
                    this.Hide();
                }
                break;
            case REPORT_GUIDE:
                guide_mode = REPORT_GUIDE;
                break;
            case ENCHANT_GUIDE:
				if (Global.character_.checkUI("general_enchant")) {
                	guide_mode = ENCHANT_GUIDE;
				} else {
                	guide_mode = REPORT_GUIDE;
				}
                break;
        }
        return res;
    }

    /// <summary>
    /// Moves to the step after the current one. SetMode keeps falling through, so steps whose
    /// checks fail are skipped, and the last step hides the guide. REPORT_GUIDE and ENCHANT_GUIDE
    /// have no next step.
    /// </summary>
    public void Step()
    {
        // Restores the panel if the guide button had collapsed it, and disables the previous UI
        // again as Show does.
        if(!m_bShowWnd)
        {
            m_bShowWnd = true;
            m_prevUI.ToDisable();
        }

        switch (guide_mode)
        {
            case STAR_GUIDE:
                SetMode(GENEQUIP_GUIDE);
                break;
            case GENEQUIP_GUIDE:
                SetMode(SKILL_GUIDE);
                break;
            case SKILL_GUIDE:
                SetMode(FORMATION_GUIDE);
                break;
            case FORMATION_GUIDE:
                this.Hide();
                break;
            case REPORT_GUIDE:
                break;
            case ENCHANT_GUIDE:
                break;
        }
    }

    protected override void Web_OnGUI()
    {
        GUI.depth = -11;

        // The 366 by 199 group sits 100 pixels in from the right and bottom edges of the screen;
        // everything up to EndGroup uses group-local coordinates.
        GUI.BeginGroup(new Rect(Screen.width - 366 - 100, Screen.height - 199 - 100, 366, 199));

        w = 366;
        h = 199;

       
        if (m_bShowWnd)
        {
            Debug.Log("guide_mode : " + guide_mode);
            if (m_BlinkTime < DateTime.Now)
            {
                m_BlinkTime = DateTime.Now.AddSeconds(2);
            }

            TimeSpan c = m_BlinkTime - DateTime.Now;
            double total = c.TotalSeconds;
            double time = (1 - total) / 1;
            if (time < 0)
            {
                time = time * -1;
            }

            GUI.Label(_rect(0, 0, w, h), string.Empty, tga_kuang01);

            // guide_mode - 1 turns the 1-based mode into an array index.
            Label(_rect(18,20,164,164), string.Empty, ui_tu[guide_mode - 1]);
            Label(_rect(128, 18, 96, 18), string.Empty, titleStyle[guide_mode - 1]);

            if (_button_close2.Button(IsEnable(), _rect(322, 15, 30, 30), string.Empty))
            {
                this.Hide();
            }

            // The section's text runs are laid out inside a 165 by 58 area, which matches the
            // max_width of 165 that setTroop gives every section; each run keeps its own position,
            // width, colour and bold flag, with a fixed line height of 16.
            if(dictCont.ContainsKey(guide_mode))
            {
                // A new style is made each frame and switched between bold and normal for each
                // run.
                GUIStyle label_style = new GUIStyle();
                label_style.fontSize = 14;

                ScenarioSection section = dictCont[guide_mode];
                BeginGroup(new Rect(177, 49, 165, 58));
                foreach(ContentText text in section.texts)
                {
                    if(text.bBold)
                    {
                        label_style.fontStyle = FontStyle.Bold;
                    }
                    else
                    {
                        label_style.fontStyle = FontStyle.Normal;
                    }

                    Label(new Rect(text.x, text.y, text.width, 16), text.text, label_style, text.clr);
                }
                EndGroup();
            }

            // The guide button opens the screen for the current step and, for most steps,
            // collapses the panel so that the arrow hints below take over.
            if (button_chakan.Button(IsEnable(), _rect(188, 121, 143, 52), string.Empty))
            {
                switch (guide_mode)
                {
                    // Clears the formation guide and first-time flags, then opens the formation
                    // screen in NPC battle mode for this campaign and troop with isguide set;
                    // OnAttack is passed so that attacking from that screen goes through this
                    // class's cooldown check and battle start.
                    case FORMATION_GUIDE:
                        {
                            Debug.Log("guide_mode : " + guide_mode);
                            Global.setGuideCheck("formation", false);
                            Global.setFirstCheck("formation", false);
                            FormationUI ui = (GameObject.Find("/Campaign/CampaignUI").GetComponent("FormationUI")) as FormationUI;
                            if (MainUI.handle_sub_ui(ui, "Formation"))
                            {
                                Hashtable table = new Hashtable();
                                subui = "NPCBattle";
                                table.Add("subui", subui);
                                table.Add("campaignid", m_campaignid);
                                table.Add("troopid", m_troop.idtroop);
                                table.Add("substate", "campaign");
                                table.Add("viewonly", false);
                                table.Add("isguide", true);
                                table.Add("OnAttack", new FormationUI.delegate_OnAttack(OnAttack));
                                ui.SubLoading(table);
                            }
                            m_bShowWnd = false;
                        }
                        break;
                    case GENEQUIP_GUIDE:
                        // Opens the equipment screen only while CheckEquip still finds a general
                        // to equip, and re-enables the previous UI; the panel collapses either
                        // way.
                        int genid = CheckEquip();
                        if (genid != -1)
                        {
                            EquipmentUI ui = GetRootUI().GetComponent<EquipmentUI>();
                            ui.MyLoading(true);
                            MainUI.SetSubUI(ui);
                            m_prevUI.ToEnable();
                        }
                        m_bShowWnd = false;
                        break;
                    case STAR_GUIDE:
                        {
                            // Re-enables the previous UI and opens the star tech screen as a
                            // guided sub UI when handle_sub_ui returns true.
                            m_prevUI.ToEnable();

                            StarTechUI ui = GetRootUI().GetComponent<StarTechUI>();
                            if (MainUI.handle_sub_ui(ui, "army_star"))
                            {
                                Hashtable table = new Hashtable();
                                table.Add("subui", "StarTechUI");
                                table.Add("isguide", true);
                                ui.SubLoading(table);
                            }
                            m_bShowWnd = false;
                        }
                        break;
                    case SKILL_GUIDE:
                        {
                            // Opens the same formation screen as FORMATION_GUIDE; the collapsed
                            // hint for this step then comes from DrawSkillGuide instead.
                            Global.setGuideCheck("formation", false);
                            Global.setFirstCheck("formation", false);
                            FormationUI ui = (GameObject.Find("/Campaign/CampaignUI").GetComponent("FormationUI")) as FormationUI;
                            if (MainUI.handle_sub_ui(ui, "Formation"))
                            {
                                Hashtable table = new Hashtable();
                                subui = "NPCBattle";
                                table.Add("subui", subui);
                                table.Add("campaignid", m_campaignid);
                                table.Add("troopid", m_troop.idtroop);
                                table.Add("substate", "campaign");
                                table.Add("viewonly", false);
                                table.Add("isguide", true);
                                table.Add("OnAttack", new FormationUI.delegate_OnAttack(OnAttack));
                                ui.SubLoading(table);
                            }
                            m_bShowWnd = false;
                        }
                        break;

                    case REPORT_GUIDE:
					    {
							// Disables the UI the loader reports as current, opens the campaign
							// report for this campaign and troop, and hides the guide.
							BaseAsset.lds.GetCurUI().ToDisable();

							CampaignReportUI ui = GetRootUI().GetComponent<CampaignReportUI>();
							ui.MyLoading(this.m_campaignid, this.m_troop.idtroop, null);
							Hide();
							m_prevUI.ToEnable();
						}
						break;
					case ENCHANT_GUIDE:
						// 강화UI 보여주기
						{
                            // Opens the equipment screen after the general_person UI check and
                            // hides the guide instead of collapsing it.
                            EquipmentUI ui = GetRootUI().GetComponent<EquipmentUI>();
                            if (MainUI.handle_sub_ui(ui, "general_person"))
                            {
                                MainUI.SetSubUI(ui);
                                ui.MyLoading(true);
                            }
							Hide();
						}
						break;
                }
            }
        }

        GUI.EndGroup();

        // While collapsed, the hint for the current step is drawn after the group is closed, using
        // rectangles reported by the opened screen.
        if (!m_bShowWnd)
        {
            switch (guide_mode)
            {
                case FORMATION_GUIDE: //전법 가이드
                    DrawFormationGuide();
                    break;
                case GENEQUIP_GUIDE: // 장비강화 가이드
                    DrawGenEquip();
                    break;
                case STAR_GUIDE:
                    {
                        StarTechUI starUI = GetRootUI().GetComponent<StarTechUI>();
                        // Draws nothing while another sub UI is active, so this hint appears only
                        // on the star tech screen.
                        if (MainUI.GetSubUI() != starUI)
                        {
                            return;
                        }
                        // Also requires the next level to still be affordable, and the star tech
                        // screen to report its button shown and a UI type of 2.
                        if (starUI != null && starUI.IsVisible() && CheckStarTech() && starUI.isShowBtn() && starUI.getUIType() == 2)   
                        {
                            Rect rect_upgrade = starUI.GetUpgradeRc();
                            string text = load_str(20065); 
                            int font_size = _textCenter.fontSize;
                            // _textCenter is a shared style, so its font size is raised to 30 to
                            // measure and draw the hint and is restored afterwards.
                            _textCenter.fontSize = 30;
                            // The message box is sized from the measured text width;
                            // DrawArrowMessage places it against the upgrade button with
                            // ArrowFace.Top and returns the rectangle the text is drawn in.
                            Rect message_rect = DrawArrowMessage(rect_upgrade, ArrowFace.Top, (int)_textCenter.CalcSize(new GUIContent(text)).x);
                            Label(message_rect, text, _textCenter, _clrMsg);
                            _textCenter.fontSize = font_size;
                        }
                    }
                    break;
                case SKILL_GUIDE: // 스킬 가이드
                    DrawSkillGuide();
                    break;
                case REPORT_GUIDE:
                    break;
            }
        }
    }
	
	public void DrawGenEquip()
	{
		// Collapsed hint for the equipment step: while CheckEquip returns a general, it points at
		// that general's entry and at the equipment area of the equipment screen, calling
		// setShowZB(true) again every frame.
		EquipmentUI ui = GetRootUI().GetComponent<EquipmentUI>();
		int genid = CheckEquip();
		if(genid != -1)
		{
			Rect rc = ui.getGenRc((ushort)genid);
			DrawArea(rc, load_str(20066), ArrowFace.Right);
			ui.setShowZB(true);
			Rect zb_rc = ui.getEquipRc();
			DrawArea(zb_rc, load_str(20067), ArrowFace.Left);
		}
	}

    public override void Hide()
    {
        // Restores the previous UI and re-enables controls disabled by DisableAll, as after
        // OnAttack; the null check covers Hide being reached before setTroop stored a previous UI.
        if (m_prevUI != null)
        {
            m_prevUI.ToEnable();
        }

        EnableAll();

		base.Hide();
    }

    private void DrawSkillGuide()
    {
        // Collapsed hint for the skill step, drawn only while the formation screen is the active
        // sub UI. If the general under key 0 of form_generals_ does not yet use the troop's
        // Newbie_Skill, it points at the skill button until the skill panel is open, then at that
        // skill's entry with the prefix text and the skill name in green. Once the skill matches,
        // the guide switches to FORMATION_GUIDE if the formation still differs.
        uint idskill = m_troop.Newbie_Skill;
        GameObject obj = GameObject.Find("/Campaign/CampaignUI");
        FormationUI ui;
        if(obj != null)
        {
            ui = obj.GetComponent<FormationUI>();
            Debug.Log("null");
        }
        else
        {
            return;
        }

        if (MainUI.GetSubUI() != ui)
        {
            return;
        }

        Database.FormGeneral gen = Global.character_.form_generals_[0];
        if (gen != null)
        {
            if(gen.activeskill != idskill)
            {
                if (!ui.isSkillOpen())
                {
                    Rect rc = ui.GetSkillRc();
                    string text = load_str(20068);
                    int oldsize_t = _textCenter.fontSize;
                    _textCenter.fontSize = 30;
                    Rect message_rc = DrawArrowMessage(rc, ArrowFace.Right, (int)_textCenter.CalcSize(new GUIContent(text)).x);
                    Label(message_rc, text, _textCenter, _clrMsg);
                    _textCenter.fontSize = oldsize_t;
                }
                else
                {
                    Rect rc = ui.GetSkillDetailRc(idskill);

                    Database._skill skill = Global.getTemplate("skill", idskill) as Database._skill;
                    if (skill != null)
                    {
                        int oldsize = _textLeft.fontSize;
                        _textLeft.fontSize = 30;
                        // The prefix is measured at the enlarged font size; its width is kept as
                        // msg_width, and the name's width is added to get the full line width.
                        int width = (int)_textLeft.CalcSize(new GUIContent(load_str(20069))).x;
                        int msg_width = width;
                        int height = (int)_textLeft.CalcSize(new GUIContent(load_str(20069))).y;
                        width += (int)_textLeft.CalcSize(new GUIContent(skill.name)).x;
                        Rect message_rc = DrawArrowMessage(rc, ArrowFace.Top, width);
                        // Centres prefix plus name inside the message box: a box width of 300 and
                        // text widths of 100 + 80 = 180 give a padding of (300 - 180) / 2 = 60, so
                        // the prefix starts at x + 60 and the name at x + 160.
                        int padding_width = ((int)message_rc.width - width) / 2;
                        int padding_height = ((int)message_rc.height - height) / 2;
                        Label(_rect(message_rc.x + padding_width, message_rc.y + padding_height, msg_width, height), load_str(20069), _textLeft, _clrMsg);
                        Label(_rect(message_rc.x + padding_width + msg_width, message_rc.y + padding_height, width - msg_width, height), skill.name, _textLeft, _clrGreen);
                        _textLeft.fontSize = oldsize;
                    }
                }
            }
            else
            {
                if(CheckFormation())
                {
                    guide_mode = FORMATION_GUIDE;
                }
            }
        }
    }

    // 전법 가이드
    private void DrawFormationGuide()
    {
        // Collapsed hint for the formation step, drawn only while the formation screen is the
        // active sub UI. It finds the first spot whose target general from listForm differs from
        // the general now in it, that the character owns and that the screen has a rectangle for.
        // It then shows the prefix text plus that general's name, coloured by template quality,
        // with the arrow on that spot. Only one spot is hinted per frame.
        Dictionary<int, Rect> dic_spot = new Dictionary<int, Rect>();
        GameObject obj = GameObject.Find("/Campaign/CampaignUI");
        if (obj == null)
        {
            return;
        }
        FormationUI ui = obj.GetComponent<FormationUI>();
        if (MainUI.GetSubUI() != ui)
        {
            return;
        }

        ui.GetGuideRect(out dic_spot);

        bool find_open = false;

        for(int i = 0; i < listForm.Count; i++)
        {
            // Spots are numbered from 1, so list index i is spot i + 1 both here and in dic_spot.
            int updown = ui._getGenInSpot(i+1);
            if (listForm[i] != -1 && listForm[i] != updown && dic_spot.ContainsKey(i + 1) )
            {
                // Targets the character does not own are skipped, so the dictionary indexer below
                // cannot throw for a missing key.
                if (!Global.character_.form_generals_.ContainsKey((ushort)listForm[i]))
                    continue;

                Database.FormGeneral gen = Global.character_.form_generals_[(ushort)listForm[i]];
				if (gen != null) {
                    int oldsize = _textLeft.fontSize;
                    _textLeft.fontSize = 30;
                    int width = (int)_textLeft.CalcSize(new GUIContent(load_str(20070))).x;
                    int msg_width = width;
                    int height = (int)_textLeft.CalcSize(new GUIContent(load_str(20070))).y;
                    width += (int)_textLeft.CalcSize(new GUIContent(gen.name)).x;
                    Rect message_rc = DrawArrowMessage(dic_spot[i+1], ArrowFace.Bottom, width);
                    int padding_width = ((int)message_rc.width - width) / 2;
                    int padding_height = ((int)message_rc.height - height) / 2;
                    Label(_rect(message_rc.x + padding_width, message_rc.y + padding_height, msg_width, height), load_str(20070), _textLeft, _clrMsg);
                    Label(_rect(message_rc.x + padding_width + msg_width, message_rc.y + padding_height, width - msg_width, height), gen.name, _textLeft, clrQuality(gen.template.color));
                    _textLeft.fontSize = oldsize;
                    find_open = true;
                    break;
                }
            }
        }
    }

    bool OnAttack()
    {
        // Callback handed to the formation screen. When cooldown 1 exists and is running, it shows
        // a message box, keeps the controls disabled until the box is closed, and returns false.
        // Otherwise it starts the battle for this troop through the campaign UI, hides the guide,
        // clears the sub UI and returns true.
        Database.Cooldown cool = Global.character_.getCooldown(1);

		if (cool != null) {
			if (cool.in_cd) {
				DisableAll();
				GetMessageBox().setMessage(string.Empty, load_str(20071), null, new delegate_OnClose(this.EnableAll));
				return false;
			}
		}

        DisableAll();
        m_parent.BattleCampaign(m_troop.idtroop);
        Hide();
        MainUI.SetSubUI(null);
        return true;
    }

    public void setTroop(CampaignUI parent, Database.CampaignTroop troop, ushort campaignid, RootMessenger prevUI)
    {
        // Must be called before Show. It stores the previous UI, the parent campaign UI, the troop
        // and the campaign id, and builds one text section per guide mode from the troop's newbie
        // messages.
        m_prevUI = prevUI;
        m_parent = parent;
        m_troop = troop;
		m_campaignid = campaignid;

        // Clearing first allows setTroop to be called again, since Dictionary.Add throws on a key
        // that already exists.
        dictCont.Clear();

        // 전법 가이드 문구
        ScenarioSection section_formation = new ScenarioSection();
        // 165 matches the width of the text area in Web_OnGUI; all six sections use this width,
        // font size 14 and the same starting colour.
        section_formation.max_width = 165;
        section_formation.font_size = 14;
        section_formation.start_color = _clrMsg;
        section_formation.makes_string(m_troop.NewbieMessageFormation, _textLeft);
        dictCont.Add(FORMATION_GUIDE, section_formation);

        // 장비강화 문구
        ScenarioSection section_equip = new ScenarioSection();
        section_equip.max_width = 165;
        section_equip.font_size = 14;
        section_equip.start_color = _clrMsg;
        section_equip.makes_string(m_troop.NewbieMessageEquip, _textLeft);
        dictCont.Add(GENEQUIP_GUIDE, section_equip);

        ScenarioSection section_star = new ScenarioSection();
        section_star.max_width = 165;
        section_star.font_size = 14;
        section_star.start_color = _clrMsg;
        section_star.makes_string(m_troop.NewbieMessageStar, _textLeft);
        dictCont.Add(STAR_GUIDE, section_star);

        // 스킬배치 문구
        ScenarioSection section_skill = new ScenarioSection();
        section_skill.max_width = 165;
        section_skill.font_size = 14;
        section_skill.start_color = _clrMsg;
        section_skill.makes_string(m_troop.NewbieMessageSkill, _textLeft);
        dictCont.Add(SKILL_GUIDE, section_skill);

        ScenarioSection section_report = new ScenarioSection();
        section_report.max_width = 165;
        section_report.font_size = 14;
        section_report.start_color = _clrMsg;
        section_report.makes_string(m_troop.NewbieMessageReport, _textLeft);
        dictCont.Add(REPORT_GUIDE, section_report);

		ScenarioSection section_enchant = new ScenarioSection();
        section_enchant.max_width = 165;
        section_enchant.font_size = 14;
        section_enchant.start_color = _clrMsg;
        section_enchant.makes_string(m_troop.NewbieMessageEnchant, _textLeft);
        dictCont.Add(ENCHANT_GUIDE, section_enchant);
    }

    //항성시스템 검사
    private bool CheckStarTech()
    {
        //항성시스템 템플릿을 가져옴.
        Database._star_tech star_tech = Global.getTemplate("star_tech", (uint)(Global.character_.star_tech + 1)) as Database._star_tech;
        // The template looked up is for the next level, star_tech + 1; with no template there is
        // no further level, so there is no star guide.
        if (star_tech == null)
        {
            return false;
        }

        //수련도 부족
        if (Global.character_.practice < (int)star_tech.require_practice)
        {
            return false;
        }

        return true;
    }


    // 가이드가 필요한가
    private int CheckEquip()
    {
        // Returns the general template id to guide equipping, or -1. It gathers the generals
        // placed in the current formation and keeps the last one with an empty equipment slot. It
        // returns that id only if the inventory holds at least one equipment whose
        // idgeneral_template is not among the placed generals.
        List<int> listGens = new List<int>();
        Database.Formation form = Global.character_.formations_[Global.character_.cur_form];
        if (form != null)
        {
			for (int i = 0; i < form.spotgen.Count; i++) {
				if (form.spotgen[i] != -1) {
		            listGens.Add(form.spotgen[i]);
				}
			}
				
        }
        int genid = -1;
        for (int i = 0; i < listGens.Count; i++)
        {
            Database.FormGeneral gen = Global.character_.form_generals_[(ushort)listGens[i]];

            for (int j = 0; j < gen.equipments.Length; j++)
            {
                if (gen.equipments[j] == null)
                {
                    // Later generals overwrite earlier ones, so the last placed general with an
                    // empty slot wins.
                    genid = gen.idgeneral_template;
                }
            }
        }

        bool find_open = false;

        // 인벤에 다른 장비가 있는가 ?
        if (genid != -1)
        {
            foreach(Database.Equipment equip in Global.character_.equipments.Values)
            {
                if (listGens.Contains((int)equip.idgeneral_template))
                {
                    continue;
                }
                else
                {
                    find_open = true;
                }
            }
        }

        if (find_open)
            return genid;

        return -1;
    }

    private bool CheckSkill()
    {
        // True when the troop names a skill (non-zero) and the general under key 0 of
        // form_generals_ does not have it active.
        if (m_troop.Newbie_Skill != 0)
        {
            if (m_troop.Newbie_Skill != Global.character_.form_generals_[0].activeskill)
            {
                return true;
            }
        }
        return false;
    }

    private bool CheckFormation()
    {
		// Refreshes listForm from the troop's newbie formation template (spots 1 to 8) and returns
		// true when any spot with a target other than -1 holds a different general in the current
		// formation. It returns false when the troop has no newbie formation (0), leaving listForm
		// unchanged.
		bool find_open = false;
        if (m_troop.Newbie_formation != 0)
        {
            Database._newbie_formation form = Global.getTemplate("newbie_formation", m_troop.Newbie_formation) as Database._newbie_formation;
            Database.Formation rForm = Global.character_.formations_[Global.character_.cur_form];
            listForm.Clear();
            listForm.Add((int)form.spot1);
            listForm.Add((int)form.spot2);
            listForm.Add((int)form.spot3);
            listForm.Add((int)form.spot4);
            listForm.Add((int)form.spot5);
            listForm.Add((int)form.spot6);
            listForm.Add((int)form.spot7);
            listForm.Add((int)form.spot8);

			if (form != null && rForm != null) {
		        // Compares only as many spots as the current formation has.
		        for (int i = 0; i < rForm.spotgen.Count; i++) {
		            if (listForm[i] != -1 && listForm[i] != rForm.spotgen[i]) {
		                find_open = true;
		                break;
		            }
		        }
			}
        }

        return find_open;
    }
}
