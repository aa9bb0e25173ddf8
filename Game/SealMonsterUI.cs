/*
 * Runs the seal-monster screen: a 3D scene holding up to six monster troops, with buttons to fight
 * one troop, to clear them all at once, or to refresh the whole set for free or for gold.
 * PrepareLoading queues the bundles. Show builds the scene and places a troop mesh at each slot of
 * the scene's PositionContainer. After that, Phone_OnGUI redraws the panel every frame and steps
 * the refresh flow through a set of flags and timers. Each server action is a send/receive pair
 * that works on the shared Global.character_.sealmonsterinfo. Battle results are held in fields
 * until BattleEnd applies them. After a refresh reply, a born effect plays about 0.5 s later and
 * the meshes reload about 0.5 s after that; the reloaded meshes arrive through AssetLoaded.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using System;
using System.Collections.Generic;
using Database;
using game.net.data.CtoS;
using game.net.data.StoC;
using JSProtoBuf;
using game;

/// <summary>
/// Gets FormationUI from its own GameObject, so both components must sit on the same object.
/// </summary>
public class SealMonsterUI : BaseUI
{
    /// <summary>
    /// Public and static, and reassigned from "ui_icon5" on every Show.
    /// </summary>
    public static Texture2D texAttack;
    Texture2D uilight;
    int vipiconwidth;
    GUIStyle fengyinyaomo = new GUIStyle();
    _ButtonStyle btn_zhaohuan = new _ButtonStyle();
    _ButtonStyle btn_miaosha = new _ButtonStyle();
    GUIStyle bar2 = new GUIStyle();
    GUIStyle bar1 = new GUIStyle();
    GUIStyle jinbi = new GUIStyle();
    GUIStyle mianfei = new GUIStyle();
    GUIStyle vipicon = new GUIStyle();
    GUIStyle ExpFrame = new GUIStyle();
    GUIStyle ExpRen = new GUIStyle();
    GUIStyle ExpMan = new GUIStyle();
    GUIStyle ExpLight = new GUIStyle();
    _ButtonStyle bangzhu = new _ButtonStyle();
    string[] VipExplains = new string[4];
    string VE = string.Empty;
    string title = string.Empty;
    float speed = 100;
    /// <summary>
    /// Root of the 3D scene. Because it is static it outlives any one instance. Show builds the
    /// scene and troops only while this is null, and Destroy resets it so the next Show rebuilds
    /// everything.
    /// </summary>
    public static GameObject mesh;
    /// <summary>
    /// Slot transforms, indexed by slot number minus one (slot 1 uses Positions[0]). AssetLoaded
    /// and RefreshMonsterEffect read it, so Show must have built the scene before they run.
    /// </summary>
    PositionContainer pos_container;
    /// <summary>
    /// Troop chosen in wantCombat. OnAttack, the battle request and BattleEnd all act on it.
    /// </summary>
    public Database.SealMonsterTroop m_troop;
    /// <summary>
    /// Reward values from the battle reply, held until BattleEnd runs. A win fills m_exp and
    /// m_buff, and a loss fills m_cd.
    /// </summary>
    uint m_exp;
    uint m_buff;
    uint m_cd;
    /// <summary>
    /// Rotation angle in degrees for the spinning ExpLight. Update adds speed per second, so at 100
    /// it turns 100 degrees each second.
    /// </summary>
    float n;
    /// <summary>
    /// Seconds since the summon button was clicked. The three bubbles fire when it passes 0.1, 0.7
    /// and 1.3.
    /// </summary>
    float cdtime;
    /// <summary>
    /// lightok gates the bubble sequence. ok1 to ok3 make sure each bubble fires only once per
    /// click.
    /// </summary>
    bool lightok = false;
    bool ok1 = false;
    bool ok2 = false;
    bool ok3 = false;
    /// <summary>
    /// Marks a confirmed refresh. Phone_OnGUI acts on it only once lightok is false, so the request
    /// waits for the bubble sequence to finish (about 1.3 s).
    /// </summary>
    bool refreshok = false;
    /// <summary>
    /// After a click, clickok disables the summon button until clicktime passes 2 seconds.
    /// </summary>
    float clicktime;
    bool clickok = false;
    /// <summary>
    /// Staged reload after a refresh reply. needloadeffect fires first and triggers
    /// RefreshMonsterEffect. needload fires next and triggers RefreshMonster. Each waits for
    /// loadtimer to pass.
    /// </summary>
    bool needload;
    bool needloadeffect;
    /// <summary>
    /// Reused every frame to format and draw the two VIP text lines.
    /// </summary>
    private ScenarioSection ss = new ScenarioSection();
    DateTime loadtimer = default(DateTime);
    public override void Start()
    {
        base.Start();
        visible_count = false;
    }

    protected override void Show()
    {
        // Puts a single return button in the right bar, after clearing the shared bottom and right
        // button lists.
        AssetBundle ui = BaseAsset.was.GetAsset("ui_sealmonster");
        __BaseUI.btnBottom.Clear();
        __BaseUI.btnRight.Clear();
        __BaseUI.btnRight.Add(new _ButtonMain(__BaseUI._texReturn, string.Empty, 62, __BaseUI._iconMask2, _return));
        // When mesh is already set, the troop meshes made on the earlier Show are kept as they
        // are.
        if (mesh == null)
        {
            AssetBundle aniBundle = BaseAsset.was.GetAsset("campaign/chapter_liangongzhaohuanzhen");

            if (aniBundle != null)
            {
                mesh = Instantiate(aniBundle.mainAsset) as GameObject;
                mesh.transform.parent = gameObject.transform;
                BaseUI.CloseGlobalFog(mesh);
            }
            pos_container = mesh.GetComponent<PositionContainer>();

            // Slots run from 1 to 6, and troop id 0 means an empty slot. The bundle name comes
            // from a lookup chain: campaign template 268, its troop at troopid, the troop's
            // idmodel, the troop_animation name, then "battle/<name>". PrepareLoading, AssetLoaded
            // and RefreshMonster repeat this chain, so all four must agree.
            for (byte i = 1; i <= 6; i++)
            {
                byte troopid = Global.character_.sealmonsterinfo.getTroopid(i);
                if (troopid == 0)
                    continue;

                _campaign campaign = Global.getTemplate("campaign", 268u) as _campaign;
                _campaign_troop troop = (_campaign_troop)campaign.m_troops[troopid];
                string ani = (Global.getTemplate("troop_animation", troop.idmodel) as _troop_animation).name;
                AssetBundle troopBundle = BaseAsset.was.GetAsset("battle/" + ani);

                // If the bundle is not available yet, nothing is built here. AssetLoaded builds
                // the same mesh once "battle/<ani>" is reported as loaded.
                if (troopBundle != null)
                {
                    Database.SealMonsterTroop st = Global.character_.sealmonsterinfo.m_troops[i - 1];
                    st.mesh = Instantiate(troopBundle.mainAsset) as GameObject;
                    // The pose is set in world space while the mesh sits under this object. It is
                    // then reparented to the scene root, and since setting Transform.parent keeps
                    // the world pose, the troop stays on its slot.
                    st.mesh.transform.parent = gameObject.transform;
                    BaseAsset.SetLayerRecursively(st.mesh, 9);
                    st.mesh.transform.position = pos_container.Positions[i - 1].position;
                    st.mesh.transform.rotation = pos_container.Positions[i - 1].rotation;
                    st.mesh.transform.parent = mesh.transform;
                    st.mesh.AddComponent<SealMonsterTroopScript>().setTroop(this, st);
                    // Troops that are already beaten are shown in the "dead" clip.
                    if (st.finish())
                        st.mesh.animation.Play("dead");
                }
            }
        }

        __BaseUI.init_lable(ui, "ui_zi_fyym", ref fengyinyaomo);
        __BaseUI.init_lable(ui, "ui_bar2", ref bar2);
        __BaseUI.init_lable(ui, "ui_bar1", ref bar1);
        __BaseUI.init_lable(ui, "ui_zi_jbzh", ref jinbi);
        __BaseUI.init_lable(ui, "ui_zi_mfzh", ref mianfei);
        // The icon name comes from the VIP level; level 3 looks up "ui_vip_3".
        __BaseUI.init_lable(ui, "ui_vip_" + Global.character_.VIPLEVEL, ref vipicon);
        __BaseUI.init_lable(ui, "ui_icon_jy", ref ExpRen);
        __BaseUI.init_lable(ui, "ui_light2", ref ExpLight);
        __BaseUI.init_lable(ui, "ui_bar3", ref ExpFrame);
        __BaseUI.init_lable(ui, "ui_zi_man", ref ExpMan);

        uilight = ui.Load("ui_light") as Texture2D;
        // Loads four explanation strings with consecutive ids, 20649 to 20652.
        for (int i = 0; i < 4; i++)
        {
            VipExplains[i] = __BaseUI.load_str((uint)(20649 + i));//语言ID从20649
        }
        // Chooses the explanation and the next VIP tier to show. Below 2 gives [0] and 2, 2–3
        // gives [1] and 4, 4 gives [2] and 5, and 5–6 gives [3] and 7. At 7 or above both strings
        // keep their earlier value, which is empty on the first Show. For example, VIP 3 gives
        // VipExplains[1] and a title formatted with 4.
        if (Global.character_.VIPLEVEL < 2)
        {
            VE = VipExplains[0];
            title = string.Format(__BaseUI.load_str(20648), 2);
        }
        else if (Global.character_.VIPLEVEL >= 2 && Global.character_.VIPLEVEL < 4)
        {
            VE = VipExplains[1];
            title = string.Format(__BaseUI.load_str(20648), 4);
        }
        else if (Global.character_.VIPLEVEL >= 4 && Global.character_.VIPLEVEL < 5)
        {
            VE = VipExplains[2];
            title = string.Format(__BaseUI.load_str(20648), 5);
        }
        else if (Global.character_.VIPLEVEL >= 5 && Global.character_.VIPLEVEL < 7)
        {
            VE = VipExplains[3];
            title = string.Format(__BaseUI.load_str(20648), 7);
        }
        // Levels 10 and up get a wider icon rect, 55 instead of 30.
        if (Global.character_.VIPLEVEL < 10)
        {
            vipiconwidth = 30;
        }
        else
        {
            vipiconwidth = 55;
        }
        btn_zhaohuan.make(ui, "button_zhaohuan");
        btn_miaosha.make(ui, "button_miaosha");
        bangzhu.make(ui, "button_bangzhu");

        texAttack = ui.Load("ui_icon5") as Texture2D;
        EnableAll();
        base.Show();
        // Cancels any mesh reload still pending from an earlier refresh reply.
        needload = false;
        Visible();
        BaseAsset.lds.Hide();
    }

    /// <summary>
    /// Stacks each btnRight button in a 75x75 group whose top sits 83 + i*62 from the bottom-right
    /// anchor. For i = 0 that is 83, for i = 1 it is 145.
    /// </summary>
    void draw_right_bar() // 右侧共用边栏
    {
        int i = 0;
        foreach (_ButtonMain main in __BaseUI.btnRight)
        {
            __BaseUI.BeginGroup(__BaseUI._rectRB(78, 83 + i * 62, 75, 75));
            {
                if (main.Button(__BaseUI._rect(8, 7, 59, 59)))
                    i++;
            }
            __BaseUI.EndGroup();
        }
    }
    /// <summary>
    /// Starts i at 1, so the first bottom group sits 154 from the right edge (92 + 62).
    /// </summary>
    void draw_bottom_bar() // 底端共用边栏
    {
        int i = 1;
        foreach (_ButtonMain main in __BaseUI.btnBottom)
        {
            __BaseUI.BeginGroup(__BaseUI._rectRB(92 + i * 62, 92, 92, 84));
            {
                if (main.Button(__BaseUI._rect(12, 15, 54, 66)))
                    i++;
            }
            __BaseUI.EndGroup();
        }
    }
    void _return()
    {
        // Leaves for Campaign when there is no earlier main UI or it was the Login level.
        // Otherwise it returns to the earlier level. In both cases the current messenger is
        // recorded first.
        RootMessenger PreMainUI = BaseAsset.lds.GetOldMainUI();

        BaseAsset.lds.SetOldUI(rmg); // 记住旧状态,以便触发完成以后回退到原状态
        if (PreMainUI == null || PreMainUI.LevelID == "Login")
            GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("Campaign", rmg);
        else
            GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel(PreMainUI.LevelID, rmg);

        if (OnClose != null)
            OnClose();
    }

    /// <summary>
    /// Queues every bundle this screen uses: its UI, the scene, the kill-all hit effect, the
    /// refresh born effect, and one animation bundle per occupied slot, found through the same
    /// template chain as Show.
    /// </summary>
    public override void PrepareLoading(string id)
    {
        base.AddAsset("ui_sealmonster");
        base.AddAsset("campaign/chapter_liangongzhaohuanzhen");
        base.AddAsset("battle/wuliehongding");
        base.AddAsset("campaign/born_effect0");
        for (byte i = 1; i <= 6; i++)
        {
            byte troopid = Global.character_.sealmonsterinfo.getTroopid(i);
            if (troopid == 0)
                continue;

            _campaign campaign = Global.getTemplate("campaign", 268u) as _campaign;
            _campaign_troop troop = (_campaign_troop)campaign.m_troops[troopid];
            string ani = (Global.getTemplate("troop_animation", troop.idmodel) as _troop_animation).name;
            base.AddAsset("battle/" + ani, false);
        }
        CollectingStart();
    }

    /// <summary>
    /// Ignores troops that are already finished. Otherwise it opens FormationUI as a sub UI,
    /// passing the slot number as campaignid and OnAttack as the confirm callback.
    /// DontRequireReceiver means the SendMessage does not fail when nothing handles "SubLoading".
    /// </summary>
    public void wantCombat(SealMonsterTroop troop)//请求战斗
    {
        if (troop.finish())
            return;

        m_troop = troop;

        Hashtable subarg = new Hashtable();
        __BaseUI.subui = "NPCBattle";
        subarg.Add("subui", __BaseUI.subui);
        subarg.Add("campaignid", troop.idtroop);
        subarg.Add("troopid", 0);
        subarg.Add("substate", "sealmonster_troop");
        subarg.Add("viewonly", false);
        subarg.Add("OnAttack", new FormationUI.delegate_OnAttack(OnAttack));
        SendMessage("SubLoading", subarg, SendMessageOptions.DontRequireReceiver); ;

        FormationUI uiList = GetComponent<FormationUI>();
        MainUI.SetSubUI(uiList);
    }

    /// <summary>
    /// Returns false to refuse the attack while the troop's cooldown is still running. The message
    /// shows the troop name, the attempt count and the time left; a cooldown 30 seconds ahead
    /// formats 30. Controls come back only through EnableAll when the box closes.
    /// </summary>
    bool OnAttack()
    {
        DisableAll();
        if (m_troop.getCD() > TimeUtil.Now)
        {
            string msg = __BaseUI.format("battle_cd", new object[] { m_troop.getName(), m_troop.getTimes(), Global.getFormatTime((int)(m_troop.getCD() - TimeUtil.Now)) });
            __BaseUI.GetMessageBox().setMessage("请求拒绝", msg, null, EnableAll);
            return false;
        }
        cs_sealmonster_battle_0x368();
        return true;
    }
    /// <summary>
    /// Shows the sub loading screen and locks input. The reply is handled in
    /// sc_sealmonster_battle_0x368.
    /// </summary>
    void cs_sealmonster_battle_0x368()//发送战斗请求
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();
        CSSealMonsterBattle_0x368 pkt = new CSSealMonsterBattle_0x368();
        pkt.idtroop = (uint)this.m_troop.idtroop;
        RootUI.m_client.Send<CSSealMonsterBattle_0x368>((ushort)CSSealMonsterBattle_0x368.OP_CODE, pkt, sc_sealmonster_battle_0x368);
    }
    void sc_sealmonster_battle_0x368(MemoryStream stream, object arg)
    {
        // A null stream means no usable reply, so the loading screen is hidden and input is
        // unlocked.
        if (stream == null)
        {
            BaseAsset.lds.Hide();
            EnableAll();
            return;
        }
        //跳转到战报界面
        SCSealMonsterBattle_0x368 pkt = Serializer.Deserialize<SCSealMonsterBattle_0x368>(stream);
        // Gives the report to BattleUI with this screen as owner and the current messenger as the
        // previous UI. The rewards are stored, not applied: BattleEnd applies them after the
        // battle plays.
        BattleUI battle = BaseUI.GetBattleUI();
        battle.setPrevUI(rmg);
        battle.setReport(pkt.report, true, true, this, false);
        battle.ViewType = enumBattleViewType.viewFull;
        if (pkt.iswin)//胜利
        {
            m_exp = pkt.exp;
            m_buff = pkt.buff;
        }
        else
        {
            m_cd = pkt.cd;
        }
        BaseUI.GetRootUI().battle_enter(false);
        BaseAsset.lds.SetBattling(true);
        MainUI.SetSubUI(null);
    }
    /// <summary>
    /// Handles tooltip keys set on GUIContent. "bangzhu" shows help and "bufftooltip" shows the
    /// buff text.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        TooltipUI tooltip = __BaseUI.GetTooltipUI();
        if (tip == "bangzhu")
        {
            tooltip.ShowTooltipContent(null, __BaseUI.load_str(20653), 600, 14);
        }
        else if (tip == "bufftooltip")
        {
            tooltip.ShowTooltipContent(null, __BaseUI.load_str(20662), 300, 14);
        }
        else if(tip.Contains("jinbi"))
        {
            uint times = uint.Parse(tip.Replace("jinbi",string.Empty));
            _sealmonster_refresh_gold temp = Global.getTemplate("sealmonster_refresh_gold", times) as _sealmonster_refresh_gold;
            if (temp != null)
            {
                if (temp.gold != 0)
                {
                    tooltip.ShowTooltipContent(null, string.Format(__BaseUI.load_str(20663), temp.gold), 300, __BaseUI._fontSize);
                }
            }
        }
    }
    void Update()
    {
        n += speed * Time.deltaTime;
    }

    /// <summary>
    /// Callback from the gold consume dialog. The refresh is sent only when the player confirms,
    /// and input is unlocked either way.
    /// </summary>
    void OnConsumeOK(bool bOK, object[] objs)
    {
        if (bOK)
        {
            cs_sealmonster_refresh();
        }
        EnableAll();
    }

    protected override void Phone_OnGUI()
    {
        GUI.depth = __BaseUI.UIDepth_Main2;
        // Widgets drawn this frame follow the screen's enabled state; the flag is set back to true
        // at the end of the method.
        __BaseUI.my_enabled = IsEnable();
        // 封印邀墨
        __BaseUI.Label(__BaseUI._rect(427, 17, 288, 38), string.Empty, fengyinyaomo);
        // The VIP template decides the whole summon panel. When it is null, neither kill-all nor
        // summon is drawn.
        _vip_template viptemplate = Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL) as _vip_template;
        // finishAll stays true only if all six slots report finished.
        bool finishAll = true;
        for (byte i = 1; i <= 6; i++)
        {
            if (!Global.character_.sealmonsterinfo.getFinish(i))
            {
                finishAll = false;
                break;
            }
        }
        // 免费召唤
        Rect tooltip = __BaseUI._rectCB(52, 274, 105, 105);
        __BaseUI.BeginGroup(__BaseUI._rectCB(0 + 128, 128 + 174, 256, 180));
        {
            if (viptemplate != null)
            {
                // Kill-all replaces the summon button while the VIP tier allows it and at least
                // one troop is still unfinished. Once all six are finished, the summon panel is
                // shown instead.
                if (!finishAll && viptemplate.sealmonster_killall)
                {
                    __BaseUI.Label(__BaseUI._rect(0, 50, 256, 138), string.Empty, bar1);
                    if (btn_miaosha.Button(IsEnable(), __BaseUI._rect(0 + 67, 0 + 0, 130, 133), string.Empty))
                    {
                        cs_sealmonster_killall();
                    }
                    __BaseUI.Label(__BaseUI._rect(0, 0 + 136, 256, 20), __BaseUI.load_str(20660), __BaseUI._textCenter, __BaseUI._clrCyan);
                }
                else
                {
                    // Refreshes left is the VIP allowance minus the refreshes already used; an
                    // allowance of 5 with 2 used leaves 3.
                    int canrefreshtimes = 10;//能用金币刷新的最大次数
                    if (viptemplate != null)
                    {
                        canrefreshtimes = viptemplate.sealmonster_refresh_times - ((Database._character_sealmonster_info)Global.character_.sealmonsterinfo).times;
                    }
                    int canfree = 0;  //免费刷新最大次数
                    int cangold = 0;  //可以花钱刷新的最大次数
                    // Scans every gold template. canfree becomes the largest free count (gold 0)
                    // and cangold the largest count overall. With counts 1 and 2 at gold 0, and 3
                    // and 4 at gold 10 and 20, canfree is 2 and cangold is 4.
                    foreach (_sealmonster_refresh_gold t in Global.getTemplates("sealmonster_refresh_gold").Values)
                    {
                        if (canfree < t.times && t.gold == 0)
                        {
                            canfree = t.times;
                        }
                        if (cangold < t.times)
                        {
                            cangold = t.times;
                        }
                    }
                    // Plays three light bubbles over the button, 0.1, 0.7 and 1.3 s after the
                    // click. The last one clears lightok, which lets a pending refresh go ahead.
                    if (lightok)
                    {
                        cdtime += Time.deltaTime;

                        if (cdtime > 0.1f && ok1)
                        {
                            BaseUI.GetRootUI()._drawBubble(tooltip, uilight, 0.8f, starScaleFunc);
                            ok1 = false;
                        }

                        if (cdtime > 0.7f && ok2)
                        {
                            BaseUI.GetRootUI()._drawBubble(tooltip, uilight, 0.8f, starScaleFunc);
                            ok2 = false;
                        }

                        if (cdtime > 1.3f && ok3)
                        {
                            BaseUI.GetRootUI()._drawBubble(tooltip, uilight, 0.8f, starScaleFunc);
                            ok3 = false;
                            lightok = false;
                        }
                    }
                    if (clickok)
                    {
                        clicktime += Time.deltaTime;
                        if (clicktime > 2.0f)
                            clickok = false;
                    }
                    if (canrefreshtimes > 0)
                    {
                        __BaseUI.Label(__BaseUI._rect(0, 50, 256, 138), string.Empty, bar1);
                        // The tooltip key is "jinbi" plus the next refresh count, so hovering
                        // shows the price of the coming refresh.
                        if (btn_zhaohuan.Button(!clickok, __BaseUI._rect(0 + 67, 0 + 0, 130, 133), new GUIContent(string.Empty, "jinbi" + (((Database._character_sealmonster_info)Global.character_.sealmonsterinfo).times + 1))))
                        {
                            lightok = true;
                            cdtime = 0.0f;
                            ok1 = true;
                            ok2 = true;
                            ok3 = true;
                            clicktime = 0;
                            clickok = true;
                            // While any troop is still unfinished, the player must confirm first,
                            // and ReCall sets refreshok on OK. When all are finished, the refresh
                            // is queued at once.
                            if (!finishAll)
                            {
                                DisableAll();
                                __BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str(20664), rmg, ReCall, true);
                            }
                            else
                                refreshok = true;
                        }
                        if (refreshok)
                        {
                            // Prices the next refresh from the template for times + 1. A positive
                            // price goes through the consume dialog; zero sends the request
                            // directly. Without a template refreshok stays set.
                            _sealmonster_refresh_gold t = Global.getTemplate("sealmonster_refresh_gold", (uint)(((Database._character_sealmonster_info)Global.character_.sealmonsterinfo).times + 1)) as _sealmonster_refresh_gold;

                            if (t != null)
                            {
                                if (t.gold > 0)
                                {
                                    if (!lightok)
                                    {
                                        refreshok = false;
                                        DisableAll();

                                        BaseUI.GetConsumeUI().setConsume(t.gold, 48, OnConsumeOK);
                                    }
                                }
                                else
                                {
                                    if (!lightok)
                                    {
                                        refreshok = false;
                                        cs_sealmonster_refresh();
                                    }
                                }
                            }
                        }
                        // Shows free refreshes left while times is below canfree, capped by
                        // canrefreshtimes: times 1, canfree 2 and an allowance of 5 shows 1. After
                        // that it shows the paid count left, cangold minus times.
                        if (((Database._character_sealmonster_info)Global.character_.sealmonsterinfo).times < canfree)
                        {
                            __BaseUI.Label(__BaseUI._rect(0 + 48, 128 + 5, 160, 26), string.Empty, mianfei);
                            __BaseUI.Label(__BaseUI._rect(0 + 143, 128 + 8, 37, 20), Math.Min(canfree - ((Database._character_sealmonster_info)Global.character_.sealmonsterinfo).times, canrefreshtimes).ToString(), __BaseUI._numCenter, __BaseUI._clrWhite, 18);
                        }
                        else if (((Database._character_sealmonster_info)Global.character_.sealmonsterinfo).times < cangold)
                        {
                            __BaseUI.Label(__BaseUI._rect(0 + 48, 128 + 5, 160, 26), string.Empty, jinbi);
                            __BaseUI.Label(__BaseUI._rect(0 + 158, 128 + 8, 30, 20), (cangold - ((Database._character_sealmonster_info)Global.character_.sealmonsterinfo).times).ToString(), __BaseUI._numCenter, __BaseUI._clrWhite, 18);
                        }
                    }
                }
            }
        }
        __BaseUI.EndGroup();
        // vip
        if (Global.character_.VIPLEVEL >= 7)
        {
            __BaseUI.BeginGroup(__BaseUI._rectR(218, 25, 163, 43));
            {
                __BaseUI.Label(__BaseUI._rect(0, 0, 163, 96), string.Empty, bar2);
            }
            __BaseUI.EndGroup();
        }
        else
        {
            __BaseUI.Label(__BaseUI._rectR(218, 25, 163, 96), string.Empty, bar2);
        }
        __BaseUI.Label(__BaseUI._rectR(120, 28, vipiconwidth, 36), string.Empty, vipicon);
        ss.font_size = 14;
        ss.arial_bold = true;
        ss.makes_string("#o=1" + title, __BaseUI._textLeft);
        ss.draw(__BaseUI._rectR(150, 80, 200, 20), __BaseUI._textLeft);
        ss.makes_string("#o=1" + VE, __BaseUI._textLeft);
        ss.draw(__BaseUI._rectR(180, 100, 200, 20), __BaseUI._textLeft);
        bangzhu.Button(IsEnable(),__BaseUI._rectR(53, 21, 38, 57), new GUIContent(string.Empty, "bangzhu"));
        GUI.Label(__BaseUI._rect(33, 140, 154, 36), new GUIContent(string.Empty, "bufftooltip"), ExpFrame);
        Rect light = __BaseUI._rect(0, 121, 70, 70);
        // Rotates only the ExpLight label around its own centre by n degrees. The matrix is
        // restored straight after, so later widgets are not rotated.
        Matrix4x4 backupMatrix = GUI.matrix;
        GUIUtility.RotateAroundPivot(n, new Vector2(light.x + (light.width / 2), light.y + (light.height / 2)));
        __BaseUI.Label(__BaseUI._rect(light.x, light.y, light.width, light.height), string.Empty, ExpLight);
        GUI.matrix = backupMatrix;
        __BaseUI.Label(__BaseUI._rect(6, 127, 58, 58), string.Empty, ExpRen);
        int exp = 0;
        // The character's buff level picks a template whose exp value is shown as a percent. It
        // shows 0 when there is no template. ExpMan is drawn only when the buff level equals 10.
        _sealmonster_buff buff = Global.getTemplate("sealmonster_buff", (uint)(((Database._character_sealmonster_info)Global.character_.sealmonsterinfo).buff)) as _sealmonster_buff;
        if (buff != null)
        {
            exp = buff.exp;
        }
        __BaseUI.Label(__BaseUI._rect(127, 128 + 20, 60, 20), exp.ToString() + "%", __BaseUI._numLeft);
        if (((Database._character_sealmonster_info)Global.character_.sealmonsterinfo).buff == 10)
        {
            __BaseUI.Label(__BaseUI._rect(180, 128 + 17, 26, 26), string.Empty, ExpMan);
        }
        draw_right_bar_phone();
        drawTooltips();
        // Runs the staged reload. With a reply at time t, the effects spawn at about t + 0.5, a
        // new 0.5 s timer starts, and RefreshMonster runs at about t + 1.0.
        if (needloadeffect && loadtimer < DateTime.Now)
        {
            needloadeffect = false;
            needload = true;
            loadtimer = DateTime.Now.AddSeconds(0.5f);
            RefreshMonsterEffect();
        }
        if (needload)
        {
            if (loadtimer < DateTime.Now)
            {
                needload = false;
                RefreshMonster();
            }
        }
        __BaseUI.my_enabled = true;
    }

    /// <summary>
    /// Bubble scale curve: for ts below 1 it grows from 1.0 to 1.7, so ts 0.5 gives 1.35. After
    /// that it returns 0.
    /// </summary>
    void starScaleFunc(float ts, ref float scale)
    {
        if (ts < 1)
        {
            scale = 1.0f + ts * 0.7f;
        }
        else
        {
            scale = 0.0f;
        }
    }

    /// <summary>
    /// Result of the "troops not finished" confirmation. OK sets refreshok so the pending refresh
    /// proceeds, and the screen is re-enabled either way.
    /// </summary>
    void ReCall(bool bOK, object[] objs)
    {
        if (bOK)
        {
            refreshok = true;
            Enable();
        }
        else
        {
            Enable();
        }
        EnableAll();
    }

    /// <summary>
    /// A win marks the troop finished, applies the held buff, and loads a single reward with the
    /// held exp. The result screen opens when the battle closes. A loss applies the held cooldown
    /// and counts one more attempt.
    /// </summary>
    public void BattleEnd(SCBattleEnd_0x408 pkt)
    {
        if (pkt.iswin == true)
        {
            m_troop.setFinish(true);
            ((Database._character_sealmonster_info)Global.character_.sealmonsterinfo).buff = (int)m_buff;
            List<_Treasure> rewarditems = new List<_Treasure>();
            _Treasure rewarditem = new _Treasure();
            rewarditem.make(8, 0, (int)m_exp);
            rewarditems.Add(rewarditem);
            BattleResultUI battleresult = BaseUI.GetBattleResultUI();
            BattleUI battle = BaseUI.GetBattleUI();
            battleresult.Set(rmg, string.Empty, string.Empty, 0, 0, rewarditems, BonusClose);
            battle.setClose(BonusOpen);
        }
        else
        {
            m_troop.setCD(m_cd);
            m_troop.addTimes();
            BonusClose();
        }
    }

    void BonusClose()
    {
        EnableAll();
    }
    /// <summary>
    /// Disables the current UI and loads the battle result screen with the "nocollecting" id.
    /// </summary>
    void BonusOpen()
    {
        BaseAsset.lds.GetCurUI().ToDisable();
        BaseUI.GetBattleResultUI().PrepareLoading("nocollecting");
        ((BaseAsset)BaseUI.GetBattleResultUI()).StartLoading();
    }
    /// <summary>
    /// Sends the six finished flags in slot order 1 to 6.
    /// </summary>
    public void cs_sealmonster_refresh()
    {
        CSSealMonsterRefresh_0x369 pkt = new CSSealMonsterRefresh_0x369();
        for (byte i = 1; i <= 6; i++)
        {
            pkt.finished.Add(Global.character_.sealmonsterinfo.getFinish(i));
        }
        RootUI.m_client.Send<CSSealMonsterRefresh_0x369>((ushort)(CSSealMonsterRefresh_0x369.OP_CODE), pkt, sc_sealmonster_refresh);
    }
    public void sc_sealmonster_refresh(MemoryStream stream, object arg)
    {
        // A null reply changes nothing here.
        if (stream == null)
            return;

        SCSealMonsterRefresh_0x369 pkt = Serializer.Deserialize<SCSealMonsterRefresh_0x369>(stream);
        ((Database._character_sealmonster_info)Global.character_.sealmonsterinfo).Set(pkt.sealmonsterinfo);
        // Every troop record is replaced, its old mesh destroyed, and it is reset to slot id i + 1
        // with no armies, no cooldown and no attempts. The meshes come back only through the
        // staged reload.
        for (byte i = 0; i < Global.character_.sealmonsterinfo.m_troops.Length; i++)
        {
            if (Global.character_.sealmonsterinfo.m_troops[i].mesh != null)
                Destroy(Global.character_.sealmonsterinfo.m_troops[i].mesh);

            Global.character_.sealmonsterinfo.m_troops[i] = new Database.SealMonsterTroop();
            Global.character_.sealmonsterinfo.m_troops[i].idtroop = (byte)(i + 1);
            Global.character_.sealmonsterinfo.m_troops[i].m_armys.Clear();
            Global.character_.sealmonsterinfo.m_troops[i].setCD(0);
            Global.character_.sealmonsterinfo.m_troops[i].setTimes(0);

        }
        // Each army goes to the troop at idtroop minus one, since idtroop is 1-based; an army with
        // idtroop 2 joins m_troops[1].
        foreach (db_character_sealmonster_army s in pkt.sealmonsterarmy)
        {
            Database.SealMonsterArmy army = new Database.SealMonsterArmy();
            ((Database._character_sealmonster_army)army).Set(s);
            Global.character_.sealmonsterinfo.m_troops[((Database._character_sealmonster_army)army).idtroop - 1].m_armys.Add(army);
        }

        needloadeffect = true;
        loadtimer = DateTime.Now.AddSeconds(0.5f);

        // The gold in the reply is taken off the local balance and shown as a "gold-N" bubble.
        if (pkt.gold > 0)
        {
            Global.character_.gold -= (int)pkt.gold;
            BaseUI.drawStateBubble("gold-" + pkt.gold);
        }
    }

    public void cs_sealmonster_killall()
    {
        CSSealMonsterKillall_0x370 pkt = new CSSealMonsterKillall_0x370();
        RootUI.m_client.Send<CSSealMonsterKillall_0x370>((ushort)(CSSealMonsterKillall_0x370.OP_CODE), pkt, sc_sealmonster_killall);
    }
    /// <summary>
    /// Acts only when the reply grants exp. It then marks all six slots finished and plays the hit
    /// effect on each mesh that exists, at double speed, removing it after 2 seconds. One exp
    /// reward goes to the result screen, and the new buff is stored.
    /// </summary>
    public void sc_sealmonster_killall(MemoryStream stream, object arg)
    {
        if (stream == null)
            return;

        SCSealMonsterKillall_0x370 pkt = Serializer.Deserialize<SCSealMonsterKillall_0x370>(stream);

        if (pkt.exp > 0)
        {
            for (byte i = 1; i <= 6; i++)
            {
                Global.character_.sealmonsterinfo.setFinish(i, true);
                AssetBundle bundle = BaseAsset.was.GetAsset("battle/wuliehongding");
                if (bundle != null && Global.character_.sealmonsterinfo.m_troops[i - 1].mesh != null)
                {
                    GameObject effect = Instantiate(bundle.mainAsset) as GameObject;
                    effect.transform.parent = Global.character_.sealmonsterinfo.m_troops[i - 1].mesh.transform;
                    effect.transform.position = Global.character_.sealmonsterinfo.m_troops[i - 1].mesh.transform.position;
                    Animation [] anims = effect.GetComponentsInChildren<Animation>();
                    for (int j = 0; j < anims.Length; j++)
                    {
                        foreach (AnimationState ae in anims[j])
                        {
                            ae.speed = 2.0f;
                        }
                    }
                    Destroy(effect, 2);
                }
            }
            List<_Treasure> rewarditems = new List<_Treasure>();
            _Treasure rewarditem = new _Treasure();
            rewarditem.make(8, 0, (int)pkt.exp);
            rewarditems.Add(rewarditem);
            BattleResultUI battleresult = BaseUI.GetBattleResultUI();
            battleresult.Set(rmg, string.Empty, string.Empty, 0, 0, rewarditems, BonusClose);
            battleresult.MyLoading();
            ((Database._character_sealmonster_info)Global.character_.sealmonsterinfo).buff = (int)pkt.buff;
        }
    }
    /// <summary>
    /// Builds the mesh for every occupied slot whose animation bundle matches the loaded name. Two
    /// slots sharing a model are both built from one call.
    /// </summary>
    protected override void AssetLoaded(string AssetName)
    {
        for (byte i = 1; i <= 6; i++)
        {
            byte troopid = Global.character_.sealmonsterinfo.getTroopid(i);
            if (troopid == 0)
                continue;

            _campaign campaign = Global.getTemplate("campaign", 268u) as _campaign;
            _campaign_troop troop = (_campaign_troop)campaign.m_troops[troopid];
            string ani = (Global.getTemplate("troop_animation", troop.idmodel) as _troop_animation).name;
            if (AssetName == "battle/" + ani)
            {
                AssetBundle troopBundle = BaseAsset.was.GetAsset("battle/" + ani);
                if (troopBundle != null)
                {
                    Database.SealMonsterTroop st = Global.character_.sealmonsterinfo.m_troops[i - 1];
                    st.mesh = Instantiate(troopBundle.mainAsset) as GameObject;
                    st.mesh.transform.parent = gameObject.transform;
                    BaseAsset.SetLayerRecursively(st.mesh, 9);
                    st.mesh.transform.position = pos_container.Positions[i - 1].position;
                    st.mesh.transform.rotation = pos_container.Positions[i - 1].rotation;
                    st.mesh.transform.parent = mesh.transform;
                    st.mesh.AddComponent<SealMonsterTroopScript>().setTroop(this, st);
                    if (st.finish())
                        st.mesh.animation.Play("dead");
                }
            }
        }
    }
    /// <summary>
    /// Destroys each occupied slot's mesh and queues its animation bundle, then starts sub loading.
    /// The new meshes arrive through AssetLoaded.
    /// </summary>
    public void RefreshMonster()
    {
        for (byte i = 1; i <= 6; i++)
        {
            byte troopid = Global.character_.sealmonsterinfo.getTroopid(i);
            if (troopid == 0)
                continue;

            _campaign campaign = Global.getTemplate("campaign", 268u) as _campaign;
            _campaign_troop troop = (_campaign_troop)campaign.m_troops[troopid];
            Destroy(Global.character_.sealmonsterinfo.m_troops[i - 1].mesh);
            string ani = (Global.getTemplate("troop_animation", troop.idmodel) as _troop_animation).name;
            AddAssetSub("battle/" + ani);
        }
        StartLoadingSub();
    }
    /// <summary>
    /// Spawns the born effect at all six slot positions, occupied or not, and each one is removed
    /// after 2 seconds.
    /// </summary>
    public void RefreshMonsterEffect()
    {
        for (byte i = 1; i <= 6; i++)
        {
            AssetBundle bundle = BaseAsset.was.GetAsset("campaign/born_effect0");
            if (bundle != null)
            {
                GameObject effect = Instantiate(bundle.mainAsset) as GameObject;
                effect.transform.parent = gameObject.transform;
                effect.transform.position = pos_container.Positions[i - 1].position;
                Destroy(effect, 2);
            }
        }
        StartLoadingSub();
    }
    /// <summary>
    /// Clears the static scene root so the next Show rebuilds the scene and the troops.
    /// </summary>
    public override void Destroy()
    {
        base.Destroy();
        if (mesh != null)
        {
            Destroy(mesh);
            mesh = null;
        }
    }
}
