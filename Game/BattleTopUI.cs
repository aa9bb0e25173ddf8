/*
 * Draws the top battle HUD for both armies: name, current and total troop count, an HP bar colored
 * by remaining share, attack and defend markers and, in PvP battles, each side's initiative. Boss
 * battles give the right-hand bar a larger boss header. PrepareLoading captures both armies' info
 * on first visibility and queues ui_battle, plus the spirit, nation-card and per-card buffer
 * assets only when some army needs them. Show loads the bar textures and builds one GUIStyle per
 * distinct card id. Phone_OnGUI waits until army behaviours exist, then draws the left_side army
 * in the left bar, the other army in the right bar, and the tooltips last.
 */
using System.Collections.Generic;
using game.net.data.StoC;
using UnityEngine;
using System;

public class BattleTopUI : BaseUI
{
    private BattleUI battle_ui;
	
    /// <summary>
    /// Army index drawn in the left bar: 1 when the battle UI inverts display sides, otherwise 0.
    /// </summary>
    private int left_side;

    private Texture2D attackerInitiativeBG; //BOSS &战斗名字框
    private Texture2D defenderInitiativeBG;
    private Texture2D attackerHpBar;
    private Texture2D defenderHpBar;
    private Texture2D attackerHpBarHeader;
    private Texture2D defenderHpBarHeader;
    private Texture2D bossHeadBarHeader;
    private Texture2D attackerHeadBG;
    private Texture2D defenderHeadBG;
    private Texture2D tex_attack_zi;
    private Texture2D tex_defend_zi;
	
    /// <summary>
    /// Indexed by army index; left_side decides which entry goes in the left bar.
    /// </summary>
    private BattleReport.ArmyInfo[] _army_info = new BattleReport.ArmyInfo[2]; //其中1个是自己的，另外1个是对方的
	
    private GUIStyle headerStyle = new GUIStyle();
    private GUIStyle initiativeStyle = new GUIStyle();
    /// <summary>
    /// Keyed by card id, with one style per distinct id across both armies.
    /// </summary>
    private Dictionary<uint, GUIStyle> buffSty = new Dictionary<uint, GUIStyle>();

    private GUIStyle ui_zhandou_kapai = new GUIStyle(); //卡牌背景
	
    public override void Start()
    {
        visible_count = false;
        base.Start();
        battle_ui = GetComponent<BattleUI>();
    }

    public override void PrepareLoading(string id)
    {
        if (first_visible)
        {
            left_side = battle_ui.InvertDisplaySide ? 1 : 0;
            _army_info[0] = battle_ui.getArmyInfo(0);
            _army_info[1] = battle_ui.getArmyInfo(1);

            AddAsset("ui_battle");

            if (_army_info[0].beast != null || _army_info[1].beast != null)
            {
                AddAsset("ui_spirit");
                AddAsset("ui_spiriticon");
            }

            if (_army_info[0].cards.Count > 0 || _army_info[1].cards.Count > 0)
            {
                AddAsset("ui_nationbattle");
            }

            foreach (BattleReport.ArmyInfo.CardInfo card in _army_info[0].cards)
            {
                // The same "battle/battlebuffer_" + id path is rebuilt in InitNationResource to
                // load each card's texture, so the two must stay in step.
                AddAsset("battle/battlebuffer_" + card.id, false);
            }
            foreach (BattleReport.ArmyInfo.CardInfo card in _army_info[1].cards)
            {
                AddAsset("battle/battlebuffer_" + card.id, false);
            }

            CollectingStart();
        }
    }

    protected override void Show()
    {
        base.Show();
        InitUI();
    }
	
    private void InitUI()
    {
        AssetBundle ui_battle = BaseAsset.was.GetAsset("ui_battle");
        if (ui_battle != null)
        {
            attackerHpBar = ui_battle.Load("ui_zhandou_tiao1") as Texture2D;
            attackerHpBarHeader = ui_battle.Load("ui_zhandou_dian1") as Texture2D;
            defenderHpBar = ui_battle.Load("ui_zhandou_tiao2") as Texture2D;
            defenderHpBarHeader = ui_battle.Load("ui_zhandou_dian2") as Texture2D;
            bossHeadBarHeader = ui_battle.Load("ui_zhandou_jingying") as Texture2D;
            attackerHeadBG = ui_battle.Load("ui_zhandou_gong") as Texture2D;
            defenderHeadBG = ui_battle.Load("ui_zhandou_shou") as Texture2D;
            attackerInitiativeBG = ui_battle.Load("ui_xiangong_zuo") as Texture2D;
            defenderInitiativeBG = ui_battle.Load("ui_xiangong_you") as Texture2D;
            tex_attack_zi = ui_battle.Load("ui_zhandou_gong_zi") as Texture2D;
            tex_defend_zi = ui_battle.Load("ui_zhandou_shou_zi") as Texture2D;
        }
        //右侧的卡牌资源
        if (_army_info[0].cards.Count > 0 || _army_info[1].cards.Count > 0)
        {
            InitNationResource();
        }
    }

