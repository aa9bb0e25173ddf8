/*
 * Shows the team-fight battle reports from Global.teamfight_.reports as a scrollable list in a
 * sub-window. MyLoading hides other UI, queues the "ui_nationreport" bundle and starts loading.
 * Show then loads the caption texture and the bar and icon styles from that bundle, hides the
 * loader and makes the window visible, so the window is not drawn with these textures before Show
 * runs. Each drawn row carries a tooltip key made of "TeamFightPlayer" plus its list index, and
 * drawTooltips parses that index back to build a player record with setPlayer.
 */
using UnityEngine;
using System;
using game.net.data.CtoS;
using game.net.data.StoC;
using static game.net.tcp_client;

public class TeamFightBattltReportUI : BaseUI
{
    private Texture2D texCaption;

    private int member_scrollid;
    private GUIStyle ui_bar_zhanjiguanli = new GUIStyle();
    private GUIStyle ui_icon_fang = new GUIStyle();
    private GUIStyle ui_icon_gong = new GUIStyle();

    /// <summary>
    /// Row height in pixels. The viewport is ten rows tall, and the scroll content is reports.Count
    /// rows tall.
    /// </summary>
    private int step = 28;
        
    public TeamFightBattltReportUI() 
    {
    }

	public override void Start()
	{
        base.Start();
        // The scroll position is kept in ScrollControl.infos under this id, and Web_OnGUI reads it
        // and writes it back each frame.
        member_scrollid = ScrollControl.RegisterInfo();
	}	
	
	void Update()
	{
	}

	public void MyLoading()
    {
        lds.Visible_sub();
        DisableAll();

        AddAsset("ui_nationreport");
        CollectingStart(false);

        StartLoading();
    }
	
	protected override void Show() 
    {
        AssetBundle ab = BaseAsset.was.GetAsset("ui_nationreport");
        
        texCaption = ab.Load("ui_zhanjiguanli") as Texture2D;
		ui_bar_zhanjiguanli.normal.background = ab.Load("ui_bar_zhanjiguanli") as Texture2D;
        ui_icon_fang.normal.background = ab.Load("ui_icon_fang") as Texture2D;
        ui_icon_gong.normal.background = ab.Load("ui_icon_gong") as Texture2D;
		
        lds.Hide();
        EnableAll();
		
        Visible();
		
	}
	
