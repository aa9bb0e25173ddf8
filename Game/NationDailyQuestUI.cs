/*
 * Runs a three-tab nation daily quest window with a kill ranking, a donation panel and a city
 * contest summary, drawn each frame with immediate-mode GUI. MyLoading asks the server for the
 * kill ranking, assigns a draw delegate to each active tab and starts loading the
 * "ui_nationdailyquest" asset bundle. Show then builds every GUIStyle from that bundle and makes
 * the window visible and interactive. Phone_OnGUI draws the tab column and calls the delegate of
 * the current tab. The static reply handlers write server data into Global.nation_ and
 * Global.character_, and the draw methods read it back on later frames, so the window only changes
 * after a reply has arrived.
 */
using UnityEngine;
using System.Collections.Generic;

public class NationDailyQuestUI : BaseUI
{
    public delegate bool delegate_check();
    public delegate void delegate_drawpage();
    /// <summary>
    /// Full-scale value for the donation progress bar: a total above 500 still fills the bar, and
    /// the bar text reads "total/500".
    /// </summary>
    private const uint nationContributeMax = 500;

    private Texture2D texTitle;

    //左侧页签
    public enum questPage : int
    {
        /// <summary>
        /// The values index ui_zi and drawPage, and number (5) is the tab count; none1 and none2
        /// never get a drawer, so their tabs are drawn disabled.
        /// </summary>
        jisha = 0,
        juanxian,
        zhengduo,
        none1,
        none2,
        number
    }
    /// <summary>
    /// One caption style per tab, filled in Show from the textures ui_richang_zi1 to
    /// ui_richang_zi5.
    /// </summary>
    private GUIStyle[] ui_zi = new GUIStyle[(int)questPage.number];
    private _ButtonStyle btnPage = new _ButtonStyle();
    private GUIStyle pageDisable = new GUIStyle();
    private GUIStyle pageDown = new GUIStyle();
    
    //资源
    private GUIStyle ui_richang_bar1 = new GUIStyle();
    private GUIStyle ui_richang_bar2 = new GUIStyle();
    private GUIStyle ui_richang_buff1 = new GUIStyle();
    private GUIStyle ui_richang_buff2 = new GUIStyle();
    private GUIStyle ui_richang_buff3 = new GUIStyle();
    private GUIStyle ui_richang_icon1 = new GUIStyle();
    private GUIStyle ui_richang_icon2 = new GUIStyle();
    private GUIStyle ui_richang_zi_shu1 = new GUIStyle();
    private GUIStyle ui_richang_zi_shu2 = new GUIStyle();
    private GUIStyle ui_richang_zi_jd = new GUIStyle();
    private GUIStyle ui_richang_zi_js = new GUIStyle();
    private GUIStyle ui_richang_zi_yijuan = new GUIStyle();
    private GUIStyle ui_richang_zi_xiaoguo = new GUIStyle();
    private _ButtonStyle btnNormailDonate = new _ButtonStyle();
    private _ButtonStyle btnGoldDonate = new _ButtonStyle();
    private GUIStyle ui_richang_zi_sd = new GUIStyle();
    private GUIStyle ui_richang_bar3 = new GUIStyle();
    private GUIStyle ui_richang_zi_jl = new GUIStyle();
    private GUIStyle ui_richang_zi_biao = new GUIStyle();
    private GUIStyle h_line = new GUIStyle();
    private GUIStyle v_line = new GUIStyle();
    private GUIStyle ui_richang_icon3 = new GUIStyle();
    private GUIStyle ui_richang_bar4 = new GUIStyle();
    private GUIStyle ui_richang_bar5 = new GUIStyle();
    private _ButtonStyle btnNationProfile = new _ButtonStyle();
    /// <summary>
    /// Angle in degrees for the spinning glow around an active buff; Update adds to it without
    /// wrapping.
    /// </summary>
    private float rotAngle = 0;
    /// <summary>
    /// Handle from ScrollControl.RegisterInfo in Start, used to keep the kill list scroll position
    /// between OnGUI calls.
    /// </summary>
    private int member_scrollid;
    /// <summary>
    /// Row height of the kill list in pixels; eight rows fit the view (45 * 8 = 360).
    /// </summary>
    private int step = 45;
    private float speed = 100;

