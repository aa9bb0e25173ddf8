/*
 * Shows the escort guard panel: five regular guard cards plus a sixth top guard, each with an
 * income from the character level's convoy_income template and an optional rune reward. It offers
 * a free or gold refresh of the guard and a gold purchase of the top guard. MyLoading queues the
 * asset bundles, Show loads textures and incomes once loading ends, and Phone_OnGUI draws the
 * panel on every GUI pass. Gold purchases go through the consume dialog, whose callbacks send the
 * request, and the replies update Global.character_ gold and convoy state. After a successful
 * refresh, Update runs a highlight that spins across the five cards and slows to stop on the level
 * the server returned.
 */
using UnityEngine;
using Database;
using System;
using System.IO;
using game.net.data.CtoS;
using game.net.data.StoC;
using JSProtoBuf;

public class ConvoyGuardSelectUI : BaseUI
{
    BaseUI parentUI;

    /// <summary>
    /// Indices 0 to 4 are the regular cards and index 5 is the top guard, loaded from ui_shangren1
    /// to ui_shangren6.
    /// </summary>
    public Texture2D[] guardTex = new Texture2D[6];
    /// <summary>
    /// Grey overlay drawn over every card that is not the current one.
    /// </summary>
    Texture2D guardHuiTex;

    /// <summary>
    /// Set while a refresh or top-guard request awaits its reply, so repeated clicks send only one
    /// request; each reply handler clears it.
    /// </summary>
    bool sended = false;
    /// <summary>
    /// Income per card in display units (template value divided by 10000); it stays zero if no
    /// template exists for the level.
    /// </summary>
    uint[] npcIncome = new uint[6];

    /// <summary>
    /// Screen rect of the gold figure in the top bar, refreshed every GUI pass so the spend bubble
    /// appears over it.
    /// </summary>
    Rect goldBubble = new Rect();

    // 自动摇骰子功能
    int targetNPC = 0;
    /// <summary>
    /// Total distance, in cards, the highlight travels while slowing down; its integer part mod 5
    /// is the card it stops on.
    /// </summary>
    double step;
    /// <summary>
    /// Deceleration chosen so a start speed of v0 covers exactly step before stopping: v0²/(2·dacc)
    /// = 400/(400/step) = step.
    /// </summary>
    double dacc;
    /// <summary>
    /// Highlight speed in cards per second, both during the fixed spin and at the start of the
    /// slowdown.
    /// </summary>
    const double v0 = 20;
    double lottime = 0;
    bool lotting = false;
    bool lotend = false;
    System.Random rand = new System.Random();

    /// <summary>
    /// Index of the highlighted card; while no spin runs it mirrors the convoy npc_level.
    /// </summary>
    int curNPC = -1;
    /// <summary>
    /// Distance left in the fixed-speed spin that comes before the slowdown; reset to 10 when a
    /// spin ends.
    /// </summary>
    double countdown = 10;

    public ConvoyGuardSelectUI() { }

    GUIStyle ui_di1 = new GUIStyle();
    GUIStyle ui_jiangli1 = new GUIStyle();
    GUIStyle ui_jiangli2 = new GUIStyle();
    GUIStyle ui_jiangli3 = new GUIStyle();
    GUIStyle ui_jiangli4 = new GUIStyle();
    _ButtonStyle freeLevelupBtn = new _ButtonStyle();
    _ButtonStyle goldLevelupBtn = new _ButtonStyle();
    _ButtonStyle topLevelBtn = new _ButtonStyle();
    GUIStyle needVIP4Sty = new GUIStyle();
    GUIStyle needGold20 = new GUIStyle();
    GUIStyle needGold200 = new GUIStyle();
    GUIStyle ui_fushi = new GUIStyle();
    GUIStyle husongTitle = new GUIStyle();
    public override void Start()
    {
        base.Start();
    }

