/*
 * Draws a phone-layout screen for batch forging one piece of equipment. It shows the item, its
 * rank badge, its experience bar, its three current parameters with lock toggles, and a scrolling
 * list of up to ten rolled results kept in Global.character_.forginglist. MyLoading stores the
 * equipment key and queues the asset bundle, Show builds every style from that bundle, and
 * Phone_OnGUI draws the panel each GUI pass. Rolls go out through cs_equipment_batch_forge and
 * come back in sc_equipment_batch_forge, which appends a result, charges dark iron and adds
 * experience. Picking a result goes through cs_equipment_batch_forge_choose, whose reply replaces
 * the equipment and empties the list. The send field keeps either request from going out while
 * another is unanswered, and the static flag EquipmentReinforceUI.gobatch drives repeated rolling.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections;

using game;
using game.net;
using game.net.data.StoC;
using game.net.data.CtoS;

using JSProtoBuf;


public class EquipmentForgeBatchUI:BaseUI
{
		/// <summary>
		/// Horizontal spacing between the three parameter columns. Column i sits at its base x plus
		/// 230*i, so the third lock toggle is at 260 + 460 = 720.
		/// </summary>
		private const int STEPX = 230;
		/// <summary>
		/// Row height shared by the highlight bar and the result list. Row k of the list starts at
		/// 50*k inside the scroll view.
		/// </summary>
		private const int STEPY = 50;
	
		/// <summary>
		/// Experience the last roll added, shown as "+n" beside the bar. It is reset to 0 whenever
		/// a new batch run starts.
		/// </summary>
		private int delta_exp = 0;
		/// <summary>
		/// Set when a roll fills the experience bar below rank 4. It shows the rank-up hint under
		/// the list and skips the full-star check for that roll.
		/// </summary>
		private bool canUpgrade = false;
		/// <summary>
		/// True while the full-star prompt is up. It replaces the batch and save buttons with OK
		/// and Cancel, and it enables the fading highlight.
		/// </summary>
		private bool fullStar = false;
		private bool playAnime = false;
		/// <summary>
		/// Current frame of the 18-frame full-star animation. It runs from 0 and stops the
		/// animation once it passes 17.
		/// </summary>
		private int anime_idx = 0;
	
		/// <summary>
		/// Key into Global.character_.equipments, cast to byte on every lookup. It stays -1 until
		/// MyLoading sets it.
		/// </summary>
		private int batchId = -1;
		private Texture2D texTitle;
		/// <summary>
		/// Guard against overlapping requests. It is set by both send methods and cleared first
		/// thing in both reply handlers, even when the stream is null.
		/// </summary>
		private bool send = false;
		/// <summary>
		/// Column (0 to 2) of the parameter that reached full star. OK locks this column before
		/// committing the roll.
		/// </summary>
		private int full_idx = 0;
		/// <summary>
		/// Id of the result row that reached full star. It is sent as the choice on OK and offsets
		/// the animation and the highlight vertically by 26 per id.
		/// </summary>
		private byte full_id = 0;
	
		private Color clr_gary = new Color(0.4f,0.4f,0.4f);
	
		private GUIStyle ui_zhuangbeige = new GUIStyle();
		private GUIStyle[] ui_wuqi = new GUIStyle[5];
		private GUIStyle[] ui_fangju = new GUIStyle[5];
		private GUIStyle ui_zi_dachengshengji = new GUIStyle();
		private GUIStyle ui_jiantou_sheng = new GUIStyle();
		private GUIStyle ui_suo = new GUIStyle();
		private GUIStyle[] ui_xing = new GUIStyle[4];
		private GUIStyle ui_zi_suoding = new GUIStyle();
		private GUIStyle ui_xuanzhongtiao = new GUIStyle();
		private GUIStyle ui_zi_yuanshuxing = new GUIStyle();
		private GUIStyle ui_fengexian = new GUIStyle();
		private GUIStyle ui_zi_keshengjie = new GUIStyle();
		private _ButtonStyle btnSave = new _ButtonStyle();
		private _ButtonStyle btnBatch = new _ButtonStyle();
		private _ButtonStyle btnClose = new _ButtonStyle();
		private GUIStyle ui_zi_manxing = new GUIStyle();
		private _ButtonStyle btnOK = new _ButtonStyle();
		private _ButtonStyle btnCancle = new _ButtonStyle();
		private GUIStyle ui_manxing_hover = new GUIStyle();
		private Vector2 scrollPos = Vector2.zero;
		/// <summary>
		/// Frames 0 to 16 use textures "1" to "17". Frame 17 reuses "1".
		/// </summary>
		private GUIStyle[] animeSty = new GUIStyle[18];
		/// <summary>
		/// One animation frame lasts 1/36 s, so the 18 frames play in about half a second.
		/// </summary>
		private float anime_timer = 1.0f/36.0f;
		private DateTime anime_time = new DateTime();
		private DateTime alpha_time = new DateTime();
		private float alpha = 1.0f;
	
		/// <summary>
		/// Selected row. A value of 0 means the current parameters; any other value is the id of a
		/// rolled result. It is sent as the choice byte and, being static, is shared by every
		/// instance.
		/// </summary>
		public static int paramId = 0;

    public override void Start()
	{
		base.Start();
	}

	void Update()
	{
	}

    /// <summary>
    /// Entry point for the screen. It shows the sub loading indicator, disables input and queues
    /// the "ui_equipmentforge" bundle. It routes OnClose to onClose, so closing the screen returns
    /// to the reinforce UI.
    /// </summary>
    public void MyLoading(int id)
    {
        BaseAsset.lds.Visible_sub();

        DisableAll();
        AddAsset("ui_equipmentforge");

        batchId = id;
		playAnime = false;
    	
        OnClose = onClose;

		CollectingStart(false);
        StartLoading();
	}
	
	protected override void Show()
	{
		// Reads every texture from the loaded bundle into styles. At the end it hides the loading
		// indicator and re-enables and shows the UI.
		AssetBundle ab = BaseAsset.was.GetAsset("ui_equipmentforge");

        texTitle = ab.Load("texTitle") as Texture2D;

		ui_zhuangbeige.normal.background = ab.Load("ui_zhuangbeige")as Texture2D;
		ui_zi_dachengshengji.normal.background = ab.Load("ui_zi_dachengshengji")as Texture2D;
		ui_jiantou_sheng.normal.background = ab.Load("ui_jiantou_sheng")as Texture2D;
		ui_suo.normal.background = ab.Load("ui_suo")as Texture2D;
		// Star styles 0 to 3 load ui_xing_7 to ui_xing_10. The draw code indexes them with
		// level%10 - 6, so levels ending in 6 to 9 each get a badge.
		for(int i = 0; i < 4; i++)
		{
			ui_xing[i] = new GUIStyle();
			ui_xing[i].normal.background = ab.Load("ui_xing_"+(i+7))as Texture2D;
		}
		ui_zi_suoding.normal.background = ab.Load("ui_zi_suoding")as Texture2D;
		ui_xuanzhongtiao.normal.background = ab.Load("ui_xuanzhongtiao")as Texture2D;
		ui_zi_yuanshuxing.normal.background = ab.Load("ui_zi_yuanshuxing")as Texture2D;
		ui_fengexian.normal.background = ab.Load("ui_fengexian")as Texture2D;
		ui_zi_keshengjie.normal.background = ab.Load("ui_zi_keshengjie")as Texture2D;
		
		// Weapon and armor rank badges 1 to 5, indexed by rank 0 to 4.
		for(int i = 0; i < 5; i++)
		{
			ui_wuqi[i] = new GUIStyle();
			ui_fangju[i] = new GUIStyle();
			ui_wuqi[i].normal.background = ab.Load("ui_wuqi_"+(i+1))as Texture2D;
			ui_fangju[i].normal.background = ab.Load("ui_fangju_"+(i+1))as Texture2D;
		}
		
		// If the result list already holds ten entries when the screen opens, no further batch
		// rolling is allowed.
		if(Global.character_.forginglist.Count >= 10)
		{
			EquipmentReinforceUI.gobatch = false;
		}

		btnSave.make(ab, "button_baocun");
		btnBatch.make(ab, "button_piliangxilian");
		btnClose.make(ab, "button_guanbi");

		ui_zi_manxing.normal.background = ab.Load("ui_zi_manxing")as Texture2D;
		btnOK.make(ab, "button_queding");
		btnCancle.make(ab, "button_quxiao");
		ui_manxing_hover.normal.background = ab.Load("ui_manxing_hover")as Texture2D;
		for(int i = 0; i < 18; i++)
		{
			animeSty[i] = new GUIStyle();
			if(i < 17)
			{
				animeSty[i].normal.background = ab.Load((i+1).ToString())as Texture2D;
			}
			else
			{
				animeSty[i].normal.background = ab.Load("1")as Texture2D;
			}
		}

        BaseAsset.lds.Hide();
        EnableAll();
        Visible();
	}

	/// <summary>
	/// When an "item..." asset finishes loading, the texture is attached to every owned equipment
	/// with that icon. drawEquipment is the method that requests these loads.
	/// </summary>
	protected override void AssetLoaded(string AssetName)
	{
		if(AssetName.Contains("item"))
		{
			foreach(Database.Equipment e in Global.character_.equipments.Values)
			{
				if(AssetName == "item" + e.icon)
				{
					e.texIcon = BaseAsset.LoadTexture(AssetName);
				}
			}
		}
	}

	/// <summary>
	/// Draws the top bar and then the batch panel for the equipment stored under batchId.
	/// </summary>
	protected override void Phone_OnGUI()
	{
        if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, texTitle)) { return; }

		BeginGroup(_rect_beginGroup(0, 0, 960, 640));
        string money_str = Global.character_.money.ToString();
        // Amounts of 10000 or more are shown in units of 10000 with a suffix string. Integer
        // division applies, so 123456 shows as "12" followed by the suffix.
        if(Global.character_.money >= 10000)
        {
            money_str = (Global.character_.money/10000).ToString() + load_str(20387);
        }
		float w = DrawTopBar(_ziMoney, _iconMoney, money_str, _ziDarkIron, _iconDarkIron, Global.character_.dark_iron.ToString(),false);

        drawBatch_Phone(Global.character_.equipments[(byte)batchId]);

	
		EndGroup();

        EndGUI_PHONE();
	}

	/// <summary>
	/// Clears gobatch so that rolling stops once the screen is hidden.
	/// </summary>
	public override void Hide()
	{
		base.Hide();

		EquipmentReinforceUI.gobatch = false;
	}

	/// <summary>
	/// Draws the whole panel in order: the header, the experience bar, the current parameter row,
	/// and the result list. It then either keeps the batch run going or draws the buttons, and it
	/// finishes with the full-star effects.
	/// </summary>
	private void drawBatch_Phone(Database.Equipment e)
	{
		Label(_rectCT(468,53,937,576),string.Empty,_boxnew2Style);
	
		Label(_rect(126,75,84,74),string.Empty,ui_zhuangbeige);
		drawEquipment(_rect(143,87,50,50),e);
		// A rank badge appears only for types 1 and 2 and only for ranks below 5, which is the
		// size of the style arrays.
		switch(e.main_.idequipment_type)
		{
			case 1:
				if (e.rank < 5)
				{
					Label(_rect(227, 76, 140, 48), string.Empty, ui_wuqi[e.rank] as GUIStyle);
				}
			break;
			case 2:
				if (e.rank < 5)
				{
					Label(_rect(227, 76, 140, 48), string.Empty, ui_fangju[e.rank] as GUIStyle);
				}
			break;
			default:break;
		}
		
		BeginGroup(_rect(99, 10, 960, 640));
			GUI.Label(_rect(288,80,149,22),new GUIContent(string.Empty,load_str(9011)),_barBgStyle);
			float percent=0.0f;
			float length=0.0f;
			// The experience needed at the current rank comes from the template keyed by rank + 1.
			Database._equipment_exp exp = Global.getTemplate("equipment_exp", (uint)(e.rank+1)) as Database._equipment_exp;
			if (exp != null)
			{
				// The fill ratio is clamped to 1, and the bar is 127 pixels wide at full. For
				// example, 30 of 120 exp gives 0.25, which draws 31.75 pixels.
				percent = (((float)e.exp/(float)exp.exp) > 1.0f)? 1.0f :(float)e.exp/(float)exp.exp;
				length = percent * 127;
			}

			GUI.DrawTexture(_rect(299,87,length,8),_barGreenTex as Texture);
			// A full bar below rank 4 shows the rank-up label instead of numbers.
			if (percent == 1 && e.rank < 4)
			{
				Label(_rect(316,83,93,16), string.Empty, ui_zi_dachengshengji as GUIStyle);				
			}
			else if (e != null && exp != null)
			{
				// Converts the bar to screen space and flips the mouse Y, because
				// Input.mousePosition counts from the bottom while GUI rects count from the top.
				// Hovering the bar shows exp/needed.
				Rect exp_btn_src = GUITOScreen(_rect(299,87,127,8));
				
				if (exp_btn_src.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y)))
				{
					OutlinedLabel(_rect(299,83,127,16),e.exp+"/"+exp.exp,_numNCenter,_clrWhite,13);
				}
				else if (e.rank < 4 || percent != 1)
				{
					OutlinedLabel(_rect(288,80,149,22),"+"+delta_exp,_numNCenter,_clrWhite,13);

					// Measures the text at the size it is drawn with, then restores the shared
					// font size. The arrow is placed just past the centred text, at x = 288 + (149
					// - w)/2 + 2 + w.
					_numNCenter.fontSize = 13;
					Vector2 size = _numNCenter.CalcSize(new GUIContent("+"+delta_exp));
					_numNCenter.fontSize = _fontSize;
					Label(_rect(288 + (149 - size.x) / 2 + 2 + size.x, 83, 10, 15), string.Empty, ui_jiantou_sheng as GUIStyle);
				}
				else
				{
					OutlinedLabel(_rect(299,83,127,16),"max", _textNCenter, _clrWhite, 13);
				}
			}
			
		EndGroup();

        // The current row is highlighted here. Highlights for results are drawn inside the scroll
        // view.
        if (paramId == 0)
        {
            Label(_rect(43, 167 + paramId * STEPY, 874, 50), string.Empty, ui_xuanzhongtiao as GUIStyle);
        }
                
		Label(_rect(118,184,62,24),string.Empty,ui_zi_yuanshuxing);
		for (int i = 0; i < 3; ++ i)
		{
			// A toggle is usable only when the UI is enabled and no batch is running. It must also
			// either leave fewer than two locks or be one of the locked ones. As a result, at most
			// two of the three parameters can be locked, and a locked one can always be unlocked.
			if (_chknewStyle.Button(IsEnable() && (e.forgeLockCount() < 2 || e.isForgeLocked[i]) && !EquipmentReinforceUI.gobatch, !e.isForgeLocked[i], _rect(260+STEPX*i,136, 30.7f, 30.7f), new GUIContent(string.Empty,load_str(9006))))
			{
				e.isForgeLocked[i] = e.isForgeLocked[i]? false : true;
			}
			if (e.isForgeLocked[i])
			{
				Label(_rect(232+STEPX*i,140,18,21), string.Empty, ui_suo as GUIStyle);
                Label(_rect(232 + STEPX * i, 185, 18, 21), string.Empty, ui_suo as GUIStyle);
            }
			else if (e.getParamLevel(i + 1, false) % 10 >= 6)
			{//LegendStar
				Label(_rect(232+STEPX*i,181,30,31), string.Empty, ui_xing[e.getParamLevel(i + 1, false) % 10 - 6] as GUIStyle);
			}
						
			//批量强化增加的标签
			Label(_rect(291+STEPX*i,137,42,24),string.Empty,ui_zi_suoding);

			// The suffix comes from the last digit of the next level. For example, level 27 gives
			// load_str(9001, 8); level 29 reaches 30, a multiple of 10, and uses string 9003
			// instead.
			string str = (e.getParamLevel(i + 1,false) + 1) % 10 == 0 ? load_str(9003): load_str(9001, (e.getParamLevel(i + 1,false) + 1) % 10);
            // The suffix is hidden when level/10 is below the rank, or when all three parameter
            // types are -1. For example, rank 2 with level 15 gives 1 < 2, so it is hidden.
            if (e.rank > e.getParamLevel(i + 1, false) / 10 || (e.param1_type == -1 && e.param2_type == -1 && e.param3_type == -1))
			{
                str = string.Empty;
			}
           
			Color clr = e.isForgeLocked[i]? clr_gary : e.getParamStringClr(i + 1, false);
			Label(_rect(262+STEPX*i,185,200,20),e.getParamString((byte)(i+1),false) + str,_textNLeft, clr);

        }

        if (_chknew2Style.Button(IsEnable() && !EquipmentReinforceUI.gobatch, !(paramId == 0), _rect(71, 168, 48, 48), new GUIContent(string.Empty, string.Empty)))
        {
            paramId = 0;
        }


        drawBatchParam_Phone(e);
        
        // While gobatch is set, every GUI pass asks for another roll, and the send flag keeps it
        // to one request at a time. The loop stops when dark iron runs short, a roll reaches full
        // star, the equipment can rank up, the list holds 10 results, or a reply fails.
        if (EquipmentReinforceUI.gobatch)
        {
            // The price of each roll is checked again at the current lock count before every
            // request.
            if (Global.character_.dark_iron >= get_lock_cost(e))
            {
                cs_equipment_batch_forge(e);
            }
            else
            {
                EquipmentReinforceUI.gobatch = false;
                GetMessageBox().setMessage(string.Empty, load_str(9019), rmg);
            }
        }
        else
        {
            drawButtons_Phone(e);
        }

		drawFullstarAnime();
    }

    /// <summary>
    /// Returns the dark iron price of one roll. It reads the forge cost template keyed by rank + 1
    /// and takes the lock0, lock1 or lock2 column by the number of locked parameters. It returns 0
    /// when the template is missing or the lock count is outside 0 to 2.
    /// </summary>
    private int get_lock_cost(Database.Equipment e)
    {
        Database._equipment_forge_cost costt = Global.getTemplate("equipment_forge_cost", (uint)(e.rank + 1)) as Database._equipment_forge_cost;
        int forgeCost = 0;

        if (costt != null)
        {
            switch(e.forgeLockCount())
            {
                case 0:
                    forgeCost = costt.lock0;
                    break;
                case 1:
                    forgeCost = costt.lock1;
                    break;
                case 2:
                    forgeCost = costt.lock2;
                    break;
                default:
                    break;
            }
        }

        return forgeCost;
    }

    private void drawBatchParam_Phone(Database.Equipment e)
    {
        BeginGroup(_rect(0, 213, 933, 334));

            Label(_rect(43, 0, 870, 334), string.Empty, _boxnew6Style);
            // Content height is 50 per result. The vertical bar appears only once that exceeds the
            // 324-pixel view; for example, seven results give 350.
            int lenth = STEPY * Global.character_.forginglist.Count;
	
            scrollPos = GUIHacks.BeginScrollView(_rect(0, 5, 933, 324), scrollPos, _rect(0, 5, 933, lenth), false, 324 < lenth, new GUIStyle(), _vertScroll1[0]);
                // A selected result is highlighted on row id - 1. This means the result with id n
                // is marked on list row n - 1.
                if(paramId != 0)
                {
                    Label(_rect(43, 5 + (paramId - 1) * STEPY, 874, 50), string.Empty, ui_xuanzhongtiao as GUIStyle);
                }
                
                // All ten row separators are drawn whatever the count. Rows are filled only for
                // existing entries, and a null entry ends the loop.
                for (int k = 0; k < 10; ++ k)
                {
                    if (k != 9)
                    {
                        Label(_rect(44,  STEPY + STEPY * k, 868, 9), string.Empty, _hLine);
                    }

                    if (k < Global.character_.forginglist.Count)
                    {
                        Database.BatchForge forging = (Database.BatchForge)Global.character_.forginglist[k];
                        if (forging == null)
                        {
                            break;
                        }
                    
                        if (_chknew2Style.Button(IsEnable(), !(paramId == forging.id), _rect(71, 1 + STEPY * k, 48, 48), new GUIContent(string.Empty, string.Empty)))
                        {
                            paramId = forging.id;
                        }
                    
                    	for (int i = 0; i < 3; ++ i)
                        {
                            string str = (forging.getParamLevel(i + 1) + 1) % 10 == 0 ? load_str(9003): load_str(9001, (forging.getParamLevel(i + 1) + 1) % 10);
                            // Locks come from the current equipment, so a locked column in every
                            // result is greyed and shows the lock icon.
                            Color clr = e.isForgeLocked[i]? clr_gary : forging.getParamStringClr(i + 1);
                            Label(_rect(262+STEPX*i,23+STEPY*k,250,20),forging.getParamString((byte)(i+1)) + str,_textNLeft, clr);
                        	if (e.isForgeLocked[i])
                        	{
	                            Label(_rect(232+STEPX*i,22+STEPY*k,18,21), string.Empty, ui_suo as GUIStyle);
	                        }
							else if (forging.getParamLevel(i + 1) % 10 >= 6)
							{
	                            Label(_rect(232+STEPX*i,18+STEPY*k,30,31), string.Empty, ui_xing[forging.getParamLevel(i + 1) % 10 - 6] as GUIStyle);
	                        }
                        }
                    }
                }
                
                // The rank-up hint sits just below the last filled row.
                if (canUpgrade && !EquipmentReinforceUI.gobatch)
                {
                    Label(_rectCT(123, 18 + STEPY * Global.character_.forginglist.Count, 246, 20), string.Empty, ui_zi_keshengjie as GUIStyle);
                }

			
            GUIHacks.EndScrollView();

        EndGroup();
    }

    /// <summary>
    /// Draws the bottom buttons, either the full-star prompt or the batch and save controls.
    /// </summary>
    private void drawButtons_Phone(Database.Equipment e)
    {
        // In the full-star prompt, OK locks the full-star column if fewer than two are locked and
        // then commits that row. Cancel only closes the prompt and leaves the list as it is.
        if (fullStar)
        {
            Label(_rect(115,572,394,24),string.Empty,ui_zi_manxing as GUIStyle);

            if (btnOK.Button(IsEnable(),_rect(583,563,61,22), new GUIContent(string.Empty,string.Empty)))
            {
                if (Global.character_.equipments[(byte)batchId].forgeLockCount() < 2)
                {
                    Global.character_.equipments[(byte)batchId].isForgeLocked[full_idx] = true;
                }
                cs_equipment_batch_forge_choose(full_id, false, false);
            }

            if (btnCancle.Button(IsEnable(),_rect(741,563,61,22), new GUIContent(string.Empty,string.Empty)))
            {
                fullStar = false;
            }
        }
        else
        {
    		Database._equipment_exp exp = Global.getTemplate("equipment_exp", (uint)(e.rank+1)) as Database._equipment_exp;
            int yIndex = 120;
            // When exp exactly equals the requirement and rank is below 4, no batch button is
            // drawn.
            if (exp != null && e.exp == exp.exp && e.rank < 4)
            {
                yIndex = 210;
            }
            else
            {
                int forgeCost = get_lock_cost(e);

                // With results present, the batch button first commits the selected row with
                // isContinue set, and the reply then restarts rolling. With an empty list, it
                // starts the run directly.
                if (Global.character_.forginglist.Count > 0)
                {
	                if (btnBatch.Button(IsEnable(),_rectR(413,557,98,30), new GUIContent(string.Empty,load_str(9017) + load_str(9018) + load_str(9020, forgeCost))))
	                {
                        if (Global.character_.dark_iron >= forgeCost)
                        {
                            cs_equipment_batch_forge_choose((byte)paramId, true, false);
                        }
                        else
                        {
                            GetMessageBox().setMessage(string.Empty, load_str(9004), rmg, EquipmentReinforceUI.OnNoIron, true);			
                        }
	                }
	            }
	            else
	            {
	                if (btnBatch.Button(IsEnable(),_rectR(413,557,98,30), new GUIContent(string.Empty,load_str(9020, forgeCost))))
	                {
                        if (Global.character_.dark_iron >= forgeCost)
                        {
                            delta_exp = 0;
                            EquipmentReinforceUI.gobatch = true;
                            paramId = 0;
                        }
                        else
                        {
                            GetMessageBox().setMessage(string.Empty, load_str(9004), rmg, EquipmentReinforceUI.OnNoIron, true);			
                        }
	                }
	            }
            }

            // Save commits the selected row with isClose set, so a successful reply leaves the
            // screen.
            if (Global.character_.forginglist.Count > 0 && btnSave.Button(IsEnable(),_rect(267,557,98,30), new GUIContent(string.Empty,load_str(9017))))
            {
                cs_equipment_batch_forge_choose((byte)paramId, false, true);
            }
        }
    }

	/// <summary>
	/// Advances the full-star animation whenever its frame time passes, and draws the highlight
	/// fading in while the prompt is open.
	/// </summary>
	private void drawFullstarAnime()
	{
		if (playAnime)
		{
			if (System.DateTime.Now >= anime_time)
			{
				anime_idx++;
				if (anime_idx <= 17)
				{
					anime_time = System.DateTime.Now.AddSeconds(anime_timer);
				}
				else
				{
					playAnime = false;
				}
			}
			if (anime_idx <= 17)
			{
				Label(_rectCT(247, 137 + full_id * 26, 495,25), string.Empty, animeSty[anime_idx]);
			}
		}
		if (fullStar)
		{
			// Fades in from the moment of the roll. At first the remaining time is about 0.611 s,
			// giving 0. After 0.611 s the remaining time is 0, giving about 0.94, and the value
			// keeps rising afterwards.
			alpha = (0.6111111f - (float)(alpha_time - System.DateTime.Now).TotalSeconds)/0.64705884f;
			// The background colour is saved and restored so that only the highlight is faded.
			Color clrrr = GUI.backgroundColor;
			GUI.backgroundColor = new Color(GUI.backgroundColor.r,GUI.backgroundColor.g,GUI.backgroundColor.b,alpha);
			Label(_rectCT(223, 133 + full_id * 26,447,33),string.Empty,ui_manxing_hover);
			GUI.backgroundColor = clrrr;
		}
	}

	/// <summary>
	/// Draws the icon, or requests its asset if the texture is not loaded yet. Enchant 60 or higher
	/// adds an "item"+id tooltip, which drawTooltips parses back. The right alignment is applied
	/// only for the enchant label and then restored.
	/// </summary>
	private void drawEquipment(Rect rc,Database.Equipment e)
	{
		if (e.texIcon != null)
		{
			GUI.DrawTexture(rc, e.texIcon as Texture);
		}
		else
		{
			AddAssetSub("item" + e.icon);
			StartLoadingSub();
		}
        if (e.enchant_level >= 60)
        {
            Label(rc,new GUIContent(string.Empty,"item"+e.id),normalStyle,GUI.color);
        }

		TextAnchor t = _numNRight.alignment;
		_numNRight.alignment = TextAnchor.MiddleRight;
        OutlinedLabel(rc, "+" + e.enchant_level, _numNRight, _clrWhite);
		_numNRight.alignment = t;
	}

/// <summary>
/// Tips containing "item" are parsed as an equipment byte id after "item" is removed. Any other tip
/// is shown as text 200 pixels wide.
/// </summary>
public override void drawTooltips(string tip){
		TooltipUI ttui = GetTooltipUI();
		if(tip.Contains("item"))
		{
			byte equi_id = byte.Parse(tip.Replace("item",string.Empty));
			
			ttui.ShowTooltipItem(string.Empty,equi_id);
		}	
		else
		    if(tip != null)
		    ttui.ShowTooltipContent(string.Empty,tip,200,_fontSize);
}

    /// <summary>
    /// Reloads the reinforce UI on the root object and makes it the active sub UI.
    /// </summary>
    private void onClose()
    {
        EquipmentReinforceUI reinforce = BaseUI.GetRootUI().GetComponent<EquipmentReinforceUI>();
        reinforce.MyLoading();
		MainUI.SetSubUI(reinforce);
    }
    
    /// <summary>
    /// Message box callback that takes the same path as the OK button. It runs only when b_ok is
    /// true.
    /// </summary>
    private void save_lock_OK(bool b_ok, object[] objs)
    {
        if (b_ok)
        {
            if (Global.character_.equipments[(byte)batchId].forgeLockCount() < 2)
            {
                Global.character_.equipments[(byte)batchId].isForgeLocked[full_idx] = true;
            }
            cs_equipment_batch_forge_choose(full_id, false, false);
        }
    }
    
    /// <summary>
    /// Sends the chosen row id. The continue and close flags travel in a Hashtable under keys 0 and
    /// 1, and come back to the reply handler as arg.
    /// </summary>
    public void cs_equipment_batch_forge_choose(byte id, bool isContinue,bool isClose)
    {
        if (!send)
        {
            send = true;
        
            CSEquipmentBatchForgeChoose_0x387 stru = new CSEquipmentBatchForgeChoose_0x387();
	        stru.id = id;
	
            System.Collections.Hashtable backInfo = new System.Collections.Hashtable();
            backInfo.Add(0, isContinue);
            backInfo.Add(1, isClose);
            
		    RootUI.m_client.Send<CSEquipmentBatchForgeChoose_0x387>((ushort)NetCode.CtoS.CSEquipmentBatchForgeChoose, stru, sc_equipment_batch_forge_choose, backInfo);
        }
    }
    
    /// <summary>
    /// On result 1, a new Equipment is built from the reply and given the current lock flags. It is
    /// stored under equipment_forge, then equipment_forge is reset and the list is cleared. Any
    /// other result only releases the send guard.
    /// </summary>
    public void sc_equipment_batch_forge_choose(System.IO.MemoryStream stream, object arg)
    {
        send = false;
        if (stream == null)
        {
            return;
        }

	    SCEquipmentBatchForgeChoose_0x387 stru = JSProtoBuf.Serializer.Deserialize<SCEquipmentBatchForgeChoose_0x387>(stream);
        if (stru.result == 1)
        {
            Database.Equipment bigEquip = new Database.Equipment(stru.equipment);
            for(int i = 0; i < 3; i ++)
            {
                bigEquip.isForgeLocked[i] = Global.character_.equipments[(byte)batchId].isForgeLocked[i];
            }
            Global.character_.equipments[Global.character_.equipment_forge] = bigEquip;
            
            Global.character_.equipment_forge = 0;
            Global.character_.forginglist.Clear();
            
            // If the owning general is known, its slot (type - 1) gets the new object, and its
            // stats and score are recalculated.
            Database.FormGeneral general = Global.character_.form_generals_[bigEquip.idgeneral_template] as Database.FormGeneral;
            if (general != null)
            {
                general.equipments[bigEquip.main_.idequipment_type - 1] = bigEquip;
                general.CalcAllParam();
                Global.character_.change_bvscore();
            }

            
            // Continue takes priority over close. If neither is set, the selection goes back to
            // the current row and the full-star prompt is dismissed.
            if (arg != null)
            {
                System.Collections.Hashtable backInfo = (System.Collections.Hashtable)arg;
                if ((bool)backInfo[0])
                {
                    delta_exp = 0;
                    EquipmentReinforceUI.gobatch = true;
                    paramId = 0;
                }
                else if(((bool)backInfo[1]))
                {
                    if (OnClose != null)
                    {
                        OnClose();
                    }
                }
                else if (!((bool)backInfo[1]))
                {
                    paramId = 0;
                    fullStar = false;
                }
            }
        }
    }
    
    /// <summary>
    /// Sends the equipment id with the three lock flags. The equipment itself is passed as arg, so
    /// the reply updates that same object.
    /// </summary>
    public void cs_equipment_batch_forge(Database.Equipment e)
    {
        if (!send)
        {
            send = true;
        
            CSEquipmentBatchForge_0x385 stru = new CSEquipmentBatchForge_0x385();
	        stru.idequipment = (uint)e.id;
	        stru.lock1 = e.isForgeLocked[0];
	        stru.lock2 = e.isForgeLocked[1];
	        stru.lock3 = e.isForgeLocked[2];
			
		    RootUI.m_client.Send<CSEquipmentBatchForge_0x385>((ushort)NetCode.CtoS.CSEquipmentBatchForge, stru, sc_equipment_batch_forge, e);
        }
    }
    
    /// <summary>
    /// A null stream stops the run. On result 1, the equipment id is recorded in equipment_forge,
    /// the roll is appended, and the cost is deducted and shown as a bubble.
    /// </summary>
    public void sc_equipment_batch_forge(System.IO.MemoryStream stream, object arg)
    {
        send = false;
        if (stream == null)
        {
            EquipmentReinforceUI.gobatch = false;
            return;
        }
        
		Database.Equipment playerEquip = (Database.Equipment)arg;
	    SCEquipmentBatchForge_0x385 stru = JSProtoBuf.Serializer.Deserialize<SCEquipmentBatchForge_0x385>(stream);
        if (stru.result == 1)
        {
			Global.character_.equipment_forge = playerEquip.id;
			Database.BatchForge newBatch = new Database.BatchForge();
            newBatch.Set(stru.batchforge);
            
            Global.character_.forginglist.Add(newBatch);
			
            Global.character_.dark_iron -= (int)stru.cost;

            BaseUI.GetRootUI()._drawBubble(-(int)stru.cost, _rect((Screen.width - 519)/2 + 330, (Screen.height - 491)/2 + 20, 100, 30), _iconDarkIron,1.0f,-5.0f,-20.0f);
		
			int tmpexp = playerEquip.exp;
			canUpgrade = false;
			fullStar = false;
    		Database._equipment_exp exp = Global.getTemplate("equipment_exp", (uint)(playerEquip.rank+1)) as Database._equipment_exp;

            if (exp != null)
            {
                // Experience gain is capped at the requirement. For example, needing 100 with 90
                // plus 15 gained sets exp to 100, and below rank 4 that stops the run and sets
                // canUpgrade.
                if (exp.exp > playerEquip.exp + stru.exp)
                {
                    playerEquip.exp += (int)stru.exp;
                }
                else
                {
                    playerEquip.exp = exp.exp;
                    if (playerEquip.rank < 4)
                    {
                    	EquipmentReinforceUI.gobatch = false;
						canUpgrade = true;                   
                    }
                }
            }
            
            delta_exp = playerEquip.exp - tmpexp;
            
            if (!canUpgrade)
            {
                // The first unlocked column whose level ends in 9, meaning the next level is a
                // multiple of 10, stops the run, selects that row and starts the animation and the
                // prompt.
                for (int i = 0; i < 3; ++i)
                {
                	if ((newBatch.getParamLevel(i + 1) + 1)%10 == 0 && !playerEquip.isForgeLocked[i])
                    {
                        EquipmentReinforceUI.gobatch = false;
                        full_idx = i;
                        full_id = newBatch.id;
                        paramId = newBatch.id;
                        anime_idx = 0;
                        fullStar = true;
                        playAnime = true;
		                anime_time = System.DateTime.Now.AddSeconds(anime_timer);
		                // 1.1/1.8 is about 0.611 s, the same constant used in the alpha formula in
		                // drawFullstarAnime.
		                alpha_time = System.DateTime.Now.AddSeconds(1.1f/1.8f);
		                alpha = 0.0f;
		                break;
                    }
                }

            }

            // The run stops once the list holds ten results.
            if (Global.character_.forginglist.Count == 10)
            {
            	EquipmentReinforceUI.gobatch = false;
            }
        }
        else
        {
            // Any result other than 1 stops the batch run.
            EquipmentReinforceUI.gobatch = false;
        }
    }

};
