/*
 * Shows one points-arena opponent's name, level, battle score and points in a popup, and offers
 * two actions: view and challenge. Viewing sends a request at once if the opponent was already
 * viewed, and otherwise asks through a consume dialog first. A successful view reply opens the
 * formation screen with the opponent's legion. Challenging checks the attempt limit, may offer to
 * buy an attempt, may offer to clear the cooldown, and then sends the challenge request, whose
 * reply updates the shared Pointrace record, gold and cooldown before the battle screen plays.
 * setData must run before the popup is shown, since drawing and the handlers read the stored
 * opponent and record.
 */
using UnityEngine;
using System.Collections;
using System;
using System.IO;
using ProtoBuf;
using game.net.data.CtoS;
using game.net.data.StoC;

public class PointraceViewUI : BaseUI
{
    /// <summary>
    /// Index into m_pointrace.challengers; the challenge request takes its opponent id from this
    /// index, not from mChallener.
    /// </summary>
    int m_challengeIdx;

    bool m_bBattleLose = false;
    /// <summary>
    /// Set when a challenge meets a running cooldown, so that ClearCD passes WantChallenge as the
    /// follow-up once the clear is confirmed; ClearCD resets it.
    /// </summary>
    bool m_bWantChallenge = false;

    PointraceUI mPointraceUI;
    Database.Pointrace m_pointrace;
    Database.PointraceChallenger mChallener;

    GUIStyle ui_zi_4 = new GUIStyle();

    _ButtonStyle btnView = new _ButtonStyle();
    _ButtonStyle btnChallenge = new _ButtonStyle();

    public override void Start()
    {
        base.Start();
    }


    /// <summary>
    /// Registers the bundle that Phone_Show later reads, so loading must finish before the popup is
    /// shown.
    /// </summary>
    public void MyLoading()
    {
        AddAsset("ui_pointrace");

        CollectingStart(false); 
        StartLoading();
    }

    /// <summary>
    /// Stores the parent screen, the shared points-arena record, the shown opponent and its index
    /// in the record's challenger list.
    /// </summary>
    public void setData(PointraceUI ui, Database.Pointrace pointrace, Database.PointraceChallenger challener, int idx)
    {
        mPointraceUI = ui;
        m_pointrace = pointrace;
        mChallener = challener;
        m_challengeIdx = idx;
    }

    protected override void Phone_Show()
    {
        base.Phone_Show();
        // Styles are built from the bundle registered in MyLoading.
        AssetBundle asset = was.GetAsset("ui_pointrace");
        ui_zi_4.normal.background = asset.Load("ui_zi_4") as Texture2D;
        btnView.make(asset, "button_chakan");
        btnChallenge.make(asset, "button_tiaozhan");
        lds.Hide();
        Visible();
        Enable();
    }

    protected override void Phone_OnGUI()
    {
        BeginGUI(380, 260, UIDepth_Sub);

        Label(_rect_container(0, 0, w, h), "", _bgStyle);

        Label(_rect_container(55, 55, 270, 140), "", _boxnew11Style);
        // The name is centred in the 270-wide box that starts at x 55; a name measuring 70 gives x
        // = 55 + (270 - 70) / 2 = 155.
        Vector2 sz = CalcSize(mChallener.name, normalStyle, 15);
        Label(_rect_container(55 + (270 - sz.x) / 2, 76, 100, 15), mChallener.name, normalStyle, _clrGreen, 15);

        Label(_rect_container(130, 105, 58, 70), "", ui_zi_4);
        Label(_rect_container(200, 104, 100, 15), "" + mChallener.level, normalStyle, _clrCyan, 15);
        Label(_rect_container(200, 129, 100, 15), "" + mChallener.battle_score, normalStyle, _clrCyan, 15);
        Label(_rect_container(200, 154, 100, 15), "" + mChallener.point, normalStyle, _clrCyan, 15);
        
        // Because of the else-if, at most one button is handled per GUI pass.
        if (btnView.Button(true, _rect_container(40, 200, 121, 44), "")) {
            // An already viewed opponent is requested without gold; otherwise the consume dialog
            // carries the id in objs, which pointrace_view_OK casts back to ulong.
            if (mChallener.isview) {
                cs_pointrace_view(mChallener.id, false);
            } else {
                ConsumeUI ui = GetRootUI().GetComponent<ConsumeUI>();
                ui.setConsume(5, (byte)75, delegate(bool bOK, object[] objs)
                {
                    pointrace_view_OK(bOK, objs);
                }, new object[] { mChallener.id });
            }
        } else if (btnChallenge.Button(true, _rect_container(160 + 39, 200, 121, 44), "")) {
            // Allowed attempts are 10 plus bought ones; with challenge_count 12 and challenge_buy
            // 2, 12 >= 12, so the limit is reached.
            if (m_pointrace.challenge_count >= (10 + m_pointrace.challenge_buy)) {
                // After 10 purchases no more can be bought and only a message is shown; otherwise
                // the price of purchase number challenge_buy + 1 comes from the buy template.
                if (m_pointrace.challenge_buy >= 10) {
                    GetMessageBox().setMessage("", load_str(20010), lds.GetCurUI(), EnableAll);
                } else {
                    Database._buy_template template = Global.getBuyTemplate(Database._buy_template.TYPE._challenge_pointrace, (m_pointrace.challenge_buy + 1));
                    int gold = template.gold;
                    
                    GetConsumeUI().setConsume(gold, (byte)80, ChallengeBuyOK);
                }
            }
            else
            {
                ChallengeOK(true, null);
            }
        }

        // When EndGUI reports a close, the sub screen is cleared and the popup hidden.
        if (EndGUI()) {
            MainUI.SetSubUI(null);
            Hide();
        }
    }