    public override void Start()
    {
        base.Start();
        member_scrollid = ScrollControl.RegisterInfo();
    }
    delegate_check[] check = new delegate_check[(int)questPage.number + 1];
    /// <summary>
    /// Sized number + 1 (6), but MyLoading fills only three entries; a null entry both disables
    /// that tab's button and skips drawing for it.
    /// </summary>
    delegate_drawpage[] drawPage = new delegate_drawpage[(int)questPage.number + 1];
    /// <summary>
    /// Starts at 0 (jisha), so drawJisha is the page shown first.
    /// </summary>
    private int curPage = 0;

    private void Update()
    {
        // At speed 100, a frame of 0.02 s adds 2 degrees, so the glow turns at a steady rate
        // whatever the frame rate.
        rotAngle += speed * Time.deltaTime;
    }

    public void MyLoading()
    {
        // 请求击杀榜
        game.net.data.CtoS.CSCrossNationKillRank_0x61A data = new game.net.data.CtoS.CSCrossNationKillRank_0x61A();
        // The reply is handled by the static sc_crossnation_killrank_0x61A; until it arrives the
        // kill list draws whatever Global.nation_ already held.
        RootUI.m_client.Send((ushort)game.net.data.proto_type_def.e_CtoS_CROSSNATION_KILLRANK, data, new game.net.tcp_client.delegate_handler(sc_crossnation_killrank_0x61A));

        BaseAsset.lds.Visible_sub();

        // Input stays off while assets load; Show turns it back on with EnableAll.
        DisableAll();
        // UI图片列表
        AddAsset("ui_nationdailyquest");
        // Only these three tabs get a drawer, which is what makes them clickable in Phone_OnGUI.
        drawPage[(int)questPage.juanxian] = drawJuanxian;
        drawPage[(int)questPage.jisha] = drawJisha;
        drawPage[(int)questPage.zhengduo] = drawzhengduo;
        //子类初始化
        CollectingStart(false);
        StartLoading();
    }

