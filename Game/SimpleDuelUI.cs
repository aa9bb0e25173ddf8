/*
 * Runs the duel-invitation dialog: sending a duel invite to a named player, showing an invite
 * received from another player, and showing the server's answer. An outgoing invite goes from
 * SendInvite to the server, with sc_duel_invite as the callback. An incoming invite arrives
 * through sc_duel_invite_repost, which either answers BUSY at once or calls ReceiveInvite. Both
 * paths set m_status, m_duel_id and m_opponent_name, then load the "ui_share2" and "ui_duel"
 * bundles, and Show builds styles and text from them. Phone_OnGUI draws the layout for m_status;
 * accept and decline send reply packets, and sc_duel_reply turns the server's answer into a new
 * status or entry into battle.
 */
using game;
using game.net;
using System.IO;
using UnityEngine;

/// <summary>
/// Holds one duel at a time: the outgoing and incoming paths share m_status, m_duel_id and
/// m_opponent_name, so a newer invite overwrites the values of an earlier one.
/// </summary>
public class SimpleDuelUI : BaseUI
{
    public SimpleDuelUI() { }

    /// <summary>
    /// Chooses both the text in setSection and the draw method in Phone_OnGUI. IDLE, the initial
    /// value, matches no case in either switch, so only the background is drawn for it.
    /// </summary>
    private enum STATUS
    {
        INVITING,
        RECEIVING,
        NO_MATCH,
        OFFLINE,
        BLOCKED,
        BUSY,
        CLOSE,
        IDLE,
    }

    /// <summary>
    /// LevelID values of the current UI in which the player counts as free for a duel; _busy
    /// compares against them with exact string equality.
    /// </summary>
    private static string[] whitelist_level = new string[]
    {
        "Capital",
        "Campaign",
        "Craft"
    };

    public override void Start()
    {
        base.Start();
    }

    /// <summary>
    /// Looks the component up on the root UI object; Unity's GetComponent gives null if none is
    /// attached there.
    /// </summary>
    public static SimpleDuelUI GetInstance()
    {
        return BaseUI.GetRootUI().GetComponent<SimpleDuelUI>();
    }

    public void SendInvite(string player_name)
    {
        cs_duel_invite(player_name);
    }

    /// <summary>
    /// Stores the opponent before the request so that setSection can name them whatever the answer
    /// is. The loading overlay stays up and all input stays disabled until sc_duel_invite either
    /// starts asset loading or restores both.
    /// </summary>
    private void cs_duel_invite(string player_name)
    {
        m_opponent_name = player_name;

        BaseAsset.lds.Visible_sub();
        DisableAll();

        game.net.data.CtoS.CSSimpleDuelInvite_0x2A0 packet
            = new game.net.data.CtoS.CSSimpleDuelInvite_0x2A0();
        packet.name = player_name;
        // sc_duel_invite is registered as the reply callback and gets the response stream, or
        // null, which it treats as failure.
        RootUI.m_client.Send((ushort)NetMsgId.m_CSSimpleDuelInvite_0x2A0, packet, sc_duel_invite);
    }

    /// <summary>
    /// For a result outside the four handled codes, m_status keeps its previous value, yet the
    /// dialog still loads and shows. Only a null stream, or a deserialised null, hides the overlay
    /// and re-enables input here; otherwise Hide re-enables input later.
    /// </summary>
    private void sc_duel_invite(MemoryStream stream, object arg)
    {
        if (stream != null)
        {
            game.net.data.StoC.SCSimpleDuelInvite_0x2A0 res
                = global::JSProtoBuf.Serializer.Deserialize<game.net.data.StoC
                .SCSimpleDuelInvite_0x2A0>(stream);
            if (res != null)
            {
                switch (res.result)
                {
                    case (uint)game.net.data.StoC.SCSimpleDuelInvite_0x2A0.RESULT.OK:
                        // The duel id is stored only on OK; cs_duel_cancel sends it back to name
                        // this duel.
                        m_duel_id = res.duel_id;
                        m_status = STATUS.INVITING;
                        break;
                    case (uint)game.net.data.StoC.SCSimpleDuelInvite_0x2A0.RESULT.OFFLINE:
                        m_status = STATUS.OFFLINE;
                        break;
                    case (uint)game.net.data.StoC.SCSimpleDuelInvite_0x2A0.RESULT.NO_MATCH:
                        m_status = STATUS.NO_MATCH;
                        break;
                    case (uint)game.net.data.StoC.SCSimpleDuelInvite_0x2A0.RESULT.BLOCKED:
                        m_status = STATUS.BLOCKED;
                        break;
                    default:
                        break;
                }

                // add asset, begin loading
                AddAsset("ui_share2");
                AddAsset("ui_duel");
                CollectingStart();
                StartLoading();
                // Returning skips the cleanup below; the overlay stays until Show hides it.
                return;
            }
        }
        BaseAsset.lds.Hide();
        EnableAll();
    }

