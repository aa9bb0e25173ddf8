/*
 * Runs up to three brawl battles side by side and routes server data to them. Server positions are
 * mapped to slots 0 to 2 by calcBrawlIndex, and the player's own position is fixed to slot 2. A
 * battle report starts playback in a slot, while a wait-status update sets one side of a slot.
 * While any slot is fighting, wait-status updates are queued and replayed once the fights stop,
 * either through StopBrawlFight or when the last slot finishes. The player's team decides whether
 * sides, HP values and army names are mirrored.
 */
using System.Collections.Generic;
using UnityEngine;

public class BrawlFightUI : BaseUI
{
    /// <summary>
    /// One battle control per slot, created in Awake. battle_fighting holds the matching per-slot
    /// flags that IsFighting combines.
    /// </summary>
    private BrawlBattleControl2[] battle_control = new BrawlBattleControl2[3];
    private bool[] battle_fighting = new bool[3];
    private GameObject field_obj;
    /// <summary>
    /// Slot of the player's own battle. It stays -1 until calcBrawlIndex has seen the player's
    /// position, and after that it is always 2.
    /// </summary>
    private int my_index = -1;
    /// <summary>
    /// Wait-status updates received while a fight runs, kept in arrival order until they are
    /// replayed.
    /// </summary>
    private List<RoundUpdateInfo> round_update_list = new List<RoundUpdateInfo>();

    public override void Awake()
    {
        base.Awake();
        for (int i = 0; i < 3; i++)
        {
            GameObject brawl = new GameObject("brawl" + i.ToString());
            brawl.transform.parent = transform;
            // Slots sit 16 units apart along x: slot 0 at +16, slot 1 at 0 and slot 2, the
            // player's slot, at -16.
            switch (i)
            {
                case 0:
                    brawl.transform.localPosition = new Vector3(16f, 0f, 0f);
                    break;
                case 1:
                    brawl.transform.localPosition = new Vector3(0f, 0f, 0f);
                    break;
                case 2:
                    brawl.transform.localPosition = new Vector3(-16f, 0f, 0f);
                    break;
            }
            battle_control[i] = brawl.AddComponent<BrawlBattleControl2>();
            battle_control[i].Init(i);
        }
    }

    private void OnEnable()
    {
        for (int i = 0; i < 3; i++)
        {
            if (battle_control[i] != null)
            {
                battle_control[i].gameObject.active = true;
            }
        }
    }

    private void OnDisable()
    {
        for (int i = 0; i < 3; i++)
        {
            if (battle_control[i] != null)
            {
                battle_control[i].Cleanup();
                battle_control[i].Destroy();
                battle_control[i].gameObject.active = false;
                // Clearing the flags leaves IsFighting false, so a later report starts the battle
                // UI again.
                battle_fighting[i] = false;
            }
        }
        // Destroys the field instantiated in Show; the next Show makes a new one.
        Object.Destroy(field_obj);
    }

    public override void Start()
    {
        base.Start();
    }

    public override void PrepareLoading(string id)
    {
        // Only the "Brawl" id queues assets. The field asset queued here is the one Show
        // instantiates.
        if (id == "Brawl")
        {
            BaseAsset.lds.Visible_sub();
            AddAsset("battle/battle18");
            AddAsset("ui_battle");
            AddAsset("ui_spiriticon");
            AddAsset("ui_spirit");
            CollectingStart();
        }
    }

    protected override void Show()
    {
        BaseAsset.lds.Hide();
        field_obj = BaseAsset.Instantiate_mainAsset("battle/battle18") as GameObject;
        field_obj.transform.parent = transform;
        field_obj.transform.position = Vector3.zero;
    }

    protected override void Phone_OnGUI()
    {
        GUI.depth = __BaseUI.UIDepth_Announce;
        __BaseUI.SetMinFontSize_Phone(14);
        // Only the player's own slot draws spirit heads, and only while that slot is fighting. The
        // minimum font size of 14 is set just around this drawing, and the parameterless call
        // follows it.
        if (my_index >= 0 && battle_fighting[my_index])
        {
            battle_control[my_index].DrawSpiritHead();
        }
        __BaseUI.SetMinFontSize_Phone();
    }

    /// <summary>
    /// Maps a server position to a battle slot. The player's own position always goes to slot 2 and
    /// records it in my_index. Other positions are counted inside a three-position window that
    /// starts at mypos - 2 (clamped at 0) and skips mypos. Example: mypos 5 gives window 3,4,5, so
    /// pos 3 maps to 0 and pos 4 to 1. With mypos 0 the window is 0,1,2, so pos 1 maps to 0 and pos
    /// 2 to 1. A position outside the window gives -1. Callers only act on results from 0 to 2.
    /// </summary>
    public int calcBrawlIndex(uint pos)
    {
        if (pos == Global.character_.brawlinfo.mypos)
        {
            return my_index = 2;
        }
        int start = (int)Global.character_.brawlinfo.mypos - 2;
        if (start < 0)
        {
            start = 0;
        }
        int index = 0;
        for (int i = 0; i < 3; i++)
        {
            if (start + i == (int)Global.character_.brawlinfo.mypos)
            {
                continue;
            }
            if (start + i == pos)
            {
                return index;
            }
            index++;
        }
        return -1;
    }

