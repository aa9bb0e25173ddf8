/*
 * Lists the player's story campaigns as chapters and lets the player enter or reset them.
 * _makeCampaigns walks the campaign graph from the starting template and fills m_chapters, keyed
 * by chapter type. SetCampaigns then calls MyLoading, which queues missing icons through
 * makeChapters and reaches Show once assets are ready. m_campaign doubles as a mode switch: null
 * means the chapter list is shown, otherwise one chapter was picked and its big icon and drop
 * icons are loaded instead. Phone_OnGUI draws a scrolling list that enters a campaign through the
 * root UI or, after confirmation, sends a reset request to the server.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;

using JSProtoBuf;
using game.net.data.CtoS;
using game.net.data.StoC;

public class CampaignChapterUI : BaseUI
{
    /// <summary>
    /// Key of a chapter list in m_chapters; the Story value is also used as an index into texFrame.
    /// </summary>
    private enum enumChapterType
    {
        enumChapterType_Story,
        enumChapterType_Anecdote,
        enumChapterType_Number,
    };
    /// <summary>
    /// One chapter entry: the campaign and, for anecdotes, its elite and hero variants, plus icons
    /// filled in later by AssetLoaded and Show.
    /// </summary>
    class _AnecdoteCampaign
    {
        public string name;
        public ushort idcampaign;
        public Texture2D texIcon;
        public Texture2D texIconBig;
        public Database.Campaign campaign;
        public Database.Campaign campaign_elite;
        public Database.Campaign campaign_hero;
        public _AnecdoteCampaign()
        {
        }
    };


    /// <summary>
    /// Per-type chapter list with its current page and selected index; pages hold _thePageCount
    /// entries each.
    /// </summary>
    class _ChapterCampaigns
    {
        public enumChapterType chapter_type;
        public int m_iPage;
        public int m_iCampaign;
        public List<_AnecdoteCampaign> campaigns 
            = new List<_AnecdoteCampaign>();
        public _RadioStyle btnStyle = new _RadioStyle();
    };

    /// <summary>
    /// Key into ScrollControl.infos, obtained in Start; the phone list keeps its scroll position
    /// there between frames.
    /// </summary>
    private int campcharpter_scrollid;
    private bool scrollStart;

    _ButtonStyle btnHero = new _ButtonStyle();
    _ButtonStyle btnElite = new _ButtonStyle();
    _ButtonStyle btnReset = new _ButtonStyle();
    _ButtonStyle btnAuto = new _ButtonStyle();
    _ButtonStyle btnStart = new _ButtonStyle();
    _ButtonStyle btnChapter = new _ButtonStyle();
    _ButtonStyle btnReturn = new _ButtonStyle();
    Texture2D texTitle;
    Texture2D texDesc, texLine, texFinished;
    Texture2D texFrameElite, texFrameHero, texFrameName, texProcess, texLock;
    Texture2D[] texFrame = new Texture2D[3];
    GUIStyle textStyle = new GUIStyle();
    GUIStyle textProcess = new GUIStyle();
    GUIStyle textLevel = new GUIStyle();
    GUIStyle textDesc = new GUIStyle();
    GUIStyle textDrop = new GUIStyle();

    AnimMaps.AnimMapsMgr m_anim_maps = AnimMaps.AnimMapsMgrFactory.create();

    /// <summary>
    /// Type whose list is drawn; _makeCampaigns sets it to Story when the character's current
    /// campaign is found in that list.
    /// </summary>
    enumChapterType m_chapterType;
    _AnecdoteCampaign m_anecdote;
    /// <summary>
    /// Selected chapter; null puts AssetLoaded and Show in list mode.
    /// </summary>
    Database.Campaign m_campaign;

    /// <summary>
    /// Layout values that makeChapters overwrites for the current chapter type.
    /// </summary>
    int _thePageCount = 12;
    int _theOffset = 118;
    int _theOffsetDrop = 72;

    Vector2 scrollPos = Vector2.zero;
    /// <summary>
    /// Keys are enumChapterType values and values are _ChapterCampaigns; _makeCampaigns clears it
    /// and adds only the Story list.
    /// </summary>
    Hashtable m_chapters = new Hashtable();
    Rect scrollViewrect = new Rect(0, 0, 0, 0);
    Vector2 scrollPosition = Vector2.zero;

#region GM
    /// <summary>
    /// Returns the campaign ids of the Story list in walk order; _makeCampaigns must have run first
    /// so the Story entry exists.
    /// </summary>
    public List<uint> get_all_chapets()
    {
        List<uint> list = new List<uint> ();
        _ChapterCampaigns calist = m_chapters[enumChapterType.enumChapterType_Story] as _ChapterCampaigns;
        foreach (_AnecdoteCampaign ac in calist.campaigns) {
            list.Add((uint)ac.idcampaign);
        }
        return list;
    }
#endregion
    
    public CampaignChapterUI()
    {
    }
    public override void Start() {
        base.Start();
		// Registered once here; showChapters2_phone and _makeCampaigns both index
		// ScrollControl.infos with this id.
		campcharpter_scrollid = ScrollControl.RegisterInfo ();
    }
    void Update() {}

    IEnumerator setScrollStart(bool isStart)
    {
        yield return new WaitForSeconds(0.4f);
        scrollStart = isStart;
    }
    void showChapters()
    {
        GUI.DrawTexture(_rect(9, 9, 150, 41), texTitle);

        int offt = 0;
        // Anecdote tiles are spaced 30 units further apart per row and start 30 units lower.
        if (m_chapterType != enumChapterType.enumChapterType_Story)
            offt = 30;

        _ChapterCampaigns calist = m_chapters[m_chapterType] as _ChapterCampaigns;
        if (calist != null)
        {
            for (int i = calist.m_iPage * _thePageCount; i < calist.campaigns.Count; i++)
            {
                // j is the slot within the page: with 12 per page on page 1, campaign 13 gets j=1,
                // which is column 1, row 0; the loop stops once a page is full.
                int j = i - calist.m_iPage * _thePageCount;
                if (j == _thePageCount)
                    break;
                int x = j % 4;
                int y = j / 4;
                _AnecdoteCampaign ac = calist.campaigns[i] as _AnecdoteCampaign;
                Database.Campaign c = ac.campaign;
                // For anecdotes, the shown progress and level come from the elite variant until it
                // is finished, then from the hero variant.
                if (m_chapterType == enumChapterType.enumChapterType_Anecdote)
                    c = ac.campaign_elite.finished ? ac.campaign_hero : ac.campaign_elite;

                GUI.BeginGroup(_rect(48 + x * 162, (90) + y * (_theOffset + offt) + offt , 168, 150));
                if (ac.texIcon != null)
                    GUI.DrawTexture(_rect(9, 9, 149, 92), ac.texIcon);
                else 
                    __BaseUI.Label(_rect(0, 20, 168, 20), ac.name, _textCenter, _clrWhite, 22);
                if (ac.campaign.unlocked)
                {
                    // The guard avoids division by zero; integer division truncates, so 3 of 8
                    // troops killed shows 37%.
                    if (c.troop_count > 0)
                        GUI.Label(_rect(0, 70, 150, 20),
                            (c.killed_count * 100 / c.troop_count).ToString() + "%", textProcess);

                    if (m_chapterType == enumChapterType.enumChapterType_Anecdote)
                    {
                        String str = __BaseUI.load_str(20088, new object[]{c.challenge_level_min});
                        if (ac.campaign_elite.finished)
                        {
                            GUI.DrawTexture(_rect(3, 1, 162, 108), texFrameHero);
                        }
                        else
                        {
                            GUI.DrawTexture(_rect(5, 70, 95, 23), texFrameElite);
                        }

                        GUI.Label(_rect(19, 105, 130, 22), string.Empty, _barStyle);
                        GUIExtra.OutlinedLabel(_rect(28, 107, 100, 20), __BaseUI.load_str(20197), 1, Color.black, textLevel);
                        GUIExtra.OutlinedLabel(_rect(105, 107, 30, 20), str, 1, Color.black, textLevel);
                    }
                }
                // A tile is clickable only when its base campaign is unlocked; a click records the
                // choice, and makeChapter loads the detail assets.
                if (btnChapter.Button(ac.campaign.unlocked
                    , _rect(0, 0, 168, 110), string.Empty))
                {
                    calist.m_iCampaign = i;
                    m_anecdote = ac;
                    m_campaign = c;
                    makeChapter();
                }

                GUI.EndGroup();
            }

            if (calist.m_iPage > 0)
            {
                if (_btnPrev.Button(true
                                     , _rect(15, 230, 32, 60), string.Empty))
                {
                    calist.m_iPage--;
                    makeChapters();
                }

                // m_iPage is zero-based, so this label shows the one-based number of the previous
                // page.
                GUI.Label(_rect(15, 230, 30, 60), calist.m_iPage.ToString(), _pageStyle);
            }
            // The page count rounds up: 13 campaigns at 12 per page give 2 pages, so the next
            // arrow appears only on page 0 and its label shows 2.
            int page = (int)Math.Ceiling((float)calist.campaigns.Count / (float)_thePageCount);
            if (calist.m_iPage < page - 1)
            {
                if (_btnNext.Button(true
                                    , _rect(704, 230, 32, 60), string.Empty))
                {
                    calist.m_iPage++;
                    makeChapters();
                }
                GUI.Label(_rect(699, 230, 30, 60), (calist.m_iPage + 2).ToString(), _pageStyle);
            }
        }
    }

    /// <summary>
    /// Confirm callback of the reset message box opened in drawChapter2_phone, where m_campaign was
    /// set to the chapter to reset. Cancelling only re-enables the current UI; confirming leaves it
    /// disabled until sc_campaignreset_0x403 answers.
    /// </summary>
    private void ResetOK(bool bOK, object[] objs)
    {
        if (bOK)
        {
            CSCampaignReset_0x403 msgReset = new CSCampaignReset_0x403();
            msgReset.idcampaign = (uint)m_campaign.id;
            RootUI.m_client.Send<CSCampaignReset_0x403>(
               (ushort)game.net.GameMsgID.CSCampaignReset_0x403, msgReset, sc_campaignreset_0x403);
        }
        else
            BaseAsset.lds.GetCurUI().ToEnable();
    }
    /// <summary>
    /// Applies a confirmed reset to the local campaign data: the reset count goes up by one and the
    /// kill count is cleared. Every troop is set back to unkilled with one allowed attack, and
    /// takes its attack flag from its template's start value.
    /// </summary>
    void sc_campaignreset_0x403(MemoryStream stream, object arg)
    {
        BaseAsset.lds.GetCurUI().ToEnable();
        SCCampaignReset_0x403 msg = Serializer.Deserialize<SCCampaignReset_0x403>(stream);
        Database.Campaign c = Global.character_.getCampaign((ushort)msg.idcampaign);
        CampaignUI campUI = GameObject.Find("Campaign/CampaignUI").GetComponent<CampaignUI>();
        Database.Campaign cp = campUI.getCampaign(c.id);
        c.reset_count++;
        c.killed_count = (byte)0;
        foreach (Database.CampaignTroop ct in c.troops_.Values)
        {
            ct.killed = false;
            ct.canattack = (((Database._campaign)c).m_troops[ct.idtroop] as Database._campaign_troop).start;
            ct.limit_count = 1;
        }
        // CampaignUI reloads its troops only when it is showing this same campaign.
        if (campUI.m_campaign != null && campUI.m_campaign.id == c.id)
            campUI.reloadTroops();
    }

    public override void drawTooltips(string tip)
    {
        TooltipUI tooltipUI = __BaseUI.GetTooltipUI();
        // An empty tip hides the bonus tooltip, and a tip such as campaign_drop2 prepares the
        // tooltip of m_campaign.drops[2]; any other tip is ignored.
        if (tip == string.Empty)
        {
            tooltipUI.HideTooltip("BonusUI");
        }
        else if (tip.Contains("campaign_drop"))
        {
            int index = int.Parse(tip.Replace("campaign_drop", string.Empty));
            m_campaign.drops[index].PrepTooltip();
        }
    }

    protected override void Phone_OnGUI()
    {
        Debug.Log("ey : ");
        if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone,texTitle))
            return;
		GUI.BeginGroup(_rect_beginGroup(0,0,960,640));

		__BaseUI.Label(_rect_container(11,53,937,576),string.Empty, __BaseUI._boxnew2Style );
		showChapters2_phone();
		GUI.EndGroup();
        // When EndGUI_PHONE returns true, the owning UI is re-enabled and this sub UI is cleared.
        if (EndGUI_PHONE())

        {
            rmg.ToEnable();
            MainUI.SetSubUI(null);
        }
    }

	void showChapters2_phone(){
		_ChapterCampaigns calist = m_chapters[m_chapterType] as _ChapterCampaigns;
		if (calist != null)
        {

			__BaseUI.Label(_rect_container(32,74,895,535),string.Empty, __BaseUI._boxnew11Style );
			// The content height allows 137 units per campaign plus 50, which is more than the
			// 126-unit row stride used below.
			int v_height = calist.campaigns.Count * 137 + 50;
			__BaseUI.BeginGroup(_rect_container(82,110,895,535));
			// The scroll position is read from ScrollControl and written back each frame, so it
			// persists and can be preset by _makeCampaigns.
			scrollPos = ScrollControl.infos[this.campcharpter_scrollid].scrollpos;
			scrollPos = GUIHacks.BeginScrollView(_rect(0,0,846,486), scrollPos,
			                                     _rect_container(0,0,846,v_height), false,true,new GUIStyle(),_vertScroll1[0]);
			ScrollControl.infos[this.campcharpter_scrollid].scrollpos = scrollPos;
			Debug.Log("scrollPos : "+scrollPos);
            for (int i = 0; i < calist.campaigns.Count; i++)
            {
				// Only rows overlapping the 504-unit window are drawn. Row i spans i*126 to
				// (i+1)*126, so at scroll 300 rows 2 to 6 are drawn.
				if((i+1)*126 > scrollPos.y && i * 126 < scrollPos.y + 504){
                		_AnecdoteCampaign ac = calist.campaigns[i] as _AnecdoteCampaign;
                		drawChapter2_phone(i+1, _rect_container(0, i*126, 796, 116),ac);
					Debug.Log("i : "+i);
        		}
                
            }
			GUIHacks.EndScrollView();
			__BaseUI.EndGroup();


        }
	}

	void drawChapter2_phone(int idx,Rect rc, _AnecdoteCampaign ac)
    {
        if (ac == null || ac.campaign == null)
            return;
		
		
		
        BeginGroup(rc);

		GUI.Label(_rect_container(0,0,796,116), string.Empty, __BaseUI._boxnew2Style);
        Box(_rect_container(0, 0, 796, 116), ac.texIcon);
		GUI.DrawTexture(_rect_container(10, 85, 170, 26),texProcess);
        int troop_count = 0;
        // Progress is killed troops as a percentage of the campaign's m_troops count, capped at
        // 100; with no troops it stays 0.
        if (ac.campaign.m_troops != null && ac.campaign.m_troops.Count > 0)
            troop_count = ac.campaign.killed_count * 100 / ac.campaign.m_troops.Count;
        if (troop_count > 100)
        {
            troop_count = 100;
        }
		__BaseUI.Label(_rect_container(92, 88, 36, 23), troop_count.ToString(),
			              __BaseUI._numRight, __BaseUI._clrWhite, 20);
        Color clrTitle = _clrGreen;
        Color clrDesc = _clrYellowDark;
		

		

		
        // A locked chapter gets a lock overlay and dark text, and neither a reset nor an entry
        // button.
        if (!ac.campaign.unlocked)
        {
            GUI.DrawTexture(_rect_container(0, 0, 796, 116), texLock);
            clrTitle = _clrDark;
            clrDesc = _clrDark;

        }
        else
        {
            // A finished chapter is reset, once confirmed, to be fought again.
            if (ac.campaign.finished && btnReset.Button(IsEnable(), _rect_container(700, 20, 76, 76), string.Empty))
            {
                // Remembered for ResetOK; the owning UI stays disabled while the message box is
                // up.
                m_campaign = ac.campaign;
                rmg.ToDisable();
                GetMessageBox().setMessage(string.Empty, get_string("campaign_reset"), null, ResetOK, true);
            }
        }
        Label(_rect_container(200, 16, 480, 30), ac.name, _textLeft, clrTitle, 24);
        Label(_rect_container(200, 54, 480, 24), ac.campaign.desc, _textLeft, clrDesc, 18);


        // The whole row acts as the entry button, but it is ignored while the scroll view is
        // moving, so a swipe does not enter a campaign.
        if(!GUIHacks.scrollMoving && ac.campaign.unlocked &&  __BaseUI._hover6Button.Button(true,_rect_container(-6,-7,802,126),string.Empty))
        {
            DisableAll();
            BaseUI.GetRootUI().cs_campaign_enter((ushort)ac.campaign.id, rmg);
            Hide();
            MainUI.SetSubUI(null);
        }
        EndGroup();
    }
    /// <summary>
    /// Registers this as the sub UI, shows the sub loading screen and queues the chapter bundle.
    /// makeChapters then either starts loading or shows at once.
    /// </summary>
    void MyLoading()
    {
        MainUI.SetSubUI(this);

        BaseAsset.lds.Visible_sub();
        DisableAll();
        AddAsset("ui_campaignchapter");
        makeChapters();
    }
    /// <summary>
    /// The loaded name is not checked; every missing icon for the current mode is tried. In list
    /// mode that covers all campaigns of the current list; in detail mode, the selected chapter's
    /// big icon and its drop icons.
    /// </summary>
    protected override void AssetLoaded(string name)
    {
        if (m_campaign == null)
        {
            _ChapterCampaigns calist = m_chapters[m_chapterType] as _ChapterCampaigns;
            for (int i = calist.campaigns.Count - 1; i >= 0; i--)
            {
                _AnecdoteCampaign ac = calist.campaigns[i] as _AnecdoteCampaign;
                if (ac.texIcon == null)
                {
                    ac.texIcon = LoadTexture(ac.campaign.model_name + "_s");
                }
            }
        }
        else
        {
            if (m_anecdote.texIconBig == null)
            {
                m_anecdote.texIconBig = LoadTexture(m_anecdote.campaign.model_name + "_b");
            }
            Database.Campaign c = m_campaign;
            foreach (_Treasure t in c.drops)
            {
                if (t.texIcon == null)
                    t.texIcon = LoadTexture(t.getIconName());
            }
        }
    }
    protected override void Show()
    {
        BaseAsset.lds.Hide();
        EnableAll();
        Visible();


        AssetBundle asset = BaseAsset.was.GetAsset("ui_campaignchapter");
        // The type tab styles are built only once per list, as checked with ismaked.
        foreach (DictionaryEntry de in m_chapters)
        {
            _ChapterCampaigns calist = de.Value as _ChapterCampaigns;
            if (!calist.btnStyle.ismaked())
            {
                if (calist.chapter_type == enumChapterType.enumChapterType_Story)
                {
                    calist.btnStyle.make(asset, "button_zhenzhan_zhuxianjuqing", _hoverBtnStyle);
                }
                else if (calist.chapter_type == enumChapterType.enumChapterType_Anecdote)
                {
                    calist.btnStyle.make(asset, "button_zhenzhan_waizhuan", _hoverBtnStyle);
                }
            }
        }
        if (m_campaign == null)
        {
            _ChapterCampaigns calist = m_chapters[m_chapterType] as _ChapterCampaigns;
            // In list mode, only the current page gets icons, capped at 12 entries, using the same
            // slot arithmetic as showChapters.
            for (int i = calist.m_iPage * _thePageCount; i < calist.campaigns.Count; i++)
            {
                int j = i - calist.m_iPage * _thePageCount;
                if (j == 12)
                    break;
                _AnecdoteCampaign ac = calist.campaigns[i] as _AnecdoteCampaign;
                if (ac.texIcon == null)
                {
                    ac.texIcon = LoadTexture(ac.campaign.model_name + "_s");
                }
            }
        }
        else
        {
            Database.Campaign c = m_campaign;
            foreach (_Treasure t in c.drops)
            {
                if (t.texIcon == null)
                    t.texIcon = LoadTexture(t.getIconName());
            }
        }

        // These button styles, textures and text styles are rebuilt on every Show; m_bInit is set
        // after the first call but does not skip this work.
        btnChapter.make(asset, "ui_zhengzhan_ditu_xiao");

        btnStart.make(asset, "button_zhenzhan_jinru");
        btnElite.make(asset, "button_zhenzhan_jingying");
        btnElite.disableStyle = new GUIStyle();
        btnElite.disableStyle.normal.background = asset.Load("button_zhenzhan_jingying_hover") as Texture2D;
        btnHero.make(asset, "button_zhenzhan_yingxiong");
        btnHero.disableStyle = new GUIStyle();
        btnHero.disableStyle.normal.background = asset.Load("button_zhenzhan_yingxiong_hover") as Texture2D;
        
        btnReset.make(asset, "button_sqlb_chongzhi");
        btnAuto.make(asset, "ui_guanka_zidong");

        texTitle = asset.Load("ui_biaoti2") as Texture2D;


        texFrameName = asset.Load("ui_gkxz_taitouxiacao") as Texture2D;
        texDesc = asset.Load("ui_zhengzhan_gankajieshao") as Texture2D;

        // texFrame holds one background for each index 0 to 2; index 0 is the Story value.
        texFrame[(int)enumChapterType.enumChapterType_Story] = asset.Load("ui_zhengzhan_zhuxian_di") as Texture2D;
        texFrame[1] = asset.Load("ui_zhengzhan_waizhuan1_di2") as Texture2D;
        texFrame[2] = asset.Load("ui_zhengzhan_waizhuan2_di2") as Texture2D;
        texLine = asset.Load("ui_zhengzhan_fenjiexian") as Texture2D;
        texFinished = asset.Load("ui_zhengzhan_tongguan") as Texture2D;
        texFrameElite = asset.Load("jingyin_nandu") as Texture2D;
        texFrameHero = asset.Load("yingxiong_nandu") as Texture2D;

        textStyle.font = GetFontCache().NumFont;
        textStyle.alignment = TextAnchor.MiddleLeft;
        textStyle.fontSize = 26;
        
        textProcess.font = GetFontCache().NumFont;
        textProcess.fontSize = 26;
        textProcess.alignment = TextAnchor.MiddleRight;
        textProcess.normal.textColor = new Color(1, 1, 1, 1);

        textLevel.fontSize = 13;
        textLevel.fontStyle = FontStyle.Bold;
        textLevel.alignment = TextAnchor.MiddleLeft;
        textLevel.normal.textColor = _clrCyan;
        
        textDesc.alignment = TextAnchor.UpperLeft;
        textDesc.wordWrap = true;
        textDesc.fontStyle = FontStyle.Bold;
        textDesc.fontSize = 13;
        textDesc.normal.textColor = _clrCyan;

        textDrop.alignment = TextAnchor.MiddleCenter;

        texProcess = asset.Load("ui_Fpercent") as Texture2D;
        texLock = asset.Load("c_lock") as Texture2D;
        

        if (m_bInit)
            return;
        m_bInit = true;
    }
    /// <summary>
    /// Thin wrappers over the Global first-run and guide flags for each chapter type.
    /// </summary>
    bool _story_first_check()
    {
        return Global.getFirstCheck("chapter_story");
    }
    bool _anecdote_first_check()
    {
        return Global.getFirstCheck("chapter_ancedote");
    }
    bool _story_guide_check()
    {
        return Global.getGuideCheck("chapter_story");
    }
    bool _anecdote_guide_check()
    {
        return Global.getGuideCheck("chapter_ancedote");
    }

    /// <summary>
    /// Rebuilds m_chapters from the character's campaigns and clears m_campaign, so the next load
    /// runs in list mode.
    /// </summary>
    public void _makeCampaigns()
    {
        m_campaign = null;
        m_chapters.Clear();

        _ChapterCampaigns calist = new _ChapterCampaigns();

        calist.chapter_type = enumChapterType.enumChapterType_Story;
        m_chapters.Add(calist.chapter_type, calist);

        List<Database.Campaign> cl 
            = new List<Database.Campaign>();
        Hashtable campaign_ts = Global.getTemplates("campaign");
        Database._campaign theStart = null;
        // The walk starts from a campaign template whose type has the chapter flag and which is
        // marked start. Hashtable order decides which one if several qualify, and at least one
        // must exist, since theStart.id is read next.
        foreach (DictionaryEntry de in campaign_ts)
        {
            Database._campaign c = de.Value as Database._campaign;
            Database._campaign_type t = Global.getTemplate("campaign_type", c.idcampaign_type) as Database._campaign_type;
            if (t != null && t.chapter && c.start)
            {
                theStart = c;
                break;
            }
        }

        cl.Add(Global.character_.getCampaign(theStart.id));

        // Breadth-first walk: cl grows as successors are appended, and Contains keeps a campaign
        // from being queued twice.
        for(int i = 0; i < cl.Count; ++ i)
        {
            Database.Campaign c = cl[i];
            // Only type-0 campaigns become story entries; other campaigns are still walked so
            // their successors are reached.
            if (((Database._campaign)c).idcampaign_type == 0)
            {
                _AnecdoteCampaign ac = new _AnecdoteCampaign();
                ac.campaign = c;
                ac.name = ((Database._campaign)c).name;
                ac.idcampaign = ((Database._campaign)c).id;

                calist.campaigns.Add(ac);

                if (Global.character_.idcampaign == c.id)
                {
                    m_chapterType = calist.chapter_type;
                    calist.m_iCampaign = calist.campaigns.Count - 1;
                    // The page uses the current _thePageCount value: with 12 per page, entry 25
                    // lands on page 2.
                    calist.m_iPage = calist.m_iCampaign / _thePageCount;
                }

                // The walk ends at the first locked story campaign, so that campaign is the last
                // entry listed.
                if (!c.unlocked)
                    break;
            }
            foreach(ushort id in ((Database._campaign)c).m_next_campaigns)
            {
                Database.Campaign o = Global.character_.getCampaign(id);
                if(o!=null && !cl.Contains(o))
                    cl.Add(o);
            }
        }
		// Presets the phone list's scroll near the end: 10 entries give 665, and fewer than 3
		// clamp to 0.
		scrollPos.y = (calist.campaigns.Count - 3) * 95 ;
		if(scrollPos.y < 0){
			scrollPos.y = 0;
		}
		ScrollControl.infos[campcharpter_scrollid].SetStartPos(scrollPos);
    }

    /// <summary>
    /// Order matters: makeChapters reads m_chapters[m_chapterType], which _makeCampaigns fills.
    /// </summary>
    public void SetCampaigns()
    {
        _makeCampaigns();
        MyLoading();
    }
    /// <summary>
    /// Story lists show 12 per page and anecdote lists show 8, each with matching row and drop
    /// spacing.
    /// </summary>
    void makeChapters()
    {
        if (m_chapterType == enumChapterType.enumChapterType_Story)
        {
            _thePageCount = 12;
             _theOffset = 120;
             _theOffsetDrop = 72;
        }
        else
        {
            _thePageCount = 8;
            _theOffset = 160;
            _theOffsetDrop = 68;
        }


        _ChapterCampaigns calist = m_chapters[m_chapterType] as _ChapterCampaigns;
        // Queues small icons for every entry in the list, not just the visible page.
        for (int i = calist.campaigns.Count - 1; i >= 0; i--)
        {
            _AnecdoteCampaign ac = calist.campaigns[i] as _AnecdoteCampaign;
            if (ac.texIcon == null)
            {
                AddAssetSub(ac.campaign.model_name + "_s");
            }
        }
        // Loads if anything was queued, otherwise Show runs at once; AssetLoaded then fills in the
        // icons.
        if (asset_names.Count > 0)
        {
            Disable();
            CollectingStart(false);
            StartLoading();
        }
        else
        {
            Show();
        }
    }
    void makeChapter()
    {
        // An anecdote whose refresh time has passed asks CampaignUI to send a refresh request
        // before the detail assets load.
        if (m_campaign.anecdote && m_campaign.next_refresh_time <= TimeUtil.Now)
        {
            CampaignUI campUI = GameObject.Find("Campaign/CampaignUI").GetComponent<CampaignUI>();
            campUI.cs_campaignrefresh_0x404((ushort)m_campaign.id);
        }
        
        if (m_anecdote.texIconBig == null)
        {
            AddAssetSub(m_anecdote.campaign.model_name + "_b");
        }

        Database.Campaign c = m_campaign;
        if (c != null)
        {
            foreach (_Treasure t in c.drops)
            {
                if (t.texIcon == null)
                {
                    AddAssetSub(t.getIconName());
                }
            } 
        }
        // The description section is built once per campaign and cached on it, with a markup
        // prefix for ScenarioSection and fixed layout parameters.
        if (m_campaign.content_desc == null)
        {
			m_campaign.content_desc = new ScenarioSection();
            m_campaign.content_desc.setParams(270, 18, 14);
			m_campaign.content_desc.makes_string("#c=CCFFFF  " + m_campaign.desc,
                __BaseUI._scenarioText);
        }
        if (asset_names.Count > 0)
        {
            Disable();
            CollectingStart(false);
            StartLoading();
        }
        else
        {
            Show();
        }
    }
}
