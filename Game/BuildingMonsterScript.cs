/*
 * Drives one monster standing on a building, either in the player's own capital or in a friend's
 * (m_bFriend), and runs its battle flow. setMonster must be called first, because drawing,
 * tooltips and clicks read Monster and ParentUI without further checks. Each frame a bobbing
 * marker is drawn over the monster: a message bubble once it has a killer, otherwise a sword
 * button. A click on the marker or on the mesh goes to MonsterAction, which either claims the
 * reward of an own killed monster, refuses, reports a cooldown, or opens FormationUI with OnAttack
 * or OnAssist. Those send the battle request; the replies mark the monster killed, remove it, or
 * start the battle view, and BattleEnd, BonusOpen, BonusClose and AssistClose finish a won battle.
 * State is shared through Global.character_ and CapitalFriendUI.myfriend.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using Database;
using game;
using game.net;
using static game.net.GameMsgID;
using game.net.data;
using game.net.data.CtoS;
using game.net.data.StoC;
using JSProtoBuf;

public class BuildingMonsterScript : MeshScript
{
    /// <summary>
    /// UI whose enabled state decides whether hovering shows the tooltip.
    /// </summary>
    BaseUI ParentUI = null;
    Database.BuildingMonster Monster = null;

    /// <summary>
    /// Running clock for the bobbing animation; Start gives it a random 0 to 1 offset, so monsters
    /// do not bob in step.
    /// </summary>
    float m_fTime;
    /// <summary>
    /// Vertical bob offset in pixels (0 to 10), added to the marker and bubble positions.
    /// </summary>
    float yheight;

    /// <summary>
    /// True when the monster belongs to the friend's capital being visited; it switches the message
    /// order, cooldown rules, request packets and FormationUI callback.
    /// </summary>
    bool m_bFriend;

    public override void Start()
    {
        m_fTime = UnityEngine.Random.value;
    }

    void Update()
    {
        m_fTime += UnityEngine.Time.deltaTime;
        float time = 0.5f;
        // Triangle wave with a period of 1 s: td is m_fTime modulo 1 (time*2). For m_fTime 2.3, td
        // = 2.3-2 = 0.3, which is in the first half, so yheight = (0.5-0.3)/0.5*10 = 4; the offset
        // falls from 10 to 0 over the first half second and rises back over the second.
        float td = m_fTime - (int)(m_fTime / time / 2f) * time * 2f;
        if (td <= time)
        {
            yheight = (time - td) / time * 10;
        }
        else
        {
            yheight = (td - time) / time * 10;
        }
    }

    /// <summary>
    /// Draws a message bubble beside pos, to the right when bRight is true and otherwise ending at
    /// pos.x+40. It sets the shared font size to 20 and leaves it there; word wrap and the
    /// background colour are reset before it returns.
    /// </summary>
    public static void drawTroopBubble_phone(string msg, Texture2D tex, Vector2 pos, bool bHover, bool bRight, float yheight)
    {
        if (!bHover)
            GUI.backgroundColor = new Color(0.9f, 0.9f, 0.9f, 1f);

        __BaseUI._fontSize = 20;
        Vector2 size = CalcSize(msg, __BaseUI._textNLeft, __BaseUI._fontSize);
        // Text up to 200 px wide fits on one line. For 150 px on the right, the bubble starts at
        // pos.x+40 and is 210 wide, and the text starts 40 px further in; on the left the same
        // bubble starts at pos.x-170, so it still ends at pos.x+40.
        if (size.x <= 200)
        {
            if (bRight)
            {
                GUI.Label(new Rect(pos.x + 40, pos.y + yheight + 15 + 7, size.x + 60, 56), string.Empty, __BaseUI._bubbleStyle);
                Label(new Rect(pos.x + 40 + 40, pos.y + yheight + 15 + 8, size.x + 20, 56), msg, __BaseUI._textNLeft, __BaseUI._clrBlack, __BaseUI._fontSize);
            }
            else
            {
                GUI.Label(new Rect(pos.x + 40 - size.x - 60, pos.y + yheight + 15 + 7, size.x + 60, 56), string.Empty, __BaseUI._bubbleStyle);
                Label(new Rect(pos.x + 40 - size.x - 60 + 30, pos.y + yheight + 15 + 8, size.x + 20, 56), msg, __BaseUI._textNLeft, __BaseUI._clrBlack, __BaseUI._fontSize);
            }
        }
        else
        {
            // Wider text is given half its width with word wrap on and a 60 px high bubble, so it
            // breaks onto about two lines.
            if (bRight)
            {
                size = CalcSize(msg, __BaseUI._textNLeft, __BaseUI._fontSize);
                GUI.Label(new Rect(pos.x + 40,
                        pos.y + yheight + 15 + 7,
                        size.x / 2 + 60, 60), string.Empty, __BaseUI._bubbleStyle);
                __BaseUI._textNLeft.wordWrap = true;
                Label(new Rect(pos.x + 40 + 40,
                        pos.y + yheight + 15 + 8,
                        (size.x + 20) / 2, 60),
                        msg, __BaseUI._textNLeft, __BaseUI._clrBlack, __BaseUI._fontSize);
                __BaseUI._textNLeft.wordWrap = false;
            }
            else
            {
                size = CalcSize(msg, __BaseUI._textNLeft, __BaseUI._fontSize);
                GUI.Label(new Rect(pos.x + 40 - size.x / 2 - 60,
                        pos.y + yheight + 15 + 7,
                        size.x / 2 + 60, 60), string.Empty, __BaseUI._bubbleStyle);
                __BaseUI._textNLeft.wordWrap = true;
                Label(new Rect(pos.x + 40 - size.x / 2 - 60 + 30,
                        pos.y + yheight + 15 + 8,
                        (size.x + 20) / 2 + 20, 60),
                        msg, __BaseUI._textNLeft, __BaseUI._clrBlack, __BaseUI._fontSize);
                __BaseUI._textNLeft.wordWrap = false;
            }
        }

        if (tex != null)
        {
            Box(new Rect(pos.x + 15, pos.y + yheight + 20, tex.width, tex.height), tex);
        }
        GUI.backgroundColor = new Color(1f, 1f, 1f, 1f);
    }

    /// <summary>
    /// Sets rc's width to match the bubble drawn by drawTroopBubble_phone (text width + 100, or
    /// half of it + 100 when wider than 200 px). If the rectangle would come within 100 px of the
    /// right screen edge, rc is moved left by its own width and false is returned. For example,
    /// with rc.x 1100, a 150 px text and a 1280 px screen, the width is 250 and 1350 &gt; 1180, so
    /// rc.x becomes 850 and the bubble is drawn to the left.
    /// </summary>
    public static bool calcTroopRect_phone(string msg, ref Rect rc)
    {
        Vector2 size = CalcSize(msg, __BaseUI._textNLeft, 20);
        bool bRight = true;
        if (size.x <= 200)
            rc.width = size.x + 100;
        else
            rc.width = size.x / 2 + 100;

        if (rc.x + rc.width > Screen.width - 100)
        {
            rc.x = rc.x - rc.width;
            bRight = false;
        }
        return bRight;
    }

    protected override void Phone_OnGUI()
    {
        // Nothing can be placed without a main camera.
        if (Camera.main == null)
            return;

        // Sets the shared enabled flag for the GUI calls below while this script is disabled; it
        // is set back to true at the end.
        __BaseUI.my_enabled = IsEnable();

        GUI.depth = __BaseUI.UIDepth_Scene;

        Vector3 wpos = Monster.mesh.transform.position;
        // Anchors at the top of the monster's collider, flips y to GUI coordinates, then shifts
        // the marker 20 px left and 90 px up.
        wpos.y = Monster.mesh.collider.bounds.center.y + Monster.mesh.collider.bounds.extents.y;
        wpos = Camera.main.WorldToScreenPoint(wpos);
        wpos.y = Screen.height - wpos.y;
        wpos.x -= 20;
        wpos.y -= 90;

        if (Monster.idkiller != 0)
        {
            string msg = string.Empty;
            // The friend and own messages take the monster name and the killer name in opposite
            // orders.
            if (m_bFriend)
                msg = load_str(20179, Monster.type.name, Monster.killer_name);
            else
                msg = load_str(20180, Monster.killer_name, Monster.type.name);

            Rect rc = new Rect(wpos.x, wpos.y + 20, 79, 72);
            {
                // rc serves as both the hover area and the click button; calcTroopRect_phone
                // returns which side the bubble goes on.
                bool bRight = calcTroopRect_phone(msg, ref rc);
                checkHover(rc, "BuildingMonsterScript");
                BuildingMonsterScript.drawTroopBubble_phone(msg, CapitalUI.texAccept,
                                       wpos,
                                       m_bHover, bRight, yheight);
                // A friend's killed monster only shows the bubble. On an own killed monster the
                // bubble is a button that leads to the reward claim in MonsterAction; while
                // disabled the bubble is drawn but no button is made.
                if (!m_bFriend)
                {
                    if (!IsEnable())
                        return;
                    if (GUI.Button(rc, string.Empty, __BaseUI.normalStyle))
                    {
                        MonsterAction();
                    }
                }
            }
        }
        else
        {
            // A living monster gets a 79x83 group with a bobbing sword icon, dimmed when not
            // hovered, under a button covering its lower 63 px.
            BeginGroup(new Rect(wpos.x, wpos.y, 79, 83));

            Rect rcHome = new Rect(0, 20, 79, 63);
            checkHover(rcHome, "BuildingMonsterScript");

            if (!m_bHover)
                GUI.backgroundColor = new Color(0.9f, 0.9f, 0.9f, 1f);
            Box(new Rect(16, yheight + 15, 48, 52), CapitalUI.texSword);
            GUI.backgroundColor = new Color(1f, 1f, 1f, 1f);
            if (CapitalUI.btnMonster.Button(true, rcHome, string.Empty))
            {
                MonsterAction();
            }
            EndGroup();
        }
        __BaseUI.my_enabled = true;
    }

    /// <summary>
    /// Decides in order: an own killed monster sends the clear request for its reward; in a
    /// friend's capital, a friend who is not a fan gets a refusal message; otherwise a running
    /// cooldown is reported (the character's battle cooldown for friend monsters, the monster's own
    /// cd_time for own ones); if none of these apply, the formation screen opens.
    /// </summary>
    void MonsterAction()
    {
        string msg = string.Empty;

        if (!m_bFriend && Monster.idkiller != 0)
        {
            MonsterClear(true, null);
        }
        else if (m_bFriend && !CapitalFriendUI.myfriend.isfans)
        {
            msg = format((uint)101, CapitalFriendUI.myfriend.name);
            GetMessageBox().setMessage("好友",
                msg, null, EnableAll);
        }
        else
        {
            Cooldown cd = Global.character_.getCooldown((byte)CooldownTypes.CT_BATTLE);
            if (m_bFriend && cd != null && cd.time > TimeUtil.Now)
            {
                msg = format("battle_cd", new object[] {
                    load_str(20182),
                    Global.character_.battle_fail_count,
                    Global.getFormatTime((int)(cd.time - TimeUtil.Now)) });

                GetMessageBox().setMessage(string.Empty, msg, null, EnableAll);
            }
            else if (!m_bFriend && Monster.cd_time > TimeUtil.Now)
            {
                msg = format("battle_cd", new object[] {
                    Monster.name,
                    Monster.fail_count,
                    Global.getFormatTime((int)(Monster.cd_time - TimeUtil.Now)) });

                GetMessageBox().setMessage(load_str(20183), msg, null, EnableAll);
            }
            else
            {
                MonsterAttack(true, null);
            }
        }
    }
    /// <summary>
    /// Both parameters are ignored; it sends the clear request.
    /// </summary>
    void MonsterClear(bool bOK, object[] objs)
    {
        cs_building_monster_clear_0x48E();
    }

    /// <summary>
    /// When bOK is false it only re-enables input. Otherwise FormationUI is opened with this
    /// monster's id as the campaign; the two branches differ only in the substate string and in
    /// whether OnAttack or OnAssist is called when the player attacks.
    /// </summary>
    void MonsterAttack(bool bOK, object[] objs)
    {
        EnableAll();
        if (!bOK)
            return;

        if (!m_bFriend)
        {
            Hashtable ht = new Hashtable();

            subui = "NPCBattle";
            ht.Add("subui", subui);
            ht.Add("campaignid", Monster.id);
            ht.Add("troopid", 0);
            ht.Add("substate", "building_monster"); //Formation의 substate와 전혀 무관한 값이고 Battle Direct에만 유효함
            ht.Add("viewonly", false);
            ht.Add("OnAttack", (FormationUI.delegate_OnAttack)OnAttack);

            FormationUI ui = GetFormationUI();
            ui.SubLoading(ht);

            MainUI.SetSubUI(ui);
        }
        else
        {
            Hashtable ht = new Hashtable();

            subui = "NPCBattle";
            ht.Add("subui", subui);
            ht.Add("campaignid", Monster.id);
            ht.Add("troopid", 0);
            ht.Add("substate", "friend_monster"); //Formation의 substate와 전혀 무관한 값이고 Battle Direct에만 유효함
            ht.Add("viewonly", false);
            ht.Add("OnAttack", (FormationUI.delegate_OnAttack)OnAssist);

            FormationUI ui = GetFormationUI();
            ui.SubLoading(ht);

            MainUI.SetSubUI(ui);
        }
    }

    protected override void MyMouseEnter()
    {
        base.MyMouseEnter();
        // The tooltip is shown only once per hover and only while the parent UI is enabled.
        if (ShowTooltip == false && ParentUI.IsEnable())
        {
            ShowTooltip = true;
            TooltipUI.setTooltip(this, "BuildingMonster");
        }
    }

    protected override void MyMouseExit()
    {
        // While the GUI marker is hovered, a mouse exit from the mesh keeps the tooltip up.
        if (m_bHover)
            return;
        base.MyMouseExit();
        if (ShowTooltip)
        {
            ShowTooltip = false;
            TooltipUI.setTooltip(this, string.Empty);
        }
    }

    public override void drawTooltips(string tip)
    {
        BaseUI UI = MainUI.GetSubUI();
        // No tooltip is drawn while any sub UI is open.
        if (UI != null) return;

        TooltipUI tmpui = GetTooltipUI();
        if (tip == "BuildingMonster")
        {
            string str = string.Empty;
            str = "#c=FFFF00" + Monster.name;
            str += load_str(20184, Monster.level);
            tmpui.ShowTooltipContent("BuildingMonster", str, 200, _fontSize);
        }

    }

    protected override void MyMouseUp()
    {
        // Clicks are ignored while detectMouseClick is false or this script is disabled.
        if (!detectMouseClick || !IsEnable()) return;

        if (m_bFriend && Monster.idkiller != 0)
            return;

        // Rays against the monster's own collider up to 1000 units, so only clicks on the mesh
        // itself start the same action as the marker button.
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        RaycastHit hitInfo;
        if (Monster == null || Monster.mesh == null || Monster.mesh.collider.Raycast(ray, out hitInfo, 1000F) == false)
        {
            return;
        }

        MonsterAction();
    }

    protected override void MyMouseOver()
    {
        TooltipUI.setTooltip(this, "BuildingMonster");
    }



    /// <summary>
    /// Must be called before the first frame: Phone_OnGUI, MonsterAction and MyMouseEnter use these
    /// fields unguarded.
    /// </summary>
    public void setMonster(BaseUI ui, Database.BuildingMonster monster, bool bFriend)
    {
        ParentUI = ui;
        Monster = monster;
        m_bFriend = bFriend;
    }

    bool detectMouseClick = true;
    void DisableMouseDown() { detectMouseClick = false; }
    void EnableMouseDown() { detectMouseClick = true; }


    /// <summary>
    /// FormationUI callback for an own monster: it blocks input, sends the battle request and
    /// closes the formation sub UI.
    /// </summary>
    bool OnAttack()
    {
        DisableAll();

        cs_building_monster_battle_0x48D();
        MainUI.SetSubUI(null);
        return true;
    }

    /// <summary>
    /// FormationUI callback for a friend's monster; same steps with the friend battle request.
    /// </summary>
    bool OnAssist()
    {
        DisableAll();

        cs_friend_monster_battle_0x4C1();
        MainUI.SetSubUI(null);
        return true;
    }

    void cs_building_monster_battle_0x48D()
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();
        CSBuildingMonsterBattle_0x48D pkt = new CSBuildingMonsterBattle_0x48D();
        pkt.id = (uint)Monster.id;

        RootUI.m_client.Send(
            (ushort)PKTTYPE_CSBuildingMonsterBattle_0x48D, pkt,
            sc_building_monster_battle_0x48D);
    }

    /// <summary>
    /// The monster is looked up by the id in the reply, not through this.Monster. A null stream
    /// only undoes the loading state.
    /// </summary>
    void sc_building_monster_battle_0x48D(System.IO.MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            BaseAsset.lds.Hide();
            EnableAll();
            return;
        }

        SCBuildingMonsterBattle_0x48D pkt = Serializer.Deserialize<SCBuildingMonsterBattle_0x48D>(stream);
        Database.BuildingMonster monster = Global.character_.building_monsters[(byte)pkt.id];

        // FAIL_1 means someone else already killed the monster: the killer is recorded and the
        // dead animation plays instead of a battle.
        if (pkt.result == (uint)OP_RESULT.OP_RESULT_FAIL_1)
        {
            BaseAsset.lds.Hide();
            EnableAll();

            monster.idkiller = pkt.idkiller;
            monster.killer_name = pkt.killer_name;

            monster.mesh.animation.Play("dead");
            GetMessageBox().setMessage(string.Empty,
                load_str(20180, monster.killer_name, monster.type.name), null);

        }
        else
        {
            // Any other result is treated as a battle to show. Its close handler is FailedOpen,
            // which BattleEnd replaces with BonusOpen when the battle is won.
            BattleUI ui = GetBattleUI();
            ui.setPrevUI(rmg);
            ui.setReport(pkt.report, true, true, this);
            ui.ViewType = enumBattleViewType.viewVipSkip;

            // The fail count goes up when the battle starts and stops at 35 (34 becomes 35, 35
            // stays 35); the new cooldown comes from the reply.
            if (monster.fail_count < 35)
                monster.fail_count++;
            monster.cd_time = pkt.cooldown;

            ui.setClose(FailedOpen);

            GetRootUI().battle_enter();
            BaseAsset.lds.SetBattling(true);

            MainUI.SetSubUI(null);
        }
        return;
    }

    void cs_friend_monster_battle_0x4C1()
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();
        CSFriendMonsterBattle_0x4C1 pkt = new CSFriendMonsterBattle_0x4C1();
        pkt.idfriend = CapitalFriendUI.myfriend.id;
        pkt.idmonster = (uint)Monster.id;

        RootUI.m_client.Send(
            (ushort)PKTTYPE_CSFriendMonsterBattle_0x4C1, pkt,
            sc_friend_monster_battle_0x4C1);
    }

    /// <summary>
    /// The monster is looked up in the friend's monster table by the id in the reply.
    /// </summary>
    void sc_friend_monster_battle_0x4C1(System.IO.MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            BaseAsset.lds.Hide();
            EnableAll();
            return;
        }

        SCFriendMonsterBattle_0x4C1 pkt = Serializer.Deserialize<SCFriendMonsterBattle_0x4C1>(stream);
        Database.BuildingMonster monster = CapitalFriendUI.myfriend.building_monsters[(byte)pkt.idmonster];

        // FAIL_1 removes the monster from the friend's table and destroys its mesh if it has one.
        if (pkt.result == (uint)OP_RESULT.OP_RESULT_FAIL_1)
        {
            BaseAsset.lds.Hide();
            EnableAll();

            String msg = __BaseUI.load_str(20185, monster.type.name);
            GetMessageBox().setMessage(string.Empty, msg, null);

            if (monster.mesh != null)
                Destroy(monster.mesh);

            CapitalFriendUI.myfriend.building_monsters.Remove((byte)pkt.idmonster);
        }
        else if (pkt.result == (uint)OP_RESULT.OP_RESULT_FAIL_2)
        {
            BaseAsset.lds.Hide();
            EnableAll();

            monster.idkiller = pkt.idkiller;
            monster.killer_name = pkt.killer_name;
            if (monster.mesh != null)
                monster.mesh.animation.Play("dead");
            GetMessageBox().setMessage(string.Empty,
                load_str(20179, monster.type.name, monster.killer_name), null);
        }
        else
        {
            BattleUI ui = GetBattleUI();
            ui.setPrevUI(rmg);
            ui.setReport(pkt.report, true, true, this);
            ui.ViewType = enumBattleViewType.viewVipSkip;

            // The character's battle fail count goes up at the start and stops at 35; BattleEnd
            // lowers it again when a friend battle is won.
            if (Global.character_.battle_fail_count < 35)
                Global.character_.battle_fail_count++;

            // The reply's cooldown, when sent, replaces the stored one under its own id;
            // MonsterAction reads the battle cooldown from there.
            if (pkt.cooldown != null)
                Global.character_.cooldowns[(byte)pkt.cooldown.id] = new Cooldown(pkt.cooldown);

            ui.setClose(FailedOpen);

            GetRootUI().battle_enter();
            BaseAsset.lds.SetBattling(true);

            MainUI.SetSubUI(null);
        }
        return;
    }

    /// <summary>
    /// Handles only won battles; a lost battle changes nothing here. A non-zero idfriend selects
    /// the friend branch, otherwise the own branch.
    /// </summary>
    public void BattleEnd(SCBattleEnd_0x408 pkt)
    {
        if (pkt.iswin)
        {
            if (pkt.idfriend != 0)
            {
                String msg = string.Empty;
                List<_Treasure> bonuses = new List<_Treasure>();
                // Without bonuses the friend branch shows a fixed message and an empty reward
                // list.
                if (pkt.bonuses == null)
                    msg = load_str(20186);
                else
                    foreach (game.net.data.StoC.Treasure t in pkt.bonuses.bonuses)
                    {
                        _Treasure bonus = new _Treasure();
                        bonus.make(t);
                        bonuses.Add(bonus);
                    }

                Database.BuildingMonster monster = CapitalFriendUI.myfriend.building_monsters[(byte)pkt.idmonster];

                BattleUI battleUI = GetBattleUI();
                BattleResultUI resultUI = GetBattleResultUI();
                // AssistClose is the result screen's close handler here, so the friend's monster
                // stays in place and only plays its dead animation. Closing the battle view opens
                // the result screen through BonusOpen.
                resultUI.Set(rmg, battleUI.getDefenderName(), msg, battleUI.getBattleLevel(), 0, bonuses, AssistClose);
                battleUI.setClose(BonusOpen);

                // The friend's monster is marked as killed by this character, so its marker turns
                // into the killed bubble.
                monster.killer_name = Global.character_.name;
                monster.idkiller = Global.character_.id;

                Global.character_.cooldowns.Remove((byte)CooldownTypes.CT_BATTLE); //클리어하면 Friend Battle CD 제거

                // Undoes the increment made when the battle started, never going below 0.
                if (Global.character_.battle_fail_count > 0)
                    Global.character_.battle_fail_count--;

                // The assist count stops at 255.
                if (Global.character_.monster_assist_count < 255)
                    Global.character_.monster_assist_count++;
            }
            else
            {
                Database.BuildingMonster monster = Global.character_.building_monsters[(byte)pkt.idmonster];
                // The own branch stores the next monster time from the reply; BonusClose later
                // removes the monster.
                Global.character_.next_monster_time = pkt.next_monster_time;

                List<_Treasure> bonuses = new List<_Treasure>();
                foreach (game.net.data.StoC.Treasure t in pkt.bonuses.bonuses)
                {
                    _Treasure bonus = new _Treasure();
                    bonus.make(t);
                    bonuses.Add(bonus);
                }

                BattleUI battleUI = GetBattleUI();
                BattleResultUI resultUI = GetBattleResultUI();
                String msg = string.Empty;
                // A bonus ratio above 100 adds a message with the ratio divided by 100, so 150 is
                // shown as 1.5.
                if (monster.type.bonus_ratio > 100)
                {
                    msg = load_str(20187, monster.name, (monster.type.bonus_ratio / 100f).ToString());
                }
                resultUI.Set(rmg, battleUI.getDefenderName(), msg, battleUI.getBattleLevel(), 0, bonuses, BonusClose);
                battleUI.setClose(BonusOpen);
            }
        }
    }

    void cs_building_monster_clear_0x48E()
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();
        CSBuildingMonsterClear_0x48E pkt = new CSBuildingMonsterClear_0x48E();
        pkt.id = (uint)Monster.id;

        RootUI.m_client.Send(
            (ushort)PKTTYPE_CSBuildingMonsterClear_0x48E, pkt,
            sc_building_monster_clear_0x48E);
    }

    /// <summary>
    /// Clearing an own killed monster shows its reward straight away: the result screen is loaded
    /// directly, with no battle view and no previous UI.
    /// </summary>
    void sc_building_monster_clear_0x48E(System.IO.MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            BaseAsset.lds.Hide();
            EnableAll();
            return;
        }

        SCBuildingMonsterClear_0x48E pkt = Serializer.Deserialize<SCBuildingMonsterClear_0x48E>(stream);


        Global.character_.next_monster_time = pkt.next_monster_time;

        Database.BuildingMonster monster = Global.character_.building_monsters[(byte)pkt.id];
        List<_Treasure> bonuses = new List<_Treasure>();
        foreach (game.net.data.StoC.Treasure t in pkt.bonuses.bonuses)
        {
            _Treasure bonus = new _Treasure();
            bonus.make(t);
            bonuses.Add(bonus);
        }

        DisableAll(); //성 안에 UI 열리지 않게 막음.

        BattleResultUI resultUI = GetBattleResultUI();
        // BonusClose is the close handler, so closing the result screen re-enables input and
        // removes the monster.
        resultUI.Set(null, string.Empty, string.Empty, 0, 0, bonuses, BonusClose);
        resultUI.MyLoading();

        MainUI.SetSubUI(null);
    }


    /// <summary>
    /// Close handler of the battle view after a win: it disables the current UI and loads the
    /// result screen without the collecting step.
    /// </summary>
    void BonusOpen()
    {
        BaseAsset.lds.GetCurUI().ToDisable();
        BaseUI.GetBattleResultUI().PrepareLoading("nocollecting");
        BaseUI.GetBattleResultUI().StartLoading();
    }

    void FailedOpen()
    {
    }

    /// <summary>
    /// Destroys the mesh if there is one and removes the monster from the character's own table by
    /// this.Monster's id.
    /// </summary>
    void BonusClose()
    {
        EnableAll();
        if (Monster != null)
        {
            if (Monster.mesh != null)
                Destroy(Monster.mesh);
            Global.character_.building_monsters.Remove(Monster.id);
        }
    }

    /// <summary>
    /// Leaves the monster in the friend's table and only plays its dead animation.
    /// </summary>
    void AssistClose()
    {
        EnableAll();
        if (Monster != null)
        {
            if (Monster.mesh != null)
                Monster.mesh.animation.Play("dead");            
        }
    }
}

/// <summary>
/// Cooldown ids (the cooldown table's idcooldown); the battle cooldown is 1, as BattleGuideUI and CampaignTroopUI use it.
/// </summary>
public enum CooldownTypes
{
    /// <summary>
    /// Used as the byte key for the character's cooldowns, both through getCooldown and when the
    /// battle cooldown is removed after a won friend battle.
    /// </summary>
    CT_BATTLE = 1,
}
