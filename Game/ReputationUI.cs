/*
 * Displays the player's reputation screen: a header with the current level, salary and progress
 * toward the next level, and a scrolling list of every level's requirements and rewards read from
 * the "reputation" templates. MyLoading queues the "ui_reputation" bundle. Show pulls every
 * texture from that bundle and places the scroll at the current level. Phone_OnGUI then redraws
 * everything each frame from Global.character_. The upgrade and salary buttons send requests whose
 * callbacks update the character, and the shared sended flag lets only one of them be outstanding
 * at a time; artifact icons arrive lazily through AssetLoaded into dictTex.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using System;
using game.net.data.CtoS;
using game.net.data.StoC;
using JSProtoBuf;
using game.net;
using Database;
using System.Collections.Generic;

public class ReputationUI : BaseUI {
	GUIStyle ui_sw_bar2 = new GUIStyle();
	GUIStyle ui_sw_bar1 = new GUIStyle();
	GUIStyle titleStyle = new GUIStyle();
	GUIStyle ui_sw_zi3 = new GUIStyle();
	Texture2D ui_sw_tiao2;
	GUIStyle ui_sw_cion = new GUIStyle();
	GUIStyle ui_sw_cion2 = new GUIStyle();
	GUIStyle ui_xuyaoshegnwang = new GUIStyle();
	GUIStyle ui_keshengji = new GUIStyle();
	_ButtonStyle button_shengji = new _ButtonStyle();
	GUIStyle ui_sw_zi1 = new GUIStyle();
	GUIStyle ui_sw_zi2 = new GUIStyle();
	GUIStyle ui_sw_tiao = new GUIStyle();

	GUIStyle LargeStyle = (new GUIStyle());

	/// <summary>
	/// Artifact icon cache keyed by artifact template id; AssetLoaded fills it, and
	/// DrawReputation_Phone reads it and queues a load whenever a key is missing.
	/// </summary>
	Dictionary<uint, Texture2D> dictTex = new Dictionary<uint, Texture2D>();

	GUIStyle ui_sw_zi5 = new GUIStyle();
	GUIStyle ui_sw_zi6 = new GUIStyle();	
	GUIStyle ui_icon = new GUIStyle();
	GUIStyle ui_sw_zi4 = new GUIStyle();
	_ButtonStyle button_lingqu = new _ButtonStyle();

	Texture2D[] icon_zhenxing = new Texture2D[8];
	GUIStyle ui_sw_zi7 = new GUIStyle();
	/// <summary>
	/// Handle returned by ScrollControl.RegisterInfo in Start; every scroll read and write in this
	/// class goes through ScrollControl at this index.
	/// </summary>
	int scroll_index;
	Vector2 scrollPos = new Vector2(0, 0);
	Texture2D ui_sw_di1;
	Texture2D ui_sw_di2;
	GUIStyle ui_icon_di = new GUIStyle();
	GUIStyle ui_shengwangdengji = new GUIStyle();
	GUIStyle ui_shengwang = new GUIStyle();

	bool scrollStart;

	GUIStyle ui_sw_zi8 = new GUIStyle();
	GUIStyle ui_ling = new GUIStyle();
	GUIStyle ui_sw_zi10 = new GUIStyle();
	GUIStyle ui_sw_zi9 = new GUIStyle();

	GUIStyle ui_sw_zi11 = new GUIStyle();

	GUIStyle ui_sw_lights = new GUIStyle();

	Rect scrollViewrect = new Rect(0, 0, 0, 0);
	Vector2 scrollPosition = Vector2.zero;

	private DateTime m_LoadOverTime = new DateTime(); //载入结束，变不可见的时间

	/// <summary>
	/// Queues the bundle and starts loading, then empties dictTex so artifact icons are requested
	/// afresh for this opening of the screen.
	/// </summary>
	public void MyLoading()
	{
		BaseAsset.lds.Visible_sub();
		
		DisableAll();
		AddAsset("ui_reputation");
		CollectingStart(false);
		StartLoading();

		dictTex.Clear();
	}

	public override void Start()
	{
		scroll_index = ScrollControl.RegisterInfo();

		base.Start();
	}

	protected override void Show()
	{
		BroadcastMessage("DisableMouseDown", SendMessageOptions.DontRequireReceiver);
		
		base.Show();

		rmg.ToEnable();

		GUI.enabled = true;

		BaseAsset.lds.Hide();
		m_LoadOverTime = System.DateTime.Now.AddSeconds(0.2); //载入结束，变不可见的时间

		AssetBundle ab = BaseAsset.was.GetAsset("ui_reputation");

		ui_sw_bar2.normal.background = ab.Load("ui_sw_bar2") as Texture2D;
		ui_sw_bar1.normal.background = ab.Load("ui_sw_bar1") as Texture2D;
		titleStyle.normal.background = ab.Load("ui_biaoti") as Texture2D;

		ui_sw_zi3.normal.background = ab.Load("ui_sw_zi3") as Texture2D;
		ui_sw_cion.normal.background = ab.Load("ui_sw_cion") as Texture2D;
		ui_sw_cion2.normal.background = ab.Load("ui_sw_cion2") as Texture2D;
		ui_xuyaoshegnwang.normal.background = ab.Load("ui_xuyaoshegnwang") as Texture2D;
		ui_keshengji.normal.background = ab.Load("ui_keshengji") as Texture2D;
		button_shengji.make(ab, "button_shengji");
		ui_sw_zi1.normal.background = ab.Load("ui_sw_zi1") as Texture2D;
		ui_sw_tiao.normal.background = ab.Load("ui_sw_tiao") as Texture2D;

		ui_sw_tiao2 = ab.Load("ui_sw_tiao2") as Texture2D;

		LargeStyle.font = ArialFont;
		LargeStyle.alignment = TextAnchor.MiddleCenter;
		LargeStyle.fontStyle = FontStyle.Italic;
		LargeStyle.fontSize = 30;

		ui_sw_zi5.normal.background = ab.Load("ui_sw_zi5") as Texture2D;
		// The eight slots take textures icon_zhenxing1 to icon_zhenxing8; formation rows index
		// them with the template icon minus one, so icon values 1 to 8 map to slots 0 to 7.
		for (int j = 0; j < icon_zhenxing.Length; ++j)
		{
			icon_zhenxing[j] = ab.Load("icon_zhenxing" + (j + 1)) as Texture2D;
		}

		ui_sw_zi6.normal.background = ab.Load("ui_sw_zi6") as Texture2D;
		ui_icon.normal.background = ab.Load("ui_icon") as Texture2D;
		ui_sw_zi4.normal.background = ab.Load("ui_sw_zi4") as Texture2D;
		button_lingqu.make(ab, "button_lingqu");
		
		ui_sw_zi7.normal.background = ab.Load("ui_sw_zi7") as Texture2D;
		
		ui_icon_di.normal.background = ab.Load("ui_icon_di") as Texture2D;
		ui_shengwangdengji.normal.background = ab.Load("ui_shengwangdengji") as Texture2D;
		ui_shengwang.normal.background = ab.Load("ui_shengwang") as Texture2D;
		
		ui_sw_di1 = ab.Load("ui_sw_di1") as Texture2D;
		ui_sw_di2 = ab.Load("ui_sw_di2") as Texture2D;

		ui_sw_zi2.normal.background = ab.Load("ui_sw_zi2") as Texture2D;
		ui_sw_zi8.normal.background = ab.Load("ui_sw_zi8") as Texture2D;
		ui_ling.normal.background = ab.Load("ui_ling") as Texture2D;
		ui_sw_zi10.normal.background = ab.Load("ui_sw_zi10") as Texture2D;
		ui_sw_zi9.normal.background = ab.Load("ui_sw_zi9") as Texture2D;
		
		ui_sw_zi11.normal.background = ab.Load("ui_sw_zi11") as Texture2D;
		
		ui_sw_lights.normal.background = ab.Load("ui_sw_lights") as Texture2D;


		Visible();
		EnableAll();

		// Positioning runs after the styles are set up, so the list opens scrolled near the
		// player's level.
		setCurRep();
	}

	/// <summary>
	/// Sets the list's starting offset in steps of 92 from the reputation level. If a template
	/// exists for the next level the offset is (level + 1) * 92, otherwise level * 92; level 0 uses
	/// 92. Example: level 3 with a level 4 template gives (0, 368); level 10 with no level 11
	/// template gives (0, 920).
	/// </summary>
	private void setCurRep()
	{
		if (Global.character_.reputation_level > 0)
		{
			_reputation temp_rep2 = Global.getTemplate("reputation", (uint)(Global.character_.reputation_level + 1)) as _reputation;

			if (temp_rep2 != null)
			{
				ScrollControl.infos[scroll_index].SetStartPos(
					new Vector2(0, (Global.character_.reputation_level + 1) * 92));
			}
			else
			{
				ScrollControl.infos[scroll_index].SetStartPos(
					new Vector2(0, Global.character_.reputation_level * 92));
			}
		}
		else
		{
			ScrollControl.infos[scroll_index].SetStartPos(
				new Vector2(0, 92));
		}
	}

	
	protected override void Phone_OnGUI()
	{
		if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, titleStyle.normal.background))
			return;

		BeginGroup(_rect_beginGroup(0, 0, 960, 640));
		
		// For 0.2 seconds after Show only a fading background is drawn. The remaining time ds runs
		// from 0.2 down to 0, so the alpha (0.5 - ds) / 0.5 rises from 0.6 to 1.0; with 0.1 s left
		// it is 0.8. The old backgroundColor is restored so the tint does not reach later
		// controls.
		if (m_LoadOverTime > System.DateTime.Now)
		{
			TimeSpan ts = (m_LoadOverTime - System.DateTime.Now);
			
			double ds = ts.TotalSeconds;
			
			double ds5 = (0.5 - ds) / 0.5;
			
			Color old = GUI.backgroundColor;
			GUI.backgroundColor = new Color(1, 1, 1, (float)ds5);
			
			GUI.Label(_rect_container(0, 0, w, h), string.Empty, _bgStyle);
			
			GUI.backgroundColor = old;
		}
		else
		{
			DrawTopBar(ui_shengwangdengji.normal.background, Global.character_.reputation_level.ToString(),
				ui_shengwang.normal.background, _iconReputation, Global.character_.reputation.ToString());
			
			DrawCurRep_Phone();
			
			
			Label(_rect_container(42, 244, 896, 370), string.Empty, _boxnew11Style);

			// Each template takes a 136-pixel row (126 drawn plus a gap), so the scroll content is
			// count * 136 high; 20 levels give 2720.
			Hashtable temp_reps = Global.getTemplates("reputation");
			int sh = temp_reps.Count * 136;

			GUI.skin.customStyles = _vertScroll1;

			// The offset is read from ScrollControl before BeginScrollView and stored back after
			// it, so ScrollControl holds the position between frames.
			scrollPos = ScrollControl.infos[scroll_index].scrollpos;
			scrollPos = GUIHacks.BeginScrollView(_rect_container(74, 268, 870, 320), scrollPos, _rect_container(0, 0, 840, sh), false, true, new GUIStyle(), _vertScroll1[0]);
			ScrollControl.infos[scroll_index].scrollpos = scrollPos;
			ScrollControl.SetLimit(scroll_index, 0, sh, 1000);


			// Only rows near the viewport are drawn. xs is the row at the top of the view plus
			// one, and rows xs-3 through xs+6 are drawn. Example: scrollPos.y = 680 gives xs = 6,
			// so rows 3 to 12 are drawn.
			for (int i = 0; i < temp_reps.Count; ++i)
			{
				int xs = (int)scrollPos.y / 136 + 1;
				if (i < xs - 3 || i > xs + 6) continue;
				
				GUI.BeginGroup(_rect(0, i * 136, 840, 126));

				DrawReputation_Phone((ushort)i);
				
				GUI.EndGroup();
			}
			
			GUIHacks.EndScrollView();
		}
		EndGroup();
		
		// A true result from EndGUI_PHONE clears the sub UI, which closes this screen.
		if(EndGUI_PHONE(true))
			MainUI.SetSubUI(null);
	}
	
	/// <summary>
	/// Draws one row for the template whose id equals replevel, inside the 840x126 group the caller
	/// opens. Reached levels show ui_sw_zi8; unreached levels show ui_sw_zi9 and the reputation
	/// required. The reward slot follows trigger: 1 draws an artifact icon, 6 a formation icon and
	/// 7 a fixed icon; other values leave it empty. The ling badge marks a reached level whose
	/// trigger is nonzero.
	/// </summary>
	void DrawReputation_Phone(ushort replevel)
	{
		_reputation temp_rep = Global.getTemplate("reputation", replevel) as _reputation;

		if (temp_rep != null)
		{	
			Color buttontextcolor = new Color(1, 1, 0.41568628f, 1);;
			Color clr_big_label = new Color(0.2f, 0.6f, 0.6f, 1.0f);
			
			Label(_rect_container(0, 0, 840, 126), string.Empty, ui_sw_bar2);
			
			OutlinedLabel(_rect_container(55, 70, 41, 30), temp_rep.level.ToString(), 2, _clrBlack, LargeStyle, clr_big_label);

			
			// A level counts as reached when the character's level is at least replevel; row i
			// shows the template with id i.
			if (GetCurRepLevel() >= replevel)
			{
				Label(_rect_container(259, 33, 132, 40), string.Empty, ui_sw_zi8);
			}
			else
			{
				Label(_rect_container(259, 33, 132, 40), string.Empty, ui_sw_zi9);
				Label(_rect_container(239, 83, 52, 26), string.Empty, ui_sw_zi11);
				

				Label(_rect_container(270, 80, 150, 32),
				      load_str(20434, temp_rep.reputation),
					_numRight,Color.white,20);
			}
			
			Label(_rect_container(715, 78, 80, 21), temp_rep.money.ToString(), _numLeft, new Color(0.2f, 0.6f, 0.6f, 1.0f), 22);

		}

		if (temp_rep == null)
			return;

		switch (temp_rep.trigger)
		{
		case 1://神器
			int artifactid = 0;
			Label(_rect_container(477, 12, 99, 99), string.Empty, ui_icon_di);
			
			// param is parsed as the artifact template id. A non-numeric param skips the icon, but
			// the frame drawn above still shows.
			if (int.TryParse(temp_rep.param, out artifactid))
			{
				_artifact_template temp_artifact = Global.getTemplate("artifact_template", (uint)artifactid) as _artifact_template;

				if (temp_artifact != null)
				{
					_artifact_forge_info artifact_forge_info = Database.Artifact.get_forge_info(temp_artifact.idartifact_template, 0);

					if (artifact_forge_info != null)
					{
						// While the icon is missing from the cache, its "item" + icon asset is
						// queued on every draw until AssetLoaded stores the texture. The tooltip
						// label below is drawn either way.
						if (dictTex.ContainsKey(temp_artifact.idartifact_template))
						{
							GUI.DrawTexture(_rect_container(484, 17, 85, 85), dictTex[temp_artifact.idartifact_template]);
						}
						else
						{
							AddAssetSub("item" + artifact_forge_info.icon);
							StartLoadingSub();
						}
					}
					
					// drawTooltips parses the "atemp" + id tooltip back into the template id.
					GUI.Label(_rect_container(484, 19, 85, 85), 
					          new GUIContent(string.Empty,
					               "atemp" + temp_artifact.idartifact_template),
					          normalStyle);
					
					Label(_rect_container(445, 74, 168, 32), string.Empty, ui_sw_zi5);
				}
			}

			break;
		case 6://阵法
			Label(_rect_container(477, 12, 99, 99), string.Empty, ui_icon_di);

			// param is split on ':' and only the first part is used here, parsed as a byte
			// formation template id; "3:5" looks up formation template 3.
			string[] vs = temp_rep.param.Split(':');
			byte zhenfaid = 0;
	
			if(byte.TryParse(vs[0], out zhenfaid))
			{
				_formation_template temp_template = 
					Global.getTemplate("formation_template", zhenfaid) as _formation_template;
				
				if (temp_template != null)
				{
					GUI.DrawTexture(_rect_container(484, 17, 85, 85), icon_zhenxing[temp_template.icon - 1]);

					// The "formation" prefix lets drawTooltips recognise this tooltip; the rest is
					// the name and description on separate lines.
					GUIContent content = new GUIContent(string.Empty, 
					              "formation" + temp_template.name + "\n" + temp_template.desc);
					
					GUI.Label(_rect_container(484, 17, 85, 85), content, normalStyle);
				}
			}
	
			Label(_rect_container(445, 74, 168, 32), string.Empty, ui_sw_zi6);
			break;
		case 7://据点
			Label(_rect_container(477, 12, 99, 99), string.Empty, ui_icon_di);
			Label(_rect_container(484, 17, 85, 85), string.Empty, ui_icon);
			Label(_rect_container(445, 74, 168, 32), string.Empty, ui_sw_zi4);
			break;
		default:
			break;
		}

		// Levels below the current one get the reached label drawn again over the row's label.
		if (GetCurRepLevel() > replevel)
		{
			Label(_rect_container(259, 33, 132, 40), string.Empty, ui_sw_zi8);
		}

		if (GetCurRepLevel() >= replevel && temp_rep.trigger != 0)
		{
			Label(_rect_container(480, 17, 96, 64), string.Empty, ui_ling);
		}
	}

	/// <summary>
	/// Screen rectangle of the upgrade button. DrawCurRep_Phone updates it whenever it draws that
	/// button, and getBtnRc returns it.
	/// </summary>
	Rect btnRc;

	public Rect getBtnRc()
	{
		return btnRc;
	}

	/// <summary>
	/// Draws the header panel for the current level: its money value, either the upgrade or the
	/// claim button, and a progress bar toward the next level. If no template exists for the
	/// current level, only the panel background is drawn.
	/// </summary>
	void DrawCurRep_Phone()
	{
		BeginGroup(_rect_container(46, 54, 894, 172));
		Label(_rect_container(0, 0, 894, 172), string.Empty, ui_sw_bar1);

		_reputation curReputation = Global.getTemplate("reputation", 
			(uint)Global.character_.reputation_level) as _reputation;

		_reputation temp_rep = Global.getTemplate("reputation", 
			(uint)(Global.character_.reputation_level + 1)) as _reputation;

		if (curReputation != null)
		{
			Label(_rect_container(500, 65, 40, 21),
			      GetCurRepLevel().ToString(), _numLeft, Color.white, 20);
			
			Label(_rect_container(626, 60, 138, 30), string.Empty, ui_sw_zi3);

			Label(_rect_container(768, 65, 100, 25), curReputation.money.ToString(), 
				_numLeft, _clrYellowDark, 20);
			
			// Above level 0 with no recorded salary time, the claim button is shown. Otherwise the
			// upgrade button appears only when a next-level template exists and the character's
			// reputation reaches its requirement.
			if (gotSalary() || Global.character_.reputation_level == 0)
			{
				if (temp_rep != null && temp_rep.reputation <= Global.character_.reputation)
				{
					btnRc = GUITOScreen(_rect_container(700, 95, 166, 58));

					if (button_shengji.Button(IsEnable(), _rect_container(700, 108, 166, 58), 
						string.Empty))
					{
						cs_reputation_up();
					}
				}
			}
			else
			{
				if (button_lingqu.Button(IsEnable(), _rect_container(700, 95, 166, 58), 
					string.Empty))
				{
					cs_reputation_salary();
				}
			}

			if (temp_rep != null)
			{
				// Progress is the share of the gap between this level's reputation and the next
				// level's, clamped to 0..1 and scaled to 345 pixels. Example: thresholds 200 and
				// 500 with 350 reputation give 0.5, a 172-pixel bar, and the light marker at x
				// 420.
				float xs = ((float)Global.character_.reputation - (float)curReputation.reputation) / 
					((float)temp_rep.reputation - (float)curReputation.reputation);

				if (xs < 0)
				{
					xs = 0;
				}

				if (xs > 1)
				{
					xs = 1;
				}

				int xx = (int)(345 * xs);

				if (ui_sw_tiao2 != null)
				{
					GUI.DrawTexture(_rect_container(268, 120, xx, 18), ui_sw_tiao2);
				}

				Label(_rect_container(248 + xx, 110, 45, 40), string.Empty, ui_sw_lights);

				// cur_rep stays 0 when reputation is at or below this level's threshold, so the
				// count never goes negative. The example above gives "150/300", shown only while
				// the mouse is over the bar.
				int cur_rep = 0;

				if (Global.character_.reputation > curReputation.reputation)
				{
					cur_rep = (int)(Global.character_.reputation - curReputation.reputation);
				}

				string label = cur_rep + "/" + (temp_rep.reputation - curReputation.reputation);

				if (_rect_container(219, 108, 243, 12).Contains(Event.current.mousePosition))
				{
					OutlinedLabel(_rect_container(219, 108, 243, 12), label, _numCenter,
						_clrWhite);
				}
			}
		}

		EndGroup();
	}
	
	ushort GetCurRepLevel()
	{
		return Global.character_.reputation_level;
	}
	
	/// <summary>
	/// DrawReputation_Phone tags each tooltip string. "atemp" plus an artifact id opens the
	/// artifact template tooltip, and "formation" plus text shows that text in a common tooltip;
	/// other tips are ignored.
	/// </summary>
	public override void drawTooltips(string tip)
	{
		TooltipUI tooltipUI =  GetTooltipUI();

		if (tip.Contains("atemp"))
		{
			ushort atempid = ushort.Parse(tip.Replace("atemp", string.Empty));

			tooltipUI.ShowTooltipArtifacTemplate(string.Empty, atempid);
		}
		else if (tip.Contains("formation"))
		{
			string msg = tip.Replace("formation", string.Empty);

			tooltipUI.ShowTooltipCommon2(msg, tt_owner, 340);
		}
	}

	/// <summary>
	/// For an "item" asset, this scans every artifact template for the one whose forge icon has
	/// this asset name. It caches the texture under that template id and stops at the first match.
	/// </summary>
	protected override void AssetLoaded(string AssetName)
	{
		if (AssetName.Contains("item"))
		{
			Hashtable templates =  Global.getTemplates("artifact_template");

			foreach (_artifact_template temp_at in templates.Values)
			{
				_artifact_forge_info artifact_forge_info = Database.Artifact.get_forge_info(temp_at.idartifact_template, 0);
			
				if (artifact_forge_info != null && AssetName == "item" + artifact_forge_info.icon)
				{
					dictTex[temp_at.idartifact_template] = BaseAsset.LoadTexture(AssetName);
					return;
				}
			}
		}
	}

	
	#region check reputation level 

	/// <summary>
	/// Returns true once patrol_last_time is nonzero; sc_reputation_salary sets it from the server
	/// reply, and DrawCurRep_Phone uses the result to choose between the upgrade and claim buttons.
	/// </summary>
	static public bool gotSalary()
	{
		if(Global.character_.patrol_last_time == 0)
			return false;
		return true;
	}
	#endregion
	
	/// <summary>
	/// Set when an upgrade or salary request is sent and cleared at the start of either reply
	/// handler. Further clicks send nothing while a request is outstanding, and since the flag is
	/// shared, a pending salary request also blocks upgrades.
	/// </summary>
	bool	sended = false;

	#region Reputation up

	public void cs_reputation_up()
	{
		if(!sended)
		{
			CSReputationUp_0x332 cs = new CSReputationUp_0x332();
			RootUI.m_client.Send<CSReputationUp_0x332>((ushort)game.protocol.SerializeType.cs_reputation_up, cs, sc_reputation_up);
			sended = true;
		}
	}
	
	/// <summary>
	/// On OK the character's level rises by one, and the new level's trigger decides which reward
	/// popup appears. An artifact reward is also added to the character's artifacts unless its id
	/// is already present. The list then scrolls by 92 when the new level's template exists. Error
	/// and other results change nothing, and a null stream only clears sended.
	/// </summary>
	public void sc_reputation_up(MemoryStream stream, object arg)
	{
		sended = false;
		
		if(stream == null)
			return;
		
		SCReputationUp_0x332 sc = Serializer.Deserialize<SCReputationUp_0x332>(stream);
		
		switch(sc.operate)
		{
		case SCReputationUp_0x332.Operate.OK:
			setCurRep();
			Global.character_.reputation_level++;
			
			_reputation temp_reputation = Global.getTemplate("reputation", Global.character_.reputation_level)
				as _reputation;
			
			if (temp_reputation != null)
			{
				switch (temp_reputation.trigger)
				{
				case 1://神器
					int artifactid = 0;
					
					if (int.TryParse(temp_reputation.param, out artifactid))
					{
						_artifact_template temp_at = 
							Global.getTemplate("artifact_template", (uint)artifactid) as _artifact_template;
						
						if (temp_at != null)
						{
							Database.Artifact artifact = new Database.Artifact((ushort)artifactid);
							
							if (!Global.character_.artifacts.ContainsKey(artifact.idartifact_template))
							{
								Global.character_.artifacts.Add(artifact.idartifact_template, artifact);
							}

							BaseUI.GetRootUI().GetComponent<SpecialGetUI>().ShowSPGet_Artifact(artifact.idartifact_template);
						}
					}
					
					break;
				case 6://阵法
				{
					// Here param is read by character position: the first and third characters are
					// single digits, so "3:5" yields 3 and 5, and only the first reaches
					// ShowSPGet_Form.
					string titems = temp_reputation.param;
					string unityid = titems.Substring(0, 1);
					string formationid = titems.Substring(2, 1);
					
					int unityidnum = 0, formationidnum = 0;
					if (int.TryParse(unityid, out unityidnum) && int.TryParse(formationid, out formationidnum))
					{
						BaseUI.GetRootUI().GetComponent<SpecialGetUI>().ShowSPGet_Form((uint)unityidnum);
					}
				}
					break;
				case 7://据点
					string unitystrongpointid = temp_reputation.param;
					
					int unitystrongpointidnum = 0;
					
					if (int.TryParse(unitystrongpointid, out unitystrongpointidnum))
					{
						BaseUI.GetRootUI().GetComponent<SpecialGetUI>().ShowSPGet_Spot((uint)unitystrongpointidnum);
					}
					
					break;
				default:
					break;
				}

				ScrollControl.doscroll(scroll_index, 92);
			}
			
			break;
		case SCReputationUp_0x332.Operate.Error:
			break;
		default:
			break;
		}
	}

	#endregion
	
	#region Reputation salary get
	
	public void cs_reputation_salary()
	{
		if(!sended)
		{
			CSReputationSalary_0x333 cs = new CSReputationSalary_0x333();
			RootUI.m_client.Send<CSReputationSalary_0x333>((ushort)game.protocol.SerializeType.cs_reputation_salary, cs, sc_reputation_salary);
			sended = true;
		}
	}

	public void sc_reputation_salary(MemoryStream stream, object arg)
	{
		sended = false;
		
		if(stream == null)
			return;
		
		SCReputationSalary_0x333 sc = Serializer.Deserialize<SCReputationSalary_0x333>(stream);
		
		switch(sc.operate)
		{
		case SCReputationSalary_0x333.Operate.OK:

			// The amount shown is sc.money minus the character's current money; 1500 from the
			// server with 1200 held shows 300.
			int salary = (int)sc.money;
			
			List<_Treasure> treasures = new List<_Treasure>();
			
			_Treasure silverTreasure = new _Treasure();
			
			silverTreasure.make((byte)TreasureType.MONEY, 0, salary - Global.character_.money);

			treasures.Add(silverTreasure);

			// EnableAll is passed to the result screen as its callback, and MyLoading then opens
			// that screen.
			BaseUI.GetBattleResultUI().Set(rmg, string.Empty, 
			                               string.Empty, 0, 0, treasures, EnableAll);

			BaseUI.GetBattleResultUI().MyLoading();
			
			// Storing the reply time makes gotSalary true, so the header switches from the claim
			// button to the upgrade check.
			Global.character_.patrol_last_time = (int)sc.time;

			break;
		case SCReputationSalary_0x333.Operate.Error:
			break;
		default:
			break;
		}
	}
	
	#endregion

}
