/*
 * Runs the card-making window for a nation city. The left pane shows the cards the player owns in
 * a two-column scroll grid, and the right pane lists the city's card templates with buttons that
 * send CARDMAKE requests for one or five cards. MyLoading resolves the city template and rebuilds
 * the static m_cards list. Show loads the bundle styles and queues one texture per card, and
 * AssetLoaded stores each texture in m_cardsSty by card id as it arrives. FlyEffect objects added
 * through addFlyEffect animate a card image from its shop slot to a pocket slot, and while
 * NationUI.flying is set, Update advances them and keeps input disabled until none remain.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using game.net.data;

public class NationCardMakeUI : BaseUI
{
    /// <summary>
    /// Length of a page slide in seconds; FlyEffect also copies it into paging_timer to start a
    /// slide.
    /// </summary>
    private const float paging_time = 0.3f;

    private Database._nation_city_template m_city;
    /// <summary>
    /// Static so that FlyEffect can find a card's shop slot index to compute its start position.
    /// </summary>
    public static List<Database.NationCardTemplate> m_cards = new List<Database.NationCardTemplate>();

    private Texture2D texTitle;

    /// <summary>
    /// Card id → style holding that card's texture. It is filled asynchronously by AssetLoaded, so
    /// drawing code checks ContainsKey first.
    /// </summary>
    private Dictionary<int, GUIStyle> m_cardsSty = new Dictionary<int, GUIStyle>();
    private GUIStyle battleCardSty = new GUIStyle();
    private GUIStyle strategyCardSty = new GUIStyle();
    private GUIStyle needResourceSty = new GUIStyle();
    private GUIStyle cardCountSty = new GUIStyle();
    private GUIStyle myResourceSty = new GUIStyle();
    private _ButtonStyle btnCardMake = new _ButtonStyle();
    private _ButtonStyle btnCardMakeBatch = new _ButtonStyle();
    private GUIStyle myCardDiSty = new GUIStyle();
    private GUIStyle ui_bar1 = new GUIStyle();
    private GUIStyle ui_bar2 = new GUIStyle();

    private float posX;
    /// <summary>
    /// Paging state is static so that a FlyEffect constructor can start a page slide that Update
    /// then animates.
    /// </summary>
    public static int pageIdx = 0;
    public static int pagingCount = 1;
    public static bool paging = false;
    public static float paging_timer = 0f;
    private int pageCount = 1;
    private int nationCard_scrollid;
    /// <summary>
    /// Static shop scroll id, read by FlyEffect to offset its start position by the shop's scroll.
    /// </summary>
    public static int member_scrollid;
    public Dictionary<int, FlyEffect> fly_effects = new Dictionary<int, FlyEffect>();
    /// <summary>
    /// Width of the pocket pane and the distance of one page slide.
    /// </summary>
    private int bagstep = 224;
    private Vector2 scrollPos = Vector2.zero;
    /// <summary>
    /// Number of columns in the pocket grid.
    /// </summary>
    private int rowCount = 2;
    /// <summary>
    /// Row height of the shop list in pixels.
    /// </summary>
    private int shopStep = 165;

    public int getFlyEffectCount()
    {
        return fly_effects.Count;
    }
    public void addFlyEffect(FlyEffect fe)
    {
        // Effects are keyed by fe.id, and adding an id that is already present throws
        // ArgumentException.
        fly_effects.Add(fe.id, fe);
    }

    public NationCardMakeUI()
    { }

    public override void Start()
    {
        base.Start();
        member_scrollid = ScrollControl.RegisterInfo();
        nationCard_scrollid = ScrollControl.RegisterInfo();
    }

    void Update()
    {
        // pageCount is ceil(count/12) and at least 1; for example, 25 cards give 3, 24 give 2 and
        // 0 give 1.
        pageCount = Global.nation_.cards.Count % 12 == 0 ? Global.nation_.cards.Count / 12 : Global.nation_.cards.Count / 12 + 1;
        pageCount = pageCount == 0 ? 1 : pageCount;

        // During a slide posX moves toward pageIdx * -bagstep at bagstep*pagingCount per
        // paging_time, for example 448 pixels in 0.3 seconds when two pages are crossed. When the
        // timer runs out, posX snaps to the exact target and paging ends.
        if (paging_timer > 0f)
        {
            paging_timer -= Time.deltaTime;

            if (paging_timer < 0)
            {
                paging = false;
                posX = pageIdx * -bagstep;
            }
            else
            {
                float delta;
                // If posX is still left of the target it moves right, otherwise it moves left.
                if (posX < pageIdx * -bagstep)
                {
                    delta = bagstep * pagingCount * Time.deltaTime / paging_time;
                }
                else
                {
                    delta = -bagstep * pagingCount * Time.deltaTime / paging_time;
                }

                posX += delta;
            }
        }

        if (NationUI.flying)
        {
            DisableAll();

            // Finished keys are collected first and removed afterward, because changing a
            // Dictionary during foreach invalidates the enumerator.
            Dictionary<int, int> dict = new Dictionary<int, int>();

            foreach (KeyValuePair<int, FlyEffect> kvp in fly_effects)
            {
                kvp.Value.Update();
                if (kvp.Value.AtTarget())
                {
                    dict[kvp.Key] = kvp.Key;
                }
            }

            foreach (KeyValuePair<int, int> kvp in dict)
            {
                fly_effects.Remove(kvp.Key);
            }

            dict.Clear();

            // Once the last effect has arrived, the flying flag is cleared and input is
            // re-enabled.
            if (fly_effects.Count == 0)
            {
                NationUI.flying = false;
                EnableAll();
            }
        }
    }

    public void MyLoading(uint idcity)
    {
        BaseAsset.lds.Visible_sub();

        DisableAll();

        MainUI.SetSubUI(this);

        AddAsset("ui_nation");

        // The template list is rebuilt only when the city changes, so reopening the same city
        // keeps m_cards.
        if (m_city == null || m_city.id != idcity)
        {
            m_city = Global.getTemplate("nation_city_template", idcity) as Database._nation_city_template;

            // Cleared even when the city template lookup fails, which leaves the shop empty.
            m_cards.Clear();
            if (m_city != null)
            {
                Hashtable ht = Global.getTemplates("nation_card_set");
                foreach (DictionaryEntry de in ht)
                {
                    Database._nation_card_set _nation_card_set = de.Value as Database._nation_card_set;
                    // Keeps only set entries that belong to the city's card set; their order
                    // follows Hashtable enumeration, which is unspecified.
                    if (_nation_card_set.idset != m_city.idcard_set) continue;
                    m_cards.Add(new Database.NationCardTemplate(_nation_card_set.idcard));
                }
            }
        }

        CollectingStart(false);
        StartLoading();
    }

    protected override void Show()
    {
        base.Show();
        AssetBundle ab = BaseAsset.was.GetAsset("ui_nation");

        texTitle = ab.Load("ui_biaoti") as Texture2D;

        battleCardSty.normal.background = ab.Load("ui_chengsedi") as Texture2D;
        strategyCardSty.normal.background = ab.Load("ui_lansedi") as Texture2D;
        needResourceSty.normal.background = ab.Load("ui_xuyaoziyuan") as Texture2D;
        cardCountSty.normal.background = ab.Load("ui_xianyoushuliang") as Texture2D;
        myResourceSty.normal.background = ab.Load("ui_zhanlueziyuan") as Texture2D;

        btnCardMake.make(ab, "button_zhizao");
        btnCardMakeBatch.make(ab, "button_zhizao2");

        ui_bar1.normal.background = ab.Load("ui_bar1") as Texture2D;
        ui_bar2.normal.background = ab.Load("ui_bar2") as Texture2D;

        // Same page count as Update; every Show resets the view to page 0.
        pageCount = Global.nation_.cards.Count % 12 == 0 ? Global.nation_.cards.Count / 12 : Global.nation_.cards.Count / 12 + 1;
        pageCount = pageCount == 0 ? 1 : pageCount;
        pageIdx = 0;
        pagingCount = 1;
        posX = pageIdx * -bagstep;

        myCardDiSty.normal.background = ab.Load("ui_icon1") as Texture2D;

        BaseAsset.lds.Hide();
        EnableAll();

        Visible();

        // Queues a "card"+id texture for each shop template and each owned card. The same id can
        // be queued twice, and AssetLoaded adds a style only when none is present.
        m_cardsSty.Clear();
        foreach (Database.NationCardTemplate c in m_cards)
        {
            AddAssetSub("card" + c.data.id);
        }
        foreach (Database.NationCard c in Global.nation_.cards)
        {
            AddAssetSub("card" + c.data.id);
        }

        StartLoadingSub();
    }

    protected override void AssetLoaded(string AssetName)
    {
        if (AssetName.Contains("card"))
        {
            // The id is recovered from the asset name; for example, "card1203" gives 1203.
            int idx = int.Parse(AssetName.Replace("card", string.Empty));
            if (!m_cardsSty.ContainsKey(idx) || m_cardsSty[idx] == null)
            {
                GUIStyle sty = new GUIStyle();
                sty.normal.background = BaseAsset.LoadTexture(AssetName);
                m_cardsSty.Add(idx, sty);
            }
        }
    }

    #region <<<--- Phone -->>>
    protected override void Phone_OnGUI()
    {
        if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, texTitle))
        {
            return;
        }

        BeginGroup(_rect_beginGroup(0, 0, 960, 640));

        //IconFrame
        Label(_rectCT(468, 53, 926 + 11, 566 + 10), string.Empty, _boxnew4Style);

        // Shows the player's strategic resource against a fixed cap text of 100000.
        DrawTopBar(myResourceSty.normal.background, (Global.nation_.me as Database._nation_character).resource.ToString() + "/100000");

        drawPocketItem_phone();

        drawShopItem_phone();

        drawFlyEffect();

        EndGroup();

        if (EndGUI_PHONE())
        {
            MainUI.SetSubUI(null);
        }
    }

    private void drawPocketItem_phone()
    {
        //bag背包
        BeginGroup(_rect(36, 78, bagstep, 529));
        Label(_rect(0, 0, 224, 529), string.Empty, _boxnew11Style);

        // Rows are ceil(count/2) with at least 4, so empty frames fill the pane; for example, 3
        // cards give 2 rows, raised to 4, and 11 cards give 6.
        int rows = Global.nation_.cards.Count % rowCount == 0 ? Global.nation_.cards.Count / rowCount : Global.nation_.cards.Count / rowCount + 1;
        rows = rows == 0 ? 1 : rows;
        if (rows < 4) rows = 4;

        // Each row is 130 pixels, so the vertical bar appears only when h > 525, that is from 5
        // rows (650) upward.
        int h = rows * (130);
        var pos = ScrollControl.infos[nationCard_scrollid].scrollpos;
        pos = GUIHacks.BeginScrollView(_rect(0, 0, 224, 529), pos, _rect_container(0f, 0f, 224, h), false, 525 < h, new GUIStyle(), _vertScroll1[0], 130, 0, nationCard_scrollid);
        ScrollControl.infos[nationCard_scrollid].scrollpos = pos;
        {
            for (int i = 0; i < rows; ++i)
            {
                for (int j = 0; j < rowCount; ++j)
                {
                    // Cells are 123 wide but spaced 95 apart, so neighbouring frames overlap.
                    Rect iconFrameRect = new Rect(_rect(j * 95, i * 130, 123, 130));
                    BeginGroup(iconFrameRect);

                    Label(_rect(18, 13, 84, 104), string.Empty, myCardDiSty);
                    if (i * rowCount + j < Global.nation_.cards.Count)
                    {
                        Database.NationCard card = Global.nation_.cards[i * rowCount + j];
                        if (m_cardsSty.ContainsKey((int)card.data.id) && m_cardsSty[(int)card.data.id] != null)
                        {
                            // The card rect is converted to screen space, and the mouse y is
                            // flipped because Input.mousePosition starts at the bottom-left. A
                            // hovered card is drawn 20 pixels larger and shifted 10 pixels up and
                            // left.
                            iconFrameRect = GUITOScreen(_rect(18, 13, 84, 104));
                            if (iconFrameRect.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y)))
                            {
                                Label(_rect(8, 3, 104, 124), new GUIContent(string.Empty, "nationcard" + card.data.id), m_cardsSty[(int)card.data.id], GUI.color);
                            }
                            else
                            {
                                Label(_rect(18, 13, 84, 104), new GUIContent(string.Empty, "nationcard" + card.data.id), m_cardsSty[(int)card.data.id], GUI.color);
                            }
                        }
                    }

                    EndGroup();
                }
            }
        }
        GUIHacks.EndScrollView();
        EndGroup();
    }

    private void drawShopItem_phone()
    {
        BeginGroup(_rect(273, 83, 650, 460 + 62));
        //shopBg
        Label(_rect(0, 0, 650, 522), string.Empty, _boxnew6Style);


        Rect fr = _rect(0, 0, 650, 522);
        // Two templates per row; for example, 5 templates give 3 rows and a content height of 3 ×
        // 165 + 26 = 521.
        int rows = m_cards.Count % 2 == 0 ? m_cards.Count / 2 : m_cards.Count / 2 + 1;
        Rect cr = _rect(0, 0, 650, rows * shopStep + 26);
        var pos = ScrollControl.infos[member_scrollid].scrollpos;
        pos = GUIHacks.BeginScrollView(fr, pos, cr, false, true, new GUIStyle(), _vertScroll1[0], shopStep, 0, member_scrollid);
        ScrollControl.infos[member_scrollid].scrollpos = pos;
        {
            for (int i = 0; i < m_cards.Count; ++i)
            {
                Database.NationCardTemplate card = m_cards[i];
                // Column i%2 places a slot at x 21 or 332, and row i/2 at y = 26 + 165 × row.
                BeginGroup(_rect((i % 2) * 311 + 21, (i / 2) * shopStep + 26, 298, 140));

                if (card.data != null)
                {
                    if (card.data.type == (int)Database._nation_card_template.TYPE.BATTLE)
                    {
                        Label(_rect(0, 0, 298, 140), string.Empty, battleCardSty);
                    }
                    else if (card.data.type == (int)Database._nation_card_template.TYPE.STRATEGY)
                    {
                        Label(_rect(0, 0, 298, 140), string.Empty, strategyCardSty);
                    }

                    // The card picture is drawn only after its texture has loaded.
                    if (m_cardsSty.ContainsKey((int)card.data.id))
                    {
                        Label(_rect(10, 22, 84, 104), new GUIContent(string.Empty, "nationcard" + card.data.id), m_cardsSty[(int)card.data.id], GUI.color);
                    }

                    Label(_rect(114, 19, 74, 22), string.Empty, needResourceSty);
                    Label(_rect(114, 54, 74, 22), string.Empty, cardCountSty);

                    Label(_rect(197, 20, 64, 20), card.data.resource.ToString(), _numRight, _clrWhite, 20);
                    Label(_rect(197, 55, 64, 20), Global.nation_.getOneCardCount((int)card.data.id).ToString(), _numRight, _clrWhite, 20);

                    if (btnCardMake.Button(this.IsEnable(), _rect(89, 84, 98, 50), string.Empty))
                    {
                        // Owned cards are capped at 60; below the cap, the player's resource must
                        // cover one card's cost.
                        if (Global.nation_.cards.Count < 60)
                        {
                            if ((Global.nation_.me as Database._nation_character).resource < card.data.resource)
                            {
                                GetMessageBox().setMessage(string.Empty, load_str(20864), rmg);
                            }
                            else
                            {
                                game.net.data.CtoS.CSCrossNationCommand_0x612 comm = new game.net.data.CtoS.CSCrossNationCommand_0x612();
                                comm.command = (uint)game.net.data.StoC.Nation.COMMAND.CARDMAKE;
                                comm.idcity = (uint)(Global.nation_.me as Database._nation_character).city;
                                comm.idcard = card.data.id;
                                comm.card_make_count = 1;
                                RootUI.m_client.Send(1554, comm);

                                // Input is disabled after a single make request is sent.
                                DisableAll();
                            }
                        }
                        else
                        {
                            GetMessageBox().setMessage(string.Empty, load_str(21023), rmg);
                        }
                    }

                    if (btnCardMakeBatch.Button(this.IsEnable(), _rect(189, 84, 98, 50), string.Empty))
                    {
                        // A batch needs room for all five and five times the cost; for example, 55
                        // owned cards pass (60 ≤ 60) and 56 fail.
                        if (Global.nation_.cards.Count + 5 <= 60)
                        {
                            if ((Global.nation_.me as Database._nation_character).resource < card.data.resource * 5)
                            {
                                GetMessageBox().setMessage(string.Empty, load_str(20864), rmg);
                            }
                            else
                            {
                                game.net.data.CtoS.CSCrossNationCommand_0x612 comm = new game.net.data.CtoS.CSCrossNationCommand_0x612();
                                comm.command = (uint)game.net.data.StoC.Nation.COMMAND.CARDMAKE;
                                comm.idcity = (uint)(Global.nation_.me as Database._nation_character).city;
                                comm.idcard = card.data.id;
                                comm.card_make_count = 5;
                                RootUI.m_client.Send(1554, comm);
                            }
                        }
                        else
                        {
                            // A full inventory shows message 21023, and room for fewer than five
                            // shows 21261.
                            if (Global.nation_.cards.Count >= 60)
                            {
                                GetMessageBox().setMessage(string.Empty, load_str(21023), rmg);
                            }
                            else
                            {
                                GetMessageBox().setMessage(string.Empty, load_str(21261), rmg);
                            }
                        }
                    }
                }
                else
                {
                    // Placeholder text for a template whose data is missing.
                    Label(_rect(0, 0, 80, 60), "no card template", _textLeft, _clrWhite);
                }

                EndGroup();
            }
        }
        GUIHacks.EndScrollView();
        EndGroup();
    }

    public override void drawTooltips(string tip)
    {
        if (tip.Contains("nationcard"))
        {
            int idcard = int.Parse(tip.Replace("nationcard", string.Empty));
            // Passes the parsed card id and that card's loaded texture to the tooltip.
            GetTooltipUI().ShowTooltipNationCard(idcard, m_cardsSty[idcard].normal.background, string.Empty);
        }
    }

    /// <summary>
    /// Confirmation callback: objs[0] must be the chosen template. On b_ok it sends a CARDMAKE
    /// without setting card_make_count, and it re-enables input in either case.
    /// </summary>
    public void makeCardOK(bool b_ok, object[] objs)
    {
        Database.NationCardTemplate card = objs[0] as Database.NationCardTemplate;

        if (b_ok)
        {
            game.net.data.CtoS.CSCrossNationCommand_0x612 comm = new game.net.data.CtoS.CSCrossNationCommand_0x612();
            comm.command = (uint)game.net.data.StoC.Nation.COMMAND.CARDMAKE;
            comm.idcity = (uint)(Global.nation_.me as Database._nation_character).city;
            comm.idcard = card.data.id;
            RootUI.m_client.Send(1554, comm);
        }

        EnableAll();
    }

    private void drawFlyEffect()
    {
        foreach (FlyEffect fe in fly_effects.Values)
        {
            if (fe.updateOK && m_cardsSty.ContainsKey(fe.id_card))
            {
                // Page of pocket slot idx; for example, idx 11 gives 12/12-1 = 0, idx 12 gives 1
                // and idx 23 gives 1.
                int pidx = (fe.idx + 1) % 12 == 0 ? (fe.idx + 1) / 12 - 1 : (fe.idx + 1) / 12;
                if (pidx == pageIdx)
                {
                    // An effect is drawn only after its first unpaused Update and only when its
                    // target slot is on the current page.
                    Label(_rect(fe.current_pos.x, fe.current_pos.y, fe.effectSize.x, fe.effectSize.y), string.Empty, m_cardsSty[fe.id_card]);
                }
            }
        }
    }

    /// <summary>
    /// One card image flying from its shop slot to pocket slot idx over 0.6 seconds, and it can
    /// trigger a page slide first.
    /// </summary>
    public class FlyEffect
    {
        public Vector2 base_pos;
        public Vector2 target_pos;
        public Vector2 current_pos;
        public Vector2 effectSize;
        public int id_card;
        public int id;
        public int idx;
        private float timer;
        private float time;
        public bool updateOK;

        public FlyEffect(int _id, int _id_card, int _idx, Vector2 _size)
        {
            updateOK = false;
            id_card = _id_card;
            id = _id;
            idx = _idx;

            effectSize = _size;

            time = 0.6f;
            timer = time;

            // Start position comes from the card's index in m_cards minus the shop scroll. For
            // example, index 3 gives (499, 186 − scroll). With no match, base_pos stays zero.
            for (int i = 0; i < NationCardMakeUI.m_cards.Count; i++)
            {
                if (NationCardMakeUI.m_cards[i].data.id == id_card)
                {
                    base_pos = new Vector2(263 + (i % 2) * 222 + 8 + 6, 59 + (i / 2) * 112 + 7 + 8 - ScrollControl.infos[member_scrollid].scrollpos.y);
                    break;
                }
            }
            current_pos = base_pos;

            int x = (idx + 1) % 12 == 0 ? (idx + 1) / 12 - 1 : (idx + 1) / 12;
            // A page slide starts only when the target slot is on another page and no effects are
            // already in flight. The count is read from the NationCardMakeUI found at
            // "Nation/NationUI".
            if (x != NationCardMakeUI.pageIdx && GameObject.Find("Nation/NationUI").GetComponent<NationCardMakeUI>().getFlyEffectCount() == 0)
            {
                NationCardMakeUI.paging = true;
                // pagingCount is the absolute page distance, which scales the slide speed in
                // Update.
                NationCardMakeUI.pagingCount = x - NationCardMakeUI.pageIdx > 0 ? x - NationCardMakeUI.pageIdx : NationCardMakeUI.pageIdx - x;
                NationCardMakeUI.pageIdx = x;
                NationCardMakeUI.paging_timer = NationCardMakeUI.paging_time;
            }

            // Slot within the page is idx − x*12, laid out in 3 columns of 65 and rows of 82. For
            // example, idx 14 with x 1 gives slot 2 at (179, 75).
            target_pos = new Vector2(27 + ((idx - x * 12) % 3) * 65 + 22, 52 + ((idx - x * 12) / 3) * 82 + 23);
        }

        public void Update()
        {
            // Movement is paused while a page slide runs, so the card does not fly toward a page
            // that is still moving.
            if (NationCardMakeUI.paging)
            {
                return;
            }

            updateOK = true;

            if (timer > 0)
            {
                timer -= Time.deltaTime;

                // Moves linearly at distance/time per second, so the card covers base→target in
                // about 0.6 seconds.
                current_pos.x += ((target_pos.x - base_pos.x) / time) * Time.deltaTime;
                current_pos.y += ((target_pos.y - base_pos.y) / time) * Time.deltaTime;
            }
            else
            {
                // On arrival the position snaps to the target and the image shrinks to the pocket
                // size of 54×68.
                current_pos = target_pos;
                effectSize = new Vector2(54, 68);
            }
        }

        public bool AtTarget()
        {
            // Update uses this to remove the effect once its timer has expired.
            return timer <= 0;
        }
    }
    #endregion
}
