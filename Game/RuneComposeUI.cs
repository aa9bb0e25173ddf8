/*
 * Runs a rune-combining panel drawn with immediate-mode GUI. The player picks a rune type, sets
 * how many runes of each template of that type to spend, and sees the summed score compared
 * against a target rank before sending a fuse request. Show loads the textures and builds a
 * private camera on layer 13 for the effects. It then fills RuneType and SortType through
 * GetRuneType, takes the first type as nowtype, and fills RuneFamily through GetRuneNum. Each GUI
 * pass draws the right-hand rows, which edit Rune.values, and then the left-hand score summary,
 * which reads those values. The reply handler removes the spent runes and stores the reward. It
 * starts the flying-effect coroutines that Update animates, and isget freezes editing until
 * get_new_rune shows the result and BonusClose rebuilds the lists.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

public class RuneComposeUI : BaseUI
{
	/// <summary>
	/// One row of the count editor: the template, the count chosen to spend (values), the count
	/// owned (maxnum), and the row rectangle, which is reassigned on every draw.
	/// </summary>
	public class Rune
	{
		public Database._rune_template runetemp;
		/// <summary>
		/// Kept within 0..maxnum by the text-field parse and the step buttons. GetAllScore
		/// multiplies it by the score of the rune's rank.
		/// </summary>
		public uint values;
		public uint maxnum;
		public Rect rt;
	}
	/// <summary>
	/// Key/name copy of a RuneType entry, held in a list so the popup can show types in ascending
	/// key order rather than dictionary enumeration order.
	/// </summary>
	public class RType
	{
		public int key;
		public string name;
	}

	Texture2D title;
	Texture2D hechengbg;
	Texture2D hechengxinxi;
	Texture2D hecheng;
	Texture2D baoji;
	Texture2D xian;
	Texture2D rightbg;
	Texture2D ui_kuang;
	Texture2D tishi;
	Texture2D animbaoji;
	Texture2D nengliang;
	Texture2D zuigao;
	Texture2D jiesuo;
	Texture2D shuoming;

	/// <summary>
	/// Rows for nowtype only, rebuilt by GetRuneNum; a rebuild resets every chosen count to zero.
	/// </summary>
	List<Rune> RuneFamily = new List<Rune>();
	Dictionary<uint, string> RuneType = new Dictionary<uint, string>();
	List<RType> SortType = new List<RType>();
	/// <summary>
	/// Indexed by rank minus one, so drawing a row needs a rank from 1 to 9.
	/// </summary>
	Texture2D[] leveltex = new Texture2D[9];
	GUIStyle shibai = new GUIStyle();
	GUIStyle leixingkuang = new GUIStyle();
	GUIStyle textStyle = new GUIStyle();
	_ButtonStyle Btn_xiala = new _ButtonStyle();
	_ButtonStyle Btn_popup = new _ButtonStyle();
	_ButtonStyle Btn_min = new _ButtonStyle();
	_ButtonStyle Btn_max = new _ButtonStyle();
	_ButtonStyle Btn_left = new _ButtonStyle();
	_ButtonStyle Btn_right = new _ButtonStyle();
	_ButtonStyle Btn_hecheng = new _ButtonStyle();
	_ButtonStyle Btn_lingqu = new _ButtonStyle();
	_ButtonStyle Btn_buy = new _ButtonStyle();

	Rect rcType;
	/// <summary>
	/// Current rune type; 0 when RuneType is empty.
	/// </summary>
	uint nowtype;
	/// <summary>
	/// Deadline for the DrawBadTitle overlay, set 1.9 seconds ahead when the reply result is 3.
	/// </summary>
	System.DateTime m_Time = new System.DateTime();
	bool onetime;
	Dictionary<int, Texture2D> Runetex = new Dictionary<int, Texture2D>();

	Camera camGUI;
	GameObject end_effect;
	/// <summary>
	/// One inner list per add_fly_effect run; Update moves every entry, and Hide destroys them all.
	/// </summary>
	List<List<FlyingObj>> flying_obj = new List<List<FlyingObj>>();
	/// <summary>
	/// World start position of each row icon, keyed by the template id cast to byte and refreshed
	/// on every draw of the rows; add_fly_effect reads it.
	/// </summary>
	Dictionary<byte, Vector3> fly_effect_start_pos = new Dictionary<byte, Vector3>();
	float fly_time = 0.8f;
	float new_rune_pop_delay = 1.5f;
	/// <summary>
	/// get_new_rune waits for the sum of these three delays: 0.8 + 1.5 + 1.5 = 3.8 seconds.
	/// </summary>
	float result_rune_ui_pop_delay = 1.5f;

	/// <summary>
	/// Reused request buffer; the same list is also passed as the callback argument so the reply
	/// knows which runes were spent.
	/// </summary>
	List<game.net.data.CtoS.CSEquipmentRuneFuse_0x38B.Rune> Rlist = new List<game.net.data.CtoS.CSEquipmentRuneFuse_0x38B.Rune>();
	/// <summary>
	/// Return value of the most recent row's text field, parsed straight after it is drawn.
	/// </summary>
	string strtemp = string.Empty;
	/// <summary>
	/// Number of popup entries drawn in the previous DrawPopup_Type pass, used for the background
	/// height before it is reset.
	/// </summary>
	int count = 0;
	/// <summary>
	/// Blocks a second fuse request until the reply arrives.
	/// </summary>
	bool sended = false;
	/// <summary>
	/// Set by a result-1 or result-2 reply when the camera exists, and cleared by get_new_rune;
	/// while set, counts are read-only and the left panel shows the reward.
	/// </summary>
	bool isget = false;
	/// <summary>
	/// Holds the single reward from the last reply with result 1 or 2.
	/// </summary>
	List<_Treasure> bonuses = new List<_Treasure>();

	public override void Start()
	{
		base.Start();
	}

	void Update()
	{
		for (int i = 0; i < flying_obj.Count; i++)
		{
			for (int j = 0; j < flying_obj[i].Count; j++)
			{
				FlyingObj fobj = flying_obj[i][j];
				// t = elapsed / fly_time moves the object along the straight line, and Lerp clamps
				// t at 1. The sideways term is sin(2πt) times rnd_dir along offset_dir. It is zero
				// at t = 0, 0.5 and 1, so the path bends to one side, then to the other, and lands
				// on the target. At t = 0.25 the side offset equals rnd_dir, which is 0.5 to 1 in
				// either sign.
				fobj.obj.transform.position = Vector3.Lerp(fobj.start_pos, fobj.target_pos, (Time.time - fobj.create_time) / fly_time) + fobj.offset_dir * Mathf.Sin((Time.time - fobj.create_time) / fly_time * Mathf.PI * 2) * fobj.rnd_dir;
			}
		}
	}

	public void MyLoading()
	{
		// Queues the two bundles that Show reads by name, then starts loading.
		BaseAsset.lds.Visible_sub();
		DisableAll();
		AddAsset("ui_runecompose");
		AddAsset("ui_fs_qianghua_effect");
		CollectingStart();
		StartLoading();
	}
	protected override void Show()
	{
		// Cleared so a request can be sent after the panel reopens.
		sended = false;
		base.Show();
		AssetBundle ab = BaseAsset.was.GetAsset("ui_runecompose");
		title = ab.Load("ui_biaoti_fushihecheng") as Texture2D;
		hechengbg = ab.Load("ui_bg_hechengkuang") as Texture2D;
		hechengxinxi = ab.Load("ui_hechengxinxi") as Texture2D;
		hecheng = ab.Load("ui_zi_hecheng") as Texture2D;
		baoji = ab.Load("ui_zi_baoji") as Texture2D;
		xian = ab.Load("ui_xian") as Texture2D;
		rightbg = ab.Load("ui_bg_hecheng") as Texture2D;
		Btn_xiala.make(ab, "button_xiala");
		__BaseUI.init_lable(ab, "ui_leixingkuang", ref leixingkuang);
		ui_kuang = ab.Load("ui_kuang") as Texture2D;
		leixingkuang.border = new RectOffset(0, 0, 12, 12);
		tishi = ab.Load("ui_zi_fangru") as Texture2D;
		animbaoji = ab.Load("ui_baoji1") as Texture2D;
		__BaseUI.init_lable(ab, "icon_shibai", ref shibai);
		nengliang = ab.Load("ui_zi_nengliang") as Texture2D;
		zuigao = ab.Load("ui_zi_zuigao") as Texture2D;
		jiesuo = ab.Load("ui_zi_jiesuo") as Texture2D;
		shuoming = ab.Load("ui_shuoming") as Texture2D;
		shibai.border = new RectOffset(12, 12, 12, 12);
		Btn_popup = _unable1;
		Btn_popup.btnStyle.fontSize = 20;
		textStyle.fontSize = 20;
		Runetex.Clear();
		Btn_popup.btnStyle.font = GetFontCache().ChineseFont;
		Btn_popup.btnStyle.normal.textColor = _clrCyan;
		Btn_popup.btnStyle.hover.textColor = Color.white;
		// The texture name suffix runs 1..9 so that leveltex[rank - 1] matches a rank.
		for(int i = 0; i < 9; i++)
		{
			leveltex[i] = ab.Load("ui_zi_ji" + (i + 1)) as Texture2D; 
		}
		Btn_min.make(ab, "button_zuixiao");
		Btn_max.make(ab, "button_zuida");
		Btn_left.make(ab, "button_jian");
		Btn_right.make(ab, "button_jia");
		Btn_hecheng.make(ab, "button_hecheng2", true);
		Btn_lingqu.make(ab, "button_huoqu");
		Btn_buy.make(ab, "button_goumai");
		textStyle.font = ArialFont;
		textStyle.normal.textColor = Color.white;
		textStyle.alignment = TextAnchor.MiddleCenter;
		textStyle.fontStyle = FontStyle.Bold;
		AssetBundle fab = BaseAsset.was.GetAsset("ui_fs_qianghua_effect");
		// Without the effect bundle, camGUI stays null, and every effect path checks it: the
		// render in Phone_OnGUI, the start positions, and the coroutines started on a reply.
		if (fab != null)
		{
			GameObject cam_obj = new GameObject("GUICamera");
			cam_obj.transform.parent = transform;
			camGUI = cam_obj.AddComponent<Camera>();
			// Disabled so that it renders only through the explicit Render call during Repaint, on
			// top of the GUI drawn so far.
			camGUI.enabled = false;
			camGUI.orthographic = true;
			camGUI.orthographicSize = 10.0f;
			// Only layer 13 is drawn by this camera, and the main camera drops that layer, so the
			// effects show once, in the panel.
			camGUI.cullingMask = 1 << 13;					
			camGUI.clearFlags = CameraClearFlags.Depth;
			if (Camera.main != null)
			{								
				Camera.main.cullingMask &= ~(1 << 13);
			}
			end_effect = BaseAsset.Instantiate_named("ui_fs_qianghua_effect", "ui_fs_hecheng");					
			if (end_effect != null)
			{
				end_effect.transform.parent = camGUI.transform;
				// Kept idle until add_fly_effect sends Emit.
				end_effect.SendMessage("Stop", SendMessageOptions.DontRequireReceiver);				
				BaseAsset.SetLayerRecursively(end_effect, 13);
			}
		}
		BaseAsset.lds.Hide();
		Visible();
		EnableAll();
		GetRuneType();
		nowtype = 0;
		// Takes the first key in enumeration order; nowtype stays 0 when no type qualifies.
		foreach (var vp in RuneType)
		{
			nowtype = vp.Key;
			break;
		}
		// Must follow the choice of nowtype, because the rows are filtered by it.
		GetRuneNum();
	}

	public override void Hide()
	{
		base.Hide();
		// Stops by name, which matches the way add_fly_effect is started in the reply handler.
		StopCoroutine("add_fly_effect");
		for (int i = 0; i < flying_obj.Count; i++)
		{
			for (int j = 0; j < flying_obj[i].Count; j++)
			{
				Destroy(flying_obj[i][j].obj);
			}
		}
		// Clearing the list keeps Update from touching destroyed objects.
		flying_obj.Clear();	
		if (camGUI != null)
		{
			// Destroying the camera object also removes end_effect and any fly objects parented to
			// it. The stored start positions are cleared because they were computed through this
			// camera.
			Destroy(camGUI.gameObject);
			camGUI = null;
			fly_effect_start_pos.Clear();
		}
	}

	protected override void AssetLoaded(string AssetName)
	{
		if (AssetName.Contains("rune/rune"))
		{
			// The id is the text after the prefix, so "rune/rune12" gives 12. int.Parse throws if
			// that text is not a number.
			int id = int.Parse(AssetName.Replace("rune/rune", string.Empty));
			if (!Runetex.ContainsKey(id))
			{
				Runetex.Add(id, BaseAsset.LoadTexture("rune/rune" + id));
			}
		}	
	}

	public override void drawTooltips(string tip)
	{
		TooltipUI gui = GetTooltipUI();
		if (tip.Contains("rune"))
		{
			// Tooltips are set as "rune" plus a template id by the Box calls in DrawLeft_Phone.
			string runeidstr = tip.Replace("rune", string.Empty);
			int runeid = int.Parse(runeidstr);
			gui.ShowTooltipRune(runeid, null);
		}
	}

	protected override void Phone_OnGUI()
	{
		if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, title)) return;

		BeginGroup(_rect_beginGroup(0, 0, 960, 640));
		Label(_rectCT(468, 53, 937, 576), string.Empty, _boxnew2Style);
		DrawTopBar(_ziMoney, _moneyIcon2.normal.background, Global.character_.money.ToString(), _ziGold, _iconGold, Global.character_.gold.ToString());
		Label(_rect_container(32, 74, 896, 535), string.Empty, _boxnew11Style);
		DrawRight_Phone();
		DrawLeft_Phone();
		DrawBadTitle();
		if (Event.current.type == EventType.Repaint && camGUI != null)	// 只在Repaint时做，唯一的副作用为尝试更改特效的位置（直接用_rectGlobal会受到容器影响
		{
			if (end_effect != null)
			{
				Rect rc = _rect(284, 318, 80, 80);
				// GUI coordinates grow downward and screen coordinates grow upward, hence the
				// flip. Depth 10 places the effect in front of the orthographic camera.
				Vector2 gpos = GUIUtility.GUIToScreenPoint(new Vector2(284 * _phone_screenScale, 318 * _phone_screenScale));
				gpos.y = Screen.height - gpos.y;
				end_effect.transform.position = camGUI.ScreenToWorldPoint(new Vector3(gpos.x, gpos.y, 10.0f));
			}
			// The current GUI rect is flipped the same way so the camera's output lands over the
			// panel area.
			Rect crc = new Rect(_rcCur.x, Screen.height - _rcCur.y - _rcCur.height, _rcCur.width, _rcCur.height);
			camGUI.pixelRect = crc;
			camGUI.Render();
		}
		EndGroup();
		// EndGUI returning true leads to EquipmentReinforceUI being loaded as the sub-UI.
		if (EndGUI())
		{
			var ui = GetRootUI().GetComponent<EquipmentReinforceUI>();
			if (MainUI.handle_sub_ui(ui, string.Empty))
				ui.MyLoading();
		}
	}

	/// <summary>
	/// Shows either the reward icon with a disabled fuse button, while isget is set and a reward
	/// exists, or the score summary with an active fuse button.
	/// </summary>
	void DrawLeft_Phone()
	{
		if (Btn_buy.Button(IsEnable(), _rect(55, 97, 55, 32), string.Empty))
		{
			ShopDiamondUI ui = GetRootUI().GetComponent<ShopDiamondUI>();
			MainUI.SetSubUI(ui);
			ui.SubLoading();
		}
		Box(_rect(170, 99, 230, 24), zuigao);
		int maxs = Global.character_.GetRuneMaxScore();
		Label(_rect(318, 101, 28, 16), maxs.ToString(), _numLeft, 20, _clrWhite);
		// Shows the next unlock row only when GetRuneNextMaxScore gives a non-zero id that exists
		// in rune_score.
		if (Global.character_.GetRuneNextMaxScore()!=0)
		{
			Database._rune_score scoretempnew = Global.getTemplate("rune_score", (uint)Global.character_.GetRuneNextMaxScore()) as Database._rune_score;
			if (scoretempnew != null)
			{
				DrawTexture(_rect(209, 130, 132, 16), jiesuo);
				Label(_rect(177, 131, 50, 20), scoretempnew.required_level.ToString(), _numLeft, 20, _clrWhite);
				Label(_rect(278, 131, 54, 20), scoretempnew.rank.ToString(), _numLeft, 20, _clrWhite);
			}
		}
		DrawTexture(_rect(104, 147, 280, 280), hechengbg);
		if (bonuses.Count != 0 && isget)
		{
			Database._rune_template runetemp = Global.getTemplate("rune_template", (uint)bonuses[0].param[0]) as Database._rune_template;
			if (Runetex.ContainsKey(bonuses[0].param[0]))
				Box(_rect(244, 278, 80, 80), new GUIContent(string.Empty, "rune" + bonuses[0].param[0]), Runetex[bonuses[0].param[0]]);
			else
			{
				AddAssetSub("rune/rune" + bonuses[0].param[0]);
				StartLoadingSub();
			}
			Btn_hecheng.Button(false, _rect(239, 377, 66, 65), string.Empty);
		}
		else
		{
			Box(_rect(109, 488, 348, 98), hechengxinxi);
			int allvalues = 0;
			double percent = 0;
			int wholenum = 1;
			double partsum = 0;
			for (int i = 0; i < RuneFamily.Count; i++)
			{
				allvalues += (int)RuneFamily[i].values;
			}
			int allscore = GetAllScore();
			int tarscore = GetTagerScore();
			int tarrank = GetTarRank();
			// At least five runes in total must be chosen before any score is shown or the fuse
			// button enables.
			if (allvalues < 5)
			{
				Box(_rect(145, 514, 284, 24), tishi);
			}
			else
			{
				// Example: allscore 250 and tarscore 100 give wholenum 2 and partsum 50, so the
				// labels read 100% for 2 and 50% for 3. If allscore equals tarscore, the else
				// branch also yields exactly 100.
				if (allscore > tarscore)
				{
					percent = 100;
					wholenum = allscore / tarscore;
					partsum = (double)(allscore - wholenum * tarscore) / (double)tarscore * 100;
				}
				else
				{
					// Example: allscore 60 against tarscore 100 gives 60%, which shows the
					// nengliang text and keeps the fuse button disabled.
					percent = ((double)allscore / (double)tarscore) * 100;
					wholenum = 1;
					partsum = 0;
				}
				if (percent == 100)
				{
					Box(_rect(199, 511, 224, 24), hecheng);
					Box(_rect(199, 543, 224, 24), baoji);
					Label(_rect(145, 511, 48, 20), ((int)percent).ToString() + "%", _numCenter, 13, _clrWhite);
					Label(_rect(287, 511, 20, 20), wholenum.ToString(), _numCenter, 13, _clrWhite);
					Label(_rect(337, 511, 20, 20), tarrank.ToString(), _numCenter, 13, _clrWhite);
					if (partsum != 0)
					{
						Label(_rect(145, 544, 48, 20), ((int)partsum).ToString() + "%", _numRight, 13, _clrWhite);
						Label(_rect(287, 544, 20, 20), (wholenum + 1).ToString(), _numCenter, 13, _clrWhite);
						Label(_rect(337, 544, 20, 20), tarrank.ToString(), _numCenter, 13, _clrWhite);
					}
				}
				else
				{
					DrawTexture(_rect(151, 511, 185, 40), nengliang);
					Label(_rect(305, 514, 100, 20), ((int)percent).ToString() + "%", _numLeft, 13, _clrWhite);
				}
			}

			if (Btn_hecheng.Button(IsEnable() && allvalues >= 5 && percent == 100, _rect(239, 377, 66, 65), string.Empty))
			{
				// Only rows with a positive count go into the request.
				Rlist.Clear();
				foreach (var rune in RuneFamily)
				{
					if (rune.values > 0)
					{
						game.net.data.CtoS.CSEquipmentRuneFuse_0x38B.Rune runetemp = new game.net.data.CtoS.CSEquipmentRuneFuse_0x38B.Rune();
						runetemp.num = rune.values;
						runetemp.rid = (uint)rune.runetemp.idrune_template;
						Rlist.Add(runetemp);
					}
				}
				cs_equipment_rune_fuse(Rlist);
			}
			//fushi
			if (GetRuneScoreTex() != 0)
			{
				uint runeTemplateId = (uint)GetRuneScoreTex();
				if (Runetex.ContainsKey(GetRuneScoreTex()))
				{
					GUI.backgroundColor = new Color(0.3019608f, 0.3019608f, 0.2980392f, 1);
					Box(_rect(244, 278, 80, 80), new GUIContent(string.Empty, "rune" + runeTemplateId), Runetex[(int)runeTemplateId]);
					GUI.backgroundColor = _clrWhite;
				}
				else
				{
					AddAssetSub("rune/rune" + (int)runeTemplateId);
					StartLoadingSub();
				}
			}

		}
	}

	void BuyRecall()
	{
		RuneComposeUI ui = GetRootUI().GetComponent<RuneComposeUI>();
		MainUI.SetSubUI(ui);
		ui.MyLoading();
	}

	void DrawRight_Phone()
	{
		Box(_rect(523, 105, 400, 492), rightbg);
		Box(_rect(523, 133, 1, 466), xian);
		Label(_rect(539, 152, 365, 436), string.Empty, _boxnew6Style);
		// While a popup is open, it draws its own frame over this label area, so the label is
		// skipped.
		if (!PopupUI.popup)
		{
			Label(_rect(607, 94, 230, 50), string.Empty, leixingkuang);
			int w = 0;
			// With no dropdown button drawn, the label shifts 10 units.
			if (RuneType.Count == 1 || RuneType.Count == 0)
			{
				w += 10;
			}
			if (RuneType.ContainsKey(nowtype))
			{
				Label(_rect(648 + w, 111, 100, 20), RuneType[nowtype], _textNLeft, 16, _clrWhite);
			}
			else
			{
				// Fallback text when nowtype is not among the listed types.
				Label(_rect(648 + w, 111, 100, 20), load_str(21294), _textNLeft, 16, _clrWhite);
			}
		}
		if (RuneType.Count > 1 && Btn_xiala.Button(IsEnable(), _rect(780, 94, 24, 19), string.Empty))
		{
			if (!PopupUI.popup || PopupUI._owner != "rune")
			{
				int x = 607;
				int y = 94;
				// The height of 47 per entry plus 12 matches the entry spacing used in
				// DrawPopup_Type.
				rcType = _rect(x, y, 230, RuneType.Count * 47 + 12);	// for width and height and to cancel out _beginGroup xy
				PopupUI.Register(DrawPopup_Type, "rune", this);
			}
		}
		DrawRuneLabel_Phone();
	}

	/// <summary>
	/// A type is listed when one owned stack below the character's rank cap has more than four
	/// runes, or when at least five such stacks with positive counts share the type. For example, a
	/// single stack of 5 qualifies, but stacks of 3 and 2 do not.
	/// </summary>
	void GetRuneType()
	{
		RuneType.Clear();
		foreach (var r in Global.character_.runes)
		{
			Database._rune_template runetemp = Global.getTemplate("rune_template", (uint)r.Value.id_rune) as Database._rune_template;
			if (runetemp != null)
			{
				if (r.Value.num > 4 && runetemp.rank < Global.character_.GetRuneMaxScore())
				{
					if (!RuneType.ContainsKey((uint)runetemp.rune_type))
					{
						Database._rune_names rtemp = Global.getTemplate("rune_names", (uint)runetemp.rune_type) as Database._rune_names;
						RuneType.Add((uint)runetemp.rune_type, load_str(rtemp.name));
					}
				}
				else if (runetemp.rank < Global.character_.GetRuneMaxScore())
				{
					int num = 0;
					foreach (var rr in Global.character_.runes)
					{
						if (rr.Value.num > 0)
						{
							Database._rune_template runetemp1 = Global.getTemplate("rune_template", (uint)rr.Value.id_rune) as Database._rune_template;
							if (runetemp.rune_type == runetemp1.rune_type && runetemp1.rank < Global.character_.GetRuneMaxScore())
							{
								num++;
							}
							if (num > 4 && !RuneType.ContainsKey((uint)runetemp.rune_type))
							{
								Database._rune_names rtemp = Global.getTemplate("rune_names", (uint)runetemp.rune_type) as Database._rune_names;
								RuneType.Add((uint)runetemp.rune_type, load_str(rtemp.name));
								break;
							}
						}
					}
				}
			}
		}
		// Rebuilt from RuneType and sorted by key for the popup.
		SortType.Clear();
		foreach (var runetype in RuneType)
		{
			RType types = new RType();
			types.key = (int)runetype.Key;
			types.name = runetype.Value;
			SortType.Add(types);
		}
		SortRuneType();
	}

	void SortRuneType()
	{
		SortType.Sort(delegate(RType a, RType b)
		{
			return a.key.CompareTo(b.key);
		});
	}

	void GetRuneNum()
	{
		// Rows are the owned stacks of nowtype that are below the rank cap and have a positive
		// count. maxnum is the owned count, and values starts at zero.
		RuneFamily.Clear();
		foreach (var r in Global.character_.runes)
		{
			Database._rune_template runetemps = Global.getTemplate("rune_template", (uint)r.Value.id_rune) as Database._rune_template;
			if (runetemps != null && runetemps.rune_type == nowtype && runetemps.rank < Global.character_.GetRuneMaxScore() && r.Value.num > 0)
			{
				Rune runes = new Rune();
				runes.maxnum = r.Value.num;
				runes.runetemp = runetemps;
				RuneFamily.Add(runes);
			}
		}
		SortRune();
	}

	void SortRune()
	{
		RuneFamily.Sort(delegate(Rune a, Rune b)
		{
			// Sorting by template id keeps row order the same across rebuilds.
			return a.runetemp.idrune_template.CompareTo(b.runetemp.idrune_template);
		});
	}

	Vector2 scroll_pos = Vector2.zero;
	void DrawRuneLabel_Phone()
	{
		// Each row is 85 units tall, so the scroll content height is rows × 85.
		scroll_pos = GUIHacks.BeginScrollView(_rect(0, 155, 960, 430), scroll_pos, _rect(0, 0, 960, RuneFamily.Count * 85), false, true);
		{
			for (int i = 0; i < RuneFamily.Count; i++)
			{
				RuneFamily[i].rt = new Rect(570, i * 85, 365, 85);
				BeginGroup(RuneFamily[i].rt);
				if (Runetex.ContainsKey((int)RuneFamily[i].runetemp.idrune_template))
				{
					Box(_rect(0, 32, 22, 22), Runetex[(int)RuneFamily[i].runetemp.idrune_template]);
					if (camGUI != null)
					{
						Vector2 gpos = GUIUtility.GUIToScreenPoint(new Vector2(11, 12));
						gpos.y = Screen.height - gpos.y;
						// Records the icon's world position through camGUI as the start point of
						// its flying effect.
						fly_effect_start_pos[(byte)RuneFamily[i].runetemp.idrune_template] = camGUI.ScreenToWorldPoint(new Vector3(gpos.x, gpos.y, 10.0f));
					}
				}
				else
				{
					AddAssetSub("rune/rune" + RuneFamily[i].runetemp.idrune_template);
					StartLoadingSub();
				}
				Box(_rect(25, 32, 40, 22), leveltex[RuneFamily[i].runetemp.rank - 1]);
				Box(_rect(160, 27, 78, 36), ui_kuang);
				if (!isget)
				{
					strtemp = GUI.TextField(_rect(160, 27, 78, 36), RuneFamily[i].values.ToString(), textStyle);
				}
				else
				{
					Label(_rect(160, 27, 78, 36), RuneFamily[i].values.ToString(), textStyle);
				}
				uint num;
				// A value from 0 to maxnum is taken, and anything larger is clamped; for example,
				// "12" with maxnum 7 gives 7. Text that fails to parse leaves values unchanged.
				if (uint.TryParse(strtemp, out num))
				{
					if (num <= RuneFamily[i].maxnum && num >= 0)
					{
						RuneFamily[i].values = num;
					}
					else if (num >= RuneFamily[i].maxnum)
					{
						RuneFamily[i].values = RuneFamily[i].maxnum;
					}
				}
				if (Btn_left.Button(IsEnable() && RuneFamily[i].values > 0 && !isget, _rect(92, 16, 20, 20), string.Empty))
				{
					RuneFamily[i].values--;
				}
				if (Btn_right.Button(IsEnable() && RuneFamily[i].values < RuneFamily[i].maxnum && !isget, _rect(251, 16, 20, 20), string.Empty))
				{
					RuneFamily[i].values++;
				}
				EndGroup();
			}
		}
		GUIHacks.EndScrollView();
	}

	/// <summary>
	/// Returns the template id of the target rune, or 0 when there are no rows or no match. If
	/// allscore is below the best next-rank score of the chosen rows, the target rank belongs to
	/// the rune_score row with that score. Otherwise, rune_score ids are walked downward from the
	/// table count, and the first row whose score is at most allscore sets the rank. The rank is
	/// then capped and matched to the first template of nowtype, in Hashtable order.
	/// </summary>
	int GetRuneScoreTex()
	{
		if (RuneFamily.Count == 0)
		{
			return 0;
		}
		int allscore = GetAllScore();
		int scoretex = 0;
		int rank = 0;
		Hashtable scoreTable = Global.getTemplates("rune_score");
		if (allscore < GetRuneMaxScore())
		{
			foreach (DictionaryEntry scorelabel in scoreTable)
			{
				Database._rune_score scoretemplate = scorelabel.Value as Database._rune_score;
				if ((uint)scoretemplate.score == GetRuneMaxScore())
				{
					rank = scoretemplate.rank;
				}
			}
		}
		else
		{
			for (int i = scoreTable.Count; i > 0; i--)
			{
				Database._rune_score scoretemplate = Global.getTemplate("rune_score", (uint)i) as Database._rune_score;
				if (scoretemplate != null)
				{
					if (allscore >= scoretemplate.score)
					{
						rank = scoretemplate.rank;
						break;
					}
				}
			}
		}
		if (rank != 0)
		{
			if (rank > Global.character_.GetRuneMaxScore())
			{
				rank = Global.character_.GetRuneMaxScore();
			}
			Hashtable runeTable = Global.getTemplates("rune_template");
			foreach (DictionaryEntry runels in runeTable)
			{
				Database._rune_template runetemp = runels.Value as Database._rune_template;
				if (runetemp.rank == rank && runetemp.rune_type == nowtype)
				{
					scoretex = runetemp.idrune_template;
					break;
				}
			}
		}
		return scoretex;
	}

	int GetTarRank()
	{
		Database._rune_template runetemp = Global.getTemplate("rune_template", (uint)GetRuneScoreTex()) as Database._rune_template;
		if (runetemp != null)
		{
			return runetemp.rank;
		}
		return 0;
	}

	/// <summary>
	/// Sums count × rank score over the chosen rows; for example, 3 runes at score 10 plus 2 at
	/// score 30 give 90.
	/// </summary>
	int GetAllScore()
	{
		int allscore = 0;
		for (int i = 0; i < RuneFamily.Count; i++)
		{
			if (RuneFamily[i].values > 0)
			{
				Database._rune_score scoretemplate = Global.getTemplate("rune_score", (uint)RuneFamily[i].runetemp.rank) as Database._rune_score;
				if (scoretemplate != null)
				{
					allscore += (int)(RuneFamily[i].values * scoretemplate.score);
				}
			}
		}
		return allscore;
	}

	/// <summary>
	/// Target template, then its rank, then that rank's score; 0 when any lookup fails.
	/// </summary>
	int GetTagerScore()
	{
		int tarscore = 0;
		Database._rune_template runetemp = Global.getTemplate("rune_template", (uint)GetRuneScoreTex()) as Database._rune_template;
		if (runetemp != null)
		{
			Database._rune_score scoretemplate = Global.getTemplate("rune_score", (uint)runetemp.rank) as Database._rune_score;
			if (scoretemplate != null)
			{
				tarscore =(int) scoretemplate.score;
			}
		}
		return tarscore;
	}

	/// <summary>
	/// Largest rune_score value for rank + 1 among rows with a positive count; 0 when nothing is
	/// chosen. This is separate from the character's GetRuneMaxScore used as the rank cap.
	/// </summary>
	int GetRuneMaxScore()
	{
		int maxscore = 0;
		for (int i = 0; i < RuneFamily.Count; i++)
		{
			if (RuneFamily[i].values > 0)
			{
				Database._rune_score scoretemplate = Global.getTemplate("rune_score", (uint)(RuneFamily[i].runetemp.rank + 1)) as Database._rune_score;
				if (scoretemplate != null)
				{
					maxscore = maxscore > scoretemplate.score? maxscore:(int)scoretemplate.score;
				}
			}
		}
		return maxscore;
	}

	bool DrawPopup_Type()
	{
		BeginGroup(_rect_beginGroup(0, 0, 960, 640));
		BeginGroup(rcType);
		// Uses the entry count from the previous pass, so the first pass draws a 12-unit
		// background.
		Label(_rect(0, 0, rcType.width, count * 47 + 12), string.Empty, leixingkuang);
		count = 0;
		Btn_popup.btnStyle.alignment = TextAnchor.MiddleCenter;
		foreach (RType type in SortType)
		{
			if (count == 0)
			{
				// The close button sits where the dropdown button is; subtracting the group's x
				// cancels the group offset.
				if (Btn_xiala.Button(IsEnable(), _rect(780 - _rcCurLocal.x, 0, 24, 19), string.Empty))
				{
					PopupUI.EndPopup("rune");
				}
			}
			if (Btn_popup.Button(IsEnable(), _rect(10, count++ * 47 + 7, 160, 47), type.name))
			{
				// Choosing a type rebuilds the rows, which resets all chosen counts, and closes
				// the popup.
				nowtype = (uint)type.key;
				GetRuneNum();
				PopupUI.EndPopup("rune");
			}
		}
		EndGroup();
		EndGroup();
		// Reports whether the mouse is inside the popup rectangle.
		if (!rcType.Contains(Event.current.mousePosition))
		{
			return false;
		}
		return true;
	}

	void cs_equipment_rune_fuse(List<game.net.data.CtoS.CSEquipmentRuneFuse_0x38B.Rune> runelist)
	{
		// Sends only when no request is pending and the list is non-empty. The list rides along as
		// the callback argument.
		if (!sended)
		{
			game.net.data.CtoS.CSEquipmentRuneFuse_0x38B cs = new game.net.data.CtoS.CSEquipmentRuneFuse_0x38B();
			if (runelist.Count > 0)
			{
				foreach (var rr in runelist)
				{
					cs.runes.Add(rr);
				}
				RootUI.m_client.Send<game.net.data.CtoS.CSEquipmentRuneFuse_0x38B>((ushort)907, cs, sc_equipment_rune_fuse, runelist);
				sended = true;
			}
		}
	}

	void sc_equipment_rune_fuse(MemoryStream stream, object arg)
	{
		// Cleared before the null check so a failed reply still allows another request.
		sended = false;
		if (stream == null)
		{
			return;
		}
		List<game.net.data.CtoS.CSEquipmentRuneFuse_0x38B.Rune> runelist = arg as List<game.net.data.CtoS.CSEquipmentRuneFuse_0x38B.Rune>;
		game.net.data.StoC.SCEquipmentRuneFuse_0x38B sc = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCEquipmentRuneFuse_0x38B>(stream);
		// Results 1 and 2 both deduct the spent runes, store one reward from sc.treasures, and
		// rebuild the rows. Result 2 also pops the animbaoji bubble.
		if (sc.result == 1)
		{
			foreach (var rr in runelist)
			{
				Global.character_.remParam("rune", (int)rr.rid, (int)rr.num);
			}
			bonuses.Clear();
			_Treasure bonus = new _Treasure();
			bonus.make(sc.treasures);
			bonuses.Add(bonus);
			GetRuneNum();
		}
		else if (sc.result == 2)
		{
			foreach (var rr in runelist)
			{
				Global.character_.remParam("rune", (int)rr.rid, (int)rr.num);
			}
			bonuses.Clear();
			_Treasure bonus = new _Treasure();
			bonus.make(sc.treasures);
			bonuses.Add(bonus);
			GetRootUI()._drawBubble(0, _rect(Screen.width / 2 - 310 + 210, Screen.height / 2 - 220 + 255, 193, 84), animbaoji, 0.8f, 100, -20);
			GetRuneNum();
		}
		else if (sc.result == 3)
		{
			foreach (var rr in runelist)
			{
				Global.character_.remParam("rune", (int)rr.rid, (int)rr.num);
			}
			m_Time = DateTime.Now.AddSeconds(1.9);
			BonusClose();
		}
		EnableAll();
		if (sc.result == 1 || sc.result == 2)
		{
			if (camGUI != null)
			{
				// Input is disabled again until add_fly_effect finishes. isget holds the panel in
				// reward view until get_new_rune runs.
				DisableAll();
				isget = true;
				StartCoroutine("add_fly_effect", new FlyCoroutineData(runelist, sc.treasures.param0));
				StartCoroutine(get_new_rune());	
			}
		}
	}

	/// <summary>
	/// Creates one flying object for each spent rune whose icon position was recorded, aimed at
	/// end_effect. After fly_time it fires the end effect and drops the objects. After
	/// new_rune_pop_delay it pops the result rune icon and re-enables input.
	/// </summary>
	IEnumerator add_fly_effect(FlyCoroutineData data)
	{
		List<FlyingObj> new_list = new List<FlyingObj>();
		for (int i = 0; i < data.runelist.Count; i++)
		{
			if (fly_effect_start_pos.ContainsKey((byte)data.runelist[i].rid))
			{
				GameObject obj = BaseAsset.Instantiate_named("ui_fs_qianghua_effect", "fs_fly_effect");
				if (obj != null)
				{
					FlyingObj fly_obj = new FlyingObj();
					fly_obj.obj = obj;
					BaseAsset.SetLayerRecursively(fly_obj.obj, 13);
					fly_obj.target_pos = end_effect.transform.position;
					fly_obj.start_pos = fly_effect_start_pos[(byte)data.runelist[i].rid];
					fly_obj.create_time = Time.time;
					fly_obj.rnd_dir = UnityEngine.Random.Range(0.5f, 1.0f) * (UnityEngine.Random.Range(0, 2) > 0 ? 1.0f : -1.0f);
					Vector3 offset = fly_obj.target_pos - fly_obj.start_pos;
					// (y, -x) is perpendicular to the path in the x-y plane; for example, an
					// offset of (4, 2) gives about (0.447, -0.894).
					fly_obj.offset_dir = new Vector3(offset.y, -offset.x, 0).normalized;
					fly_obj.obj.transform.parent = camGUI.transform;
					new_list.Add(fly_obj);
				}
			}
		}
		flying_obj.Add(new_list);
		yield return new WaitForSeconds(fly_time);

		if (end_effect != null)
		{
			end_effect.SendMessage("Emit", SendMessageOptions.DontRequireReceiver);
		}
		for (int i = 0; i < new_list.Count; i++)
		{
			// Objects are destroyed half a second later but leave Update's list now, so they stop
			// moving.
			Destroy(new_list[i].obj, 0.5f);
		}
		flying_obj.Remove(new_list);	

		yield return new WaitForSeconds(new_rune_pop_delay);

		GetRootUI()._drawBubble(_rect(Screen.width / 2 - 310 + 166, Screen.height / 2 - 220 + 154, 80, 80), Runetex[data.result_rune_id], 0.5f, starScaleFunc);
		EnableAll();
	}

	IEnumerator get_new_rune()
	{
		// Waits until the flight and both pop delays have passed, 3.8 seconds with the defaults.
		yield return new WaitForSeconds(fly_time + new_rune_pop_delay + result_rune_ui_pop_delay);

		if (bonuses.Count > 0 && isget)
		{
			BattleResultUI brUI = GetBattleResultUI();
			// Shows the reward, with BonusClose as the close callback, and clears isget to unlock
			// editing.
			brUI.Set(rmg, string.Empty, string.Empty, 0, 0, bonuses, BonusClose);
			brUI.MyLoading();
			isget = false;
		}
	}

	public void BonusClose()
	{
		EnableAll();
		GetRuneType();
		// When the current type is gone and fewer than two types remain, switches to the remaining
		// one, if any.
		if(!RuneType.ContainsKey(nowtype) && RuneType.Count <2)
		{
			foreach(var k in RuneType)
			{
				nowtype = k.Key;
				break;
			}
		}
		GetRuneNum();
	}

	void starScaleFunc(float ts, ref float scale)
	{
		// Grows from 1.0 to 1.5 over the first 0.2 seconds (ts 0.1 gives 1.25), then returns 0.
		if ( ts < 0.2f )
		{
			scale = 1.0f + ( ts/0.2f ) * 0.5f;
		}
		else
		{
			scale = 0.0f;
		}
	}
	
	class FlyingObj
	{
		public GameObject obj;
		public Vector3 target_pos;
		public Vector3 start_pos;
		public float create_time;
		public float rnd_dir;
		public Vector3 offset_dir;
		public float whole_dist;
	}

	class FlyCoroutineData
	{
		public List<game.net.data.CtoS.CSEquipmentRuneFuse_0x38B.Rune> runelist;
		public int result_rune_id;
		public FlyCoroutineData(List<game.net.data.CtoS.CSEquipmentRuneFuse_0x38B.Rune> r, int id)
		{
			runelist = r;
			result_rune_id = id;
		}
	}

	void DrawBadTitle()
	{
		// s counts down from 1.9. Above 1.5, scale falls from 0.8 to 0 while alpha rises from 0.2
		// to 1; at s = 1.9 the rect is 156 × 112.8. From 1.3 to 1.5 the overlay is static. Below
		// 1.3, alpha is s / 0.2, which stays at or above 1 until the last 0.2 seconds and then
		// fades to 0.
		if (m_Time > DateTime.Now)
		{
			TimeSpan sp = m_Time - DateTime.Now;
			double s = sp.TotalSeconds;
			if (s > 1.5)
			{
				float scale = (float)((s - 1.5) / 0.5);
				int x = 35;
				int y = 8;
				float a = 1.0f - scale;
				Color temp = GUI.backgroundColor;
				GUI.backgroundColor = new Color(1, 1, 1, a);
				Label(_rect(157 - x * scale, 155 - y * scale, 100 + 2 * x * scale, 100 + 2 * y * scale), string.Empty, shibai);
				GUI.backgroundColor = temp;
			}
			else if (s > 1.3)
			{
				Label(_rect(157, 155, 100 , 100), string.Empty, shibai);
			}
			else if (s >= 0)
			{
				double a1 = s / 0.20;
				Color temp = GUI.backgroundColor;
				GUI.backgroundColor = new Color(1, 1, 1, (float)a1);
				Label(_rect(157, 155, 100, 100), string.Empty, shibai);
				GUI.backgroundColor = temp;
			}
		}
	}
}
