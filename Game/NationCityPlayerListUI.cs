/*
 * Shows the players at one nation city in a phone-layout sub-window, with attackers in the left
 * column and defenders in the right. MyLoading stores the city id, sets onClose and queues the
 * "ui_nation" bundle; Show then loads the textures from it. Each Phone_OnGUI fetches the city
 * again, writes the two head counts, rebuilds both lists through setPlayers and draws them in one
 * shared scroll view. The defending side's count and list are shown only when the viewer belongs
 * to the side that owns the city. Otherwise the viewer sees "???" and an overlay image. Row
 * tooltips carry a list index that drawTooltips maps back into the same lists.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using game.net;
using game.net.data.StoC;
using game.net.data.CtoS;
using Object = UnityEngine.Object;

public class NationCityPlayerListUI : BaseUI
{
    uint idcity;
    Database.NationCity city;
    private Texture2D texCaption;
    /// <summary>
    /// Row pitch in px. Each row's background is 58 px tall, and a divider is drawn 5 px above the
    /// next row.
    /// </summary>
    private int step = 59;
    private GUIStyle ui_gongshoudengji = new GUIStyle();
    private GUIStyle ui_di_hong = new GUIStyle();
    private GUIStyle ui_di_lan = new GUIStyle();
    private GUIStyle ui_wufachakan = new GUIStyle();
    private GUIStyle ui_bar4 = new GUIStyle();
    /// <summary>
    /// Rebuilt every frame by setPlayers. Tooltip indices point into this list and defencers.
    /// </summary>
    private List<Database.NationPlayer> attackers = new List<Database.NationPlayer>();
    private List<Database.NationPlayer> defencers = new List<Database.NationPlayer>();

    private int member_scrollid;
    public override void Start()
    {
        base.Start();
        member_scrollid = ScrollControl.RegisterInfo();
    
    }
    void Update()
    {

    }

    public void MyLoading(uint _idcity)
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();
        idcity = _idcity;
        AddAsset("ui_nation");
        // Sets the callback that reopens the command list for the viewer's city. Because OnClose
        // is set here, the check after EndGUI in Phone_OnGUI does not clear the sub-UI itself.
        OnClose = onClose;

        CollectingStart();

        StartLoading();
    }
    protected override void Show()
    {
        AssetBundle assObj = BaseAsset.was.GetAsset("ui_nation");
        texCaption = assObj.Load("ui_gongfangxiangqing") as Texture2D;
        ui_gongshoudengji.normal.background = assObj.Load("ui_gongshoudengji") as Texture2D;
        ui_di_hong.normal.background = assObj.Load("ui_di_hong") as Texture2D;
        ui_di_lan.normal.background = assObj.Load("ui_di_lan") as Texture2D;
        ui_wufachakan.normal.background = assObj.Load("ui_wufachakan") as Texture2D;
         ui_bar4.normal.background = assObj.Load("ui_bar4") as Texture2D;
        BaseAsset.lds.Hide();
        EnableAll();
        Visible();
    }
    protected override void Phone_OnGUI()
    {
        // Looked up every frame so the counts follow the latest data. If the city is not found,
        // nothing is drawn, not even the window.
        city = Global.nation_.getCity(idcity);
        if (city == null) return;
        if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, texCaption)) return;

        BeginGroup(_rect_beginGroup(0, 0, 960, 640));

        Label(_rectCT(468, 53, 937, 576), string.Empty, _boxnew2Style);
        Label(_rectCT(181, 12, 362, 32), string.Empty, ui_bar4);
        // Red-owned city: the left number is the blue players (the attackers). The right number is
        // the red defenders, which shows as "???" unless the viewer is red.
        if (city.side == NationSide.NationSide_Red)
        {
             OutlinedLabel(_rect(442, 20, 100, 22), city.blue_players.Count.ToString(), _numNLeft, _clrCyanLight);
             string redCount = ((Global.nation_.me as Database._nation_character).side == city.side) ? city.red_players.Count.ToString() : "???";
             OutlinedLabel(_rect(577, 20, 100, 22), redCount, _numNLeft, _clrRed);
        }
        else if (city.side == NationSide.NationSide_Blue)
        {
             // Blue-owned city mirrors the red case: the red attackers are on the left and the
             // blue defenders are on the right.
             OutlinedLabel(_rect(442, 20, 100, 22), city.red_players.Count.ToString(), _numNLeft, _clrRed, 16);
             string blueCount = ((Global.nation_.me as Database._nation_character).side == city.side) ? city.blue_players.Count.ToString() : "???";
             OutlinedLabel(_rect(577, 20, 100, 22), blueCount, _numNLeft, _clrCyanLight, 16);
        }
        else if (city.side == NationSide.NationSide_Neutral)
        {
             // Neutral city: the left number is the viewer's own side's players, and the right
             // number is always a grey "???".
             if ((Global.nation_.me as Database._nation_character).side == NationSide.NationSide_Blue)
             {
                 OutlinedLabel(_rect(442, 20, 100, 22), city.blue_players.Count.ToString(), _numNLeft, _clrCyanLight, 16);
             }
             else
             {
                 OutlinedLabel(_rect(442, 20, 100, 22), city.red_players.Count.ToString(), _numNLeft, _clrRed, 16);
             }
             OutlinedLabel(_rect(577, 20, 100, 22), "???", _numNLeft, new Color(0.4f, 0.4f, 0.4f, 1f), 16);
        }

        BeginGroup(_rectCT(439, 84, 878, 515));
            Label(_rect(0, 0, 878, 515), string.Empty, _boxnew6Style);
            Label(_rect(3, 3, 872, 40), string.Empty, ui_gongshoudengji);
            Label(_rect(1, 36, 875, 9), string.Empty, _hLine);


            setPlayers();
            // Rows needed: the attacker count, or the larger of the two lists when the viewer can
            // see the defenders. For example, 3 attackers and 7 defenders seen from the owning
            // side gives 7 rows, 7*59 = 413 px.
            int stepCnt = attackers.Count;
            if ((Global.nation_.me as Database._nation_character).side == city.side)
            {
                stepCnt = (attackers.Count > defencers.Count) ? attackers.Count : defencers.Count;
            }
            // The viewport is fixed at ten rows, 590 px.
            int height = step * 10;
            Rect rectContainer = _rect(1, 41, 878, height);
            Rect rect = _rect(0, 0, 878, stepCnt * step);

            Vector2 scrollPos = ScrollControl.infos[member_scrollid].scrollpos;

            // The vertical scrollbar is always enabled, and each scroll step is one row.
            scrollPos = GUIHacks.BeginScrollView(rectContainer, scrollPos, rect, false, true, new GUIStyle(), _vertScroll1[0], step, 0, member_scrollid);

            ScrollControl.infos[member_scrollid].scrollpos = scrollPos;
            drawAttackers_phone();
            drawDefencers_phone();


            GUIHacks.EndScrollView();

            // The column dividers are drawn after the scroll view ends, so they stay fixed while
            // the rows scroll.
            Label(_rect(828, 39, 9, 471), string.Empty, _vLine);
            Label(_rect(411, 39, 9, 471), string.Empty, _vLine);

        EndGroup();

        // Covers the defender column with the ui_wufachakan image when the viewer is not on the
        // city's side.
        if ((Global.nation_.me as Database._nation_character).side != city.side)
        {
            Label(_rect(635, 268, 64, 189), string.Empty, ui_wufachakan);
        }


        EndGroup();

        // When EndGUI returns true and no OnClose callback is set, the sub-UI is cleared here.
        if (EndGUI(true, true) == true && OnClose == null)
            MainUI.SetSubUI(null);
    }
    /// <summary>
    /// For a neutral city, all of the viewer's side's players become attackers, taken from the red
    /// list for any viewer who is not blue. For an owned city, the owner's players are defenders
    /// and the other side's are attackers. For example, a blue city with 2 blue and 5 red players
    /// gives 2 defenders and 5 attackers.
    /// </summary>
    private void setPlayers()
    {
        attackers.Clear();
        defencers.Clear();
        if (city.side == NationSide.NationSide_Neutral)
        {
            if ((Global.nation_.me as Database._nation_character).side == NationSide.NationSide_Blue)
            {
                foreach (Database.NationPlayer np in city.blue_players)
                    attackers.Add(np);
            }
            else
            {
                foreach (Database.NationPlayer np in city.red_players)
                    attackers.Add(np);
            }
        }
        else
        {

            foreach (Database.NationPlayer np in city.blue_players)
            {
                if (city.side == NationSide.NationSide_Blue)
                {
                    defencers.Add(np);
                }
                else
                {
                    attackers.Add(np);
                }
            }
            foreach (Database.NationPlayer np in city.red_players)
            {
                if (city.side == NationSide.NationSide_Red)
                {
                    defencers.Add(np);
                }
                else
                {
                    attackers.Add(np);
                }
            }
        }
    }

    
    private void drawAttackers_phone()
    {


        int gap419 = 0;
        foreach (Database.NationPlayer np in attackers)
        {
            // The row background depends on the city owner. A blue city gives attackers
            // ui_di_hong, a red city gives them ui_di_lan, and a neutral city gives none.
            if (city.side == NationSide.NationSide_Blue)
            {
                Label(_rect(1, gap419 * step, 416, 58), string.Empty, ui_di_hong);
            }
            else if (city.side == NationSide.NationSide_Red)
            {
                Label(_rect(1, gap419 * step, 416, 58), string.Empty, ui_di_lan);
            }
            // The 831-px divider spans both columns. It is drawn from this column when it is the
            // longer one, or when the defenders are hidden; otherwise drawDefencers draws it.
            // Either way, each row gets one divider.
            if (attackers.Count >= defencers.Count || (Global.nation_.me as Database._nation_character).side != city.side)
            {
                Label(_rect(1, step - 5 + gap419 * step, 831, 9), string.Empty, _hLine);
            }
            BeginGroup(_rect(0, gap419 * step, 416, step));

            // The name colour follows the player's own side: cyan for blue, red for red, and green
            // for anything else.
            Color clr = (np.side == NationSide.NationSide_Blue) ? _clrCyanLight : ((np.side == NationSide.NationSide_Red) ? _clrRed : _clrGreen);

            Label(_rect(66, 16, 120, 20), np.name, _textNLeft, clr, 14);
            // An invisible label over the name carries the tooltip "NationPlayerAttack" plus the
            // row index.
            Label(_rect(66, 16, 120, 20), new GUIContent(string.Empty, "NationPlayerAttack" + gap419), normalStyle, GUI.color);
            Label(_rect(270, 16, 50, 20), load_str(20088,np.level), _textNRight, _clrGreen, 14);
            EndGroup();

            gap419++;
        }
    }
    
    private void drawDefencers_phone()
    {
        // Defenders are listed only when the viewer shares the city's side.
        if ((Global.nation_.me as Database._nation_character).side == city.side)
        {


            int gap419 = 0;
            foreach (Database.NationPlayer np in defencers)
            {
                if (city.side == NationSide.NationSide_Blue)
                {
                    Label(_rect(417, gap419 * step, 416, 58), string.Empty, ui_di_lan);
                }
                else if (city.side == NationSide.NationSide_Red)
                {
                    Label(_rect(417, gap419 * step, 416, 58), string.Empty, ui_di_hong);
                }
                // Takes over the full-width dividers when the defender column is strictly longer,
                // the complement of the attacker check.
                if (defencers.Count > attackers.Count)
                {
                    Label(_rect(1, step - 5 + gap419 * step, 831, 9), string.Empty, _hLine);
                }
                // The defender column starts at x=417, right of the 416-px attacker column.
                BeginGroup(_rect(417, gap419 * step, 416, step));
                Color clr = (np.side == NationSide.NationSide_Blue) ? _clrCyanLight : ((np.side == NationSide.NationSide_Red) ? _clrRed : _clrGreen);

                Label(_rect(66, 16, 120, 20), np.name, _textNLeft, clr, 14);
                Label(_rect(66, 16, 120, 20), new GUIContent(string.Empty, "NationPlayerDefence" + gap419), normalStyle, GUI.color);
                Label(_rect(270, 16, 50, 20), load_str(20088,np.level), _textNRight, _clrGreen, 14);
                EndGroup();

                gap419++;
            }
        }
    }
    private void onClose()
    {
        // Returns to NationUI's command list for the city the viewer is currently in.
        NationUI.addCommands((Global.nation_.me as Database._nation_character).city);
    }
    public override void drawTooltips(string tip)
    {
        if (tip.Contains("NationPlayerAttack"))
        {
            // Parses the row index back out of the tooltip. Since the lists are rebuilt each
            // frame, the index refers to their current order.
            int id = int.Parse(tip.Replace("NationPlayerAttack", string.Empty));
            GetTooltipUI().ShowTooltipNationPlayer(string.Empty, attackers[id], false, false);
        }
        else if (tip.Contains("NationPlayerDefence"))
        {
            int id = int.Parse(tip.Replace("NationPlayerDefence", string.Empty));
            GetTooltipUI().ShowTooltipNationPlayer(string.Empty, defencers[id], false, false);
        }
		else if (tip != null) 
		{
			// Any other tooltip text is shown as plain content 500 px wide.
			GetTooltipUI().ShowTooltipContent(string.Empty,tip,500,_fontSize);
		}
    }
}