    /// <summary>
    /// Sets the state first so that Show's setSection picks the receiving text, then loads the same
    /// two bundles as the outgoing path. Unlike cs_duel_invite, it does not call DisableAll.
    /// </summary>
    public void ReceiveInvite(string name, uint duel_id)
    {
        m_status = STATUS.RECEIVING;
        this.m_duel_id = duel_id;
        this.m_opponent_name = name;

        BaseAsset.lds.Visible_sub();
        AddAsset("ui_share2");
        AddAsset("ui_duel");
        CollectingStart();
        StartLoading();
    }

    // GUI Style
    private GUIStyle gBackground = new GUIStyle();
    private GUIStyle gIcon_yjsf2 = new GUIStyle();
    private GUIStyle gIcon_jcds2 = new GUIStyle();

    // Button Style
    private _ButtonStyle bAccept = new _ButtonStyle();
    private _ButtonStyle bDefuse = new _ButtonStyle();
    private _ButtonStyle bConfirm = new _ButtonStyle();
    private _ButtonStyle bCancel = new _ButtonStyle();

    // text
    private ScenarioSection section1 = new ScenarioSection();
    private ScenarioSection section2 = new ScenarioSection();

    /// <summary>
    /// Zero until an invite succeeds or is received; reply packets send it unchanged.
    /// </summary>
    private uint m_duel_id = (uint)0;
    private STATUS m_status = STATUS.IDLE;
    private string m_opponent_name = string.Empty;
    /// <summary>
    /// Reset every frame in Phone_OnGUI from m_status; the button rects in the draw methods are
    /// placed relative to these.
    /// </summary>
    private int uiWidth = 350;
    private int uiHeight = 250;

    /// <summary>
    /// Reads both bundles, so they must be loaded by now. Each texture gets a 24-pixel border on
    /// every side, so GUIStyle stretches the middle and keeps the corners. setSection runs here so
    /// that the text matches the status set before loading.
    /// </summary>
    protected override void Show()
    {
        base.Show();
        // load asset
        AssetBundle ui_share2 = BaseAsset.was.GetAsset("ui_share2");
        AssetBundle ui_duel = BaseAsset.was.GetAsset("ui_duel");

        // gStyle
        gBackground.normal.background = ui_share2.Load("ui_msgbox") as Texture2D;
        gBackground.border = new RectOffset(24, 24, 24, 24);

        gIcon_yjsf2.normal.background = ui_duel.Load("icon_yjsf2") as Texture2D;
        gIcon_yjsf2.border = new RectOffset(24, 24, 24, 24);

        gIcon_jcds2.normal.background = ui_duel.Load("icon_jcds2") as Texture2D;
        gIcon_jcds2.border = new RectOffset(24, 24, 24, 24);

        bAccept.make(ui_share2, "button_jieshou");
        bDefuse.make(ui_share2, "button_jujue");
        bConfirm.make(ui_share2, "button_queding_new");
        bCancel.make(ui_share2, "button_quxiao_new");
        setSection();

        // Hides the loading overlay shown by cs_duel_invite or ReceiveInvite.
        BaseAsset.lds.Hide();

        Visible();
        Enable();
    }

    /// <summary>
    /// Re-enables the other UI before hiding, which undoes the DisableAll done when an invite is
    /// sent; every cancel, decline and confirm button ends here.
    /// </summary>
    public override void Hide()
    {
        EnableAll();
        base.Hide();
    }

    protected override void Phone_OnGUI()
    {
        // Receiving needs room for two buttons, so it uses 350x250; every other state uses
        // 290x170.
        if (m_status == STATUS.RECEIVING)
        {
            uiWidth = 350;
            uiHeight = 250;
        }
        else
        {
            uiWidth = 290;
            uiHeight = 170;
        }
        // When BeginGUI returns false, nothing is drawn this frame.
        if (!BeginGUI(uiWidth, uiHeight, UIDepth_Sub))
        {
            return;
        }

        GUI.Label(_rect(0, 0, uiWidth, uiHeight), string.Empty, gBackground);

        Debug.Log("m_status : " + m_status);
        // CLOSE and OFFLINE reuse the no-match layout, and their text comes from setSection.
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
            case STATUS.OFFLINE:
                draw_nomatch();
                break;
        }

