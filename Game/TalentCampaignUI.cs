/*
 * Draws the talent campaign screen with IMGUI: a title bar shows how many attempts remain and
 * holds a buy button, and the right bar holds a return button. Assets come from the
 * "ui_talentcampaign" bundle that PrepareLoading queues, and Show reads them once loading is done.
 * A purchase moves from the buy button to the consume dialog, then to BuyTimes, then to
 * cs_talent_buy_times, and the reply handler updates the character's counters and gold.
 */
using UnityEngine;
using game.net.data.CtoS;
using System.IO;
using game.net.data.StoC;
using game.net;
using static game.net.tcp_client;

public class TalentCampaignUI : BaseUI
{
    Texture2D timestitle;
    /// <summary>
    /// Blocks a second buy request while one is pending; the reply handler clears it, even when the
    /// stream is null.
    /// </summary>
    bool sended = false;

    public TalentCampaignUI()
    {

    }

    public override void Start()
    {
        base.Start();
        visible_count = false;
    }

    public override void PrepareLoading(string id)
    {
        AddAsset("ui_talentcampaign");
        CollectingStart(false);
        StartLoading();
    }
    protected override void Show()
    {
        AssetBundle ui = BaseAsset.was.GetAsset("ui_talentcampaign");
        timestitle = ui.Load("ui_tupo_bar3") as Texture2D;
        // Clearing first stops repeated Show calls from stacking duplicate return buttons.
        btnRight.Clear();
        btnRight.Add(new _ButtonMain(_texReturn, string.Empty, 62, _iconMask2, _return));
        EnableAll();
    }

    public override void drawTooltips(string tip)
    {
        TooltipUI tooltip = GetTooltipUI();
        if (tip.Contains("buy"))
        {

            Database._talent_param last_castle = Global.getTemplate("talent_param", 1) as Database._talent_param;
            // Remaining attempts are the refresh limit minus attempts used, e.g. limit 5 and 3
            // used gives 2.
            int count = last_castle.talent_refresh_times - Global.character_.talent_times;
            tooltip.ShowTooltipContent(string.Empty, load_str(21315, count, last_castle.talent_refresh_times), 300, _fontSize);
        }
        else if (tip.Contains("tiaozhan"))
        {
            tooltip.ShowTooltipContent(string.Empty, load_str(21319), 300, _fontSize);
        }
    }
    protected override void Web_OnGUI()
    {
        GUI.depth = UIDepth_Main2;
        // my_enabled follows IsEnable only while this frame's widgets draw, and is then set back
        // to true.
        my_enabled = IsEnable();
        DrawTitle();
        draw_right_bar_phone();

        drawTooltips();
        my_enabled = true;
    }

    void draw_right_bar()
    {
        int cc = 0;
        foreach (var v in btnRight)
        {
            BeginGroup(_rectRB(78, 83 + cc * 62, 75, 75));
            if (v.Button(_rect(8, 7, 59, 59)))
            {
                cc++;
            }
            EndGroup();
        }
    }

    private void DrawTitle()
    {
        BeginGroup(_rect_beginGroup(0, 0, 960, 640));
        // The "tiaozhan" tooltip key matches the second branch of drawTooltips.
        Box(_rect(428, 0, 394, 66), new GUIContent(string.Empty, "tiaozhan"), timestitle);

        Database._talent_param last_castle = Global.getTemplate("talent_param", 1) as Database._talent_param;
        int count = last_castle.talent_refresh_times - Global.character_.talent_times;
        Label(_rect(671, 40, 100, 20), load_str(20459, count), _textNLeft, 15, _clrWhite);
        if (_btnBuy.Button(IsEnable(), _rect(816, 29, 52, 16), new GUIContent(string.Empty, "buy")))
        {
            // A buy needs purchases left and at least one attempt used; otherwise a message box
            // shows the relevant limit.
            if (Global.character_.talent_buy_times < last_castle.talent_buy_times)
            {
                if (Global.character_.talent_times > 0)
                {
                    // The UI stays disabled while the consume dialog is open; BuyTimes re-enables
                    // it whether the player confirms or cancels.
                    DisableAll();
                    GetConsumeUI().setConsume(last_castle.cost, (byte)70, BuyTimes);
                }
                else
                {
                    GetMessageBox().setMessage(string.Empty, load_str(21313, last_castle.talent_refresh_times), rmg);
                }
            }
            else
            {
                GetMessageBox().setMessage(string.Empty, load_str(21314, last_castle.talent_buy_times), rmg);
            }
        }
        EndGroup();
    }

    public void BuyTimes(bool bOK, object[] objs)
    {
        if (bOK)
        {
            EnableAll();
            cs_talent_buy_times();
        }
        else
        {
            EnableAll();
        }
    }

    public void _return()
    {
        RootMessenger root = BaseAsset.lds.GetOldMainUI();
        BaseAsset.lds.SetOldUI(rmg);
        // Falls back to "Campaign" when there is no previous main UI or it was the login level.
        if (root == null || root.LevelID == "Login")
                    GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("Campaign",rmg);
        else
            GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel(root.LevelID,rmg);
        // After the level load, the root's TalentUI reloads and becomes the sub UI, and OnClose
        // runs if it is set.
        TalentUI rootui = GetRootUI().GetComponent<TalentUI>();

        rootui.MyLoading();
        MainUI.SetSubUI(rootui);
        if (OnClose != null)
            OnClose();
    }

    public void cs_talent_buy_times()
    {
        if (sended == false)
        {
            sended = true;
            CSTalentBuyTimes_0x38E st = new CSTalentBuyTimes_0x38E();
            RootUI.m_client.Send<CSTalentBuyTimes_0x38E>((ushort)game.net.GameMsgID.CS_MSG_TALENT_BUY_TIMES_0x38E, st, sc_talent_buy_times);
        }
    }

    public void sc_talent_buy_times(MemoryStream stream, object arg)
    {
        sended = false;
        if (stream == null)
        {
            return;
        }
        SCTalentBuyTimes_0x38E result = JSProtoBuf.Serializer.Deserialize<SCTalentBuyTimes_0x38E>(stream);
        // Only result 1 changes local state; any other value leaves counters and gold as they
        // were.
        if (result.result == 1)
        {
            // Using one fewer attempt raises the shown remaining count by one, e.g. 2 becomes 3.
            Global.character_.talent_times--;
            Global.character_.talent_buy_times++;
            Database._talent_param last_castle = Global.getTemplate("talent_param", 1) as Database._talent_param;
            // Gold is deducted and the bubble shown only if the template is found, while the
            // counters above change regardless.
            if (last_castle != null)
            {
                Global.character_.gold -= last_castle.cost;
                drawStateBubble("gold-" + last_castle.cost);
            }
        }
    }
}