    /// <summary>
    /// Called with true straight from the challenge paths; a cooldown still in the future leads to
    /// the clear offer, otherwise the challenge is sent at once.
    /// </summary>
    void ChallengeOK(bool bOK, object[] objs)
    {
        if (bOK)
        {
            Database.Cooldown cd = Global.character_.getCooldown((byte)_cooldown._id.pointrace);
            if (cd != null && cd.time > TimeUtil.Now)
            {
                m_bWantChallenge = true;
                WantClearCD(true, objs);
            }
            else
            {
                WantChallenge();
            }
        }
        else
        {
            EnableAll();
        }
    }

    /// <summary>
    /// Opens the formation screen with the opponent's legion and hooks OnAttack and
    /// OnFormationClose as its callbacks.
    /// </summary>
    public void BattleFormation(Database.PointraceChallenger dat)
    {
        Hashtable tb = new Hashtable();
        tb.Add("subui", "PlayerBattle");
        tb.Add("substate", "nation");
        tb.Add("viewonly", false);
        tb.Add("legion", dat.m_legion);
        tb.Add("OnAttack", new FormationUI.delegate_OnAttack(OnAttack));
        tb.Add("OnClose", new delegate_OnClose(OnFormationClose));

        FormationUI ui = this.GetComponentInChildren<FormationUI>();
        ui.SubLoading(tb);
        MainUI.SetSubUI(ui);
    }

    /// <summary>
    /// Repeats the challenge button's limit, purchase and cooldown sequence when attacking from the
    /// formation screen, and returns true in every branch.
    /// </summary>
    bool OnAttack()
    {
        if (m_pointrace.challenge_count >= (10 + m_pointrace.challenge_buy))
        {
            if (m_pointrace.challenge_buy >= 10)
            {
                GetMessageBox().setMessage("", load_str(20010), lds.GetCurUI(), EnableAll);
                return true;
            }
            else
            {
                Database._buy_template template = Global.getBuyTemplate(Database._buy_template.TYPE._challenge_pointrace, (m_pointrace.challenge_buy + 1));
                int gold = template.gold;
                
                GetConsumeUI().setConsume(gold, (byte)80, ChallengeBuyOK);
            }
        }
        else
        {
            ChallengeOK(true, null);
        }
        return true;
    }

    /// <summary>
    /// Closing the formation screen shows this popup again.
    /// </summary>
    void OnFormationClose()
    {
        Visible();
    }

    /// <summary>
    /// Registered with the battle screen so that closing it resets the parent screen's model.
    /// </summary>
    void BattleClose()
    {
        mPointraceUI.resetModel();
    }

    /// <summary>
    /// A confirmed purchase sends the challenge request directly, without the cooldown check of
    /// ChallengeOK.
    /// </summary>
    void ChallengeBuyOK(bool bOK, object[] objs)
    {
        if (bOK)
        {
            cs_pointrace_challenge_0x465();
        }
        else
        {
            EnableAll();
        }
    }

    void WantClearCD(bool bOK, object[] objs)
    {
        Enable();
        if (bOK)
        {
            Database.Cooldown cd = Global.character_.getCooldown((byte)_cooldown._id.pointrace);
            if (cd != null && cd.time > TimeUtil.Now)
            {
                // The cost counts each started minute: 125 seconds left gives Ceiling(125 / 60) =
                // 3, times the template's gold_consume.
                int remain = (int)(cd.time - TimeUtil.Now);
                int tCount = (int)Math.Ceiling(remain / 60d);
                int gold = tCount * cd.Template.gold_consume;
                DisableAll();

                // The tip id shown in the consume dialog comes from the cooldown table entry.
                Database._cooldown tledgemazecd = Global.getTemplate("cooldown", ((byte)_cooldown._id.pointrace)) as Database._cooldown;
                GetConsumeUI().setConsume(gold, tledgemazecd.idconsume_tip, ClearCD);
            }
        }
    }
    void ClearCD(bool bOK, object[] objs)
    {
        if (bOK)
        {
            // WantChallenge is passed as the follow-up only when the clear was started by a
            // challenge; the flag is reset right away so later clears do not start one.
            RootUI.cs_cooldown_clear_0x20(((byte)_cooldown._id.pointrace), m_bWantChallenge ? new delegate_OnClose(WantChallenge) : null);
            m_bWantChallenge = false;
        }

        EnableAll();
    }

