/*
 * Shows a two-tab daily ranking panel and a player action menu opened from its rows.
 * cs_daily_ranking_refresh sends request 0x700 and blocks the UI. On an OK reply,
 * sc_daily_ranking_refresh stores the two ranking types and the player's two params on
 * Global.character_, fills rankLists, and calls MyLoading to request the "ui_dailyranking" and
 * "ui_messenger" bundles. Show builds styles from those bundles and copies the types into
 * daily_ranking_types. Phone_OnGUI then draws the active tab each frame through
 * darwRankList_Phone, darwMyRank and needRequirement. A row click stores an owner key in newOwner,
 * which DrawPlayerContext later reads back to get the player name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DailyRankingUI : BaseUI {
    public static bool showLight = false;
    /// <summary>
    /// Local copy of the two ranking type ids, filled in Show; a slot is 0 when the server sent
    /// fewer types, and 0 turns off the type-specific drawing in Phone_OnGUI and darwMyRank.
    /// </summary>
    uint[] daily_ranking_types = new uint[2];

    private int curPage;

    private GUIStyle[] ui_di = new GUIStyle[2];
    private _RadioStyle pageBtn = new _RadioStyle();
    private GUIStyle ui_kuang1 = new GUIStyle();
    private GUIStyle ui_kuang2 = new GUIStyle();
    private GUIStyle ui_kuang3 = new GUIStyle();
    private GUIStyle ui_bar1 = new GUIStyle();

    private GUIStyle zi_hdjl = new GUIStyle();
    private GUIStyle zi_jll = new GUIStyle();
    private GUIStyle zi_mc = new GUIStyle();
    private GUIStyle zi_wdpm = new GUIStyle();
    private GUIStyle zi_wjm = new GUIStyle();
    private _ButtonStyle ui_xuanzhong = new _ButtonStyle();
    private _ButtonStyle[] context_btn = new _ButtonStyle[] {
        new _ButtonStyle(), new _ButtonStyle(), new _ButtonStyle(), 
        new _ButtonStyle(), new _ButtonStyle(), new _ButtonStyle() };

    /// <summary>
    /// Both dictionaries are filled in Show with the same keys (1 to 13 except 7), so a key found
    /// in one is also in the other.
    /// </summary>
    private Dictionary<uint, GUIStyle> ui_zi = new Dictionary<uint, GUIStyle>();
    private Dictionary<uint, GUIStyle> ui_bangzi = new Dictionary<uint, GUIStyle>();

    // 2个菜单类型，每个菜单一个排行List
    private Dictionary<uint, List<game.net.data.StoC.DailyRank>> rankLists = new Dictionary<uint, List<game.net.data.StoC.DailyRank>>();

    /// <summary>
    /// Indexed by rankType - 1, so type 1 uses slot 0 and type 13 uses slot 12; slot 6 is empty,
    /// which matches type 7 having no styles.
    /// </summary>
    string[] paramName = new string[13];

    float mousePosX = 0;
    float mousePosY = 0;

    /// <summary>
    /// Cached layout of the requirement text in darwMyRank; ss_str holds the string it was last
    /// built from, so it is rebuilt only when that text changes.
    /// </summary>
    ScenarioSection ss = new ScenarioSection();
    string ss_str = string.Empty;
    int member_scrollid;

    /// <summary>
    /// Holds "dailyRanking" plus the clicked player's name; it is the popup owner key and the
    /// source of the name in DrawPlayerContext.
    /// </summary>
    string newOwner = string.Empty;

    /// <summary>
    /// Height in pixels of one rank row, used for row layout, scroll size and visibility culling.
    /// </summary>
    int step = 48;

    public DailyRankingUI() { }

    override public void Start() {
        base.Start();
        // The scroll slot id is registered once here and then keeps the list scroll position in
        // ScrollControl.infos across frames.
        member_scrollid = ScrollControl.RegisterInfo();
    }

    void Update() { }

    /// <summary>
    /// Shows the loading screen and disables the UI, queues both bundles that Show reads, and
    /// starts loading.
    /// </summary>
    public void MyLoading() {
        BaseAsset.lds.Visible_sub();
        DisableAll();
        AddAsset("ui_dailyranking");
        AddAsset("ui_messenger");
        CollectingStart(false);
        StartLoading();
    }

    /// <summary>
    /// Guards against a second refresh request while one is pending; the reply handler clears it on
    /// every path.
    /// </summary>
    bool sended = false;
    public void cs_daily_ranking_refresh() {
        if (!sended) {
            sended = true;
            DisableAll();
            game.net.data.CtoS.CSDailyRankingRefresh_0x700 ctos = new game.net.data.CtoS.CSDailyRankingRefresh_0x700();
            RootUI.m_client.Send<game.net.data.CtoS.CSDailyRankingRefresh_0x700>((ushort)0x700, ctos, sc_daily_ranking_refresh);
        }
    }

    /// <summary>
    /// A null stream re-enables the UI and clears the guard so that the refresh can be sent again.
    /// </summary>
    public void sc_daily_ranking_refresh(System.IO.MemoryStream stream, object arg) {
        if (stream == null) {
            sended = false;
            EnableAll();
            return;
        }
        sended = false;
        // Only an OK reply rebuilds the lists; any other operate value is read and ignored,
        // leaving the previous lists and params as they were.
        game.net.data.StoC.SCDailyRankingRefresh_0x700 stoc = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCDailyRankingRefresh_0x700>(stream);
        if (stoc.operate == game.net.data.StoC.SCDailyRankingRefresh_0x700.Operate.OK) {
            rankLists.Clear();
            Global.character_.daily_ranking_types.Clear();
            foreach (var item in stoc.daily_ranking_type)
            {
                Global.character_.daily_ranking_types.Add(item);
            }

            // The two lists are keyed by the first two server types; ranklist1 goes to the first
            // type and ranklist2 to the second.
            rankLists[Global.character_.daily_ranking_types[0]] = new List<game.net.data.StoC.DailyRank>();
            rankLists[Global.character_.daily_ranking_types[1]] = new List<game.net.data.StoC.DailyRank>();
            for (int i = 0; i < stoc.ranklist1.Count; ++i) {
                game.net.data.StoC.DailyRank drank = new game.net.data.StoC.DailyRank();
                drank = stoc.ranklist1[i];
                rankLists[Global.character_.daily_ranking_types[0]].Add(drank);
            }
            for (int i = 0; i < stoc.ranklist2.Count; ++i) {
                game.net.data.StoC.DailyRank drank = new game.net.data.StoC.DailyRank();
                drank = stoc.ranklist2[i];
                rankLists[Global.character_.daily_ranking_types[1]].Add(drank);
            }
            // param1 and param2 are the player's own values for tab 0 and tab 1, read back by
            // darwMyRank and needRequirement.
            Global.character_.daily_ranking_param1 = stoc.param1;
            Global.character_.daily_ranking_param2 = stoc.param2;
            // Loads the panel only after all data is stored, so Show reads the new types.
            MyLoading();
        }
    }

    /// <summary>
    /// Builds every style from the loaded bundles, fills the type copy and the unit names, then
    /// hides the loading screen and makes the panel visible.
    /// </summary>
    protected override void Show() {
        AssetBundle ui_dailyranking = BaseAsset.was.GetAsset("ui_dailyranking");
        pageBtn.make(ui_dailyranking, "button", "button_hover");
        pageBtn.selectedStyle.normal.background = ui_dailyranking.Load("button_down") as Texture2D;
        pageBtn.selectedStyle.hover.background = ui_dailyranking.Load("button_down") as Texture2D;

        // For each of the two slots, a missing server type leaves the slot at 0. For example, with
        // one type received, daily_ranking_types becomes { type, 0 }.
        for (int i = 0; i < 2; ++i) {
            ui_di[i] = new GUIStyle();
            ui_di[i].normal.background = ui_dailyranking.Load("ui_di" + (i + 1)) as Texture2D;
            daily_ranking_types[i] = 0;
            if (Global.character_.daily_ranking_types.Count > i) {
                daily_ranking_types[i] = Global.character_.daily_ranking_types[i];
            }
        }
        ui_kuang1.normal.background = ui_dailyranking.Load("ui_kuang1") as Texture2D;
        ui_kuang1.border = new RectOffset(10, 10, 10, 10);
        ui_kuang2.normal.background = ui_dailyranking.Load("ui_kuang2") as Texture2D;
        ui_kuang2.border = new RectOffset(20, 20, 0, 0);
        ui_kuang3.normal.background = ui_dailyranking.Load("ui_kuang3") as Texture2D;
        ui_kuang3.border = new RectOffset(0, 0, 20, 20);
        ui_bar1.normal.background = ui_dailyranking.Load("ui_bar1") as Texture2D;
        ui_bar1.border = new RectOffset(10, 10, 0, 0);

        zi_hdjl.normal.background = ui_dailyranking.Load("zi_hdjl") as Texture2D;
        zi_jll.normal.background = ui_dailyranking.Load("zi_jll") as Texture2D;
        zi_mc.normal.background = ui_dailyranking.Load("zi_mc") as Texture2D;
        zi_wdpm.normal.background = ui_dailyranking.Load("zi_wdpm") as Texture2D;
        zi_wjm.normal.background = ui_dailyranking.Load("zi_wjm") as Texture2D;
        ui_xuanzhong.make(ui_dailyranking, "ui_kuang");

        // Cleared first because Dictionary.Add throws on a duplicate key when Show runs again.
        ui_zi.Clear();
        ui_bangzi.Clear();
        // Loads the title and banner images for type ids 1 to 13, skipping 7.
        for (int i = 1; i < 14; ++i) {
            if (i == 7) continue;
            GUIStyle style = new GUIStyle();
            style.normal.background = ui_dailyranking.Load("ui_zi_" + i) as Texture2D;
            ui_zi.Add((uint)i, style);

            style = new GUIStyle();
            style.normal.background = ui_dailyranking.Load("ui_bangzi_" + i) as Texture2D;
            ui_bangzi.Add((uint)i, style);
        }

        AssetBundle ui_messenger = BaseAsset.was.GetAsset("ui_messenger");
        context_btn[0].make(ui_messenger, "button_chakan");
        context_btn[1].make(ui_messenger, "button_guanzhu");
        context_btn[2].make(ui_messenger, "button_siliao");
        context_btn[3].make(ui_messenger, "button_pingbi");
        context_btn[4].make(ui_messenger, "button_songhua");
        context_btn[5].make(ui_messenger, "button_qiecuo");

        ss.setParams(500);
        ss.setParam_fontsize(_fontSize);
        // 资源加载界面隐藏
        BaseAsset.lds.Hide();
        EnableAll();
        Visible();

        // Unit text appended after each value; several types share the same string, for example
        // types 3 and 10 both use string 419.
        paramName[0] = BaseUI.load_str(549u);
        paramName[1] = BaseUI.load_str(550u);
        paramName[2] = paramName[9] = BaseUI.load_str(419u);
        paramName[3] = BaseUI.load_str(553u);
        paramName[4] = paramName[12] = BaseUI.load_str(21348u);
        paramName[5] = BaseUI.load_str(20203u);
        paramName[7] = paramName[10] = BaseUI.load_str(420u);
        paramName[8] = paramName[11] = BaseUI.load_str(534u);
        paramName[6] = String.Empty;
    }

    /// <summary>
    /// Draws the two tab buttons, the current tab's banner, a countdown, the rank list, the
    /// player's own row and a type description.
    /// </summary>
    protected override void Phone_OnGUI() {
        if (!BeginGUI_PHONE(UIDepth_Sub2, _bgStyle_phone)) { return; }

        BeginGroup(_rect_beginGroup(0.0f, 0.0f, 960.0f, 640.0f));
        Label(_rectCT(468.0f, 53.0f, 937.0f, 576.0f), string.Empty, _boxnew4Style);

        // Each tab is 79 pixels below the previous one. Clicking a tab switches curPage and closes
        // any open player menu.
        for (int i = 0; i < 2; i++) {
            if (pageBtn.Button(curPage != i, _rect(42.0f, 85 + 79 * i, 204.0f, 64.0f), string.Empty)) {
                curPage = i;
                PopupUI.popup = false;       // 关闭菜单
            }
            if (ui_zi.ContainsKey(daily_ranking_types[i]))
                Label(_rect(59.0f, 104 + 79 * i, 168.0f, 26.0f), string.Empty, ui_zi[daily_ranking_types[i]]);
        }

        Label(_rect(257.0f, 73.0f, 671.0f, 451.0f), string.Empty, _boxnewStyle);

        // The ui_zi check is enough here because ui_bangzi holds the same keys.
        if (ui_zi.ContainsKey(daily_ranking_types[curPage]))
            Label(_rect(358.0f, 88.0f, 220.0f, 56.0f), string.Empty, ui_bangzi[daily_ranking_types[curPage]]);

        // 倒计时
        int targetTime = (int)(Global.character_.daily_ranking_next_refresh_time > TimeUtil.Now ? Global.character_.daily_ranking_next_refresh_time - TimeUtil.Now : 0);
        // The countdown is in seconds and stops at 0 once the next refresh time has passed, so a
        // negative time is never shown.
        Label(_rect(582.0f, 107.0f, 502.0f, 20.0f), BaseUI.load_str(9030u, new object[] { Global.getFormatTime(targetTime) }), _textNLeft, 20, _clrRed);

        BeginGroup(_rect(286.0f, 149.0f, 614.0f, 273.0f));
        Label(_rect(0.0f, 0.0f, 614.0f, 273.0f), string.Empty, ui_kuang1);
        // Nothing is listed until a reply has filled rankLists for this type; a 0 type is never a
        // key.
        if (rankLists.ContainsKey(daily_ranking_types[curPage]))
            darwRankList_Phone(daily_ranking_types[curPage]);
        EndGroup();

        Label(_rect(286.0f, 446.0f, 614.0f, 48.0f), string.Empty, ui_kuang1);
        Label(_rect(557.0f, 434.0f, 74.0f, 22.0f), string.Empty, zi_wdpm);
        if (rankLists.ContainsKey(daily_ranking_types[curPage]))
            darwMyRank();

        // The description string id is derived from the type: type 1 uses 9033 and type 2 uses
        // 9034. String 9039 is always appended below it.
        if (daily_ranking_types[curPage] != 0) {
            SetMinFontSize_Phone(18); // 最小只缩放到 18
            Label(_rect(263.0f, 530.0f, 667.0f, 71.0f), load_str(9033u + daily_ranking_types[curPage] - 1) + "\n" + load_str(9039u), _textNLeft, _clrCyan, 18);
            SetMinFontSize_Phone();
        }
        EndGroup();

        if (base.EndGUI()) {
            MainUI.SetSubUI(null);
        }
    }

    /// <summary>
    /// Draws the column headers, then only the rows inside the visible band of a scroll view, and
    /// makes each row clickable to open the player menu.
    /// </summary>
    private void darwRankList_Phone(uint rankType) {
        Label(_rect(4.0f, 3.0f, 608.0f, 19.0f), string.Empty, ui_bar1);
        Label(_rect(3.0f, 28.0f, 608.0f, 9.0f), string.Empty, ui_kuang2);
        Label(_rect(26.0f, 5.0f, 44.0f, 22.0f), string.Empty, zi_mc);
        Label(_rect(156.0f, 5.0f, 56.0f, 22.0f), string.Empty, zi_wjm);
        Label(_rect(322.0f, 5.0f, 58.0f, 22.0f), string.Empty, zi_jll);
        Label(_rect(474.0f, 5.0f, 74.0f, 22.0f), string.Empty, zi_hdjl);

        Label(_rect(570.0f, 32.0f, 9.0f, 245.0f), string.Empty, ui_kuang3);

        // Five rows of 48 give a 240-pixel band below the scroll offset; rows outside it are
        // skipped but still count toward the content height.
        int targetMaxY = step * 5;
        Rect clipR = _rect(1, 28, 610.0f, 245.0f);
        // The content height has one extra row of space, so 20 entries give 20 * 48 + 48 = 1008
        // pixels.
        Rect innerR = _rect(0.0f, 0.0f, 610, rankLists[rankType].Count * step + step);
        Vector2 targetPos = ScrollControl.infos[member_scrollid].scrollpos;
        targetPos = GUIHacks.BeginScrollView(clipR, targetPos, innerR, false, true, new GUIStyle(), _vertScroll1[0], step, 0, member_scrollid);
        // Stores the position back so that scrolling persists into the next frame.
        ScrollControl.infos[member_scrollid].scrollpos = targetPos;

        for (int i = 0; i < rankLists[rankType].Count; i++) {
            game.net.data.StoC.DailyRank drank = rankLists[rankType][i];
            // Culling example with a scroll y of 100: row 1 ends at 96 < 100 and is skipped; rows
            // 2 to 7 are drawn; row 8 starts at 384 > 340 and is skipped.
            if ((i + 1) * step < targetPos.y)
                continue;
            if (i * step > targetPos.y + targetMaxY)
                continue;

            Label(_rect(1.0f, step + i * step, 570.0f, 9.0f), string.Empty, ui_kuang2);

            BeginGroup(_rect(0.0f, i * step, 610, step));

            // These shared styles are also used by other drawing code, so their alignment is set
            // again for every row.
            _textNLeft.alignment = TextAnchor.MiddleLeft;
            _textNCenter.alignment = TextAnchor.MiddleCenter;
            _textNRight.alignment = TextAnchor.MiddleRight;

            // 排名 20007
            Label(_rect(19.0f, 3.0f, 100f, 48.0f), BaseUI.load_str(20007u, new object[] { drank.rank.ToString() }), _textNLeft, _clrYellowLight, _fontSize);
            // 名称
            Label(_rect(126.0f, 3.0f, 120.0f, 48.0f), drank.name.ToString(), _textNCenter, _clrWhite, _fontSize);
            // 参数
            Label(_rect(287.0f, 3.0f, 133f, 48.0f), drank.param + paramName[rankType - 1], _textNRight, _clrYellow, _fontSize);
            // 奖励
            uint idranking_rank_award = drank.rank;
            // Every rank above 20 uses the rank-20 reward, so rank 35 looks up award template 20.
            if (idranking_rank_award > 20u)
                idranking_rank_award = 20u;
            Database._daily_ranking_award dailyrewardTemplate = Global.getTemplate("daily_ranking_award", idranking_rank_award) as Database._daily_ranking_award;
            if (dailyrewardTemplate != null) {
                Label(_rect(468.0f, 3.0f, 80f, 48.0f), BaseUI.load_str(21304u, new object[] { dailyrewardTemplate.award }), _textNRight, _clrYellowLight, _fontSize);
            }
            EndGroup();

            // The click area starts 5 pixels down and is one pixel shorter than a row, so
            // neighbouring rows do not overlap.
            if (ui_xuanzhong.Button(IsEnable(), _rect(0.0f, 5 + i * step, 570.0f, (float)step - 1))) {
                newOwner = "dailyRanking" + drank.name.ToString();
                // Clicking the row that owns the open menu again does not register it a second
                // time. Clicking another row, or clicking with no menu open, registers the menu
                // for that player.
                if (!PopupUI.popup || (newOwner != PopupUI._owner)) {
                    this.mousePosX = Input.mousePosition.x;
                    // Stores the click position in GUI coordinates, with y flipped from the
                    // bottom-origin mouse position. The menu stays anchored there.
                    this.mousePosY = Screen.height - Input.mousePosition.y;
                    PopupUI.Register(DrawPlayerContext, newOwner, this);
                }
            }
        }
        GUIHacks.EndScrollView();
    }

    /// <summary>
    /// Shows the player's own rank row once their param meets the requirement. Otherwise it shows a
    /// wrapped text giving the type name, the requirement, the unit and the current param.
    /// </summary>
    private void darwMyRank() {
        uint param = 0;
        if (curPage == 0)
            param = Global.character_.daily_ranking_param1;
        else if (curPage == 1)
            param = Global.character_.daily_ranking_param2;

        uint rankType = daily_ranking_types[curPage];
        if (rankType == 0)
            return;
        // The comparison is true only when param is non-zero and reaches the requirement; a param
        // of 0 always shows the requirement text, even when the requirement is 0.
        int requirement = needRequirement();
        if (param != 0 && param >= requirement) {
            // 获取当前名次
            int curRank = 0;
            // The whole list is scanned, so if the player's id appears twice the later entry's
            // rank is used.
            for (int i = 0; i < rankLists[rankType].Count; ++i) {
                if (rankLists[rankType][i].iduser == Global.character_.id) {
                    curRank = (int)rankLists[rankType][i].rank;
                }
            }
            string rank_str = string.Empty;
            if (curRank > 0)
                rank_str = BaseUI.load_str(20007u, new object[] { curRank });
            else {
                // An unlisted player is shown with 20 in the "not ranked" string, and the rank-20
                // reward template is looked up for them.
                curRank = 20;
                rank_str = BaseUI.load_str(20921u, new object[] { curRank });
            }

            // 我的排行名次 20007 20921未上榜
            Label(_rect(305.0f, 461.0f, 100f, 20.0f), rank_str, _textNLeft, _clrYellowLight, _fontSize);
            // 我的名称
            Label(_rect(412.0f, 461.0f, 120.0f, 20.0f), Global.character_.name, _textNCenter, _clrWhite, _fontSize);
            // 我的参数
            Label(_rect(573.0f, 461.0f, 133f, 20f), param + paramName[rankType - 1], _textNRight, _clrYellow, _fontSize);
            // 我的奖励
            Database._daily_ranking_award dailyrewardTemplate = Global.getTemplate("daily_ranking_award", (uint)curRank) as Database._daily_ranking_award;
            if (dailyrewardTemplate != null) {
                Label(_rect(754.0f, 461.0f, 87f, 20.0f), BaseUI.load_str(21304u, new object[] { dailyrewardTemplate.award }), _textNRight, _clrYellowLight, _fontSize);
            }
        } else {
            string rankTypeStr = string.Empty;
            // Types below 7 take their name from one template table and types 7 and above from
            // another; the type id is the template key in both.
            if (rankType < 7) {
                Database._daily_ranking_type_chance chanceTemplate = Global.getTemplate("daily_ranking_type_chance", rankType) as Database._daily_ranking_type_chance;
                if (chanceTemplate != null) {
                    rankTypeStr = chanceTemplate.name;
                }
            } else {
                Database._daily_ranking_gold_type_chance chanceGTemplate = Global.getTemplate("daily_ranking_gold_type_chance", rankType) as Database._daily_ranking_gold_type_chance;
                if (chanceGTemplate != null) {
                    rankTypeStr = chanceGTemplate.name;
                }
            }
            string targetStr = BaseUI.load_str(9031u, new object[] { rankTypeStr, requirement, paramName[rankType - 1], param });
            // Rebuilding the layout only when the text changes keeps per-frame cost down while
            // param and requirement stay the same.
            if (ss_str == null || ss_str != targetStr) {
                ss_str = targetStr;
                ss.max_width = (int)(610);
                ss.makes_string(ss_str, _textNLeft);
            }
            ss.draw(_rect(305.0f, 461.0f, 610f, 20f), _textNLeft);
        }
    }

    /// <summary>
    /// Chooses the requirement for the current tab's type from the daily_ranking_requirement
    /// templates, based on the number of days since the server opened.
    /// </summary>
    private int needRequirement() {
        uint param = 0;
        uint rankType = daily_ranking_types[curPage];
        if (curPage == 0)
            param = Global.character_.daily_ranking_param1;
        else if (curPage == 1)
            param = Global.character_.daily_ranking_param2;

        // This day count is compared with idweek * 7, so idweek counts weeks.
        int offsetDays = MainUI.CalcServerOpenRefreshDays();

        int result = 0;
        Database._daily_ranking_requirement requirementTemplate = null;
        Hashtable h = Global.getTemplates("daily_ranking_requirement");
        Database._daily_ranking_requirement defaultTemplate = null;
        uint standard_idweek = 100;
        bool is_min_idweek = false;
        // Example with offsetDays 10 and templates of idweek 1, 2 and 3: 7 > 10 fails, 14 > 10
        // picks week 2, and week 3 loses because 3 is not below 2. With offsetDays 30, none
        // qualifies and the default, week 3, is used.
        foreach (var h_value in h.Values) {
            requirementTemplate = (Database._daily_ranking_requirement)h_value;
            if (requirementTemplate.idranking_type == rankType) {
                // idweek is 0
                if (requirementTemplate.idweek == 0) {
                    result = (int)requirementTemplate.requirement;
                    return result;
                }
                // 如果该活动开始时间 大于 开服天数 并且 小于 所有 服务器开始天数
                if (requirementTemplate.idweek * 7 > offsetDays && requirementTemplate.idweek < standard_idweek) {
                    // standard_idweek starts at 100, so only weeks below 100 can qualify. Each
                    // later match must have a smaller week, which leaves the earliest week not yet
                    // reached.
                    result = (int)requirementTemplate.requirement;
                    standard_idweek = requirementTemplate.idweek;
                    is_min_idweek = true;
                }
                // Keeps the template with the largest idweek for this type as the fallback when no
                // week qualifies.
                if (defaultTemplate == null)
                    defaultTemplate = requirementTemplate;
                else if (defaultTemplate.idweek < requirementTemplate.idweek)
                    defaultTemplate = requirementTemplate;
            }
        }
        // 没有符合的 idweek
        if (!is_min_idweek && defaultTemplate != null)
            result = (int)defaultTemplate.requirement;
        // Returns 0 when no template exists for this type.
        return result;
    }

    /// <summary>
    /// Draws the player action menu at the stored click point and runs the clicked action. It
    /// returns whether the live mouse position is inside the menu.
    /// </summary>
    private bool DrawPlayerContext() {
        string userName = newOwner.Replace("dailyRanking", string.Empty);

        bool inner = false;
        // Only the first button, view player, is offered for your own name; other players get all
        // six buttons.
        int len_ = (userName == Global.character_.name) ? 1 : 6;   // if userName is myself, len is 1, others 6

        Vector3 mousePos = Input.mousePosition;
        mousePos.y = Screen.height - mousePos.y;
        // The menu is centred on the click x. With 6 buttons it is 42 + 492 = 534 wide and shifted
        // left by (50 + 492) / 2 = 271.
        Rect rect = _rect_container(mousePosX - (50 + 82 * len_) / 2, mousePosY, 42.0f + 82 * len_, 42);
        GUI.BeginGroup(rect);

        GUI.Box(_rect_container(0.0f, 0.0f, 42.0f + 82 * len_, 42), string.Empty, _tooltipStyle);

        MessengerUI msgRoot = BaseUI.GetRootUI().GetComponent<MessengerUI>();
        InspectUI rootInspect = BaseUI.GetRootUI().GetComponent<InspectUI>();
        DuelSelectUI duelsUI = BaseUI.GetRootUI().GetComponent<DuelSelectUI>();
        NationUI nation = GameObject.Find("/Nation/NationUI").GetComponent<NationUI>();
        for (int i = 0; i < len_; ++i) {
            int idx = i;

            Rect rectBtn = _rect(16.0f + 82 * i, 3.0f, 82, 38);
            // Button order matches context_btn from Show: view, follow, private message, block,
            // send flowers, duel.
            if (context_btn[idx].Button(Global.extern_enabled, rectBtn, string.Empty)) {
                switch (idx) {
                    case 0:
                        if (rootInspect != null) {
                            rootInspect.SubLoading(userName, new Vector2(300, 100));
                        }
                        break;
                    case 1:
                        BaseUI.GetRootUI().GetComponent<BuddyUI>().cs_buddy_add_buddy(userName);
                        break;
                    case 2:
                        if (msgRoot != null) {
                            msgRoot.Open(userName);
                        }
                        break;
                    case 3:
                        BaseUI.GetRootUI().GetComponent<BuddyUI>().cs_buddy_add_blacklist(userName);
                        break;
                    case 4:
                        BuddyFlowerUI buddyFlowerUI = GameObject.Find("/Root/RootUI").GetComponent<BuddyFlowerUI>();
                        if (MainUI.handle_sub_ui(buddyFlowerUI, "buddyflower")) {
                            MainUI.SetSubUI(buddyFlowerUI);
                            buddyFlowerUI.cs_buddy_flower_info(userName);
                        }
                        break;
                    case 5:
                        // A duel is refused with message 21296 while either duel UI is busy or the
                        // nation UI is enabled.
                        if (SimpleDuelUI.GetInstance().isBusy() || PresetDuelUI.GetInstance().isBusy()
                            || ((nation != null) && ((nation.enabled)))) {
                            GetMessageBox().setMessage(string.Empty, get_string(21296u));
                        } else {
                            if (MainUI.handle_sub_ui(duelsUI, "duel")) {
                                duelsUI.SubLoading(userName);
                            }
                        }
                        break;
                }
                // After any action the menu closes through the same owner key that registered it.
                userName = null;
                // 关闭菜单
                PopupUI.EndPopup(newOwner);
            }
        }

        // The test uses the current mouse position converted to GUI coordinates, not the stored
        // click point.
        inner = rect.Contains(mousePos);

        GUI.EndGroup();

        return inner;
    }
}
