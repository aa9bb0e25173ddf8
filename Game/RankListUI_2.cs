/*
 * Shows three ranking lists (level, arena and brawl) as a sub UI, with a tab selector and a
 * per-name action popup. SubLoading calls cs_ranklist, which sends an empty request; sc_ranklist
 * copies the reply into the three row lists, records the player's own rank, then starts asset
 * loading and registers this object as the sub UI. Show fetches the textures and defaults the tab
 * to "level". After that, Phone_OnGUI draws the selector and the chosen list each frame. Clicking
 * a name stores it in player_clicked and registers DrawPlayerContext_Phone as a popup whose
 * buttons act on that name.
 */
using UnityEngine;

public partial class RankListUI_2 : BaseUI
{
    /// <summary>
    /// Row types hold only the fields sc_ranklist copies from the server reply; each list's last
    /// two figures differ by tab.
    /// </summary>
    private class Level_List
    {
        public ulong id;
        public uint rank;
        public string name;
        public uint level;
        public string guild_name;
    };

    private class Arena_List
    {
        public ulong id;
        public uint rank;
        public string name;
        public uint level;
        public uint winstreak;
    };

    private class Brawl_List
    {
        public ulong id;
        public uint rank;
        public string name;
        public uint win_count;
        public uint max_streak;
    };

    /// <summary>
    /// Refilled on every reply; sc_ranklist clears each one first, so a repeated request replaces
    /// rows instead of appending them.
    /// </summary>
    private System.Collections.Generic.List<Level_List> l_level = new System.Collections.Generic.List<Level_List>();
    private System.Collections.Generic.List<Arena_List> l_arena = new System.Collections.Generic.List<Arena_List>();
    private System.Collections.Generic.List<Brawl_List> l_brawl = new System.Collections.Generic.List<Brawl_List>();
    /// <summary>
    /// Holds "level", "arena" or "brawl"; it is empty until Show sets "level", and any other value
    /// is drawn by the level branch of DrawRanker_Phone.
    /// </summary>
    private string cur_rank = string.Empty;
    private Vector2 lastScrollpos = Vector2.zero;

    /// <summary>
    /// Set in sc_ranklist when a level row's id equals the player's character id; it stays 0 if
    /// there is no match, which hides the own-rank line.
    /// </summary>
    private uint myrank_level;

    /// <summary>
    /// Taken directly from the reply's field rather than found by searching l_brawl.
    /// </summary>
    private uint brawl_charrank;
    /// <summary>
    /// Set to true when inspect is chosen in the phone popup; other code can also set it through
    /// SetOpenInspectUI.
    /// </summary>
    private bool openInspectUI = false;

    /// <summary>
    /// Static, so every instance shares these five buttons; index i matches the switch cases in
    /// both popup methods, and Show gives them their textures.
    /// </summary>
    static readonly private _ButtonStyle[] context_btn = { new _ButtonStyle(), new _ButtonStyle(), new _ButtonStyle(), new _ButtonStyle(), new _ButtonStyle() };

    private Texture2D title;
    private GUIStyle rank_selection = new GUIStyle();
    private GUIStyle left_name = new GUIStyle();
    private GUIStyle level_name = new GUIStyle();
    private GUIStyle level_list = new GUIStyle();
    private GUIStyle arena_name = new GUIStyle();
    private GUIStyle arena_list = new GUIStyle();
    private GUIStyle quiz_list = new GUIStyle();
    private GUIStyle brawl_name = new GUIStyle();
    private GUIStyle brawl_list = new GUIStyle();
    private GUIStyle seprator;

    private GUIStyle ClickTex = new GUIStyle();
    /// <summary>
    /// Where the popup is anchored; on phone these are screen coordinates divided by
    /// _phone_screenScale.
    /// </summary>
    private float mousePosX;
    private float mousePosY;
    private _RadioStyle b_select = new _RadioStyle();

    private _ButtonStyle btn_clickname = new _ButtonStyle();

    /// <summary>
    /// Name of the row last clicked; the popup's actions read it, and it is set to null once an
    /// action runs.
    /// </summary>
    private string player_clicked = string.Empty;

