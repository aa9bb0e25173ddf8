/*
 * Shows the player's nation battle reports from Global.nation_.reports as a scrollable list in a
 * phone-layout window. MyLoading queues the "ui_nationreport" bundle and disables input, and Show
 * then takes the caption and icon textures from that bundle, hides the loading indicator and makes
 * the window visible. Phone_OnGUI draws only the rows that overlap the visible scroll range, and
 * it tags each player name with a "NationPlayer"+index tooltip. drawTooltips parses that index
 * back and uses setPlayer to build the player record shown in the tooltip.
 */
using System;
using UnityEngine;
using game.net.data;
using StoC = game.net.data.StoC;

public class NationBattltReportUI : BaseUI
{
    private const int STARTX = 42;
    private const int STARTY = 84;

    private Texture2D texCaption;

    GUIStyle ui_bar_zhanjiguanli = new GUIStyle();
    GUIStyle ui_icon_fang = new GUIStyle();
    GUIStyle ui_icon_gong = new GUIStyle();

    int member_scrollid;

    /// <summary>
    /// Row height of 61 pixels, used for each row's position, the scroll content height and the
    /// scroll step.
    /// </summary>
    int step = 40+21;
    public NationBattltReportUI()
    { }

    public override void Start()
    {
        base.Start();
        // Registers a ScrollControl slot, and Phone_OnGUI reads and writes its scrollpos every
        // frame, so Start must run before the first draw.
        member_scrollid = ScrollControl.RegisterInfo();
    }

    void Update()
    { }

    public void MyLoading()
    {
        // Shows the sub loading indicator and disables input; Show hides the indicator and
        // re-enables input once the bundle is available.
        BaseAsset.lds.Visible_sub();

        DisableAll();

        AddAsset("ui_nationreport");

        CollectingStart(false);
        StartLoading();
    }
    protected override void Show()
    {
        AssetBundle ab = BaseAsset.was.GetAsset("ui_nationreport");

        // Show runs after loading, so the bundle queued in MyLoading can be fetched here by name.
        texCaption = ab.Load("ui_zhanjiguanli") as Texture2D;

        ui_bar_zhanjiguanli.normal.background = ab.Load("ui_bar_zhanjiguanli") as Texture2D;
        ui_icon_fang.normal.background = ab.Load("ui_icon_fang") as Texture2D;
        ui_icon_gong.normal.background = ab.Load("ui_icon_gong") as Texture2D;

        BaseAsset.lds.Hide();

        EnableAll();

        Visible();
    }