    private void InitNationResource()
    {
        AssetBundle ui_nationbattle = BaseAsset.was.GetAsset("ui_nationbattle");
		
        if (ui_nationbattle == null)
        {
            return;
        }
		
        ui_zhandou_kapai.normal.background = ui_nationbattle.Load("ui_zhandou_kapai") as Texture2D; //卡牌背景

        // Cleared so a repeated Show rebuilds the styles from the current armies; the ContainsKey
        // checks keep one style per id, e.g. card 5 held by both armies gets a single entry.
        buffSty.Clear();
        //攻击方
        foreach (BattleReport.ArmyInfo.CardInfo card in _army_info[0].cards)
        {
            if (buffSty.ContainsKey(card.id))
            {
                continue;
            }

            buffSty[card.id] = new GUIStyle();
            buffSty[card.id].normal.background = BaseAsset.LoadTexture("battle/battlebuffer_" + card.id);
        }
        //防御方
        foreach (BattleReport.ArmyInfo.CardInfo card in _army_info[1].cards)
        {
            if (buffSty.ContainsKey(card.id))
            {
                continue;
            }

            buffSty[card.id] = new GUIStyle();
            buffSty[card.id].normal.background = BaseAsset.LoadTexture("battle/battlebuffer_" + card.id);
        }

    }
	
    protected override void Phone_OnGUI()
    {
        GUI.depth = UIDepth_Announce;
        if (battle_ui.ArmyBehaviourCreated)
        {
            drawAttackerTopBar_phone(_army_info[left_side].name, battle_ui.getArmyCurrentNum(left_side), battle_ui.getArmyTotalNum(left_side), _army_info[left_side].initiative - 1); //initiative值 = 先攻值 + 1
            drawDefenderTopBar_phone(_army_info[1 - left_side].name, battle_ui.getArmyCurrentNum(1 - left_side), battle_ui.getArmyTotalNum(1 - left_side), _army_info[1 - left_side].initiative - 1); //initiative值 = 先攻值 + 1

            // The marker positions swap with the side inversion; in the normal layout the defend
            // marker is skipped in boss battles, while the inverted layout always draws both
            // markers.
            if (!battle_ui.InvertDisplaySide)
            {
                Box(_rect(Screen.width / 2 - 42, 34, 38, 32), tex_attack_zi);
                if(battle_ui.BattleType != BattleReport.BattleType.Boss_Battle)
                    Box(_rect(Screen.width / 2 + 8, 46, 32, 39), tex_defend_zi);
            }
            else
            {
                Box(_rect(Screen.width / 2 + 8, 51, 38, 32), tex_attack_zi);
                Box(_rect(Screen.width / 2 - 41, 29, 32, 39), tex_defend_zi);
            }
            //tooltip显示后绘制鼠标移上问题
            drawTooltips();
        }
    }

    private void drawAttackerTopBar_phone(string name, int num, int base_num, int initiative)
    {
        // The group spans the 400 units left of the screen center, so this bar ends where the
        // defender bar begins.
        GUI.BeginGroup(_rect(Screen.width / 2 - 400, 15, 400, 110));
        headerStyle.normal.background = attackerHeadBG;
        GUI.Box(_rect(0, 0, 400, 69), string.Empty, headerStyle);
		
        Label(new Rect(164, 5, 140, 20), name, _textCenter, _clrCyanDark, 20);
        string tot = "/" + base_num.ToString();
        Vector2 tot_size = _numLeft.CalcSize(new GUIContent(tot));
		
        Label(new Rect(270, 35, 80, 20), tot, _numLeft, _clrYellowDark, 20);
        Vector2 size_num = _numRight.CalcSize(new GUIContent(num.ToString()));
        // The float division gives the remaining share, e.g. 25 of 100 is 0.25, which is below 0.3
        // and gives orange-red; 50 gives yellow; 0.6 and above gives pale yellow. A base_num of 0
        // gives Infinity or NaN, and both fall through to the pale color.
        float hp_percent = (float)num / base_num;
        Color clr;
        if (hp_percent < 0.3)
        {
            clr = new Color(1.0f, 0.2f, 0f, 1f);
        }
        else if (hp_percent < 0.6)
        {
            clr = new Color(1.0f, 0.8f, 0.2f, 1f);
        }
        else
        {
            clr = new Color(1.0f, 1.0f, 0.8f, 1f);
        }
        Label(new Rect(190, 35, 80, 20), num.ToString(), _numRight, clr, 20);
        // The attacker bar grows leftward from x 175: at 0.4 its width is 42 and it starts at 133,
        // and the 23-wide header is placed 11 to the left of that start so it sits on the bar's
        // outer end.
        GUI.DrawTexture(_rect(175 - 105 * hp_percent, 43, 105 * hp_percent, 6), attackerHpBar);
        GUI.DrawTexture(_rect(175 - 105 * hp_percent - 11, 39, 23, 18), attackerHpBarHeader);
        // Initiative is drawn only in PvP battles; the value passed in has already had 1
        // subtracted by the caller.
        if (battle_ui.BattleType == BattleReport.BattleType.PvP_Battle)
        {
            initiativeStyle.normal.background = attackerInitiativeBG;
            Label(_rect(102, 72, 129, 17), string.Empty, initiativeStyle);
            Label(_rect(172, 70, 129, 20), initiative.ToString(), _numLeft, _clrYellowDark, 20);
        }
        GUI.EndGroup();
    }

