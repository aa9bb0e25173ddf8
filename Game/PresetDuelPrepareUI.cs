/*
 * Shows the small dialog that sends or answers a preset-duel invitation and reports why a duel
 * cannot start. SendInvite stores the opponent name, blocks other input and waits for the server
 * reply in sc_duel_invite. A known result sets m_status and loads two bundles, after which Show
 * builds the styles and the status text. ReceiveInvite takes the same loading path with the
 * RECEIVING status. Each frame, Phone_OnGUI draws the layout for m_status, whose buttons send
 * accept or cancel requests. sc_duel_reply can change the status and text later, and Hide restores
 * the input that the invite path blocked.
 */
using UnityEngine;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;

public class PresetDuelPrepareUI : BaseUI
{
    /// <summary>
    /// IDLE is the starting state, for which Phone_OnGUI draws only the background. CLOSE,
    /// UNDER_LEVEL and OFFLINE reuse the no-match layout.
    /// </summary>
    private enum STATUS {INVITING, RECEIVING, NO_MATCH, OFFLINE, BLOCKED, BUSY, CLOSE,UNDER_LEVEL, IDLE }
    private GUIStyle gBackGround = new GUIStyle();
    private GUIStyle gIcon_jcds2 = new GUIStyle();

    private _ButtonStyle bAccept = new _ButtonStyle();
    private _ButtonStyle bDefuse = new _ButtonStyle();
    private _ButtonStyle bConfirm = new _ButtonStyle();
    private _ButtonStyle bCancel = new _ButtonStyle();

    private ScenarioSection section1 = new ScenarioSection();
    private ScenarioSection section2 = new ScenarioSection();
    private STATUS m_status = STATUS.IDLE;

    /// <summary>
    /// The dialog size is reassigned every frame from m_status, and all button positions are
    /// derived from it.
    /// </summary>
    private int uiWidth = 350;
    private int uiHeight = 250;
    public override void Start()
    {
        base.Start();
    }

    public void SendInvite(string player_name)
    {
        cs_duel_invite(player_name);
    }



    private void cs_duel_invite(string player_name)
    {
        // The name is stored first because setSection later fills it into the status text.
        PresetDuelUI.opponent_name = player_name;
        
        // Other input stays blocked until the reply. Each path of sc_duel_invite either hides the
        // overlay and re-enables input, or leads on to Show, which hides the overlay, and Hide,
        // which re-enables input.
        BaseAsset.lds.Visible_sub();
        DisableAll();

        CSPresetDuelInvite_0x2A7 pkt = new CSPresetDuelInvite_0x2A7();
        pkt.name = player_name;

        RootUI.m_client.Send<CSPresetDuelInvite_0x2A7>(0x0002A7, pkt, sc_duel_invite);
    }

    public void sc_duel_invite(System.IO.MemoryStream stream, object arg)
    {
        // A null stream or packet takes the same path as an unlisted result.
        if (stream != null)
        {
            SCPresetDuelInvite_0x2A7 pkt = JSProtoBuf.Serializer.Deserialize<SCPresetDuelInvite_0x2A7>(stream);
            if (pkt != null)
            {
                // An unlisted result clears the loading overlay and restores input without
                // showing the window.
                switch (pkt.result)
                {
                    // Result 1 stores the duel id in PresetDuelUI and shows the waiting dialog.
                    // Results 2, 3, 4 and 6 show refusals, and 7 and 8 show a level message.
                    case 1:     //发送成功
                        PresetDuelUI.duel_id = pkt.duel_id;
                        m_status = STATUS.INVITING;
                        break;
                        //错误消息
                    case 6:
                        m_status = STATUS.OFFLINE;
                        break;
                    case 4:
                        m_status = STATUS.NO_MATCH; break;
                    case 3:
                        m_status = STATUS.BLOCKED; break;
                    case 2:
                        m_status = STATUS.BUSY; break;
                    case 7:
                        m_status = STATUS.UNDER_LEVEL;
                        // The level text is built here from min_lvl. setSection has no UNDER_LEVEL
                        // case, so this text stays in place when Show runs.
                        setSection1(load_str(21299,pkt.min_lvl));
                        break;
                    case 8:
                        m_status = STATUS.UNDER_LEVEL;
                        setSection1(load_str(21300, pkt.min_lvl));
                        break;
                    default:
                        BaseAsset.lds.Hide();
                        EnableAll();
                        return;
                }
                // Show builds every style from these two bundles.
                AddAsset("ui_share2");
                AddAsset("ui_duel");

                CollectingStart(false);
                StartLoading();
                return;
            }
        }

        BaseAsset.lds.Hide();
        EnableAll();
    }

