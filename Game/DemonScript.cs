/*
 * Drives one demon mesh: it draws a bobbing sword button above it, shows its tooltip and, on a
 * button press or a click on its collider, runs DemonAction, which picks a message box by friend,
 * killed and cooldown state. A confirmed attack opens the formation UI with OnAttack (own demon)
 * or OnAssist (a friend's demon); these send packet 0x492 or 0x4C2, and the matching sc_ handler
 * reads the result code, shows the battle report, stores the cooldown and chains result-screen and
 * close callbacks. A killed own demon is cleared through packet 0x493, which yields a bonus list.
 * Every request shows the BaseAsset.lds loading screen and disables the UI; each failure or
 * early-result path hides it and re-enables. State is shared through Global.character_.m_demon and
 * CapitalFriendUI.myfriend.
 */
using System.Collections;
using Database;
using static game.net.tcp_client;
using System.IO;
using game.net.data.CtoS;
using game.net.data.StoC;
using JSProtoBuf;
using System.Collections.Generic;
using UnityEngine;

public class DemonScript : MeshScript
{
	private __BaseUI ParentUI;
    private Database.Demon m_demon;
    /// <summary>
    /// Starts at a random value in Start, so several demons bob out of phase.
    /// </summary>
    private float m_fTime;
    private float yheight;
    private bool detectMouseClick = true;
    private bool m_bFriend;

    public override void Start() {
        m_fTime = Random.value;
    }

    void Update() {
        m_fTime += Time.deltaTime;
        float heightValue = 0.5f;
        // fPart is m_fTime modulo 1.0 (2 × heightValue), and yheight is a triangle wave from 10
        // down to 0 and back. Example: m_fTime 1.25 gives (int)(1.25/0.5/2) = 1, fPart 0.25,
        // yheight (0.5 − 0.25)/0.5 × 10 = 5; fPart 0.75 also gives 5.
        float fPart = m_fTime - (int)(m_fTime / heightValue / 2f) * heightValue * 2f;
        yheight = fPart > heightValue ? (fPart - heightValue) / heightValue * 10f : (heightValue - fPart) / heightValue * 10f;
    }

    protected override void Web_OnGUI() {
        if (Camera.main == null) {
            return;
        }
        // Widgets drawn below read my_enabled, so it mirrors IsEnable here and is restored to true
        // at the end.
        __BaseUI.my_enabled = IsEnable();

        GUI.depth = __BaseUI.UIDepth_Scene;

        Vector3 pos = m_demon.mesh.transform.position;
        // Anchors at the top of the collider bounds, so the icon sits above the mesh whatever its
        // height.
        pos.y = m_demon.mesh.collider.bounds.center.y + m_demon.mesh.collider.bounds.extents.y;
        pos = Camera.main.WorldToScreenPoint(pos);
        // Screen points count y up from the bottom while GUI counts y down, hence the flip before
        // the fixed 20 and 90 pixel offsets.
        pos.y = Screen.height - pos.y;
        pos.x -= 20f;
        pos.y -= 90f;

        // A killed demon draws no button.
        if (m_demon.killed == true) {
        } else {
            __BaseUI.BeginGroup(new Rect(pos.x, pos.y, 79f, 83f));
            Rect R = new Rect(0f, 20f, 79f, 63f);
            // When not hovered, the icon is tinted light grey; the tint is reset to white before
            // the button is drawn.
            checkHover(R, "BuildingMonsterScript");
            if (!m_bHover) {
                GUI.backgroundColor = new Color(0.9f, 0.9f, 0.9f);
            }
            // yheight (0 to 10) moves the sword icon inside the group to make it bob.
            __BaseUI.Box(new Rect(16f, yheight + 15f, 44f, 44f), CapitalUI.texSword);
            GUI.backgroundColor = new Color(1f, 1f, 1f);
            if (CapitalUI.btnMonster.Button(true, R, "")) {
                DemonAction();
            }

            __BaseUI.EndGroup();
        }

        __BaseUI.my_enabled = true;
    }
    
