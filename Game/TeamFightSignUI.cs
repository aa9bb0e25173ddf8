/*
 * Shows a small team fight sign-up panel with a countdown whose meaning depends on
 * Global.teamfight_.status, plus a button that sends the sign request. It queues no asset bundles,
 * so MyLoading calls Show directly. Players whose character is flagged gm also get controls that
 * send debug add and next-step requests.
 */
using System;
using game.net.data.StoC;
using Database;
using UnityEngine;
using game.net.data.CtoS;
using static game.net.tcp_client;


public class TeamFightSignUI : BaseUI
{
    #region 基本方法
    public TeamFightSignUI()
        : base()
    {
    }

    public override void Start()
    {
        base.Start();
    }

    void Update()
    {

    }

    public void MyLoading()
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();

        // No assets are queued, so Show runs right away; it hides the loader and re-enables input.
        Show();
    }

    protected override void Show()
    {
        base.Show();
        BaseAsset.lds.Hide();
        EnableAll();
        Visible();
    }

    /// <summary>
    /// GM-only inputs that keep their values across frames; the level text is parsed again on every
    /// frame it is drawn.
    /// </summary>
    private Boolean debug_with_guild = false;
    private String debug_limit_level = "40";
    protected override void Web_OnGUI()
    {
        GUI.depth = UIDepth_Sub;
        BeginGroup(_rectC(219, 128, 438, 257));
        GUI.Box(_rect(0, 0, 438, 257), string.Empty);
        Label(_rect(0, 20, 438, 30), "团队战", _textCenter, 18, _clrCyan);

        // Each countdown stops at zero once its target time has passed, so it never goes negative.
        Int32 last_time = 0;
        // OPEN counts down to start_time. SIGN counts down to sign_time and also offers the
        // sign-up button.
        if (Global.teamfight_.status == (uint)TeamFightStatus.OPEN)
        {
            if (Global.teamfight_.start_time > TimeUtil.Now)
            {
                last_time = (Int32)(Global.teamfight_.start_time - TimeUtil.Now);
            }
            else
            {
                last_time = 0;
            }

            Label(_rect(20, 70, 100, 20), "距报名时间开始剩余:", _textLeft, 13, _clrRed);
            Label(_rect(130, 70, 100, 20), Global.getFormatTime(last_time), _textLeft, 13, _clrRed);
        }
        else if (Global.teamfight_.status == (uint)TeamFightStatus.SIGN)
        {
            if (Global.teamfight_.sign_time > TimeUtil.Now)
            {
                last_time = (Int32)(Global.teamfight_.sign_time - TimeUtil.Now);
            }
            else
            {
                last_time = 0;
            }

            Label(_rect(20, 70, 100, 20), "报名截至时间剩余:", _textLeft, 13, _clrRed);
            Label(_rect(130, 70, 100, 20), Global.getFormatTime(last_time), _textLeft, 13, _clrRed);

            // Once issign is set, the button is replaced by a label, so a signed player cannot
            // send the request again from here.
            if (Global.teamfight_.issign)
            {
                Label(_rect(50, 100, 150, 30), "已报名", _textCenter, 13, _clrRed);
            }
            else if (GUI.Button(_rect(50, 100, 150, 30), "报名"))
            {
                CSCrossTeamFightSign_0x651 packet = new CSCrossTeamFightSign_0x651();
                // The reply is handled by TeamFightUI.sc_crossteamsign_0x651.
                RootUI.m_client.Send((ushort)ENUM.CSCrossTeamFightSign, packet, new delegate_handler(TeamFightUI.sc_crossteamsign_0x651));
            }

        }

        if (Global.character_.gm)
        {
            if (Global.teamfight_.status == (uint)TeamFightStatus.SIGN)
            {
                debug_limit_level = GUI.TextField(new Rect(340, 160, 30, 20), debug_limit_level);
                UInt32 low_level = 0;
                // If the text is not a valid unsigned number, TryParse leaves low_level at 0. For
                // example, "40" sends 40 but "4a" sends 0.
                UInt32.TryParse(debug_limit_level, out low_level);

                debug_with_guild = GUI.Toggle(new Rect(380, 160, 60, 20), debug_with_guild, "GUILD");

                if (GUI.Button(_rect(340, 185, 80, 20), "测试报名"))
                {
                    CSCrossTeamFightDebugAdd_0x652 packet = new CSCrossTeamFightDebugAdd_0x652();
                    packet.limit_level = low_level;
                    packet.with_guild = debug_with_guild;
                    RootUI.m_client.Send((ushort)ENUM.CSCrossTeamFightDebugAdd, packet, null);
                }
            }
            

            // Shown to GM players in every status, unlike the debug add button, which needs SIGN.
            if (GUI.Button(_rect(340, 210, 80, 20), "下一步"))
            {
                CSCrossTeamFightDebugNext_0x650 packet = new CSCrossTeamFightDebugNext_0x650();
                RootUI.m_client.Send((ushort)ENUM.CSCrossTeamFightDebugNext, packet, null);
            }

        }

        EndGroup();

        drawTooltips();
    }

    /// <summary>
    /// A nationservers tooltip opens the nation server list; any other text is shown as plain
    /// content.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        // 国家跨服支持
        if (tip.Contains("nationservers"))
        {
            GetTooltipUI().ShowTooltipNationServers(string.Empty);
        }
        else if (tip != null)
        {
            GetTooltipUI().ShowTooltipContent(string.Empty, tip, 500, _fontSize);
        }
    }

    #endregion
}
