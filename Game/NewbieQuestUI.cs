/*
 * Drives a new-player quest guide drawn with Unity's immediate-mode GUI: it keeps the character's
 * newbie quest list in step with the server and, for the selected quest, either shows a
 * list-and-detail window or draws arrows and highlighted areas over other game UIs, showing the
 * player where to click next. Show and the CheckQuest overloads test quests against local
 * character data, and cs_newbie_quest_finish sends any newly met IDs; its reply handler marks them
 * finished. Phone_OnGUI is called every frame and uses m_bShowWnd to choose between the window and
 * the per-type Draw methods, which also detect completion and switch back to the window. Claiming
 * a reward goes through cs_newbie_quest_award and its reply handler, which builds the reward list,
 * marks the quest claimed and picks the next quest to select. m_questSelected, m_bShowWnd and the
 * scenario and delay flags are shared by all these paths, so they must be set before the UI is
 * made visible.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class NewbieQuestUI : BaseUI
{
    private DateTime m_LoadOverTime = new DateTime();
    //加载界面
    public void MyLoading(ushort questid,string id)
    {
        m_questSelected = questid;
        levelId = id;

        BaseAsset.lds.Visible_sub();
        // Registers the bundle that Show later fetches through BaseAsset.was.GetAsset by the same
        // name, so it has to be added before StartLoading.
        base.AddAsset("ui_battleguide");

        //禁用资金面板
        this.CollectingStart(false);
        this.StartLoading();
    }


	public override void Start(){

        // Gives RootMessenger a delegate bound to this instance's delegate_newbie_quest, so it can
        // call back here with a LevelID. The delegate is set before base.Start runs.
        RootMessenger.delegate_newbieQuest = new RootMessenger.delegate_NewbieQuest(delegate_newbie_quest);
        base.Start();
	}
	
	public NewbieQuestUI() {
    }


    protected override void Show()
    {
        // DontRequireReceiver lets the broadcast go to every child object without an error when
        // none of them handles DisableMouseDown.
        this.BroadcastMessage("DisableMouseDown", SendMessageOptions.DontRequireReceiver);
        base.Show();

		rmg.ToEnable();
        
        //开启组件
        GUI.enabled = true;

        //隐藏LoadingUI
        BaseAsset.lds.Hide();

        //贴图赋值
        AssetBundle ui_battleguide = BaseAsset.was.GetAsset("ui_battleguide");

        // Each style gets its texture by name from the bundle loaded by MyLoading. A missing entry
        // makes the 'as' cast give null, which leaves that background empty.
        ui_icon1.normal.background = ui_battleguide.Load("ui_icon1") as Texture2D;
        ui_icon2.normal.background = ui_battleguide.Load("ui_icon2") as Texture2D;
        ui_icon3.normal.background = ui_battleguide.Load("ui_icon3") as Texture2D;
        ui_zi6.normal.background = ui_battleguide.Load("ui_zi8") as Texture2D;
        ui_zi7.normal.background = ui_battleguide.Load("ui_zi7") as Texture2D;
        button_lingqu.make(ui_battleguide, "button_lingqu");
        lblLingqu.normal.background = ui_battleguide.Load("button_lingqu_unable") as Texture2D;

        // The finish list is cleared first so that only IDs found during this check are sent.
        // Every quest is then tested, and all newly met quests go to the server in one message
        // instead of one message per quest.
        m_listFinish.Clear();
        for (int t = 0; t < Global.character_.newbiequests.Count; t++)
        {
			CheckQuest(Global.character_.newbiequests[t]);
        }

        if (m_listFinish.Count > 0)
        {
            cs_newbie_quest_finish(m_listFinish);
        }

        // Picks the mode for this showing: the list window when the selected quest is already
        // finished or is of template type 7 or 8, and the guide overlay otherwise.
        m_bShowWnd = isFirstQuestFinish();

        // The four arrow styles are rebuilt on each Show and filled in the order ui_jiantou4, 3,
        // 1, 2.
        for (int i = 0; i < 4; i++)
        {
            arrowStyle[i] = new GUIStyle();
        }
        arrowStyle[0].normal.background = ui_battleguide.Load("ui_jiantou4") as Texture2D;
        arrowStyle[1].normal.background = ui_battleguide.Load("ui_jiantou3") as Texture2D;
        arrowStyle[2].normal.background = ui_battleguide.Load("ui_jiantou1") as Texture2D;
        arrowStyle[3].normal.background = ui_battleguide.Load("ui_jiantou2") as Texture2D;

		// Resets the per-guide progress flags so that a reopened guide starts from its first step,
		// including replaying the building scenarios.
		m_startechover = false;
        isFinishGather = false;

        played = false;
startplay = false;
startplay2 = false;
played2 = false;
        setPage = false;
        ui_biaoti.normal.background = ui_battleguide.Load("ui_biaoti") as Texture2D;

        // Lets DrawGeneralRecruit force the recruit page settings once after this Show.
        m_firstshow = true;

        Visible();
    }

    /// <summary>
    /// Tests only the first quest, in list order, whose isfinish is not 1. Through CheckQuest(q) it
    /// can mark that quest finished locally and append its ID to m_listFinish, but it sends nothing
    /// to the server itself.
    /// </summary>
    public void CheckFirstQuest()
    {
		foreach (Database.NewbieQuest q in Global.character_.newbiequests)
        {
			if (q.isfinish != 1)
            {
				CheckQuest(q);
                break;
            }
        }
    }

    /// <summary>
    /// Looks up the selected quest in the character's list and returns true when it is finished or
    /// its template type is 7 or 8. It returns false when the quest is unfinished with another
    /// type, or when m_questSelected is not in the list at all.
    /// </summary>
    private bool isFirstQuestFinish()
    {
        for (int t = 0; t < Global.character_.newbiequests.Count; t++)
        {
			Database.NewbieQuest q = Global.character_.newbiequests[t];
			if (q.idnewbie_quest == m_questSelected)
            {
				Database._newbie_quest newbiequest = Global.getTemplate("newbie_quest", q.idnewbie_quest) as Database._newbie_quest;
                if (q.isfinish == 1 || newbiequest.newbie_quest_type == 7 || newbiequest.newbie_quest_type == 8)
                {
                    return true;
                }
                return false;
            }
        }
        return false;
    }

    /// <summary>
    /// Checks one quest by ID and reports it at once. Example: for ID 12 whose condition is met,
    /// m_listFinish becomes [12] and one finish message is sent. For an unknown ID or an unmet
    /// condition the list stays empty and nothing is sent.
    /// </summary>
    public void CheckQuest(ushort questid)
    {
        m_listFinish.Clear();
		foreach (Database.NewbieQuest q in Global.character_.newbiequests)
        {
			if (q.idnewbie_quest == questid)
            {
                CheckQuest(q);
                break;
            }
        }

		if (m_listFinish.Count > 0) {
            cs_newbie_quest_finish(m_listFinish);
        }
    }

	/// <summary>
	/// Tests a quest's completion condition locally by its template type. When met, it sets
	/// isfinish to 1 and appends the ID to m_listFinish; the caller decides when to send. Finished
	/// quests, quests with no template, unknown types, and types 5 and 10 (which have no check
	/// here) are left unchanged. Types 5, 10 and 11 are also completed through finishGather,
	/// endBuildingQuest and finishQuest.
	/// </summary>
	private void CheckQuest(Database.NewbieQuest q) {
		if (q.isfinish == 1) {
			// already finished
			return;
		}
		Database._newbie_quest newbiequest = Global.getTemplate("newbie_quest", q.idnewbie_quest) as Database._newbie_quest;
		if (newbiequest != null) {
			switch (newbiequest.newbie_quest_type) {
			case 1:
				// Met when param0 is at most star_tech; for example param0 3 with star_tech 3
				// finishes the quest.
				if (newbiequest.param0 <= Global.character_.star_tech) {
					q.isfinish = 1;
					m_listFinish.Add(q.idnewbie_quest);
				}
				break;
			case 2:
				// Met as soon as any equipment has an idgeneral_template other than
				// ushort.MaxValue. The inner break only leaves the foreach; the following break
				// leaves the switch.
				foreach (Database.Equipment equipment in Global.character_.equipments.Values) {
					if (equipment.idgeneral_template != ushort.MaxValue) {
						q.isfinish = 1;
						m_listFinish.Add(q.idnewbie_quest);
						break;
					}
				}
				break;
			case 3:
				foreach (Database.Equipment equipment in Global.character_.equipments.Values) {
					// Met when any single equipment has enchant_level of at least param0; for
					// example param0 5 matches an item at level 5 or higher.
					if (equipment.enchant_level >= newbiequest.param0) {
						q.isfinish = 1;
						m_listFinish.Add(q.idnewbie_quest);
						break;
					}
				}
				break;
			case 4:
				// Same rule as type 2, applied to artifacts instead of equipment.
				foreach (Database.Artifact artifact in Global.character_.artifacts.Values) {
					if (artifact.idgeneral_template != ushort.MaxValue) {
						q.isfinish = 1;
						m_listFinish.Add(q.idnewbie_quest);
						break;
					}
				}
				break;
			case 5:
				break;
			case 6:
				// Needs more than four entries, so at least five form generals.
				if (Global.character_.form_generals_.Count > 4) {
					q.isfinish = 1;
					m_listFinish.Add(q.idnewbie_quest);
				}
				break;
			case 7:
				// Met when the character level is at least param0.
				if (Global.character_.level >= newbiequest.param0) {
					q.isfinish = 1;
					m_listFinish.Add(q.idnewbie_quest);
				}
				break;
			case 8:
				// param0 is the campaign ID and param1 the troop key. A missing campaign or troop
				// leaves the quest unfinished, and only a troop flagged killed finishes it.
				Database.Campaign campaign = Global.character_.getCampaign((ushort)newbiequest.param0);
				if (campaign == null)
					break;
				if (!campaign.troops_.ContainsKey((byte)newbiequest.param1))
					break;
			
				Database.CampaignTroop troop = campaign.troops_[(byte)newbiequest.param1];
				if (troop.killed) {
					q.isfinish = 1;
					m_listFinish.Add(q.idnewbie_quest);
				}
				break;
			case 9:
				// Scans every spot of the current formation for the general ID in param0.
				Database.Formation formation = Global.character_.formations_[Global.character_.cur_form];
				foreach (int gid in formation.spotgen) {
					if (gid == newbiequest.param0) {
						q.isfinish = 1;
						m_listFinish.Add(q.idnewbie_quest);
					}	
				}
				break;
			case 10:
				break;
			case 11:
				// Met when the campaign with ID param0 exists and is flagged finished.
				Database.Campaign campaign2 = Global.character_.getCampaign((ushort)newbiequest.param0);
				if (campaign2 == null)
					break;
				if (campaign2.finished) {
					q.isfinish = 1;
					m_listFinish.Add(q.idnewbie_quest);
				}
				break;
			case 12:
				// Compares the two equipment slots of form general key 0 against equipment_main
				// templates 1 and 11. The quest finishes when a non-null slot differs from its
				// template in main ID or in either accessory; a null slot never counts as a
				// change.
				Database._equipment_main template1 = Global.getTemplate("equipment_main", (uint)1) as Database._equipment_main;
				Database._equipment_main template2 = Global.getTemplate("equipment_main", (uint)11) as Database._equipment_main;
				Database.Equipment equipment0 = Global.character_.form_generals_[0].equipments[0];
				Database.Equipment equipment1 = Global.character_.form_generals_[0].equipments[1];
				if ((equipment0 != null && (equipment0.idequipment_main != template1.id || equipment0.idequipment_acc1 != template1.accessory1 || equipment0.idequipment_acc2 != template1.accessory2)) || 
					(equipment1 != null && (equipment1.idequipment_main != template2.id || equipment1.idequipment_acc1 != template2.accessory1 || equipment1.idequipment_acc2 != template2.accessory2))) {
					q.isfinish = 1;
					m_listFinish.Add(q.idnewbie_quest);
				}
					
				break;
			}
		}
	}
    
    /// <summary>
    /// Finds the list index of the selected quest. With the 66-pixel row height used in
    /// Phone_OnGUI, index 5 gives an offset of (5 - 3) * 66 = 132.
    /// </summary>
    private void setToThisQuest()
    {
        int scrollheight = 0;
		for (int t = 0; t < Global.character_.newbiequests.Count; t++)
        {
			Database.NewbieQuest q = Global.character_.newbiequests[t];
			if (q.idnewbie_quest == m_questSelected)
            {
                scrollheight = t;
                break;
            }
        }

        if (scrollheight > 3)
        {
            scrollPos.y = (scrollheight - 3) * 66;
        }

        scrollPos.y = 0;
    }

    /// <summary>
    /// Runs every frame and draws one of two modes chosen by m_bShowWnd: the quest list with a
    /// detail panel, or the guide overlay for the selected quest's type.
    /// </summary>
    protected override void Phone_OnGUI()
    {

        if (m_bShowWnd)
        {
            // When BeginGUI returns false, nothing of the window is drawn this frame.
            if (!BeginGUI(_rectC(285, 181, 571, 363), UIDepth_Message, _bgStyle, (Texture2D)ui_biaoti.normal.background))
                return;

            Label(_rect(173, 10, 235, 50), string.Empty, _box15Style);
            Label(_rect(21, 59, 259, 282), string.Empty, _framebox2Style);

            OutlinedLabel(_rect(216, 24, 110, 22), load_str(20392), _textCenter, _clrYellowDark, 22);

            // Counts the quests whose isfinish is 0; the count is shown beside the title.
            int count = 0;
            for(int i = 0 ; i < Global.character_.newbiequests.Count ; i++)
            {
				if (Global.character_.newbiequests[i].isfinish == 0)
                    count++;
            }

            Label(_rect(321, 24, 45, 22), count.ToString(), _textCenter, _clrWhite, 22);

            int rowheight = 0;
            // Each row takes 66 pixels plus a 10-pixel margin. Eight quests give a content height
            // of 8 * 66 + 10 = 538, which scrolls inside the 266-pixel view.
            int scrowheight = Global.character_.newbiequests.Count * 66 + 10;

            

            // The scrollbar style _vertScroll1[0] is drawn through the skin's custom styles, so
            // they are assigned before BeginScrollView.
            GUI.skin.customStyles = _vertScroll1;
            scrollPos = GUI.BeginScrollView(_rect(35, 68, 243, 266), scrollPos, _rect(0, 0, 223, scrowheight), normalStyle, _vertScroll1[0]);

            rowheight = 5;
            // Rows are drawn in reverse list order, so the newest quest sits at the top. With 5
            // quests, list index 4 gets row idx 0 and list index 0 gets row idx 4.
            for (int idxt = Global.character_.newbiequests.Count - 1; idxt >= 0; idxt--)
            {
                Database.NewbieQuest q = Global.character_.newbiequests[idxt];
				int idx = Global.character_.newbiequests.Count - 1 - idxt;
				// The selected row's radio button is passed enable = false, and clicking another
				// row makes it the selected quest.
				bool enable = m_questSelected != q.idnewbie_quest;

                Label(_rect(5, 5 + idx * 66, 208, 57), string.Empty, _frameboxStyle);
                if (_hover4Radio.Button(enable, _rect(5, 5 + idx * 66, 208, 57), string.Empty))
                {
					m_questSelected = q.idnewbie_quest;
                }

                Color rowtextclr = _clrCyan;
                string rowstring = string.Empty;

				// Finished quests use the grey check style. Finished but unclaimed ones also get
				// the extra icon and green text, and unfinished ones get red text and a different
				// suffix string.
				if (q.isfinish == 1)
                {
                    Label(_rect(13, 15 + idx * 66, 37, 37), string.Empty, ui_icon2);
                    rowtextclr = new Color(0.5f, 0.5f, 0.5f, 1f);
                    rowstring = load_str(20393);
					if (q.isgot == 0)
                    {
                        Label(_rect(0, 0 + idx * 66, 36, 26), string.Empty, ui_icon3);
                        rowtextclr = _clrGreen;
                    }
                }
                else
                {
                    Label(_rect(12, 10 + idx * 66, 39, 47), string.Empty, ui_icon1);
                    rowtextclr = _clrRed;
                    rowstring = load_str(20394);
                }

				Database._newbie_quest newbiequest = Global.getTemplate("newbie_quest", q.idnewbie_quest) as Database._newbie_quest;
                if (newbiequest != null)
                {
					// _textNLeft is a shared style, so word wrap is switched on only for this
					// label and turned off again right after.
					_textNLeft.wordWrap = true;
					Label(_rect(59, 15 + idx * 66, 142, 38), newbiequest.name + rowstring, _textNLeft, rowtextclr);
					_textNLeft.wordWrap = false;
                }
            }

            GUI.EndScrollView();

            Label(_rect(296, 57, 253, 147), string.Empty, _box4Style);
            Label(_rect(312, 62, 224, 28), string.Empty, _namebarStyle);
            Label(_rect(374, 62, 98, 18), string.Empty, ui_zi6);

            Label(_rect(296, 213, 253, 129), string.Empty, _box4Style);
            Label(_rect(312, 218, 224, 28), string.Empty, _namebarStyle);
            Label(_rect(374, 218, 98, 18), string.Empty, ui_zi7);

			// The detail panel needs both the template (text and rewards) and the character's own
			// entry (finish and claim state). If either is missing, only the frames are drawn.
			Database._newbie_quest nq = Global.getTemplate("newbie_quest", m_questSelected) as Database._newbie_quest;
			Database.NewbieQuest theQ = null;
			foreach (Database.NewbieQuest q in Global.character_.newbiequests)
            {
				if (q.idnewbie_quest == m_questSelected)
                {
					theQ = q;
                    break;
                }
            }

			if (nq != null && theQ != null)
            {
				// ScenarioSection splits the description into positioned text pieces that fit 216
				// pixels at size 14. Each piece is then drawn at its own offset inside the group,
				// with cs switched between bold and normal per piece.
				ScenarioSection c = new ScenarioSection();
				c.max_width = 216;
				c.font_size = 14;
                c.start_color = _clrCyan;
                

                GUIStyle cs = new GUIStyle();
                cs.fontSize = 14;
                cs.fontStyle = FontStyle.Bold;

				c.makes_string(nq.desc, cs);

                BeginGroup(_rect(313, 94, 220, 89));

                foreach (ContentText ct in c.texts)
                {

                    if (ct.bBold)
                        cs.fontStyle = FontStyle.Bold;
                    else
                        cs.fontStyle = FontStyle.Normal;

                    Label(new Rect(ct.x, ct.y, ct.width, 16), ct.text, cs, ct.clr);

                }

                EndGroup();

				// The reward layout depends on which rewards exist. With both, the exp and money
				// rows sit at y 258 and 290; with only one, that row is centred at y 273; with
				// neither, nothing is drawn.
				if (nq.exp > 0 && nq.money > 0)
                {
                    GUI.DrawTexture(_rect(323, 252, 23, 23), _iconExp);
					Label(_rect(350, 258, 120, 20), load_str(20395) + nq.exp, _textCenter, _clrWhite, 20);

                    GUI.DrawTexture(_rect(323, 284, 23, 23), _iconMoney);
					Label(_rect(350, 290, 120, 20), load_str(20282) + nq.money, _textCenter, _clrWhite, 20);
                }

				if (nq.exp > 0 && nq.money <= 0)
                {
                    GUI.DrawTexture(_rect(323, 267, 23, 23), _iconExp);
					Label(_rect(350, 273, 120, 20), load_str(20395) + nq.exp, _textCenter, _clrWhite, 20);
                }

				if (nq.exp <= 0 && nq.money > 0)
                {
                    GUI.DrawTexture(_rect(323, 267, 23, 23), _iconMoney);
					Label(_rect(350, 273, 120, 20), load_str(20282) + nq.money, _textCenter, _clrWhite, 20);
                }

				// The claim button appears only for a quest that has a reward, is finished and is
				// not yet claimed. Once claimed, the inactive image is drawn in the same spot.
				if (nq.exp > 0 || nq.money > 0)
				if (theQ.isfinish == 1 && theQ.isgot == 0)
                {
                    if (button_lingqu.Button(IsEnable(), _rect(461, 248, 70, 70), string.Empty))
                    {
                        cs_newbie_quest_award();
                    }
                }
				
				if (nq.exp > 0 || nq.money > 0)
				if (theQ.isfinish == 1 && theQ.isgot == 1)
				{
					Label(_rect(461, 248, 70, 70), string.Empty,lblLingqu);
				}
            }

            // EndGUI returning true closes the guide by clearing MainUI's sub UI.
            if (EndGUI())
            {
                MainUI.SetSubUI(null);
            }
        }
        else
        {
			// Guide mode hands the frame to the Draw method for the selected quest's type. Types 7
			// and 8 have no overlay and just hide the UI. Each Draw method sends its own
			// completion and sets m_bShowWnd back to true when done.
			Database._newbie_quest newbiequest = Global.getTemplate("newbie_quest", m_questSelected) as Database._newbie_quest;
            if (newbiequest != null)
            {
                if (!MainUI.showMoreBtn)
                    MainUI.showMoreBtn = true;
				switch (newbiequest.newbie_quest_type)
                {
                    case 1:
                        DrawStarTech();
                        break;
                    case 2:
                        DrawEquipment();
                        break;
                    case 3:
                        DrawEnchant();
                        break;
                    case 4:
                        DrawArtifact();
                        break;
                    case 5:
                        DrawGeneralSoul();
                        break;
                    case 6:
                        DrawGeneralRecruit();
                        break;

                    case 7:
                        Hide();
                        break;
                    case 8:
                        Hide();
                        break;
                    case 9:
                        DrawFormation();
                        break;

                    case 10:
                        DrawBuilding();
                        break;
                    case 11:
                        DrawAnecdote();
                        break;
                    case 12:
                        DrawGeneralUp();
                        break;

                }
            }
        }
    }

    /// <summary>
    /// Close callback for the first building scenario. Setting played lets DrawBuilding move past
    /// the scenario to its arrows, and the level is enabled again.
    /// </summary>
    private void OnPlayClose()
    {
        played = true;
        BaseUI.GetRootUI().GetLevel().ToEnable();
    }

    /// <summary>
    /// Close callback for the second building scenario; played2 lets DrawBuilding go on to the
    /// campaign arrow.
    /// </summary>
    private void OnPlay2Close()
    {
        played2 = true;
        BaseUI.GetRootUI().GetLevel().ToEnable();
    }

    /// <summary>
    /// True for template types 10 and 11. delegate_newbie_quest uses this to keep the guide open
    /// across level changes instead of hiding it.
    /// </summary>
    public bool isBuildingQuest()
    {
        Database._newbie_quest newbiequest = Global.getTemplate("newbie_quest", m_questSelected) as Database._newbie_quest;
        return (newbiequest.newbie_quest_type == 10 || newbiequest.newbie_quest_type == 11);
    }

    public bool isPlayed()
    {
        return played;
    }

    /// <summary>
    /// Sends completion for the selected quest, then switches back to the list window and clears
    /// MainUI's sub UI so the window can take over.
    /// </summary>
    public void endBuildingQuest()
    {
        Database._newbie_quest newbiequest = Global.getTemplate("newbie_quest", m_questSelected) as Database._newbie_quest;
        List<ushort> list = new List<ushort>();
        list.Add((ushort)newbiequest.idnewbie_quest);
        cs_newbie_quest_finish(list);
        m_bShowWnd = true;
        MainUI.SetSubUI(null);
    }

    public void setLevelID(string id)
    {
        levelId = id;
    }

    /// <summary>
    /// Type 12 draws no overlay here; CheckQuest judges its completion.
    /// </summary>
    private void DrawGeneralUp()
    {
       
    }

    /// <summary>
    /// Guides recruiting in the Campaign and Capital levels only. It points at the recruit button
    /// until the recruit UI opens, then highlights the recruit area on its "recruit" page.
    /// Completion is checked every frame, with the same rule as type 6 in CheckQuest.
    /// </summary>
    private void DrawGeneralRecruit()
    {
		Database._newbie_quest newbiequest = Global.getTemplate("newbie_quest", m_questSelected) as Database._newbie_quest;
        MainUI mainui = null;
        GeneralRecruitUI generalrecruitui = ((BaseUI.GetRootUI()) as RootUI).GetComponent<GeneralRecruitUI>();
        if (BaseAsset.lds.GetCurUI().LevelID == "Campaign" || BaseAsset.lds.GetCurUI().LevelID == "Capital")
        {
            mainui = GetMainUI();
            if (mainui == null)
                return;

            if (generalrecruitui == null || mainui == null)
                return;

            if (!generalrecruitui.IsVisible())
            {
                Rect rect = mainui.getButtonRect("army_recruit");
                string arrowmsg = load_str(20396);
                // _textCenter is shared. It is enlarged to 30 only to measure the message width
                // for the arrow bubble and draw the label, then restored so other labels keep
                // their size. The same pattern repeats throughout the Draw methods.
                int oldsize = _textCenter.fontSize;
                _textCenter.fontSize = 30;
                Rect rc1 = DrawArrowMessage(rect, ArrowFace.BOTTOM, (int)_textCenter.CalcSize(new GUIContent(arrowmsg)).x);
                Label(rc1, arrowmsg, _textCenter, _clrMsg);
                _textCenter.fontSize = oldsize;

            }
            else
            {
                Rect rect = _rectC(396, 240, 792, 480);
                
                string ss = generalrecruitui.page;
                switch (ss)
                {
                    case "recruit":
                        // Only on the first frame after Show, and only if the recruit UI is not
                        // already on page "blue" at level 0, the page is forced there and
                        // m_firstshow is cleared. If it was already there, m_firstshow stays true.
                        if (m_firstshow)
                        {
                            if (generalrecruitui.genpage != "blue" || generalrecruitui.genlevel != 0)
                            {

                                m_firstshow = false;
                                generalrecruitui.genpage = "blue";
                                generalrecruitui.genlevel = 0;
                            }
                        }
                        Rect rc71 = generalrecruitui.getGen71Rc();
                        if (generalrecruitui.genpage == "blue" && generalrecruitui.genlevel == 0)
                        {
                            Rect rect1 = generalrecruitui.getRecruitRc();
                            DrawArea(rect1, load_str(20397), ArrowFace.TOP);
                        }

                        break;



                }
            }
        

            if (Global.character_.form_generals_.Count > 4)
            {
                List<ushort> list = new List<ushort>();
                list.Add((ushort)newbiequest.idnewbie_quest);
                cs_newbie_quest_finish(list);
                Hide();
            }
        }
    }

    /// <summary>
    /// Guides into an anecdote from the Campaign or Capital main UI. Once the select UI is open, it
    /// sets the anecdote ID from param0 and points at it. In the Anecdote level itself the guide
    /// hides; completion comes later through finishQuest.
    /// </summary>
    private void DrawAnecdote()
    {
		Database._newbie_quest newbiequest = Global.getTemplate("newbie_quest", m_questSelected) as Database._newbie_quest;
        MainUI mainui = null;
        if (BaseAsset.lds.GetCurUI().LevelID == "Campaign" || BaseAsset.lds.GetCurUI().LevelID == "Capital")
        {
            mainui = GetMainUI();
            if (mainui == null)
                return;

            AnecdoteSelectUI anecui = GameObject.Find("Anecdote/AnecdoteUI").GetComponent<AnecdoteSelectUI>();
            if (!anecui.IsVisible())
            {
                Rect rect = mainui.getAnecdoteRc();
                DrawArea(rect, load_str(20398), ArrowFace.RIGHT);
            }
            else
            {
				anecui.set_anecID((ushort)(newbiequest.param0));
                Rect rect = anecui.getAnecRc();
                DrawArea(rect, load_str(20399), ArrowFace.LEFT);
            }
        }
        else if (BaseAsset.lds.GetCurUI().LevelID == "Anecdote")
        {
            Hide();
        }
    }

    /// <summary>
    /// Acts only when the selected quest's template type is 11 and its entry is still unfinished.
    /// It then sends completion, returns to the list window and shows it.
    /// </summary>
    public void finishQuest()
    {
        Database._newbie_quest newbiequest = Global.getTemplate("newbie_quest", m_questSelected) as Database._newbie_quest;
        if (newbiequest != null && newbiequest.newbie_quest_type == 11)
        {
            foreach (Database.NewbieQuest q in Global.character_.newbiequests)
            {
				if (q.idnewbie_quest == m_questSelected)
                {
                    if (q.isfinish == 0)
                    {
                        List<ushort> list = new List<ushort>();
                        list.Add((ushort)newbiequest.idnewbie_quest);
                        cs_newbie_quest_finish(list);
                        m_bShowWnd = true;
                        setToThisQuest();
                        MainUI.SetSubUI(null);

                        Visible();
                    }

                    break;
                }
            }
        }
    }
  
    /// <summary>
    /// Walks the player through the first building. In the Campaign level it points at a main UI
    /// button. In Capital it first plays one scenario, then, while no building exists, shows arrows
    /// for opening and using the build UI. After the first building it plays a second scenario and
    /// then points at the campaign button.
    /// </summary>
    private void DrawBuilding()
    {
		Database._newbie_quest newbiequest = Global.getTemplate("newbie_quest", m_questSelected) as Database._newbie_quest;
        MainUI mainui = null;
        

        mainui = GetMainUI();
        if (mainui == null)
            return;
        if (levelId == "Campaign")
        {
            Rect rect = mainui.getBtnRc();
            string arrowmsg = load_str(20400);
            int oldsize = _textCenter.fontSize;
            _textCenter.fontSize = 30;
            Rect rc1 = DrawArrowMessage(rect, ArrowFace.RIGHT, (int)_textCenter.CalcSize(new GUIContent(arrowmsg)).x);
            Label(rc1, arrowmsg, _textCenter, _clrMsg);

            _textCenter.fontSize = oldsize;
        }
        else if (levelId == "Capital")
        {
            if (!played)
            {
                // startplay stops the scenario from being started again on later frames while it
                // plays, and it is not started while the loading screen is visible.
                if (startplay == false && !BaseAsset.lds.isVisible())
                {            
                    BaseUI.GetRootUI().PlayScenario(465, new delegate_OnClose(OnPlayClose));
                    startplay = true;
                }
            }
            else
            {
                BuildingUI buildui = GameObject.Find("/Capital/CapitalUI").GetComponent<BuildingUI>();
                // No building exists yet, so the arrows lead through the build steps. Once one
                // exists, the second scenario branch takes over.
                if (!Global.character_.hasAnyBuildingBuild())
                {
                    if (!BuildingBehaviourScript.m_bEditVisible && !GameObject.Find("Capital/CapitalUI").GetComponent<BuildingBuildUI>().IsVisible())
                    {
                        if ( !buildui.IsVisible())
                        {
							// Which button the first arrow points at depends on BaseAsset.isipad
							// and MainUI.showAide.
							if (!BaseAsset.isipad)
							{
								if (!MainUI.showAide)
								{
                                    Rect rect = mainui.getAideRect();
		                            string arrowmsg = load_str(20401);
		                            int oldsize = _textCenter.fontSize;
		                            _textCenter.fontSize = 30;
		                            Rect rc1 = DrawArrowMessage(rect, ArrowFace.RIGHT, (int)_textCenter.CalcSize(new GUIContent(arrowmsg)).x);
		                            Label(rc1, arrowmsg, _textCenter, _clrMsg);

		                            _textCenter.fontSize = oldsize;
								}
								else
								{
                                    MainUI mainui2 = GameObject.Find("/Capital/CapitalUI").GetComponent<MainUI>();
                                    Rect rect = mainui2.jianzaoRc;
		                            string arrowmsg = load_str(20401);
		                            int oldsize = _textCenter.fontSize;
		                            _textCenter.fontSize = 30;
		                            Rect rc1 = DrawArrowMessage(rect, ArrowFace.RIGHT, (int)_textCenter.CalcSize(new GUIContent(arrowmsg)).x);
		                            Label(rc1, arrowmsg, _textCenter, _clrMsg);

		                            _textCenter.fontSize = oldsize;
								}
							}
							else
							{
                                CapitalUI mainui2 = GameObject.Find("/Capital/CapitalUI").GetComponent<CapitalUI>();
                                Rect rect = mainui2.getBtnRc();
								string arrowmsg = load_str(20401);
								int oldsize = _textCenter.fontSize;
								_textCenter.fontSize = 30;
								Rect rc1 = DrawArrowMessage(rect, ArrowFace.RIGHT, (int)_textCenter.CalcSize(new GUIContent(arrowmsg)).x);
								Label(rc1, arrowmsg, _textCenter, _clrMsg);
								
								_textCenter.fontSize = oldsize;
							}
                        }
                        else
                        {
                            // With the build UI open, the player is first sent to the type
                            // selector, then to the build button once isCurType reports true.
                            if (!buildui.isCurType())
                            {
                                Rect rect = buildui.getTypeRc();
                                string arrowmsg = load_str(20402);
                                int oldsize = _textCenter.fontSize;
                                _textCenter.fontSize = 30;
                                Rect rc1 = DrawArrowMessage(rect, ArrowFace.TOP, (int)_textCenter.CalcSize(new GUIContent(arrowmsg)).x);
                                Label(rc1, arrowmsg, _textCenter, _clrMsg);

                                _textCenter.fontSize = oldsize;
                            }
                            else
                            {
                                Rect rect = buildui.getBuildRc();
                                string arrowmsg = load_str(20403);
                                int oldsize = _textCenter.fontSize;
                                _textCenter.fontSize = 30;
                                Rect rc1 = DrawArrowMessage(rect, ArrowFace.BOTTOM, (int)_textCenter.CalcSize(new GUIContent(arrowmsg)).x);
                                Label(rc1, arrowmsg, _textCenter, _clrMsg);

                                _textCenter.fontSize = oldsize;
                            }
                        }
                    }
                    else
                    {
                        // In edit mode the arrow marks the first building's position, as long as
                        // the build UI is not open.
                        if (!GameObject.Find("Capital/CapitalUI").GetComponent<BuildingBuildUI>().IsVisible())
                        {
                            Vector3 pos = Global.character_.getFirstBuildingPos();
                            Rect rect = new Rect(pos.x, pos.y, 30, 30);
                            DrawArea(rect, load_str(20404), ArrowFace.TOP);
                        }
                    }
                }
                else
                {
                    if (!played2)
                    {
                        // startplay2 keeps the second scenario to one start; played2 is set by its
                        // close callback.
                        if (startplay2 == false)
                        {
                            
                            BaseUI.GetRootUI().PlayScenario(818, new delegate_OnClose(OnPlay2Close));
                            startplay2 = true;
                        }
                    }
                    else
                    {
                        Rect rect = mainui.getCampaignRc();
                        DrawArea(rect, load_str(20405), ArrowFace.RIGHT);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Guides placing the general with key param0 into formation spot param1. It points first at
    /// the formation button, then at the button that opens the left panel, then at spots, cards or
    /// the save button. Completion is checked at the end of every frame.
    /// </summary>
    private void DrawFormation()
    {
		Database._newbie_quest newbiequest = Global.getTemplate("newbie_quest", m_questSelected) as Database._newbie_quest;
        FormationUI formationui = null;
        MainUI mainui = null;
        mainui = GetMainUI();
        formationui = GetFormationUI();

        if (mainui == null)
            return;

        if (formationui == null)
            return;


        {
            if (!formationui.IsVisible())
            {
                Rect rect = mainui.getButtonRect("formation");
				string arrowmsg = load_str(20406);
                int oldsize = _textCenter.fontSize;
                _textCenter.fontSize = 30;
                Rect rc1 = DrawArrowMessage(rect, ArrowFace.BOTTOM, (int)_textCenter.CalcSize(new GUIContent(arrowmsg)).x);
                Label(rc1, arrowmsg, _textCenter, _clrMsg);

                _textCenter.fontSize = oldsize;
            }
            else if (!formationui.isLeftOpened())
            {
                Rect rect = formationui.getOpenRc();
				string arrowmsg = load_str(20407);
                int oldsize = _textCenter.fontSize;
                _textCenter.fontSize = 30;
                Rect rc1 = DrawArrowMessage(rect, ArrowFace.BOTTOM, (int)_textCenter.CalcSize(new GUIContent(arrowmsg)).x);
                Label(rc1, arrowmsg, _textCenter, _clrMsg);

                _textCenter.fontSize = oldsize;
            }
            else
            {
                //左边的 
                Dictionary<int, Rect> guides;
                formationui.GetGuideRect(out guides);

				Database.FormGeneral fg = Global.character_.form_generals_[(ushort)newbiequest.param0];
                bool hasg71 = false;
				// _getGenInSpot returns -1 for an empty spot. If the target spot is empty and has
				// a guide rect, the arrow points at it.
				if (formationui._getGenInSpot(newbiequest.param1) == -1)   //指定spot没有人
                {
					if (guides.ContainsKey(newbiequest.param1)) //正好是指定的spot
                    {
						Rect rect = guides[newbiequest.param1];
						string arrowmsg = load_str(20408, new object[] { fg.template.name });
                        int oldsize = _textCenter.fontSize;
                        _textCenter.fontSize = 30;
                        Rect rc1 = DrawArrowMessage(rect, ArrowFace.LEFT, (int)_textCenter.CalcSize(new GUIContent(arrowmsg)).x);
                        Label(rc1, arrowmsg, _textCenter, _clrMsg);

                        _textCenter.fontSize = oldsize;
                    }
                }
                else//指定spot有人 那么检查当前spot的人是不是
                {
                    // Spots 1 to 8 are scanned in order. The first empty spot with a guide rect
                    // gets the arrow and ends the scan, while finding the param0 general first
                    // sets hasg71 so the save button is shown instead.
                    for (int i = 0; i < 8; i++)
                    {
                        int curgenid = formationui._getGenInSpot(i + 1);
                        if (curgenid == -1 && guides.ContainsKey(i + 1))
                        {
                            //左边的 
                            Rect rect = guides[i + 1];
							string arrowmsg = load_str(20408, new object[] { fg.template.name });
                            int oldsize = _textCenter.fontSize;
                            _textCenter.fontSize = 30;
                            Rect rc1 = DrawArrowMessage(rect, ArrowFace.BOTTOM, (int)_textCenter.CalcSize(new GUIContent(arrowmsg)).x);
                            Label(rc1, arrowmsg, _textCenter, _clrMsg);

                            _textCenter.fontSize = oldsize;
                            break;
                        }


						if (curgenid == newbiequest.param0)
                        {
                            hasg71 = true;
                            break;
                        }


                    }
                }

                if (hasg71)
                {
                    Rect rect = formationui.getSaveRc();
					string arrowmsg = load_str(20409);
                    int oldsize = _textCenter.fontSize;
                    _textCenter.fontSize = 30;
                    // The save-button arrow is moved 50 pixels right of the button's rect.
                    rect = new Rect(rect.x + 50, rect.y, rect.width, rect.height);
                    Rect rc1 = DrawArrowMessage(rect, ArrowFace.BOTTOM, (int)_textCenter.CalcSize(new GUIContent(arrowmsg)).x);
                    Label(rc1, arrowmsg, _textCenter, _clrMsg);

                    _textCenter.fontSize = oldsize;
                }
                else
                {
                    //右边的
                    Dictionary<ushort, Rect> generrc;
                    // Otherwise the arrow points at the general's card in the right panel, looked
                    // up by its template ID; no arrow is drawn if the card has no rect.
                    formationui.get104Rc(out generrc);
                    if (generrc.ContainsKey(fg.idgeneral_template))
                    {
                        string arrowmsg = load_str(20410, new object[] { fg.template.name });
                        int oldsize = _textCenter.fontSize;
                        _textCenter.fontSize = 30;
                        Rect rc1 = DrawArrowMessage(generrc[fg.idgeneral_template], ArrowFace.LEFT, (int)_textCenter.CalcSize(new GUIContent(arrowmsg)).x);
                        Label(rc1, arrowmsg, _textCenter, _clrMsg);

                        _textCenter.fontSize = oldsize;
                    }
                }
            }
        }

        // Completion is the same rule as type 9 in CheckQuest. When met, the quest is sent as
        // finished and the list window returns.
        foreach (int geninspot in Global.character_.formations_[Global.character_.cur_form].spotgen)
        {
			if (geninspot == newbiequest.param0)
            {
                List<ushort> list = new List<ushort>();
                list.Add((ushort)newbiequest.idnewbie_quest);
                cs_newbie_quest_finish(list);
                m_bShowWnd = true;
                setToThisQuest();
                MainUI.SetSubUI(null);
                break;
            }
        }
    }

    /// <summary>
    /// Guides soul gathering through the recruit and gather UIs until finishGather sets
    /// isFinishGather. The next frame after that switches back to the list window.
    /// </summary>
    private void DrawGeneralSoul()
    {
        if (!isFinishGather)
        {
            GeneralSoulGatherUI gatherui = ((BaseUI.GetRootUI()) as RootUI).GetComponent<GeneralSoulGatherUI>();
            GeneralRecruitUI generalrecruitui = ((BaseUI.GetRootUI()) as RootUI).GetComponent<GeneralRecruitUI>();
            MainUI mainui = null;

            mainui = GetMainUI();
            if (mainui == null)
                return;


            if (gatherui == null || mainui == null)
                return;

            // The arrow order is: the recruit button while neither UI is open, then the recruit
            // UI's button, then inside the gather UI the gather area, or the grow or harvest area
            // depending on gathered.
            if (!gatherui.IsVisible() && !generalrecruitui.IsVisible())
            {
                Rect rect = mainui.getButtonRect("army_recruit");
                string arrowmsg = load_str(20411);
                int oldsize = _textCenter.fontSize;
                _textCenter.fontSize = 30;
                Rect rc1 = DrawArrowMessage(rect, ArrowFace.BOTTOM, (int)_textCenter.CalcSize(new GUIContent(arrowmsg)).x);
                Label(rc1, arrowmsg, _textCenter, _clrMsg);

                _textCenter.fontSize = oldsize;
            }
            else if (generalrecruitui.IsVisible())
            {
                Rect rect = generalrecruitui.getBtnRc();
                string arrowmsg = load_str(20412);
                int oldsize = _textCenter.fontSize;
                _textCenter.fontSize = 30;
                Rect rc1 = DrawArrowMessage(rect, ArrowFace.TOP, (int)_textCenter.CalcSize(new GUIContent(arrowmsg)).x);
                Label(rc1, arrowmsg, _textCenter, _clrMsg);

                _textCenter.fontSize = oldsize;
            }
            else if (gatherui.IsVisible())
            {

                if (gatherui.isGathering())
                {
                    Rect rect = gatherui.getGatherRc();
                    string arrowmsg = load_str(20413);
                    int oldsize = _textCenter.fontSize;
                    _textCenter.fontSize = 30;
                    Rect rc1 = DrawArrowMessage(rect, ArrowFace.BOTTOM, (int)_textCenter.CalcSize(new GUIContent(arrowmsg)).x);
                    Label(rc1, arrowmsg, _textCenter, _clrMsg);

                    _textCenter.fontSize = oldsize;
                }
                else if (gatherui.isGrow())
                {

                    if (!gatherui.gathered) //未收取
                    {
                        Rect rect = gatherui.getGrowRc();
                        string arrowmsg = load_str(20414);
                        DrawArea(rect, arrowmsg, ArrowFace.BOTTOM);
                    }
                    else
                    {
                        Rect rect = gatherui.getHarvestRc();
                        string arrowmsg = load_str(20415);
                        DrawArea(rect, arrowmsg, ArrowFace.BOTTOM);
                    }
                }
            }
        }
        else
        {
            m_bShowWnd = true;
            MainUI.SetSubUI(null);
            setToThisQuest();
        }

    }

    /// <summary>
    /// Sends one finish message for each unfinished quest of template type 5, whether or not it is
    /// the selected quest, and sets isFinishGather so DrawGeneralSoul leaves its guide.
    /// </summary>
    public void finishGather()
    {
        foreach (Database.NewbieQuest x in Global.character_.newbiequests)
        {
			Database._newbie_quest gatherquest = Global.getTemplate("newbie_quest", x.idnewbie_quest) as Database._newbie_quest;
            if (gatherquest.newbie_quest_type == 5 && x.isfinish != 1)
            {
                List<ushort> list = new List<ushort>();
                list.Add((ushort)gatherquest.idnewbie_quest);
                cs_newbie_quest_finish(list);
                isFinishGather = true;
            }
        }
    }

    /// <summary>
    /// Guides getting and equipping an artifact. With no artifacts, it points at the reputation UI,
    /// with the target chosen by BaseAsset._PHONEUI, isipad and showAide. With artifacts, it opens
    /// the equipment screen and points at the first general and the equip slot.
    /// </summary>
    private void DrawArtifact()
    {
		Database._newbie_quest newbiequest = Global.getTemplate("newbie_quest", m_questSelected) as Database._newbie_quest;
        ReputationUI reputationui = ((BaseUI.GetRootUI()) as RootUI).GetComponent<ReputationUI>();
        EquipmentUI equipmenui = ((BaseUI.GetRootUI()) as RootUI).GetComponent<EquipmentUI>();
        MainUI mainui = null;
        mainui = GetMainUI();

        if (mainui == null)
            return;

        if (reputationui == null || equipmenui == null)
        {
            // The guide hides when either needed UI component is missing on the root.
            Hide();

            return;
        }

        //宝物库没有宝物的话
        if (Global.character_.artifacts.Count == 0)
        {
            if (BaseAsset._PHONEUI)
            {
                if (!reputationui.IsVisible())
                {
					if (BaseAsset.isipad)
					{
                        Rect rect = mainui.getButtonRect("reputation");
						string arrowmsg = load_str(20416);
						int oldsize = _textCenter.fontSize;
						_textCenter.fontSize = 30;
						Rect rc1 = DrawArrowMessage(rect, ArrowFace.LEFT, (int)_textCenter.CalcSize(new GUIContent(arrowmsg)).x);
						Label(rc1, arrowmsg, _textCenter, _clrMsg);
					
						_textCenter.fontSize = oldsize;
					}
					else
					{
						if (!MainUI.showAide)
						{
                            Rect rect = mainui.getAideRect();
							string arrowmsg = load_str(20416);
							int oldsize = _textCenter.fontSize;
							_textCenter.fontSize = 30;
							Rect rc1 = DrawArrowMessage(rect, ArrowFace.RIGHT, (int)_textCenter.CalcSize(new GUIContent(arrowmsg)).x);
							Label(rc1, arrowmsg, _textCenter, _clrMsg);
						
							_textCenter.fontSize = oldsize;

						}
					}

                }
                else
                {
                    Rect rect = reputationui.getBtnRc();
                    // On the phone layout the highlighted area is moved 30 pixels left of the
                    // reputation button.
                    rect = new Rect(rect.x - 30, rect.y, rect.width, rect.height);
					string arrowmsg = load_str(20417);
                    DrawArea(rect, arrowmsg, ArrowFace.TOP);
                }
            }
            else
            {
                if (!reputationui.IsVisible())
                {
                    Rect rect = mainui.getButtonRect("reputation");
					string arrowmsg = load_str(20416);
                    int oldsize = _textCenter.fontSize;
                    _textCenter.fontSize = 30;
                    Rect rc1 = DrawArrowMessage(rect, ArrowFace.TOP, (int)_textCenter.CalcSize(new GUIContent(arrowmsg)).x);
                    Label(rc1, arrowmsg, _textCenter, _clrMsg);

                    _textCenter.fontSize = oldsize;

                }
                else
                {
                    Rect rect = reputationui.getBtnRc();
					string arrowmsg = load_str(20417);
                    DrawArea(rect, arrowmsg, ArrowFace.TOP);
                }
            }
        }
        else if (!equipmenui.IsVisible())
        {
            Rect rect = mainui.getButtonRect("general_person");
			string arrowmsg = load_str(20418);
            DrawArea(rect, arrowmsg, ArrowFace.BOTTOM);
        }
        else
        {
            equipmenui.setShowZB(true);
            Rect rect = equipmenui.getGenRc(0);
			string arrowmsg = load_str(20419);
            DrawArea(rect, arrowmsg, ArrowFace.LEFT);

			arrowmsg = load_str(20420);
            Rect rc = equipmenui.getEquipRc();
            DrawArea(rc, arrowmsg, ArrowFace.RIGHT);
        }


        //检查是否完成
		foreach (Database.Artifact q in Global.character_.artifacts.Values)
        {
			if (q.idgeneral_template != ushort.MaxValue)
            {
                List<ushort> list = new List<ushort>();
				list.Add((ushort)newbiequest.idnewbie_quest);
                cs_newbie_quest_finish(list);
                m_bShowWnd = true;
                MainUI.SetSubUI(null);
                setToThisQuest();
            }
        }
    }

    /// <summary>
    /// Guides enchanting an item, but only in the Campaign level. In Capital the guide hides, and
    /// in any other level mainui stays null and nothing is drawn.
    /// </summary>
    private void DrawEnchant()
    {
		Database._newbie_quest newbiequest = Global.getTemplate("newbie_quest", m_questSelected) as Database._newbie_quest;
        EquipmentUI equipmenui = ((BaseUI.GetRootUI()) as RootUI).GetComponent<EquipmentUI>();
        MainUI mainui = null;
        EquipmentReinforceUI reinforceui = ((BaseUI.GetRootUI()) as RootUI).GetComponent<EquipmentReinforceUI>();
        if (BaseAsset.lds.GetCurUI().LevelID == "Campaign")
        {
            mainui = GameObject.Find("/Campaign/CampaignUI").GetComponent<MainUI>();
        }
        else if (BaseAsset.lds.GetCurUI().LevelID == "Capital")
        {
            Hide();
            return;
        }
        if (mainui == null)
            return;


        if (!equipmenui.IsVisible() && !reinforceui.IsVisible())
        {
            Rect rect = mainui.getButtonRect("general_person");
            string arrowmsg = load_str(20418);
            int oldsize = _textCenter.fontSize;
            _textCenter.fontSize = 30;
            Rect rc1 = DrawArrowMessage(rect, ArrowFace.BOTTOM, (int)_textCenter.CalcSize(new GUIContent(arrowmsg)).x);
            Label(rc1, arrowmsg, _textCenter, _clrMsg);

            _textCenter.fontSize = oldsize;
        }

        // On the equipment screen the player is first pointed at an item, then at the enchant
        // button once itemSelected returns true.
        if (equipmenui.IsVisible())
        {
            if (!equipmenui.itemSelected())
            {
                Rect rect = equipmenui.getItemRc();
				string arrowmsg = load_str(20421);
                DrawArea(rect, arrowmsg, ArrowFace.TOP);
            }
            else
            {
                Rect rect = equipmenui.getEnchantRc();
				string arrowmsg = load_str(20422);
                DrawArea(rect, arrowmsg, ArrowFace.TOP);

            }
        }

        if (reinforceui.IsVisible())
        {
            Database.Equipment equip = reinforceui.getCurEquip();
            if (equip != null)
            {
                string arrowmsg = load_str(20423);
                if (equip.enchant_level != 0)
                {
					// Shows how many levels are left; for example param0 5 with enchant_level 2
					// gives 3. An item still at level 0 gets the plain message instead.
					int num = newbiequest.param0 - equip.enchant_level;
                    arrowmsg = load_str(20424, new object[] {
					num
				});
                }
                Rect rect = (BaseUI.GetRootUI() as RootUI).GetComponent<EquipmentReinforceUI>().getBtnRc();
                int oldsize = _textCenter.fontSize;
                _textCenter.fontSize = 30;
                Rect rc1 = DrawArrowMessage(rect, ArrowFace.TOP, (int)_textCenter.CalcSize(new GUIContent(arrowmsg)).x);
                Label(rc1, arrowmsg, _textCenter, _clrMsg);

                _textCenter.fontSize = oldsize;
            }
        }

        //检查是否完成
		foreach (Database.Equipment q in Global.character_.equipments.Values)
        {
			if (q.enchant_level >= newbiequest.param0)
            {
                List<ushort> list = new List<ushort>();
				list.Add((ushort)newbiequest.idnewbie_quest);
                cs_newbie_quest_finish(list);
                m_bShowWnd = true;
                MainUI.SetSubUI(null);
                setToThisQuest();
                break;
            }
        }
    }

    /// <summary>
    /// Guides filling the empty equipment slots of the generals in the current formation. When
    /// CheckEquip reports nothing left, it sends completion and starts a two-second wait (shared
    /// with DrawStarTech through m_startechover and m_StarTechOver) before the list window returns.
    /// </summary>
    private void DrawEquipment()
    {
        if (!m_startechover)
        {
            EquipmentUI equipmenui = ((BaseUI.GetRootUI()) as RootUI).GetComponent<EquipmentUI>();
            MainUI mainui = null;
            mainui = GetMainUI();

            if (equipmenui == null)
            {
                Hide();
                return;
            }


            if (mainui == null)
                return;



            if (!equipmenui.IsVisible())
            {
                Rect rect = mainui.getButtonRect("general_person");
                string arrowmsg = load_str(20418);
                int oldsize = _textCenter.fontSize;
                _textCenter.fontSize = 30;
                Rect rc1 = DrawArrowMessage(rect, ArrowFace.BOTTOM, (int)_textCenter.CalcSize(new GUIContent(arrowmsg)).x);
                Label(rc1, arrowmsg, _textCenter, _clrMsg);

                _textCenter.fontSize = oldsize;
            }

            if (equipmenui.IsVisible())
            {
                // CheckEquip gives the template ID of the general to equip, or -1 when there is
                // nothing left to guide.
                int genid = CheckEquip();
                if (genid != -1)
                {
                    Rect rect = equipmenui.getGenRc((ushort)genid);
                    string arrowmsg = load_str(20425);
                    DrawArea(rect, arrowmsg, ArrowFace.TOP);

                    equipmenui.setShowZB(true);
                    rect = equipmenui.getEquipRc();
                    arrowmsg = load_str(20426);
                    DrawArea(rect, arrowmsg, ArrowFace.BOTTOM);
                }
            }

            Database._newbie_quest startech = Global.getTemplate("newbie_quest", m_questSelected) as Database._newbie_quest;
			if (CheckEquip() == -1)
            {
                List<ushort> list = new List<ushort>();
                list.Add((ushort)startech.idnewbie_quest);
                m_StarTechOver = System.DateTime.Now.AddSeconds(2);
                cs_newbie_quest_finish(list);
                m_startechover = true;


            }
        }
        else
        {
            // The wait ends once the stored time is in the past; the flag is cleared and the list
            // window is shown with the selected quest.
            if (m_StarTechOver < System.DateTime.Now)
            {
                m_startechover = false;
                m_bShowWnd = true;
                MainUI.SetSubUI(null);
                setToThisQuest();
            }
        }
    }

    /// <summary>
    /// Returns the template ID of the lowest-numbered general in the current formation that has an
    /// empty slot, but only if some equipment belongs to no general in that formation. Otherwise it
    /// returns -1. Example: spotgen [-1, 12, 7] sorts to [7, 12]; if general 7 has a null slot and
    /// an item exists whose idgeneral_template is outside [7, 12], its ID is returned.
    /// </summary>
    private int CheckEquip()
    {
        List<int> geninspot = new List<int>();
        Database.Formation f = Global.character_.formations_[Global.character_.cur_form];
        if (f != null)
        {
            for (int i = 0; i < f.spotgen.Count; i++)
            {
                // Empty spots hold -1 and are skipped.
                if (f.spotgen[i] != -1)
                {
                    geninspot.Add(f.spotgen[i]);
                }
            }
        }
        geninspot.Sort();
        int gid = -1;
        for (int i = 0; i < geninspot.Count; i++)
        {
			Database.FormGeneral fg = Global.character_.form_generals_[(ushort)geninspot[i]];
			for (int j = 0; j < fg.equipments.Length; j++)
            {
                if (fg.equipments[j] == null)
                {
                    gid = fg.idgeneral_template;
                    break;
                }
            }
            if (gid != -1)
                break;
        }

        bool hasequip = false;
        if (gid != -1)
        {
            // An item counts as spare when its idgeneral_template is not one of the formation's
            // general IDs, which includes items whose owner is outside the formation.
            foreach (Database.Equipment q in Global.character_.equipments.Values)
            {
                if (geninspot.Contains((int)q.idgeneral_template))
                {

                }
                else
                {
                    hasequip = true;
                }
            }
        }



        if (hasequip)
        {
            return gid;
        }

        return -1;
    }

	/// <summary>
	/// Returns the MainUI on the level's UI object for Campaign or Capital, and null in any other
	/// level or when the object is not found. Callers treat null as "draw nothing this frame".
	/// </summary>
	MainUI GetMainUI()
    {
        MainUI mainui = null;
        GameObject gameobj = null;
        if (BaseAsset.lds.GetCurUI().LevelID == "Campaign")
        {
            gameobj = GameObject.Find("/Campaign/CampaignUI");
        }
        else if (BaseAsset.lds.GetCurUI().LevelID == "Capital")
        {
            gameobj = GameObject.Find("/Capital/CapitalUI");
        }

        if (gameobj != null)
        {
            mainui = gameobj.GetComponent<MainUI>();
        }
        return mainui;
    }

    /// <summary>
    /// Same lookup as GetMainUI, for the level's FormationUI object.
    /// </summary>
    FormationUI GetFormationUI()
    {
        FormationUI mainui = null;
        GameObject gameobj = null;
        if (BaseAsset.lds.GetCurUI().LevelID == "Campaign")
        {
            gameobj = GameObject.Find("/Campaign/FormationUI");
        }
        else if (BaseAsset.lds.GetCurUI().LevelID == "Capital")
        {
            gameobj = GameObject.Find("/Capital/FormationUI");
        }

        if (gameobj != null)
        {
            mainui = gameobj.GetComponent<FormationUI>();
        }
        return mainui;
    }

    /// <summary>
    /// Guides one star tech upgrade: an arrow to the star button while the star UI is closed and no
    /// sub UI is open, then one to the upgrade button when the UI shows it with type 2. Completion
    /// uses the type 1 rule from CheckQuest, followed by the same two-second wait as DrawEquipment.
    /// </summary>
    private void DrawStarTech()
    {
        if (!m_startechover)
        {
            StarTechUI startechui = null;
            MainUI mainui = null;
            startechui = ((BaseUI.GetRootUI()) as RootUI).GetComponent<StarTechUI>();
            mainui = GetMainUI();
            if (startechui == null)
            {
                Hide();
                return;
            }


            if (mainui == null)
                return;


            /****************最开始引导升级星科技***************/
            if (!startechui.IsVisible() && MainUI.GetSubUI() == null)
            {
                Rect rect = mainui.getButtonRect("army_star");
				string arrowmsg = load_str(20427);
                int oldsize = _textCenter.fontSize;
                _textCenter.fontSize = 30;
                Rect rc1 = DrawArrowMessage(rect, ArrowFace.BOTTOM, (int)_textCenter.CalcSize(new GUIContent(arrowmsg)).x);
                Label(rc1, arrowmsg, _textCenter, _clrMsg);

                _textCenter.fontSize = oldsize;
            }

            if (startechui != null && startechui.IsVisible() && startechui.isShowBtn() && startechui.getUIType() == 2)
            {
                Rect rect = startechui.GetUpgradeRc();
				string arrowmsg = load_str(20428);
                int oldsize = _textCenter.fontSize;
                _textCenter.fontSize = 30;
                Rect rc1 = DrawArrowMessage(rect, ArrowFace.RIGHT, (int)_textCenter.CalcSize(new GUIContent(arrowmsg)).x);
                Label(rc1, arrowmsg, _textCenter, _clrMsg);

                _textCenter.fontSize = oldsize;
            }

            Database._newbie_quest startech = Global.getTemplate("newbie_quest", m_questSelected) as Database._newbie_quest;

			if (startech.param0 <= Global.character_.star_tech)
            {
                m_StarTechOver = System.DateTime.Now.AddSeconds(2);
                m_startechover = true;
                List<ushort> list = new List<ushort>();
                list.Add((ushort)startech.idnewbie_quest);
                cs_newbie_quest_finish(list);
            }
        }
        else
        {
            if (m_StarTechOver < System.DateTime.Now)
            {
                m_startechover = false;
                m_bShowWnd = true;
                MainUI.SetSubUI(null);
                setToThisQuest();

            }
        }

    }

    //完成新手任务---------------------------------------
    public void cs_newbie_quest_finish(List<ushort> listID)
    {
        // Copies every ID into one request. The ID list goes along as the callback argument, so
        // the reply handler knows which quests the request was for.
        game.net.data.CtoS.CSNewbieQuestFinish_0x32A senddata = new game.net.data.CtoS.CSNewbieQuestFinish_0x32A();

        for (int t = 0; t < listID.Count; t++)
        {
            senddata.id.Add(listID[t]);
        }

        RootUI.m_client.Send(game.net.MessageNo.GCSQ_NEWBIE_QUEST_FINISH, senddata, sc_newbie_quest_finish, listID);
    }

    public void sc_newbie_quest_finish(System.IO.MemoryStream stream, object arg)
    { 
        // A null stream ends the handler with no local change, so the quests keep whatever local
        // state they already had.
        if(stream == null)
        {
            return;
        }

        List<ushort> listID = (List<ushort>)arg;

        game.net.data.StoC.SCNewbieQuestFinish_0x32A mydata = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCNewbieQuestFinish_0x32A>(stream);
        // Marks each requested ID finished in the character's list. IDs not found there are
        // ignored.
        for (int i = 0; i < listID.Count; i++)
        {
			for (int t = 0; t < Global.character_.newbiequests.Count; t++)
            {
				Database.NewbieQuest q = Global.character_.newbiequests[t];
				if (listID[i] == q.idnewbie_quest)
                {
                    q.isfinish = 1;
                    break;
                }
            }
        }
    }

    //领取奖励
    public void cs_newbie_quest_award()
    {
        game.net.data.CtoS.CSNewbieQuestAward_0x32B senddata = new game.net.data.CtoS.CSNewbieQuestAward_0x32B();
        // The quest ID also goes along as the callback argument, boxed as ushort, which
        // sc_newbie_quest_award unboxes with the same type.
        senddata.id = m_questSelected;
        RootUI.m_client.Send(game.net.MessageNo.GCSQ_NEWBIE_QUEST_AWARD, senddata, sc_newbie_quest_award, m_questSelected);
    }

    public void sc_newbie_quest_award(System.IO.MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }

        // The unboxing cast needs the argument to be a ushort, as sent by cs_newbie_quest_award.
        ushort newbie_id = (ushort)arg;

        game.net.data.StoC.SCNewbieQuestAward_0x32B mydata = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCNewbieQuestAward_0x32B>(stream);

        bool nogot = false;

		// The loop reads Count on each pass, so a quest appended below for IDs 5 or 18 is also
		// visited in this same loop.
		for (int t = 0; t < Global.character_.newbiequests.Count; t++)
        {
			Database.NewbieQuest q = Global.character_.newbiequests[t];
			// Rewards are built only for the requested quest, and only while it is finished and
			// unclaimed, so a repeated reply cannot pay out twice locally.
			if (newbie_id == q.idnewbie_quest && q.isfinish == 1 && q.isgot == 0)
            {
				Database._newbie_quest newbiequest = Global.getTemplate("newbie_quest", (uint)newbie_id) as Database._newbie_quest;
                if (newbiequest != null)
                {
                    List<_Treasure> Treasures = new List<_Treasure>();
                    //显示经验以及铜钱    
					if (newbiequest.exp > 0)
                    {
                        _Treasure treasure0 = new _Treasure();
						treasure0.make((byte)8, 0, (int)newbiequest.exp);
                        Treasures.Add(treasure0);
                    }
					if (newbiequest.money > 0)
                    {
                        _Treasure treasure0 = new _Treasure();
						treasure0.make((byte)4, 0, (int)newbiequest.money);
                        Treasures.Add(treasure0);
                    }

                    //点将青的公共领取--------------
					if (newbie_id == 5)  //点将青的任务结束时
                    {
                        _Treasure _t = new _Treasure();
                        _t.name = string.Empty;
						_t.strParam[0] = load_str (549);
						_t.strParam[1] = "250";
						_t.setTexIcon(_soulblue.normal.background);
                        Treasures.Add(_t);
						Global.character_.generalsoul_blue += 250;
                        Database.NewbieQuest newq = new Database.NewbieQuest((ushort)(6));
						Global.character_.newbiequests.Add(newq);
                    }
                        //第一次阅兵的公共领取--------------------
					else if (newbie_id == 18)
					{
						_Treasure _t = new _Treasure();
                        _t.make((byte)24, (byte)2, (int)3);
						
						Treasures.Add(_t);

						_t = new _Treasure();
						_t.make((byte)25, 2, (int)3);
						Treasures.Add(_t);

						_t = new _Treasure();
						_t.make((byte)26, 2, (int)3);
						Treasures.Add(_t);

						_t = new _Treasure();
						_t.make((byte)27, 2, (int)3);
						Treasures.Add(_t);
						
						_t = new _Treasure();
						_t.make((byte)28, 2, (int)3);
						Treasures.Add(_t);
						
						_t = new _Treasure();
						_t.make((byte)29, 2, (int)3);
						Treasures.Add(_t);

						Database.NewbieQuest newq = new Database.NewbieQuest((ushort)(20));
						Global.character_.newbiequests.Add(newq);
					}
                    
                    //-----------------

                    BattleResultUI result = BaseUI.GetBattleResultUI();
                    // The result UI is filled with the reward list and loaded with "nocollecting",
                    // and the quest is marked claimed after that.
                    result.Set(rmg, string.Empty, string.Empty, 0, 0, Treasures, EnableAll);
                    result.PrepareLoading("nocollecting");
					((BaseAsset)result).StartLoading();

                    q.isgot = 1;
                }
            }

            // Runs for every quest, not just the claimed one, so the last quest in list order that
            // is unfinished or unclaimed becomes selected and the scroll returns to the top.
            // Example: A done and claimed, B unfinished, C unfinished gives C.
            if (q.isfinish == 0 || q.isgot == 0)
            {
                scrollPos = new Vector2(0, 0);
				m_questSelected = q.idnewbie_quest;
                nogot = true;
            }

        }

        // The window stays open while anything is left to do; when every quest is finished and
        // claimed, the guide hides.
        if (nogot)
        {
        }
        else
        {
            Hide();
        }

    }

    /// <summary>
    /// Called through RootMessenger with the new level ID, and it works on the instance found at
    /// /Root/RootUI. Non-building quests hide. Building quests store the level for DrawBuilding and
    /// end once the first scenario has played and a building exists.
    /// </summary>
    public void delegate_newbie_quest(string LevelID)
    {
        NewbieQuestUI newbieui = GameObject.Find("/Root/RootUI").GetComponent<NewbieQuestUI>();
        if (newbieui != null && newbieui.IsVisible())
        {
            if (!newbieui.isBuildingQuest())
                newbieui.Hide();
            else
            {
                newbieui.setLevelID(LevelID);
                if (newbieui.isPlayed() && Global.character_.hasAnyBuildingBuild())
                {
                    newbieui.endBuildingQuest();
                }
            }

        }
    }
