/*
 * Shows a popup listing reward items, and applies each reward to the character when the popup is
 * shown. Callers first call SetBonus, then MyLoading, which queues the panel bundles and any
 * missing icons. After loading, Show fills in icons, calls getBonus for each item and builds its
 * styles. Web_OnGUI lays the items out two per row, ten per page. Per-item action buttons
 * broadcast a message to the previous UI and close the popup. Hovering an item sets a
 * "bonus<index>" tooltip, which drawTooltip turns back into an index to prepare that item's
 * tooltip.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using game.net.data.StoC;
using game.net;
using Database;

public class BonusGetUI : BaseUI {
	RootMessenger m_prevUI;
	BaseUI m_parentUI;
	List<_Treasure> m_vctBonuses;
	Texture2D texMask;

	GUIStyle styleBG= new GUIStyle();
	GUIStyle styleFrame= new GUIStyle();

	_ButtonStyle btnClose= new _ButtonStyle();
	GUIStyle nameStyle = new GUIStyle();
	
	int m_iPage;


	GUIStyle pageStyle = new GUIStyle();
	Vector2 bonus_scroll = Vector2.zero;
	_ButtonStyle prevpageStyle = new _ButtonStyle(), nextpageStyle = new _ButtonStyle();
    _ButtonStyle btnAction = new _ButtonStyle();
	
	public override void Start () {
		base.Start();
	}
	
	void Update () {
	}

    /// <summary>
    /// Sends the named message to m_prevUI and everything under it; no receiver is required. It
    /// then hides this popup, runs OnClose and hides the parent UI, if one was set.
    /// </summary>
    void _action(string action)
    {
        m_prevUI.BroadcastMessage(action, SendMessageOptions.DontRequireReceiver);
        Hide();
        if (OnClose != null)
            OnClose();
        if (m_parentUI != null)
            m_parentUI.Hide();
    }

	void drawBonus(int idx, Rect rc)
	{
		_Treasure t = m_vctBonuses[idx];
		// background
		GUI.BeginGroup(rc);
		GUI.Label(new Rect(0, 0, 170, 61), string.Empty, styleFrame);
		// mask
		GUI.DrawTexture(new Rect(10, 8, 44, 44), texMask);
		// img
		if (t.texIcon) {
			// normalStyle is shared, so the icon is set only for this Box and cleared right after
			// it.
			normalStyle.normal.background= t.texIcon;
			// The tooltip text carries the list index, which drawTooltip parses back out.
			GUI.Box(new Rect(14, 12, 36, 36), new GUIContent(string.Empty, "bonus" + idx), normalStyle);
			normalStyle.normal.background= null;
		}

		string strMsg = t.strParam[0];
		nameStyle.normal.textColor= t.clr;

		string strBtn = string.Empty;

		// Chooses the shortcut button label by reward kind. Each label appears only if the
		// matching UI is unlocked for the character. General rewards show no count; all other
		// kinds append "x" and the amount from param[1].
		switch (t.name) {
		case "general":
			if (Global.character_.checkUI("army_train"))
				strBtn = "将领特训";
			break;
		case "equipment":
			strMsg = strMsg + "x"+t.param[1];
			if (Global.character_.checkUI("army_equip"))
				strBtn = "道具装备";
			break;
		default:
			strMsg = strMsg + "x" + t.param[1];
			if (t.name == "enchant")
			{
				if (Global.character_.checkUI("equipment"))
					strBtn = "装备强化";
			}
			else if (t.name == "rapid")
			{
				if (Global.character_.checkUI("train"))
					strBtn = "将领特训";
			}
			break;
		}



		// With a button the name moves up to y 11 to make room for it below; without one it is
		// centred at y 23.
		if (strBtn != string.Empty)
		{
			GUI.Label(new Rect(58, 11, 100, 20), strMsg, nameStyle);
		}
		else
		{
			GUI.Label(new Rect(58, 23, 100, 20), strMsg, nameStyle);
		}

		if (strBtn != string.Empty && btnAction.Button(true, new Rect(58, 29, 88, 21), strBtn))
		{
			if (strBtn == "将领特训")
				_action("_train");
			else if (strBtn == "道具装备")
				_action("_general_equipment");
			else if (strBtn == "装备强化")
				_action("_equipment");
		}
		GUI.EndGroup();
	}

	protected override void Web_OnGUI() {
		GUI.depth = UIDepth_Effect;
		const float W = 384;		
		const float H= 430;
		float H1 = H;
		// Under ten items the height fits the rows: 5 items give (4)/2*65+170 = 300, and 1 item
		// gives 170. From ten items on, the full 430 is used.
		if (m_vctBonuses.Count < 10) H1 = (m_vctBonuses.Count - 1) / 2 * 65 + 170;
		GUI.BeginGroup(new Rect(Screen.width/2 - W/2f, Screen.height/2 - H1/2f, W, H1));
		GUI.Box(new Rect(0, 0, W, H1), string.Empty, styleBG);
		// A single item is centred horizontally: 107 + 170/2 = 192 = W/2.
		if (m_vctBonuses.Count == 1) {
			drawBonus(0, new Rect(107, 40, 170, 61));
		} else {
			// Shows indices page*10 up to page*10+9. The column comes from i % 2 and the row from
			// the index within the page divided by 2, so page 1 starts again at the top with item
			// 10.
			for (int i = m_iPage * 10; i < m_vctBonuses.Count && i < m_iPage * 10 + 10; ++i) {
				drawBonus(i, new Rect(20 + (i % 2) * 174, 40 + 65 * ((i - m_iPage*10) / 2), 170, 61));
			}
		}
		// Ceiling of count/10: 11 items give 2 pages.
		int iMaxPage = (int)Math.Ceiling((float)m_vctBonuses.Count / 10);

		if (iMaxPage > 1)
		{	
			// Each page button is enabled only when there is a page in that direction, so m_iPage
			// stays within 0 to iMaxPage-1.
			if (prevpageStyle.Button(m_iPage != 0, new Rect(280, H1 - 50, 27, 29), string.Empty))
			{
				m_iPage--;
			}
			GUI.Label(new Rect(280, H1 - 45, 73, 20), (m_iPage + 1).ToString() + "/" + iMaxPage, pageStyle);
			if (nextpageStyle.Button(m_iPage < iMaxPage - 1, new Rect(330, H1 - 50, 27, 29), string.Empty))
			{
				m_iPage++;
			}
		}
		
		if (_btnnewOK.Button(true,  new Rect(140, H1 - 58, 98, 30))){
			if (OnClose != null)
				OnClose();
			Hide();
		}
		
		// An empty button over the whole panel, drawn last, so it only takes clicks inside the
		// panel that no earlier control used.
		GUI.Button(new Rect(0, 0, W, H1), new GUIContent(string.Empty, string.Empty), normalStyle);
		GUI.EndGroup();

		drawTooltip();
	}

	void drawTooltip()
    {
        TooltipUI tooltip_ui = GetTooltipUI();

        if (IsEnable())
        {
			{
				// clear tooltip beacuse mouse button down
				if (Input.GetMouseButton(0))
					GUI.tooltip = string.Empty;

                // Acts only on Repaint and only when the tooltip text has changed, so each hover
                // change is handled once.
                if (Event.current.type == EventType.Repaint && GUI.tooltip != lastTooltip)
				{
					if (GUI.tooltip == string.Empty)
                    {
						tooltip_ui.HideTooltip("BonusUI");
					}
					else if (GUI.tooltip.Contains("bonus"))
					{
						// Parses the index written into the tooltip by drawBonus, so it assumes
						// the rest of the text is a valid integer index into m_vctBonuses.
						int tmp = int.Parse(GUI.tooltip.Replace("bonus", string.Empty));
						m_vctBonuses[tmp].PrepTooltip();
					}					
					lastTooltip = GUI.tooltip;
                }
            }
        }
    }

	public void MyLoading()
	{
		BaseAsset.lds.Visible_sub();
		AddAsset("ui_bonusget");
		AddAsset("ui_share");

		if (m_vctBonuses != null)
		{
			foreach(_Treasure t in m_vctBonuses)
			{
				if (t.texIcon == null)
				{
					// Icons not yet set are queued here; Show loads them once the queue is done.
					AddAsset(t.getIconName(), false);
				}
			}
		}

		CollectingStart(false);
		StartLoading();
	}
	
	protected override void Show() {
		 
		Visible();
		Enable();

		BaseAsset.lds.Hide();

		if (m_vctBonuses != null)
		{
			foreach(_Treasure t in m_vctBonuses)
			{
				if (t.texIcon == null)
		    {
			    t.setTexIcon(BaseAsset.LoadTexture(t.getIconName()));
		    }
				// Rewards are applied to the character in Show, once per item, so showing the
				// popup again would apply them again.
				getBonus(t);
			}
		}
		
		AssetBundle ab= BaseAsset.was.GetAsset("ui_bonusget");
		AssetBundle abShare= BaseAsset.was.GetAsset("ui_share");
		

		Texture2D texBG= ab.Load("ui_huojiang_di") as Texture2D;
		styleBG.normal.background= texBG;
		styleBG.border.right = styleBG.border.top = styleBG.border.bottom = styleBG.border.left = 40;

		Texture2D texFrame = ab.Load("ui_huojiang_di2") as Texture2D;
		styleFrame.normal.background = texFrame;
		styleFrame.border.right = styleFrame.border.top = styleFrame.border.bottom = styleFrame.border.left = 5;

		texMask = ab.Load("ui_huojiang_di3") as Texture2D; 


        btnAction.make(ab, "ui_huojiang_bar", false);
        btnAction.setFont(TextAnchor.MiddleCenter, new Color(1, 1, 0.8f, 1));


        btnClose.make(abShare, "button_guanbi", false);

		nameStyle.normal.textColor = new Color(0.6f, 1f, 0f, 1f);

		pageStyle.normal.textColor = new Color(1, 1, 1, 1);
		pageStyle.alignment = TextAnchor.MiddleCenter;
		prevpageStyle.make(abShare, "button_pageup");
		nextpageStyle.make(abShare, "button_pagedown");


	}

	

	public void SetBonus(RootMessenger prevUI, BaseUI parentUI, List<_Treasure> vctBonuses, delegate_OnClose onClose)
	{
		m_prevUI = prevUI;
		m_parentUI = parentUI;
		m_vctBonuses = vctBonuses;
		OnClose = onClose;
		// The page is reset so that a new list always starts on page 1.
		m_iPage = 0;
	}



    static Dictionary<string, int> cq;

    public static void getBonus(_Treasure t)
    {
        // Type 255 items are skipped entirely, with no bubble and nothing added.
        if (t.type == 255)
        {
            return;
        }

		drawStateBubble(t.name + t.param[1]	);


		if (t.bAdd)
		{
			Database._treasure_type tty = Global.getTreasureTypeTemplate(t.type);
			// Items whose template type is 2 are stored under "material" with a combined key: type
			// in the high bits and param[0] in the low 8. Type 3 with param[0] 5 gives 3<<8|5 =
			// 773.
			if (tty.type == 2)  //道具
			{
				int m_type = (t.type << 8) | t.param[0];

				Global.character_.addParam("material", m_type, t.param[1]);
			}
			else
			{
				Global.character_.addParam(t.name, t.param[0], t.param[1]);
			}
		}


		if (t.data != null && t.data.Length > 0)
		{
			// data is a comma-separated list of key:value pairs, and empty segments are skipped.
			// For "campaign" entries the value is parsed as a ushort, which throws if it is not
			// numeric, and looked up on the CampaignUI object found in the scene.
			string[] ss = t.data.Split(',');
			foreach (string s in ss)
			{
				if (s.Length == 0) continue;
				string[] kvs = s.Split(':');
				if (kvs.Length == 2 && kvs[0] == "campaign")
				{
				    CampaignUI m_formationUI =  (CampaignUI)GameObject.Find("Campaign/CampaignUI").GetComponent<CampaignUI>();
					Database.Campaign c = m_formationUI.getCampaign(ushort.Parse(kvs[1]));
				}
			}
		}

    }
}