    //接受邀请
    public void ReceiveInvite(string name)
    {
        // The status is set directly without a server round trip, and the dialog then follows the
        // same loading path as a successful invite.
        m_status = STATUS.RECEIVING;
        PresetDuelUI.opponent_name = name;
     
        BaseAsset.lds.Visible_sub();

        AddAsset("ui_share2");
        AddAsset("ui_duel");

        CollectingStart(false);
        StartLoading();
    }

    protected override void Show()
    {
        base.Show();

        var ui_share2 = BaseAsset.was.GetAsset("ui_share2");
        var ui_duel = BaseAsset.was.GetAsset("ui_duel");

        //initStyle
        gBackGround.normal.background = ui_share2.Load("ui_msgbox") as Texture2D;
        gBackGround.border = new RectOffset(24, 24, 24, 24);

        gIcon_jcds2.normal.background = ui_duel.Load("icon_jcds2") as Texture2D;
        gIcon_jcds2.border = new RectOffset(24, 24, 24, 24);

        bAccept.make(ui_share2, "button_jieshou");
        bDefuse.make(ui_share2, "button_jujue");
        bConfirm.make(ui_share2, "button_queding_new");
        bCancel.make(ui_share2, "button_quxiao_new");

        // The status text is filled in only now that the status is known; for UNDER_LEVEL it keeps
        // the text set in sc_duel_invite.
        setSection();
        BaseAsset.lds.Hide();

        Visible();
        Enable();
    }

    public override void Hide()
    {
        // Restores the input blocked by cs_duel_invite before hiding; it enables everything even
        // when nothing was disabled.
        EnableAll();
        base.Hide();
    }

    protected override void Phone_OnGUI()
    {
        // The receiving dialog is 350 by 250 and all others are 290 by 170. The decline button
        // thus sits at x = 350 - 148 = 202, y = 180 while receiving, and at x = 142, y = 100
        // otherwise.
        if(m_status == STATUS.RECEIVING)
        {
            uiWidth = 350;
            uiHeight = 250;
        }
        else
        {
            uiWidth = 290;
            uiHeight = 170;
        }
        if (!BeginGUI(uiWidth, uiHeight, UIDepth_Sub))
            return;

        GUI.Label(_rect(0, 0, uiWidth, uiHeight), string.Empty, gBackGround);

        Debug.Log("m_status : " + m_status);
        switch (m_status)
        {
            case STATUS.INVITING:
                draw_inviting();
                break;
            case STATUS.RECEIVING:
                draw_receiving();
                break;
            case STATUS.NO_MATCH:
                draw_nomatch();
                break;
            case STATUS.BLOCKED:
                draw_blocked();
                break;
            case STATUS.BUSY:
                draw_busy();
                break;
            case STATUS.CLOSE:
                draw_nomatch();
                break;
            case STATUS.UNDER_LEVEL:
                draw_nomatch();
                break;
            case STATUS.OFFLINE:
                draw_nomatch();
                break;
        }
        EndGUI(false);
    }

    private void draw_inviting()
    {
        GUI.Label(_rect(30, 30, 55, 55), string.Empty, gIcon_jcds2);
        section1.draw(_rect(100, 50, section1.width, section1.height), _textLeft);

        // uiWidth / 2 - 54 centres the 108-pixel button; in the 290-wide dialog it starts at 145 -
        // 54 = 91.
        if (bCancel.Button(true, _rect(uiWidth / 2 - 54, uiHeight - 50 - 20, 108, 50), string.Empty))
        {
            cs_duel_cancel();
            Hide();
        }
    }
    private void draw_receiving()
    {
        GUI.Label(_rect(30, 30, 55, 55), string.Empty, gIcon_jcds2);
        section1.draw(_rect(100, 35, 200, 15), _textLeft);
       
        // Accepting sends the request but keeps the dialog open. Declining sends the same cancel
        // request the inviter uses, then closes the dialog.
        if (bAccept.Button(true, _rect(40, uiHeight - 50 - 20, 108, 50), string.Empty))
        {
            cs_duel_accept();
        }

        if (bDefuse.Button(true, _rect(uiWidth - 108 - 40, uiHeight - 50 - 20, 108, 50), string.Empty))
        {
            cs_duel_cancel();
            Hide();
        }
    }

