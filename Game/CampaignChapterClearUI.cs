/*
 * Shows a small congratulation dialog after a campaign chapter is cleared and sends the player on
 * from there. MyLoading records which exit to offer and starts loading the campaign asset bundle.
 * Show then takes the title textures and button art from that bundle, and Web_OnGUI draws the
 * dialog each frame. Without the anecdote flag, the single button enters the next campaign. With
 * it, the button loads the previous main level and registers either the talent screen or the
 * anecdote chapter list, chosen by m_talent.
 */
using UnityEngine;

using JSProtoBuf;
using game.net.data.CtoS;
using game.net.data.StoC;

public class CampaignChapterClearUI : BaseUI
{
    bool m_bAnecdote;
    bool m_bNextChapter = true;
    bool m_talent;
    _ButtonStyle btnNext = new _ButtonStyle();
    _ButtonStyle btnReturn = new _ButtonStyle();

    Texture2D texTitle;
    Texture2D texZi;

    public CampaignChapterClearUI()
    {
    }
    public override void Start()
    {
        base.Start();
    }

    void Update()
    {

    }
    /// <summary>
    /// Resets m_talent to false, so a caller that wants it set must assign it after this call.
    /// </summary>
    public void MyLoading(bool bAnecdote, bool bNextChapter)
    {
        Debug.Log("CCCUI loading");
        BaseAsset.lds.Visible_sub();
        DisableAll();

        AddAsset("ui_campaign");
        m_bAnecdote = bAnecdote;
        m_bNextChapter = bNextChapter;
        m_talent = false;
        CollectingStart(false);
        StartLoading();
    }
    public void MyLoading(bool talent)
    {
        // Forces the anecdote (return) path with no next-chapter subtitle; m_talent is assigned
        // after the call because the call itself clears it.
        this.MyLoading(true, false);
        m_talent = talent;
    }

    protected override void Show()
    {
        BaseAsset.lds.Hide();
        Visible();
        EnableAll();

        AssetBundle asset = BaseAsset.was.GetAsset("ui_campaign");
        texTitle = asset.Load("ui_gongxi") as Texture2D;
        texZi = asset.Load("ui_gongxi2") as Texture2D;

        btnNext.make(asset, "button_djxx_xinzhangjie");
        btnReturn.make(asset, "button_fanhui");

        Debug.Log("CCCUI show end");
    }
    
    protected override void Web_OnGUI()
    {
        if (!BeginGUI(355, 197, __BaseUI.UIDepth_Sub, __BaseUI._boxmsgStyle, null))
            return;

        int y = 25;
        // Without the next-chapter subtitle, the title is moved down to sit nearer the middle of
        // the box.
        if (!m_bNextChapter)
            y = 50;
        GUI.DrawTexture(_rect(w / 2 - 70, y, 140, 53), texTitle);
        if (m_bNextChapter)
            GUI.DrawTexture(_rect(w / 2 - 169, 85,339, 24), texZi);

        if (m_bAnecdote == false)
        {
            if (btnNext.Button(true
                , _rect(w / 2 - 74, 125, 148, 56), string.Empty))
            {
                rmg.ToDisable();
                BaseUI.GetRootUI().cs_campaign_enter(0, rmg);
                Hide();
                MainUI.SetSubUI(null);
            }
        }
        else
        {
            if (btnReturn.Button(true
                , _rect(w / 2 - 55, 125, 110, 40), string.Empty))
            {
                ShowNewbieQuest();
                // The stored main UI is read before SetOldUI replaces it with this dialog's
                // messenger; a missing one or the Login level falls back to the Campaign level.
                RootMessenger newRmg = BaseAsset.lds.GetOldMainUI();
                BaseAsset.lds.SetOldUI(this.rmg);

                if (null == newRmg || newRmg.LevelID == "Login")
                {
                    GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("Campaign", rmg);
                }
                else
                {
                    GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel(newRmg.LevelID, rmg);
                }
                // The follow-up screen is handed to the root UI as a delegate_OnClose rather than
                // opened directly here.
                if (m_talent)
                {
                    BaseUI.GetRootUI().add_UIFunc(
                        new BaseUI.delegate_OnClose(TalentSelect) );
                }
                else
                {
                    BaseUI.GetRootUI().add_UIFunc(
                        new BaseUI.delegate_OnClose(AnecdoteSelect));
                }
             }
        }
      
       EndGUI(false);
    }
    void AnecdoteSelect()
    {
        Debug.Log("anend 7");
        AnecdoteSelectUI anecdoteSelectUI = GameObject.Find("Anecdote/AnecdoteUI").GetComponent<AnecdoteSelectUI>();
        anecdoteSelectUI.SetCampaigns();
        Debug.Log("anend 8");
    }
    void TalentSelect()
    {
        TalentUI talentUI = BaseUI.GetRootUI().GetComponent<TalentUI>();
        talentUI.MyLoading();
        MainUI.SetSubUI(talentUI);
    }
    void ShowNewbieQuest()
    {
        NewbieQuestUI newbieQuestUI = BaseUI.GetRootUI().GetComponent<NewbieQuestUI>();
        newbieQuestUI.finishQuest();
    }
}
