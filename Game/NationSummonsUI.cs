/*
 * Lists pending nation summons in a scrolling phone panel and lets the player answer one.
 * MyLoading queues the "ui_nationevent" bundle with the UI disabled, and Show loads textures and
 * re-enables it. Phone_OnGUI walks Global.nation_.summons, keeps only summons from the player's
 * own side whose city resolves, draws visible rows and sends a reply through ApplySummon.
 * drawTooltips turns a hovered caller name into a player tooltip, using the summon id packed into
 * the tooltip string.
 */
using UnityEngine;
using game.net.data.CtoS;
using Database;
using game.net.data.StoC;

public class NationSummonsUI : BaseUI
{
    Texture2D texCaption;
    GUIStyle ui_zi_biao2 = new GUIStyle();
    GUIStyle ui_di_hong = new GUIStyle();
    GUIStyle ui_di_lan = new GUIStyle();
    _ButtonStyle btnXiangying = new _ButtonStyle();
    /// <summary>
    /// Row pitch: a 56-pixel tinted band plus a separator line drawn at 56 within each row.
    /// </summary>
    int step = 59;
    int width = 831;
    /// <summary>
    /// Index into ScrollControl.infos, registered in Start. It must be set before Phone_OnGUI reads
    /// the scroll position.
    /// </summary>
    int member_scrollid;
    /// <summary>
    /// Cached tooltip player, rebuilt only when the hovered caller changes.
    /// </summary>
    Database.NationPlayer player;
    public NationSummonsUI()
    {

    }

    public override void Start()
    {
        base.Start();
        member_scrollid = ScrollControl.RegisterInfo();
    }
    
    void Update()
    {

    }
    
    public void MyLoading()
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();

        AddAsset("ui_nationevent");

        CollectingStart(false);