    private void draw_nomatch()
    {
        // Serves the no-match, close, under-level and offline states; its only button hides the
        // dialog without sending anything.
        section1.draw_center(_rect(0, 45, 300, 150), _textLeft);

        if (bDefuse.Button(true, _rect(uiWidth - 108 - 40, uiHeight - 50 - 20, 108, 50), string.Empty))
        {
            Hide();
        }
    }

    private void draw_blocked()
    {
        section1.draw_center(_rect(0, 45, 300, 150), _textLeft);

        if (bDefuse.Button(true, _rect(uiWidth - 108 - 40, uiHeight - 50 - 20, 108, 50), string.Empty))
        {
            Hide();
        }

    }
    private void draw_busy()
    {
        section1.draw_center(_rect(0, 45, 300, 150), _textLeft);

        if (bDefuse.Button(true, _rect(uiWidth - 108 - 40, uiHeight - 50 - 20, 108, 50), string.Empty))
        {
            Hide();
        }
    }

    private void cs_duel_cancel()
    {
        CSPresetDuel_0x2A8 pkt = PresetDuelUI.makeClientPkt();
        pkt.action = 2;
        RootUI.m_client.Send<CSPresetDuel_0x2A8>(0x0002A8, pkt, null);
    }

    private void cs_duel_accept()
    {
        // While PresetDuelUI reports busy, a message box is shown and no accept is sent.
        if (PresetDuelUI._busy())
        {
            GetMessageBox().setMessage(string.Empty, get_string(21296), rmg);
        }
        else
        {
            CSPresetDuel_0x2A8 pkt = PresetDuelUI.makeClientPkt();
            pkt.action = 1;
            RootUI.m_client.Send<CSPresetDuel_0x2A8>(0x0002A8, pkt, null);
        }
    }

    public void sc_duel_reply(System.IO.MemoryStream stream, object arg)
    {
        // Only results 2 to 5 change the status; result 1 and unlisted results keep it. setSection
        // runs even for a null stream and rebuilds the current status text.
        if (stream != null)
        {
            SCPresetDuel_0x2A8 pkt = JSProtoBuf.Serializer.Deserialize<SCPresetDuel_0x2A8>(stream);
            switch (pkt.result)
            {
                case 1: break;
                case 3:
                        m_status = STATUS.BLOCKED; break;
                case 2:
                    m_status = STATUS.BUSY; break;
                case 5:
                    m_status = STATUS.CLOSE; break;
                case 4:
                    m_status = STATUS.NO_MATCH; break;
            }
        }
        setSection();
    }

    private void setSection()
    {
        // CLOSE reuses the no-match string. UNDER_LEVEL and IDLE leave section1 unchanged.
        switch (m_status)
        {
            case STATUS.INVITING:
                setSection1(load_str(21253, PresetDuelUI.opponent_name)); break;
            case STATUS.RECEIVING:
                setSection1(load_str(21289, PresetDuelUI.opponent_name)); break;
            case STATUS.NO_MATCH:
                setSection1(load_str(21256, PresetDuelUI.opponent_name)); break;
            case STATUS.BLOCKED:
                setSection1(load_str(21257, PresetDuelUI.opponent_name)); break;
            case STATUS.BUSY:
                setSection1(load_str(21258, PresetDuelUI.opponent_name)); break;
            case STATUS.CLOSE:
                setSection1(load_str(21256, PresetDuelUI.opponent_name)); break;
            case STATUS.OFFLINE:
                setSection1(load_str(21301, PresetDuelUI.opponent_name)); break;
        }
    }

    private void setSection1(string str)
    {
        // Every status text is rebuilt with a 20-point font.
        section1.font_size = 20;
        section1.setParams(180);
        section1.makes_string(str, _textLeft);
    }

    private void setSection2(string str)
    {
        section2.font_size = 20;
        section2.setParams(180);
        section2.makes_string(str, _textLeft);
    }
}
