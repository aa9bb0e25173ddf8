/*
 * Shows a screen for one campaign, set through setCampaign before loading starts. PrepareLoading
 * sends a records request unless the campaign already has a min_time_name, then loads the
 * "ui_anecdote" bundle. Show builds two right-bar buttons from that bundle, and Phone_OnGUI draws
 * them. The return button reloads the previous main level and queues a refresh of
 * AnecdoteSelectUI, while the bonus button hands the campaign to DropUI.
 */
using game;
using UnityEngine;

public class AnecdoteUI : BaseUI
{
    Database.Campaign m_campaign;
    _ButtonStyle btnChest = new _ButtonStyle();
    _ButtonStyle btnAuto = new _ButtonStyle();

    public AnecdoteUI()
    {
    }

    public override void Start()
    {
        base.Start();
        visible_count = false;
    }


    public void setCampaign(Database.Campaign c)
    {
        m_campaign = c;
    }

    void cs_anecdote_records_0x40A()
    {
        // A non-empty min_time_name skips the request entirely; m_campaign must already be set, or
        // this dereferences null.
        if (m_campaign.min_time_name.Length > 0)
            return;
        game.net.data.CtoS.CSAnecdoteRecords_0x40A req = new game.net.data.CtoS.CSAnecdoteRecords_0x40A();
        // Uses the last troop entry, so an empty m_troopsArray throws here.
        var troop = m_campaign.m_troopsArray[m_campaign.m_troopsArray.Count - 1];
        // Packs the campaign id from bit 16 up and the troop from bit 8, leaving the low byte
        // zero. For example, id 3 and troop 2 give 196608 + 512 = 197120.
        req.ids.Add((uint)m_campaign.id << 16 | (uint)troop << 8);
        // The reply is routed to AnecdoteSelectUI's static handler, not to this class.
        RootUI.m_client.Send<game.net.data.CtoS.CSAnecdoteRecords_0x40A>((ushort)0x40A, req, AnecdoteSelectUI.sc_anecdote_records_0x40A);
    }

    public override void PrepareLoading(string id)
    {
        cs_anecdote_records_0x40A();

        AddAsset("ui_anecdote");
        CollectingStart(false);
        this.StartLoading();
    }

    #region UI术Logic


    protected override void Show()
    {
        var bundle = BaseAsset.was.GetAsset("ui_anecdote");

        btnRight.Clear();
        btnRight.Add(new _ButtonMain(bundle, "icon_fanhui", string.Empty, 62f, _iconMask2, _return, null));
        btnRight.Add(new _ButtonMain(bundle, "icon_jiangli", string.Empty, 62f, _iconMask2, _bonus, null));
    }
    #endregion

    protected override void Phone_OnGUI()
    {
        GUI.depth = UIDepth_Main2;
        // IsEnable only gates the right bar; resetting to true afterwards keeps the flag from
        // leaking into later drawing.
        my_enabled = IsEnable();
        draw_right_bar_phone();
        my_enabled = true;
    }

    void _bonus()
    {
        DropUI scr = BaseUI.GetRootUI().GetComponent<DropUI>();
        scr.MyLoading(m_campaign, EnableAll);    
    }

    bool _auto_check(string name)
    {
        // The name argument is ignored; the result depends only on whether the campaign is
        // finished.
        return m_campaign.finished;
    }

    void _return()
    {
        var b = BaseAsset.lds.GetOldMainUI();
        // The current rmg is stored as the old UI before the level switch.
        BaseAsset.lds.SetOldUI(rmg);
        // Falls back to the "Campaign" level when there is no previous main UI or when that UI was
        // the login level.
        if (b == null || b.LevelID == "Login")
        {
            GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("Campaign", rmg);
        }
        else
	    {
            GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel(b.LevelID, rmg);
        }
        // SelectUI is queued on the root UI rather than called now; it then runs SetCampaigns on
        // the AnecdoteSelectUI attached to this GameObject.
        BaseUI.GetRootUI().add_UIFunc(SelectUI);
    }

    void SelectUI()
    {
        AnecdoteSelectUI scr = this.GetComponent<AnecdoteSelectUI>();
        scr.SetCampaigns();
    }
}
