/*
 * Shows a small panel beside a demon model and turns its buttons into server requests for that
 * demon. MyLoading places the panel and starts asset loading, Show builds the button styles once
 * the bundle is ready, and Web_OnGUI draws either an accept button (own demon already killed) or a
 * battle or assist button. The battle and assist buttons open FormationUI with OnAttack or
 * OnAssist as the callback. Those check a cooldown and send a packet, and the matching sc_ handler
 * either plays the death animation or hands the report to BattleUI and BattleResultUI. The reply
 * handlers and close callbacks read the demon from Global.character_ or CapitalFriendUI.myfriend
 * rather than from m_demon.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using static game.net.tcp_client;
using game.net.data;
using game.net.data.StoC;
using game.net.data.CtoS;
using JSProtoBuf;

public class DemonUI : BaseUI
{
    /// <summary>
    /// Demon shown by this panel, used for positioning and for the killed flag that picks which
    /// button is drawn.
    /// </summary>
    Database.Demon m_demon;
    _ButtonStyle btnBattle = new _ButtonStyle();
    _ButtonStyle btnAssist = new _ButtonStyle();
    _ButtonStyle btnAccept = new _ButtonStyle();
    /// <summary>
    /// Screen rectangle of the panel, computed once in MyLoading and passed to BeginGUI on every
    /// GUI pass.
    /// </summary>
    Rect m_rect;
    /// <summary>
    /// True for a friend's demon, which switches the panel to the assist button and the assist
    /// flow.
    /// </summary>
    bool m_bFriend = false;

	public override void Start()
    {
        base.Start();
	}

    void Update()
    {
    }

    public override void Hide()
    {
        base.Hide();
    }

    /// <summary>
    /// Hides the panel and clears MainUI's sub UI slot as well.
    /// </summary>
    void MyClose()
    {
        Hide();
        MainUI.SetSubUI(null);
    }

    /////////////////////////////////////////////////////////////////////////// 
    public void MyLoading(Database.Demon d, bool bFriend)
    {
        m_bFriend = bFriend;

        // A second call while the panel already shows a demon works as a toggle and closes it
        // instead of reloading. m_bFriend is assigned before this check, so it changes even when
        // the call only closes.
        if (IsVisible() && m_demon != null)
        {
            MyClose();
            return;
        }

        // Shows the loading indicator and blocks input until Show runs after the bundle is
        // collected.
        BaseAsset.lds.Visible_sub();
        DisableAll();

        m_demon = d;

        AddAsset("ui_building");
        CollectingStart(false);
        StartLoading();

        // Unity screen y grows upward while GUI y grows downward, so the projected y is flipped.
        Vector3 pos = Camera.main.WorldToScreenPoint(m_demon.mesh.transform.position);
        pos.y = Screen.height - pos.y;

        // The panel is 360x150 design units scaled by _screenScale, placed 50 pixels right of the
        // demon, vertically centred on it and then clamped to the screen. Example at scale 1 on a
        // 1024x768 screen: a demon at x 900 gives 900+50+360 > 1024, so x becomes 1024-50-360=614
        // and the left edge lands at 664.
        int w = 360;
        int h = 150;
        if(pos.x + 50 + w * _screenScale > Screen.width)
        {
            pos.x = Screen.width - 50 - w * _screenScale;
        }
        if (pos.y + ((float)h * _screenScale) / 2 > Screen.height)
        {
            pos.y = Screen.height - ((float)h * _screenScale) / 2;
        }
        // The top clamp runs last, so on a screen shorter than the panel the top edge stays
        // visible.
        if (pos.y - ((float)h * _screenScale) / 2 < 0)
        {
            pos.y = ((float)h * _screenScale) / 2;
        }
        m_rect = new Rect(pos.x + 50, pos.y - ((float)h * _screenScale) / 2, w * _screenScale, h * _screenScale);
    }

    protected override void Show()
    {
        // Loading is done, so the indicator is hidden and this panel takes the sub UI slot.
        BaseAsset.lds.Hide();

        Visible();
        EnableAll();
        MainUI.SetSubUI(this);

        AssetBundle abTemple2 = BaseAsset.was.GetAsset("ui_building");
        
        btnBattle.make(abTemple2, "button_chuzhan", false);
        btnAssist.make(abTemple2, "button_xiezhu", false);
        btnAccept.make(abTemple2, "button_jieshou", false);

        // Icon drawn at the panel's top left in Web_OnGUI.
        texSword = abTemple2.Load("0004") as Texture2D;
    }

    Texture2D texSword = null;

    protected override void Web_OnGUI()
    {
        // Nothing is drawn or handled when BeginGUI returns false.
        if (BeginGUI(m_rect, UIDepth_Sub, _bgStyle, null) == false) return;

        GUI.Label(_rect(20, 15+10, w-40, 36), string.Empty, _box15Style);

        GUI.DrawTexture(_rect(8, 7 + 10, 56, 56), texSword);

        // Only the player's own demon, once killed, offers the accept button that sends the clear
        // request. Every other state shows the battle or assist button in the same slot.
        if (m_bFriend == false && m_demon.killed == true)
        {
            if (btnAccept.Button(true, _rect(w / 2 - 143 - 10, 75, 143, 52), string.Empty))
            {
                cs_demon_clear_0x493();
            }

        }
        else
        {
            string title = string.Empty;
            Label(_rect(40, 15 + 10, w - 70, 36), title, _textCenter, _clrRed);

            // The short-circuit keeps the battle button from being drawn at all for a friend's
            // demon, so only one button occupies this slot.
            if (m_bFriend == false && btnBattle.Button(true, _rect(w / 2 - 143 - 10, 75, 143, 52), string.Empty))
            {
                // Parameters for SubLoading, delivered by Unity SendMessage to components on this
                // GameObject. OnAttack goes along as the callback, and the FormationUI taken from
                // the same GameObject then takes the sub UI slot.
                Hashtable ht = new Hashtable();
                subui = "NPCBattle";
                ht.Add("subui", subui);
                ht.Add("campaignid", 0); 
                ht.Add("troopid", 0); 
                ht.Add("substate", "demon");
                ht.Add("viewonly", false);
                ht.Add("OnAttack", new FormationUI.delegate_OnAttack(OnAttack));
                SendMessage("SubLoading", ht, SendMessageOptions.DontRequireReceiver);

                FormationUI subUI = GetComponent<FormationUI>();
                MainUI.SetSubUI(subUI);
            }


            if (m_bFriend == true && btnAssist.Button(true, _rect(w / 2 - 143 - 10, 75, 143, 52), string.Empty))
            {
                Hashtable ht = new Hashtable();
                subui = "NPCBattle";
                ht.Add("subui", subui);
                ht.Add("campaignid", 0);
                ht.Add("troopid", 0);
                // Same request as the battle button, but with the friend_demon substate and
                // OnAssist as the callback.
                ht.Add("substate", "friend_demon");
                ht.Add("viewonly", false);
                ht.Add("OnAttack", new FormationUI.delegate_OnAttack(OnAssist));
                SendMessage("SubLoading", ht, SendMessageOptions.DontRequireReceiver);

                FormationUI subUI = GetComponent<FormationUI>();
                MainUI.SetSubUI(subUI);
            }
        }

        // The close button is drawn in every state.
        if (_btnnewOK.Button(true, _rect(w / 2 + 10, 85, 98, 30), string.Empty))
        {
            MyClose();
        }

        EndGUI(false);
    }

    /// <summary>
    /// Returns false when cooldown slot 5 has not expired, showing a message whose close re-enables
    /// input. Otherwise it sends the battle request, closes the panel and returns true.
    /// </summary>
    bool OnAttack()
    {
        DisableAll();

        Database.Cooldown cd = Global.character_.getCooldown(5);
        if (cd != null && cd.time > TimeUtil.Now)
        {
            // Remaining time is the cooldown end minus now, truncated to int for formatting.
            string server_message = format("demon_cd", new object[] { Global.getFormatTime((int)(cd.time - TimeUtil.Now)) });
            GetMessageBox().setMessage(load_str(20183),
                server_message, null, EnableAll);
            return false;
        }

        cs_demon_battle_0x492();

        Hide();
        MainUI.SetSubUI(null);

        return true;
    }

    bool OnAssist()
    {
        // Checks the same cooldown slot as OnAttack, then requires
        // CapitalFriendUI.myfriend.isfans. Either failure shows a message that re-enables input on
        // close and returns false.
        DisableAll();
        Database.Cooldown cd = Global.character_.getCooldown(5);
        if (cd != null && cd.time > TimeUtil.Now)
        {
            string server_message = format("battle_cd", new object[] { load_str(20182), Global.character_.battle_fail_count, Global.getFormatTime((int)(cd.time - TimeUtil.Now)) });
            GetMessageBox().setMessage(load_str(20183),
                server_message, null, EnableAll);
            return false;
        }

        if (!CapitalFriendUI.myfriend.isfans)
        {
            string server_message = load_str(20190, CapitalFriendUI.myfriend.name);
            GetMessageBox().setMessage(load_str(20181),
                server_message, null, EnableAll);
            return false;
        }

        cs_friend_demon_battle_0x4C2();

        Hide();
        MainUI.SetSubUI(null);

        return true;
    }
    
    /// <summary>
    /// Blocks input behind the loading indicator until sc_demon_battle_0x492 handles the reply. No
    /// packet fields are set here.
    /// </summary>
    void cs_demon_battle_0x492()
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();

        CSDemonBattle_0x492 pkt = new CSDemonBattle_0x492();
        RootUI.m_client.Send<CSDemonBattle_0x492>((ushort)CMDStrategySingle.CMD_DEMON_BATTLE, pkt, sc_demon_battle_0x492);
    }

    void sc_demon_battle_0x492(MemoryStream stream, object arg)
    {
        // On a null stream the handler only restores the indicator and input, and the demon state
        // stays unchanged.
        if (stream == null)
        {
            BaseAsset.lds.Hide();
            EnableAll();
            return;
        }

        SCDemonBattle_0x492 pkt = Serializer.Deserialize<SCDemonBattle_0x492>(stream);

        Database.Demon demon = Global.character_.m_demon;

        // A result of 1 ends the flow without a battle: the death animation plays and a message
        // appears. Any other result falls through to the battle report.
        if (pkt.result == 1)
        {
            BaseAsset.lds.Hide();
            EnableAll();

            demon.mesh.animation.Play("dead");

            GetMessageBox().setMessage(string.Empty, load_str(20213), null);

            return;
        }

        BattleUI battle_ui = GetBattleUI();
        battle_ui.setPrevUI(rmg);
        battle_ui.setReport(pkt.report, false);
        battle_ui.ViewType = enumBattleViewType.viewReport;
        

        // The server's cooldown replaces slot 5, so the next OnAttack check uses it.
        Global.character_.cooldowns[5] = new Database.Cooldown(pkt.cooldown);

        // On a win the bonuses become _Treasure items and the demon is flagged killed. BonusOpen
        // becomes the battle view's close callback, and BonusClose goes to the result panel, which
        // later destroys the mesh.
        if (pkt.iswin == true)
        {
            List<_Treasure> bonuses = new List<_Treasure>();
            foreach (game.net.data.StoC.Treasure t in pkt.bonuses.bonuses)
            {
                _Treasure t1 = new _Treasure();
                t1.make(t);
                bonuses.Add(t1);
            }

            demon.killed = true;

            BattleResultUI battle_result_ui = GetBattleResultUI();
            string description = string.Empty;
            description = load_str(20218);
            battle_result_ui.Set(rmg, battle_ui.getDefenderName(), description,
                battle_ui.getBattleLevel(), 0, bonuses, BonusClose);
            battle_ui.setClose(BonusOpen);
        }
        else
        {
            // A loss gets no follow-up panel, and the demon's troops are refreshed from the reply.
            battle_ui.setClose(null);
            demon.updateArmys(pkt.soldiers);
        }

        // Enters the battle view and flags the loader as battling before releasing the sub UI
        // slot.
        GetRootUI().battle_enter();
        BaseAsset.lds.SetBattling(true);

        MainUI.SetSubUI(null);
    }

    /////////////////////////////////////////////////////////////////////////// 
    void cs_friend_demon_battle_0x4C2()
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();

        CSFriendDemonBattle_0x4C2 pkt = new CSFriendDemonBattle_0x4C2();
        // The friend id selects whose demon is fought.
        pkt.idfriend = CapitalFriendUI.myfriend.id;
        RootUI.m_client.Send<CSFriendDemonBattle_0x4C2>((ushort)CMDCapital.CMD_FRIEND_DEMON_BATTLE, pkt, sc_friend_demon_battle_0x4C2);
    }

    void sc_friend_demon_battle_0x4C2(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            BaseAsset.lds.Hide();
            EnableAll();
            return;
        }

        SCFriendDemonBattle_0x4C2 pkt = Serializer.Deserialize<SCFriendDemonBattle_0x4C2>(stream);

        Database.Demon demon = CapitalFriendUI.myfriend.m_demon;

        if (pkt.result == 1)
        {
            BaseAsset.lds.Hide();
            EnableAll();

            GetMessageBox().setMessage(string.Empty,
                load_str(20217), null);
            demon.mesh.animation.Play("dead");

            return;
        }

        BattleUI battle_ui = GetBattleUI();
        battle_ui.setPrevUI(rmg);
        battle_ui.setReport(pkt.report, false);
        battle_ui.ViewType = enumBattleViewType.viewReport;

        // Unlike the own-demon reply, the cooldown slot comes from the packet's id, cast to byte.
        Global.character_.cooldowns[(byte)(pkt.cooldown.id)] = new Database.Cooldown(pkt.cooldown);

        if (pkt.iswin == true)
        {
            string description = load_str(20218);

            demon.killed = true;

            BattleResultUI battle_result_ui = GetBattleResultUI();
            battle_result_ui.Set(rmg, battle_ui.getDefenderName(), description,
                                 battle_ui.getBattleLevel(), 0, null, AssistClose);
            battle_ui.setClose(BonusOpen);
        }
        else
        {
            // A lost assist opens the failure panel when the battle view closes, unlike the
            // own-demon loss.
            battle_ui.setClose(FailedOpen);
            demon.updateArmys(pkt.soldiers);
        }

        GetRootUI().battle_enter();
        BaseAsset.lds.SetBattling(true);

        MainUI.SetSubUI(null);
    }

    /// <summary>
    /// Handles the end-of-battle packet and does nothing on a loss. A nonzero idfriend means an
    /// assist win: the friend's demon is flagged killed, results use AssistClose without bonuses,
    /// and cooldown slot 5 is removed. Otherwise the own demon's bonuses are collected as in
    /// sc_demon_battle_0x492.
    /// </summary>
    public void BattleEnd(SCBattleEnd_0x408 pkt)
    {
        if (pkt.iswin == true)
        {
            if (pkt.idfriend != 0)
            {
                string description = string.Empty;

                Database.Demon demon = CapitalFriendUI.myfriend.m_demon;
                demon.killed = true;

                BattleUI battle_ui = GetBattleUI();
                BattleResultUI battle_result_ui = GetBattleResultUI();
                battle_result_ui.Set(rmg, battle_ui.getDefenderName(), description,
                        battle_ui.getBattleLevel(), 0, null, AssistClose);
                battle_ui.setClose(BonusOpen);

                Global.character_.cooldowns.Remove(5);
            }
            else
            {

                Database.Demon demon = Global.character_.m_demon;

                List<_Treasure> bonuses = new List<_Treasure>();
                foreach (game.net.data.StoC.Treasure t in pkt.bonuses.bonuses)
                {
                    _Treasure t1 = new _Treasure();
                    t1.make(t);
                    bonuses.Add(t1);
                }

                demon.killed = true;

                BattleUI battle_ui = GetBattleUI();
                BattleResultUI battle_result_ui = GetBattleResultUI();
                string description = string.Empty;
                description = load_str(20218);
                battle_result_ui.Set(rmg, battle_ui.getDefenderName(), description,
                        battle_ui.getBattleLevel(), 0, bonuses, BonusClose);
                battle_ui.setClose(BonusOpen);

            }
        }
    }
    
    /// <summary>
    /// Requests the rewards of an own demon already flagged killed. sc_demon_clear_0x493 handles
    /// the reply.
    /// </summary>
    void cs_demon_clear_0x493()
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();

        CSDemonClear_0x493 pkt = new CSDemonClear_0x493();
        RootUI.m_client.Send<CSDemonClear_0x493>((ushort)CMDStrategySingle.CMD_DEMON_CLEAR, pkt, sc_demon_clear_0x493);
    }

    void sc_demon_clear_0x493(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            BaseAsset.lds.Hide();
            EnableAll();
            return;
        }

        SCDemonClear_0x493 pkt = Serializer.Deserialize<SCDemonClear_0x493>(stream);
        Database.Demon demon = Global.character_.m_demon;

        List<_Treasure> bonuses = new List<_Treasure>();
        foreach (game.net.data.StoC.Treasure t in pkt.bonuses.bonuses)
        {
            _Treasure t1 = new _Treasure();
            t1.make(t);
            bonuses.Add(t1);
        }

        // Input stays blocked while BonusGetUI is open. Its BonusClose callback re-enables input
        // and removes the demon.
        DisableAll();

        BonusGetUI bonus_get = BaseUI.GetBonusGetUI();
        bonus_get.SetBonus(null, this, bonuses, BonusClose);
        bonus_get.MyLoading();
        MainUI.SetSubUI(null);
    }

    /// <summary>
    /// Close callback of the battle view: disables the current UI and loads the result panel filled
    /// earlier by Set.
    /// </summary>
    void BonusOpen()
    {
        BaseAsset.lds.GetCurUI().ToDisable();
        BaseUI.GetBattleResultUI().PrepareLoading("nocollecting");
        BaseUI.GetBattleResultUI().StartLoading();
    }

    void FailedOpen()
    {
        MainUI.SetSubUI(BaseUI.GetBattleFailedUI());
        BaseUI.GetBattleFailedUI().MyLoading();
    }

    /// <summary>
    /// Final step for own-demon rewards: re-enables input, destroys the mesh if present and clears
    /// the character's demon reference.
    /// </summary>
    void BonusClose()
    {
        EnableAll();

        Database.Demon demon = Global.character_.m_demon;
        if (demon != null)
        {
            if (demon.mesh != null)
            {
                Destroy(demon.mesh);
            }
            Global.character_.m_demon = null;
        }
    }

    /// <summary>
    /// The friend's demon is kept, and only its death animation plays when a mesh exists.
    /// </summary>
    void AssistClose()
    {
        EnableAll();

        Database.Demon demon = CapitalFriendUI.myfriend.m_demon;
        if (demon != null && demon.mesh != null)
        {
            demon.mesh.animation.Play("dead");
        }
    }
}
