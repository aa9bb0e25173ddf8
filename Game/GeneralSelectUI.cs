/*
 * Draws a grid of the player's formation generals with immediate-mode GUI and reports clicks and
 * mouse-release drops through two static callbacks. MyLoading stores the callbacks and collects
 * the template ids placed in the current formation. It also queues face assets for generals
 * without an icon, picks the selected general and starts loading; AssetLoaded later fills in each
 * missing faceicon. Each GUI pass then calls one draw method: the fixed-slot panel, the same panel
 * inside an offset group, or a vertical scroll list. The selection lives in the static m_gen, and
 * selectGeneral keeps it in step with the SelectGeneral callback.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Database;

public class GeneralSelectUI : BaseUI
{
	/// <summary>
	/// When false, the gem marker for generals carrying an amulet is not drawn; each MyLoading call
	/// overwrites it.
	/// </summary>
	private bool showAmulet = true;
	/// <summary>
	/// Template ids of generals occupying a spot in the current formation; a general whose template
	/// id is listed gets the formation badge.
	/// </summary>
	public List<ushort> genKeys = new List<ushort>();
	public static UnityEngine.Texture2D texSlot;
	public static GUIStyle bgStyle = new GUIStyle();
	public static GUIStyle slotHoverStyle = new GUIStyle();
	
	public delegate void DelegateSelectGeneral( FormGeneral g );
	/// <summary>
	/// Both callbacks are static, so the most recent MyLoading call sets them for every instance.
	/// DragToGeneral fires when the left button is released over a slot; SelectGeneral fires when a
	/// general becomes selected.
	/// </summary>
	public static DelegateSelectGeneral DragToGeneral = null;
	public static DelegateSelectGeneral SelectGeneral = null;
	/// <summary>
	/// Selected general, static so it outlives one load; MyLoading keeps it only if it is still one
	/// of form_generals_' values.
	/// </summary>
	public static FormGeneral m_gen;

	/// <summary>
	/// Sixteen 63-pixel slot positions in three columns: five at x 160, six at x 90 and five at x
	/// 20. The first 5, 11 or 16 entries therefore fill one, two or three columns, and the middle
	/// column is staggered 34 pixels higher.
	/// </summary>
	UnityEngine.Rect[] squad_pos = new UnityEngine.Rect[]{
		new Rect(160,79,63,63), 
		new Rect(160,147,63,63), 
		new Rect(160,215,63,63), 
		new Rect(160,283,63,63), 
		new Rect(160,351,63,63),
		new Rect(90 ,45,63,63),
		new Rect(90,113,63,63), 
		new Rect(90,181,63,63), 
		new Rect(90,249,63,63), 
		new Rect(90,317,63,63),
		new Rect(90,385,63,63),
		new Rect(20 ,79,63,63),
		new Rect(20,147,63,63), 
		new Rect(20,215,63,63), 
		new Rect(20,283,63,63), 
		new Rect(20,351,63,63),
		};
		
	/// <summary>
	/// Handle from ScrollControl.RegisterInfo, used to index ScrollControl.infos so the scroll
	/// position persists between GUI passes.
	/// </summary>
	private int generalSelect_scrolltid;
	public override void Start()
	{
		visible_count = false;
		base.Start();
        generalSelect_scrolltid = ScrollControl.RegisterInfo();
	}

	void Update()
	{
	}

        /// <summary>
        /// Shows amulet markers by default.
        /// </summary>
        public void MyLoading(DelegateSelectGeneral select_general, DelegateSelectGeneral drag_to_general)
        {
			MyLoading(select_general, drag_to_general, true);
        }


        public void MyLoading(DelegateSelectGeneral select_general, DelegateSelectGeneral drag_to_general,bool _showAmulet)
        {
            SelectGeneral = select_general;
            DragToGeneral = drag_to_general;
			showAmulet = _showAmulet;
			// Cleared and rebuilt on each load; spot entries of -1 mean an empty spot and are
			// skipped, others are narrowed to ushort template ids.
			genKeys.Clear();
			for (int i = 0; i < Global.character_.formations_[Global.character_.cur_form].spotgen.Count;i++ )
			{
				if (Global.character_.formations_[Global.character_.cur_form].spotgen[i] != -1)
				{
					ushort tid = (ushort)Global.character_.formations_[Global.character_.cur_form].spotgen[i];
					genKeys.Add(tid);
				}
			}
            Visible();


			// Queues a face asset under "face" plus the template icon for each general still
			// lacking one; AssetLoaded loads textures by the same name. The loop also checks
			// whether m_gen is still a current general; if not, the selection falls back to the
			// general keyed 0. Either way selectGeneral runs, so SelectGeneral is invoked once per
			// load.
			bool isinGenPanel = false;
			foreach (Database.FormGeneral g in Global.character_.form_generals_.Values)
			{
				if (g.faceicon == null)
				{
					AddAssetSub("face" + g.template.icon);
				}
				if (g == m_gen)
				{
					isinGenPanel = true;
				}
			}
			if (!isinGenPanel)
			{
				selectGeneral(Global.character_.form_generals_[(ushort)0]);
			}
			else
			{
				selectGeneral(m_gen);
			}
            // Loading starts only after every missing face has been queued.
            StartLoadingSub();
        }

        /// <summary>
        /// Preselects the general keyed _genid when present; an unknown id leaves m_gen unchanged
        /// and the usual membership check then decides.
        /// </summary>
        public void MyLoading(DelegateSelectGeneral select_general, DelegateSelectGeneral drag_to_general, ushort _genid,bool _showAmulet)
        {
            if (Global.character_.form_generals_.ContainsKey(_genid))
            {
                m_gen = Global.character_.form_generals_[_genid];
            }
            MyLoading(select_general, drag_to_general,_showAmulet);
        }

        /// <summary>
        /// AssetName is not used: every general still missing an icon gets one loaded, while
        /// generals already holding an icon are left alone.
        /// </summary>
        protected override void AssetLoaded(string AssetName)
        {
            foreach (FormGeneral g in Global.character_.form_generals_.Values)
            {
				if (g.faceicon == null)
				{
					g.faceicon = LoadTexture("face" + g.template.icon);
				}
            }
        }

	/// <summary>
	/// Width of the fixed-slot panel, 36 pixels plus 69 per column, with the same thresholds as the
	/// draw methods; for example 8 generals give two columns and 36 + 2 * 69 = 174.
	/// </summary>
	public static int getPanelWidth()
        {
        	int squad_col = 1;
        	if (Global.character_.form_generals_.Count > 11)
                    squad_col = 3;
                else if (Global.character_.form_generals_.Count > 5)
                    squad_col = 2;
            return 36 + squad_col * 69;
        }

	public void DrawGenPanel_phone()
	{
		//<!面板底色、背景
		GUI.BeginGroup(_rect(0f,80f,300,480));
		int squad_col = 1;
		int squad_num = 5;
		// Up to 5 generals use one column of 5 slots, 6 to 11 use two columns totalling 11, more
		// than 11 use three columns totalling 16.
		if (Global.character_.form_generals_.Count > 11)
		{
			squad_col = 3;
			squad_num = 16;

		}
		else if (Global.character_.form_generals_.Count > 5)
		{
			squad_col = 2;
			squad_num = 11;
		}

		int panelWidth = 36 + squad_col * 69;
		// Shifts the slot table left by 69 per unused column so the used columns start at the
		// panel's left edge; with one column the offset is 138 and the x 160 column lands at 22.
		int panelOffset = (3 - squad_col) * 69;
		Label(_rect(0f, 0f, panelWidth, 481f), string.Empty, GeneralSelectUI.bgStyle);

		// Mouse is converted to GUI space (y flipped) relative to _rcCur so it can be tested
		// against the slot rects for drops, then shifted by the group's own offset.
		Vector2 mousePos = new Vector2(Input.mousePosition.x - _rcCur.x - _rect(0f,80f,300,480).x, Screen.height - Input.mousePosition.y - _rcCur.y - _rect(0f,80f,300,480).y);

		//<!武将格子
		int idx = 0;
		foreach (FormGeneral g in Global.character_.form_generals_.Values)
		{
			Rect _rcSlot = _rect(this.squad_pos[idx].x - panelOffset, this.squad_pos[idx].y, 63f, 63f);
			// The drop test runs before drawing and uses the group-adjusted mouse position, so a
			// left-button release inside the slot hands this general to DragToGeneral.
			if (DragToGeneral != null && Input.GetMouseButtonUp(0) && _rcSlot.Contains(mousePos))
			{
				DragToGeneral(g);
			}
			Box(_rcSlot, texSlot);
			Rect _rcIcon = _rect(this.squad_pos[idx].x + 3f - panelOffset, this.squad_pos[idx].y + 3f, 56f, 56f);
			if (g.faceicon == null)
				GUI.Label(_rcIcon, new GUIContent(string.Empty, "CharGeneral" + g.idgeneral_template), _icon_unkown);
			else
				GUI.Label(_rcIcon, new GUIContent(g.faceicon, "CharGeneral" + g.idgeneral_template), normalStyle);
			setTooltip_click(_rcIcon, "CharGeneral" + g.idgeneral_template);

			//<!宝石槽
			if (g.amulet != null && showAmulet)
			{
				Box(_rect(this.squad_pos[idx].x + 3f - panelOffset + 43f, this.squad_pos[idx].y + 3f - 1f, 15f, 15f), _texGemEmbbed);
			}

			// Badge for generals that hold a spot in the current formation.
			if (genKeys.Contains(g.idgeneral_template))
			{
				Box(_rect(this.squad_pos[idx].x - panelOffset + 2f, this.squad_pos[idx].y + 45f, 50f, 15f),_texZhenshang);
			}

			// The radio button is active for every general except the selected one; a click goes
			// through selectGeneral so m_gen and the callback stay in step.
			if (_hoverIconRadio.Button(g != m_gen,_rcIcon,string.Empty))
			{
				selectGeneral(g);
			}
			idx++;
		}

		// Remaining slots up to squad_num are drawn empty so the columns appear full.
		for (; idx < squad_num; idx++)
		{
			Rect _rcSlot = _rect(this.squad_pos[idx].x - panelOffset, this.squad_pos[idx].y, 63f, 63f);
			Box(_rcSlot, texSlot);
		}
		GUI.EndGroup();
	}

        public void DrawGenPanelScrollView_Phone(Rect PanelRc)
        {
            BeginGroup(PanelRc);
            // Each general takes a 92-pixel row, so content height is count times 92; 4 generals
            // give 368. The vertical scrollbar is forced on.
            int _scrollheight = Global.character_.form_generals_.Count * 92;

            Rect Scroll_Cont = _rect(0, 0, PanelRc.width, PanelRc.height);

            Rect Scroll_Size = _rect(0, 0, PanelRc.width, _scrollheight);
            // The scroll position is read from ScrollControl and written back each pass, since
            // immediate-mode GUI keeps no state between passes.
            Vector2 scrollpos = ScrollControl.infos[generalSelect_scrolltid].scrollpos;
            scrollpos = GUIHacks.BeginScrollView(Scroll_Cont, scrollpos, Scroll_Size, false, true, new GUIStyle(), _vertScroll1[0]);
            ScrollControl.infos[generalSelect_scrolltid].scrollpos = scrollpos;
            
            // Adding the scroll offset puts the mouse in the same content coordinates as the slot
            // rects.
            Vector2 mousePos = new Vector2(Input.mousePosition.x - _rcCur.x + scrollpos.x, Screen.height - Input.mousePosition.y - _rcCur.y + scrollpos.y);
            //<!武将格子
            int idx = 0;
            foreach (FormGeneral g in Global.character_.form_generals_.Values)
            {
                    Rect _rcSlot = _rect(4f, idx * 92 + 4f, 77f, 77f);
                    if (DragToGeneral != null && Input.GetMouseButtonUp(0) && _rcSlot.Contains(mousePos))
                    {
                        DragToGeneral(g);
                    }       
                    Box(_rcSlot, texSlot);
                    Rect _rcIcon = _rect(6f, idx * 92 + 6f, 73f, 73f);
                    if (g.faceicon == null)
                        GUI.Label(_rcIcon, new GUIContent(string.Empty, "CharGeneral" + g.idgeneral_template), _icon_unkown);
                    else
                    {
                        GUI.Label(_rcIcon, new GUIContent(g.faceicon, "CharGeneral" + g.idgeneral_template), normalStyle);
                    }

                    //<!宝石槽
                    if (g.amulet != null && showAmulet)
                    {
                        Box(_rect(0f, idx * 92f, 15f, 15f), _texGemEmbbed);
                    }
                    if (genKeys.Contains(g.idgeneral_template))
                    {
                        Box(_rect(0f, idx * 92f, 50f, 15f), _texZhenshang);
                    }
                    if (_hoverIconRadio.Button(g != m_gen, _rcIcon, string.Empty))
                    {
                        selectGeneral(g);
                    }
                    idx++;
            }
            GUIHacks.EndScrollView();
            EndGroup();
        }
	public void DrawGenPanel()
	{
		//<!面板底色、背景
		int squad_col = 1;
		int squad_num = 5;
		if (Global.character_.form_generals_.Count > 11)
		{
			squad_col = 3;
			squad_num = 16;

		}
		else if (Global.character_.form_generals_.Count > 5)
		{
			squad_col = 2;
			squad_num = 11;
		}

		int panelWidth = 36 + squad_col * 69;
		int panelOffset = (3 - squad_col) * 69;
		Label(_rect(0f, 0f, panelWidth, 481f), string.Empty, GeneralSelectUI.bgStyle);

		// Only _rcCur is subtracted here, with no extra group offset as in DrawGenPanel_phone.
		Vector2 mousePos = new Vector2(Input.mousePosition.x - _rcCur.x, Screen.height - Input.mousePosition.y - _rcCur.y);

		//<!武将格子
		int idx = 0;
		foreach (FormGeneral g in Global.character_.form_generals_.Values)
		{
			Rect _rcSlot = _rect(this.squad_pos[idx].x - panelOffset, this.squad_pos[idx].y, 63f, 63f);
			if (DragToGeneral != null && Input.GetMouseButtonUp(0) && _rcSlot.Contains(mousePos))
			{
				DragToGeneral(g);
			}
			Box(_rcSlot, texSlot);
			Rect _rcIcon = _rect(this.squad_pos[idx].x + 3f - panelOffset, this.squad_pos[idx].y + 3f, 56f, 56f);
			if (g.faceicon == null)
				GUI.Label(_rcIcon, new GUIContent(string.Empty, "CharGeneral" + g.idgeneral_template), _icon_unkown);
			else
				GUI.Label(_rcIcon, new GUIContent(g.faceicon, "CharGeneral" + g.idgeneral_template), normalStyle);
			setTooltip_click(_rcIcon, "CharGeneral" + g.idgeneral_template);

			//<!宝石槽
			if (g.amulet != null && showAmulet)
			{
				Box(_rect(this.squad_pos[idx].x + 3f - panelOffset + 43f, this.squad_pos[idx].y + 3f - 1f, 15f, 15f), _texGemEmbbed);
			}

			if (genKeys.Contains(g.idgeneral_template))
			{
				Box(_rect(this.squad_pos[idx].x - panelOffset + 2f, this.squad_pos[idx].y + 45f, 50f, 15f), _texZhenshang);
			}

			if (_hoverIconRadio.Button(g != m_gen, _rcIcon, string.Empty))
			{
				selectGeneral(g);
			}
			idx++;
		}

		for (; idx < squad_num; idx++)
		{
			Rect _rcSlot = _rect(this.squad_pos[idx].x - panelOffset, this.squad_pos[idx].y, 63f, 63f);
			Box(_rcSlot, texSlot);
		}
	}

	/// <summary>
	/// All selection changes pass through here so the stored selection and the SelectGeneral
	/// callback always agree.
	/// </summary>
	private void selectGeneral(FormGeneral g)
	{
		m_gen = g;
		if (SelectGeneral != null)
		{
			SelectGeneral(g);
		}
	}

	/// <summary>
	/// General tips are "CharGeneral" followed by a template id; the prefix is stripped, the
	/// remainder parsed as ushort, and other tips are ignored.
	/// </summary>
	public override void drawTooltips(string tip)
	{
		TooltipUI tooltip = GetTooltipUI();
		if (tip.Contains("CharGeneral"))
		{
			ushort tid = ushort.Parse(tip.Replace("CharGeneral", string.Empty));
			tooltip.ShowTooltipGeneral(tt_owner, tid);
		}
	}
}