    private Vector2 levelpos = new Vector2(0f, 0f);
    private Vector2 arenapos = new Vector2(0f, 0f);
    private Vector2 brawlpos = new Vector2(0f, 0f);
    /// <summary>
    /// Ids from ScrollControl.RegisterInfo in Start; each tab keeps its own scroll position in
    /// ScrollControl.infos under its id.
    /// </summary>
    private int level_scrollid = 0;
    private int arena_scrollid = 0;
    private int brawl_scrollid = 0;

    public override void Start()
    {
        base.Start();
        // These must be registered before the first draw, because DrawRanker_Phone indexes
        // ScrollControl.infos with them.
        level_scrollid = ScrollControl.RegisterInfo();
        arena_scrollid = ScrollControl.RegisterInfo();
        brawl_scrollid = ScrollControl.RegisterInfo();
    }
    void Update()
    {

    }

    protected override void Phone_OnGUI()
    {
        // When BeginGUI_PHONE returns false, nothing is drawn this frame.
        if (false == BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, title))
        {
            return;
        }

        // Children are laid out in a 960 by 640 design space.
        GUI.BeginGroup(_rect_beginGroup(0, 0, 960, 640));
        {
            DrawRanker_Phone();
 			DrawSelect_Phone();
        }
        GUI.EndGroup();

