/*
 * Shows a popup beside a clicked building monster and runs the fight, assist or clear flow for it.
 * MyLoading opens or closes the popup and places it next to the monster's mesh. Web_OnGUI draws a
 * clear button for an own monster that is already killed, a battle button for an own monster, or
 * an assist button for a friend's monster; the last two hand OnAttack or OnAssist to FormationUI
 * as the attack callback. Those callbacks send a battle request, and its reply either records a
 * killer or starts a battle replay. BattleEnd then shows rewards, and BonusClose or AssistClose
 * removes the monster or plays its death animation, finding it through idmonster.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

using Database;
using game.net.data.CtoS;
using game.net.data.StoC;
using JSProtoBuf;


public class BuildingMonsterUI : BaseUI
{
    /// <summary>
    /// Monster whose popup is open; MyLoading compares its id with the incoming one to decide
    /// between closing and reopening.
    /// </summary>
    Database.BuildingMonster monster;
    /// <summary>
    /// Copied from monster.id when a button is pressed; the friend battle request and the
    /// BonusClose and AssistClose callbacks look the monster up by this id rather than through
    /// monster.
    /// </summary>
    byte idmonster;
    /// <summary>
    /// Popup rectangle in screen pixels, computed once per MyLoading from the mesh position.
    /// </summary>
    Rect m_rect;

    _ButtonStyle btnBattle = new _ButtonStyle();
    _ButtonStyle btnAssist = new _ButtonStyle();
    _ButtonStyle btnAccept = new _ButtonStyle();
    Texture2D texSword;
    /// <summary>
    /// True when the monster belongs to CapitalFriendUI.myfriend; it selects the assist path and
    /// the friend's monster collection in the handlers.
    /// </summary>
    bool m_bFriend;

    public BuildingMonsterUI()
    {
    }

    // Use this for initialization
    public override void Start()
    {
        base.Start();
    }

    // Update is called once per frame
    void Update()
    {
    }

    public override void Hide()
    {
        base.Hide();
    }

    private void MyClose()
    {
        Hide();
        MainUI.SetSubUI(null);
    }

    /// <summary>
    /// Clicking the same monster while its popup is visible closes it; any other call replaces
    /// monster and reloads the popup. Input is disabled here and re-enabled by Show.
    /// </summary>
    public void MyLoading(Database.BuildingMonster d, bool bFriend)
    {
        // Set before the toggle check, so even a closing call updates the friend flag.
        m_bFriend = bFriend;
        if ((IsVisible()) &&
            (monster != null) && (monster.id == d.id))
        {
            MyClose();
        }
        else
        {
            BaseAsset.lds.Visible_sub();
            DisableAll();

            monster = d;
            AddAsset("ui_building");
            CollectingStart(false);
            StartLoading();

            // WorldToScreenPoint measures y upward from the bottom, while GUI rects measure it
            // downward from the top, hence the flip on the next line.
            Vector3 p = Camera.main.WorldToScreenPoint(monster.mesh.transform.position);
            p.y = Screen.height - p.y;

            int width = 360;
            int height = 150;

            // The popup sits 50 pixels right of the monster, vertically centred on it, and is then
            // pushed back inside the screen. For example, at 1280x720 with scale 1, p=(1000,700)
            // gives 1000+50+360 > 1280, so p.x becomes 870; 700+75 > 720, so p.y becomes 645. The
            // rect is then (920,570) with size 360x150 and ends exactly at both screen edges.
            if ((p.x + 50) + width * _screenScale > Screen.width)
                p.x = Screen.width - 50 - width * _screenScale;
            if (p.y + height * _screenScale / 2 > Screen.height)
                p.y = Screen.height - height * _screenScale / 2;
            if (p.y - height * _screenScale / 2 < 0)
                p.y = height * _screenScale / 2;

            m_rect = new Rect(p.x + 50, p.y - height * _screenScale / 2, width * _screenScale, height * _screenScale);
        }
    }

    /// <summary>
    /// Registers this popup as MainUI's sub UI, then builds the button styles and the sword icon
    /// from the ui_building bundle that MyLoading queued.
    /// </summary>
    protected override void Show()
    {
        BaseAsset.lds.Hide();
        Visible();
        EnableAll();
        MainUI.SetSubUI(this);

        AssetBundle ab = BaseAsset.was.GetAsset("ui_building");
        btnBattle.make(ab, "button_chuzhan", false);
        btnAssist.make(ab, "button_xiezhu", false);
        btnAccept.make(ab, "button_jieshou", false);
        
        texSword = ab.Load("0004") as Texture2D;
    }

    protected override void Web_OnGUI()
    {
        // When BeginGUI returns false, nothing is drawn this frame and EndGUI is skipped with it.
        if (BeginGUI(m_rect, UIDepth_Sub, _bgStyle, null) == false) return;

        //   Name Label
        GUI.Label(_rect(20, 25, w - 40, 36), string.Empty, _box15Style);

        //   Monster Icon
        GUI.DrawTexture(_rect(8, 17, 56, 56), texSword);

        //   Description: 
        if ((m_bFriend == false) && (monster.idkiller != 0))
        {
            // 已经被击杀    
            Label(_rect(40, 25, w - 70, 36), load_str(20180, new object[] { monster.killer_name, monster.type.name }), _textCenter, _clrRed);

            //   Clear
            if (btnAccept.Button(true, _rect(w / 2 - 143 - 10, 75, 143, 52), string.Empty))
            {
                // idmonster must be set before the request, because BonusClose, run when the clear
                // reward dialog closes, removes the monster by this id.
                idmonster = monster.id;
                cs_building_monster_clear_0x48E();
            }
        }
        else
        {
            // A friend's monster reaches this branch even when it is already killed; the reply to
            // the assist request then reports the kill with result 2.
            string content = load_str(20188, new object[] { monster.name });
            if (m_bFriend)
                content = load_str(20189, new object[] { CapitalFriendUI.myfriend.name, monster.name});

            Label(_rect(40, 25, w - 70, 36), content, _textCenter, _clrRed);

            //   我的怪物，战斗
            if (m_bFriend == false)
            {
                // The battle button does not fight directly. It sends SubLoading with the
                // formation parameters to components on this object, passing OnAttack as the
                // attack callback, and switches MainUI to FormationUI.
                if (btnBattle.Button(true, _rect(w / 2 - 143 - 10, 75, 143, 52), string.Empty))
                {
                    idmonster = monster.id;

                    System.Collections.Hashtable hash = new System.Collections.Hashtable();
                    subui = "NPCBattle";
                    hash.Add("subui", subui);
                    hash.Add("campaignid", monster.id);
                    hash.Add("troopid", 0);
                    hash.Add("substate", "building_monster");
                    hash.Add("viewonly", false);
                    hash.Add("OnAttack", (FormationUI.delegate_OnAttack)this.OnAttack);
                    SendMessage("SubLoading", hash, SendMessageOptions.DontRequireReceiver);

                    FormationUI ui = this.GetComponent<FormationUI>();
                    MainUI.SetSubUI(ui);
                }
            }

            //   好友的怪物，协助
            if (m_bFriend)
            {
                // Same hand-off as the battle button, but with substate friend_monster and
                // OnAssist as the callback.
                if (btnAssist.Button(true, _rect(w / 2 - 143 - 10, 75, 143, 52), string.Empty))
                {
                    idmonster = monster.id;

                    System.Collections.Hashtable hash = new System.Collections.Hashtable();
                    subui = "NPCBattle";
                    hash.Add("subui", subui);
                    hash.Add("campaignid", monster.id);
                    hash.Add("troopid", 0);
                    hash.Add("substate", "friend_monster");
                    hash.Add("viewonly", false);
                    hash.Add("OnAttack", (FormationUI.delegate_OnAttack)this.OnAssist);
                    SendMessage("SubLoading", hash, SendMessageOptions.DontRequireReceiver);

                    FormationUI ui = this.GetComponent<FormationUI>();
                    MainUI.SetSubUI(ui);
                }
            }
        }
        //   OK
        if (_btnnewOK.Button(true, _rect(w / 2 + 10, 85, 90, 30), string.Empty))
        {
            // Closing also clears MainUI's sub UI.
            MyClose();
        }

        EndGUI(false);
    }

    /// <summary>
    /// Refuses while the monster's own cd_time is still in the future: it shows the monster name,
    /// its fail count and the remaining time, keeps input disabled until the message box's
    /// EnableAll, and returns false. Otherwise it sends the battle request, closes the popup and
    /// returns true.
    /// </summary>
    private bool OnAttack()
    {
        DisableAll();
        if (monster.cd_time > TimeUtil.Now)
        {
            string content = format("battle_cd", new object[] { monster.name, monster.fail_count, Global.getFormatTime((int)(monster.cd_time - TimeUtil.Now)) });
            GetMessageBox().setMessage(load_str(20183), content, null, this.EnableAll);
            return false;
        }

        cs_building_monster_battle_0x48D();

        Hide();
        MainUI.SetSubUI(null);
        return true;
    }

    /// <summary>
    /// Two checks must pass before the assist request is sent: the character's cooldown with id 4
    /// must have expired, and the friend must have isfans set. Each failure shows a message box
    /// whose close callback EnableAll undoes the DisableAll above.
    /// </summary>
    private bool OnAssist()
    {
        DisableAll();

        // 协助CD；
        Database.Cooldown cd = Global.character_.getCooldown(4);
        if ((cd != null) && (cd.time > TimeUtil.Now))
        {
            string content = format("battle_cd", new object[] { load_str(20182), Global.character_.battle_fail_count, Global.getFormatTime((int)(cd.time - TimeUtil.Now)) });
            GetMessageBox().setMessage(load_str(20183), content, null, this.EnableAll);
            return false;
        }

        // 好友不是自己的fan；
        if (CapitalFriendUI.myfriend.isfans == false)
        {
            string content = load_str(20190, new object[] { CapitalFriendUI.myfriend.name });
            GetMessageBox().setMessage(load_str(20181), content, null, this.EnableAll);
            return false;
        }
        
        cs_friend_monster_battle_0x4C1();
        Hide();
        MainUI.SetSubUI(null);

        return true;
    }

    // 我的怪物，开始战斗；
    private void cs_building_monster_battle_0x48D()
    {
        // The loading indicator and disabled input stay until the reply handler restores them or
        // hands over to the battle view.
        BaseAsset.lds.Visible_sub();
        DisableAll();

        CSBuildingMonsterBattle_0x48D pkt = new CSBuildingMonsterBattle_0x48D();
        pkt.id = (uint)idmonster;
        RootUI.m_client.Send(1165, pkt, sc_building_monster_battle_0x48D);
    }

    // 我的怪物，战斗结果；
    private void sc_building_monster_battle_0x48D(MemoryStream stream, object arg)
    {
        // A null stream means there is no usable reply, so only the loading indicator and input
        // are restored and the monster is left unchanged.
        if (stream == null)
        {
            BaseAsset.lds.Hide();
            EnableAll();
            return;
        }
        SCBuildingMonsterBattle_0x48D msg = Serializer.Deserialize<SCBuildingMonsterBattle_0x48D>(stream);

        Database.BuildingMonster m = Global.character_.building_monsters[(byte)msg.id];
        // Result 1 means no battle took place. The killer from the reply is stored on the monster,
        // its mesh plays the dead animation, and the same killed text as the popup is shown.
        if (msg.result == 1)
        {
            BaseAsset.lds.Hide();
            EnableAll();

            m.idkiller = msg.idkiller;
            m.killer_name = msg.killer_name;
            m.mesh.animation.Play("dead");

            GetMessageBox().setMessage(string.Empty, load_str(20180, new object[] { m.killer_name, m.type.name }), null);
        }
        else
        {
            // Any other result starts a replay of msg.report. The monster's fail count rises by
            // one up to a cap of 35, and its cd_time is taken from the reply, which is the value
            // OnAttack checks on the next attempt.
            BattleUI ui = BaseUI.GetBattleUI();
            ui.setPrevUI(this.rmg);
            ui.setReport(msg.report, true, true, this, false);
            ui.ViewType = enumBattleViewType.viewVipSkip;
            if (m.fail_count < 35)
                m.fail_count += 1;
            m.cd_time = msg.cooldown;
            ui.setClose(this.FailedOpen);

            BaseUI.GetRootUI().battle_enter();
            
            // SetBattling(true) and clearing the sub UI hand the screen over to the battle view.
            BaseAsset.lds.SetBattling(true);
            MainUI.SetSubUI(null);
        }

    }

    // 好友的怪物，开始战斗；
    private void cs_friend_monster_battle_0x4C1()
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();
        
        CSFriendMonsterBattle_0x4C1 pkt = new CSFriendMonsterBattle_0x4C1();
        // The friend id is read from CapitalFriendUI.myfriend at send time, so the friend being
        // viewed must still own the monster.
        pkt.idfriend = CapitalFriendUI.myfriend.id;
        pkt.idmonster = idmonster;

        RootUI.m_client.Send(1217, pkt, sc_friend_monster_battle_0x4C1);
    }

    // 好友的怪物，战斗结果；
    private void sc_friend_monster_battle_0x4C1(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            BaseAsset.lds.Hide();
            EnableAll();
            return;
        }
        SCFriendMonsterBattle_0x4C1 msg = Serializer.Deserialize<SCFriendMonsterBattle_0x4C1>(stream);

        // Looks the monster up in the friend's collection by the id echoed in the reply.
        Database.BuildingMonster m = CapitalFriendUI.myfriend.building_monsters[(byte)msg.idmonster];
        // Result 1 means the assist killed the monster outright: its mesh is destroyed and it is
        // removed from the friend's collection.
        if (msg.result == 1)
        {
            BaseAsset.lds.Hide();
            EnableAll();

            // 战报信息；
            GetMessageBox().setMessage(string.Empty, load_str(20185, new object[] { m.type.name }), null);

            // 删除怪物界面；
            if (m.mesh != null) Destroy(m.mesh);
            CapitalFriendUI.myfriend.building_monsters.Remove((byte)msg.idmonster);
        }
        // 怪物已被别人击杀，无法协助消灭；
        else if (msg.result == 2)
        {
            // Result 2 means another player killed it first. The killer is recorded, and the death
            // animation plays only when a mesh exists.
            BaseAsset.lds.Hide();
            EnableAll();

            m.idkiller = msg.idkiller;
            m.killer_name = msg.killer_name;

            if (m.mesh != null)
                m.mesh.animation.Play("dead");

            // 战报信息；
            GetMessageBox().setMessage(string.Empty, load_str(20179, new object[] { m.type.name, m.killer_name }), null);
        }
        else
        {
            // Otherwise a replay starts. Here the fail count (capped at 35) and the cooldown
            // belong to the character rather than the monster, which is why OnAssist reads
            // Global.character_. The cooldown is stored under the id the server sends, replacing
            // any existing entry.
            BattleUI ui = BaseUI.GetBattleUI();
            ui.setPrevUI(this.rmg);
            ui.setReport(msg.report, true, true, this, false);
            ui.ViewType = enumBattleViewType.viewVipSkip;

            if (Global.character_.battle_fail_count < 35)
                Global.character_.battle_fail_count += 1;
            if (msg.cooldown != null)
                Global.character_.cooldowns[(byte)msg.cooldown.id] = new Database.Cooldown(msg.cooldown);
            ui.setClose(this.FailedOpen);

            BaseUI.GetRootUI().battle_enter();

            BaseAsset.lds.SetBattling(true);
            MainUI.SetSubUI(null);
        }
    }

    /// <summary>
    /// Only wins are handled; a loss changes nothing here. A nonzero pkt.idfriend means an assist
    /// on a friend's monster, and zero means the player's own monster. In both cases the battle
    /// view's close callback becomes BonusOpen, which opens BattleResultUI. The result dialog's
    /// callback then does the cleanup: AssistClose keeps the friend's monster, while BonusClose
    /// removes the own monster.
    /// </summary>
    public void BattleEnd(SCBattleEnd_0x408 pkt)
    {
        if (pkt.iswin)
        {
            // 好友怪物奖励；
            if (pkt.idfriend != 0)
            {
                String extrawan = string.Empty;

                List<_Treasure> list = new List<_Treasure>();
                {
                    // 查找服务器data;
                    if (pkt.bonuses == null)
                    {
                        // With no bonuses the reward list stays empty, and a fixed text fills the
                        // extra line.
                        extrawan = load_str(20186);
                    }
                    else
                    {
                        foreach (game.net.data.StoC.Treasure tr in pkt.bonuses.bonuses)
                        {
                            _Treasure tmp = new _Treasure();
                            tmp.make(tr);

                            list.Add(tmp);
                        }
                    }
                }
                Database.BuildingMonster m = CapitalFriendUI.myfriend.building_monsters[(byte)pkt.idmonster];

                BattleUI battle = BaseUI.GetBattleUI();
                BattleResultUI result = BaseUI.GetBattleResultUI();
                result.Set(
                    this.rmg,
                    battle.getDefenderName(),
                    extrawan,
                    battle.getBattleLevel(),
                    0,
                    list,
                    this.AssistClose);
                battle.setClose(this.BonusOpen);

                m.killer_name = Global.character_.name;
                m.idkiller = Global.character_.id;

                // Removing cooldown 4, the entry OnAssist checks, lets the next assist start at
                // once. The fail count drops by one but not below zero, and the assist count stops
                // at 255.
                Global.character_.cooldowns.Remove(4);

                if (Global.character_.battle_fail_count > 0)
                    Global.character_.battle_fail_count--;
                if (Global.character_.monster_assist_count < 255)
                    Global.character_.monster_assist_count++;
            }
            // 我的怪物奖励；
            else
            {
                Database.BuildingMonster m = Global.character_.building_monsters[(byte)pkt.idmonster];
                // The monster itself is removed later, by BonusClose when the result dialog
                // closes.
                Global.character_.next_monster_time = pkt.next_monster_time;

                List<_Treasure> list = new List<_Treasure>();
                foreach (game.net.data.StoC.Treasure tr in pkt.bonuses.bonuses)
                {
                    _Treasure tmp = new _Treasure();
                    tmp.make(tr);

                    list.Add(tmp);
                }

                BattleUI battle = BaseUI.GetBattleUI();
                BattleResultUI result = BaseUI.GetBattleResultUI();

                string wantbonus = string.Empty;
                // bonus_ratio is in hundredths: 150 is shown as 1.5, and ratios of 100 or less add
                // no text.
                if (m.type.bonus_ratio > 100)
                {
                    wantbonus = load_str(20187, new object[] { m.name, (m.type.bonus_ratio / 100.0f).ToString() });
                }
                
                result.Set(
                    this.rmg,
                    battle.getDefenderName(),
                    wantbonus,
                    battle.getBattleLevel(),
                    0,
                    list,
                    this.BonusClose);
                battle.setClose(this.BonusOpen);
            }
        }
    }

    #region 怪物清理，BuidlingMonsterClear
    /// <summary>
    /// Unlike the friend battle request, this reads monster.id directly, so the popup's monster
    /// must still be set.
    /// </summary>
    private void cs_building_monster_clear_0x48E()
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();

        CSBuildingMonsterClear_0x48E pkt = new CSBuildingMonsterClear_0x48E();
        pkt.id = monster.id;
        RootUI.m_client.Send(1166, pkt, sc_building_monster_clear_0x48E);
    }

    /// <summary>
    /// The rewards are shown in BonusGetUI, whose close callback BonusClose re-enables input and
    /// removes the monster by idmonster.
    /// </summary>
    private void sc_building_monster_clear_0x48E(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            BaseAsset.lds.Hide();
            EnableAll();
            return;
        }

        SCBuildingMonsterClear_0x48E msg = Serializer.Deserialize<SCBuildingMonsterClear_0x48E>(stream);
        Global.character_.next_monster_time = msg.next_monster_time;

        Database.BuildingMonster m = Global.character_.building_monsters[(byte)msg.id];
        List<_Treasure> list = new List<_Treasure>();
        foreach (game.net.data.StoC.Treasure tr in msg.bonuses.bonuses)
        {
            _Treasure tmp = new _Treasure();
            tmp.make(tr);

            list.Add(tmp);
        }

        // Input stays disabled while the reward dialog is open; BonusClose restores it.
        DisableAll();

        BonusGetUI ui = BaseUI.GetBonusGetUI();
        ui.SetBonus(null, this, list, this.BonusClose);
        ui.MyLoading();

        MainUI.SetSubUI(null);
    }
    #endregion

    /// <summary>
    /// Run when the battle view closes after a win. It disables the current UI and starts loading
    /// the BattleResultUI that BattleEnd filled with Set, using the nocollecting option.
    /// </summary>
    private void BonusOpen()
    {
        BaseAsset.lds.GetCurUI().ToDisable();

        BaseUI.GetBattleResultUI().PrepareLoading("nocollecting");
        BaseUI.GetBattleResultUI().StartLoading();
    }

    private void FailedOpen()
    {
    }

    /// <summary>
    /// Shared by the clear path and the own-monster win path, both of which leave idmonster
    /// pointing into the character's own collection. Nothing happens when the lookup yields null.
    /// </summary>
    private void BonusClose()
    {
        EnableAll();

        //   删除掉；
        Database.BuildingMonster m = Global.character_.building_monsters[idmonster];
        if (m != null)
        {
            if (m.mesh != null)
                Destroy(m.mesh);
            Global.character_.building_monsters.Remove(idmonster);
        }
    }

    /// <summary>
    /// For an assisted friend's monster the entry is kept and only the death animation plays, with
    /// the killer already set by BattleEnd.
    /// </summary>
    private void AssistClose()
    {
        EnableAll();

        Database.BuildingMonster m = CapitalFriendUI.myfriend.building_monsters[idmonster];
        if (m != null)
        {
            if(m.mesh != null)
                m.mesh.animation.Play("dead");
        }
    }
}
