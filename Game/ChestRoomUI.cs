/*
 * Shows the hero-token shop as pages of four chest slots and sends purchase requests to the
 * server. MyLoading queues the ui_chestroom bundle, and Show then loads its textures and calls
 * GetTreasures, which builds ChestFamily from the hero_shop templates and pads it to whole pages.
 * Phone_OnGUI and Web_OnGUI draw the slots through DrawChest_phone and DrawChest and set targetPos
 * when a page button is pressed, and Update slides curPos toward it. A buy click goes through
 * cs_hero_token_buy; its reply in sc_hero_token_buy charges tokens and records the chest in
 * herotreasures, which Update then uses to blank that slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using static game.net.tcp_client;
using game.net.data.CtoS;
using game.net.data.StoC;
using Database;

public class ChestRoomUI : BaseUI
{
    /// <summary>
    /// Slots in display order. The draw loops and the tooltip text address a slot by its position
    /// here, and after GetTreasures the count is always a multiple of 4.
    /// </summary>
    private List<Chest> ChestFamily = new List<Chest>();
    private UnityEngine.Texture2D textitle;
    private UnityEngine.Texture2D herotex;

    private UnityEngine.Texture2D frame_have;
    private UnityEngine.Texture2D frame_null;
    private UnityEngine.Texture2D ftitle;

    private UnityEngine.Texture2D shengyutex;
    private UnityEngine.Texture2D needzi;
    private _ButtonStyle Btn_duihuan = new _ButtonStyle();
    private UnityEngine.Texture2D faceicon;
    private int NowPage;
    private int AllPages;
    /// <summary>
    /// Horizontal offset of the strip of pages: 0 for page 1, and it moves toward targetPos, which
    /// is -(page-1) times the page width.
    /// </summary>
    private float curPos;
    private int targetPos;
    /// <summary>
    /// True while a page slide is running; Update clears it once curPos reaches targetPos.
    /// </summary>
    private bool MoveDirection;
    /// <summary>
    /// One shop slot. Padding slots made in GetTreasures only get have = false and an id, so the
    /// draw code reads their other fields only when have is true.
    /// </summary>
    public class Chest
    {
        public _Treasure treasures = new _Treasure();
        public bool have;
        public Texture2D dijijie;
        public int cost;
        public int quality;
        public int id;
        public int type;
        public Texture2D baoshiicon;
        public Chest()
        {
        }
    };
    private float timeday;
    private float time;
    private int general_id;

    /// <summary>
    /// Set while a buy request is waiting for its reply, so extra clicks send nothing until
    /// sc_hero_token_buy clears it.
    /// </summary>
    private bool sended = false;
    // Use this for initialization
    void Start()
    {
        base.Start();
    }
    void Update()
    {
        if (MoveDirection)
        {
            // Moves at most 50 units per frame, so a slide of one web page (734) takes 15 frames
            // and one phone page (964) takes 20.
            curPos = Mathf.MoveTowards(curPos, targetPos, 50);
            if (curPos == targetPos)
            {
                MoveDirection = false;
            }
        }
        // After a purchase, sc_hero_token_buy adds the id to herotreasures; this loop then turns
        // that slot into an empty frame on the next frame.
        foreach (Chest item in ChestFamily)
        {
            if (item.have)
            {
                if (Global.character_.herotreasures.ContainsKey((ushort)item.id))
                {
                    item.have = false;
                }
            }
        }
    }
    public void MyLoading()
    {
        // Shows the sub loading screen and disables input until Show hides it and calls EnableAll.
        BaseAsset.lds.Visible_sub();
        DisableAll();

        AddAsset("ui_chestroom");
        CollectingStart(false);
        StartLoading();
    }
    protected override void Show()
    {
        base.Show();

        AssetBundle uibundle = BaseAsset.was.GetAsset("ui_chestroom");
        this.textitle = uibundle.Load("ui_biaoti1") as UnityEngine.Texture2D;
        this.herotex = uibundle.Load("ui_zi_yxt") as UnityEngine.Texture2D;
        this.ftitle = uibundle.Load("ui_zi_ts") as UnityEngine.Texture2D;
        this.frame_have = uibundle.Load("ui_bar1") as UnityEngine.Texture2D;
        this.frame_null = uibundle.Load("ui_bar2") as UnityEngine.Texture2D;
        this.shengyutex = uibundle.Load("ui_zi_sy") as UnityEngine.Texture2D;
        this.needzi = uibundle.Load("ui_zi_xy") as UnityEngine.Texture2D;
        this.Btn_duihuan.make(uibundle, "button_duihuan");
        this.MoveDirection = false;
        BaseAsset.lds.Hide();

        this.Visible();
        this.EnableAll();
        GetTreasures(uibundle);
    }
    /// <summary>
    /// Runs when a queued asset arrives and gives the icon texture to every chest that still lacks
    /// one, so the icons queued in GetTreasures appear once loaded.
    /// </summary>
    protected override void AssetLoaded(string AssetName)
    {
        foreach (Chest item in ChestFamily)
        {
            if (item != null)
            {
                if (item.treasures.texIcon == null)
                {
                    item.treasures.setTexIcon(BaseAsset.LoadTexture(item.treasures.getIconName()));
                }
            }
        }
    }
    public override void drawTooltips(String tip)
    {
        TooltipUI tooltips = GetTooltipUI();
        if (tip.Contains("chest"))
        {
            // The tip comes from the GUIContent built in the draw methods as "chest" + kind, so
            // "chest5" gives index 5 into ChestFamily.
            uint position = uint.Parse(tip.Replace("chest", string.Empty));
            if (ChestFamily.Contains(ChestFamily[(int)position]))
            {
                ChestFamily[(int)position].treasures.PrepTooltip();
            }
        }
    }
    /// <summary>
    /// Converts a Unix time in seconds to a date and returns the total days in the two calendar
    /// months after that date's month. Example: a November date gives December (31) plus the next
    /// January (31), so 62; a December date gives January plus February of the next year.
    /// </summary>
    int Getdays(double seconds)
    {
        int day = 0;
        DateTime dt1970 = new DateTime(1970, 1, 1);
        DateTime dt = dt1970.AddSeconds(seconds);
        if (dt.Month + 1 > 12)
        {
            day += DateTime.DaysInMonth(dt.Year + 1, 1);
        }
        else
        {
            day += DateTime.DaysInMonth(dt.Year, dt.Month + 1);
        }
        if (dt.Month + 2 > 12)
        {
            day += DateTime.DaysInMonth(dt.Year + 1, dt.Month + 2 - 12);
        }
        else
        {
            day += DateTime.DaysInMonth(dt.Year, dt.Month + 2);
        }
        return day;
    }

    private void GetTreasures(AssetBundle uibundle)
    {
        // Rebuilds the list from scratch each time Show runs, so reopening the screen never
        // duplicates slots.
        ChestFamily.Clear();
        Hashtable heros = Global.getTemplates("hero_shop");
        float now_day = Global.CalcServerOpenDays();
        int server_day = Getdays(Global.character_.server_open_time);
        foreach (DictionaryEntry de in heros)
        {
            Database._hero_shop shop = de.Value as Database._hero_shop;
            if (shop != null)
            {
                Chest chest = new Chest();
                chest.treasures.make(shop.treasure_type, shop.param0, shop.param1);
                chest.dijijie = uibundle.Load("ui_zi9") as UnityEngine.Texture2D;
                // Picks one of four gem icons by shop id: id 6 gives 6 % 4 + 1 = 3, so
                // "ui_icon_baoshi3".
                chest.baoshiicon = uibundle.Load("ui_icon_baoshi" + (shop.id % 4 + 1)) as Texture2D;

                chest.cost = (int)shop.cost;
                chest.id = shop.id;
                chest.quality = shop.quality;
                chest.type = shop.treasure_type;
                // A chest is offered only when craft_match has reached the entry's open_time, the
                // server-open day count has reached the Getdays total, and the entry has not
                // already been bought.
                if (Global.character_.craft_match >= shop.open_time
                    && now_day >= server_day
                    && !Global.character_.herotreasures.ContainsKey(shop.id))
                {
                    chest.have = true;
                }
                else
                {
                    chest.have = false;
                }
                // The icon is queued for every template entry, offered or not; StartLoadingSub
                // runs once per entry, including entries that are not _hero_shop.
                AddAssetSub(chest.treasures.getIconName());
                if (chest.have)
                {
                    ChestFamily.Add(chest);
                }
            }
            StartLoadingSub();
        }
        int num = ChestFamily.Count;
        // Pads with empty slots up to a multiple of 4 so each page shows exactly four. Example: 6
        // offered chests give AllPages = 2 and two padding slots with ids one and two above the
        // last real id, 8 slots in all. This branch needs num >= 1, which holds because 0 % 4 ==
        // 0.
        if (ChestFamily.Count % 4 != 0)
        {
            AllPages = ChestFamily.Count / 4 + 1;
            for (int i = 0; i < 4 - num % 4; i++)
            {
                Chest chest = new Chest();
                chest.have = false;
                chest.id = ChestFamily[num - 1].id + (i + 1);
                ChestFamily.Add(chest);
            }
        }
        else
        {
            AllPages = ChestFamily.Count / 4;
        }
        // With no chest offered, the else branch leaves AllPages at 0; four empty slots with ids 1
        // to 4 fill a single page so the draw loops still have something to divide by.
        if (AllPages == 0)
        {
            for (int j = 0; j < 4; j++)
            {
                Chest chest = new Chest();
                chest.have = false;
                chest.id = j + 1;
                ChestFamily.Add(chest);
            }
            AllPages = 1;
        }
        NowPage = 1;
        // NowPage is 1 here, so this is always 0 and the strip starts at its first page.
        curPos = 0 + (NowPage - 1) * 734;
        targetPos = 0;
    }
    private double Surplustime()
    {
        // Counts from midnight today, so the time of day is ignored. Example: on 20 January the
        // span to 1 February is 12 days, 1,036,800 seconds, less 90,000 gives 946,800.
        DateTime now = new DateTime(TimeUtil.NowTime.Year, TimeUtil.NowTime.Month, TimeUtil.NowTime.Day);
        DateTime next = new DateTime();
        if (TimeUtil.NowTime.Month + 1 > 12)
        {
            next = new DateTime(TimeUtil.NowTime.Year + 1, 1, 1);
        }
        else
        {
            next = new DateTime(TimeUtil.NowTime.Year, TimeUtil.NowTime.Month + 1, 1);
        }
        TimeSpan ts = next - now;
        // If fewer than 90000 seconds are left, no time is left.
        return Math.Max(ts.TotalSeconds - 18 * 5000, 0);
    }
    protected override void Phone_OnGUI()
    {
        if (!BeginGUI_PHONE(UIDepth_Sub2, _bgStyle_phone, textitle))
        {
            return;
        }
        GUI.BeginGroup(_rect_beginGroup(0, 0, 960, 640));
        float rWidth = DrawTopBar(this.herotex, global::Global.character_.hero_token.ToString(), false);

        Label(_rect_container(32, 74, 896, 535), string.Empty, _boxnew11Style);
        //界面滚动视野
        BeginGroup(_rect(44, 118, 964, 363));
        BeginGroup(_rect(curPos, 0, 964 * AllPages, 363));
        DrawChest_phone();
        EndGroup();
        EndGroup();
        // Page buttons are drawn only where a neighbour page exists, so NowPage stays between 1
        // and AllPages.
        if (NowPage > 1
            && _btnPageDown5.Button(IsEnable(), _rect(0, 288, 48, 61), string.Empty))
        {
            NowPage--;
            // The target offset is negative page-width multiples: page 3 on phone gives (3 - 1) *
            // -964 = -1928.
            targetPos = (NowPage - 1) * -964;
            MoveDirection = true;
        }
        if (NowPage < AllPages
            && _btnPageUp5.Button(IsEnable(), _rect(912, 288, 48, 61), string.Empty))
        {
            NowPage++;
            targetPos = (NowPage - 1) * -964;
            MoveDirection = true;
        }

        Box(_rect(330, 519, 206, 22), shengyutex);
        // The remaining seconds are added to the current time, giving an absolute end time for the
        // interval text.
        Label(_rect(549, 521, 150, 20), Global.getStringTimeIntervalAfter((UInt32)Surplustime() + TimeUtil.Now),
            _textLeft, 14, _clrWhite);
        Box(_rect(136, 551, 692, 30), ftitle);
        GUI.EndGroup();

        // Closing this screen goes back to the ChestTotemBaseUI menu.
        if (EndGUI_PHONE(true))
        {
            ChestTotemBaseUI chesttotem = GetRootUI().GetComponent<ChestTotemBaseUI>();
            chesttotem.MyLoading();
            MainUI.SetSubUI(chesttotem);
        }
    }

    /// <summary>
    /// Each page is a 964-wide group placed at 964 * p, and kind runs on across pages, so page 2
    /// starts at slot 4. Count / AllPages is 4 because GetTreasures pads the list to AllPages * 4.
    /// </summary>
    private void DrawChest_phone()
    {
        int kind = 0;
        for (int p = 0; p < AllPages; p++)
        {
            BeginGroup(_rect((float)(0 + 964 * p), 0, 964, 366));
            for (int i = 0; i < ChestFamily.Count / AllPages; i++)
            {
                BeginGroup(_rect((float)(10 + 214 * i), 0, 212, 366));
                if (ChestFamily[kind].have)
                {
                    Box(_rect(9, 0, 194, 366), frame_have);
                    // Type 54 is drawn as a gem: the low byte and next byte of param[0] and the
                    // low byte of param[1] rebuild a Gem just to read its name and color. Other
                    // types use strParam[0] colored by quality.
                    if (ChestFamily[kind].type == 54)
                    {
                        Gem temp_gem = new Gem((byte)(ChestFamily[kind].treasures.param[0] & 0xff),
                            (byte)((ChestFamily[kind].treasures.param[0] & 0xff00) >> 8),
                            (byte)ChestFamily[kind].treasures.param[1], null);
                        Label(_rect(65, 44, 100, 20), temp_gem.name, _textNLeft, 20, temp_gem.color);
                    }
                    else
                    {
                        Label(_rect(56, 44, 100, 20), ChestFamily[kind].treasures.strParam[0],
                            _textNLeft, 20, _clrQualitys[ChestFamily[kind].quality]);
                    }
                    Box(_rect(36, 256, 140, 22), needzi);
                    if (ChestFamily[kind].type == 54)
                    {
                        // The tooltip text "chest" + kind lets drawTooltips find this slot again.
                        Box(_rect(59, 95, 100, 100), new GUIContent(string.Empty, "chest" + kind),
                            ChestFamily[kind].baoshiicon);
                    }
                    else
                    {
                        Box(_rect(59, 95, 100, 100), new GUIContent(string.Empty, "chest" + kind),
                            ChestFamily[kind].treasures.texIcon);
                    }
                    Box(_rect(0, 180, 212, 62), ChestFamily[kind].dijijie);
                    if (Btn_duihuan.Button(IsEnable(),
                        _rect(53, 290, 108, 50), string.Empty))
                    {
                        // With no tokens a message box is shown whose Recall callback can open
                        // ChestTotemUI; with tokens, the buy is sent only while gem_slot_count()
                        // is under 16, otherwise a different message is shown.
                        if (global::Global.character_.hero_token < 1)
                        {
                            GetMessageBox().setMessage(string.Empty,
                                load_str(21067), rmg, Recall, true);
                        }
                        else
                        {
                            if (Global.character_.gem_slot_count() < 16)
                            {
                                cs_hero_token_buy((ushort)ChestFamily[kind].id);
                            }
                            else
                            {
                                GetMessageBox().setMessage(string.Empty,
                                load_str(21068), rmg);
                            }
                        }
                    }
                }
                else
                {
                    Box(_rect(9, 0, 194, 366), frame_null);
                }
                EndGroup();
                kind++;
            }
            EndGroup();
        }
    }

    protected override void Web_OnGUI()
    {
        if (!BeginGUI(800, 480, UIDepth_Sub2, _bgStyle, textitle))
        {
            return;
        }
        BeginGroup(_rect(280, 15, 240, 36));
        Label(_rect(0, 0, 240, 36), string.Empty, _box15Style);
        Box(_rect(50, 12, 56, 14), this.herotex);
        Label(_rect(136, 9, 100, 20), global::Global.character_.hero_token.ToString(), _numNLeft, _clrWhite);
        EndGroup();

        Label(_rect(22, 61, 754, 392), string.Empty, _boxnew11Style);
        Box(_rect(291, 388, 146, 15), shengyutex);
        Label(_rect(442, 387, 150, 15), Global.getStringTimeIntervalAfter((UInt32)Surplustime() + TimeUtil.Now),
            _textLeft, 14, _clrWhite);
        Box(_rect(183, 408, 441, 24), ftitle);

        //界面滚动视野
        BeginGroup(_rect(34, 77, 734, 807));
        // Same sliding strip as the phone layout, with a page width of 734.
        BeginGroup(_rect(curPos, 0, 734 * AllPages, 807));
        DrawChest();
        EndGroup();
        EndGroup();
        if (NowPage > 1
            && _btnPageDown5.Button(IsEnable(), _rect(0, 218, 48, 61), string.Empty))
        {
            NowPage--;
            targetPos = (NowPage - 1) * -734;
            MoveDirection = true;
        }
        if (NowPage < AllPages
            && _btnPageUp5.Button(IsEnable(), _rect(752, 218, 48, 61), string.Empty))
        {
            NowPage++;
            targetPos = (NowPage - 1) * -734;
            MoveDirection = true;
        }
        // Closing returns to the ChestTotemBaseUI menu, as in the phone layout.
        if (EndGUI())
        {
            ChestTotemBaseUI chesttotem = GetRootUI().GetComponent<ChestTotemBaseUI>();
            chesttotem.MyLoading();
            MainUI.SetSubUI(chesttotem);
        }
    }

    /// <summary>
    /// Same slot layout and rules as DrawChest_phone with web sizes; pages are 734 wide and slots
    /// 177 apart.
    /// </summary>
    private void DrawChest()
    {
        int kind = 0;
        for (int p = 0; p < AllPages; p++)
        {
            BeginGroup(_rect((float)(0 + 734 * p), 0, 734, 807));
            for (int i = 0; i < ChestFamily.Count / AllPages; i++)
            {
                BeginGroup(_rect((float)(23 + 177 * i), 15, 174, 375));
                if (ChestFamily[kind].have)
                {
                    Box(_rect(3, 0, 158, 292), frame_have);
                    if (ChestFamily[kind].type == 54)
                    {
                        Gem temp_gem = new Gem((byte)(ChestFamily[kind].treasures.param[0] & 0xff),
                            (byte)((ChestFamily[kind].treasures.param[0] & 0xff00) >> 8),
                            (byte)ChestFamily[kind].treasures.param[1], null);
                        Label(_rect(57, 31, 100, 20), temp_gem.name, _textNLeft, 16, temp_gem.color);
                    }
                    else
                    {
                        Label(_rect(57, 31, 100, 20), ChestFamily[kind].treasures.strParam[0],
                            _textNLeft, 16, _clrQualitys[ChestFamily[kind].quality]);
                    }
                    Box(_rect(35, 214, 92, 16), needzi);
                    if (ChestFamily[kind].type == 54)
                    {
                        Box(_rect(32, 66, 100, 100), new GUIContent(string.Empty, "chest" + kind),
                            ChestFamily[kind].baoshiicon);
                    }
                    else
                    {
                        Box(_rect(53, 90, 56, 56), new GUIContent(string.Empty, "chest" + kind),
                            ChestFamily[kind].treasures.texIcon);
                    }
                    Box(_rect(-5, 157, 176, 43), ChestFamily[kind].dijijie);
                    if (Btn_duihuan.Button(IsEnable(),
                        _rect(33, 237, 98, 30), string.Empty))
                    {
                        if (global::Global.character_.hero_token < 1)
                        {
                            GetMessageBox().setMessage(string.Empty,
                                load_str(21067), rmg, Recall, true);
                        }
                        else
                        {
                            if (Global.character_.gem_slot_count() < 16)
                            {
                                cs_hero_token_buy((ushort)ChestFamily[kind].id);
                            }
                            else
                            {
                                GetMessageBox().setMessage(string.Empty,
                                load_str(21068), rmg);
                            }
                        }
                    }
                }
                else
                {
                    Box(_rect(0, 0, 158, 292), frame_null);
                }
                EndGroup();
                kind++;
            }
            EndGroup();
        }
    }
    /// <summary>
    /// Answer to the no-token message: OK moves to ChestTotemUI, and both answers re-enable this
    /// screen.
    /// </summary>
    private void Recall(bool bOK, object[] objs)
    {
        if (bOK)
        {
            EnableAll();
            ChestTotemUI chesttotem = GetRootUI().GetComponent<ChestTotemUI>();
            chesttotem.MyLoading();
            MainUI.SetSubUI(chesttotem);
        }
        else
        {
            EnableAll();
        }
    }
    public void cs_hero_token_buy(ushort id)
    {
        if (sended == false)
        {
            sended = true;
            CSHeroTokenBuy_0x37C a = new CSHeroTokenBuy_0x37C();
            a.id = (uint)id;
            // The chest id travels as the callback argument, so the reply handler knows which slot
            // was bought without reading it from the reply.
            RootUI.m_client.Send(0x37C, a, sc_hero_token_buy, id);
        }
    }
    public void sc_hero_token_buy(System.IO.MemoryStream stream, object arg)
    {
        // Cleared first so a failed or empty reply still allows another purchase.
        sended = false;
        if (stream == null)
        {
            return;
        }
        ushort idheroshop = (ushort)arg;
        SCHeroTokenBuy_0x37C ret = JSProtoBuf.Serializer.Deserialize<SCHeroTokenBuy_0x37C>(stream);
        if (ret.operate == SCHeroTokenBuy_0x37C.Operate.OK)
        {
            // On any result other than OK, nothing changes apart from the flag reset above.
            Global.character_.hero_token -= ret.cost;
            // The cost bubble is placed from the screen center using the 800x480 layout offsets: x
            // = center - 400 + 416 and y = center - 240 + 20.
            BaseUI.GetRootUI()._drawBubble(-(int)ret.cost,
                _rect(
                (float)(Screen.width / 2 - 400 + 416),
                (float)(Screen.height / 2 - 240 + 20),
                100, 30),
                null,
                1, 0, -10);

            _character_hero_treasure temp = new _character_hero_treasure();
            temp.idheroshop = (ushort)idheroshop;
            // Recording the purchase here makes Update blank the slot and keeps GetTreasures and
            // GetOpen from offering it again.
            global::Global.character_.herotreasures.Add((ushort)idheroshop, temp);

            // A bonus is shown in the battle result screen, which calls BonusClose when dismissed;
            // with no bonus BonusClose runs at once, so the screen is re-enabled either way.
            if (ret.bonus != null)
            {
                List<_Treasure> item1list = new List<_Treasure>();
                _Treasure _chest = new _Treasure();
                _chest.make(ret.bonus);
                item1list.Add(_chest);

                BattleResultUI BonusUI = BaseUI.GetBattleResultUI();
                BonusUI.Set(rmg, String.Empty, String.Empty, 0, 0, item1list, BonusClose);
                BonusUI.MyLoading();
            }
            else
            {
                BonusClose();
            }
        }
    }

    public void BonusClose()
    {
        EnableAll();
    }
}
