/*
 * Plays a scenario as a series of sections, each with a portrait, a speaker name and text revealed
 * over time. Afterwards it announces newly unlocked main-screen buttons by flying their icons to
 * their places in MainUI. setScenario queues face assets and starts loading, and Show then
 * resolves portraits and styles. Update turns mouse clicks into the flags m_bIngoreTextSpeed,
 * m_bNext and m_bMoving, which Phone_OnGUI consumes on later frames while it advances m_iSection.
 * Section triggers run through triggerFunction and fill newUIList. When every icon reaches its
 * target, the list is cleared and m_bNext ends the scenario, through a server end message for
 * "system" scenarios or a direct close otherwise.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using game.net;
using game.net.data;
using game.net.data.CtoS;
using game.net.data.StoC;

public class ScenarioUI : BaseUI
{
	Texture2D texFrameLeft;
	Texture2D texFrameRight;
	Texture2D texNext;
	Texture2D texEnd;
	
	GUIStyle bgStyle = new GUIStyle();
	GUIStyle centerStyle = new GUIStyle();
	GUIStyle portraitStyle = new GUIStyle();
		
	_ButtonStyle nextStyle = new _ButtonStyle();
	_ButtonStyle skipStyle = new _ButtonStyle();
	GUIStyle nameStyle = new GUIStyle();
	GUIStyle btnStyle = new GUIStyle();
	
	Scenario m_scenario;
	/// <summary>
	/// Index of the section on screen. It reaches sections.Count, or beyond after a skip, and
	/// Phone_OnGUI treats that as the new-button announcement phase.
	/// </summary>
	int m_iSection;
	
	DateTime m_starttime;
	/// <summary>
	/// Milliseconds accumulated in the current section. They are divided by text_speed to get the
	/// ms value passed to the section's draw call.
	/// </summary>
	double m_time;
	
	/// <summary>
	/// Re-enabled on close only when no OnClose callback is set.
	/// </summary>
	RootMessenger m_prevUI;
	
	/// <summary>
	/// Set by a click outside the skip button while the text is still running. Phone_OnGUI then
	/// stops accumulating time and passes 999999 to draw.
	/// </summary>
	bool m_bIngoreTextSpeed = false;
	/// <summary>
	/// True once the section's draw call leaves ms positive. From then on, clicks request the next
	/// section.
	/// </summary>
	bool m_bSectionEnd = false;
	bool m_bNext = false;
	/// <summary>
	/// Guards triggerFunction so each section's triggers run once; it is reset whenever a new
	/// section starts.
	/// </summary>
	bool m_bTrigger = false;
	
	uint debugId = 0;
	
	/// <summary>
	/// The start time is reset on the first drawn frame, so time spent loading assets is not
	/// counted as reading time.
	/// </summary>
	bool m_bFirst = true;
	public ScenarioUI()
    	: base() {
		
	}
	public override void Start() {
		base.Start();
	}
	void Update() {
		if( m_bSectionEnd == false && Input.GetMouseButtonDown(0) ) {
			// Input.mousePosition counts y from the bottom while GUI rects count from the top, so
			// y is flipped before the hit test against rcSkip.
			if( rcSkip.Contains(new Vector3(Input.mousePosition.x, Screen.height - Input.mousePosition.y, 0)) == false )
				m_bIngoreTextSpeed = true;
		}
		if( m_scenario.sections.Count == 0 || m_bSectionEnd ) {
			// While the announcement is on screen, a click starts the icon flight below instead of
			// requesting the next step.
			if (Input.GetMouseButtonDown(0) && m_bHasNewUI == false) {
				if( rcSkip.Contains(new Vector3(Input.mousePosition.x, Screen.height - Input.mousePosition.y, 0)) == false )
					m_bNext = true;
			}
		}
		if (m_bHasNewUI && !m_bMoving && Input.GetMouseButtonDown (0))
			m_bMoving = true;
		
		if (m_bMoving) {
			for (int i = 0; i < newUIList.Count; i++) {
					newUIList [i].curPos = newUIMove (newUIList [i].curPos, newUIList [i].targetPos);
					if (newUIList [i].curPos == newUIList [i].targetPos)
						newUIList [i].bMovingEnd = true;
			}
		}
		int n = 0;
		// n reaches Count only when every icon has arrived. Then m_bNext lets Close(Rect) finish
		// the scenario, and both pending lists are emptied so the icons are announced once.
		for (n = 0; n < newUIList.Count; n++) {
			if (!newUIList [n].bMovingEnd)
				break;
		}
		if (n == newUIList.Count && newUIList.Count != 0) {
			m_bNext = true;
			for (int i = 0; i < newUIList.Count; i++) {
				newUIList [i].bMovingEnd = false;
			}
			newUIList.Clear ();
			Global.character_.newuis_.Clear ();
		}
		// Pulses the light's alpha between 0.1 and 1 at one unit per second. Going from 1 down to
		// 0.1 takes 0.9 s, then it climbs back. The pulse resets while icons fly.
		if (m_showLight && !m_bMoving) {
			if (newUI_anim == 0) {
				newUI_alpha -= Time.deltaTime;
				if (newUI_alpha < 0.1) {
					newUI_alpha =  0.1f;
					newUI_anim = 1;
				}
			} else if (newUI_anim == 1) {
				newUI_alpha += Time.deltaTime;
				if (newUI_alpha > 1) {
					newUI_alpha = 1;
					newUI_anim = 0;
				}
			}
		} else
			newUI_anim = 0;
	}
	
	/// <summary>
	/// Reassigned on every Phone_OnGUI frame, so Update hit-tests against the rect from the
	/// previous frame.
	/// </summary>
	Rect rcSkip = _rectCB(78,79,157,58);
	
	GUIStyle texFrame = new GUIStyle();
	
	/// <summary>
	/// Icons to announce, filled by triggerFunction and then sized, placed and moved by the methods
	/// below.
	/// </summary>
	List<newUIBtn> newUIList = new List<newUIBtn>(); 
	
	/// <summary>
	/// Resets the playback flags, builds the sections from text if needed, and queues a face asset
	/// for each section lacking a portrait. Show runs after loading and needs these assets.
	/// </summary>
	public void setScenario(Scenario s, RootMessenger prevUI, delegate_OnClose onClose) {
		m_prevUI = prevUI;
		m_bIngoreTextSpeed = false;
		m_bSectionEnd = false;
		m_bNext = false;
		OnClose = onClose;
		
		AddAsset("ui_scenario");
		
		m_scenario = s;
		if( s.sections == null )
			s.make(_scenarioText);
		foreach(ScenarioSection ss in s.sections) {
			if( ss.texIcon == null ) {
				// A negative template id means the section has no speaker portrait. 0 means the
				// player character's face, and a positive id means that general template's face.
				if(((Database._scenario_section)ss).idgeneral_template < 0)
					continue;
				if(((Database._scenario_section)ss).idgeneral_template == 0) {
					AddAsset("face"+((Database._character)Global.character_).icon, false);
				}
				else {
					Database._general_template general = Global.getTemplate("general_template", (uint)((Database._scenario_section)ss).idgeneral_template) as Database._general_template;
					if( general != null ) {
						AddAsset("face"+general.icon, false);
					}
				}
			}
		}
		m_iSection = 0;

		m_bFirst = true;
		m_starttime = DateTime.Now;
		m_time = 0;
		m_bTrigger = false;

		// 先让地图消失，以免占用内存.
		BaseAsset.lds.Visible_sub();
		
		CollectingStart(false);
		StartLoading();
	}
	protected override void Show() {
		// 先让地图消失，以免占用内存.
		BaseAsset.lds.Hide();
		
		// An empty scenario closes at once without becoming visible. OnClose is cleared so it
		// fires only once.
		if(  m_scenario.sections.Count == 0 ) {
			if( OnClose != null ) {
				OnClose();
				OnClose = null;
			}
			else if( m_prevUI )
				m_prevUI.ToEnable();
			return;
		}
		
		
		Visible();
		
		foreach(ScenarioSection ss in m_scenario.sections) {
			if( ss.texIcon == null ) {
				string iconname = string.Empty;
				if(((Database._scenario_section)ss).idgeneral_template == 0) {
					iconname = "face"+((Database._character)Global.character_).icon;
				}
				else if(((Database._scenario_section)ss).idgeneral_template > 0) {
					Database._general_template general = Global.getTemplate("general_template", (uint)((Database._scenario_section)ss).idgeneral_template) as Database._general_template;
					if( general != null ) {
						iconname = "face"+general.icon;
					}
				}
				ss.texIcon = BaseAsset.LoadTexture(iconname);
			}
		}
		
		m_bInit = true;
		
		AssetBundle bg = BaseAsset.was.GetAsset("ui_scenario");
		texFrame.normal.background = bg.Load("ui_di1") as Texture2D;
		texFrame.border = new RectOffset(10, 10, 10, 10);
		
		bgStyle.normal.background = bg.Load("ui_di") as Texture2D;
		
		texFrameLeft = bg.Load("ui_di2") as Texture2D;
		texFrameRight = bg.Load("ui_di3") as Texture2D;
		centerStyle.normal.background = bg.Load("ui_di5") as Texture2D;
		portraitStyle.normal.background = bg.Load("ui_di4") as Texture2D;
		
		// Nine-slice border of 40 px, with the background drawn 20 px past the portrait rect on
		// each side.
		portraitStyle.border = new RectOffset(40,40,40,40);
		portraitStyle.overflow = new RectOffset(20,20,20,20);
		
		texNext = bg.Load("ui_zi") as Texture2D;
		texEnd = bg.Load("ui_zi2") as Texture2D;
		
		nextStyle.make(bg, "button_juqing", false);
		
		btnStyle.alignment = TextAnchor.MiddleCenter;
		btnStyle.normal.textColor = new Color(1,1,0.8f,1);
		
		skipStyle.make(bg, "button_tiaoguo");
		
		nameStyle.alignment = TextAnchor.MiddleCenter;
		nameStyle.fontSize = 18;
		nameStyle.normal.textColor = new Color(0,1,0,1);
		
		
		nameStyle.fontSize = 22;
		
		texNewUiBg = bg.Load("ui_gongxi") as Texture2D;
		
		lightSty.normal.background = bg.Load ("ui_light") as Texture2D;
		
	}
	
	/// <summary>
	/// Resets the flags and hides the UI. It then fires OnClose once, or else re-enables the
	/// previous UI.
	/// </summary>
	void Close() {
		m_bIngoreTextSpeed = false;
		m_bSectionEnd = false;
		m_bMoving = false;
		m_bNext = false;
		Hide();
		if( OnClose != null ) {
			OnClose();
			OnClose = null;
		}
		else if( m_prevUI )
			m_prevUI.ToEnable();
	}
	
	/// <summary>
	/// Once m_bNext is set, the last section's "button_function" triggers run with no callback. A
	/// "system" scenario then sends the end message and closes when the reply arrives. Any other
	/// scenario closes at once and returns.
	/// </summary>
	void Close(Rect rc) {
		if (m_bNext) {
			m_bNext = false;
			FunctionLoad (null);
			if (((Database._scenario)m_scenario).param0 == "system")
				cs_scenario_end ();
			else {
				Close ();
				return;
			}
		}
		if (!m_bMoving)
			GUI.DrawTexture (rc, texNext);
	}
	protected override void Phone_OnGUI(){
		bool bFull  = false;
		// Full-screen mode is chosen from the first section's layout: any layout other than 3
		// fills the screen, and 3 uses a centred 690 x 200 window.
		if( ((Database._scenario)m_scenario).m_sections.Count > 0 && ((Database._scenario)m_scenario).m_sections[0].layout != 3 ) bFull = true;
		// While icons fly, normalStyle replaces the scenario backgrounds.
		if (m_bMoving) {
						if (bFull) {
								if (!BeginGUI (Screen.width, Screen.height, UIDepth_Scenario, normalStyle, null))
										return;
						} else {
								// The window's x is Screen.width/2 - 345 and its y is
								// Screen.height/2 - 85 - 30, placing the 170-tall content area 30
								// px above centre.
								if (!BeginGUI (_rect (Screen.width / 2 - 690 / 2, Screen.height / 2 - 170 / 2 - 30, 690, 200), UIDepth_Scenario, normalStyle, null, null, _rect (0, 30, 690, 170)))
										return;
						}
				} else {
						if (bFull) {
								if (!BeginGUI (Screen.width, Screen.height, UIDepth_Scenario, bgStyle, null))
										return;
						} else {
								if (!BeginGUI (_rect (Screen.width / 2 - 690 / 2, Screen.height / 2 - 170 / 2 - 30, 690, 200), UIDepth_Scenario, centerStyle, null, null, _rect (0, 30, 690, 170)))
										return;
						}
				}
		
		if( m_bFirst ) {
			m_starttime = DateTime.Now;
			m_bFirst = false;
		}
		
		// 跳过和下一步按钮的坐标.
		rcSkip = _rectRB(161, 199, 142, 68);
		Rect rcNext = _rect(30, 48, 152, 32);
		if (bFull)
			rcNext = _rectRB (161, 48, 152, 32);
		
		if(  m_scenario.sections.Count > m_iSection) {		
			ScenarioSection ss = m_scenario.sections[m_iSection];
						
			Rect rcPortrait = _rect(37, 16, 90, 90);
			Rect rcFlip = new Rect(0,0,1,1);
			Rect rcName = _rect(20, 107, 120, 20);
			
			float textx = 167;
			
			// Layout 1 puts the portrait on the left. Layout 2 mirrors it: skip on the left, name
			// and portrait anchored right, and the portrait flipped by a negative UV width.
			if( bFull ) {
				if(((Database._scenario_section)ss).layout == 1) {
					
					BeginGroup(_rectB(0,228, phone_screen_width, 228));
					Label(_rect(0,51, phone_screen_width, 177), string.Empty, texFrame);
					
				}
				else if(((Database._scenario_section)ss).layout == 2) {
					rcSkip = _rectB(21, 199, 142, 68);  
					Debug.Log("phone_screen_width : " + phone_screen_width);
					rcName = _rectR(142, 107, 120, 20);
					BeginGroup(_rectB(0,228, phone_screen_width, 228));
					Label(_rect(0,51, phone_screen_width, 177), string.Empty, texFrame);
					
					rcPortrait = _rectR(127, 16, 90, 90);
					
					rcFlip = new Rect(1,0,-1,1);
				}
			}
			
			if(ss.texIcon != null)
				GUI.DrawTextureWithTexCoords(rcPortrait, ss.texIcon, rcFlip);
			GUI.Label(rcPortrait, string.Empty, portraitStyle);
			
			BeginGroup(_rect(0,30, phone_screen_width, 170));
			string name = string.Empty;
			
			// A negative template id shows no name. 0 shows the player character's name, and a
			// positive id shows the general template's name.
			if(((Database._scenario_section)ss).idgeneral_template < 0) {
			}
			else if(((Database._scenario_section)ss).idgeneral_template == 0) {
				name = ((Database._character)Global.character_).name;
			}
			else {
				Database._general_template general = Global.getTemplate("general_template", (uint)((Database._scenario_section)ss).idgeneral_template) as Database._general_template;
				if( general != null ) {
					name = general.name;
				}
			}
			
			GUI.Label(rcName, name, nameStyle);
				
			
			// 999999 stands for all text shown. It is kept when the text speed is ignored or
			// text_speed is not positive.
			int ms = 999999;
			
			// 但跳过文本.
			if( m_bIngoreTextSpeed == false ) {
				// Wall-clock time is added each frame and the start is reset, so time accumulates
				// only while this branch runs.
				TimeSpan delta = DateTime.Now - m_starttime;
				m_starttime = DateTime.Now;
								
				m_time += delta.TotalMilliseconds;
			
				// 这一部分的文本.
				if( ((Database._scenario)m_scenario).text_speed > 0 ) {
					// For example, text_speed 50 and m_time 1000 give ms 20.
					ms = (int)(m_time/((Database._scenario)m_scenario).text_speed);
				}
			}
			
			// ms is passed by reference. A positive value afterwards marks this section's text as
			// finished.
			ss.draw(textx, 107, 430, 40, _scenarioText, ref ms, false);
			
			EndGroup();
			if (bFull) {
					EndGroup ();
			}
			if( m_bMoving == false ) {
				if (skipStyle.Button (IsEnable(), rcSkip, new GUIContent (string.Empty, string.Empty))) {
						scenarioSkip (rcNext);
				}
			}
			if( ms > 0 ) {
				m_bSectionEnd = true;
			}
			
			// 剧情结束.
			if( m_bSectionEnd ) {
				if( m_bTrigger == false ) {
					triggerFunction(ss);
				}
				
				
				if( m_scenario.sections.Count > m_iSection+1) {
					if( m_bNext ) {
						
						// FunctionLoad always inspects the last section's triggers. FunctionClose
						// re-shows this UI when the popup closes.
						FunctionLoad(FunctionClose);
						
						// Advancing clears the timing and flags so the next section's text starts
						// from zero and its triggers can run.
						++m_iSection;
						m_starttime = DateTime.Now;
						m_time = 0;
						m_bIngoreTextSpeed = false;
						m_bTrigger = false;
						m_bSectionEnd = false;
						m_bNext = false;
					}
					if( m_bMoving == false ) {
						GUI.DrawTexture(rcNext, texNext);
					}
				}
				else {
					if( newUIList.Count > 0 )
					{
				
						// After the last section, the next click moves m_iSection past the end and
						// computes icon targets. m_bWantNewUI lays the icons out once.
						if( m_scenario.sections.Count == m_iSection+1 ) {
							if( m_bNext ) {
								++m_iSection;
								m_bSectionEnd = false;
								m_bNext = false;
								Logger.Log ("NewUI Next");
								setNewUITargetPos ();
							}
						}
						if( m_bWantNewUI == true ) {
							m_bWantNewUI = false;
							setNewUIParma ();
						}
						if( m_bMoving == false ) {
							GUI.DrawTexture(rcNext, texNext);
						}					
					}
					else {
						Close(rcNext);
					}
				}	
			}
		}
		else {
			// Past the last section, the announcement is drawn. Close(rcNext) waits for the
			// m_bNext that Update sets when every icon has arrived.
			if (newUIList.Count != 0) {
					m_bHasNewUI = true;
					drawNewUI ();
			} else
					m_bHasNewUI = false;
			Close(rcNext);
		}
		
		EndGUI();
	}
	
	/// <summary>
	/// Handles "button" triggers: param0 is parsed as a ui_button id, falling back to 0. Main
	/// buttons are queued for announcement, with "quiz" recorded in newuis_ as "huodong". Among
	/// non-main buttons, only "mg_yangjian" is queued, as "chengjiang". Every button found is added
	/// to the character, flagged for first check and expanded in MainUI. "guide" triggers only set
	/// the guide check.
	/// </summary>
	void triggerFunction(ScenarioSection ss) {
		m_bTrigger = true;
		if( ((Database._scenario_section)ss).triggers != null ) {
			foreach(Database._scenario_section_trigger sst in ((Database._scenario_section)ss).m_triggers) {
				Database._scenario_trigger trigger = Global.getTemplate("scenario_trigger", (uint)sst.idtrigger) as Database._scenario_trigger;
									
				if( trigger != null && trigger.type == "button" ) {
					uint buttonid = 0;
					uint.TryParse(sst.param0, out buttonid);
										
					Database._ui_button button = Global.getTemplate("ui_button", buttonid) as Database._ui_button;
					if( button != null ) {						
						if(button.main){
							newUIBtn nUI = new newUIBtn(button.name);
							newUIList.Add (nUI);
							if (button.name == "quiz")
								Global.character_.newuis_.Add ("huodong");
							else
								Global.character_.newuis_.Add (button.name);
							
							m_bWantNewUI = true;
						} else {
							if (button.name == "mg_yangjian") {
								newUIBtn nUI = new newUIBtn ("chengjiang");
								newUIList.Add (nUI);
								m_bWantNewUI = true;
							}
						}
													
						Global.character_.addUI(button.name);
						Global.setFirstCheck(button.name, true);
						
						
						// 扩充UI.
						MainUI ui = BaseAsset.lds.GetCurUI().GetComponentInChildren<MainUI>();
						if( ui != null ) {
							ui.expandUI(button.name);
						}
						
						// 墓地
						if( buttonid == (uint)50 ) {
							((Database._character_graveinfo)Global.character_.grave).buytimes = 0;
							((Database._character_graveinfo)Global.character_.grave).times = 6;
							((Database._character_graveinfo)Global.character_.grave).newgrave = 1;
							
							// Grave 1 is added only when no graves exist, so a repeated trigger
							// adds nothing.
							if(	Global.character_.graves.Count < 1) {								
								Database._character_grave g = new Database._character_grave();
								g.idgrave = 1;
								g.isfinish = false;
								g.isopen = true;
								Global.character_.graves.Add(g.idgrave, g);
							}
						}
					}
				}
				else if( trigger != null && trigger.type == "guide" ) {
					uint buttonid = 0;
					uint.TryParse(sst.param0, out buttonid);
										
					Database._ui_button button = Global.getTemplate("ui_button", buttonid) as Database._ui_button;
					if( button != null ) {
						Global.setGuideCheck(button.name, true);
					}
				}
				
			}
		}
		return;
	}
	/// <summary>
	/// Only the last section's triggers are examined. Each "button_function" trigger whose button
	/// exists opens ScenarioFunctionUI on this object, with check enabled when param1 is 1, and
	/// hides this UI.
	/// </summary>
	void FunctionLoad( delegate_OnClose onClose) {
		if( m_scenario.sections.Count == 0 ) {
			return;
		}
		ScenarioSection ss = m_scenario.sections[m_scenario.sections.Count-1];
		
		if( ((Database._scenario_section)ss).triggers != null ) {
			foreach(Database._scenario_section_trigger sst in ((Database._scenario_section)ss).m_triggers) {
				Database._scenario_trigger trigger = Global.getTemplate("scenario_trigger", (uint)sst.idtrigger) as Database._scenario_trigger;
				if( trigger != null && trigger.type == "button_function" ) {
					uint buttonid = 0;
					uint.TryParse(sst.param0, out buttonid);
					uint ischeck = 0;
					uint.TryParse(sst.param1, out ischeck);
					
					Database._ui_button button = Global.getTemplate("ui_button", buttonid) as Database._ui_button;
					if( button != null) {
						ScenarioFunctionUI f = GetComponent<ScenarioFunctionUI>();
						f.MyLoading(buttonid, ischeck == 1 ? true : false, onClose);
						Hide();
					}
				}
			}
		}		
	}
	
	
	void FunctionClose() {
		Visible();
	}

	void cs_scenario_end() {
		CSScenarioEnd_0x410 csScenarioEnd = new CSScenarioEnd_0x410();
		csScenarioEnd.idscenario = ((Database._scenario)m_scenario).id;
		// 1040 is 0x410, matching the message type. The reply goes to sc_scenario_end.
		RootUI.m_client.Send<CSScenarioEnd_0x410>((ushort)1040, csScenarioEnd, sc_scenario_end);
	}
	void sc_scenario_end(MemoryStream stream, object arg) {
		// The UI closes before the reply is checked, so a null stream still closes it.
		Close();
		if ( stream == null ) {
			return;
	}
		SCScenarioEnd_0x410 scScenarioEnd = JSProtoBuf.Serializer.Deserialize<SCScenarioEnd_0x410>(stream);
		Scenario scenario = m_scenario;

		if (scenario != null && scenario.sections.Count > 0 )
		{
			// Of the trigger types checked here, only "newbie" changes state: param0 is parsed as
			// an id, falling back to 0, and a NewbieQuest with that id is added.
			foreach (ScenarioSection section in scenario.sections) {
				if (section.triggers != null) {
					foreach (Database._scenario_section_trigger sst in section.m_triggers) {
				Database._scenario_trigger trigger = Global.getTemplate("scenario_trigger", (uint)sst.idtrigger) as Database._scenario_trigger;
				if ( trigger != null ) {
					if( trigger.type == "tutorial" ) {
						int a_newbie = 0;
						int.TryParse(sst.param0, out a_newbie);
						
					} else if( trigger.type == "quest" ) {
						
					} else if( trigger.type == "formation" ) {
						
					} else if( trigger.type == "formation_location" ) {
						
					} else if( trigger.type == "newbie" ) {
						int newbieid = 0;
						int.TryParse(sst.param0, out newbieid);
												
						Database.NewbieQuest newbieQuest = new Database.NewbieQuest((ushort)newbieid);
						Global.character_.newbiequests.Add(newbieQuest);
						
					}	
					
				}
					}
				}
			}
		}
	}
	
	public void scenarioSkip(Rect rcNext){
		// Runs the triggers of every remaining section; the current one is skipped if already
		// triggered. For example, with 3 sections, m_iSection 1 and m_bTrigger true, only section
		// 2 triggers and m_iSection ends at 3.
		for( int i = m_iSection; i < m_scenario.sections.Count; i ++ ) {
			if (! m_bTrigger) {
				triggerFunction (m_scenario.sections [i]);
			}
			m_bTrigger = false;
			++m_iSection;
		}
		m_bTrigger = true;
		if (newUIList.Count > 0) {
			// Moves one past the end, so Phone_OnGUI shows the announcement with targets and
			// layout already computed.
			++m_iSection;
			m_bSectionEnd = false;
			m_bNext = false;
			setNewUITargetPos ();
			setNewUIParma ();
			if (m_bMoving == false) {
				GUI.DrawTexture (rcNext, texNext);
			}
		} else {
			FunctionLoad (null);
			if (((Database._scenario)m_scenario).param0 == "system")
				cs_scenario_end ();
			else {
				Close ();
			}
		}
	}
	
	/// <summary>
	/// Needs a MainUI under the current UI. "quiz" flies to the "huodong" button. "chengjiang"
	/// flies to "divine_general" when the top bar is normal. Shrunk targets use the fixed point
	/// (Screen.width - 347, 11).
	/// </summary>
	public void setNewUITargetPos() {
		MainUI mainUI = BaseAsset.lds.GetCurUI().GetComponentInChildren<MainUI>();
		for (int i = 0; i < newUIList.Count; i++) {
			if (newUIList [i].name == "quiz") {
				newUIList [i].targetPos = mainUI.getButtonPos ("huodong");
			} else
				if (newUIList [i].name == "chengjiang") {
					if (MainUI.topBarMood == MainUI.TOPBARMOOD.NORMAL) {
						newUIList [i].targetPos = mainUI.getButtonPos ("divine_general");
					} else if (MainUI.topBarMood == MainUI.TOPBARMOOD.SHRINK) {
						newUIList [i].targetPos = new Vector2 (Screen.width - 260 - 87, 11);
					}
				} else
					if (!mainUI.isButtonShrinked (newUIList [i].name)) {
						newUIList [i].targetPos = mainUI.getButtonPos (newUIList [i].name);
					} else {
						newUIList [i].targetPos = new Vector2 (Screen.width - 260 - 87, 11);
					}
		}
	}
	
	/// <summary>
	/// Size comes from the MainUI button rect, falling back to the texture size when 0. Icons are
	/// centred vertically and spaced 155 px apart, centred horizontally.
	/// </summary>
	public void setNewUIParma() {
		MainUI mainUI = BaseAsset.lds.GetCurUI().GetComponentInChildren<MainUI>();
		for (int i = 0; i < newUIList.Count; i++) {
			if (newUIList [i].name == "quiz") {
				newUIList [i].width = mainUI.getButtonRect ("huodong").width;
				newUIList [i].height = mainUI.getButtonRect ("huodong").height;
				newUIList [i].tex = mainUI.getButtonTex ("huodong");
				if (newUIList [i].width == 0)
					newUIList [i].width = newUIList [i].tex.width;
				if (newUIList [i].height == 0)
					newUIList [i].height = newUIList [i].tex.height;
			} else
				if (newUIList [i].name == "chengjiang") {
					newUIList [i].width = mainUI.getButtonRect ("divine_general").width;
					newUIList [i].height = mainUI.getButtonRect ("divine_general").height;
					newUIList [i].tex = mainUI.getButtonTex ("divine_general");
					if (newUIList [i].width == 0)
						newUIList [i].width = newUIList [i].tex.width;
					if (newUIList [i].height == 0)
						newUIList [i].height = newUIList [i].tex.height;
				} else {
					string name = newUIList [i].name;
					newUIList [i].width = mainUI.getButtonRect (name).width;
					newUIList [i].height = mainUI.getButtonRect (name).height;
					newUIList [i].tex = mainUI.getButtonTex (name);
					if (newUIList [i].width == 0)
						newUIList [i].width = newUIList [i].tex.width;
					if (newUIList [i].height == 0)
						newUIList [i].height = newUIList [i].tex.height;
				}
			newUIList [i].curPos.y = Screen.height / 2 - newUIList [i].height / 2;
		}
		
		// For example, three 60-wide icons on a 960 screen: the middle one sits at 450, the first
		// at 295, and the third at 605. With two, the first sits at 480 - 107.5 = 372.5 and the
		// second at 527.5.
		if (newUIList.Count % 2 != 0) {
			int num = newUIList.Count / 2;
			newUIList [num].curPos.x = Screen.width / 2 - newUIList [num].width / 2;
			newUIList [0].curPos.x = newUIList [num].curPos.x - 155 * (newUIList.Count / 2);
		} else {
			int num = newUIList.Count / 2 - 1;
			newUIList [num].curPos.x = Screen.width / 2 - (155 + newUIList [num].width) / 2;
			newUIList [0].curPos.x = newUIList [num].curPos.x - 155 * (newUIList.Count / 2 - 1);
		}
		
		for (int i = 1; i < newUIList.Count; i++) {
			newUIList [i].curPos.x = newUIList [0].curPos.x + 155 * i;
		}
	}
	public void drawNewUI() {
			// m_showLight enables the alpha pulse in Update.
			m_showLight = true;
			if (m_bMoving == false)
				GUI.DrawTexture (_rectC (142, 70, 284, 141), texNewUiBg);
			for (int i = 0; i < newUIList.Count; i++) {
					if (m_bMoving == false) {
							Color bgCol = GUI.backgroundColor;
							GUI.backgroundColor = new Color (GUI.backgroundColor.r, GUI.backgroundColor.g, GUI.backgroundColor.b, newUI_alpha);
							// The 155-wide light is shifted by (155 - width)/2 so it centres on
							// the icon.
							GUI.Label (_rect (newUIList [i].curPos.x - (155 - newUIList [i].width) / 2, Screen.height / 2 - 79, 155, 158), string.Empty, lightSty);
							GUI.backgroundColor = bgCol;
					}
					GUI.DrawTexture (_rect (newUIList [i].curPos.x, newUIList [i].curPos.y, newUIList [i].width, newUIList [i].height), newUIList [i].tex);
			}
	}
	
	
	public class newUIBtn {
		public string name;
		public float width;
		public float height;
		public Texture2D tex;
		public Vector2 curPos;
		public Vector2 targetPos;
		public bool bMovingEnd;
		
		public newUIBtn(string n) {
			name = n;
			width = 0;
			height = 0;
			tex = null;
			curPos = Vector2.zero;
			targetPos = Vector2.zero;
			bMovingEnd = false;
		}
	}
	
	/// <summary>
	/// Moves 500 px per second toward the target. It snaps when the distance before the step is
	/// under 15 px, so Update's equality test can succeed. At 60 fps each step covers about 8.3 px.
	/// </summary>
	public Vector2 newUIMove(Vector2 current, Vector2 target) {
		if (target == current)
			return current;
		Vector2 delta = target - current;
		Vector2 snormal = delta.normalized;
		current = current + snormal * Time.deltaTime * 500.0f;
		if (delta.magnitude < 15)
			current = target;
		return current;
	}
	/// <summary>
	/// Requests a one-time layout of newUIList.
	/// </summary>
	bool m_bWantNewUI = false;
	/// <summary>
	/// True while the announcement is drawn; it stops clicks from requesting the next step.
	/// </summary>
	bool m_bHasNewUI = false;
	/// <summary>
	/// Set by the first click during the announcement; the icons then fly each frame.
	/// </summary>
	bool m_bMoving = false;
	Texture2D texNewUiBg;
	Texture2D texNewUI;
	bool m_showLight = false;
	GUIStyle lightSty = new GUIStyle ();
	float newUI_alpha = 1.0f;
	/// <summary>
	/// 0 while the light fades down, 1 while it fades up.
	/// </summary>
	int newUI_anim = 0;
}
