/*
 * Runs the trial-level screen: a 3D campaign model with three enemy troops that must be beaten in
 * order, a stamina bar, and the battle round trip. PrepareLoading queues the campaign model, the
 * arrow and each troop's battle model. Show builds them once under the static mesh and plays the
 * dead animation for troops already beaten. Clicking the next troop calls wantCombat, which opens
 * the formation sub UI; its attack callback sends the battle request, and the reply hands the
 * report to the battle UI. BattleEnd applies the outcome, and after the third win BonusClose moves
 * on to the trial chest.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Database;

public class TrialLevelUI : BaseUI
{
    /// <summary>
    /// Troop chosen in wantCombat; BattleEnd later writes the outcome to it.
    /// </summary>
    private Database.TrialTroop m_troop;
    private bool m_bClear = false;

    private GUIStyle ui_bar5 = new GUIStyle();
    private _ButtonStyle button_shilian = new _ButtonStyle();
    /// <summary>
    /// Soldier counts from a lost battle, held until BattleEnd copies them onto the troop's armies.
    /// </summary>
    private List<game.net.data.StoC.DemonArmySoldier> tempsoldier = new List<game.net.data.StoC.DemonArmySoldier>();
    private string stamina_tip = load_str(5);

    /// <summary>
    /// Static and read by every TrialTroopScript; Show sets texAttack.
    /// </summary>
    public static Texture2D texStone = null;
    public static Texture2D texAttack = null;

    /// <summary>
    /// Parent of the campaign model's troop and arrow meshes. Because it is static, Show builds it
    /// only while it is null, and Destroy removes it.
    /// </summary>
    public static GameObject mesh = null;
    /// <summary>
    /// When set, Update turns it by 5 degrees per second about the y axis; Destroy only drops the
    /// reference.
    /// </summary>
    public static GameObject stone_mesh = null;

    public override void Start()
    {
        base.Start();
        visible_count = false;
    }

    void Update()
    {
        if (stone_mesh != null) {
            Vector3 aaa = stone_mesh.transform.eulerAngles;
            aaa.y += Time.deltaTime * 5;
            stone_mesh.transform.eulerAngles = aaa;
        }
    }

    /// <summary>
    /// Reads troops 0 to 2, so trial_campaign.troops needs at least three entries and each idmodel
    /// needs a troop_animation template. The asset names must match the keys Show looks up.
    /// </summary>
    public override void PrepareLoading(string id)
    {
        BaseAsset.lds.Visible_sub();

        AddAsset("ui_trial");

        string modelname = Global.character_.trial_campaign.m_campaign.model_name;
        AddAsset("campaign/" + modelname);
        AddAsset("campaign/arrow_red");

        for (int i = 0; i < 3; ++i) {
            Database.TrialTroop troop = Global.character_.trial_campaign.troops[i];

            Database._troop_animation ani = Global.getTemplate("troop_animation", troop.idmodel) as Database._troop_animation;
            string modelname2 = ani.name;
            AddAsset("battle/" + modelname2, false);
        }

        // Input stays disabled until Show calls EnableAll.
        DisableAll();

        CollectingStart();
        StartLoading();
    }

    protected override void Show()
    {
        btnRight.Clear();
        btnRight.Add(new _ButtonMain(_texReturn, string.Empty, 62.0f, _iconMask2, _return, null));

        // Meshes are built only on the first Show after Destroy; later calls reuse them.
        if (TrialLevelUI.mesh == null) {
            string modelname = Global.character_.trial_campaign.m_campaign.model_name;
            AssetBundle asset = BaseAsset.was.GetAsset("campaign/" + modelname);
            if (asset != null) {
                TrialLevelUI.mesh = Instantiate(asset.mainAsset) as GameObject;
                TrialLevelUI.mesh.transform.parent = this.gameObject.transform;
            }

            for (int i = 0; i < 3; ++i) {
                Database.TrialTroop troop = Global.character_.trial_campaign.troops[i];

                Database._troop_animation ani = Global.getTemplate("troop_animation", troop.idmodel) as Database._troop_animation;
                string modelname2 = ani.name;
                asset = BaseAsset.was.GetAsset("battle/" + modelname2);
                if (asset != null) {
                    troop.mesh = Instantiate(asset.mainAsset) as GameObject;
                    BaseUI.CloseGlobalFog(troop.mesh);
                    BaseAsset.SetLayerRecursively(troop.mesh, 9);
                    troop.mesh.transform.position = troop.pos;
                    troop.mesh.transform.eulerAngles = troop.rot;
                    troop.mesh.transform.parent = TrialLevelUI.mesh.transform;
                    troop.mesh.AddComponent<TrialTroopScript>().setTroop(this, troop);

                    // finish counts beaten troops in order, so finish 2 marks troops 0 and 1
                    // killed.
                    if (Global.character_.trial_campaign.finish > i) {
                        troop.killed = true;
                    }

                    if (troop.killed) {
                        troop.mesh.animation.Play("dead");
                    }
                }
            }
        }

        // This runs on every Show, even when the meshes already exist, so troops beaten since the
        // last showing play dead.
        for (int i = 0; i < 3; ++i) {
            Database.TrialTroop troop = Global.character_.trial_campaign.troops[i];
            if (troop.mesh != null) {
                if (i < Global.character_.trial_campaign.finish) {
                    troop.mesh.animation.Play("dead");
                }
            }
        }

        AssetBundle ui = BaseAsset.was.GetAsset("ui_trial");
        ui_bar5.normal.background = ui.Load("ui_bar5") as Texture2D;
        texAttack = ui.Load("ui_icon5") as Texture2D;
        button_shilian.make(ui, "button_shilian");

        BaseAsset.lds.Hide();
        Visible();
        EnableAll();
    }

    /// <summary>
    /// Places a red arrow above t: at 18 units over t.pos by default, or at twice the collider's
    /// full height plus 0.5 when the mesh has a BoxCollider, e.g. extents.y 3 gives 3*2*2+0.5 =
    /// 12.5. The arrow is scaled by 3 and parented to the static mesh, which must already exist.
    /// </summary>
    public void makeArrow(Database.GodTroop t, int layer)
    {
        t.arrow_mesh = (GameObject)GameObject.Instantiate(BaseAsset.was.GetAsset("campaign/arrow_red").mainAsset);
        if (t.arrow_mesh != null) {
            float offset = 18;
            if (t.mesh != null) {
                BoxCollider collider = t.mesh.collider as BoxCollider;
                if (collider != null)
                    offset = collider.extents.y * 2 * 2 + 0.5f;
            }
            t.arrow_mesh.transform.position = t.pos + new Vector3(0, offset, 0);
            float scale = 3;
            t.arrow_mesh.transform.localScale = new Vector3(scale, scale, scale);
            t.arrow_mesh.transform.parent = TrialLevelUI.mesh.transform;
            BaseAsset.SetLayerRecursively(t.arrow_mesh, layer);
        }
    }

    /// <summary>
    /// Troop meshes are children of mesh, so destroying mesh removes them too; the troops keep only
    /// cleared references.
    /// </summary>
    public override void Destroy()
    {
        base.Destroy();

        if (TrialLevelUI.mesh != null) {
            GameObject.Destroy(TrialLevelUI.mesh);
            TrialLevelUI.mesh = null;
        }
        TrialLevelUI.stone_mesh = null;

        if (Global.character_.trial_campaign != null && Global.character_.trial_campaign.troops != null) {
            for (int i = 0; i < Global.character_.trial_campaign.troops.Length; ++i) {
                Database.TrialTroop troop = Global.character_.trial_campaign.troops[i];
                if (troop != null) {
                    troop.mesh = null;
                    troop.arrow_mesh = null;
                }
            }
        }
    }

    protected override void Phone_OnGUI()
    {
        GUI.depth = UIDepth_Main2;
        // Controls drawn below follow IsEnable(), and my_enabled is set back to true at the end.
        my_enabled = IsEnable();

        Rect rect = _rect(405, 0, 600, 100);
        BeginGroup(rect);
        Label(_rect(0, 0, 288, 66), string.Empty, ui_bar5);
        Label(_rect(150, 37, 22, 24), string.Empty, _energyIcon);
        Label(_rect(182, 37, 28, 22), ((Database._character)Global.character_).stamina.ToString(), _numCenter, _clrWhite, 20);

        GUI.DrawTexture(_rect(84, 40, 50, 26), _ziStamina);

        // An empty label across the bar whose tooltip key "stamina" drawTooltips turns into the
        // formatted stamina text.
        GUI.Label(_rect(17, 27, 388, 22), new GUIContent(string.Empty, "stamina"), normalStyle);

        if (_btnBuy.Button(IsEnable(), _rect(276, 29, 122, 48), string.Empty)) {
            MainUI mui = GetComponent<MainUI>();
            mui._stamina();
        }

        // The help button only carries tooltip text 454; clicking it does nothing.
        if (_btnHelp.Button(IsEnable(), _rect(502, 21, 38, 57), new GUIContent(string.Empty, load_str(454)))) {
        }


        if (button_shilian.Button(IsEnable(), _rect(426, 4, 67, 71), string.Empty)) {
            MainUI._training();
        }

        EndGroup();

        draw_right_bar_phone();
        drawTooltips();

        my_enabled = true;
    }

    void draw_right_bar()
    {
        int ij = 0;
        foreach (_ButtonMain i in btnRight) {

            BeginGroup(_rectRB(78, 83 + ij * 62, 75, 75));
            if (i.Button(_rect(8, 7, 59, 59))) {
                ij++;
            }
            EndGroup();
        }
    }

    /// <summary>
    /// Sets this UI as the old UI, then loads the previous main UI's level, or "Campaign" when
    /// there was none or it was Login.
    /// </summary>
    private void _return()
    {
        RootMessenger mobj = BaseAsset.lds.GetOldMainUI();
        BaseAsset.lds.SetOldUI(rmg);
        if (mobj == null || mobj.LevelID == "Login") {
            GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("Campaign", rmg);
        } else {
            GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel(mobj.LevelID, rmg);
        }
    }

    /// <summary>
    /// Only the next unbeaten troop proceeds: with finish 1 only idtroop 2 qualifies. Parameters go
    /// out through SendMessage "SubLoading" with RequireReceiver, so some component on this object
    /// must handle it, and then FormationUI becomes the sub UI with OnAttack as its attack
    /// callback.
    /// </summary>
    public void wantCombat(Database.TrialTroop troop)
    {
        m_troop = troop;
        if (troop.idtroop == Global.character_.trial_campaign.finish + 1) {
            Hashtable vht = new Hashtable();
            subui = "NPCBattle";
            vht.Add("subui", subui);
            vht.Add("campaignid", troop.idtroop);
            vht.Add("troopid", 0);
            vht.Add("substate", "trial_troop");
            vht.Add("viewonly", false);
            vht.Add("OnAttack", new FormationUI.delegate_OnAttack(OnAttack));

            this.SendMessage("SubLoading", vht, SendMessageOptions.RequireReceiver);
            FormationUI fui = GetComponent<FormationUI>();
            MainUI.SetSubUI(fui);
        }
    }

    /// <summary>
    /// Disables input and starts the battle request, returning true.
    /// </summary>
    private bool OnAttack()
    {
        DisableAll();
        cs_trial_battle_0x334();
        return true;
    }

    private void cs_trial_battle_0x334()
    {
        
        // Without stamina, OnAttack is stored as MainUI.stFight and the stamina purchase opens
        // with text 20003, so the attack can be retried after buying; input is re-enabled.
        if (((_character)Global.character_).stamina < 1) {
            BaseAsset.lds.GetCurUI().GetComponentInChildren<MainUI>().stFight = OnAttack;
            EnableAll();
            BaseAsset.lds.GetCurUI().GetComponentInChildren<MainUI>()._stamina(load_str(20003));
            return;
        }
        BaseAsset.lds.Visible_sub();
        DisableAll();

        game.net.data.CtoS.CSTrialBattle_0x334 vCSTrialBattle_0x334 = new game.net.data.CtoS.CSTrialBattle_0x334();
        vCSTrialBattle_0x334.idtroop = (uint)m_troop.idtroop;

        RootUI.m_client.Send((ushort)0x334, vCSTrialBattle_0x334, sc_trial_battle_0x334);
    }

    /// <summary>
    /// A null stream hides the indicator and re-enables input. Otherwise a win stores the
    /// experience and a loss stores the surviving soldiers, and the server's stamina is kept, all
    /// for BattleEnd.
    /// </summary>
    void sc_trial_battle_0x334(System.IO.MemoryStream stream, object arg)
    {
        if (stream == null) {
            BaseAsset.lds.Hide();
            EnableAll();
            return;
        }
        game.net.data.StoC.SCTrialBattle_0x334 vErb = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCTrialBattle_0x334>(stream);

        BattleUI mui = BaseUI.GetBattleUI();
        mui.setPrevUI(rmg);
        mui.setReport(vErb.report, false, true, this, false);
        mui.ViewType = enumBattleViewType.viewDefault;

        if (vErb.iswin) {
            tempexp = (int)vErb.exp;
        } else {
            tempsoldier = vErb.soldiers;
        }

        GetRootUI().battle_enter(false);
        BaseAsset.lds.SetBattling(true);

        tempstamina = vErb.stamina;
        MainUI.SetSubUI(null);
    }

    /// <summary>
    /// Battle-reply values waiting for BattleEnd.
    /// </summary>
    public int tempexp = 0;
    public uint tempstamina = 0;

    /// <summary>
    /// A win marks the troop killed, builds one experience reward, advances finish, and chains the
    /// battle UI's close to BonusOpen and the result UI's close to BonusClose. A loss gives each
    /// returned soldier count to the first army at the same location. In both cases local stamina
    /// drops by one and trialinfo takes the server's stamina.
    /// </summary>
    public void BattleEnd(bool bWin)
    {
        if (bWin) {
            m_troop.killed = true;
            List<_Treasure> treasures = new List<_Treasure>();
            _Treasure treasure0 = new _Treasure();
            treasure0.make((byte)enumTreasureType.exp, 0, tempexp);
            treasures.Add(treasure0);
            Global.character_.trial_campaign.finish++;

            BattleResultUI brui = BaseUI.GetBattleResultUI();
            BattleUI bui = BaseUI.GetBattleUI();
            brui.Set(rmg, string.Empty, string.Empty, 0, 0, treasures, BonusClose);
            bui.setClose(BonusOpen);
        } else {
            for (int i = 0; i < tempsoldier.Count; i++) {
                foreach (Database._character_trial_army army_ in m_troop.armys_) {
                    if (tempsoldier[i].location == army_.location) {
                        army_.soldier = tempsoldier[i].soldier;
                        break;
                    }
                }
            }

            FailedOpen();
        }

        ((_character)Global.character_).stamina--;
        Global.character_.trialinfo.stamina = tempstamina;
    }

    private void FailedOpen()
    {
        GetMessageBox().setMessage(string.Empty, load_str(428), rmg);
    }

    /// <summary>
    /// Disables the current UI, then loads the battle result UI with "nocollecting".
    /// </summary>
    private void BonusOpen()
    {
        BaseAsset.lds.GetCurUI().ToDisable();

        BattleResultUI brui = BaseUI.GetBattleResultUI();
        brui.PrepareLoading("nocollecting");
        brui.StartLoading();
    }

    /// <summary>
    /// finish reaching 3 means all three troops are beaten: the trial level advances, TrialUI
    /// becomes the sub UI and the chest is requested.
    /// </summary>
    void BonusClose()
    {
        EnableAll();

        if (Global.character_.trial_campaign.finish == 3) {
            Global.character_.trialinfo.cur_level++;
            TrialUI tui = GetRootUI().GetComponent<TrialUI>();
            MainUI.SetSubUI(tui);

            tui.cs_trial_chest();
        }
    }

    /// <summary>
    /// Fills the format's slots {0} to {3} with stamina, 100, the purchase count and the gold price
    /// of the next purchase, looked up at count + 1; e.g. after 2 purchases the third price tier is
    /// used.
    /// </summary>
    string stamina_bar(string key)
    {
        _buy_template t = Global.get_buy_template(_buy_template.TYPE.Stamina, ((_character)Global.character_).stamina_buy_count + 1);
        return string.Format(key,
            ((_character)Global.character_).stamina,
            100,
            ((_character)Global.character_).stamina_buy_count,
            t.gold);
    }


    /// <summary>
    /// "stamina" gets the formatted stamina text, any other non-empty tip is shown as is at width
    /// 300, and an empty tip hides the tooltip.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        TooltipUI tooltip = GetTooltipUI();

        if (tip == "stamina") {
            tooltip.ShowTooltipCommon2(stamina_bar(load_str(5)), string.Empty, 200);
        } else if (tip != string.Empty) {
            tooltip.ShowTooltipCommon2(tip, string.Empty, 300);
        } else {
            tooltip.HideTooltip(string.Empty);
        }
    }
}

/// <summary>
/// Sits on each troop mesh, draws a bobbing attack icon above the next troop and forwards clicks to
/// the owning TrialLevelUI.
/// </summary>
public class TrialTroopScript : MeshScript
{
    private TrialLevelUI ParentUI;
    private Database.TrialTroop Troop;

    public void setTroop(TrialLevelUI ui, Database.TrialTroop troop)
    {
        ParentUI = ui;
        Troop = troop;
    }

    bool detectMouseClick = true;
    
    float m_fTime = 0;
    float yheight = 0;
    
    public override void Start()
    {
        // A random phase keeps the icons of different troops from bobbing in step.
        m_fTime = Random.value;
    }
    
    public override void Hide()
    {
    }
    
    /// <summary>
    /// Makes a triangle wave with a period of one second: v is m_fTime mod 1, and yheight falls
    /// from 10 to 0 over the first half, then climbs back. For m_fTime 1.25, v is 0.25 and yheight
    /// (0.5-0.25)/0.5*10 = 5.
    /// </summary>
    void Update()
    {
        m_fTime += Time.deltaTime;
        float _huodongtime = 0.5f;
        float v = m_fTime - (int)(m_fTime / _huodongtime / 2) * _huodongtime * 2;
        yheight = v > _huodongtime ? (v - _huodongtime) / _huodongtime * 10 : (_huodongtime - v) / _huodongtime * 10;
    }
    
    protected override void Web_OnGUI()
    {
        if (Camera.main == null) {
            return;
        }
        my_enabled = IsEnable();

        GUI.depth = UIDepth_Scene;

        // Projects the top of the collider bounds to the screen and flips y for GUI coordinates,
        // then moves 5 left and 80 up.
        Vector3 h = Troop.mesh.transform.position;
        h.y = Troop.mesh.collider.bounds.center.y + Troop.mesh.collider.bounds.extents.y;
        h = Camera.main.WorldToScreenPoint(h);
        h.y = Screen.height - h.y;

        h.x -= 5.0f;
        h.y -= 80.0f;

        // While the troop is killed, the dead animation is started again on every GUI call.
        if (Troop.killed) {
            Troop.mesh.animation.Play("dead");
        }

        if (Troop.idtroop == Global.character_.trial_campaign.finish + 1) {
            BeginGroup(new Rect(h.x, h.y, 79, 100));
            
            Rect heibu = new Rect(0, 20, 79, 72);
            checkHover(heibu, "TrialTroopScript");
            if (!m_bHover) {
                GUI.backgroundColor = new Color(0.9f, 0.9f, 0.9f, 1);
            }
            Box(new Rect(5, yheight + 15, 48, 52), TrialLevelUI.texAttack);
            GUI.backgroundColor = new Color(1, 1, 1, 1);
            // A transparent button over the icon area also calls wantCombat, as a mouse-up on the
            // mesh does.
            if (GUI.Button(heibu, string.Empty, normalStyle)) {
                ParentUI.wantCombat(Troop);
            }

            EndGroup();
        }

        my_enabled = true;
    }
    
    protected override void MyMouseEnter()
    {
        base.MyMouseEnter();
        if (ShowTooltip == false && ParentUI.IsEnable()) {
            ShowTooltip = true;
        }
    }
    
    protected override void MyMouseExit()
    {
        // The exit is ignored while the GUI icon is hovered, so the tooltip stays while the
        // pointer is on the icon.
        if (m_bHover) {
            return;
        }
        base.MyMouseExit();
        if (ShowTooltip == true) {
            ShowTooltip = false;
        }
        TooltipUI.setTooltip(this, string.Empty);
    }
    
    protected override void MyMouseOver()
    {
        TooltipUI.setTooltip(this, "TrialTroop");
    }

    public override void drawTooltips(string tip)
    {
        TooltipUI tooltip = GetTooltipUI();

        if (tip == "TrialTroop") {
            string str = Troop.name + "  " + load_str(20088, Troop.level);
            str += "\n";
            str += load_str(428);
            tooltip.ShowTooltipCommon2(str, "TrialTroop", 200);
        }
    }
    
    protected override void MyMouseUp()
    {
        if (!detectMouseClick || !enabled || !IsEnable()) {
            return;
        }

        // Beaten troops ignore clicks; wantCombat also rejects any troop other than the next.
        if (Troop.killed) {
            return;
        }

        ParentUI.wantCombat(Troop);
    }

    private void DisableMouseDown()
    {
        detectMouseClick = false;
    }
    
    private void EnableMouseDown()
    {
        detectMouseClick = true;
    }

}