    /// <summary>
    /// The branches are: own killed demon, offer to clear it; friend's demon when isfans is false,
    /// a notice; cooldown slot 5 still running, the remaining time; otherwise an attack
    /// confirmation. Only the last disables the UI first, and DemonAttack re-enables it.
    /// </summary>
    void DemonAction() {
        string tip = "";
        if (m_bFriend == false && m_demon.killed == true) {
            tip = __BaseUI.format(87, new object[] { "", m_demon.name });
            __BaseUI.GetMessageBox().setMessage("", tip, null, DemonClear, false);
            __BaseUI.GetMessageBox().bNoButton = false;
        } else if (m_bFriend == true && CapitalFriendUI.myfriend.isfans == false) {
            tip = __BaseUI.format(101, new object[] { CapitalFriendUI.myfriend.name });
            __BaseUI.GetMessageBox().setMessage(__BaseUI.load_str(20181), tip, null, EnableAll);
        } else {
            Cooldown cd = Global.character_.getCooldown(5);
            // The remaining time is cd.time − TimeUtil.Now, cast to int for Global.getFormatTime.
            if (cd != null && cd.time > TimeUtil.Now) {
                tip = __BaseUI.format("demon_cd", new object[] {
                    Global.getFormatTime((int)(cd.time - TimeUtil.Now))
                });
                __BaseUI.GetMessageBox().setMessage("", tip, null, EnableAll);
            } else {
                if (m_bFriend == true) {
                    tip = __BaseUI.format(86, new object[] { CapitalFriendUI.myfriend.name, m_demon.name });
                } else {
                    tip = __BaseUI.format(85, new object[] { m_demon.name });
                }
                DisableAll();
                __BaseUI.GetMessageBox().setMessage("", tip, null, DemonAttack, true);
            }
        }
    }

    /// <summary>
    /// Callback of the clear message box; it sends the clear request through cs_demon_clear_0x493.
    /// </summary>
    void DemonClear(bool bOK, object[] objs) {
        cs_demon_clear_0x493();
    }

    /// <summary>
    /// Re-enables the UI before checking bOK, so a cancel also restores it. Both branches build the
    /// same FormationUI arguments, with campaign and troop 0, and differ only in substate ("demon"
    /// or "friend_demon") and the callback (OnAttack or OnAssist).
    /// </summary>
    void DemonAttack(bool bOK, object[] objs) {
        EnableAll();
        if (bOK == false) {
            return;
        }
        if (m_bFriend == false) {
            Hashtable ht = new Hashtable();
            string subUI = "NPCBattle";
            __BaseUI.subui = subUI;
            ht.Add("subui", (object)(subUI));

            ht.Add("campaignid", (object)0);
            ht.Add("troopid", (object)0);
            ht.Add("substate", "demon");
            ht.Add("viewonly", false);
            ht.Add("OnAttack", new FormationUI.delegate_OnAttack(OnAttack));

            FormationUI fui = BaseUI.GetFormationUI();
            fui.SubLoading(ht);
            MainUI.SetSubUI(fui);
        } else {
            Hashtable ht = new Hashtable();
            string subUI = "NPCBattle";
            __BaseUI.subui = subUI;
            ht.Add("subui", (object)(subUI));

            ht.Add("campaignid", (object)0);
            ht.Add("troopid", (object)0);
            ht.Add("substate", "friend_demon");
            ht.Add("viewonly", false);
            ht.Add("OnAttack", new FormationUI.delegate_OnAttack(OnAssist));

            FormationUI fui = BaseUI.GetFormationUI();
            fui.SubLoading(ht);
            MainUI.SetSubUI(fui);
        }
    }


    protected override void MyMouseEnter()
    {
        base.MyMouseEnter();

        // Sets the tooltip once per entry, and only while the parent UI is enabled.
        if (ShowTooltip == false && ParentUI.IsEnable() == true) {
            ShowTooltip = true;
            TooltipUI.setTooltip(this, "Demon");
        }
    }

    protected override void MyMouseExit()
    {
        // While m_bHover is set, the exit is ignored, leaving the tooltip and base state as they
        // are.
        if (m_bHover == true)
            return;

        base.MyMouseExit();

        if (ShowTooltip == true) {
            ShowTooltip = false;
            TooltipUI.setTooltip(this, "");
        }
    }

    public override void drawTooltips(string tip)
    {
        TooltipUI tooltip = __BaseUI.GetTooltipUI();

        // Only the "Demon" key draws anything; a friend's demon uses text that includes the
        // friend's name.
        if (tip == "Demon") {
            string str = "";
            if (m_bFriend == true) {
                str = __BaseUI.format("demon_ftt", new object[] { CapitalFriendUI.myfriend.name });
            } else {
                str = __BaseUI.format("demon_tt", new object[] { });
            }
            tooltip.ShowTooltipContent("Demon", str, 200, __BaseUI._fontSize);
        }
    }//end: drawTooltips()

