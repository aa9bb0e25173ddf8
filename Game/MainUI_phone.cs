/*
 * Runs the phone layout of the main game screen. Update runs every frame: it lays out and animates
 * the bottom button bar, slides the top bar in and out, counts the battle value up, and animates
 * the toggle that shows or hides the extra buttons. Phone_OnGUI then draws the screen on each GUI
 * event, and rmg.LevelID and the showAide flag decide what appears. MainMenuChangePhone sorts
 * buttons into three lists, which draw_AideUI lays out in rows through DrawMyButton, and
 * DrawNewbieQuest picks one newbie quest to show as a blinking panel. The small methods at the end
 * open sub screens through handle_sub_ui and SetSubUI, or return the checks and counts the buttons
 * use.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Database;

public partial class MainUI : BaseUI{

	//new system tip
	private void Phone_Show_NewSystemTip(AssetBundle res)
	{
        Debug.Log(" xcheck_new_system_tip : " + check_new_system_tip());
		
		// When the check fails nothing is loaded, so the icon and light style collections keep
		// whatever they held from an earlier call.
		if(check_new_system_tip())
		{
			btnNewSystemTipUI.make(res, "ui_bar2");
			ui_zi_zs.normal.background = res.Load("ui_zi_zs") as Texture2D;
			ui_zi_jjkf.normal.background = res.Load("ui_zi_jjkf") as Texture2D;
			ui_zhenxingge.normal.background = res.Load("ui_zhenxingge") as Texture2D;
			ui_di.normal.background = res.Load("ui_di") as Texture2D;
			
			// Cleared first so a repeated call rebuilds the icon set instead of appending to the
			// old one; entries are keyed by each template's idicon.
			newSystemTipIcons.Clear();
			Hashtable _new_system_tip_icons = Global.getTemplates("new_system_tip_icon");
			foreach(var templet in _new_system_tip_icons.Values)
			{
				var new_system_tip_icon = (Database._new_system_tip_icon)templet;
									
				GUIStyle gs = new GUIStyle();
				
				// Tries the texture name as given, then with the _normal suffix; if both are
				// missing the style keeps a null background, an error is logged and the entry is
				// still added.
				if(res.Load(new_system_tip_icon.texname) != null )
				{ gs.normal.background = res.Load(new_system_tip_icon.texname) as Texture2D;}
				else{ gs.normal.background = res.Load(new_system_tip_icon.texname + "_normal") as Texture2D;}
				if(gs.normal.background == null)
				{
					Debug.LogError("newsystemtipicons queshi jiu dao zheli laiba null Texture :" + new_system_tip_icon.texname);
				}
				newSystemTipIcons.Add((int)new_system_tip_icon.idicon,gs);
			}
			tipLightstyList.Clear();
			
			// Sixteen light-frame styles load textures named by number: i = 0 loads "1" and i = 15
			// loads "16", in order, so list index i holds frame i+1.
			for(int i = 0;i < 16;i++){
			GUIStyle gs = new GUIStyle();
			gs.normal.background = res.Load((i+1).ToString()) as Texture2D;
			tipLightstyList.Add(gs);
			}
		}
	}
   
    


	/// <summary>
	/// Rebuilds all three groups from scratch on each call, keeping the order of btn. A button
	/// whose name is in none of the case lists joins no group, and a button that appears twice in
	/// btn is added twice.
	/// </summary>
	private void MainMenuChangePhone( List<_ButtonMain> btn)
	{
		qiTaXiTong = new List<_ButtonMain>();
		huoQuZiYuan = new List<_ButtonMain>();
		wanFaNeiRong = new List<_ButtonMain>();
		foreach(_ButtonMain bp in btn)
		{
			switch(bp.name)
			{
				case "divine_general":
				case "reputation":
				case "craft":
				case "craft_world":
				case "teamfight":
				case "chesttotem":
				case "generalbook":
				case "daily_ranking":
				{
					qiTaXiTong.Add(bp);
					break;
				}
				case "resource_wealth":
				case "enchant_dig":
				case "star_refine":
				case "resource_collect":
				case "grave":
				case "jianzao":
				{
					huoQuZiYuan.Add(bp);
					break;
				}
				case "battle_arena":
				case "training":
				case "trial_maze":
				case "seal_monster":
				case "wood_war":
				case "convoy":
				case "eightgraphic":
				{
					wanFaNeiRong.Add(bp);
					break;
				}
			}
		}
	}

	public void setBattleResult(bool bBattleResult)
	{
		m_bBattleResult = bBattleResult;
	}

	/// <summary>
	/// The flag set by setBattleResult is used once: it is cleared before rmg is disabled and the
	/// battle result screen is shown, so only the first PostInit after setBattleResult(true) shows
	/// the result.
	/// </summary>
	protected override void PostInit()
	{
		if(m_bBattleResult)
		{
			m_bBattleResult = false;
			
			rmg.ToDisable();
			BaseUI.GetBattleResultUI().myVisible();
			
		}
	}

	/// <summary>
	/// base.Destroy runs first. The GUI camera object is then destroyed and the sub UI hidden, and
	/// both fields are nulled so a second call skips those steps.
	/// </summary>
	public override void Destroy()
	{
		base.Destroy();
	
		if (camGUI != null)
		{
			Destroy(camGUI.gameObject);
			camGUI = null;
		}
		if(m_subui != null)
		{
			m_subui.Hide();
			m_subui = null;
		}
		
		clearFrameAnimation();
	}
	
	void Update()
	{
		Update_top_right_bar(Time.deltaTime);
		bool hit = false;
		bool yes = false;
		_ButtonMain hit_bm = null;
		// First pass: updates every bottom button and keeps the last one whose Update returned
		// true. It sets yes when a button that was CURRENT before its update is NORMAL after it,
		// and disables buttons whose x lies past the screen width minus rotspeed times
		// _screenScale.
		foreach(_ButtonMain bm in btnBottom)
		{
			bool autohit = false;
			if(bm.state == _ButtonMain.STATE.CURRENT)
				autohit = true;
			
			if (bm.Update())
				hit_bm = bm;
			if (bm.state == _ButtonMain.STATE.NORMAL && autohit)
				yes = true;

			if(bm.getRect().x > Screen.width-rotspeed*_screenScale)
			{
				bm.enable = false;
			}
			else
			{
				bm.enable = true;
			}
		}
		// The second pass runs only on a frame where some button was hit. fPos adds up each
		// checked button's offset and sub width, plus 10 when the sub width is nonzero, giving the
		// running distance that is passed to _rectRB.
		if ((hit_bm != null))
		{
			float fPos = 0;
			float hbound = 370 * _screenScale;
			float rbound = Screen.width - bottom_bar_x * _screenScale;
			// Update bottom menu
			foreach (_ButtonMain bm in btnBottom)
			{
				if (!bm.Check())
					continue;
				fPos += bm.offset;
				fPos += bm.subWidth;
				if (bm.subWidth > 0)
					fPos += 10;
				// When a CURRENT button dropped back this frame and another was hit, other current
				// buttons go to EXTENT. right_width becomes 1 when the expanded rect is wider than
				// the span from hbound (370 scaled) to rbound.
				if (bm.current && (hit_bm != bm) && yes)
				{
					bm.state = _ButtonMain.STATE.EXTENT;
					bm.right_width = 0;
					float sumWidth = bm.subCount * bm.subOffset - bm.subWidth;
					Rect b_rect = _rectRB(bottom_x + fPos + sumWidth, 0, fPos + sumWidth, 0);
					if (b_rect.width > (rbound - hbound))
						bm.right_width = 1;
				}
				if (hit_bm == bm)
				{
					// Removes the part of subWidth that is beyond the sub buttons' total width;
					// for example, subWidth 300 with two sub buttons of offset 100 pulls fPos back
					// by 100.
					float ex_fPos = bm.subWidth - bm.subCount * bm.subOffset;
					if (ex_fPos > 0)
						fPos -= ex_fPos;					

					Rect b_rect = _rectRB(bottom_x + fPos, 0, fPos, 0);
					// If the hit button would end past rbound, bottom_x resets to bottom_bar_x. If
					// the rect then starts left of hbound, bottom_x is recomputed from the space
					// between the two bounds.
					if ((b_rect.x + b_rect.width) > rbound)
						bottom_x = bottom_bar_x;
					b_rect = _rectRB(bottom_x + fPos, 0, fPos, 0);
					if (b_rect.x < hbound) {
						//当没有勾选英文的时候,大地图的选项会被屏幕遮挡住。 
						bottom_x = (rbound - hbound) / _screenScale - fPos + bottom_bar_x;
					}
					if (bm.state == _ButtonMain.STATE.EXTENT)
					{
						// For an extended button, lb_rect marks the left edge before its sub area,
						// and fPos advances by the sub buttons' width less 30 and less subWidth.
						// When that overflows both bounds, bottom_x is pulled back by name_width
						// scaled by subWidth over the same width.
						Rect lb_rect = _rectRB(bottom_bar_x + fPos - bm.subWidth - 10, 0, fPos - bm.subWidth - 10, 0);
						fPos += bm.subCount * bm.subOffset - 30 - bm.subWidth;
						Rect b_rect2 = _rectRB(bottom_bar_x + fPos, 0, fPos, 0);
						if (b_rect2.x < hbound && (lb_rect.x + b_rect2.width) > rbound)
						{
							float sub_width = b_rect2.x - hbound;
							float name_width = lb_rect.x + b_rect2.width - bm.offset + 30 - bm.subOffset - rbound;
							bottom_x = bottom_bar_x - ((bm.subWidth / (bm.subCount * bm.subOffset - 30)) * name_width);
						}
					}
				}
			}	
		}
		m_anim_maps.update();
		
		
		// event_anim cycles 0, 1, 2, 3 and back to 0, and each step waits for event_anim_timer to
		// run out. State 1 lasts shrink_time, state 2 lasts 0.2 s, state 3 lasts 0.9 s, and state
		// 0 lasts a single frame.
		if(event_anim == 0)
		{
			event_anim = 1;
			event_anim_timer = shrink_time;
		}
		else if(event_anim_timer > 0.0f)
		{
			event_anim_timer -= Time.deltaTime;
		}
		else if(event_anim == 1)
		{
			event_anim = 2;
			event_anim_timer = 0.2f;
		}
		else if(event_anim == 2)
		{
			event_anim = 3;
			event_anim_timer = 0.9f;
		}
		else if(event_anim == 3)
		{
			event_anim = 0;
		}

		// Counts the battle value toward target_bv_value. While more than a second remains only
		// the timer runs down; within the last second each frame closes deltaTime/bvanim_time of
		// the gap, and once less than one frame is left the value jumps to the target. Example:
		// gap 1000, 0.5 s left and deltaTime 0.1 add 200.
		if (Character.bvanim_time > 0)
		{
			if (Character.bvanim_time < Time.deltaTime)
			{
		        Character.cur_bv_value = Character.target_bv_value;
				Character.bvanim_time = 0;
			}
			else if (Character.bvanim_time < 1)
			{
		        Character.cur_bv_value += (int)((Character.target_bv_value - Character.cur_bv_value)/Character.bvanim_time*Time.deltaTime);
				Character.bvanim_time -= Time.deltaTime;
			}
			else
				Character.bvanim_time -= Time.deltaTime;
		}
		// bvanim_start is a one-shot flag that is cleared here; the battle soul effect shows only
		// in Campaign or Capital.
		if (Character.bvanim_start)
		{
			Character.bvanim_start = false;
			if (rmg.LevelID == "Campaign" ||
				rmg.LevelID == "Capital")
				show_battle_soul();
		}
		
		m_rotAngle += rotspeed*Time.deltaTime;
		// shrink_timer moves btnTopPosX right at (Screen.width - 260) / shrink_time per second,
		// then sets the SHRINK mood and resets the position to 0. extend_timer moves it left at
		// the same rate and also ends at 0.
		if(shrink_timer > 0)
		{
			shrink_timer -= Time.deltaTime;
			if(shrink_timer <= 0){
				shrink_timer = 0;
				topBarMood = TOPBARMOOD.SHRINK;
				btnTopPosX = 0;
			}
			else{
				float delta = (UnityEngine.Screen.width-260)*Time.deltaTime/shrink_time;
				btnTopPosX+= delta;
			}
		}
		if(extend_timer > 0)
		{
			extend_timer -= Time.deltaTime;
			if(extend_timer <= 0){
				extend_timer = 0;
				btnTopPosX = 0;
			}
			else{
				float delta = (UnityEngine.Screen.width-260)*Time.deltaTime/shrink_time;
				btnTopPosX-= delta;
			}
		}
		
		if(trial_maze_stamina != null)
		{
			trial_maze_stamina.Update();
		}
		
		// For half a second after a toggle, the values follow AnimationBase.linear. After that,
		// Mathf.Lerp gets Time.time as its factor; Lerp clamps the factor to at most 1, so once
		// the game has run past a second each value is set straight to its end value. Showing ends
		// with X 0, Y 0 and angle 135; hiding ends with X -960, Y -640 and angle 0.
		if(showMoreBtn)
		{
			if(Time.time-animStartTime <0.5f)
			{
				float time = Time.time-animStartTime;
				bottom_bar_PosX = AnimationBase.linear(time, -960, 960f, 0.5f);
				bottom_right_bar_PosY = AnimationBase.linear(time, -640f, 640f, 0.5f);
				btnSwitchAngle = AnimationBase.linear(time, 0, 135, 0.5f);
			}
			else
			{
				btnSwitchAngle = Mathf.Lerp(btnSwitchAngle, 135, Time.time); 
				bottom_bar_PosX = Mathf.Lerp(bottom_bar_PosX, 0, Time.time);
				bottom_right_bar_PosY = Mathf.Lerp(bottom_right_bar_PosY, 0, Time.time);
			}
		}
		else
		{
			if(Time.time-animStartTime <0.5f)
			{
				float time = Time.time-animStartTime;
				bottom_bar_PosX = AnimationBase.linear(time, 0, -960f, 0.25f);
				bottom_right_bar_PosY = AnimationBase.linear(time, 0, -640f, 0.25f);		
				btnSwitchAngle = AnimationBase.linear(time, 135, -135, 0.5f);
			}
			else
			{
				btnSwitchAngle = Mathf.Lerp(btnSwitchAngle, 0, Time.time); 
				bottom_bar_PosX = Mathf.Lerp(bottom_bar_PosX, -960f, Time.time);
				bottom_right_bar_PosY = Mathf.Lerp(bottom_right_bar_PosY, -640f, Time.time);
			}
		}

        // While the aide panel is open, the bars are forced to their hidden values every frame.
        if (showAide && bottom_bar_PosX != -960)
        {
            bottom_bar_PosX = -960;
            bottom_right_bar_PosY = -640;
            btnSwitchAngle = 0;
        }
	}
	
	/// <summary>
	/// Callback of the consume dialog. On confirmation it sends the cooldown-clear request with
	/// argument 1, and in both cases it re-enables the UI that was disabled before the dialog
	/// opened.
	/// </summary>
	private void ClearBattleCD(bool bOK, object[] objs)
	{
		if (bOK)
			RootUI.cs_cooldown_clear_0x20(1);
		EnableAll();
	}
	
	// ready for premium enter
    bool _premium_check(string name)
    {
        return true;
    }
    
    /// <summary>
    /// _premium_check returns true for any name, so this reduces to !premuimEnter.
    /// </summary>
    bool _premium_light_check(string name)
    {
        return _premium_check(name) && !premuimEnter;
    }

	// ready for aide
    bool _aide_check(string name)
    {
        return true;
    }
    
    /// <summary>
    /// my_enabled is taken from IsEnable for the drawing calls below and set back to true at the
    /// end; the early returns for the aide panel and the building view leave it at the IsEnable
    /// value.
    /// </summary>
    protected override void Phone_OnGUI()
    {
        GUI.depth = UIDepth_Main;
		if(m_bInit)
		{
			LoginUI.initFont();
		}
		my_enabled = IsEnable();	
        if (rmg.LevelID == "Nation")
        {
            Label(_rect(0, 0, Screen.width, rotspeed), string.Empty, NationUI.ui_black);
        }

        // With the aide panel open, only the Nation strip and the aide panel are drawn this event.
        if (showAide)
        {
            draw_AideUI();
            return;
        }

		GUI.DrawTexture(new Rect(0, Screen.height-heightBottomFrame, Screen.width, heightBottomFrame),texBottomFrame);		
		
		if (BuildingBuildUI.m_bBuildVisible)
			return;

		Database._character _character = (Database._character)Global.character_;
		// GM-only tools: one button toggles _screenScale between 1.0 and 1.2, and in Capital
		// further buttons open the demand screen, the quest bonus screen and the general star
		// request.
		if (_character.gm)
		{
			int __y = Screen.height - 200;
			if (GUI.Button(new Rect(140, __y, 60, 30), "IPhone"))
			{
				if (_screenScale == 1.0f)
					_screenScale = 1.2f;
				else
					_screenScale = 1.0f;
			}
		}

		if (_character.gm)
		{
			if (rmg.LevelID == "Capital")
			{
				int __y = Screen.height - 200;
				if (GUI.Button(new Rect(200, __y, 60, 30), "Demand"))
				{
					BuildingDemandUI buidingDemanduUI = this.GetComponent<BuildingDemandUI>();
					SetSubUI(buidingDemanduUI);
					buidingDemanduUI.MyLoading();
				}
			}
			if (rmg.LevelID == "Capital")
			{
				int __y = Screen.height - 200;
				if (GUI.Button(new Rect(320, __y, 60, 30), "QuestB"))
				{
					Rect rect = _rectC(186, 112, 373, 224);
					BuildingQuestBonusUI bc = GameObject.Find("Capital/CapitalUI").AddComponent<BuildingQuestBonusUI>();
					bc.Start();
					Database.BuildingQuest bq = null;
					// Takes the first value the enumeration yields. With no building quests bq
					// stays null and MyLoading is skipped, although the component has already been
					// added.
					foreach (Database.BuildingQuest tbq in Global.character_.building_quests.Values)
					{
						bq = tbq;
						break;
					}
					if (bq != null)
						bc.MyLoading(rect, bq);
				}
			}
			if (rmg.LevelID == "Capital")
			{
				int __y = Screen.height - 200;
				if (GUI.Button(new Rect(260, __y, 60, 30), "GeneralStar"))
				{
					BaseUI.GetRootUI().cs_general_star_enter();
				}
			}
		}
		
		if(rmg.LevelID == "CapitalFriend")
		{
			draw_friend();
		}
		else if(rmg.LevelID!="Convoy" && rmg.LevelID!="Nation")
		{
			draw_character_phone();
		}
		
		if (rmg.LevelID == "Capital" || rmg.LevelID == "Campaign")
		{
			DrawNewbieQuest();	
		}
		
		// In Campaign and Anecdote, an expired battle cooldown is removed from the character's
		// cooldowns; otherwise the remaining time is drawn, in red while in_cd is set.
		Cooldown battlecd = Global.character_.getCooldown((byte)CD.TYPE.BATLECD);
		
		if (battlecd != null)
		{
			if (rmg.LevelID == "Campaign" || rmg.LevelID == "Anecdote")
			{
				if (battlecd.time <= TimeUtil.Now)
				{
					Global.character_.cooldowns.Remove((byte)CD.TYPE.BATLECD);
				}
				else
				{
					GUI.DrawTexture(_rect(15, 120, 184, 31), texBattleCD);
					int sec_leave = (int)(battlecd.time-TimeUtil.Now);
					string s = Global.getFormatTime(sec_leave);
					Label(_rect(110, 120, rotspeed, 31), s, _numLeft, battlecd.in_cd ? _clrRed : Color.white);
						
					if (_btnCD.Button(true, _rect(15,126, 184, 19), new GUIContent(string.Empty, "battlecd_bar")))
					{
						if (_character.gm)
						{
							// The price is whole minutes rounded up times gold_consume; for
							// example, 61 s at 5 gold gives 2 × 5 = 10. Only GM characters reach
							// the dialog, and all other UI stays disabled until ClearBattleCD
							// runs.
							int fish = (int)Math.Ceiling((double)sec_leave / 60) * battlecd.Template.gold_consume;
							DisableAll();
							BaseUI.GetConsumeUI().setConsume(fish, (byte)CD.TYPE.BATLECD, new delegate_OnOK(ClearBattleCD));
						}
					}

				}
			}
		}
		

		// Levels outside this list get the rotating toggle, the top bars, the tips and both bottom
		// bars; levels in the list get only the bottom bar, with showMoreBtn forced true.
		if(rmg.LevelID!="Fairy" && rmg.LevelID!="Anecdote" && rmg.LevelID!="Divinity" && rmg.LevelID!="SealDevil" 
           && rmg.LevelID!="SealMonster" && rmg.LevelID!="Convoy" && rmg.LevelID!="Nation" && rmg.LevelID != "TalentCampaign"
            && rmg.LevelID!="PointRace" && rmg.LevelID!="TeamFight" )
		{
			Rect btn_rect = __BaseUI._rectRB_phone(92, 97, 90, 90);
			if(btnSwitchBtn.Button(true, btn_rect, string.Empty))
			{
				if(showMoreBtn)
				{
					showMoreBtn = false;
				}
				else{
					showMoreBtn = true;
				}					
				animStartTime = Time.time;		
			}
			else if(showMoreBtn && (Time.time - animStartTime >1f) && Event.current.type == EventType.MouseUp)
			{
				showMoreBtn = false;	
				animStartTime = Time.time;
			}
			Matrix4x4 w = GUI.matrix;

			// The pivot computed from the phone screen size is replaced by the button centre, 46
			// pixels in from its corner. GUI.matrix is saved and restored so only the switch
			// texture is rotated.
			Vector2 pivot = new Vector2 ( phone_screen_width-102*_phone_screenScale + 93*_phone_screenScale/2, phone_screen_height-102*_phone_screenScale + 93*_phone_screenScale/2);				
			pivot.x = btn_rect.x + 46;
			pivot.y = btn_rect.y + 46;
			GUIUtility.RotateAroundPivot(btnSwitchAngle, pivot);
			GUI.DrawTexture(btn_rect, btnSwitchBtnT);
			GUI.matrix = w;
			
			if(rmg.LevelID!="Nation")
			{
				if(showMoreBtn)
				{
					draw_quest_trace();				
				}

				// Phones always use the phone top bar; an iPad uses it only while pullBack is set
				// and otherwise draws the pad version.
				if(!BaseAsset.isipad)
				{
					draw_top_bar_Phone();
				}
				else{
					if(pullBack)
					{
						draw_top_bar_Phone();
					}
					else{
						draw_top_bar_Pad();
					}
				}
				draw_top_right_bar_phone();
				
				//Main UI New System tip
				if(check_new_system_tip())
				{
                    // The tip group sits at y 155, or 10 higher at 145 in Capital.
                    int initalPosY = 155;
                    if (rmg.LevelID == "Capital")
                    {
                        initalPosY += -10;
                    }
                    BeginGroup(_rect(0, initalPosY, 300, 72));
                    draw_new_system_tip_iphone();
                    EndGroup();
				}
			}
			draw_bottom_right_bar_Phone();
			draw_bottom_bar_Phone();
		}
		else
		{
			showMoreBtn = true;
			draw_bottom_bar_Phone();
		}
		
		drawTooltips();
		
		m_anim_maps.draw();
		// camGUI renders only on Repaint events and only when it has children, so layout and input
		// passes do no camera work.
		if (Event.current.type.Equals(EventType.Repaint) && camGUI != null && camGUI.transform.childCount > 0)
			camGUI.Render();
		

		my_enabled = true;
    }
	
    /// <summary>
    /// Draws three boxed rows with heading textures and separators, each filled by DrawMyButton
    /// from a list built by MainMenuChangePhone. Nothing is drawn when BeginGUI_PHONE returns
    /// false. When EndGUI_PHONE2 returns true, showAide is cleared and Update stops forcing the
    /// bars hidden.
    /// </summary>
    void draw_AideUI()
    {
        if (!BeginGUI_PHONE(UIDepth_Sub, __BaseUI._bgStyle_phone, title))
        {
            return ;
        }

        DelegateFunc.BaseUI_EnableOthers();

        BeginGroup(_rect_beginGroup(0, 0, 960, 640));
        Label(_rectCT(468, 53, 937, 576), string.Empty, _boxnew4Style);
        Label(_rect_container(32, 74, 896, 535), string.Empty, _boxnew11Style);
        Label(_rect_container(184, 108, 724, 135), string.Empty, _box3Style);
        Label(_rect_container(184, 273, 724, 135), string.Empty, _box3Style);
        Label(_rect_container(184, 438, 724, 135), string.Empty, _box3Style);

        GUI.DrawTexture(_rect_container(55, 146, 118, 60), huoQuZiYuan_tex);
        GUI.DrawTexture(_rect_container(55, 311, 118, 60), wanFaNeiRong_tex);
        GUI.DrawTexture(_rect_container(55, 479, 118, 60), qiTaXiTong_tex);
        GUI.DrawTexture(_rect_container(29, 254, 894, 10), fenGeXian_tex);
        GUI.DrawTexture(_rect_container(29, 419, 894, 10), fenGeXian_tex);

        DrawMyButton(huoQuZiYuan, _rect(212, 136, 74, 74));
        DrawMyButton(wanFaNeiRong, _rect(212, 300, 74, 74));
        DrawMyButton(qiTaXiTong, _rect(212, 464, 74, 74));

        EndGroup();

		if (EndGUI_PHONE2())
        {
            showAide = false;
        }
    }

    /// <summary>
    /// Buttons start at rc, and each one whose Button call returns true moves the next slot 100
    /// pixels right. jianzao is skipped outside Capital; when it is drawn, its screen rect is kept
    /// in jianzaoRc.
    /// </summary>
    void DrawMyButton(List<_ButtonMain> btn, Rect rc)
    {
        int offx = 100;
        foreach (_ButtonMain bp in btn)
        {
            bool need_disenable = false;
            if (rmg.LevelID != "Capital" && bp.name == "jianzao")
            {
                continue;
            }
			
			if(bp.Button(rc))
			{
				if(bp.name == "jianzao")
				{					
					jianzaoRc = GUITOScreen(rc);
				}
				rc.x += offx;
			}
					
			if (need_disenable)
				continue;
        }
    }
	
	/// <summary>
	/// Runs only while the battle guide, newbie quest and chapter clear screens are all hidden. It
	/// picks the last unfinished quest by scanning from the end, or else the first one not yet
	/// collected, and draws it 100 pixels in from the bottom-right corner. isShowNewbieQuest
	/// records whether a quest was found.
	/// </summary>
	private void DrawNewbieQuest()
	{
		BattleGuideUI battleGuideUI = BaseUI.GetRootUI().GetComponent<BattleGuideUI>();
		NewbieQuestUI newbiequestUI = BaseUI.GetRootUI().GetComponent<NewbieQuestUI>();
		CampaignChapterClearUI chapterClear = GameObject.Find("Campaign/CampaignUI").GetComponent<CampaignChapterClearUI>();
		if(!battleGuideUI.IsVisible() && !newbiequestUI.IsVisible() && !chapterClear.IsVisible())										   
		{
			bool bHas = false;
			UInt16 questID = 0;
			int showIdx = 0;
			
			//先看未完成的
	      	for(int i=Global.character_.newbiequests.Count-1; i>=0; i--)
	      	{
		  		Database.NewbieQuest _newbiequest = Global.character_.newbiequests[i];
	      		if( _newbiequest.isfinish != 1)
	      		{
					showIdx = i;
					questID = _newbiequest.idnewbie_quest;
					bHas = true;
					break;
				}
      		}
			//再看未领去的
			if(!bHas)
			{
		      	for(int i=0; i<Global.character_.newbiequests.Count; i++)
		      	{
			  		Database.NewbieQuest _newbiequest = Global.character_.newbiequests[i];
		      		if( _newbiequest.isgot != 1)
		      		{
						showIdx = i;
						questID = _newbiequest.idnewbie_quest;
						bHas = true;
						break;
					}
	      		}
			}
			
			if(bHas)
			{
				
				int __width = 342;
				int __height = 98;
				isShowNewbieQuest = true;
				// m_NQBlinkTime is a deadline pushed two seconds ahead whenever it passes.
				// blinkValue is |1 - seconds left|, so it is 1 at 2 s, 0 at 1 s and 1 again at 0
				// s, and the glow alpha is one minus that value.
				if(m_NQBlinkTime < DateTime.Now)
					m_NQBlinkTime = DateTime.Now.AddSeconds(2);
				TimeSpan ts = m_NQBlinkTime - DateTime.Now;
				double ms = ts.TotalSeconds;
				double blinkValue = (1-ms)/1;
				if(blinkValue < 0)
					blinkValue *= -1;
				
				GUIStyle gs_title = new GUIStyle();

				
				Database.NewbieQuest newbie_quest = Global.character_.newbiequests[showIdx];
				
				Database._newbie_quest newbie_quest_tpl = Global.getTemplate("newbie_quest", questID) as Database._newbie_quest;
				if (newbie_quest_tpl != null)
				{
		        	GUI.BeginGroup(new Rect(Screen.width-__width-100, Screen.height-__height-100, __width, __height));
					
					int _x = 0;
					int _y = 0;
					int _width = 0;
					int _height = 0;
					string title = newbie_quest_tpl.name;
					GUIStyle _gs = new GUIStyle();
					Color _c = new Color(1,1,1,1);
					int title_offset = 52;
					
					string bt = string.Empty;
					// A finished quest uses the finish icon, green, the second frame style and
					// text 20382; an unfinished one uses the unfinish icon, red and text 20383.
					if( newbie_quest.isfinish == 1)
					{
						_x = (__height-37)/2;
						_y = 13;
						_gs = _icon_finish;
						_width = 37;
				        _height = 37;
						
						_c = _clrGreen;
						gs_title = tga_bangzhukuang02;
						bt = load_str(20382);
					}
					else
					{
						_x = (__height-47)/2;
						_y = 12;
						_gs = _icon_unfinish;
						_width = 39;
				        _height = 47;
						_c = _clrRed;
						gs_title = tga_bangzhukuang;
						bt = load_str(20383);
					}					
					
					
					GUI.Label(_rect(0, 0, __width, __height), string.Empty, gs_title);

					Color c = GUI.backgroundColor;
					GUI.backgroundColor = new Color(1,1,1,1-(float)blinkValue);
					GUI.Label(_rect(0, 0, __width, __height), string.Empty, tga_guang);
					GUI.backgroundColor = c;
					
					// The font size is set to 14 for the title and then restored, so the shared
					// _textLeft style is unchanged for other callers.
					int __fontSize = _textLeft.fontSize;
					_textLeft.fontSize = 14;
					Label(_rect(title_offset+40+50, 3, __width-title_offset, __height), title, _textLeft, _clrBlack);
					_textLeft.fontSize = __fontSize;
					
					
					GUIStyle __gs = new GUIStyle();
					// The screen rect is taken while inside the group so that the arrow hint drawn
					// after EndGroup lines up with the panel, 20 pixels lower.
					Rect gRect = GUITOScreen(_rect(0, 0, __width, __height));
					if( GUI.Button(_rect(0, 0, __width, __height), string.Empty, __gs))
					{
						NewbieQuestUI newbiequestUI1 = BaseUI.GetRootUI().GetComponent<NewbieQuestUI>();
						SetSubUI(null);
						newbiequestUI1.MyLoading(questID, rmg.LevelID);
					}
					// CheckQuest runs on every GUI event while the panel is shown, not only on
					// click.
					NewbieQuestUI newbiequestUI2 = BaseUI.GetRootUI().GetComponent<NewbieQuestUI>();
					newbiequestUI2.CheckQuest(questID);

					
					
					GUI.EndGroup();
					
					
					gRect.y += 20;
			    	DrawArea(gRect, bt, ArrowFace._DOWN);
				}
			}
			else
			{
				isShowNewbieQuest = false;
			}
		}
	}

	private void _choose_faction()
	{
	}

	private void _choose_nation()
	{
	}

    /// <summary>
    /// Re-enables only when the failing title matches the current sub UI name; LoadSubUISuccess, by
    /// contrast, always sends ShowSubUI and re-enables.
    /// </summary>
    void LoadSubUIFail(string title)
    {
        if (__BaseUI.subui == title)
        {
            Enable();
        }
    }

    /// <summary>
    /// Closing the current sub UI clears its name and the sub UI. Closing PlayerBattle while the
    /// current sub UI is Formation reopens the arena.
    /// </summary>
    void SubUIClose(string title)
    {
        if (__BaseUI.subui == title)
        {
            __BaseUI.subui = "";
            SetSubUI(null);
        }
		
		if(title == "PlayerBattle" && __BaseUI.subui == "Formation")
		{
			_battle_arena();
		}
    }

    void LoadSubUISuccess(string title)
    {
        this.SendMessage("ShowSubUI", title, SendMessageOptions.DontRequireReceiver);
        Enable();
    }

    void add_anmi_maps()
    {
        var ress = BaseAsset.was.GetAsset("ui_main");
        Rect rc = ScreenRect._rect(0, 0, 85, 85);
    }

    public void _faction()
    {
    } 

    /// <summary>
    /// Both variants below need this UI check plus the faction first-visit or guide flag.
    /// </summary>
    bool _faction_check()
    {
        return Global.character_.checkUI("faction");
    }

    bool _faction_first_check()
    {
        return _faction_check() && Global.getFirstCheck("faction");
    }

    bool _faction_guide_check()
    {
        return _faction_check() && Global.getGuideCheck("faction");
    }

    void _secretary()
    {
    }

    void _notice()
    {
    }

    /// <summary>
    /// Returns false for any name, so the notice entry never passes its check.
    /// </summary>
    bool _notice_check(string name)
    {
        return false;
    }

    /// <summary>
    /// Counts active events: one for a brawl in the yes or signup phase, and one for an unfinished
    /// quiz while the daily event state holds, so the result is between 0 and 2.
    /// </summary>
    int _huodong_count()
    {
        int c = 0;
        if (Global.character_.brawlinfo.phase == (byte)Common.BrawlPhaseType.yes ||
            Global.character_.brawlinfo.phase == (byte)Common.BrawlPhaseType.in_signup)
            c++;
        if (!Global.character_.quiz.end && Global.character_.getDailyEventState())
            c++;
        return c;
    }

    /// <summary>
    /// Opens the event screen with subui set to EventUI and closes the aide panel, only when
    /// handle_sub_ui allows it.
    /// </summary>
    void _huodong()
    {
        EventUI eUI = BaseUI.GetRootUI().GetComponent<EventUI>();
        if (handle_sub_ui(eUI, "EventUI"))
        {
            showAide = false;
            Hashtable ht = new Hashtable();
            ht["subui"] = "EventUI";
            eUI.SubLoading(ht);
        }
    }

    /// <summary>
    /// True when either the quiz or the brawl UI is enabled for the character.
    /// </summary>
    bool _huodong_check(string name)
    {
        if (Global.character_.checkUI("quiz"))
            return true;
        if (Global.character_.checkUI("brawl"))
            return true;
        return false;
    }

    /// <summary>
    /// When handle_sub_ui allows it, the sub UI is set before the online gift request is sent.
    /// </summary>
    void _online_reward()
    {
        OnlineAwardsUI heroesUI = GameObject.Find("/Root/RootUI").GetComponent<OnlineAwardsUI>();
        if (handle_sub_ui(heroesUI, "online_reward"))
        {
            SetSubUI(heroesUI);
            heroesUI.cs_online_get();
        }
    }

    bool _online_check(string name)
    {
        return Global.character_.OnlineGift.isNextAvailable();
    }

    void _favorite()
    {
        FavoriteUI newbiequestUI = BaseUI.GetRootUI().GetComponent<FavoriteUI>();
        if (handle_sub_ui(newbiequestUI, "favorite"))
        {
            SetSubUI(newbiequestUI);
            newbiequestUI.MyLoading();
        }
    }

    /// <summary>
    /// Shown only for web logins that have not yet added a favorite; a missing login_type key
    /// counts as not web.
    /// </summary>
    bool _favorite_check(string name)
    {
        bool bshow = false;
        //必须是网页登陆
        if (Global.game_data.Contains("login_type"))
        {
            bshow = (Global.game_data["login_type"].ToString() == "web");
        }

        if (bshow && !((Database._character)Global.character_).add_favorite)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Stamina is reported only while the trial level is 5 or below; after that the count is 0.
    /// </summary>
    int _training_count()
    {
        if (Global.character_.trialinfo.cur_level <= 5)
            return ((Database._character)Global.character_).stamina;
        return 0;
    }

    /// <summary>
    /// Remaining seal monster refreshes: the VIP level's allowance minus the refreshes used, so 12
    /// allowed and 4 used gives 8. Without a template the count falls back to 10, and a negative
    /// difference is returned unchanged.
    /// </summary>
    int _sealmonster_count()
    {
        var ret = 10;
        var tmpl = Global.getTemplate("vip_template", Global.character_.VIPLEVEL) as Database._vip_template;
        if(null != tmpl)
        {
            ret = tmpl.sealmonster_refresh_times- Global.character_.sealmonsterinfo.times;
        }
        return ret;
    }

    /// <summary>
    /// Static so it can run without a MainUI instance; showAide is cleared so the aide panel closes
    /// when the trial screen opens.
    /// </summary>
    public static void _training()
    {
        TrialUI trialUI = BaseUI.GetRootUI().GetComponent<TrialUI>();
        if (handle_sub_ui(trialUI, "training"))
        {
            showAide = false;
            SetSubUI(trialUI);
            trialUI.cs_trial_load_all();
        }
    }
    public static void _muren()
    {
        WoodWarUI weaponUI = BaseUI.GetRootUI().GetComponent<WoodWarUI>();
        if (handle_sub_ui(weaponUI, "muren"))
        {
            showAide = false;
            weaponUI.MyLoading();
        }
    }
    /// <summary>
    /// 1 when the dummy challenge has no rank yet or a reward can be taken; 0 otherwise, including
    /// when the status or player is null.
    /// </summary>
    int _muren_count()
    {
        if (Global.character_.dummy_challenge_status != null && Global.character_.dummy_challenge_status.player != null)
        {
            if (Global.character_.dummy_challenge_status.player.rank == 0 || Global.character_.dummy_challenge_status.player.can_take)
                return 1;
        }

        return 0;
    }

    /// <summary>
    /// The three lottery screens share festival_lottery and are told apart by type: 1 festival, 2
    /// anniversary, 3 weekend, matching the check methods below.
    /// </summary>
    public void _anniversarylottery()
    {
        var ui = BaseUI.GetRootUI().GetComponent<AnniversaryLotteryUI>();
        if (handle_sub_ui(ui, "anniversarylottery"))
        {
            ui.MyLoading();
            SetSubUI(ui);
        }
    }
    public void _weekendlottery()
    {
        var ui = BaseUI.GetRootUI().GetComponent<WeekendLotteryUI>();
        if (handle_sub_ui(ui, "weekendlottery"))
        {
            ui.MyLoading();
            SetSubUI(ui);
        }
    }
    public void _festivalnationlottery()
    {
        var ui = BaseUI.GetRootUI().GetComponent<FestivalLotteryUI>();
        if (handle_sub_ui(ui, "festivallottery"))
        {
            ui.MyLoading(1);
            SetSubUI(ui);
        }
    }
    public bool checkfestivallottery(string name)
    {
        return Global.character_.festival_lottery.isFestivalLotteryOpen(1);
    }
    public bool checkanniversarylottery(string name)
    {
        return Global.character_.festival_lottery.isFestivalLotteryOpen(2);
    }
    public bool checkweekendlottery(string name)
    {
        return Global.character_.festival_lottery.isFestivalLotteryOpen(3);
    }
}
