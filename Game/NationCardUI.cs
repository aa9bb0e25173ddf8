/*
 * Shows the player's collected nation cards as a scrollable grid in a phone-layout sub-window.
 * MyLoading queues the "ui_nation" bundle and starts loading. Show then takes its textures from
 * that bundle and queues one sub-asset per card, named "card" plus the card id. As each sub-asset
 * arrives, AssetLoaded stores a GUIStyle under that id. The grid draws a card's art only once its
 * style exists and shows a placeholder frame otherwise. Hovering a card raises a "nationcard"+id
 * tooltip, which drawTooltips parses back into the id.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using game.net;
using game.net.data.StoC;
using game.net.data.CtoS;
using Object = UnityEngine.Object;

public class NationCardUI : BaseUI
{
    UnityEngine.Texture2D texTitle;
	private GUIStyle ui_zi_jlk=new GUIStyle();
    public int pageIdx = 0;
    private float posX = 0.0f;
    public bool paging = false;
    public float paging_timer = 0.0f;
    public int pagingCount = 1;
    private const float paging_time = 0.3f;
    private int pageCount = 1;
    private int bagstep = 416;
    private Vector2 scrollPos = Vector2.zero;
    /// <summary>
    /// Number of cells per row. Each cell is 120 px wide, so 7 cells take 840 px of the 885-px
    /// group.
    /// </summary>
    private int rowCount = 7;
    private int nationCard_scrollid;
    /// <summary>
    /// Maps a card id to the style holding its loaded art. AssetLoaded fills it as sub-assets
    /// finish, and Show clears it on each opening.
    /// </summary>
    Dictionary<int, GUIStyle> m_cardsSty = new Dictionary<int, GUIStyle>();
    private GUIStyle myCardDiSty = new GUIStyle();
    public override void Start()
    {
        base.Start();
        // Registered once. The id keys the ScrollControl entry that keeps the grid's scroll
        // position between GUI frames.
        nationCard_scrollid = ScrollControl.RegisterInfo();
    }

    public void MyLoading()
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();
        MainUI.SetSubUI(this);

        AddAsset("ui_nation");

        CollectingStart();

        StartLoading();
    }

    protected override void Show()
    {
        base.Show();

        AssetBundle assObj = BaseAsset.was.GetAsset("ui_nation");
        texTitle = assObj.Load("ui_biaoti1") as Texture2D;
        ui_zi_jlk.normal.background = assObj.Load("ui_zi_jlk") as Texture2D;
        myCardDiSty.normal.background = assObj.Load("ui_icon1") as Texture2D;
        // Ceiling division into pages of 20. For example, 41 cards gives 41/20 = 2 with remainder
        // 1, so 3 pages. Zero cards gives 0, which the next line raises to 1.
        pageCount = Global.nation_.cards.Count % 20 == 0 ? Global.nation_.cards.Count / 20 : Global.nation_.cards.Count / 20 + 1;
        pageCount = pageCount == 0 ? 1 : pageCount;
        pageIdx = 0;
        pagingCount = 1;
        posX = pageIdx * -bagstep;
        BaseAsset.lds.Hide();
        EnableAll();
        Visible();
        // Cleared before the sub-assets are queued, so styles are rebuilt from the fresh load
        // notifications.
        m_cardsSty.Clear();
        foreach (var card in Global.nation_.cards)
        {
            AddAssetSub("card" + card.data.id);
        }
    }

    protected override void AssetLoaded(string AssetName)
    {
        if (AssetName.Contains("card"))
        {
            // Any loaded asset whose name contains "card" lands here. For example, "card105"
            // becomes id 105.
            int id = int.Parse(AssetName.Replace("card", string.Empty));
            // Keeps a second notification for the same id from calling Dictionary.Add on a key
            // that is already present.
            if (!m_cardsSty.ContainsKey(id) || m_cardsSty[id] == null)
            { 
                GUIStyle cardStyle = new GUIStyle();
                cardStyle.normal.background = BaseAsset.LoadTexture(AssetName);
                m_cardsSty.Add(id, cardStyle);
            }
        }
    } 
    
    protected override void Phone_OnGUI()
    {
        // When BeginGUI_PHONE returns false, nothing is drawn this frame.
        if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, texTitle)) return;

        BeginGroup(_rect_beginGroup(0, 0, 960, 640));

        Label(_rectCT(468, 53, 937, 576), string.Empty, _boxnew4Style);
		DrawTopBar(ui_zi_jlk.normal.background,Global.nation_.cards.Count.ToString()+load_str(1614));
		drawPocketItem_phone();

        EndGroup();

        // A true result clears the main UI's sub-window slot.
        if (EndGUI_PHONE())
        {
            MainUI.SetSubUI(null);
            return;
        }
    }

    private void drawPocketItem_phone()
    {
        Label(_rect(32, 74, 895, 535), string.Empty, _boxnew11Style);

        BeginGroup(_rect(37, 79, 885, 525));

        // Ceiling of the card count over 7, raised to at least 4 rows. For example, 15 cards gives
        // 2 rows plus 1, so 3, which is then raised to 4. Four rows of 130 px (520) fill the
        // 525-px view.
        int lines = (Global.nation_.cards.Count % rowCount == 0) ? Global.nation_.cards.Count / rowCount : (Global.nation_.cards.Count / rowCount) + 1;
        lines = (lines == 0) ? 1 : lines;
        if (lines < 4)
            lines = 4;
        int cellH = 130;
        int allH = lines * cellH;
		scrollPos = ScrollControl.infos[nationCard_scrollid].scrollpos;
        // The vertical scrollbar appears only when the content is taller than 525 px. With the
        // 4-row minimum, that starts at 5 rows (650 px).
        scrollPos = GUIHacks.BeginScrollView(_rect_container(20, 0, 885, 525), scrollPos, _rect_container(20, 0, 885, allH), false, (525 < allH), new GUIStyle(), _vertScroll1[0], cellH, 0,nationCard_scrollid);
		ScrollControl.infos[nationCard_scrollid].scrollpos = scrollPos;
        for (int l = 0; l < lines; l++)
        {
            for (int r = 0; r < rowCount; r++)
            {
				// Cell at row l and column r shows card index l*rowCount+r. For example, l=2 and
				// r=3 gives index 17.
				Rect ssss= new Rect(_rect(r* 120,l*130, 120, 130));
				BeginGroup(ssss);
				if((l*rowCount+r) < Global.nation_.cards.Count)
				{
					Database.NationCard nationCard=Global.nation_.cards[l*rowCount+r];
			        if (m_cardsSty.ContainsKey((int)nationCard.data.id) && m_cardsSty[(int)nationCard.data.id] != null) {
						// Converts the card's rect to screen space for hit-testing.
						// Input.mousePosition has its origin at the bottom-left, so its y is
						// flipped to match GUI's top-left origin.
						ssss=GUITOScreen (_rect (18, 13, 84, 104));
                    if (ssss.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y)))
                    {
                        // The hovered card is drawn 20 px larger in each dimension around the same
                        // centre: 104x124 at (8,3) instead of 84x104 at (18,13). The tooltip text
                        // carries the card id.
                        Label(_rect(8, 3, 104, 124), new GUIContent(string.Empty, "nationcard" + nationCard.data.id), m_cardsSty[(int)nationCard.data.id], GUI.color);
                    }
                    else
                    {
                        Label(_rect(18, 13, 84, 104), new GUIContent(string.Empty, "nationcard" + nationCard.data.id), m_cardsSty[(int)nationCard.data.id], GUI.color);
                    }
                }
                    else
                        Label(_rect(18, 13, 84, 104), string.Empty, myCardDiSty);
                }else
                Label(_rect(18, 13, 84, 104), string.Empty, myCardDiSty);
				EndGroup();
            }
		
        }
        GUIHacks.EndScrollView();
        EndGroup();
    }
    public override void drawTooltips(string tip)
    {
        if (tip.Contains("nationcard"))
        {
            int id = int.Parse(tip.Replace("nationcard", string.Empty));
            // The tooltip receives the card's loaded texture from its cached style. This tooltip
            // text is only produced by cells whose style existed when they were drawn.
            GetTooltipUI().ShowTooltipNationCard(id, m_cardsSty[id].normal.background, string.Empty);
        }
    }
}