    protected override void Show()
    {
        base.Show();

        // The bundle name must match the one passed to AddAsset in MyLoading.
        AssetBundle clothAss = BaseAsset.was.GetAsset("ui_nationdailyquest");
        texTitle = clothAss.Load("ui_biaoti4") as Texture2D;

        // Builds tab captions from ui_richang_zi1 to ui_richang_zi5, since i + 1 runs from 1 to 5.
        for (int i = 0; i < (int)questPage.number; i++)
        {
            ui_zi[i] = new GUIStyle();
            ui_zi[i].normal.background = clothAss.Load("ui_richang_zi" + (i + 1).ToString()) as Texture2D;
        }
        btnPage.make(clothAss, "button_richang");
        // The selected tab reuses the button's pressed background, so it looks held down.
        pageDown.normal.background = btnPage.btnStyle.active.background;
        pageDisable.normal.background = clothAss.Load("button_richang_unable") as Texture2D;

        ui_richang_bar1.normal.background = clothAss.Load("ui_richang_bar1") as Texture2D;
        ui_richang_bar2.normal.background = clothAss.Load("ui_richang_bar2") as Texture2D;
        // A GUIStyle border keeps these pixels at each edge unstretched when the panel is scaled
        // to its rect.
        ui_richang_bar2.border = new RectOffset(20, 20, 10, 10);
        ui_richang_buff1.normal.background = clothAss.Load("ui_richang_buff1") as Texture2D;
        ui_richang_buff2.normal.background = clothAss.Load("ui_richang_buff2") as Texture2D;
        ui_richang_buff3.normal.background = clothAss.Load("ui_richang_buff3") as Texture2D;
        ui_richang_icon1.normal.background = clothAss.Load("ui_richang_icon1") as Texture2D;
        ui_richang_icon2.normal.background = clothAss.Load("ui_richang_icon2") as Texture2D;
        ui_richang_zi_shu1.normal.background = clothAss.Load("ui_richang_zi_shu1") as Texture2D;
        ui_richang_zi_shu2.normal.background = clothAss.Load("ui_richang_zi_shu2") as Texture2D;
        ui_richang_zi_jd.normal.background = clothAss.Load("ui_richang_zi_jd") as Texture2D;
        ui_richang_zi_js.normal.background = clothAss.Load("ui_richang_zi_js") as Texture2D;
        ui_richang_zi_yijuan.normal.background = clothAss.Load("ui_richang_zi_yijuan") as Texture2D;
        ui_richang_zi_xiaoguo.normal.background = clothAss.Load("ui_richang_zi_xiaoguo") as Texture2D;
        btnNormailDonate.make(clothAss, "button_putongjuanxian");
        btnGoldDonate.make(clothAss, "button_gaojijuanxian");
        ui_richang_zi_sd.normal.background = clothAss.Load("ui_richang_zi_sd") as Texture2D;
        ui_richang_bar3.normal.background = clothAss.Load("ui_richang_bar3") as Texture2D;
        ui_richang_bar3.border = new RectOffset(20, 20, 0, 0);
        ui_richang_zi_jl.normal.background = clothAss.Load("ui_richang_zi_jl") as Texture2D;
        ui_richang_zi_biao.normal.background = clothAss.Load("ui_richang_zi_biao") as Texture2D;
        h_line.normal.background = clothAss.Load("ui_richang_heng") as Texture2D;
        h_line.border = new RectOffset(10, 10, 0, 0);
        v_line.normal.background = clothAss.Load("ui_richang_shu") as Texture2D;
        v_line.border = new RectOffset(0, 0, 10, 10);
        ui_richang_icon3.normal.background = clothAss.Load("ui_richang_icon3") as Texture2D;
        ui_richang_bar4.normal.background = clothAss.Load("ui_richang_bar4") as Texture2D;
        ui_richang_bar5.normal.background = clothAss.Load("ui_richang_bar5") as Texture2D;
        btnNationProfile.make(clothAss, "button_xiangqing");

        // Hides the loading indicator shown by Visible_sub in MyLoading before the window appears.
        BaseAsset.lds.Hide();
        EnableAll();
        Visible();
    }
    //击杀功勋
    private void drawJisha()
    {
        //击杀标题
        Label(_rect(310, 90, 564, 32), string.Empty, ui_richang_zi_sd);
        //击杀列表背景
        Label(_rect(284, 123, 618, 397), string.Empty, ui_richang_bar2);
        Label(_rect(288, 127, 610, 32), string.Empty, ui_richang_zi_biao);
        Label(_rect(858, 157, 2, 358), string.Empty, v_line);
        // Visible height of the list view: 45 * 8 = 360 pixels.
        int maxstep = step * 8;
        //击杀榜列表
        Rect rect = _rect(288, 156, 598, maxstep);
        // Content height grows with the list, e.g. 30 players give 45 * 30 = 1350 pixels to scroll
        // through.
        Rect rect2 = _rect(0, 0, 618, step * Global.nation_.killrank_players.Count);
        Vector2 scrollPos = ScrollControl.infos[member_scrollid].scrollpos;
        // The position is read from ScrollControl and written back right after, because a local
        // value would reset every frame.
        scrollPos = GUIHacks.BeginScrollView(rect, scrollPos, rect2, false, true, new GUIStyle(),__BaseUI._vertScroll1[0], step, 0, member_scrollid);
        ScrollControl.infos[member_scrollid].scrollpos = scrollPos;
        Database.NationPlayer myKillInfo = null;
        // Every entry is scanned, including rows scrolled out of view, so the player's own entry
        // is found before the visibility test skips drawing.
        for (int i = 0; i < Global.nation_.killrank_players.Count; i++)
        {
            Database.NationPlayer killinfo = Global.nation_.killrank_players[i];
            if (killinfo == null) continue;
            if (killinfo.iduser == Global.nation_.me.iduser)
                myKillInfo = killinfo;
            // Row i spans i * step to (i + 1) * step; with scroll y 90, row 0 (0 to 45) is
            // skipped, row 1 (45 to 90) is kept, and rows from i = 11 on (495 > 450) are skipped.
            if ((i + 1) * step < scrollPos.y || i * step > scrollPos.y + maxstep)
                continue;
            // Drawn in scroll coordinates as a divider near the bottom of row i, before the group
            // that moves the origin to the row's top.
            Label(_rect(1, step - 4 + step * i, 570, 2), string.Empty, h_line);
            BeginGroup(_rect(0, i * step, 570, step));
            Label(_rect(25, 13, 50, 20), load_str(20523u, killinfo.kill_rank), _textNLeft, _clrWhite, 13);
            // Name colour by side: Side_2 gives light cyan, Side_0 gives red and any other side
            // gives green; the player's own row below uses the same rule.
            var clr = killinfo.side == (uint)MapXmlData.RegionAttr.Side_2 ? __BaseUI._clrCyanLight : (killinfo.side == (uint)MapXmlData.RegionAttr.Side_0 ? __BaseUI._clrRed : __BaseUI._clrGreen);
            Label(_rect(126, 13, 120, 20), killinfo.name, _textNCenter, clr, 13);
            // Empty label carrying only the tooltip "NationPlayer" + i; drawTooltips parses i back
            // out to pick this list entry.
            Label(_rect(126, 13, 120, 20),new GUIContent(string.Empty,"NationPlayer"+i), normalStyle, GUI.color);

            Label(_rect(294, 16, 13, 13), string.Empty, ui_richang_icon3);
            Label(_rect(313, 13, 120, 20), killinfo.kill_count.ToString(), _numNLeft, _clrRed, 20);

            // The reward template is looked up by rank; if there is no template for that rank, the
            // reputation column stays empty.
            Database._nation_kill_bonus bonusinfo = Global.getTemplate("nation_kill_bonus", killinfo.kill_rank) as Database._nation_kill_bonus;
            if (bonusinfo != null)
            {
                Label(_rect(462, 13, 100, 20),
                     ( bonusinfo.reputation) + load_str(20919u),
                    _textNRight, _clrWhite, 20);
            }
            EndGroup();
        }
        GUIHacks.EndScrollView();
        //自己击杀榜
        Label(_rect(284, 524, 619, 37), string.Empty, ui_richang_bar3);
        // With kills but no entry in the list, the text uses the fixed argument 20 and the reward
        // uses the template for rank 21.
        if (Global.nation_.me.kill_count > 0)
        {
            if (myKillInfo == null)
            {
                Label(_rect(312, 533, 100, 20), load_str(20921u, 20), _textNLeft, _clrWhite, 20);
            }
            else
            {
                Label(_rect(312, 533, 100, 20), load_str(20523u, myKillInfo.kill_rank), _textNLeft, _clrWhite, 20);
            }

            Database._nation_kill_bonus bonusinfo;
            if (myKillInfo != null)
            {
                bonusinfo = Global.getTemplate("nation_kill_bonus", myKillInfo.kill_rank) as Database._nation_kill_bonus;
            }
            else
            {
                bonusinfo = Global.getTemplate("nation_kill_bonus", (uint)(20 + 1)) as Database._nation_kill_bonus;
            }
            var clr = Global.nation_.me.side == (uint)MapXmlData.RegionAttr.Side_2 ? __BaseUI._clrCyanLight : (Global.nation_.me.side == (uint)MapXmlData.RegionAttr.Side_0 ? __BaseUI._clrRed : __BaseUI._clrGreen);
            Label(_rect(413, 533, 100, 20), Global.nation_.me.name, _textNLeft, clr, 20);

            Label(_rect(582, 536, 13, 15), string.Empty, ui_richang_icon3);
            Label(_rect(601, 533, 100, 20),Global.nation_.me.kill_count.ToString(), _numNLeft, _clrRed, 20);

            if (bonusinfo != null)
            {
                Label(_rect(752, 533, 100, 20),
                     (bonusinfo.reputation) + load_str(20919u), _textNRight, _clrWhite, 20);
            }
        }
        else
        {
            // With zero kills, only one centred message is shown in place of rank, name, count and
            // reward.
            Label(_rect(312, 533, 435, 20), load_str(20920u), _textNCenter, _clrWhite, 20);
        }
      
        //击杀提示文本
        Label(_rect(407, 562, 370, 32), string.Empty, ui_richang_zi_jl);
    }
    //捐献功勋
    private void drawJuanxian()
    {
        Label(_rect(284, 102, 433, 165), string.Empty, ui_richang_bar1,true);
        //国家功勋条
        uint contribute = 0;
        // A side other than Side_2 or Side_0 keeps contribute at 0, which draws an empty bar.
        if (Global.nation_.me.side == (uint)MapXmlData.RegionAttr.Side_2) //BLUE
        {
            contribute = Global.nation_.contribute_blue;
        }
        else if (Global.nation_.me.side == (uint)MapXmlData.RegionAttr.Side_0) //RED
        {
            contribute = Global.nation_.contribute_red;
        }
        float scale = 0;
        // Clamped ratio: 250 gives 0.5 and a 195-pixel bar, while 800 gives 1.0 and the full 390
        // pixels.
        scale = ((float)contribute / nationContributeMax) > 1 ? 1 : ((float)contribute / nationContributeMax);
        float posX = 390 * scale;
        Box(_rect(354, 241, posX, 27), new GUIContent(string.Empty, string.Empty), _barRedTex);
        //功勋条文本
        Label(_rect(486, 246, 250, 17), load_str(20930u, contribute) + "/" + load_str(20930u, nationContributeMax), _numNCenter, _clrWhite);
        //进度文本
        Label(_rect(365, 245, 49, 13), string.Empty, ui_richang_zi_jd,true);
        //捐献BUFF 倒计时
        uint contribute_time = 0;
        if (Global.nation_.me.side == (uint)MapXmlData.RegionAttr.Side_2) //BLUE
        {
            contribute_time = Global.nation_.contribute_blue_time;
        }
        else if (Global.nation_.me.side == (uint)MapXmlData.RegionAttr.Side_0) //RED
        {
            contribute_time = Global.nation_.contribute_red_time;
        }

        // The buff tooltip text comes from card template 1001; without that template the tooltip
        // is empty.
        Database._nation_card_template card = Global.getTemplate("nation_card_template", 1001) as Database._nation_card_template;
        string buff_desc = string.Empty;
        if (card != null)
        {
            buff_desc = card.desc;
        }

        // The buff counts as active while its stored end time is not earlier than TimeUtil.Now.
        if (contribute_time >= TimeUtil.Now)
        {
            //旋转光
            Rect rect = _rect(317, 69, 84, 84);
            // RotateAroundPivot changes GUI.matrix for everything drawn after it, so the matrix is
            // saved and restored to turn only the glow.
            Matrix4x4 matrixBackup = GUI.matrix;
            GUIUtility.RotateAroundPivot(rotAngle, new Vector2((rect.x + rect.width / 2f), (rect.y + rect.height / 2f)));
            Label(_rect(rect.x, rect.y, rect.width, rect.height), string.Empty, ui_richang_buff3);
            GUI.matrix = matrixBackup;
            // When active, the tooltip is the buff text prefixed with quality colour string 2.
            Label(_rect(773, 212, 74, 74), new GUIContent(string.Empty, __BaseUI._clrQualityStrings[2]+buff_desc), ui_richang_buff2, GUI.color);
        }
        else
        {
            Label(_rect(773, 212, 74, 74), new GUIContent(string.Empty, buff_desc), ui_richang_buff1,GUI.color);
        }

        //是否可捐献
        if (!Global.nation_.me.contribution_buff)
        {
            //普通捐献
            Label(_rect(284, 382, 301, 169), string.Empty, ui_richang_bar2);
            Label(_rect(296, 408, 68, 86), string.Empty, ui_richang_icon1, true);
            Label(_rect(380, 405, 123, 54), string.Empty, ui_richang_zi_shu2,true);
            if (btnNormailDonate.Button(IsEnable(), _rect(464, 490, 80, 22), string.Empty))
            {
                // Money is checked here before sending; below 100000, a message box with
                // NationUI.OnNoMoney as its OK handler is shown and nothing is sent.
                if (Global.character_.money >= 100000)
                {
                    game.net.data.CtoS.CSCrossNationContribute_0x61B normal = new game.net.data.CtoS.CSCrossNationContribute_0x61B();
                    normal.isgold = false;
                    RootUI.m_client.Send((ushort)game.net.data.proto_type_def.e_CtoS_CROSSNATION_CONTRIBUTE, normal, new game.net.tcp_client.delegate_handler(sc_crossnation_contribute_0x61B));
                }
                else
                {
                    GetMessageBox().setMessage(string.Empty, load_str(424u), rmg, new delegate_OnOK(NationUI.OnNoMoney), true);
                }
            }

            //高级捐献
            Label(_rect(601, 382, 301, 169), string.Empty, ui_richang_bar2);
            Label(_rect(613, 408, 68, 86), string.Empty, ui_richang_icon2, true);
            Label(_rect(703, 405, 123, 54), string.Empty, ui_richang_zi_shu1,true);
            if (btnGoldDonate.Button(IsEnable(), _rect(772, 490, 80, 22), string.Empty))
            {
                // The gold donation is not sent here: the consume dialog for 100 under
                // SUBSYS_NATION calls DonateOK, which sends it if confirmed.
                GetConsumeUI().setConsume(100, (byte)ConsumeItemType.SUBSYS_NATION, new delegate_OnOK(DonateOK));
            }
        }
        else
        {
            Label(_rect(284, 382, 618, 169), string.Empty, ui_richang_bar2);
            //已捐献： 
            Label(_rect(411, 427, 207, 17), string.Empty, ui_richang_zi_yijuan, true);
            //捐献效果文本
            Label(_rect(381, 475, 203, 28), string.Empty, ui_richang_zi_xiaoguo,true);
        }

        Label(_rect(405, 557, 246, 16), string.Empty, ui_richang_zi_js,true);
    }
    private void drawzhengduo()
    {
        Label(_rect(267, 85, 652, 318), string.Empty,ui_richang_bar4,true);
        Label(_rect(347, 413, 372, 116), string.Empty, ui_richang_bar5,true);

        // City count for the player's side, taken from getOneSideCity.
        Label(_rect(665, 435, 100, 20),
            Global.nation_.getOneSideCity(Global.nation_.me.side) + load_str(20918u), _textNRight, _clrWhite);
        //计算当前可以争夺的城池

        int cityAdd = 0;
        // Sums a value per city held by the player's side: 100 for a fortress and 20 for any other
        // city, so one fortress and three cities give 160.
        foreach (Database.NationCity city in Global.nation_.citys.Values)
        {
            if (city.side == Global.nation_.me.side)
            {
                if (city.isFortress())
                {
                    cityAdd += 100;
                }
                else
                {
                    cityAdd += 20;
                }
            }
        }

        Label(_rect(665, 479, 100, 20), cityAdd + load_str(20919u), _textNRight, _clrWhite);

        //跳转按钮
        if (btnNationProfile.Button(IsEnable(), _rect(539, 517, 80, 22), string.Empty))
        {
            // Finds the window object by the scene path "Nation/NationUI" and loads the profile
            // only if MainUI accepts it as the sub window.
            NationProfileUI ui = GameObject.Find("Nation/NationUI").GetComponent<NationProfileUI>();
            if (MainUI.handle_sub_ui(ui))
            {
                ui.MyLoading();
            }

        }
    }
    protected override void Phone_OnGUI()
    {
        // When BeginGUI_PHONE returns false, nothing of this window is drawn this frame.
        if (!BeginGUI_PHONE(__BaseUI.UIDepth_Sub, __BaseUI._bgStyle_phone, texTitle)) return;

        BeginGroup(_rect_beginGroup(0, 0, 960, 640));
        //边框布局
        Label(_rectCT(468, 53, 937, 576), string.Empty, __BaseUI._boxnew2Style);
        Label(_rect(257, 75, 672, 533), string.Empty, __BaseUI._boxnewStyle);


        // Tabs are stacked 88 pixels apart from y 90, so tab 2 sits at y 266; each is a button, a
        // disabled image or the pressed image for the current tab.
        for (int i = 0; i < (int)questPage.number; i++)
        {
            if (i != curPage)
            {
                if (drawPage[i] != null)
                {
                    if (btnPage.Button(IsEnable(), _rect(34, (float)(90 + 88 * i), 228, 78), string.Empty))
                    {
                        // The page is drawn after this loop, so a click shows the new page in the
                        // same frame.
                        curPage = i;
                    }
                }
                else
                {
                    Label(_rect(34, (float)(90 + 88 * i), 228, 78), string.Empty, pageDisable);
                }
            }
            else
            {
                Label(_rect(34, (float)(90 + 88 * i), 228, 78), string.Empty, pageDown);
            }
            Label(_rect(60, (float)(114 + 88 * i), 168, 30), string.Empty, ui_zi[i]);
        }

        if (drawPage[curPage] != null)
            drawPage[curPage]();

        EndGroup();
        // EndGUI returning true closes the window by clearing the sub window.
        if (EndGUI())
        {
            MainUI.SetSubUI(null);
        }
    }
    //子类重载这个接口，实现Tooltips
    public override void drawTooltips(string tip)
    {
        if (tip.Contains("NationPlayer"))
        {
            // The number after "NationPlayer" is the list index set at the tooltip label, so it
            // indexes the same killrank_players list.
            int pid = int.Parse(tip.Replace("NationPlayer", string.Empty));
            GetTooltipUI().ShowTooltipNationPlayer(string.Empty,Global.nation_.killrank_players[pid], false, false);
        }
        else if (tip != null)
        {
            GetTooltipUI().ShowTooltipContent(string.Empty, tip, 500, __BaseUI._fontSize);
        }
    }
    /// <summary>
    /// Confirmation callback of the gold consume dialog; if it was declined, nothing is sent.
    /// </summary>
    void DonateOK(bool bOK, object[] objs)
    {
        if (bOK)
        {
            game.net.data.CtoS.CSCrossNationContribute_0x61B gold = new game.net.data.CtoS.CSCrossNationContribute_0x61B();
            gold.isgold = true;
            RootUI.m_client.Send((ushort)game.net.data.proto_type_def.e_CtoS_CROSSNATION_CONTRIBUTE, gold, new game.net.tcp_client.delegate_handler(sc_crossnation_contribute_0x61B));
        }
    }

