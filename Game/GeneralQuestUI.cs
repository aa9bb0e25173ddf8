/*
 * Shows each general's quest chain and handles finishing quests through the server. SubLoading
 * rebuilds the static per-general chain cache for every general in the character's quest_gens,
 * then shows the panel. Each frame, Web_OnGUI lists active special-quest generals and draws either
 * that general's cached chain with condition results or a campaign-based unlock prompt. A finish
 * request is answered in sc_finishquest, which updates character data and rebuilds the chain for
 * the quest's general.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using System;
using System.IO;
using JSProtoBuf;
using game.net;
using Database;
using game.net.data.CtoS;
using game.net.data.StoC;

public class GeneralQuestUI : BaseUI {

    /// <summary>
    /// Cache of built quest chains keyed by general id; it is static, so it is shared by every
    /// instance, and an entry is replaced whenever make_genquest_data runs for that general.
    /// </summary>
    private static Dictionary<uint,QuestGeneral> gendatas = new Dictionary<uint,QuestGeneral>();
    
	public override void Start () {
        base.Start();
	}

	// Update is called once per frame
    //每帧刷新
	void Update () {
        
	}

    //子界面加载
    //外部调用该接口
    public void SubLoading() {
        //updata
        foreach (uint id in Global.character_.quest_gens.Keys) {
            // Each call replaces the cached chain, so templates and prerequisite state are read
            // again on every load.
            make_genquest_data(id);
        }

        // Shows the panel only after the cache is rebuilt, so the first frame draws current
        // chains.
        Show();
    }

    /// <summary>
    /// One quest of a chain, with its template and up to three condition templates loaded once in
    /// the constructor.
    /// </summary>
    class GeneralQuest {
        public _general_quest temp;
        public _general_quest_condition cond1;
        public _general_quest_condition cond2;
        public _general_quest_condition cond3;
        bool condition_flag;

        public GeneralQuest(uint id) {
            temp = Global.getTemplate("general_quest",id) as _general_quest;
            cond1 = Global.getTemplate("general_quest_condition",(uint)temp.condition1) as _general_quest_condition;
            cond2 = Global.getTemplate("general_quest_condition",(uint)temp.condition2) as _general_quest_condition;
            cond3 = Global.getTemplate("general_quest_condition",(uint)temp.condition3) as _general_quest_condition;

            // A prereq of zero or below means the quest has no prerequisite and counts as
            // available.
            if (temp.prereq > 0) {
                condition_flag = Global.character_.gen_quests.Contains((uint)temp.prereq);
            } else {
                condition_flag = true;
            }
        }
    }

    /// <summary>
    /// Ordered chain of quests for one general, first quest first.
    /// </summary>
    class QuestGeneral {
        public uint id;
        public List<GeneralQuest> quests = new List<GeneralQuest>();

        public QuestGeneral(uint id) {
            this.id = id;

            // Maps each quest's prereq to that quest's id, so a later quest sharing a prereq
            // overwrites an earlier one.
            Dictionary<uint,uint> dic = new Dictionary<uint, uint>();
            foreach (DictionaryEntry byKey in Global.getTemplates("general_quest")) {
                _general_quest temp = byKey.Value as _general_quest;
                if (temp.idgeneral == id) {
                    dic[(uint)temp.prereq] = (uint)temp.id;
                }
            }

            // The walk starts at prereq 0 and treats 65535 as the stop marker. For example, if the
            // entries are 0→101 and 101→102, it adds 101, then 102, and stops because 102 has no
            // successor.
            uint find = 0;
            while (find != 65535) {
                quests.Add(new GeneralQuest(dic[find]));
                if (dic.ContainsKey(dic[find])) {
                    find = dic[find];
                } else {
                    find = 65535;
                }
            }
        }
    }

    /// <summary>
    /// Replaces the cached chain for one general; used on load and after each finish reply.
    /// </summary>
    public static void make_genquest_data(uint genid) {
        gendatas[genid] = new QuestGeneral(genid);
    }

    //显示
    protected override void Show() {
        // Sets the base UI state, then makes the panel visible and accepts input.
        base.Show();
        Visible();
        Enable();
    }

    //UI
    protected override void Web_OnGUI() {
        // If BeginGUI returns false the method leaves before any area is opened, so no End call
        // runs unmatched.
        int frame_width_need = 800; int frame_height_need = 400;
		if (!BeginGUI(frame_width_need, frame_height_need, UIDepth_Sub, BaseUI._bgStyle, null)) return;

        // The general list is rebuilt from templates every frame, using only active generals whose
        // special_quest is positive.
        List<_general_template> quests = new List<_general_template>();
        foreach (DictionaryEntry byKey in Global.getTemplates("general_template")) {
            _general_template temp = byKey.Value as _general_template;
            if (temp.active && temp.special_quest>0) {
                quests.Add(temp);
            }
        }

        GUILayout.BeginArea(_rect(30, 30, 740,340));
        foreach(_general_template gtemp in quests) {
            GUILayout.BeginHorizontal();
            GUILayout.Box(gtemp.name, GUILayout.MaxWidth(120));

            // A general with a cached chain shows its quests. Otherwise the unlock branch runs.
            if (gendatas.ContainsKey((uint)gtemp.id)) {
                GUILayout.BeginVertical();
                foreach (GeneralQuest quest in gendatas[(uint)gtemp.id].quests) {
                    GUILayout.BeginHorizontal();
                    GUILayout.Box(quest.temp.name);
                    GUILayout.Box(quest.temp.desc);
                    GUILayout.EndHorizontal();
                    
                    GUILayout.BeginHorizontal();

                    string flag_str = string.Empty;
                    // Counts met conditions. Because check_quest_condition treats a missing
                    // condition as met, a quest with one condition still reaches 3 when that
                    // condition holds.
                    int conditon_all = 0;
                    // The check runs before the null test, so a missing condition adds to the
                    // count without drawing a box.
                    if (check_quest_condition(quest.cond1)) {
                        flag_str = " YES";
                        conditon_all++;
                    } else {
                        flag_str = " NO";
                    }
                    if (quest.cond1 != null) {
                        _general_quest_condition_type type = Global.getTemplate("general_quest_condition_type",(uint)quest.cond1.condition_type) as _general_quest_condition_type;
                        GUILayout.Box(type.desc + flag_str);
                    }
                    
                    if (check_quest_condition(quest.cond2)) {
                        flag_str = " YES";
                        conditon_all++;
                    } else {
                        flag_str = " NO";
                    }
                    if (quest.cond2 != null) {
                        _general_quest_condition_type type = Global.getTemplate("general_quest_condition_type",(uint)quest.cond2.condition_type) as _general_quest_condition_type;
                        GUILayout.Box(type.desc + flag_str);
                    }

                    if (check_quest_condition(quest.cond3)) {
                        flag_str = " YES";
                        conditon_all++;
                    } else {
                        flag_str = " NO";
                    }
                    if (quest.cond3 != null) {
                        _general_quest_condition_type type = Global.getTemplate("general_quest_condition_type",(uint)quest.cond3.condition_type) as _general_quest_condition_type;
                        GUILayout.Box(type.desc + flag_str);
                    }
                    
                    GUILayout.EndHorizontal();

                    // Status order: a finished quest shows Finished. Otherwise all three
                    // conditions and a finished or zero prereq are needed to show the finish
                    // button.
                    if (Global.character_.gen_quests.Contains((uint)quest.temp.id)) {
                        GUILayout.Box("Finished");
                    } else {
                        if (conditon_all == 3) {
                            if (Global.character_.gen_quests.Contains((uint)quest.temp.prereq) || quest.temp.prereq == 0) {
                                if (GUILayout.Button("finish")) {
                                    cs_finishquest(quest.temp.id);
                                }
                            } else {
                                GUILayout.Box("No prereq finish");
                            }
                        } else {
                            GUILayout.Box("No finish");
                        }
                    }
                }
                GUILayout.EndVertical();
            } else {
                // Names the campaign whose clearing unlocks this general.
                _campaign camp = Global.getTemplate("campaign",(uint)gtemp.idcampaign) as _campaign;
                string name = camp.name;
                GUILayout.Box("To unlock: " + name);

                // The Unlock button sends the test-only unlock request.
                if (check_camp(gtemp.idcampaign,gtemp.idtroop)) {
                    if (GUILayout.Button("Unlock")) {
                        cs_debug_unlock(gtemp.id);
                    }
                } else {
                    GUILayout.Box("Can not unlock");
                }
            }
            
            GUILayout.EndHorizontal();
        }
        
        
        GUILayout.EndArea();
		EndGUI();
    }

    /// <summary>
    /// True only when the character has the campaign and each of its troops has bit 0x02 set in
    /// star_level. A campaign with no troops passes.
    /// </summary>
    bool check_camp(uint idcamp,uint idtroop) {
        Database.Campaign campaign = Global.character_.getCampaign((ushort)idcamp);
        if (campaign == null) {
            return false;
        }

        // Starts true and drops to false at the first troop missing the bit.
        bool flag = true;
        foreach (CampaignTroop ctroop in campaign.troops_.Values) {
            if ((ctroop.data_.star_level & 0x02) == 0) {
                flag = false;
                break;
            }
        }

        return flag;
    }

    //做测试用
    void cs_debug_unlock(uint id) {
        // Test-only request that asks the server to unlock the general; it registers no reply
        // handler.
        game.net.data.CtoS.CSDebugGenQuestUnlock_0x905 request = new game.net.data.CtoS.CSDebugGenQuestUnlock_0x905();
        request.id = id;
        RootUI.m_client.Send<game.net.data.CtoS.CSDebugGenQuestUnlock_0x905>((ushort)0x905, request, null);
    }

    /// <summary>
    /// A null condition counts as met, which is how quests with fewer than three conditions can
    /// still be finished.
    /// </summary>
    bool check_quest_condition(_general_quest_condition cond) {
        if (cond == null) return true;
        
        switch (cond.condition_type) {
        // Type 1 compares a character resource, chosen by param0, with the amount in param1. For
        // example, param0 38 with param1 50 is met when generalsoul_blue is 60.
        case 1:
            if (cond.param0==4) {
                return Global.character_.money >= cond.param1;
            } else if (cond.param0 == 38) {
                return Global.character_.generalsoul_blue >= cond.param1;
            } else if (cond.param0 == 39) {
                return Global.character_.generalsoul_purple >= cond.param1;
            } else if (cond.param0 == 40) {
                return Global.character_.generalsoul_orange >= cond.param1;
            } else if (cond.param0 == 41) {
                return Global.character_.generalsoul_red >= cond.param1;
            }
            // A param0 outside the listed resources falls through to the final false.
            break;
        // Type 2 is met when the character owns general param0, either in the formation or among
        // generals outside the squad.
        case 2:
            if (Global.character_.form_generals_.ContainsKey((ushort)cond.param0)) {
                return true;
            }
            foreach(GeneralsSimple simple in Global.character_.GeneralsOutSquad) {
                if (simple.id == cond.param0) {
                    return true;
                }
            }
            return false;
        // Type 3 reuses the campaign check with campaign param0.
        case 3:
            if (check_camp((uint)cond.param0,(uint)cond.param1)) {
                return true;
            }
            return false;
        }

        // Any other condition type is never met.
        return false;
    }

    void cs_finishquest(ushort id) {
        CSGeneralQuestFinish_0x17f request = new CSGeneralQuestFinish_0x17f();
        request.id = id;
        // The quest id goes with the request as the callback argument, boxed as uint, so
        // sc_finishquest can find the quest when the reply arrives.
        RootUI.m_client.Send<CSGeneralQuestFinish_0x17f>((ushort)0x17f, request, sc_finishquest, (uint)id);
    }

    void sc_finishquest(MemoryStream stream,System.Object arg) {
        // A null stream skips all updates and only turns input back on.
        if (stream == null) {
            Enable();
            return;
        }

        SCGeneralQuestFinish_0x17f result = Serializer.Deserialize<SCGeneralQuestFinish_0x17f>(stream);
        // Rewards, general changes and quest progress apply only when the server reports success.
        if (result.state == true) {
            //show battle result
            List<_Treasure> bonuss = new List<_Treasure>();
            foreach (game.net.data.StoC.Treasure ts in result.rewards) {
                _Treasure t = new _Treasure();
                t.make(ts);
                bonuss.Add(t);
            }

            BattleResultUI battleresultui = BaseUI.GetBattleResultUI();
            battleresultui.setBonus(bonuss);
            battleresultui.MyLoading();

            //update_generals
            foreach (SCGeneralQuestFinish_0x17f.GeneralUpdate gen in result.gen) {
                // Squad generals are built and have their stats recalculated, while others are
                // added to the out-of-squad list.
                if (gen.insquad) {
                    FormGeneral gentemp = new FormGeneral((uint)gen.genid,(uint)gen.weaponid,(uint)gen.armorid,(uint)gen.artifactid,(uint)gen.amuletid);
                    gentemp.CalcAllParam();
                } else {
                    GeneralsSimple gentemp = new GeneralsSimple((uint)gen.genid,(uint)gen.genid,
                        1,
                        (byte)gen.upgrade_lv,
                        (uint)gen.upgrade_exp);
                    Global.character_.GeneralsOutSquad.Add(gentemp);
                }
                
                // A positive oldid names a general the server replaced, which is removed from the
                // character.
                if (gen.oldid>0) {
                    Global.character_.RemoveGeneral((ushort)gen.oldid);
                }
            }

            //update
            if (!Global.character_.gen_quests.Contains((uint)arg)) {
                // The check before adding keeps a repeated reply from listing the same finished
                // quest twice.
                Global.character_.gen_quests.Add((uint)arg);
            }
            // Marks the returned general in quest_gens only if it is already a key there.
            if (result.endgen>0) {
                if (Global.character_.quest_gens.ContainsKey(result.endgen)) {
                    Global.character_.quest_gens[result.endgen] = true;
                }
            }
        }

        //local data
        _general_quest quest = Global.getTemplate("general_quest",(uint)arg) as _general_quest;
        // Rebuilds the chain for the quest's general even on failure, so the panel reflects
        // current prerequisite state.
        make_genquest_data((uint)quest.idgeneral);

        // Input is turned back on at the end of both the failure and the reply paths.
        Enable();
    }
}
