/*
 * Builds, draws and handles a phone screen that lists anecdote campaigns as scrollable rows.
 * SetCampaigns is the entry point: _makeCampaigns builds the rows from the campaign graph, the
 * 0x40A request fetches best-record names, and MyLoading and makeChapters queue icon assets before
 * Show loads the screen textures. Phone_OnGUI then draws each frame through showAnecdotes2_phone
 * and drawAnecdote2_phone, and clicking a row stores it in the static cur_ac and cur_idx before
 * entering that campaign. Update pulses the "new" badge alpha and forwards mouse messages to troop
 * meshes while a campaign scene is loaded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

#region Phone_AnecdoteSelectUI
public class AnecdoteSelectUI : CampaignBaseUI
{
    /// <summary>
    /// One list row. campaign is the entry drawn and entered. It starts as the type-2 base
    /// campaign, and _makeCampaigns replaces it with hero1, hero2 or hero3 as each earlier one is
    /// finished. campaign_elite keeps the base campaign.
    /// </summary>
    public class _AnecdoteCampaign
    {
        public string name;
        public ushort idcampaign;
        public Texture2D texIcon;
        public Texture2D texIconBig;

        public Database.Campaign campaign;
		public Database.Campaign campaign_elite;
		public Database.Campaign campaign_hero1;
		public Database.Campaign campaign_hero2;
		public Database.Campaign campaign_hero3;
        
    }
    /// <summary>
    /// Holds the rows built by _makeCampaigns and the finish count shown in the top bar. m_iPage is
    /// set to (Count - 1) / 3.
    /// </summary>
    class _ChapterCampaigns
    {
        public int m_iPage;
        public int m_iCampaign;
        public int m_iFinishCount;
        public List<_AnecdoteCampaign> campaigns = new List<_AnecdoteCampaign>();
        public _RadioStyle btnStyle = new _RadioStyle();

    }

    // instance data
    _AnecdoteCampaign m_anecdote;
    _ChapterCampaigns m_chapter;

    private Texture2D texTitle;
    private Texture2D texBG;
    private Texture2D texPortrait;
    private Texture2D texStamina;

    private Texture2D[,] texMode = new Texture2D[2, 2];
    private Texture2D texAttack;
    private Texture2D[] texProcess = new Texture2D[2];
    private Texture2D texEnemy;
    private Texture2D texKilled;
    private Texture2D texFinished;
    private Texture2D texNew;
    private Texture2D texLock;
    private Texture2D texFinishCount;
    private GUIStyle ui_zi_jiesuo = new GUIStyle();
    private GUIStyle ui_zi_yijiesuo = new GUIStyle();
    private GUIStyle ui_zi_jiangli = new GUIStyle();
    private _ButtonStyle[] btnSelect = new _ButtonStyle[]{new _ButtonStyle(), new _ButtonStyle()};
	private _ButtonStyle btnAuto = new _ButtonStyle();
    private Texture2D texFrameFinish;
    private Texture2D texFrameNormal;
    private Texture2D texFrameLock;
    private Texture2D texBonusGeneral;
    private Texture2D texBonus;
    private GUIStyle ui_mengban_down = new GUIStyle();
    private GUIStyle ui_mengban_top = new GUIStyle();
    /// <summary>
    /// Cycles from 0 to 2 seconds in Update and drives m_fNewAlpha.
    /// </summary>
    private float m_fTime = 0;
    Vector2 scrollPos = Vector2.zero;
	
	#region HERO
    private Texture2D texFrameNormalHero;
    private GUIStyle ui_zi_yingxiong = new GUIStyle();
    private GUIStyle ui_xing1 = new GUIStyle();
    private GUIStyle ui_xing2 = new GUIStyle();
    private GUIStyle ui_xing3 = new GUIStyle();
    private GUIStyle ui_lingshou = new GUIStyle();
    private GUIStyle ui_jineng = new GUIStyle();
    private GUIStyle ui_xing_tongguan = new GUIStyle();
    private GUIStyle ui_zi11 = new GUIStyle();
    #endregion HERO
	
    /// <summary>
    /// 1-based number of the row last clicked. It is set together with cur_ac just before the
    /// campaign is entered.
    /// </summary>
    public static int cur_idx = 0;
    /// <summary>
    /// Handle into ScrollControl.infos. It stays -1 until Start registers it, and both
    /// showAnecdotes2_phone and makeChapters index with it.
    /// </summary>
    int anecdote_scrollid = -1;
    /// <summary>
    /// When non-zero, the row whose campaign id matches records its screen rect into m_anecRc,
    /// which getAnecRc returns.
    /// </summary>
    private ushort anecID;

    float m_fNewAlpha = 1f;
	
    /// <summary>
    /// Index of the first unfinished row, or -1 if every listed row is finished. makeChapters uses
    /// it for the first scroll position.
    /// </summary>
    private int campaign_cur = -1;
    /// <summary>
    /// Collects the ids of campaigns whose first flag was cleared during one draw. It is cleared at
    /// the start of showAnecdotes2_phone and sent at its end if not empty.
    /// </summary>
    private game.net.data.CtoS.CSCampaignNew_0x409 pktNew = new game.net.data.CtoS.CSCampaignNew_0x409();


    // ------------------------------------------------
    Rect scrollViewrect = new Rect(0, 0, 0, 0);
    Vector2 scrollPosition = Vector2.zero;

    Rect m_anecRc = new Rect(0, 0, 0, 0);

    #region for 3D Effects
    /// <summary>
    /// Troop mesh under the mouse on the previous Update, so exit and enter messages go out only
    /// when the hovered mesh changes.
    /// </summary>
    static GameObject HoverMesh = null;
    #endregion for 3D Effects

    /// <summary>
    /// Returns each row's idcampaign. That field holds the base campaign id even after the row's
    /// campaign was switched to a hero stage.
    /// </summary>
    public List<uint> get_all_chapters()
    {
        List<uint> chapters = new List<uint>();

        foreach (_AnecdoteCampaign c in m_chapter.campaigns)
            chapters.Add(c.idcampaign);

        return chapters;
    }
    //__BaseUI
    public override void Start()
    {
        base.Start();
        visible_count = true;
        // Must run before any draw or makeChapters call, since they read ScrollControl.infos at
        // this id.
        anecdote_scrollid = ScrollControl.RegisterInfo();
    }

    #region for 3D Effects
    bool scrollStart = false;
    public override void Update()
    {
        if (m_campaign != null && m_campaign.mesh != null)
        {
            GameObject mcMesh = null;

            InGUIBehaviour igb = m_campaign.mesh.GetComponent<InGUIBehaviour>();
            Ray iRay = igb.InGUI_Camera.ScreenPointToRay(Input.mousePosition);

            // Casts the mouse ray through the scene camera against every troop collider. If
            // several are hit, the last one in the dictionary's enumeration order wins.
            foreach (Database.CampaignTroop aTroop in m_campaign.troops_.Values)
            {
                if (aTroop.mesh == null)
                    continue;

                RaycastHit iRayHit;
                if (aTroop.mesh.collider.Raycast(iRay, out iRayHit, 9999.0f))
                {
                    mcMesh = aTroop.mesh;
                }
            }
            if (HoverMesh != mcMesh)
            {
                if (HoverMesh != null)
                {
                    HoverMesh.BroadcastMessage("OnMouseExit", SendMessageOptions.DontRequireReceiver);
                }
                if (mcMesh != null)
                {
                    mcMesh.BroadcastMessage("OnMouseEnter", SendMessageOptions.DontRequireReceiver);
                }
                HoverMesh = mcMesh;
            }
            if (mcMesh != null)
            {
                // Button down and up are forwarded only while some troop is hovered.
                if (Input.GetMouseButtonDown(0))
                {
                    mcMesh.BroadcastMessage("OnMouseDown", SendMessageOptions.DontRequireReceiver);
                }
                if (Input.GetMouseButtonUp(0))
                {
                    mcMesh.BroadcastMessage("OnMouseUp", SendMessageOptions.DontRequireReceiver);
                }
            }
        }
        // The badge alpha fades in over 0.75 s, holds until 1.25 s, then fades out until 2 s. For
        // example, m_fTime 0.375 gives 0.5 and 1.625 gives (2 - 1.625) / 0.75 = 0.5.
        m_fTime += Time.deltaTime;
        if (m_fTime > 2.0f)
            m_fTime = 0.0f;
        if (m_fTime < 0.75f)
        {
            m_fNewAlpha = m_fTime / 0.75f;
        }
        else if (m_fTime < 1.25f)
        {
            m_fNewAlpha = 1.0f;
        }
        else
        {
            m_fNewAlpha = (2.0f - m_fTime) / 0.75f;
        }

    }
    #endregion for 3D Effects
    /// <summary>
    /// Destroys the campaign scene and clears the troop mesh references. It then nulls m_campaign
    /// so the next Show takes the list path. EnableAll runs only when a campaign was loaded.
    /// </summary>
    public override void Hide()
    {
        base.Hide();
        if (m_campaign != null)
        {
            if (m_campaign.mesh != null)
            {
                GameObject.Destroy(m_campaign.mesh);
                m_campaign.mesh = null;
            }
            foreach (Database.CampaignTroop ct in m_campaign.troops_.Values)
            {
                ct.arrow_mesh = null;
                ct.mesh = null;
            }
            m_campaign = null;
            GetComponent<CampaignTroopUI>().Hide();

            EnableAll();
        }

    }

    /// <summary>
    /// Intentionally empty override; loading is started through MyLoading instead.
    /// </summary>
    public override void PrepareLoading(string id)
    {
    }

    protected override void PostInit()
    {

    }

    //------------------------------------
    public void MyLoading()
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();
        AddAsset("ui_anecdote");
        CollectingStart(false);
        StartLoading();
        makeChapters();
    }
    /// <summary>
    /// Uses the last entry of m_troopsArray as the boss for the row icon and loads it only while
    /// texIcon is still null. Drop icons are handled the same way. Campaigns without troops get no
    /// icon.
    /// </summary>
    void LoadChapter(Database.Campaign c)
    {
        if (c != null)
        {
            if (c.texIcon == null)
            {
                if (c.m_troopsArray.Count > 0)
                {
                    Database._campaign_troop boss = c.m_troops[c.m_troopsArray[c.m_troopsArray.Count - 1]] as Database._campaign_troop;
                    c.texIcon = BaseAsset.LoadTexture("face" + boss.icon);
                }
            }

            foreach (_Treasure t in c.drops)
            {
                if (t.texIcon == null)
                {
                    t.texIcon = BaseAsset.LoadTexture(t.getIconName());
                }
            }
        }
    }
    /// <summary>
    /// Runs per loaded asset while no campaign is open and refills row icons from the last row to
    /// the first. Repeated calls only fill textures that are still null.
    /// </summary>
    protected override void AssetLoaded(string name)
    {
        if (m_campaign == null)
        {
            _ChapterCampaigns c = m_chapter;

            for (int i = c.campaigns.Count - 1; i >= 0; --i)
            {
                _AnecdoteCampaign ac = c.campaigns[i];

                LoadChapter(ac.campaign);
                
            }
        }
    }
    /// <summary>
    /// Takes one of two paths. With no campaign open, it loads the list textures from the bundle.
    /// With a campaign open, it rebuilds the campaign scene and its visible troops. m_bInit is set
    /// at the end, so makeChapters sets the first scroll position only once.
    /// </summary>
    protected override void Show()
    {
        BaseAsset.lds.Hide();
        EnableAll();
        Visible();
        MainUI.SetSubUI(this);
        AssetBundle ab = BaseAsset.was.GetAsset("ui_anecdote");

        if (m_campaign == null)
        {
            texTitle = ab.Load("ui_biaoti") as Texture2D;
            texBG = ab.Load("ui_di") as Texture2D;
            texPortrait = ab.Load("ui_jianzhou") as Texture2D;
            texStamina = ab.Load("ui_zi2") as Texture2D;
            texMode[0, 0] = ab.Load("ui_icon2") as Texture2D;
            texMode[0, 1] = ab.Load("ui_icon1") as Texture2D;
            texMode[1, 0] = ab.Load("ui_icon4") as Texture2D;
            texMode[1, 1] = ab.Load("ui_icon3") as Texture2D;
            texAttack = ab.Load("ui_dao") as Texture2D;
            texProcess[0] = ab.Load("ui_zi5") as Texture2D;
            texProcess[1] = ab.Load("ui_zi") as Texture2D;
            texEnemy = ab.Load("ui_icon6") as Texture2D;
            texKilled = ab.Load("ui_icon5") as Texture2D;

            texFinished = ab.Load("ui_tong") as Texture2D;
            texNew = ab.Load("ui_xin") as Texture2D;

            texLock = ab.Load("ui_suo") as Texture2D;

            texFinishCount = ab.Load("ui_zi8") as Texture2D;
            ui_zi_yijiesuo.normal.background = ab.Load("ui_zi_yijiesuo") as Texture2D;
            ui_zi_jiesuo.normal.background = ab.Load("ui_zi_jiesuo") as Texture2D;
            ui_zi_jiangli.normal.background = ab.Load("ui_zi_jiangli") as Texture2D;

            ui_mengban_down.normal.background = ab.Load("ui_mengban_down") as Texture2D;
            ui_mengban_top.normal.background = ab.Load("ui_mengban_top") as Texture2D;

            // tabs
            btnSelect[0].make(ab, "ui_bar2", false);
            // Pressed tabs reuse the normal background, so they look the same when held.
            btnSelect[0].btnStyle.active.background = btnSelect[0].btnStyle.normal.background;
            btnSelect[1].make(ab, "ui_bar1", false);
            btnSelect[1].btnStyle.active.background = btnSelect[1].btnStyle.normal.background;

			btnAuto.make(ab, "button_zidong", false);
			
            texFrameFinish = ab.Load("ui_guanka2_normal") as Texture2D;
            texFrameNormal = ab.Load("ui_guanka1_normal") as Texture2D;
            texFrameLock = ab.Load("ui_guanka_unable") as Texture2D;
            texBonusGeneral = ab.Load("ui_zi10") as Texture2D;
            texBonus = ab.Load("ui_zi9") as Texture2D;

            #region HERO
            texFrameNormalHero = ab.Load("ui_guanka3_normal") as Texture2D;
            ui_zi_yingxiong.normal.background = ab.Load("ui_zi_yingxiong") as Texture2D;
            ui_xing1.normal.background = ab.Load("ui_xing1") as Texture2D;
            ui_xing2.normal.background = ab.Load("ui_xing2") as Texture2D;
            ui_xing3.normal.background = ab.Load("ui_xing3") as Texture2D;
            ui_lingshou.normal.background = ab.Load("ui_lingshou") as Texture2D;
            ui_jineng.normal.background = ab.Load("ui_jineng") as Texture2D;
            ui_xing_tongguan.normal.background = ab.Load("ui_xing_tongguan") as Texture2D;
            ui_zi11.normal.background = ab.Load("ui_zi11") as Texture2D;
            #endregion HERO
        }
        else
        {
            // Pooled objects from a previous scene are destroyed before the campaign is built
            // again.
            foreach (GameObject pool in m_destroyPools)
                GameObject.Destroy(pool);
            m_destroyPools.Clear();
            createCampaign(8);
            if (m_campaign.mesh != null)
            {
                InGUIBehaviour igb = m_campaign.mesh.AddComponent<InGUIBehaviour>();

                // Stores the scene's child camera for Update's raycasts, then disables it along
                // with any Camera_Set on it.
                igb.InGUI_Camera = m_campaign.mesh.GetComponentInChildren<Camera>();
                igb.InGUI_Camera.enabled = false;

                Camera_Set pc = igb.InGUI_Camera.GetComponent<Camera_Set>();
                if (pc != null)
                {
                    pc.enabled = false;
                }

            }
            foreach (DictionaryEntry de in m_troops)
            {
                Database.CampaignTroop t = (Database.CampaignTroop)de.Value;
                if (t.visible)
                    createATroop(t, 8);
            }
        }
        m_bInit = true;
    }

    /// <summary>
    /// Coroutine that sets scrollStart after a 0.4 s delay.
    /// </summary>
    IEnumerator setScrollStart(bool isStart) {
        yield return new WaitForSeconds(0.4f);
        scrollStart = isStart;
    }
    protected override void Phone_OnGUI()
    {
        // Nothing is drawn if the phone frame refuses to begin. When EndGUI_PHONE returns true,
        // the screen is detached as the sub UI.
        if(!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, texTitle))
        {
            return;
        }
		GUI.BeginGroup(_rect_beginGroup(0, 0, 960, 640));// 960*640

        // The top bar shows the finished-row count next to the hero try counter of the character.
        float totalwidth = DrawTopBar(texFinishCount, m_chapter.m_iFinishCount.ToString(), ui_zi11.normal.background, Global.character_.anecdote_hero_try.ToString(), false);

        showAnecdotes2_phone();
		GUI.EndGroup();

        if(EndGUI_PHONE())
            MainUI.SetSubUI(null);
    }

    /// <summary>
    /// Draws one 130 px row. idx is the 1-based row number shown on the row. Hero stages (type 4)
    /// show stars and bonus icons, while other campaigns show finished, locked or normal frames.
    /// </summary>
    void drawAnecdote2_phone(int idx, Rect rc, _AnecdoteCampaign ac)
    {
        if (ac == null) return;

        Database.Campaign c = ac.campaign;
        if (c == null) return;

        BeginGroup(rc);
        // Captures the screen rect of a row singled out by set_anecID so other code can point at
        // it.
        if (anecID != 0)
        {
            if (c.id == anecID)
            {
                Vector2 aaaaaa = GUIUtility.GUIToScreenPoint(new Vector2(15, 10));
                m_anecRc = new Rect(aaaaaa.x, aaaaaa.y, 277, 121);
            }
        }

        Box(_rect(43, 11, 96, 96), c.texIcon);

        Color zi_col = _clrGreen;
        Color process_col = _clrYellowDark;

		
        if (c.idcampaign_type == 4)		//hero
        {
            // A hero row counts as fully done only when its stage is finished at star level 3.
            if (c.finished && c.star_level == 3)
            {
                GUI.DrawTexture(_rect_container(32, 0, texFrameFinish.width, texFrameFinish.height), texFrameFinish);
                #region HERO
                Label(_rect(434, 20, 179, 45), "", ui_xing_tongguan);
                #endregion HERO
            }
            else
            {
                #region HERO
                GUI.DrawTexture(_rect_container(32, 0, texFrameNormalHero.width, texFrameNormalHero.height), texFrameNormalHero);
                // Draws three star slots. For star_level 2: i=1 draws ui_xing2 at x 452 and then
                // ui_xing3 over it; i=2 draws ui_xing1 at 502; i=3 draws ui_xing2 at 552.
                for (int i = 1; i < 4; i++)
                {
                    if (i == c.star_level)
                    {
                        Label(_rect(452 + (c.star_level - 1) * 50, 20, 49, 50), "", ui_xing1);
                    }
                    else
                    {
                        Label(_rect(452 + (i - 1) * 50, 20, 49, 50), "", ui_xing2);
                    }
                    if (i < c.star_level)
                    {
                        Label(_rect(452 + (i - 1) * 50, 20, 49, 50), "", ui_xing3);
                    }
                }

                Label(_rect(40, 65, 188, 60), "", ui_zi_yingxiong);

				// desc is split on 's' into two tooltip texts. For example, "AsB" gives "A" and
				// "B", while a desc without 's' goes whole into the first slot. The first icon
				// appears from star 2 and the second from star 3.
				string bonus = c.desc;
				string[] bonusList = new string[2] {string.Empty,string.Empty} ;
				if(bonus != string.Empty ){
					if(bonus.Contains("s")){
						bonusList = bonus.Split('s');
					}else{
						bonusList[0] = bonus;
					}
				}
                if (c.star_level > 1)
                {
                    Label(_rect(310, 22, 49, 42),new GUIContent( "",bonusList[0]), ui_lingshou, GUI.backgroundColor);
                }
                if (c.star_level > 2)
                {
                    Label(_rect(370, 22, 44, 45), new GUIContent("",bonusList[1]), ui_jineng, GUI.backgroundColor);
                }

                // Hero rows show up to 3 drops and normal unlocked rows up to 5. They are placed
                // right to left, 94 px apart, starting at x 824. The tooltip text
                // "bonus<id>,<index>" is parsed back by drawTooltips.
                for (int i = 0; i < c.drops.Count; i++)
                {
                    if (i >= 3) break;
					
                    _Treasure t = c.drops[i];
                    Box(_rect_container(824 - i * 94, 20, 46, 46),new GUIContent("", "bonus" + c.id + "," +i), t.texIcon);
                }
                #endregion HERO
            }
        }
        else
        {
            if (c.finished)
            {
                GUI.DrawTexture(_rect_container(32, 0, texFrameFinish.width, texFrameFinish.height), texFrameFinish);
            }
            else
            {
                if (!c.real_unlocked)
                {
                    GUI.DrawTexture(_rect_container(32, 0, texFrameLock.width, texFrameLock.height), texFrameLock);
                    zi_col = _clrDark;
                    process_col = _clrDark;
                }
                else
                {
                    GUI.DrawTexture(_rect_container(32, 0, texFrameNormal.width, texFrameNormal.height), texFrameNormal);
                    for (int i = 0; i < c.drops.Count; i++)
                    {
                        if (i >= 5) break;
                        _Treasure t = c.drops[i];
                        Box(_rect_container(824 - i * 94, 20, 46, 46),new GUIContent("", "bonus" + c.id + "," +i), t.texIcon);
                    }
                }
            }
        }

        // Reads the last troop as the boss, so each listed campaign needs at least one troop here.
        Database._campaign_troop boss = c.m_troops[c.m_troopsArray[c.m_troopsArray.Count - 1]] as Database._campaign_troop;

        ShadowLabel(_rect_container(175, 57, 160, 24), boss.name, _textLeft, _clrGreen, 22, new Vector2(2, 2));
        Label(_rect_container(212, 18, 30, 24), idx.ToString(), _numCenter, process_col, 22);


        ShadowLabel(_rect_container(519, 80, 140, 24), c.min_time_name, _textCenter, zi_col, 22);
        ShadowLabel(_rect_container(756, 80, 140, 24), c.min_score_name, _textCenter, zi_col, 22);

        // A row is clickable only while the scroll view is not moving and the row is really
        // unlocked. On click, it stores the row, asks the root UI to enter the campaign, then
        // hides this screen.
        if (!GUIHacks.scrollMoving && c.real_unlocked &&
            _hover6Button.Button(c.unlocked, _rect_container(32, -2, texFrameFinish.width, texFrameFinish.height + 5), ""))
        {
            rmg.ToDisable();
            cur_ac = ac;
			cur_idx = idx;
			
            GetRootUI().cs_campaign_enter(c.id, rmg);
			Hide();
            MainUI.SetSubUI(null);
        }


        // tmp_first is a copy taken in _makeCampaigns, so the pulsing badge stays for this session
        // even after first is cleared. The id is queued only on the draw that clears first.
        if (c.tmp_first && c.real_unlocked)
        {
            Color col = GUI.backgroundColor;
            GUI.backgroundColor = new Color(1, 1, 1, m_fNewAlpha);
            Box(_rect_container(95, 15, 37, 35), texNew);
            GUI.backgroundColor = col;
            if (c.first)
            {
                c.first = false;
                pktNew.ids.Add(c.id);
            }
        }

		// Finished rows with unlock_general show ui_zi_yijiesuo. Unfinished non-hero rows with
		// unlock_general show ui_zi_jiesuo, whether or not they are really unlocked.
		if (c.finished)
        {
			if (c.unlock_general)
			{
				Label(_rect_container(40, 74, 181, 51), "", ui_zi_yijiesuo);
			}
		}
		else if(c.idcampaign_type != 4)
        {
			if (!c.real_unlocked)
			{
				if (c.unlock_general)
				{
					Label(_rect_container(40, 74, 181, 51), "", ui_zi_jiesuo);
				}
			}
			else if (c.unlock_general)
			{
				Label(_rect_container(40, 74, 181, 51), "", ui_zi_jiesuo);
			}
		}
        EndGroup();
    }

    /// <summary>
    /// Draws the rows inside a vertical scroll view of 130 px per row and skips rows outside the
    /// window. Row i spans i*130 to (i+1)*130 and is drawn if it overlaps scroll.y to scroll.y+520.
    /// For example, at y 300 rows 2 through 6 are drawn.
    /// </summary>
    void showAnecdotes2_phone()
    {
        _ChapterCampaigns c = m_chapter;

        pktNew.ids.Clear();
        int total_height = c.campaigns.Count * 130;

        if (c != null)
        {
            BeginGroup(_rect_container(0, 85, 960, 640));

            // The scroll position is read from and written back to ScrollControl, so it persists
            // across frames and can be preset by makeChapters.
            scrollPos = ScrollControl.infos[anecdote_scrollid].scrollpos;
            scrollPos = GUIHacks.BeginScrollView(_rect_container(0, 0 ,940, 530), scrollPos, _rect_container(0, 0, 940, total_height), false, true,
				new GUIStyle(), _vertScroll1[0]);
            ScrollControl.infos[anecdote_scrollid].scrollpos = scrollPos;

            for (int i = 0; i < c.campaigns.Count; i++)
            {
                if (((i + 1) * 130 > scrollPos.y) && (i * 130 < (scrollPos.y + 520)))
                {
                    drawAnecdote2_phone(i + 1, _rect_container(0, 10 + i * 130, 940, 140), c.campaigns[i]);
                }
            }//for
            GUIHacks.EndScrollView();
            EndGroup();

            // Overlays at the top and bottom edges of the list, drawn after the scroll view so
            // they sit above the rows.
            Label(_rect_container(32, 85, 922, 16), "", ui_mengban_top);
			Label(_rect_container(32, 599, 922, 16), "", ui_mengban_down);
        }
         
        if (pktNew.ids.Count > 0)
            RootUI.m_client.Send(0x409, pktNew);
    }
	
    public Rect getAnecRc()
    {
        return m_anecRc;
    }
    public void set_anecID(UInt16 param)
    {
        anecID = param;
    }

    /// <summary>
    /// Tips starting with "bonus" are parsed as campaign id and drop index, for example
    /// "bonus1203,2" gives id 1203 and drop 2. That drop prepares its own tooltip. Any other tip is
    /// shown as text 300 px wide.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        TooltipUI t = GetTooltipUI();
        if (tip.Contains("bonus"))
        {
            tip = tip.Replace("bonus", string.Empty);
            string[] td = tip.Split(',');

            ushort idcampaign = ushort.Parse(td[0]);
            int drop_pos = int.Parse(td[1]);

            Database.Campaign c = Global.character_.getCampaign(idcampaign);
            c.drops[drop_pos].PrepTooltip();
        }
        else
        {
            if (tip != null)
            {
                t.ShowTooltipContent("", tip, 300, _fontSize);
            }
        }
    }

    void SelectClose()
    {
        EnableAll();
    }

  //--------------- Campaing Chapter
    public void _makeCampaigns()
    {
        m_campaign = null;

        _ChapterCampaigns c = new _ChapterCampaigns();
        m_chapter = c;

        List<Database.Campaign> all_cities = new List<Database.Campaign>();
        Hashtable hs = Global.getTemplates("campaign");
        Database._campaign start_city = null;
        foreach (DictionaryEntry de in hs)
        {
            Database._campaign dbc = de.Value as Database._campaign;
            Database._campaign_type ct = Global.getTemplate("campaign_type", dbc.idcampaign_type) as Database._campaign_type;
            if (ct != null && ct.chapter && dbc.start)
            {
                start_city = dbc; break;
            }
        }
        all_cities.Add(Global.character_.getCampaign(start_city.id));
        for (int i = 0; i < all_cities.Count; i++)
        {
            Database.Campaign cc = all_cities[i];
            foreach (ushort ui in cc.m_next_campaigns)
            {
                Database.Campaign nc = Global.character_.getCampaign(ui);
                if (nc != null && !all_cities.Contains(nc))
                    all_cities.Add(nc);
            }
        }
        campaign_cur = -1;

        int cur_cnt = 0;
        int hero_index = 0;
        Database.Campaign last_nc = null;
        foreach (Database.Campaign nc in all_cities)
        {
               
            // Only unlocked type-2 campaigns become rows.
            if (nc.idcampaign_type != 2 || !nc.unlocked)
                continue;

            nc.tmp_first = nc.first;

            _AnecdoteCampaign i = new _AnecdoteCampaign();
            i.name = nc.name;
            i.campaign = nc;
            i.idcampaign = nc.id;

            i.campaign_elite = nc;
            c.campaigns.Add(i);
            nc.real_unlocked = true;
            // A row is really unlocked only if the previous listed row is finished. Finished rows
            // are counted only when not held back by an unfinished predecessor.
            if (last_nc != null && !last_nc.finished)
            {
                nc.real_unlocked = false;
            }
            else if (nc.finished)
                ++c.m_iFinishCount;
            if (!nc.finished && campaign_cur == -1)
                campaign_cur = hero_index;
            // Counting starts at the first unfinished row and includes it, so at most 5 rows from
            // there are listed. The row that reaches 5 is already added but gets no hero chain
            // linked.
            if (campaign_cur != -1)
            {
                ++cur_cnt;
                if (cur_cnt >= 5) break;
            }
            last_nc = nc;
            hero_index++;

            // Follows the first next campaign up to three times as star levels 1, 2 and 3. The
            // row's shown campaign advances to each stage while the one before it is finished, and
            // that stage is marked unlocked. The third stage also takes unlock_general from the
            // base campaign.
            if (nc.m_next_campaigns.Count > 0)
            {
                i.campaign_hero1 = Global.character_.getCampaign(nc.m_next_campaigns[0]);
                if (i.campaign_hero1 != null)
                {
                    i.campaign_hero1.star_level = 1;
                    if (i.campaign.finished)
                    {
                        i.campaign = i.campaign_hero1;
                        i.campaign.unlocked = i.campaign.real_unlocked = true;
                    }
                    if (i.campaign_hero1.m_next_campaigns.Count > 0)
                    {
                        i.campaign_hero2 = Global.character_.getCampaign(i.campaign_hero1.m_next_campaigns[0]);
                        if (i.campaign_hero2 != null)
                        {
                            i.campaign_hero2.star_level = 2;
                            if (i.campaign.finished)
                            {
                                i.campaign = i.campaign_hero2;
                                i.campaign.unlocked = i.campaign.real_unlocked = true;
                            }
                            if (i.campaign_hero2.m_next_campaigns.Count > 0)
                            {
                                i.campaign_hero3 = Global.character_.getCampaign(i.campaign_hero2.m_next_campaigns[0]);
                                if (i.campaign_hero3 != null)
                                {
                                    i.campaign_hero3.star_level = 3;
                                    if (i.campaign.finished)
                                    {
                                        i.campaign = i.campaign_hero3;
                                        i.campaign.unlocked = i.campaign.real_unlocked = true;
                                        i.campaign.unlock_general = i.campaign_elite.unlock_general;
                                    }
                                }
                            }
                        }
                    }
                }
            }

        }
        c.m_iPage = (c.campaigns.Count - 1) / 3;
    }

    /// <summary>
    /// Order matters: rows must exist before the records request and before icons are queued.
    /// </summary>
    public void SetCampaigns()
    {
        _makeCampaigns();
        
        cs_anecdote_records_0x40A();

        MyLoading();
    }


    void cs_anecdote_records_0x40A()
    {
        game.net.data.CtoS.CSAnecdoteRecords_0x40A p = new game.net.data.CtoS.CSAnecdoteRecords_0x40A();
        foreach (_AnecdoteCampaign c in m_chapter.campaigns)
        {
            byte lastTroopID = c.campaign.m_troopsArray[c.campaign.m_troopsArray.Count - 1];
            // Packs the campaign id into the top 16 bits and the last troop id into bits 8 to 15.
            // For example, id 0x0012 and troop 0x05 give 0x00120500.
            p.ids.Add((UInt32)c.campaign.id << 16 | (UInt32)lastTroopID << 8);
        }
        RootUI.m_client.Send(0x40A, p, sc_anecdote_records_0x40A);
    }

    /// <summary>
    /// Server reply handler. Records for campaigns the character does not hold are skipped. The
    /// text before the first comma of min_score and min_time becomes the names shown on the row.
    /// </summary>
    public static void sc_anecdote_records_0x40A(System.IO.MemoryStream stream, object arg)
    { 
        if (null == stream)
        {
            return;
        }
        var rev_data = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCAnecdoteRecords_0x40A>(stream);
        foreach (var record in rev_data.records)
        {
            if (!Global.character_.campaigns_.ContainsKey((UInt16)record.idcampaign)) continue;
            Database.Campaign campaign = Global.character_.campaigns_[(UInt16)record.idcampaign];

            string[] nameArr = record.min_score.Split(',');
            if (nameArr.Length > 0)
                campaign.min_score_name = nameArr[0];
            nameArr = record.min_time.Split(',');
            if (nameArr.Length > 0)
                campaign.min_time_name = nameArr[0];
        }
    }


    // 章节
    void makeChapters()
    {
        _ChapterCampaigns c = m_chapter;
        for (int i = c.campaigns.Count - 1; i >= 0; --i)
        {
            _AnecdoteCampaign ac = c.campaigns[i];

            makeChapter(ac.campaign);

        }
        if (!m_bInit)
        {
            scrollPos.y = campaign_cur * 130;
            if (campaign_cur > c.campaigns.Count - 3)
            {
                scrollPos.y = (c.campaigns.Count - 3) * 130;
            }
            if (scrollPos.y < 0) scrollPos.y = 0;
            ScrollControl.infos[anecdote_scrollid].SetStartPos(scrollPos);
        }
        // If assets were queued, the screen waits for loading; otherwise Show runs immediately.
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
    /// <summary>
    /// Queues the boss face only while the row icon is unset, but queues every drop icon each time.
    /// </summary>
    void makeChapter(Database.Campaign c)
    {
        if (c != null)
        {
            if (c.texIcon == null)
            {
                if (c.m_troopsArray.Count > 0)
                {
                    Database._campaign_troop boss = c.m_troops[c.m_troopsArray[c.m_troopsArray.Count - 1]] as Database._campaign_troop;
                    AddAssetSub("face" + boss.icon);
                }
            }

            foreach (_Treasure t in c.drops)
            {
                AddAssetSub(t.getIconName());
            }
        }

    }

    // 关卡
    void makeCampaign(Database.Campaign c)
    {
        m_campaign = c;

        AddAsset("campaign/arrow_red");


        LoadCampaignChapter();

        setTroops();
        BaseAsset.lds.Visible_sub();
        DisableAll();
        CollectingStart(false);
        StartLoading();
    }
    /// <summary>
    /// Row last entered from this screen, set together with cur_idx on click.
    /// </summary>
    public static _AnecdoteCampaign cur_ac = null;
}

#endregion Phone_AnecdoteSelectUI