    public static void sc_crossnation_killrank_0x61A(System.IO.MemoryStream stream, object arg)
    {
        // With no stream the earlier ranking and totals are kept.
        if (null == stream)
        {
            return;
        }

        game.net.data.StoC.SCCrossNationKillRank_0x61A data = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCCrossNationKillRank_0x61A>(stream);
        // Cleared before filling so each reply replaces the list and never adds to it.
        Global.nation_.killrank_players.Clear();
        if (data.kill_ranks != null)
        {
            // kill_ranks holds a second serialized message, NationPlayers, which is decoded from
            // its own stream.
            System.IO.MemoryStream sumstream = new System.IO.MemoryStream(data.kill_ranks);
            game.net.data.StoC.NationPlayers tmp = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.NationPlayers>(sumstream);
            foreach (game.net.data.StoC.NationPlayer player in tmp.players)
            {
                Global.nation_.addKillRankPlayer(player);
            }
        }

        // The same reply also updates the donation totals of both sides read by drawJuanxian.
        Global.nation_.contribute_blue = data.contribution_blue;   //BLUE CAMP
        Global.nation_.contribute_red = data.contribution_red;     //RED CAMP
    }

    public static void sc_crossnation_contribute_0x61B(System.IO.MemoryStream stream, object arg)
    {
        if (null == stream)
        {
            return;
        }

        game.net.data.StoC.SCCrossNationContribute_0x61B data = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCCrossNationContribute_0x61B>(stream);
        // Only result 1 changes any state; any other result leaves money, gold and buff unchanged.
        if (data.result == 1)
        {
            Global.nation_.me.contribution_buff = true;
            

            // The amounts spent come from the reply and are taken off the local balances here.
            Global.character_.gold -= (int)data.gold_consume;

            Global.character_.money -= (int)data.money_consume;


            // Only the player's own side gets the new total and buff end time; other sides are
            // left as they were.
            if (Global.nation_.me.side == (uint)MapXmlData.RegionAttr.Side_2) //BLUE
            {
                Global.nation_.contribute_blue = data.contribution_buff;
                Global.nation_.contribute_blue_time = data.contribution_time;
            }
            else if (Global.nation_.me.side == (uint)MapXmlData.RegionAttr.Side_0) //RED
            {
                Global.nation_.contribute_red = data.contribution_buff;
                Global.nation_.contribute_red_time = data.contribution_time;
            }
            BaseUI.drawStateBubble("gold-" + data.gold_consume);
            BaseUI.drawStateBubble("money-" + data.money_consume);

            // Two rewards, nation contribution and character reputation, are put together for the
            // result window.
            List<_Treasure> rewards = new List<_Treasure>();
            _Treasure game_hero_exp = new _Treasure();
            game_hero_exp.make((byte)TreasureType.NATION_CONTRIBUTION, 0, (int)data.nation_contribution);
            rewards.Add(game_hero_exp);
            _Treasure nation_repu = new _Treasure();
            nation_repu.make((byte)TreasureType.CHARACTER_REPUTATION, 0, (int)data.nation_reputation);
            rewards.Add(nation_repu);
            BattleResultUI resultUI = GetBattleResultUI();
            // EnableAll of the root BaseUI is passed as the callback the result window is given.
            resultUI.Set(GetRootUI().rmg, string.Empty, string.Empty, 0, 0, rewards, GetRootUI().GetComponent<BaseUI>().EnableAll);
            resultUI.MyLoading();

        }
    }
}