    protected override void MyMouseUp()
    {
        // The guards run in order: clicks turned off, UI disabled, friend's demon already killed.
        if (detectMouseClick == false) {
            return;
        }
        if (IsEnable() == false) {
            return;
        }
        if (m_bFriend == true && m_demon.killed == true) {
            return;
        }
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        RaycastHit hitInfo;
        // The ray must hit this demon's own collider within 1000 units before DemonAction runs.
        if (null == m_demon  || null == m_demon.mesh || 
            false == m_demon.mesh.collider.Raycast(ray, out hitInfo, 1000f)) {
            return;
        }

        DemonAction();
    }

    protected override void MyMouseOver()
    {
        TooltipUI.setTooltip(this, "Demon");
    }

    public void setDemon(__BaseUI ui, Database.Demon d, bool bFriend) {
        this.ParentUI    = ui;
        this.m_demon   = d;
        this.m_bFriend = bFriend;
    }

    private void DisableMouseDown() {
        detectMouseClick = false;
    }

    private void EnableMouseDown() {
        detectMouseClick = true;
    }

    /// <summary>
    /// Sends the attack, then closes the formation sub UI.
    /// </summary>
    bool OnAttack() {
        DisableAll();
        cs_demon_battle_0x492();
        MainUI.SetSubUI(null);
        return true;
    }

    bool OnAssist() {
        DisableAll();
        cs_friend_demon_battle_0x4C2();
        MainUI.SetSubUI(null);
        return true;
    }

	/// <summary>
	/// Shows the loading screen and disables the UI before sending the empty request; the reply
	/// goes to sc_demon_battle_0x492.
	/// </summary>
	void cs_demon_battle_0x492()
	{
        BaseAsset.lds.Visible_sub();
        DisableAll();
		
		CSDemonBattle_0x492 sdm = new CSDemonBattle_0x492();

        RootUI.m_client.Send<CSDemonBattle_0x492>(
                     (ushort)0x492, sdm,
                     new delegate_handler(sc_demon_battle_0x492));
	}
	
	void sc_demon_battle_0x492(MemoryStream stream, object arg)
	{		
        // A null stream ends the request: the loading screen is hidden and the UI re-enabled.
        if (stream == null) {
            BaseAsset.lds.Hide();
            EnableAll();
            return;
        }

        SCDemonBattle_0x492 DemonInfo =
            Serializer.Deserialize<SCDemonBattle_0x492>(stream);

        Database.Demon demon = Global.character_.m_demon;

        // Result 1 destroys the mesh and clears Global.character_.m_demon; result 2 only plays the
        // dead clip. Both end without a battle.
        if (DemonInfo.result == 1) {
            BaseAsset.lds.Hide();
            EnableAll();
            GameObject.Destroy(demon.mesh);
            Global.character_.m_demon = null;
            __BaseUI.GetMessageBox().setMessage("", __BaseUI.load_str(20212), null);
            return;
        }

        if (DemonInfo.result == 2) {
            BaseAsset.lds.Hide();
            EnableAll();
            demon.mesh.animation.Play("dead");
            __BaseUI.GetMessageBox().setMessage("", __BaseUI.load_str(20213), null);
            return;
        }

        BattleUI battleUI = BaseUI.GetBattleUI();
        {
            // rmg is passed as the previous UI for the report view.
            battleUI.setPrevUI(rmg);
            battleUI.setReport(DemonInfo.report, false);
            battleUI.ViewType = enumBattleViewType.viewReport;
        }

        // Own-demon battles always store into cooldown slot 5, the slot DemonAction checks.
        Global.character_.cooldowns[5] = new Cooldown(DemonInfo.cooldown);

        // On a win, the bonuses become _Treasure items, the demon is marked killed and closing the
        // battle view opens the result screen through BonusOpen. On a loss, only the demon's
        // armies are updated, and no close callback is set here.
        if (DemonInfo.iswin == true) {
            List<_Treasure> _bonuses = new List<_Treasure>();

            foreach (game.net.data.StoC.Treasure treasure in DemonInfo.bonuses.bonuses) {
                _Treasure t = new _Treasure();
                t.make(treasure);
                _bonuses.Add(t);
            }
            demon.killed = true;

            BattleResultUI resultUI = BaseUI.GetBattleResultUI();
            {
                string tip = "";
                {
                    tip = __BaseUI.load_str(20214);
                }
                resultUI.Set(rmg, battleUI.getDefenderName(),
                             tip, battleUI.getBattleLevel(), 0, _bonuses, BonusClose);
            }

            battleUI.setClose(BonusOpen);
        } else {			
            demon.updateArmys(DemonInfo.soldiers);
        }

        // Switches to the battle view, puts the loading screen in battling state and closes the
        // sub UI.
        BaseUI.GetRootUI().battle_enter();
        BaseAsset.lds.SetBattling(true);
        MainUI.SetSubUI(null);
    }