        // When EndGUI_PHONE returns true, the sub UI is cleared and drawing stops.
        if (EndGUI_PHONE(true))
        {
            MainUI.SetSubUI(null);
            return;
        }
    }
    /// <summary>
    /// The chosen tab's list beside the selector: its header, one row per ranker (rank, name and
    /// the tab's figures, as the reply carries them), and under it the player's own rank, 0 being
    /// "not ranked". A name opens the player menu (DrawPlayerContext_Phone) where it was clicked.
    /// </summary>
    void DrawRanker_Phone()
    {
        // Level values are the defaults, and the arena and brawl branches overwrite them.
        GUIStyle header = level_list;
        int count = l_level.Count;
        int scrollid = level_scrollid;
        uint myrank = myrank_level;
        if (cur_rank == "arena")
        {
            header = arena_list;
            count = l_arena.Count;
            scrollid = arena_scrollid;
            // The arena rank comes from searching l_arena on every frame; the last matching row
            // wins, and it stays 0 if the player is absent.
            myrank = 0;
            foreach (Arena_List each in l_arena)
            {
                if (each.id == Global.character_.id)
                    myrank = each.rank;
            }
        }
        else if (cur_rank == "brawl")
        {
            header = brawl_list;
            count = l_brawl.Count;
            scrollid = brawl_scrollid;
            myrank = brawl_charrank;
        }

        Label(_rect_container(300, 85, 630, 40), string.Empty, header);

        float rowHeight = 40;
        Vector2 pos = ScrollControl.infos[scrollid].scrollpos;
        // The content height is rowHeight times count, so 25 rows give 1000 against a 420-high
        // view. The new position is written back so it persists per tab.
        pos = GUIHacks.BeginScrollView(_rect_container(300, 130, 630, 420), pos, _rect_container(0, 0, 610, rowHeight * count), false, true, normalStyle, _vertScroll1[0], (int)rowHeight, 0, scrollid);
        ScrollControl.infos[scrollid].scrollpos = pos;
        for (int i = 0; i < count; i++)
        {
            uint rank;
            string name;
            string figure1;
            string figure2;
            if (cur_rank == "arena")
            {
                rank = l_arena[i].rank;
                name = l_arena[i].name;
                figure1 = l_arena[i].level.ToString();
                figure2 = l_arena[i].winstreak.ToString();
            }
            else if (cur_rank == "brawl")
            {
                rank = l_brawl[i].rank;
                name = l_brawl[i].name;
                figure1 = l_brawl[i].win_count.ToString();
                figure2 = l_brawl[i].max_streak.ToString();
            }
            else
            {
                rank = l_level[i].rank;
                name = l_level[i].name;
                figure1 = l_level[i].level.ToString();
                figure2 = l_level[i].guild_name;
            }
            float y = i * rowHeight;
            Label(_rect_container(0, y, 100, rowHeight), rank.ToString(), _textNCenter, _clrWhite, 16);
            // An invisible button drawn under the name label; the label is drawn afterwards, over
            // it.
            if (btn_clickname.Button(IsEnable(), _rect_container(100, y, 200, rowHeight), string.Empty))
            {
                player_clicked = name;
                // Converts the click to screen space, then divides by the phone scale to get the
                // design coordinates that the popup passes to _rect_container.
                Vector2 screenPos = GUIUtility.GUIToScreenPoint(Event.current.mousePosition);
                mousePosX = screenPos.x / _phone_screenScale;
                mousePosY = screenPos.y / _phone_screenScale;
                PopupUI.Register(new PopupUI.Draw(DrawPlayerContext_Phone), "chat_popup", this);
            }
            Label(_rect_container(100, y, 200, rowHeight), name, _textNCenter, _clrYellow, 16);
            Label(_rect_container(300, y, 150, rowHeight), figure1, _textNCenter, _clrWhite, 16);
            Label(_rect_container(450, y, 160, rowHeight), figure2, _textNCenter, _clrWhite, 16);
            // A 2-pixel separator at the bottom edge of each row.
            Label(_rect_container(0, y + rowHeight - 2, 610, 2), string.Empty, seprator);
        }
        GUIHacks.EndScrollView();

        // A rank of 0 means not ranked, and no line is shown.
        if (myrank != 0)
        {
            Label(_rect_container(300, 560, 630, 30), load_str(21362, myrank), _textNCenter, _clrGreen, 18);
        }
    }

    /// <summary>
    /// Phone tab selector; the first argument to b_select.Button is false only for the tab already
    /// chosen.
    /// </summary>
    void DrawSelect_Phone()
    {
        if (b_select.Button(cur_rank != "level", _rect_container(35, 85, 255, 76), string.Empty))
        {
            cur_rank = "level";
        }

        Label(_rect(63,109,160,28), string.Empty, level_name);

        if (b_select.Button(cur_rank != "arena", _rect_container(35, 176, 255, 76), string.Empty))
        {
            cur_rank = "arena";
        }

        Label(_rect(63,201,160,28), string.Empty, arena_name);

        if (b_select.Button(cur_rank != "brawl", _rect_container(35, 267, 255, 76), string.Empty))
        {
            cur_rank = "brawl";
        }

        Label(_rect_container(63,291,160,28), string.Empty, brawl_name);
    }
    /// <summary>
    /// Write-only; it lets other UI code reset or set openInspectUI.
    /// </summary>
    public bool SetOpenInspectUI
    {
        set
        {
            openInspectUI = value;
        }
    }

    /// <summary>
    /// Only the inspect button appears when the clicked name is the player's own (max 1); otherwise
    /// all 5 appear. Width is 42 + 82 * max, so 452 for 5 buttons. X subtracts (50 + 82 * max) / 2,
    /// so 230 for 5, roughly centring the bar on the click. The method returns whether the mouse is
    /// inside bgRect.
    /// </summary>
    bool DrawPlayerContext_Phone()
    {
        int max = (player_clicked == Global.character_.name) ? 1 : 5;

        Rect bgRect = _rect_container(mousePosX - (50 + (80 + 2) * max) / 2, mousePosY, 42 + (80 + 2) * max, 42);
        BeginGroup(bgRect);

        GUI.Box(_rect_container((0), (0), 42 + (80 + 2) * max, 42), string.Empty, _tooltipStyle);

        for (int i = 0; i < max; i++)
        {
            if (context_btn[i].Button_changeSize(IsEnable(), _rect_container(16 + (80 + 2) * i, 3, 82, 38), string.Empty))
            {
                switch (i)
                {

                    case 0:	// 관찰
                        ((RootUI)GetRootUI()).GetComponent<InspectUI>().SubLoading(player_clicked);
                        openInspectUI = true;
                        break;
                    case 1:	// 관심캐릭
                        ((RootUI)GetRootUI()).GetComponent<BuddyUI>().cs_buddy_add_buddy(player_clicked);
                        break;
                    case 2:	// 사설
                        ((RootUI)GetRootUI()).GetComponent<MessengerUI>().Open(player_clicked);
                        break;
                    case 3:	// 차단리스트
                        ((RootUI)GetRootUI()).GetComponent<BuddyUI>().cs_buddy_add_blacklist(player_clicked);
                        break;
                    case 4:	// 꽃
                        {
                            BuddyFlowerUI ui = GameObject.Find("/Root/RootUI").GetComponent<BuddyFlowerUI>();
                            if (MainUI.handle_sub_ui(ui, "buddyflower"))
                            {
                                MainUI.SetSubUI(ui);
                                ui.cs_buddy_flower_info(player_clicked);
                            }
                        }
                        break;

                }

                // Any button clears the name and closes the popup under the same "chat_popup" key
                // it was registered with.
                player_clicked = null;
                PopupUI.EndPopup("chat_popup");
            }
        }

        EndGroup();

        if (bgRect.Contains(Event.current.mousePosition))
        {
            return true;
        }
        else
            return false;
    }
    /// <summary>
    /// Acts only when the table's "subui" entry is "RankListUI_2"; it returns silently if the key
    /// is missing or differs.
    /// </summary>
    public void SubLoading(System.Collections.Hashtable param)
    {
        if (false == param.ContainsKey("subui"))
            return;

        if (param["subui"].ToString() != "RankListUI_2")
            return;

        cs_ranklist();
    }

    public void SubLoading()
    {
        cs_ranklist();
    }

    /// <summary>
    /// Sends an empty request; the reply arrives at sc_ranklist.
    /// </summary>
    void cs_ranklist()
    {
        game.net.data.CtoS.CSRankList_0x125 p = new game.net.data.CtoS.CSRankList_0x125();
        RootUI.m_client.Send<game.net.data.CtoS.CSRankList_0x125>((ushort)CtoPCS.CSRANKLIST_0x0125, p, sc_ranklist);
    }

    void sc_ranklist(System.IO.MemoryStream stream, object arg)
    {
        // A null stream closes the sub UI instead of showing empty lists.
        if (stream == null)
        {
            MainUI.SetSubUI(null);
            return;
        }

        game.net.data.StoC.SCRankList_0x125 p = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCRankList_0x125>(stream);

        l_level.Clear();
        myrank_level = 0;
        foreach (var each in p.level)
        {
            Level_List add = new Level_List();
            add.id = each.id;
            add.rank = each.rank;
            add.name = each.name;
            add.level = each.level;
            add.guild_name = each.guildname;

            l_level.Add(add);

            if (add.id == Global.character_.id)
                myrank_level = add.rank;
        }

        l_arena.Clear();
        foreach (var each in p.arena)
        {
            Arena_List add = new Arena_List();
            add.id = each.id;
            add.rank = each.rank;
            add.name = each.name;
            add.level = each.level;
            add.winstreak = each.winstreak;
            l_arena.Add(add);
        }

        l_brawl.Clear();
        // Unlike the level and arena lists, the player's brawl rank is read from its own reply
        // field.
        brawl_charrank = p.brawl_charrank;
        foreach (var each in p.brawl)
        {
            Brawl_List add = new Brawl_List();
            add.id = each.id;
            add.name = each.name;
            add.rank = each.rank;
            add.win_count = each.win_count;
            add.max_streak = each.max_streak;
            l_brawl.Add(add);
        }
        // The rows are stored before loading starts, so Show only has textures to fetch.
        AddAsset("ui_ranklist");

        BaseAsset.lds.Visible_sub();

        DisableAll();
        StartLoading();
        CollectingStart(false);

        MainUI.SetSubUI(this);
    }

    protected override void Show()
    {
        // Without the "ui_ranklist" bundle, the sub UI is cleared and hidden.
        AssetBundle ab = BaseAsset.was.GetAsset("ui_ranklist");
        if (ab == null)
        {
            MainUI.SetSubUI(null);
            Hide();
            return;
        }

        title = ab.Load("ui_title") as Texture2D;
        level_name.normal.background = ab.Load("ui_zi_dj") as Texture2D;
        level_list.normal.background = ab.Load("ui_ph_dengjipaiming_tt") as Texture2D;
        arena_name.normal.background = ab.Load("ui_zi_jjc") as Texture2D;
        arena_list.normal.background = ab.Load("ui_ph_jingjipaiming_tt") as Texture2D;
        
        brawl_name.normal.background = ab.Load("ui_zi_bwdh") as Texture2D;
        brawl_list.normal.background = ab.Load("ui_ph_biwupaiming_tt") as Texture2D;

        init_lable(ab, "ui_fenge", ref seprator);

        b_select.make(ab, "button_xuanxiang");
        init_lable(ab, "ui_fenlei", ref rank_selection);

        init_lable(ab, "ui_tm_hover", ref ClickTex);

        // The popup buttons come from the "ui_messenger" bundle, in the order of the switch cases.
        AssetBundle tooltipAb = BaseAsset.was.GetAsset("ui_messenger");
        context_btn[0].make(tooltipAb, "button_chakan");
        context_btn[1].make(tooltipAb, "button_guanzhu");
        context_btn[2].make(tooltipAb, "button_siliao");
        context_btn[3].make(tooltipAb, "button_pingbi");
        context_btn[4].make(tooltipAb, "button_songhua");

        btn_clickname.make_nonormal_1pic(ab, "ui_tm_hover", 5, 0);

        // Keeps the tab from earlier openings; only the first Show picks "level".
        if (cur_rank == string.Empty) cur_rank = "level";

        BaseAsset.lds.Hide();
        Visible();
        EnableAll();
    }

    /// <summary>
    /// Non-phone selector using _rect, with the same cur_rank switching as DrawSelect_Phone.
    /// </summary>
    void DrawSelect()
    {
        Label(_rect(58, 74, 99, 14), string.Empty, rank_selection);

        if (b_select.Button(cur_rank != "level", _rect(30, 100, 157, 50), string.Empty))
        {
            cur_rank = "level";
        }

        Label(_rect(52, 119, 90, 14), string.Empty, level_name);

        if (b_select.Button(cur_rank != "arena", _rect(30, 156, 157, 50), string.Empty))
        {
            cur_rank = "arena";
        }

        Label(_rect(52, 175, 90, 14), string.Empty, arena_name);

        if (b_select.Button(cur_rank != "brawl", _rect(30, 212, 157, 50), string.Empty))
        {
            cur_rank = "brawl";
        }

        Label(_rect(52, 231, 90, 14), string.Empty, brawl_name);
    }

    /// <summary>
    /// Non-phone popup with vertical buttons; its height is 10 + 22 * max, so 120 for five buttons,
    /// placed at the stored mouse position. It also returns whether the mouse is over it.
    /// </summary>
    bool DrawPlayerContext()
    {
        int max = (player_clicked == Global.character_.name) ? 1 : 5;

        Rect bgRect = _rect(mousePosX, mousePosY, 75, 10 + (22) * max);
        BeginGroup(bgRect);

        GUI.Box(_rect(0, 0, 75, 10 + (22) * max), string.Empty, _tooltipStyle);
        for (int i = 0; i < max; i++)
        {
            if (context_btn[i].Button(IsEnable(), _rect(5, 5 + (22) * i, 65, 22), string.Empty))
            {
                switch (i)
                {

                    case 0:	// 관찰
                        ((RootUI)GetRootUI()).GetComponent<InspectUI>().SubLoading(player_clicked);
                        break;
                    case 1:	// 관심캐릭
                        ((RootUI)GetRootUI()).GetComponent<BuddyUI>().cs_buddy_add_buddy(player_clicked);
                        break;
                    case 2:	// 사설
                        ((RootUI)GetRootUI()).GetComponent<MessengerUI>().Open(player_clicked);
                        break;
                    case 3:	// 차단리스트
                        ((RootUI)GetRootUI()).GetComponent<BuddyUI>().cs_buddy_add_blacklist(player_clicked);
                        break;
                    case 4:	// 꽃
                        {
                            BuddyFlowerUI ui = GameObject.Find("/Root/RootUI").GetComponent<BuddyFlowerUI>();
                            if (MainUI.handle_sub_ui(ui, "buddyflower"))
                            {
                                MainUI.SetSubUI(ui);
                                ui.cs_buddy_flower_info(player_clicked);
                            }
                        }
                        break;

                }

                // Same reset as the phone popup, so a stale name is never reused.
                player_clicked = null;
                PopupUI.EndPopup("chat_popup");
            }
        }

        EndGroup();

        if (bgRect.Contains(Event.current.mousePosition))
        {
            return true;
        }
        else
            return false;
    }
}
