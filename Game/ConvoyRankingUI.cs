/*
 * Shows the escort ranking: a countdown to the next 21:00 and a scrolling list of
 * ConvoyUI.ConvoyPlayersRank entries with rank, name and money. MyLoading queues the bundle, Show
 * loads textures once loading ends, Update recomputes the countdown each frame, and Phone_OnGUI
 * draws only the rows inside the scroll window.
 */
using UnityEngine;
using Database;

public class ConvoyRankingUI : BaseUI
{
    BaseUI parentUI;

    Texture2D texTitle;
    Texture2D ui_zi_mci;
    Texture2D ui_zi_mc;
    Texture2D ui_zi_hdqb;

    Texture2D ui_zi_jxc;

    Texture2D ui_zi_hdqb_frame;

    GUIStyle h_line;

    /// <summary>
    /// Seconds until the next 21:00, recomputed in Update.
    /// </summary>
    uint time;
    int member_scrollid;
    /// <summary>
    /// Row height in pixels, used for both the scroll content size and each row's offset.
    /// </summary>
    int step = 25;

    public ConvoyRankingUI() { }

    GUIStyle ui_bar4 = new GUIStyle();

    GUIStyle ui_ranking_frame = new GUIStyle();

    public override void Start()
    {
        base.Start();
        // Registers a scroll slot whose position is kept in ScrollControl.infos between GUI
        // passes.
        member_scrollid = ScrollControl.RegisterInfo();
    }

    void Update()
    {
        // 75600 s is 21 hours, so before 21:00 the target is today's 21:00 and from then on
        // tomorrow's. At 20:00 this gives 3600.
        if (TimeUtil.NowTime.TimeOfDay.Hours < 21)
        {
            time = TimeUtil.ThisDay +  75600 - TimeUtil.Now;
        }
        else
        {
            time = TimeUtil.NextDay + 75600 - TimeUtil.Now;
        }
    }

    public void MyLoading(BaseUI pui)
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();
        AddAsset("ui_convoy");
        parentUI = pui;
        this.CollectingStart(false);
        this.StartLoading();
    }

    protected override void Show()
    {
        AssetBundle ab = BaseAsset.was.GetAsset("ui_convoy");
        texTitle = ab.Load("ui_biaoti1") as Texture2D;
        ui_zi_mci = ab.Load("ui_zi_mci") as Texture2D;
        ui_zi_mc = ab.Load("ui_zi_mc") as Texture2D;
        ui_zi_hdqb = ab.Load("ui_zi_hdqb") as Texture2D;
        ui_zi_jxc = ab.Load("ui_zi_jxc") as Texture2D;
        ui_bar4.normal.background = ab.Load("ui_bar4") as Texture2D;
        ui_ranking_frame.normal.background = ab.Load("ui_ranking_frame") as Texture2D;
        ui_ranking_frame.border = new RectOffset(56, 56, 56, 56);
        ui_zi_hdqb_frame = ab.Load("ui_zi_hdqb_frame") as Texture2D;
        init_lable(ab, "ui_tm_heng", ref h_line);
        h_line.border = new RectOffset(20, 20, 0, 0);

        BaseAsset.lds.Hide();
        EnableAll();
        Visible();
    }

    protected override void Phone_OnGUI()
    {
        if (!BeginGUI_PHONE(UIDepth_Sub2, _bgStyle_phone, texTitle))
            return;

        GUI.BeginGroup(_rect_beginGroup(0, 0, 960, 640));
        
        GUI.DrawTexture(_rect(276, 8, 406, 44), ui_zi_jxc);
        Label(_rect(553, 20, 100, 20), Global.getFormatTime((int)time), _numNLeft, _clrWhite,20);
        
        BeginGroup(_rect(0, 0, 960, 640));

        Label(_rect(11, 53, 937, 576), string.Empty, _boxnew2Style);

        Label(_rect(40, 83, 880, 518), string.Empty, ui_ranking_frame);

        Label(_rect(3, 3, 473, 22),string.Empty, _biao1);
        GUI.DrawTexture(_rect(56, 97, 846, 31), ui_zi_hdqb_frame);

        int panel_height = 440;
        Rect visibleRect = _rect(56, 145, 860, 440);
        // Content height grows by 25 pixels per ranked player, so 30 players give 750 pixels to
        // scroll through.
        Rect contentRect = _rect(0, 0, 860, ConvoyUI.ConvoyPlayersRank.Count * step);
        Vector2 scrollpos = ScrollControl.infos[member_scrollid].scrollpos;
        scrollpos = GUIHacks.BeginScrollView(visibleRect, scrollpos, contentRect, false, true, new GUIStyle(), _vertScroll1[0], step, 0, member_scrollid);
        ScrollControl.infos[member_scrollid].scrollpos = scrollpos;
        for (int i = 0; i < ConvoyUI.ConvoyPlayersRank.Count; i++)
        {
            // Skips rows entirely above or below the 440-pixel window. With scrollpos.y at 100,
            // row 2 (ending at 75) is skipped and rows 3 to 21 are drawn.
            if ((i + 1) * step < scrollpos.y || i * step > scrollpos.y + panel_height)
                continue;

            Label(_rect(1, 22 + i * step, 860, 9), string.Empty, h_line);
            BeginGroup(_rect(0, i * step, 860, step));
            // The first three places get the highlight bar.
            if (i < 3)
            {
                Label(_rect(1, 0, 860, 40), string.Empty, ui_bar4);
            }

            Label(_rect(75, 3, 150, 25), load_str(20007, new object[] { i + 1 }), _textNLeft,_clrWhite,20);
            
            Label(_rect(313, 3, 180, 25), ConvoyUI.ConvoyPlayersRank[i].name, _textNLeft, _clrWhite,20);
            
            Label(_rect(489, 3, 180, 25), ConvoyUI.ConvoyPlayersRank[i].money + load_str(421), _textNRight, _clrWhite,20);
            EndGroup();
        }
        GUIHacks.EndScrollView();
        

        EndGroup();

         GUI.EndGroup();

        if (EndGUI_PHONE())
        {
        }
    }
}
