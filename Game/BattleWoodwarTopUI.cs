/*
 * Battle-time overlay for woodwar that shows a running enemy kill count, the turns left and the
 * current report index. Each time update_enemy_kill_count is called it adds to the count and sets
 * a timestamp. Update uses that timestamp to make the counter's font briefly swell and shrink
 * back. Drawing happens only while the BattleUI on the same object is enabled. The turn values
 * come from the WoodWarUI on the root UI.
 */
using System;
using game.net.data.StoC;
using UnityEngine;
using game.net;

public class BattleWoodwarTopUI : BaseUI {
    /// <summary>
    /// Resting font size of the kill counter, which the pulse in Update returns to.
    /// </summary>
    const int enemycnt_fontsize = 70, enemycnt_fontmax = 100;

    BattleUI battle_ui;
    WoodWarUI woodwar_ui;

    int enemy_kill_count;
    GUIStyle w_bar1 = new GUIStyle(), w_di2 = new GUIStyle(), enemycnt_style = new GUIStyle();
    /// <summary>
    /// Start time of the current font pulse; -1 means no pulse is running.
    /// </summary>
    float enemycnt_font_change_time = -1;
    float current_enemycnt_fontsize = enemycnt_fontsize;
	int g_max_turn_num = 10;

    public override void Start() {
        // Set before base.Start so that the base setup already sees it.
        visible_count = false;
        base.Start();

        battle_ui = GetComponent<BattleUI>();
        woodwar_ui = BaseUI.GetRootUI().GetComponent<WoodWarUI>();
    }

    void Update()
    {
        if (enemycnt_font_change_time > 0)
        {
            // For the first 0.06 s the font grows at 500 per second, which adds about 30 and takes
            // 70 to roughly 100. Up to 0.11 s it shrinks at 600 per second, taking off about 30.
            // After that it snaps back to exactly 70. The steps depend on frame time, so the peak
            // is approximate.
            if (Time.time - enemycnt_font_change_time < 0.06f)
            {
                current_enemycnt_fontsize += 500f * Time.deltaTime;
            } else if (Time.time - enemycnt_font_change_time < 0.11f)
            {
                current_enemycnt_fontsize -= 600f * Time.deltaTime;
            } else
            {
                enemycnt_font_change_time = -1;
                current_enemycnt_fontsize = enemycnt_fontsize;
            }

            enemycnt_style.fontSize = (int)current_enemycnt_fontsize;
        }
    }

    public override void PrepareLoading(string id) { 
        // The bundle is queued only the first time the overlay becomes visible.
        if(first_visible) {
			AddAsset("ui_woodwarbattle");
            CollectingStart();
        }
    }

    protected override void Show() {
        base.Show();

        InitUI();
    }

	public void ResetKillCount()
	{
		enemy_kill_count= 0;
	}

    void InitUI()
    {
		AssetBundle ab = BaseAsset.was.GetAsset("ui_woodwarbattle");
		init_lable(ab, "ui_bar1", ref w_bar1);
		init_lable(ab, "ui_di2", ref w_di2);

		enemycnt_style.font = DmgFont;
        enemycnt_style.fontSize = enemycnt_fontsize;
        enemycnt_style.normal.textColor = Color.red;

		enemycnt_style.alignment = TextAnchor.MiddleRight;

    }

    protected override void Web_OnGUI() {
		GUI.depth = UIDepth_Announce;
		if (battle_ui.enabled) {
			GUI.color = Color.white;

			Rect rect = _rectCT(99,20, 198,36);
			Rect rect2 =_rectR(200, 46, 154,94);
			Label(rect, string.Empty, w_bar1);

			Label (rect2, string.Empty, w_di2);//回合底

			ShadowLabel(_rectR(220, 24-24, 100, 121), enemy_kill_count.ToString(), enemycnt_style);

			// Turns left on a ten-turn limit: display index 0 gives 9, and index 9 gives 0.
			int shengyuhuihe = g_max_turn_num - woodwar_ui.DisplayTurnIndex - 1;
			
			
			
			ShadowLabel(_rect(rect.x + 80, rect.y+9, 34,17), shengyuhuihe.ToString(), _numCenter, _clrWhite, 14, new Vector2(2,2));
			
			// Placed relative to rect2 so the number lines up with the turn backdrop drawn above.
			ShadowLabel(_rect(rect2.x + 62, rect2.y + 74, 31, 18), woodwar_ui.CurrentReportIndex.ToString(), _numCenter, _clrWhite, 14, new Vector2(2, 2));
		
		}
    }

	public void update_enemy_kill_count(bool b_attacker, int actor_loc, game.net.data.StoC.BattleReport.GameTurn.Action action)
    {
        // Kills count only when the acting side is not the attacker and army 1 exists. The
        // legion's model count at actor_loc is then added.
        if (!b_attacker && battle_ui.getArmyBehaviour(1) != null)
        {
            enemy_kill_count += battle_ui.getArmyBehaviour(1).getLegionModelNum(actor_loc);
        }

        // The pulse restarts on every call, even when no kills were added.
        enemycnt_font_change_time = Time.time;
    }
}
