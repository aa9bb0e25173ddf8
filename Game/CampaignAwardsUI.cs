/*
 * Shows a campaign's awards panel for a table of campaign troops keyed by byte id.
 * StartCampaignAwardsUI orders the troops along their route links from the start troop and queues
 * the UI and face asset bundles. Show then reads the styles and textures from those bundles and
 * starts a half-second fade-in. Web_OnGUI draws the background, a grid of troop buttons through
 * DrawGeneralButton, the kill percent, a kill tally and a row of stars, and it shows a troop
 * tooltip for the hovered button. Clicking a visible troop hides the panel and passes the troop id
 * to the parent CampaignUI's wantCombat.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class CampaignAwardsUI : BaseUI
{   
    /// <summary>
    /// Troops keyed by byte id, as passed to StartCampaignAwardsUI; the ids in m_troopArr and the
    /// ids parsed from tooltips are looked up here.
    /// </summary>
    protected Hashtable m_troops;

    public Font dam_num;

    //--------------Texture--------------
    Texture2D texStar;

    Texture2D texPercent;

    Texture2D texDivide;

    Texture2D texBigStar;

    Texture2D texNullStar;
    //------------------------------------

    CampaignUI m_parentUI;
    /// <summary>
    /// Kill percent drawn as a number beside texPercent.
    /// </summary>
    int m_killpercent;
    /// <summary>
    /// Troop ids in breadth-first route order, cleared and rebuilt on each open; it sets the order
    /// in which troops fill the grid.
    /// </summary>
    protected List<byte> m_troopArr = new List<byte>();

	// Styles
	GUIStyle boxStyle = new GUIStyle();
	GUIStyle btnGeneralNormal = new GUIStyle();
    GUIStyle btnGeneralElite = new GUIStyle();
    GUIStyle btnGeneralBoss = new GUIStyle();
    GUIStyle lblGeneralUnknow = new GUIStyle();
    GUIStyle btnCloseStyle = new GUIStyle();

    string campaign_name = string.Empty;
    /// <summary>
    /// End of the fade-in, set in Show to now plus 0.5 s; until then Web_OnGUI draws only the
    /// fading background.
    /// </summary>
    System.DateTime showTimeOver = new System.DateTime();

    public CampaignAwardsUI()
    {
    }

    public void StartCampaignAwardsUI(System.Collections.Hashtable troops, CampaignUI parentUI, string name, int killpercent)
    {        
        // Acts as a toggle: a call while the panel is visible closes it and clears the sub UI
        // instead of reopening.
        if (IsVisible())
        {
            Hide();
			MainUI.SetSubUI(null);
            return;
        }
		
		MainUI.SetSubUI(this);
		BaseAsset.lds.Visible_sub();
		
        AddAsset("ui_share");
        AddAsset("ui_campaignawards");

        m_troops = troops;
        m_troopArr.Clear();
        List<byte> back_up = new List<byte>();
        // Hashtable order is unspecified, so if several entries are marked start, whichever is met
        // first is used and the break stops the search there.
        foreach(DictionaryEntry d in troops)
        {
            Database.CampaignTroop ct = d.Value as Database.CampaignTroop;
            if (ct.start)
            {
                for (int i = 0; i < ct.m_next_troops.Count; i++)
                {
                    if (!back_up.Contains(ct.idtroop))
                        back_up.Add(ct.idtroop);
                }
                break;
            }
        }
        // Breadth-first walk of the route graph from the start troop, so m_troopArr ends up in
        // route order. The start id is queued once if it has any outgoing link, so it is listed
        // once in m_troopArr. Any id already listed or queued is skipped, so cycles in
        // m_next_troops end the walk. If no troop is marked start, the queue stays empty and
        // nothing is listed.
        while (back_up.Count > 0)
        {
            m_troopArr.Add(back_up[0]);
            if (((Database.CampaignTroop)troops[back_up[0]]).m_next_troops.Count > 0)
            {
                for (int i = 0; i < ((Database.CampaignTroop)troops[back_up[0]]).m_next_troops.Count; i++)
                {
                    byte value = ((Database.CampaignTroop)troops[back_up[0]]).m_next_troops[i];
                    if (m_troopArr.Contains(value) || back_up.Contains(value))
                        continue;
                    back_up.Add(((Database.CampaignTroop)troops[back_up[0]]).m_next_troops[i]);
                }
            }
            back_up.RemoveAt(0);
        }

        m_parentUI = parentUI;
        campaign_name = name;
        m_killpercent = killpercent;
        // Only troops without a loaded texture get their face bundle queued, named "face" plus the
        // icon value, e.g. icon 12 gives "face12".
        for (int i = 0; i < m_troopArr.Count; i++)
        {
            
            Database.CampaignTroop ct = ((Database.CampaignTroop)m_troops[m_troopArr[i]]);

            if (ct.texIcon == null)
                AddAsset("face" + ct.icon);
        }

        // Loading is started only when at least one asset name is queued.
        if (asset_names.Count > 0)
        {
            CollectingStart();
            StartLoading();
        }
    }
    protected override void Show()
    {	
		Visible();
		BaseAsset.lds.Hide();		
        // The 0.5 s here must match the 0.5 divisor used for the fade in Web_OnGUI.
        showTimeOver = DateTime.Now.AddSeconds(0.5);

        m_bInit = true;

        AssetBundle assetShare = BaseAsset.was.GetAsset("ui_share");
        AssetBundle assetScene = BaseAsset.was.GetAsset("ui_campaignawards");

        boxStyle.normal.background = assetScene.Load("ui_pinfen_di1") as Texture2D;
        btnGeneralNormal.normal.background = assetScene.Load("ui_pinfen_bar1_normal") as Texture2D;
        btnGeneralNormal.hover.background = assetScene.Load("ui_pinfen_bar1_hover") as Texture2D;
        btnGeneralNormal.active.background = assetScene.Load("ui_pinfen_bar1_down") as Texture2D;

        btnGeneralElite.normal.background = assetScene.Load("ui_pinfen_bar2_normal") as Texture2D;
        btnGeneralElite.hover.background = assetScene.Load("ui_pinfen_bar2_hover") as Texture2D;
        btnGeneralElite.active.background = assetScene.Load("ui_pinfen_bar2_down") as Texture2D;

        btnGeneralBoss.normal.background = assetScene.Load("ui_pinfen_bar3_normal") as Texture2D;
        btnGeneralBoss.hover.background = assetScene.Load("ui_pinfen_bar3_hover") as Texture2D;
        btnGeneralBoss.active.background = assetScene.Load("ui_pinfen_bar3_down") as Texture2D;

        lblGeneralUnknow.normal.background = assetScene.Load("ui_pinfen_unable") as Texture2D;

        btnCloseStyle.normal.background = assetShare.Load("button_guanbi_normal") as Texture2D;
        btnCloseStyle.hover.background = assetShare.Load("button_guanbi_hover") as Texture2D;
        btnCloseStyle.active.background = assetShare.Load("button_guanbi_down") as Texture2D;


        texPercent = assetScene.Load("ui_pinfen_zi1") as Texture2D;
        texDivide = assetScene.Load("ui_pingfen_zi") as Texture2D;
        texStar = assetScene.Load("ui_pinfen_star1") as Texture2D;
        texBigStar = assetScene.Load("ui_pinfen_star3") as Texture2D;
        texNullStar = assetScene.Load("ui_pinfen_star4") as Texture2D;




    }
    protected override void Web_OnGUI()
    {
        GUI.depth = -10;
        int width = 964;
        int height = 466;

        // Centres the 964x466 panel, e.g. on a 1280x720 screen w = (1280 - 964) / 2 = 158 and h =
        // (720 - 466) / 2 = 127.
        int w = (Screen.width - width) / 2;
        int h = (Screen.height - height) / 2;

		GUIStyle none = new GUIStyle();

		GUI.Box(new Rect(w, h, width, height), string.Empty, none);

        GUI.BeginGroup(new Rect(w, h, width, height));

        if (showTimeOver > DateTime.Now)
        {
            TimeSpan interval = showTimeOver - DateTime.Now;
            double ss = interval.TotalSeconds;
            // Alpha rises from 0 to 1 as the fade runs: with 0.5 s left it is 0, with 0.25 s left
            // it is 0.5.
            double per = (0.5 - ss) / 0.5;
            Color c1 = GUI.backgroundColor;

            GUI.backgroundColor = new Color(1, 1, 1, (float)per);
            GUI.Label(new Rect(0, 0, width, height), string.Empty, boxStyle);
            GUI.backgroundColor = c1;

            per = Math.Abs((ss - 0.25) / 0.25);
        }
        else
        {
            GUI.Label(new Rect(0, 0, width, height), string.Empty, boxStyle);
            int x = 307;
            int y = 53;
            int w_btn = 102;
            int h_btn = 93;
            List<Vector2> vector_two = new List<Vector2>();
            // Builds 20 slot positions, 4 rows of 5, slot j * 5 + i at (307 + 102i, 53 + 93j);
            // e.g. slot 7 is row 1, column 2, at (511, 146).
            for (int j = 0; j < 4; j++)
            {
                for (int i = 0; i < 5; i++)
                {
                    Vector2 new_vc = new Vector2();
                    new_vc.x = x + i * w_btn;
                    new_vc.y = y + j * h_btn;

                    vector_two.Add(new_vc);
                }
            }


            GUIStyle campaign_style = new GUIStyle();
            campaign_style.alignment = TextAnchor.MiddleCenter;
            campaign_style.normal.textColor = new Color(1.0f, 1.0f, 0.99512196f, 1.0f);
            GUI.Label(new Rect(161, 200, 117, 22), campaign_name, campaign_style);

            GUI.DrawTexture(new Rect(230, 261, 22, 25), texPercent);
            GUI.DrawTexture(new Rect(210, 384, 10, 25), texDivide);

            int totalKill = 0;
            int eliteKill = 0;
            int index = 0;
            // Troops marked disappear take no slot, so later troops move up; index counts only the
            // troops drawn. A rank 2 troop also gets its face drawn in the large frame, loaded on
            // first use and cached on the troop.
            for (int i = 0; i < m_troopArr.Count; i++)
            {
                Database.CampaignTroop ct = (Database.CampaignTroop)m_troops[m_troopArr[i]];

                if (ct.disappear)
                    continue;

                DrawGeneralButton(ct, vector_two[index]);
                if(ct.rank == 2)
                {
                    if (ct.texIcon == null)
                    {
                        string key = "face" + ct.icon;
                        ct.texIcon = BaseUI.LoadTexture(key);
                    }

                    GUI.DrawTexture(new Rect(172, 82, 96, 96), ct.texIcon);                
                }

                // Each troop shown adds 3 to the total.
                totalKill += 3;
                index++;
            }

            GUIStyle damage_num = new GUIStyle();
            damage_num.font = dam_num;
            damage_num.fontSize = 34;
            Color c = new Color(1, 1, 1, 1);
            Color c2 = new Color(1, 0.8f, 0, 1);
            damage_num.normal.textColor = c;
            damage_num.alignment = TextAnchor.MiddleCenter;
            GUI.Label(new Rect(177, 258, 54, 34), m_killpercent.ToString(), damage_num);
            damage_num.alignment = TextAnchor.MiddleCenter;
            GUI.Label(new Rect(216, 383, 45, 28), totalKill.ToString(), damage_num);
            damage_num.normal.textColor = c2;
            // Pads the count to two digits, e.g. 7 is shown as "07".
            if (eliteKill >= 10)
                GUI.Label(new Rect(166, 383, 45, 28), eliteKill.ToString(), damage_num);
            else
                GUI.Label(new Rect(166, 383, 45, 28), "0" + eliteKill.ToString(), damage_num);

            int star = 0;

            // Integer maths, one star per 20 percent, e.g. eliteKill 6 and totalKill 12 give 600 /
            // 12 = 50, then 50 / 20 = 2 stars; the guard avoids dividing by zero when no troop is
            // shown.
            if (totalKill > 0)
                star = eliteKill * 100 / totalKill / 20;

            int xx = 234;
            int since = 15;
            int y2 = 328;
            int w_star = 46;
            int h_star = 47;

            // Star i is drawn at (50 + 10i) percent size and moves 15 px left per step. For
            // example, i = 0 gives 23x23 at (246, 339), and i = 4 gives 41x42 at (176, 330).
            for (int i = 0; i < 5; i++)
            {
                int temp = 50 + (i) * 10;
                int temp_width = w_star * temp / 100;
                int temp_heigth = h_star * temp / 100;

                int temp2 = (w_star - temp_width) / 2;
                int temp3 = (h_star - temp_heigth) / 2;

                GUI.DrawTexture(new Rect(xx - since * i + temp3, y2 + temp2, temp_width, temp_heigth), texNullStar);
            }

            // Filled stars are drawn over the first star empty outlines, using the same size and
            // position formula.
            for (int i = 0; i < star; i++)
            {
                int temp = 50 + (i) * 10;
                int temp_width = w_star * temp / 100;
                int temp_heigth = h_star * temp / 100;

                int temp2 = (w_star - temp_width) / 2;
                int temp3 = (h_star - temp_heigth) / 2;

                GUI.DrawTexture(new Rect(xx - since * i + temp3, y2 + temp2, temp_width, temp_heigth), texBigStar);
            }
            if (GUI.Button(new Rect(720, 423, 80, 26), string.Empty, btnCloseStyle))
            {
                Hide();
				MainUI.SetSubUI(null);
            }
        }

        GUI.EndGroup();

        // Tooltip handling runs after EndGroup and only while the UI is enabled.
        if (IsEnable())
        {
            TooltipUI tip = __BaseUI.GetTooltipUI();

            // Holding the left mouse button clears the tooltip, so it hides while the button is
            // pressed.
            if (Input.GetMouseButton(0))
                GUI.tooltip = string.Empty;

            // GUI.tooltip is compared only on Repaint, and lastTooltip keeps the last text acted
            // on, so the tooltip UI is called only when the hovered text changes.
            if (Event.current.type == EventType.Repaint && GUI.tooltip != lastTooltip)
            {
                if (GUI.tooltip == string.Empty)
                    tip.HideTooltip("CampaignAwardsUI");
                else if (GUI.tooltip.Contains("troop"))
                {
                    // The text comes from DrawGeneralButton as "troop" plus the id, e.g. "troop15"
                    // gives id 15.
                    byte id = byte.Parse(GUI.tooltip.Replace("troop", ""));
                    tip.ShowTooltipTroop(m_troops[id] as Database.CampaignTroop, "CampaignAwardsUI");
                }
    
                lastTooltip = GUI.tooltip;
            }
        }


    }

    /// <summary>
    /// Draws one 100x86 troop slot at vt inside the panel group: a rank-styled button with face and
    /// name for a visible troop, or a placeholder label otherwise.
    /// </summary>
    void DrawGeneralButton(Database.CampaignTroop ct, Vector2 vt)
    {
        int w = 100;
        int h = 86;

        GUI.BeginGroup(new Rect(vt.x, vt.y, w, h));

        if (ct.visible)
        {
            GUIStyle btnStyle = new GUIStyle();
            GUIStyle lblStyle = new GUIStyle();
            lblStyle.alignment = TextAnchor.MiddleCenter;
            // A rank other than 0, 1 or 2 keeps a blank style and the default label colour.
            switch(ct.rank)
            {
                case 0:
                    btnStyle = btnGeneralNormal;
                    lblStyle.normal.textColor = new Color(0.8f, 1, 1, 1);
                    break;
                case 1:
                    btnStyle = btnGeneralElite;
                    lblStyle.normal.textColor = new Color(1, 1, 0.8f, 1);
                    break;
                case 2:
                    btnStyle = btnGeneralBoss;
                    lblStyle.normal.textColor = new Color(1, 1, 0, 1);
                    break;
            }
            // The tooltip text carries the troop id for the tooltip code in Web_OnGUI; a click
            // hides the panel and asks the parent UI to start combat with this troop.
            if (GUI.Button(new Rect(0, 0, w, h),new GUIContent(string.Empty,"troop" + ct.idtroop),btnStyle))
            {
                Hide();
				
				m_parentUI.wantCombat(ct.idtroop);
				
            }

            int star = 0;
            for (int i = 0; i < star; i++)
            {
                GUI.DrawTexture(new Rect(64, 14 + i * 14, 16, 16), texStar);
            }

            if (ct.texIcon != null)
                GUI.DrawTexture(new Rect(12, 16, 42, 42), ct.texIcon);
            
            GUI.Label(new Rect(11, 61, 76, 15), ct.name, lblStyle);
        }
        else
        {
            // A troop that is not visible shows only the placeholder, with no button, so it gives
            // no tooltip and no click.
            GUI.Label(new Rect(0, 0, w, h), string.Empty, lblGeneralUnknow);
        }

        GUI.EndGroup();
    }
}