    void cs_friend_demon_battle_0x4C2() {
        BaseAsset.lds.Visible_sub();
        DisableAll();
		
		CSFriendDemonBattle_0x4C2 sdm = new CSFriendDemonBattle_0x4C2();

        // The target is the friend currently held in CapitalFriendUI.myfriend.
        sdm.idfriend = CapitalFriendUI.myfriend.id;

        RootUI.m_client.Send<CSFriendDemonBattle_0x4C2>(
                     (ushort)0x4C2, sdm,
                     new delegate_handler(sc_friend_demon_battle_0x4C2));
	}

    void sc_friend_demon_battle_0x4C2(MemoryStream stream, object arg) {
        if (stream == null) {
            BaseAsset.lds.Hide();
            EnableAll();
            return;
        }

        SCFriendDemonBattle_0x4C2 DemonInfo =
            Serializer.Deserialize<SCFriendDemonBattle_0x4C2>(stream);

        Database.Demon demon = CapitalFriendUI.myfriend.m_demon;

        // Results 1 to 3 end early; 3 destroys the mesh and sets demon.mesh to null but keeps the
        // demon object.
        if (DemonInfo.result == 1) {
            BaseAsset.lds.Hide();
            EnableAll();

            __BaseUI.GetMessageBox().setMessage("", __BaseUI.load_str(20215), null);
            return;
        }

        if (DemonInfo.result == 2) {
            BaseAsset.lds.Hide();
            EnableAll();
            __BaseUI.GetMessageBox().setMessage("", __BaseUI.load_str(20216), null);
            demon.mesh.animation.Play("dead");
            return;
        }

        if (DemonInfo.result == 3) {
            BaseAsset.lds.Hide();
            EnableAll();
            __BaseUI.GetMessageBox().setMessage("", __BaseUI.load_str(20217), null);
            GameObject.Destroy(demon.mesh);
            demon.mesh = null;
            return;
        }

        BattleUI battleUI = BaseUI.GetBattleUI();
        {
            battleUI.setPrevUI(rmg);
            battleUI.setReport(DemonInfo.report, false);
            battleUI.ViewType = enumBattleViewType.viewReport;
        }

        // Unlike the own-demon path, the cooldown slot comes from the packet's cooldown id, cast
        // to byte.
        Global.character_.cooldowns[(byte)DemonInfo.cooldown.id] = new Cooldown(DemonInfo.cooldown);

        // A win gives no bonus list (null) and AssistClose as the result-screen close; a loss
        // shows FailedOpen when the battle view closes.
        if (DemonInfo.iswin == true) {
            string tip = __BaseUI.load_str(20218);
            demon.killed = true;

            BattleResultUI resultUI = BaseUI.GetBattleResultUI();
            {
                resultUI.Set(rmg, battleUI.getDefenderName(),
                             tip, battleUI.getBattleLevel(), 0, null, AssistClose);
            }

            battleUI.setClose(BonusOpen);
        } else {
            battleUI.setClose(FailedOpen);
            demon.updateArmys(DemonInfo.soldiers);
        }

        BaseUI.GetRootUI().battle_enter();
        BaseAsset.lds.SetBattling(true);
        MainUI.SetSubUI(null);
    }