	protected override void Web_OnGUI() 
    {
        if (! BeginGUI(430, 433, UIDepth_Sub, _boxmsgStyle, null, texCaption))
   		    return;
			
		Label(_rectCT(198,50,397,348), string.Empty, _boxnew2Style);
	
		BeginGroup(_rectCT(180,68,361,310));
			Label(_rect(0,0,361,310), string.Empty, _boxnew6Style);
			Label(_rect(3,3,354,22), string.Empty, ui_bar_zhanjiguanli);
			Label(_rect(1,23,357,9), string.Empty, _hLine);
			Label(_rect(334,1,9,308), string.Empty, _vLine);
			
			// Ten rows are visible at once, which is 280 px at a step of 28.
			int groupShowY = step * 10;
			
			Rect groupRect = _rect(1,28,358,groupShowY);
			Rect groupShowRect = _rect(0,0,358,Global.teamfight_.reports.Count*step);
			Vector2 groupPos = ScrollControl.infos[member_scrollid].scrollpos;
			groupPos = GUIHacks.BeginScrollView(groupRect,groupPos,groupShowRect,false, true,new GUIStyle(), _vertScroll1[0],step,0,member_scrollid);
			ScrollControl.infos[member_scrollid].scrollpos = groupPos;
			
			int index = 0;
			foreach (TeamFightReport line in Global.teamfight_.reports)
			{
			    // Skips rows whose span from index*step to (index+1)*step lies wholly above or
			    // below the visible band. With a step of 28 and a scroll y of 100, row 2 (56 to
			    // 84) is skipped and row 3 (84 to 112) is drawn. The index still advances, so
			    // later rows keep their positions and tooltip keys.
			    if ((index + 1) * step < groupPos.y || index * step > (groupPos.y + groupShowY))
                {
					index++;
					continue;
				}
				
				Label(_rect(1,23 + index * step,337,9), string.Empty, _hLine);
				BeginGroup(_rect(0,index * step,358,step));
                {				
					if (line.isattack)
                    {
						Label(_rect(5,5,14,14), string.Empty, ui_icon_gong, GUI.color);
					}
                    else
                    {
						Label(_rect(5,5,14,14), string.Empty, ui_icon_fang, GUI.color);
					}
				
					Label(_rect(20,5,120,20), line.name, _textNLeft , _clrGreen, _fontSize);
				    // The name's measured width places the level label directly after the name.
				    Vector2 size = _textNLeft.CalcSize(new GUIContent(line.name));
				
				    Label(_rect(20+size.x,5,100,20), "(" + load_str(20898u, new object[]{line.level}) + ")", _textNLeft , _clrWhite, _fontSize);
				    // An invisible label over the name carries the tooltip key. Its index is the
				    // report's position in reports, which drawTooltips uses to find it again.
				    Label(_rect(20,5,120,20), new GUIContent(string.Empty, "TeamFightPlayer" + index), normalStyle, GUI.color);
				    if (line.iswin)
                    {
				        Label(_rect(169,5,100,20), load_str(20691u), _textNLeft , _clrGreen, _fontSize);
					}
                    else
                    {
				        Label(_rect(169,5,100,20), load_str(20692u), _textNLeft , _clrRed, _fontSize);
					}
					
					string timestr = string.Empty;
                    // Reports more than 60 seconds old show an elapsed-time string, and newer ones
                    // show a fixed text.
                    if ((int)(TimeUtil.Now - line.time) > 60)
                    {
                        timestr = Global.getStringTimeIntervalBefore(line.time);
                    }
                    else
                    {
                        timestr = load_str(20013u);
                    }
                    Label(_rect(273,5,100,20), timestr, _textNLeft , _clrWhite, _fontSize);					
				}
				EndGroup();
				index++;
			}
	
			GUIHacks.EndScrollView();
		
		EndGroup();
		
		if (EndGUI(true, true, true))
		{
			// The sub UI is cleared only when no OnClose handler is set.
			if (OnClose == null)
				MainUI.SetSubUI(null);
		}
	}

    /// <summary>
    /// Copies the name and level from the report at idx. For pvp reports it clears the channel and
    /// server fields and sets side to the opposite of the local player's side, so 2 becomes 3 and 3
    /// becomes 2. For any other local side, side keeps its default value.
    /// </summary>
    private Database.TeamFightPlayer setPlayer(int idx)
    {
        Database.TeamFightPlayer data = new Database.TeamFightPlayer();
        data.name = Global.teamfight_.reports[idx].name;
        data.level = Global.teamfight_.reports[idx].level;
        if (Global.teamfight_.reports[idx].ispvp)
        {
            data.channel_name = string.Empty;
            data.server_sid = 0;
            data.server_name = string.Empty;

            if (Global.teamfight_.me.side == 2)
            {
                data.side = 3u;
            }
            else if (Global.teamfight_.me.side == 3)
            {
                data.side = 2u;
            }
        }

        return data;
    }

	public override void drawTooltips(string tip)
    {
		// A key such as "TeamFightPlayer4" becomes index 4. The last argument is true for non-pvp
		// reports, and any other tip text is shown as plain content 500 px wide.
		if (tip.Contains("TeamFightPlayer"))
		{
			int index = Int32.Parse(tip.Replace("TeamFightPlayer",string.Empty));
			GetTooltipUI().ShowTooltipTeamFightPlayer(string.Empty, setPlayer(index), false, !Global.teamfight_.reports[index].ispvp);
		}  
        else if (tip != null)
        {
            GetTooltipUI().ShowTooltipContent(string.Empty, tip, 500, _fontSize);
        }           
	}
}