/// <summary>
/// Shared by DrawStarTech and DrawEquipment: true while the two-second wait after sending
/// completion is running.
/// </summary>
private bool m_startechover = false;
    private bool isFinishGather = false;

    /// <summary>
    /// Each played and startplay pair tracks one DrawBuilding scenario: startplay stops repeat
    /// starts, and played is set by the close callback. Show resets all four flags.
    /// </summary>
    private bool played = false;
private bool startplay = false;
private bool startplay2 = false;
    private bool played2 = false;

    /// <summary>
    /// ID of the quest the guide and detail panel work on. It is set by MyLoading, by clicking a
    /// row, and after claiming a reward.
    /// </summary>
    private ushort m_questSelected;
    /// <summary>
    /// Scroll position of the quest list; its y value is in pixels of 66-pixel rows.
    /// </summary>
    private Vector2 scrollPos = new Vector2(0, 0);

    /*****新手提示*****/
    private bool setPage = false;

    /// <summary>
    /// Row markers: icon1 for unfinished, icon2 for finished, and icon3 added for finished but
    /// unclaimed.
    /// </summary>
    private GUIStyle ui_icon1 = new GUIStyle();
    private GUIStyle ui_icon2 = new GUIStyle();
    private GUIStyle ui_icon3 = new GUIStyle();

    /// <summary>
    /// Header images for the description box and the reward box.
    /// </summary>
    private GUIStyle ui_zi6 = new GUIStyle();
    private GUIStyle ui_zi7 = new GUIStyle();

    /// <summary>
    /// Claim button built from the bundle in Show; lblLingqu is drawn in its place once the reward
    /// is claimed.
    /// </summary>
    private _ButtonStyle button_lingqu = new _ButtonStyle();
    private GUIStyle lblLingqu = new GUIStyle();

    //完成的ID列表
    private List<ushort> m_listFinish = new List<ushort>();
    /// <summary>
    /// True shows the list window, false draws the guide overlay for the selected quest's type.
    /// </summary>
    private bool m_bShowWnd = true;
    //箭头的样式
    GUIStyle[] arrowStyle = new GUIStyle[4];
    //星科技升级提示
    private DateTime m_StarTechOver = new DateTime();
    private DateTime m_BlinkTime = new DateTime();
	/// <summary>
	/// Level name used only by DrawBuilding. It is set by MyLoading and setLevelID.
	/// </summary>
	private string levelId = string.Empty;

    private GUIStyle ui_biaoti = new GUIStyle();

    /// <summary>
    /// Reset to true in Show and used once by DrawGeneralRecruit to force the recruit page
    /// settings.
    /// </summary>
    private bool m_firstshow = true;
}