    /// <summary>
    /// 当自动战斗时，BattleEnd包中包含了妖兽是否被击败的情况
    /// </summary>
	public void BattleEnd(game.net.data.StoC.SCBattleEnd_0x408 pkt)
	{
        // Only wins are handled; a nonzero idfriend means a friend's demon, otherwise the player's
        // own.
        if (pkt.iswin) {            
            if (pkt.idfriend != 0) {
                string format = "";
                Database.Demon demon = CapitalFriendUI.myfriend.m_demon;
                {
                    demon.killed = true;
                }

                BattleUI battleUI = BaseUI.GetBattleUI();
                BattleResultUI resultUI = BaseUI.GetBattleResultUI();
                {
                    resultUI.Set(rmg, battleUI.getDefenderName(),
                                 format, battleUI.getBattleLevel(), 0, null, AssistClose);
                }

                battleUI.setClose(BonusOpen);

                // After a friend-demon win, cooldown slot 5 is removed from the player's
                // cooldowns.
                Global.character_.cooldowns.Remove(5);
            } else {
                Database.Demon demon = Global.character_.m_demon;
				List<_Treasure> _bonuses = new List<_Treasure>();

				foreach (game.net.data.StoC.Treasure treasure in pkt.bonuses.bonuses)
				{
					_Treasure t = new _Treasure();
					t.make(treasure);
					_bonuses.Add(t);
				}
                demon.killed = true;

				BattleUI battleUI = BaseUI.GetBattleUI();
                BattleResultUI resultUI = BaseUI.GetBattleResultUI();
                {
                    string tip = "";
                    {
                        tip = __BaseUI.load_str(20218);
                    }
                    resultUI.Set(rmg, battleUI.getDefenderName(),
                                 tip, battleUI.getBattleLevel(), 0, _bonuses, BonusClose);
                }

                battleUI.setClose(BonusOpen);
            }
        }
	}

    /// <summary>
    /// Same loading and disable pattern as the battle requests; the reply goes to
    /// sc_demon_clear_0x493.
    /// </summary>
    void cs_demon_clear_0x493() {
        BaseAsset.lds.Visible_sub();
        DisableAll();

        CSDemonClear_0x493 sdm = new CSDemonClear_0x493();

        RootUI.m_client.Send<CSDemonClear_0x493>(
                     (ushort)0x493, sdm,
                     new delegate_handler(sc_demon_clear_0x493));
    }

    void sc_demon_clear_0x493(MemoryStream stream, object arg) {
        if (stream == null) {
            BaseAsset.lds.Hide();
            EnableAll();
            return;
        }

        SCDemonClear_0x493 DemonInfo =
            Serializer.Deserialize<SCDemonClear_0x493>(stream);

        Database.Demon demon = Global.character_.m_demon;
        List<_Treasure> _bonuses = new List<_Treasure>();

        // Unlike the battle paths, the result screen is loaded at once with empty names and level
        // 0, not through a battle-view close callback.
        foreach (game.net.data.StoC.Treasure treasure in DemonInfo.bonuses.bonuses) {
            _Treasure t = new _Treasure();
            t.make(treasure);
            _bonuses.Add(t);
        }

        DisableAll();

        BattleResultUI resultUI = BaseUI.GetBattleResultUI();
        {
            resultUI.Set(rmg, string.Empty,
                         string.Empty, 0, 0, _bonuses, BonusClose);
            resultUI.MyLoading();
        }

        MainUI.SetSubUI(null);
    }

    /// <summary>
    /// Disables the loading screen's current UI, then loads the result screen in "nocollecting"
    /// mode.
    /// </summary>
    void BonusOpen() {
        BaseAsset.lds.GetCurUI().ToDisable();

        BaseUI.GetBattleResultUI().PrepareLoading("nocollecting");
        ((BaseAsset)BaseUI.GetBattleResultUI()).StartLoading();
    }

    /// <summary>
    /// Shows string 124 and re-enables the UI when the box closes.
    /// </summary>
    void FailedOpen() {
        DisableAll();
        __BaseUI.GetMessageBox().setMessage("", __BaseUI.get_string(124), null, EnableAll);
    }

    /// <summary>
    /// Destroys the own demon's mesh if it exists and clears m_demon; when m_demon is already null
    /// it only re-enables the UI.
    /// </summary>
    void BonusClose() {
        EnableAll();

        Database.Demon demon = Global.character_.m_demon;
        if (demon != null) {
            if (demon.mesh != null) {
                UnityEngine.Object.Destroy(demon.mesh);
            }
            Global.character_.m_demon = null;
        }
    }

    /// <summary>
    /// Keeps the friend's demon object and only plays its dead clip when the mesh still exists.
    /// </summary>
    void AssistClose() {
        EnableAll();

        Database.Demon demon = CapitalFriendUI.myfriend.m_demon;
        if (demon != null && demon.mesh != null) {
            demon.mesh.animation.Play("dead");
        }
    }
}