    /// <summary>
    /// Drives the spin in two phases: a fixed-speed run over 10 cards, then uniform deceleration
    /// ending on targetNPC.
    /// </summary>
    void Update() {
        if (lotting)
        {
            if (countdown > 0)
            {
                // Because countdown never exceeds 10, 10/countdown·v0 is at least v0, so the cap
                // makes the speed v0 throughout and this phase lasts 10/20 = 0.5 s, passing over
                // the five cards twice.
                double s = 10 / countdown * v0;
                if (s > v0)
                    s = v0;
                countdown -= s * Time.deltaTime;
                if (countdown > 0)
                    curNPC = (int)(10 - countdown) % 5;
                else
                    curNPC = 0;
            }
            else
            {
                lottime += Time.deltaTime;
                // Current speed under uniform deceleration; once it falls below zero the highlight
                // has covered step cards.
                double vt = v0 - dacc * lottime;
                if (vt < 0)
                {
                    // 200/dacc equals step, so the final card is (int)step mod 5. Example:
                    // targetNPC 2 and NextDouble 0.4 give step 32.4, dacc about 6.17, a stop after
                    // 3.24 s and card 32 mod 5 = 2.
                    double t = 200 / dacc;
                    curNPC = (int)t % 5;
                    lotting = false;
                    lotend = true;
                    countdown = 10;
                }
                else
                {
                    // Average of start and current speed times elapsed time gives the distance
                    // covered under uniform deceleration.
                    double vi = (v0 + vt) / 2;
                    double ds = vi * lottime;
                    curNPC = (int)ds % 5;
                }
            }
        }
        else
            curNPC = (int)((_character_convoy)Global.character_.convoy).npc_level;
    }