    private void drawDefenderTopBar_phone(string name, int num, int base_num, int initiative)
    {
        int width_plus;
        int height_plus;
        // Boss battles use the boss header, place the group at y 5 and shift the numbers and bar
        // by width_plus 70 and height_plus 10; other battles use no shift.
        if (battle_ui.BattleType == BattleReport.BattleType.Boss_Battle)
        {
            GUI.BeginGroup(_rect((Screen.width / 2), 5, 440, 111));
            headerStyle.normal.background = bossHeadBarHeader;
            GUI.Box(_rect(0, 0, 440, 82), string.Empty, headerStyle);
            Label(new Rect(121, 16, 140, 20), name, _textCenter, _clrYellowDark, 20);
            width_plus = 70;
            height_plus = 10;
        }
        else
        {
            GUI.BeginGroup(_rect((Screen.width / 2), 15, 400, 111));
            headerStyle.normal.background = defenderHeadBG;
            GUI.Box(_rect(0, 0, 400, 82), string.Empty, headerStyle);
            Label(new Rect(121, 5, 140, 20), name, _textCenter, _clrYellowDark, 20);
            width_plus = 0;
            height_plus = 0;
        }

        string tot = "/" + base_num.ToString();
        Vector2 tot_size = _numLeft.CalcSize(new GUIContent(tot));
        Label(new Rect(130 + width_plus, 35+height_plus, 80, 20), tot, _numLeft, _clrYellowDark, 20);
        Vector2 size_num = _numLeft.CalcSize(new GUIContent(num.ToString()));
        float hp_percent = (float)num / base_num;
        Color clr;
        if (hp_percent < 0.3)
        {
            clr = new Color(1.0f, 0.2f, 0f, 1f);
        }
        else if (hp_percent < 0.6)
        {
            clr = new Color(1.0f, 0.8f, 0.2f, 1f);
        }
        else
        {
            clr = new Color(1.0f, 1.0f, 0.8f, 1f);
        }
        Label(new Rect(50 + width_plus, 35+height_plus, 80, 20), num.ToString(), _numRight, clr, 20);
        // The defender bar grows rightward from 224 plus 0.6 of width_plus (266 in boss battles),
        // and its header sits on the bar's right end.
        GUI.DrawTexture(_rect(224 + width_plus * 0.6f, 41 + height_plus, 105 * hp_percent, 6), defenderHpBar);
        GUI.DrawTexture(_rect(224 + width_plus * 0.6f + 105 * hp_percent - 11, 37 + height_plus, 23, 18), defenderHpBarHeader);
        if (battle_ui.BattleType == BattleReport.BattleType.PvP_Battle)
        {
            initiativeStyle.normal.background = defenderInitiativeBG;
            // The initiative row moves down by height_plus so it stays below the taller boss
            // header.
            Label(_rect(156, 72+height_plus, 129, 17), string.Empty, initiativeStyle);
            Label(_rect(86, 70+height_plus, 129, 20), initiative.ToString(), _numRight, _clrYellowDark, 20);
        }
        GUI.EndGroup();
    }

    public override void drawTooltips(string tip)
    {
        TooltipUI ui = GetTooltipUI();
        // A tip containing "nationcard" is read as a nation card id once that text is removed,
        // e.g. "nationcard12" gives 12; Int32.Parse throws if what remains is not an integer. Any
        // other non-null tip is shown as plain content, and a null tip shows nothing.
        if (tip != null && tip.Contains("nationcard"))
        {
            int nationCardID = Int32.Parse(tip.Replace("nationcard", string.Empty));
            GetTooltipUI().ShowTooltipNationCard(nationCardID, null, string.Empty);
        }
        else if (tip != null)
        {
            ui.ShowTooltipContent(string.Empty, tip, 500, 14);
        }
    }
}