        StartLoading();
    }
    
    protected override void Show()
    {
        AssetBundle ab = BaseAsset.was.GetAsset("ui_nationevent");
        texCaption = ab.Load("ui_zi_zhaoji") as Texture2D;
        ui_zi_biao2.normal.background = ab.Load("ui_zi_biao2") as Texture2D;
        ui_di_hong.normal.background = ab.Load("ui_di_hong") as Texture2D;
        ui_di_lan.normal.background = ab.Load("ui_di_lan") as Texture2D;
        btnXiangying.make(ab, "button_xiangying");

        BaseAsset.lds.Hide();
        EnableAll();
        Visible();
    }
    
    protected override void Phone_OnGUI()
    {
        if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, texCaption))
        {
            return;
        }
        BeginGroup(_rect_beginGroup(0, 0, 960, 640));
        Label(_rectCT(468, 53, 937, 576), string.Empty, _boxnew4Style);

        BeginGroup(_rect(42, 84, 878, 516));
        Label(_rect(0, 0, 878, 516), string.Empty, _boxnew6Style);
        Label(_rect(2, 2, 874, 44), string.Empty, ui_zi_biao2);
        BeginGroup(_rect(2, 43, 874, 557));
        int ph = 554;
        Rect rect = _rect(0, 0, 874, ph);
        // Content height uses the count of all summons, including ones the loop later filters out.
        Rect rectView = _rect(0, 0, 874, step * Global.nation_.summons.Count);
        Vector2 pos = ScrollControl.infos[member_scrollid].scrollpos;
        pos = GUIHacks.BeginScrollView(rect, pos, rectView, false, true, new GUIStyle(), _vertScroll1[0], step, 0, member_scrollid);
        ScrollControl.infos[member_scrollid].scrollpos = pos;

        int j = 0;
        // j counts only rows that pass both filters, so kept rows pack together without gaps.
        foreach(Database.NationSummon ns in Global.nation_.summons.Values)
        {
			if(ns.caller.side != Global.nation_.me.side)continue;
            Database.NationCity c = Global.nation_.getCity(ns.idcity);
            if(c == null)continue;
            // Rows lying wholly above or below the ph-tall viewport are skipped but still counted,
            // which keeps later rows in place.
            if ((j + 1) * step < pos.y || j * step > pos.y + ph)
            {
            }
            else
            {
                // Band colour follows the city's side: 3 is blue and 2 is red. Any other side gets
                // no band, and its name colour falls back to green.
                if (c.side == 3)
                {
                    Label(_rect(0, j * step, 874, 56), string.Empty, this.ui_di_lan);
                }
                else if (c.side == 2)
                {
                    Label(_rect(0, j * step, 874, 56), string.Empty, this.ui_di_hong);
                }
                Label(_rect(0, 56 + j * step, 874, 9), string.Empty, _hLine);

                BeginGroup(_rect(0, j * step, 874, step));

                Color clr = ((c.side == 3) ? _clrCyanLight : (c.side == 2) ? _clrRed : _clrGreen);
                Label(_rect(108, 15, 100, 20), c.data.name, _textNLeft, _clrGreen, 20);
                // Seconds left until next_time, clamped to 0 once it has passed.
                int cd = (int)(ns.next_time - TimeUtil.Now) > 0 ? (int)(ns.next_time - TimeUtil.Now) : 0;
                Label(_rect(244, 15, 120, 20), load_str(20951, Global.getFormatTime(cd)), _textNLeft, _clrGreen, 20);
                Label(_rect(418, 15, 120, 20), ns.caller.name, _textNLeft, clr , 20);
                // An invisible label over the caller name carries the tooltip key "NationPlayer"
                // plus the summon id, which drawTooltips parses.
                Label(_rect(418, 15, 120, 20), new GUIContent(string.Empty, "NationPlayer" + ns.id), normalStyle, GUI.color);
                if (btnXiangying.Button(IsEnable(), _rect(623, 6, 108, 50), string.Empty))
                {
                    ApplySummon(ns);
                }
                EndGroup();
            }
            j += 1;
        }
        GUIHacks.EndScrollView();
        EndGroup();
        EndGroup();

        EndGroup();

        if (EndGUI_PHONE()) 
        {
            MainUI.SetSubUI(null);
        }
    }

    /// <summary>
    /// Checks run in order and stop at the first failure: already in the summoned city and not on
    /// patrol; detained or marching; summon cooldown not yet over. Each failure shows a message and
    /// sends nothing.
    /// </summary>
    public static void ApplySummon(Database.NationSummon ns)
    {
        if (Global.nation_.me.city == ns.idcity && Global.nation_.me.status != (uint)NationStatus.PATROL)
        {
            GetMessageBox().setMessage(string.Empty, load_str(21004));
            return;
        }

        if (Global.nation_.me.status == (uint)NationStatus.DETAINED || Global.nation_.me.status == (uint)NationStatus.MARCH)
        {
            GetMessageBox().setMessage(string.Empty, load_str(20956));
            return;
        }

        if (Global.nation_.me.next_summon_time > TimeUtil.Now)
        {
            GetMessageBox().setMessage(string.Empty, load_str(20957));
            return;
        }

        // Command 12 on the cross-nation channel, carrying only the summon id.
        CSCrossNationCommand_0x612 p = new CSCrossNationCommand_0x612();
        p.command = 12;
        p.idsummon = ns.id;
        RootUI.m_client.Send((ushort)ProtoIndex.CS_CROSS_NATION_COMMAND, p);
    }

    /// <summary>
    /// Summon tooltips are recognised by their "NationPlayer" prefix. The rest is parsed as a
    /// summon id and used as a key into summons, and any other text is shown as plain content.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        if (tip.Contains("NationPlayer"))
        {
            uint playerid = uint.Parse(tip.Replace("NationPlayer", string.Empty));
            // A new NationPlayer is built from the caller only when there is no cache or the
            // caller's iduser differs.
            if(player == null || player.iduser != Global.nation_.summons[playerid].caller.iduser)
            {
                player = new Database.NationPlayer(Global.nation_.summons[playerid].caller);
            }
            GetTooltipUI().ShowTooltipNationPlayer(string.Empty, player, false, false);
            return;
        }

        if (tip == null) return;

        GetTooltipUI().ShowTooltipContent(string.Empty, tip, 500, _fontSize);
    }
}