        EndGUI();
    }

    private void draw_inviting()
    {
        GUI.Label(_rect(30, 30, 55, 55)
            , string.Empty, gIcon_yjsf2);
        section1.draw(_rect(100, 50
            , section1.width, section1.height), _textLeft);

        // Centred horizontally: with 290x170 the rect starts at x = 145 - 54 = 91 and y = 170 - 70
        // = 100, so the 108-wide button is centred on 145.
        if (bCancel.Button(true, _rect(uiWidth / 2 - 54, uiHeight - 50 - 20, 108, 50)
            , string.Empty))
        {
            // No reply callback is registered, so the dialog closes without waiting for the
            // server.
            cs_duel_cancel();
            Hide();
        }
    }

    private void draw_receiving()
    {
        GUI.Label(_rect(30, 30, 55, 55)
            , string.Empty, gIcon_jcds2);
        section1.draw(_rect(100, 35, 200, 15), _textLeft);

        // Accept sits at x = 40 and decline at 350 - 108 - 40 = 202, both at y = 250 - 70 = 180.
        // Accept does not hide the dialog; it stays open until sc_duel_reply handles the answer.
        if (bAccept.Button(true, _rect(40, uiHeight - 50 - 20, 108, 50)
            , string.Empty))
        {
            cs_duel_accept();
        }
        if (bDefuse.Button(true, _rect(uiWidth - 108 - 40, uiHeight - 50 - 20, 108, 50)
            , string.Empty))
        {
            cs_duel_cancel();
            Hide();
        }
    }

    private void draw_nomatch()
    {
        section1.draw_center(_rect(0, 45, 300, 150), _textLeft);
        // Confirm only closes the dialog; nothing is sent to the server.
        if (bConfirm.Button(true, _rectCT(50, uiHeight - 50 - 20, 100, 50)
            , string.Empty))
        {
            Hide();
        }
    }

    private void draw_blocked()
    {
        section1.draw_center(_rect(0, 45, 300, 150), _textLeft);
        // Same as draw_nomatch apart from the button rect; confirm only closes the dialog.
        if (bConfirm.Button(true, _rectCT(49, 100, 98, 30)
            , string.Empty))
        {
            Hide();
        }
    }

    private void draw_busy()
    {
        section1.draw_center(_rect(0, 45, 300, 150), _textLeft);
        // Same as draw_blocked; confirm only closes the dialog.
        if (bConfirm.Button(true, _rectCT(49, 100, 98, 30)
            , string.Empty))
        {
            Hide();
        }
    }

    /// <summary>
    /// The inviter uses it to withdraw and the receiver uses it to decline; both send result CLOSE
    /// for m_duel_id. The client packet takes its result value from the server-side enum.
    /// </summary>
    private void cs_duel_cancel()
    {
        game.net.data.CtoS.CSSimpleDuelReply_0x2A1 packet
            = new game.net.data.CtoS.CSSimpleDuelReply_0x2A1();
        packet.result = (uint)game.net.data.StoC.SCSimpleDuelReply_0x2A1.RESULT.CLOSE;
        packet.duel_id = m_duel_id;

        RootUI.m_client.Send((ushort)net.NetMsgId.m_CSSimpleDuelReply_0x2A1, packet, null);
    }

    /// <summary>
    /// Checks _busy again at click time, since the player may have entered a battle or left the
    /// whitelisted levels after the invite arrived. In that case a message box is shown, nothing is
    /// sent, and the dialog stays open.
    /// </summary>
    private void cs_duel_accept()
    {
        if (_busy())
        {
            GetMessageBox()
            .setMessage(string.Empty, get_string(21296), rmg);
            return;
        }
        game.net.data.CtoS.CSSimpleDuelReply_0x2A1 packet
            = new game.net.data.CtoS.CSSimpleDuelReply_0x2A1();
        packet.result = (uint)game.net.data.StoC.SCSimpleDuelReply_0x2A1.RESULT.OK;
        packet.duel_id = m_duel_id;

        RootUI.m_client.Send((ushort)net.NetMsgId.m_CSSimpleDuelReply_0x2A1, packet, null);
    }

    /// <summary>
    /// On OK it shows the overlay, records the current UI as the battle's previous UI, and hands
    /// over the report with a flag that is true when this client received the invite. It then
    /// enters battle and hides. Other codes only change m_status, and setSection at the end
    /// refreshes the text to match. A null stream leaves the status as it was and only reapplies
    /// the text.
    /// </summary>
    public void sc_duel_reply(MemoryStream stream, object arg)
    {
        if (stream != null)
        {
            game.net.data.StoC.SCSimpleDuelReply_0x2A1 res
                = global::JSProtoBuf.Serializer.Deserialize<game.net.data.
                StoC.SCSimpleDuelReply_0x2A1>(stream);
            switch (res.result)
            {
                case (uint)game.net.data.StoC.SCSimpleDuelReply_0x2A1.RESULT.OK:
                    BaseAsset.lds.Visible_sub();
                    BattleUI battle_ui = GetBattleUI();
                    battle_ui.setPrevUI(BaseAsset.lds.GetCurUI());
                    battle_ui.setReport(res.report
                            , (m_status == STATUS.RECEIVING));
                    battle_ui.ViewType = enumBattleViewType.viewDefault;
                    GetRootUI().battle_enter();
                    Hide();
                    break;
                case (uint)game.net.data.StoC.SCSimpleDuelReply_0x2A1.RESULT.BLOCKED:
                    m_status = STATUS.BLOCKED;
                    break;
                case (uint)game.net.data.StoC.SCSimpleDuelReply_0x2A1.RESULT.BUSY:
                    m_status = STATUS.BUSY;
                    break;
                case (uint)game.net.data.StoC.SCSimpleDuelReply_0x2A1.RESULT.CLOSE:
                    m_status = STATUS.CLOSE;
                    break;
                case (uint)game.net.data.StoC.SCSimpleDuelReply_0x2A1.RESULT.NO_MATCH:
                    m_status = STATUS.NO_MATCH;
                    break;
            }
        }
        setSection();
    }

    /// <summary>
    /// True when this dialog is already enabled or _busy holds; sc_duel_invite_repost uses it to
    /// refuse new invites.
    /// </summary>
    public bool isBusy()
    {
        return (enabled || _busy());
    }

    /// <summary>
    /// A battle always counts as busy. Otherwise the player is free only when the current UI's
    /// LevelID matches a whitelist entry; for example, "Campaign" gives false and any other id
    /// gives true.
    /// </summary>
    private static bool _busy()
    {
        // 战斗中
        if (BaseAsset.lds.IsBattling())
        {
            return true;
        }

        // 不忙
        foreach (string level in whitelist_level)
        {
            if (BaseAsset.lds.GetCurUI().LevelID == level)
            {
                return false;
            }
        }

        // 忙
        return true;
    }

    /// <summary>
    /// If this dialog or PresetDuelUI is busy, the server gets BUSY for the incoming duel id at
    /// once and local state is left alone. Otherwise the invite is shown. The check must come
    /// first, because ReceiveInvite overwrites m_duel_id and m_opponent_name.
    /// </summary>
    public void sc_duel_invite_repost(MemoryStream stream, object arg)
    {
        if (stream != null)
        {
            game.net.data.StoC.SCSimpleDuelInviteRepost_0x2A2 res
                = JSProtoBuf.Serializer.Deserialize<game.net.data.
                StoC.SCSimpleDuelInviteRepost_0x2A2>(stream);
            if (res != null)
            {
                if (isBusy() || PresetDuelUI.GetInstance().isBusy())
                {
                    game.net.data.CtoS.CSSimpleDuelReply_0x2A1 packet
                        = new game.net.data.CtoS.CSSimpleDuelReply_0x2A1();
                    packet.duel_id = res.duel_id;
                    packet.result = (uint)game.net.data.StoC.SCSimpleDuelReply_0x2A1.RESULT
                        .BUSY;
                    RootUI.m_client.Send((ushort)net.NetMsgId
                            .m_CSSimpleDuelReply_0x2A1, packet, null);
                }
                else
                {
                    ReceiveInvite(res.name, res.duel_id);
                }
            }
        }
    }


    /// <summary>
    /// Maps the status to a text id formatted with the opponent's name; IDLE leaves section1 as it
    /// was. Must run after m_status changes and before the next draw, which Show and sc_duel_reply
    /// both do.
    /// </summary>
    private void setSection()
    {
        switch (m_status)
        {
            case STATUS.INVITING:
                setSection1(load_str(21253, m_opponent_name), 13);
                break;
            case STATUS.RECEIVING:
                setSection1(load_str(21254, m_opponent_name), 13);
                break;
            case STATUS.NO_MATCH:
                setSection1(load_str(21256, m_opponent_name), 15);
                break;
            case STATUS.BLOCKED:
                setSection1(load_str(21257, m_opponent_name), 15);
                break;
            case STATUS.BUSY:
                setSection1(load_str(21258, m_opponent_name), 15);
                break;
            case STATUS.CLOSE:
                setSection1(load_str(21256, m_opponent_name), 15);
                break;
            case STATUS.OFFLINE:
                setSection1(load_str(21301, m_opponent_name), 15);
                break;
        }
    }
    /// <summary>
    /// Rebuilds section1 with font size 20 and parameter 180, then lays out the string
    /// left-aligned; draw_inviting sizes its rect from section1's width and height afterwards.
    /// </summary>
    private void setSection1(string str, int fontSize)
    {
        section1.font_size = 20;
        section1.setParams(180);
        section1.makes_string(str, _textLeft);
    }

    /// <summary>
    /// Same setup as setSection1, applied to section2.
    /// </summary>
    private void setSection2(string str, int fontSize)
    {
        section2.font_size = 20;
        section2.setParams(180);
        section2.makes_string(str, _textLeft);
    }

}