    void WantChallenge()
    {
        // The popup hides before the request, and the reply handler works on the stored record.
        Hideme();
        cs_pointrace_challenge_0x465();
    }
    public void cs_pointrace_challenge_0x465()
    {
        // Input stays disabled and the loading view shown until the reply, which undoes both on a
        // null stream or a non-zero result.
        DisableAll();
        lds.Visible_sub();
        CSPointraceChallenge_0x465 send = new CSPointraceChallenge_0x465();
        send.idother = m_pointrace.challengers[m_challengeIdx].id;
        RootUI.m_client.Send((ushort)1125, send, sc_pointrace_challenge);
    }

    void sc_pointrace_challenge(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            EnableAll();
            lds.Hide();
            return;
        }
        SCPointraceChallenge_0x465 recv = JSProtoBuf.Serializer.Deserialize<SCPointraceChallenge_0x465>(stream);
        // A challenge reply succeeds with result 0, unlike the view reply.
        if (recv.result == 0)
        {
            // A supplied challenger list replaces the current one; without it only the fought
            // opponent is marked killed on a win.
            if (recv.challengers != null)
            {
                m_pointrace.makeChallengers(recv.challengers, false);
            }
            else
            {
                Database.PointraceChallenger challenger = m_pointrace.getChallenger(recv.idother);
                if (recv.iswin) {
                    challenger.killed = true;
                }
            }
            if (recv.cooldown != null) {
                Global.character_.cooldowns[(byte)_cooldown._id.pointrace] = new Database.Cooldown(recv.cooldown);
            }

            if (recv.pointrace_report != null)
            {
                m_pointrace.reports.Add(new Database.PointraceReport(recv.pointrace_report));
            }

            // A gold cost in the reply means an attempt was bought with this challenge, so the
            // purchase count rises and gold is deducted locally.
            if (recv.gold_consume > 0)
            {
                m_pointrace.challenge_buy++;
                Global.character_.gold -= (int)recv.gold_consume;
                drawStateBubble("gold-" + recv.gold_consume);
            }

            BattleUI ui = GetBattleUI();
            ui.setPrevUI(lds.GetCurUI());
            // A reply without pointrace_report plays its report with no report id.
            ui.setReport(recv.pointrace_report != null ? recv.pointrace_report.report.idbattle_report : 0, recv.report, false);
            ui.ViewType = enumBattleViewType.viewDefault;

            ui.setClose(BattleClose);

            // The attempt count rises after every successful reply, which the next limit check
            // reads.
            m_pointrace.challenge_count++;
            m_bBattleLose = !recv.iswin;
            GetRootUI().battle_enter(false);
            lds.SetBattling(true);

            Hide();
        }
        else
        {
            EnableAll();
            lds.Hide();
        }
    }


    public void pointrace_view_OK(bool bOK, object[] objs)
    {
        if (!bOK) return;
        // objs[0] is the id boxed by Phone_OnGUI's consume call.
        cs_pointrace_view((ulong)objs[0], true);
    }

    void cs_pointrace_view(ulong idother, bool use_gold)
    {
        CSPointraceView_0x46A send = new CSPointraceView_0x46A();
        send.idother = idother;
        // use_gold tells the request whether this view is paid; the reply goes to
        // sc_pointrace_view.
        send.use_gold = use_gold;
        RootUI.m_client.Send((ushort)1130, send, sc_pointrace_view);
    }

    void sc_pointrace_view(MemoryStream stream, object arg)
    {
        // Input is re-enabled before any check, so a null stream or failed result also restores
        // it.
        EnableAll();
        if (stream == null)
        {
            return;
        }
        SCPointraceView_0x46A recv = JSProtoBuf.Serializer.Deserialize<SCPointraceView_0x46A>(stream);
        // A view reply succeeds with result 1; an id not in the record's challenger list is
        // ignored.
        if (recv.result == 1)
        {
            if (recv.gold_consume > 0)
            {
                Global.character_.gold -= (int)recv.gold_consume;
                drawStateBubble("gold-" + recv.gold_consume);
            }
            
            Database.PointraceChallenger challenger = m_pointrace.getChallenger(recv.idother);
            if (challenger != null)
            {
                challenger.isview = true;
                // The legion is stored on the challenger first, because BattleFormation reads it
                // from there.
                challenger.SetLegion(recv.legion);
                BattleFormation(challenger);
            }
            
        }
    }

    /// <summary>
    /// The id (idcooldown of the cooldown table) of the points-arena challenge cooldown, which the
    /// challenge reply refreshes. The table's ids known from the other screens are 1 (battle), 3
    /// (arena), 4 (building monster) and 5 (demon).
    /// </summary>
    class _cooldown
    {
        public enum _id : byte
        {
            pointrace = 6,
        }
    }
}