    #region <<<--- Phone -->>>
    protected override void Phone_OnGUI()
    {
        if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, texCaption))
        {
            return;
        }

        BeginGroup(_rect_beginGroup(0, 0, 960, 640));

        //IconFrame
        Label(_rectCT(468, 53, 926 + 11, 566 + 10), string.Empty, _boxnew2Style);

        BeginGroup(_rectCT(439, 84, 887 + 11, 495 + 20));
        Label(_rect(0, 0, 878, 515), string.Empty, _boxnew6Style);

        Label(_rect(3, 3, 869 + 3, 40), string.Empty, ui_bar_zhanjiguanli);
        Label(_rect(0, 40, 878, 9), string.Empty, _hLine);

        // The viewport holds ten rows, 610 pixels.
        int listH = step * 10;
        Rect fr = _rect(0 + 1, +40, 886 + 12, listH);
        // Content height is count × 61 + 5; for example, 25 reports give 1530 pixels.
        Rect cr = _rect(0, 0, 886 + 12, (Global.nation_.reports.Count * step + 5));
        var pos = ScrollControl.infos[member_scrollid].scrollpos;


        pos = GUIHacks.BeginScrollView(fr, pos, cr, false, true, new GUIStyle(), _vertScroll1[0], step, 0, member_scrollid);

        ScrollControl.infos[member_scrollid].scrollpos = pos;
        int i = 0;
        foreach (Database.NationReport r in Global.nation_.reports)
        {
            // Row i covers i*step to (i+1)*step and is skipped when it lies wholly above or below
            // the viewport. For example, with pos.y = 300 row 3 (183–244) is skipped and row 4
            // (244–305) is drawn. i is still incremented so that it stays equal to the report's
            // index.
            if ((i + 1) * step < pos.y || i * step > pos.y + listH)
            {
                ++i;
                continue;
            }

            // Separator drawn 4 pixels above the bottom edge of the row.
            Label(_rect(1, (i + 1) * step - 4, 876, 9), string.Empty, _hLine);

            BeginGroup(_rect(0, (int)(i * step), 876, step));
            {
                if ((r as StoC.NationReport).isattack)
                {
                    Label(_rect(91, 22, 16, 16), string.Empty, ui_icon_gong, GUI.color);

                }
                else
                {
                    Label(_rect(91, 22, 16, 16), string.Empty, ui_icon_fang, GUI.color);
                }

                Label(_rect(119, 20, 120, 20), (r as StoC.NationReport).name, _textNLeft, _clrGreen, _fontSize);
                // CalcSize measures with the style's own font size, so that size is set to 20
                // first; the level text then starts size.x pixels after the name's left edge at
                // 119.
                _textNLeft.fontSize = 20;
                Vector2 size = _textNLeft.CalcSize(new GUIContent((r as StoC.NationReport).name));

                Label(_rect(119 + size.x, 20, 100, 20), "(" + load_str(20898, (r as StoC.NationReport).level) + ")", _textNLeft, _clrWhite, _fontSize);
                // Invisible label over the name that carries the tooltip "NationPlayer"+i;
                // drawTooltips parses i back as an index into reports.
                Label(_rect(119, 20, 120, 20), new GUIContent(string.Empty, "NationPlayer" + i), normalStyle, GUI.color);

                if ((r as StoC.NationReport).iswin)
                {
                    Label(_rect(391, 20, 100, 20), load_str(20691), _textNLeft, _clrGreen, _fontSize);
                }
                else
                {
                    Label(_rect(391, 20, 100, 20), load_str(20692), _textNLeft, _clrRed, _fontSize);
                }

                Label(_rect(496, 20, 100, 20), (r as StoC.NationReport).other_lose.ToString(), _numNLeft, _clrWhite, _fontSize);
                // Transparent label over the loss count whose tooltip is formatted from both
                // user_lose and other_lose.
                Label(_rect(496, 20, 100, 20), new GUIContent(string.Empty, load_str(21227, (r as StoC.NationReport).user_lose, (r as StoC.NationReport).other_lose)), normalStyle, GUI.color);

                string strTime = string.Empty;
                // When more than 60 seconds have passed, a relative "time ago" string is used; for
                // example, 45 seconds falls through to the fixed text 20013.
                if ((int)(TimeUtil.Now - (r as StoC.NationReport).time) > 60)
                    strTime = Global.getStringTimeIntervalBefore((r as StoC.NationReport).time);
                else
                    strTime = load_str(20013);
                Label(_rect(647, 20, 100, 20), strTime, _textNLeft, _clrWhite, _fontSize);

            }
            EndGroup();

            ++i;
        }

        GUIHacks.EndScrollView();

        EndGroup();

        EndGroup();

        // When EndGUI reports a close and no OnClose handler is set, the sub UI is cleared.
        if (EndGUI(true, true))
        {
            if (OnClose == null)
            {
                MainUI.SetSubUI(null);
            }
        }
    }

    /// <summary>
    /// Builds a NationPlayer for the tooltip, always with name and level. PvP reports also get
    /// server fields, set to empty and 0 when no server matches idserver, and a side opposite to
    /// the local player's. If the local side is neither attack nor defense, side keeps its default.
    /// </summary>
    private Database.NationPlayer setPlayer(int idx)
    {
        Database.NationPlayer player = new Database.NationPlayer();
        player.name = Global.nation_.reports[idx].name;
        player.level = Global.nation_.reports[idx].level;

        if (Global.nation_.reports[idx].ispvp)
        {
            StoC.NationServer server = Global.nation_.getNationServer(Global.nation_.reports[idx].idserver);
            if (server != null)
            {
                player.channel_name = server.channel_name;
                player.server_sid = server.server_sid;
                player.server_name = server.server_name;
            }
            else
            {
                player.channel_name = string.Empty;
                player.server_sid = 0;
                player.server_name = string.Empty;
            }

            if ((Global.nation_.me as Database._nation_character).side == (int)Common.NATION_SIDE.DEFENSE)
            {
                player.side = (uint)Common.NATION_SIDE.ATTACK;
            }
            else if ((Global.nation_.me as Database._nation_character).side == (int)Common.NATION_SIDE.ATTACK)
            {
                player.side = (uint)Common.NATION_SIDE.DEFENSE;
            }
        }

        return player;
    }

    public override void drawTooltips(string tip)
    {
        if (tip.Contains("NationPlayer"))
        {
            // For example, "NationPlayer12" yields index 12.
            int idx = int.Parse(tip.Replace("NationPlayer", string.Empty));

            GetTooltipUI().ShowTooltipNationPlayer(string.Empty, setPlayer(idx), false, !Global.nation_.reports[idx].ispvp);
        }
        else if (tip != null)
        {
            // Any other tip is shown as plain text content 500 pixels wide.
            GetTooltipUI().ShowTooltipContent(string.Empty, tip, 500, _fontSize);
        }
    }
    #endregion
}