    /// <summary>
    /// Shows the loading indicator and blocks input until Show runs after both bundles are loaded.
    /// </summary>
    public void MyLoading(BaseUI pui)
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();
        AddAsset("yabiao/npc_cam");
        AddAsset("ui_convoy");
        parentUI = pui;
        this.CollectingStart(false);
        this.StartLoading();
    }

    /// <summary>
    /// Runs after the queued bundles finish loading; it fills the styles, textures and incomes,
    /// then hides the loader and re-enables input.
    /// </summary>
    protected override void Show()
    {
        AssetBundle ab = BaseAsset.was.GetAsset("ui_convoy");
        ui_di1.normal.background = ab.Load("ui_di1") as Texture2D;
        ui_di1.border = new RectOffset(24, 24, 24, 24);
        ui_jiangli1.normal.background = ab.Load("ui_jiangli1") as Texture2D;
        ui_jiangli2.normal.background = ab.Load("ui_jiangli2") as Texture2D;
        ui_jiangli3.normal.background = ab.Load("ui_jiangli3") as Texture2D;
        ui_jiangli4.normal.background = ab.Load("ui_jiangli4") as Texture2D;
        needVIP4Sty.normal.background = ab.Load("ui_zi_wip4") as Texture2D;
        freeLevelupBtn.make(ab, "button_mianfei");
        goldLevelupBtn.make(ab, "button_shuaxin2");
        topLevelBtn.make(ab, "button_gaoji");
        needGold20.normal.background = ab.Load("ui_zi_xy20") as Texture2D;
        needGold200.normal.background = ab.Load("ui_zi_xy200") as Texture2D;
        ui_fushi.normal.background = ab.Load("ui_fushi") as Texture2D;
        husongTitle.normal.background = ab.Load("ui_husong_title") as Texture2D;

        for (int i = 0; i < 6; i++)
        {
            guardTex[i] = ab.Load("ui_shangren" + (i + 1).ToString()) as Texture2D;
        }
        guardHuiTex = ab.Load("ui_shangren7") as Texture2D;

        // Income depends on the character level, so it is read once here and not refreshed if the
        // level changes while the panel is open.
        _convoy_income ic = Global.getTemplate("convoy_income", (uint)Global.character_.level) as _convoy_income;
        if (ic != null)
        {
            npcIncome[0] = ic.npc_1 / 10000;
            npcIncome[1] = ic.npc_2 / 10000;
            npcIncome[2] = ic.npc_3 / 10000;
            npcIncome[3] = ic.npc_4 / 10000;
            npcIncome[4] = ic.npc_5 / 10000;
            npcIncome[5] = ic.npc_6 / 10000;
        }

        BaseAsset.lds.Hide();
        EnableAll();
        Visible();
    }

    public override void Hide()
    {
        base.Hide();
    }

    /// <summary>
    /// The refresh button is enabled only while npc_level is below 4 and no spin runs, and the top
    /// guard button only while npc_level is not 5.
    /// </summary>
    protected override void Phone_OnGUI() {
        GUI.depth = UIDepth_Sub;
        if (!BeginGUI(_rectC(403f, 212f, 807, 384), UIDepth_Sub + 1, _bgStyle, null))
            return;
        GUI.Box(_rect_container(0, 0, 807, 384), string.Empty, _bgStyle);

        
        Label(_rect_container(24, 24, 98, 36), string.Empty, husongTitle);

        float h = DrawTopBar(_ziGold, _iconGold, Global.character_.gold.ToString());

        // 顶栏气泡对应的金钱数量，用于气泡显示位置
        BeginGroup(_rect_container(280, 15, 247, 48));
        // Converted inside the group so the bubble rect is in screen space.
        goldBubble = GUITOScreen(_rect_container(126, 0, 100, 36));
        EndGroup();

        Label(_rect_container(20, 60, 600, 303), string.Empty, _boxnewStyle);
        Label(_rect_container(626, 60, 164, 303), string.Empty, _boxnewStyle);

        // Cards 0 to 4 use a 115-pixel stride for portraits and 111 for the reward box, so card 2
        // has its portrait at x 248 and its box at x 268.
        for (int i = 0; i < 5; i++)
        {
            // 显示NPC头像图
            GUI.DrawTexture(_rect(18 + 115 * i, 70, 123, 121), guardTex[i]);
            if (curNPC == i)
            {
                Label(_rect_container(46 + i * 111, 202, 102, 82), string.Empty, ui_jiangli2);
            }
            else
            {
                // 非选择卡片
                GUI.DrawTexture(_rect_container(21 + 115 * i, 70, 123, 121), guardHuiTex);
                Label(_rect_container(46 + i * 111, 202, 102, 82), string.Empty, ui_jiangli1);
            }

            // 显示统领和收益金额
            Label(_rect_container(45 + i * 111+8, 221, 45, 23), npcIncome[i] +load_str(20387), _textNRight, _clrWhite,20);
            Label(_rect_container(80 + i * 111+18, 221, 45, 23), load_str(421), _textNLeft, _clrYellow,20);
            Database._convoy_npc convoyNPC = (Database._convoy_npc)Global.getTemplate("convoy_npc", (uint)i);
            if (convoyNPC != null)
            {
                 if (convoyNPC.rune_award_num > 0)
                 {
                     Label(_rect(72 + i * 111, 244, 26, 26), new GUIContent(string.Empty, load_str(21303)), ui_fushi, GUI.color);
                     Label(_rect(98 + i * 111, 244, 100, 23), load_str(21302) + convoyNPC.rune_award_num, _textNLeft, _clrWhite, _fontSize);
                 }
            }
            
        }

        Database._vip_template vipTemplate_node = (Database._vip_template)Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL);
        // Uses the free button while the free refreshes used are below the VIP level's allowance;
        // after that only the gold refresh is offered.
        if (Global.character_.convoy.free_refresh_npc < vipTemplate_node.convoy_free_npc_times)
        {
            if (freeLevelupBtn.Button(Global.character_.convoy.npc_level < 4 && !lotting, _rect_container(247, 300, 130, 30), string.Empty))
            {
                cs_convoy_refresh_npc();
            }
        }
        else
        {
            if (Global.character_.convoy.npc_level < 4)
                Label(_rect_container(275, 332, 92, 20), string.Empty, needGold20);
            // Opens the consume dialog with the npc_buy_gold price from convoy_param 1; nothing is
            // sent unless the player confirms in npcGoldOK.
            if (goldLevelupBtn.Button(Global.character_.convoy.npc_level < 4 && !lotting, _rect_container(260, 290, 122, 48), string.Empty))
            {
                Database._convoy_param tmpParam = (Database._convoy_param)Global.getTemplate("convoy_param", 1);
                if (tmpParam != null)
                {
                    BaseUI.GetConsumeUI().setConsume(tmpParam.npc_buy_gold, (byte)ORDERTYPE.ORDERTYPE_CONVOY_NPC, npcGoldOK);
                }
            }
        }

        GUI.DrawTexture(_rect_container(635, 70, 123, 121), guardTex[5]);
        // Level 5 is the top guard, shown highlighted on the sixth card instead of greyed.
        if (Global.character_.convoy.npc_level == 5)
            Label(_rect_container(640, 202, 134, 82), string.Empty, ui_jiangli4);
        else
        {
            GUI.DrawTexture(_rect(640, 70, 123, 121), guardHuiTex);
            Label(_rect_container(640, 202, 134, 82), string.Empty, ui_jiangli3);
        }
        Vector2 jiangli3sz = _textNLeft.CalcSize(new GUIContent(npcIncome[5]+load_str(20387)));
	    Label(_rect_container(665, 207, 60, 20), npcIncome[5] + load_str(20387), _textNRight, _clrWhite,20);
        Label(_rect_container(725, 207, 100, 20), load_str(421), _textNLeft, _clrYellow,20);
        Database._convoy_npc convoyNPC5 = (Database._convoy_npc)Global.getTemplate("convoy_npc", (uint)5);
        if (convoyNPC5 != null)
        {
            if (convoyNPC5.rune_award_num > 0)
            {
	            Label(_rect(699, 227, 26, 26), new GUIContent(string.Empty, load_str(21303)), ui_fushi, GUI.color);
                Label(_rect(725, 227, 100, 20), load_str(21302) + convoyNPC5.rune_award_num, _textNLeft, _clrWhite, _fontSize);
            }
        }

        // Buying the top guard is offered only from VIP level 4; below that just the requirement
        // label is drawn.
        if (Global.character_.VIPLEVEL < 4)
        {
            Label(_rect_container(635, 282, 148, 18), string.Empty, needVIP4Sty);
        }
        else
        {
            if (Global.character_.convoy.npc_level != 5)
                Label(_rect(656, 302, 102, 20), string.Empty, needGold200);
            // The price comes from top_npc_buy_gold, and the request is sent from TopNpcGoldOK
            // only on confirmation.
            if (topLevelBtn.Button(Global.character_.convoy.npc_level != 5, _rect_container(648, 290, 122, 48), string.Empty))
            {
                Database._convoy_param tmpParam = (Database._convoy_param)Global.getTemplate("convoy_param", 1);
                if (tmpParam != null)
                {
                    BaseUI.GetConsumeUI().setConsume(tmpParam.top_npc_buy_gold, (byte)ORDERTYPE.ORDERTYPE_CONVOY_TOP_NPC, TopNpcGoldOK);
                }
            }
        }

        // 查看帮助
        _btnHelp.Button(true, new Rect(754, 13, 38, 57), new GUIContent(string.Empty, "GuardHelp"));

        drawTooltips();
        
        EndGUI(false);
    }

    public override void drawTooltips(string tip)
    {
        TooltipUI tuip = GetTooltipUI();

        if (tip.Contains("GuardHelp"))
        {
            tuip.ShowTooltipContent("", load_str(20814), 200, _fontSize);
        }
        else if (tip != null)
        {
            tuip.ShowTooltipContent("", tip, 200, _fontSize);
        }

    }

    /// <summary>
    /// Consume dialog callback for the gold refresh; input is re-enabled whether or not the player
    /// confirmed.
    /// </summary>
    void npcGoldOK(bool bOK, object[] objs)
    {
        if (bOK)
        {
            cs_convoy_refresh_npc();
        }
        EnableAll();
    }

    /// <summary>
    /// Consume dialog callback for the top guard purchase; input is re-enabled whether or not the
    /// player confirmed.
    /// </summary>
    void TopNpcGoldOK(bool bOK, object[] objs)
    {
        if (bOK)
        {
            cs_convoy_buy_top();
        }
        EnableAll();
    }

    /// <summary>
    /// Called directly by the free button and through npcGoldOK for the gold refresh, so both paths
    /// share the one-request guard.
    /// </summary>
    public void cs_convoy_refresh_npc()
    {
        if (!sended)
        {
            sended = true;
            CSConvoyRefreshNPC_0x373 pak = new CSConvoyRefreshNPC_0x373();
            RootUI.m_client.Send<CSConvoyRefreshNPC_0x373>((ushort)ProtoIndexes.CSConvoyRefreshNPC_0x373, pak, sc_convoy_refresh_npc);
            // Input stays blocked until sc_convoy_refresh_npc runs.
            DisableAll();
        }
    }

    /// <summary>
    /// Reply handler: it unblocks input and clears the guard before parsing, so a null stream still
    /// leaves the panel usable.
    /// </summary>
    public void sc_convoy_refresh_npc(MemoryStream stream, System.Object arg)
    {
        EnableAll();
        sended = false;
        if (stream == null) return;
        SCConvoyRefreshNPC_0x373 obj = Serializer.Deserialize<SCConvoyRefreshNPC_0x373>(stream);
        if (obj.operate == SCConvoyRefreshNPC_0x373.Operate.OK)
        {
            // The server reports the gold spent, so a free refresh deducts zero and is counted by
            // the zero check below.
            Global.character_.gold -= (int)obj.gold;
            Global.character_.convoy.npc_level = obj.npc_level;
            RootUI recr = (RootUI)GetRootUI();
            recr._drawBubble(-(int)obj.gold, goldBubble, null, 0.6f);
            if (obj.gold == 0)
                Global.character_.convoy.free_refresh_npc++;

            targetNPC = (int)obj.npc_level;
            // rand.Next(0,1) returns 0, so step lies between 30 + targetNPC and 31 + targetNPC,
            // giving six passes over the five cards before landing on the target.
            step = rand.NextDouble()+ (rand.Next(0,1)+6) * 5 + targetNPC;
            dacc = 200 / step;
            curNPC = 0;
            lottime = 0;
            // Starting the spin makes Update stop copying npc_level into curNPC until the
            // highlight lands.
            lotting = true;
        }
    }

    public void cs_convoy_buy_top()
    {
        if (!sended)
        {
            sended = true;
            CSConvoyBuyTopNPC_0x374 pak = new CSConvoyBuyTopNPC_0x374();
            RootUI.m_client.Send<CSConvoyBuyTopNPC_0x374>((ushort)ProtoIndexes.CSConvoyBuyTopNPC_0x374, pak, sc_convoy_buy_top);
        }
    }

    /// <summary>
    /// Reply for the top guard purchase; the gold deducted is the configured price, not a figure
    /// from the reply.
    /// </summary>
    public void sc_convoy_buy_top(MemoryStream stream, System.Object arg)
    {
        sended = false;
        if (stream == null) return;
        SCConvoyBuyTopNPC_0x374 obj = Serializer.Deserialize<SCConvoyBuyTopNPC_0x374>(stream);
        if (obj.operate == SCConvoyBuyTopNPC_0x374.Operate.OK)
        {
            Database._convoy_param tmpParam = (Database._convoy_param)Global.getTemplate("convoy_param", 1);
            if (tmpParam != null)
            {
                Global.character_.gold -= (int)tmpParam.top_npc_buy_gold;
            }
            // Level 5 makes the sixth card show as selected and disables both refresh and top
            // buttons.
            Global.character_.convoy.npc_level = 5;
            RootUI recr = (RootUI)GetRootUI();
            recr._drawBubble(-(int)tmpParam.top_npc_buy_gold, goldBubble, null, 0.6f);
        }
    }
}

/// <summary>
/// Consume tip ids (the consume_tip table's id) of the escort's gold purchases.
/// </summary>
public enum ORDERTYPE
{
    /// <summary>
    /// Cast to byte and passed to setConsume with the gold refresh price.
    /// </summary>
    ORDERTYPE_CONVOY_NPC = 33,
    /// <summary>
    /// Cast to byte and passed to setConsume with the top guard price.
    /// </summary>
    ORDERTYPE_CONVOY_TOP_NPC = 35,
}