    public void setReport(uint pos)
    {
        // Positions with no stored report are ignored.
        if (Global.character_.brawlinfo.reports.ContainsKey(pos))
        {
            int index = calcBrawlIndex(pos);
            setReport(index, Global.character_.brawlinfo.reports[pos]);
            // For the player's own battle in round 0, the enemy is whichever army's name differs
            // from the character's name. If the left army carries the player's name, the right
            // army's name and level are sent to BrawlUI.
            if (pos == Global.character_.brawlinfo.mypos && Global.character_.brawlinfo.round == 0u)
            {
                game.net.data.StoC.BattleReport report = battle_control[index].getReport();
                bool leftIsEnemy = report.left_army.name != ((Database._character)Global.character_).name;
                string enemyName = leftIsEnemy ? report.left_army.name : report.right_army.name;
                uint enemyLevel = (uint)(leftIsEnemy ? report.left_army.level : report.right_army.level);
                GetComponent<BrawlUI>().setTinfo(enemyName, enemyLevel);
            }
        }
    }

    private void setReport(int index, byte[] report_string)
    {
        if (index >= 0 && index < 3)
        {
            // Sides are mirrored whenever the player's team is not 1.
            battle_control[index].ReverseSide = !(Global.character_.brawlinfo.brawler_self.team == 1u);
            battle_control[index].setReport(report_string);
            // IsFighting is tested before this slot's flag is set, so Battle_Start fires only for
            // the first report that arrives while all three slots are idle.
            if (!IsFighting && GetComponent<BrawlUI>() != null)
            {
                GetComponent<BrawlUI>().Battle_Start();
            }
            battle_fighting[index] = true;
        }
    }

    public void setWaitStatus(uint pos, uint team, Database.BrawlInfo.Legion army_info)
    {
        // While a fight runs, the call is stored rather than applied. StopBrawlFight or
        // BrawlFightFinished replays it later.
        if (IsFighting)
        {
            round_update_list.Add(new RoundUpdateInfo(pos, team, army_info));
        }
        else
        {
            int index = calcBrawlIndex(pos);
            Database.BrawlInfo info = Global.character_.brawlinfo;
            if (info.brawler_self != null)
            {
                battle_control[index].ReverseSide = !(Global.character_.brawlinfo.brawler_self.team == 1u);
            }
            // Team 1 fills side 0, and any other team fills side 1.
            setWaitStatus(index, team == 1u ? 0 : 1, army_info);
        }
    }

    private void setWaitStatus(int index, int side, Database.BrawlInfo.Legion army_info)
    {
        // Indexes outside 0 to 2, such as -1 from calcBrawlIndex, are dropped.
        if (index >= 0 && index < 3)
        {
            battle_control[index].setWaitStatus(side, army_info);
        }
    }

    public void StopBrawlFight()
    {
        // Every slot is forced idle before the replay, so the replayed setWaitStatus calls take
        // the immediate path instead of being queued again.
        for (int i = 0; i < 3; i++)
        {
            battle_fighting[i] = false;
            battle_control[i].Cleanup();
        }
        if (round_update_list.Count == 0)
        {
            Logger.Log("no round update");
        }
        for (int i = 0; i < round_update_list.Count; i++)
        {
            setWaitStatus(round_update_list[i]._pos, round_update_list[i]._team, round_update_list[i]._info);
        }
        round_update_list.Clear();
    }

    private void BrawlFightFinished(int index)
    {
        // Marks one slot done. Only when all three slots are idle does the battle UI end, every
        // slot get cleaned up and the queued updates get replayed in arrival order.
        battle_fighting[index] = false;
        if (!IsFighting)
        {
            BrawlUI brawlUI = GetComponent<BrawlUI>();
            if (brawlUI != null)
            {
                brawlUI.Battle_End();
            }
            for (int i = 0; i < 3; i++)
            {
                battle_control[i].Cleanup();
            }
            for (int i = 0; i < round_update_list.Count; i++)
            {
                setWaitStatus(round_update_list[i]._pos, round_update_list[i]._team, round_update_list[i]._info);
            }
            round_update_list.Clear();
        }
    }

    public bool GetSelfHP(ref float my_hp, ref float other_hp)
    {
        if (my_index >= 0)
        {
            if (!battle_control[my_index].GetHPPercent(ref my_hp, ref other_hp))
            {
                return false;
            }
            // The pair from GetHPPercent is swapped when the player's team is not 1. For example,
            // 0.8 and 0.3 come back as my_hp 0.3 and other_hp 0.8. The result is false when
            // my_index is unset or GetHPPercent fails.
            if (Global.character_.brawlinfo.brawler_self.team != 1u)
            {
                float temp = my_hp;
                my_hp = other_hp;
                other_hp = temp;
            }
            return true;
        }
        return false;
    }

    public void GetLegionNames(out string[] army_names)
    {
        // Two entries per slot: slot i fills indexes i*2 and i*2+1, so slot 2 uses 4 and 5. Each
        // pair is swapped when the player's team is not 1.
        army_names = new string[6];
        for (int i = 0; i < 3; i++)
        {
            battle_control[i].GetArmyName(ref army_names[i * 2], ref army_names[i * 2 + 1]);
            if (Global.character_.brawlinfo.brawler_self.team != 1u)
            {
                string temp = army_names[i * 2];
                army_names[i * 2] = army_names[i * 2 + 1];
                army_names[i * 2 + 1] = temp;
            }
        }
    }

    private bool IsFighting
    {
        get
        {
            // True while at least one of the three slots is playing a report.
            return battle_fighting[0] || battle_fighting[1] || battle_fighting[2];
        }
    }

    /// <summary>
    /// Holds the arguments of one deferred public setWaitStatus call.
    /// </summary>
    private class RoundUpdateInfo
    {
        public uint _pos;
        public uint _team;
        public Database.BrawlInfo.Legion _info;

        public RoundUpdateInfo(uint pos, uint team, Database.BrawlInfo.Legion army_info)
        {
            _pos = pos;
            _team = team;
            _info = army_info;
        }
    }
}
