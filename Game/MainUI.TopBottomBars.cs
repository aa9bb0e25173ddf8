/*
 * Draws the main screen's top, top-right, bottom and bottom-right button bars in tablet and phone
 * layouts, answers tooltip requests and sends the quest-finish request. Each draw method walks one
 * button list in order and advances its slot counter or offset only when a button's Button call
 * returns true, so later buttons close up behind skipped ones. The top-right phone panel slides
 * through shared state: _topRight sets a direction, Update_top_right_bar moves top_right_position
 * each frame, and draw_top_right_bar_phone draws at that position. The bottom-right drawers record
 * screen rects of three named buttons for the public getters. Finishing a quest sends request
 * 0x108, and the reply handler shows the rewards before handing Enable back as the callback.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Database;

public partial class MainUI : BaseUI
{
    /// <summary>
    /// Lays btnTop out in a grid of count_per_row columns that are 61 units wide, starting at x
    /// 406, with rows 63 units high. It draws a spinning glow behind some buttons and pulsing tips
    /// over the "online" button, then puts the shrink button in the next free slot.
    /// </summary>
    void draw_top_bar_Pad()
    {
        // Columns fit in the screen width left after a 400-unit margin scaled by _screenScale. For
        // example, a 1280-pixel screen at scale 1 gives (1280 - 400) / 61 = 14 columns.
        int count_per_row = (int)((Screen.width - 400.0f * _screenScale) / 61);

        // i counts only buttons whose Button call returned true, so it sets both the grid slot of
        // the next button and where the shrink button goes.
        int i = 0;
        int x = 0;
        int y = 0;
        //top button bar
        foreach (_ButtonMain btn in btnTop)
        {
            // x and y are taken from i before this button is drawn, so every highlight below is
            // placed on this button's own slot.
            x = i % (count_per_row);
            y = i / (count_per_row);

            Debug.Log("btn.name : " + btn.name);
            // The premium branch raises i and lowers it again before the button is drawn, so i is
            // the same afterwards and the slot stays where x and y put it.
            if (btn.name == "premium")
            {
                i++;
                // m_WealthTimer always sits up to one second ahead of now, which turns ms into a
                // sawtooth that falls from 1 to 0 each second and drives the pulse.
                if (m_WealthTimer < DateTime.Now)
                {
                    m_WealthTimer = DateTime.Now.AddSeconds(1);
                }
                TimeSpan td = m_WealthTimer - DateTime.Now;
                double ms;
                ms = td.TotalSeconds;

                double alpha;
                // alpha is the distance of ms from 0.5, scaled to 0..1. With ms = 0.25, alpha =
                // 0.5, so the color alpha is (1 - 0.5) * 0.85 = 0.425. The peak of 0.85 falls at
                // ms = 0.5.
                alpha = ((ms - 0.5) / 0.5);
                if (alpha < 0) alpha *= -1;

                Color original_color = GUI.backgroundColor;
                GUI.backgroundColor = new Color(1.0f, 1.0f, 1.0f, (float)(1.0 - alpha) * 0.85f);

                GUI.backgroundColor = original_color;

                if (premuimEnter)
                { 
                }
                else
                {
                    // The glow rect is the button rect (group origin plus 8, 7) moved up by 7
                    // units.
                    Rect _rcInner = _rect(406 + x * 61 + 8, (y * 63 + 15 + 5 - 7), 60.0f, 60.0f);
                    // Save current matrix & Rotate 
                    UnityEngine.Vector2 vInnerPivot = new UnityEngine.Vector2(_rcInner.x + _rcInner.width / 2, _rcInner.y + _rcInner.height / 2);
                    // The GUI matrix is saved before rotating so the rotation affects only this
                    // texture. Restoring it keeps later buttons from being drawn rotated.
                    UnityEngine.Matrix4x4 matOld = UnityEngine.GUI.matrix;
                    UnityEngine.GUIUtility.RotateAroundPivot(rotatejingcailight, vInnerPivot);
                    GUI.DrawTexture(_rcInner, timelimit_light.normal.background);
                    GUI.matrix = matOld;

                    // The angle drops by 6 degrees on each pass, so the spin speed follows how
                    // often this method runs, not elapsed time.
                    rotatejingcailight -= 6;
                }
                i--;
            }
            else if (btn.name == "timelimit" && _timelimit_check("timelimit"))//限时武将
            {

                // The timelimit, seven_target, club and recharge_activity branches all read and
                // lower rotatexianshilight, so on one pass it drops by 6 for each of them that
                // draws.
                Rect _rcInner = _rect(406 + x * 61 + 8, (y * 63 + 15 + 5 - 7), 60.0f, 60.0f);
                // Save current matrix & Rotate 
                UnityEngine.Vector2 vInnerPivot = new UnityEngine.Vector2(_rcInner.x + _rcInner.width / 2, _rcInner.y + _rcInner.height / 2);
                UnityEngine.Matrix4x4 matOld = UnityEngine.GUI.matrix;
                UnityEngine.GUIUtility.RotateAroundPivot(rotatexianshilight, vInnerPivot);
                GUI.DrawTexture(_rcInner, timelimit_light.normal.background);
                GUI.matrix = matOld;

                rotatexianshilight -= 6;
            }
            else if (btn.name == "seven_target" && seven_target_check("seven_target"))//7日目标
            {

                Rect _rcInner = _rect(406 + x * 61 + 8, (y * 63 + 15 + 5 - 7), 60.0f, 60.0f);
                // Save current matrix & Rotate 
                UnityEngine.Vector2 vInnerPivot = new UnityEngine.Vector2(_rcInner.x + _rcInner.width / 2, _rcInner.y + _rcInner.height / 2);
                UnityEngine.Matrix4x4 matOld = UnityEngine.GUI.matrix;
                UnityEngine.GUIUtility.RotateAroundPivot(rotatexianshilight, vInnerPivot);
                GUI.DrawTexture(_rcInner, timelimit_light.normal.background);
                GUI.matrix = matOld;

                rotatexianshilight -= 6;
            }
            else if (btn.name == "club" && _club_check("club"))//俱乐部
            {

                Rect _rcInner = _rect(406 + x * 61 + 8, (y * 63 + 15 + 5 - 7), 60.0f, 60.0f);
                // Save current matrix & Rotate 
                UnityEngine.Vector2 vInnerPivot = new UnityEngine.Vector2(_rcInner.x + _rcInner.width / 2, _rcInner.y + _rcInner.height / 2);
                UnityEngine.Matrix4x4 matOld = UnityEngine.GUI.matrix;
                UnityEngine.GUIUtility.RotateAroundPivot(rotatexianshilight, vInnerPivot);
                GUI.DrawTexture(_rcInner, timelimit_light.normal.background);
                GUI.matrix = matOld;

                rotatexianshilight -= 6;
            }
            else if (btn.name == "recharge_activity" && _recharge_activity_check("recharge_activity"))//充值活动
            {

                Rect _rcInner = _rect(406 + x * 61 + 8, (y * 63 + 15 + 5 - 7), 60.0f, 60.0f);
                // Save current matrix & Rotate 
                UnityEngine.Vector2 vInnerPivot = new UnityEngine.Vector2(_rcInner.x + _rcInner.width / 2, _rcInner.y + _rcInner.height / 2);
                UnityEngine.Matrix4x4 matOld = UnityEngine.GUI.matrix;
                UnityEngine.GUIUtility.RotateAroundPivot(rotatexianshilight, vInnerPivot);
                GUI.DrawTexture(_rcInner, timelimit_light.normal.background);
                GUI.matrix = matOld;

                rotatexianshilight -= 6;
            }

            // Each button gets a 75x75 group at its grid slot, and the button sits inside it at
            // offset (8, 7).
            BeginGroup(_rect(406 + x * 61, y * 63 + 5, 75f, 75f));
            bool flag = false;
            // A false return leaves i unchanged, so the next button takes this slot.
            if (btn.Button(_rect(8f, 7, 60f, 60f)))
            {
                if (btn.name == "online")
                {
                    // Seconds until the next online gift, clamped at zero. Ready gifts show no
                    // countdown text and keep the white text color.
                    int cur = Math.Max(Global.character_.OnlineGift.next_get_time - (int)TimeUtil.Now, 0);
                    string text = String.Empty;
                    Color textColor = _clrWhite;
                    if (cur > 0)
                    {
                        text = Global.getFormatTime(cur);
                        textColor = _clrBlack;
                    }
                    // Non-zero countdowns are drawn in black with a yellow outline, centered over
                    // the button.
                    OutlinedLabel(_rect(0, 0f, 60f, 60f), text, 1, new Color(1.0f, 222.0f / 255.0f, 0.0f, 1.0f), _numCenter, textColor);
                }
                i++;
                flag = true;
            }
            EndGroup();
            // Buttons that returned false get no overlay, tip or glow drawn after the group.
            if (false == flag)
            {
                continue;
            }
            if (btn.name == "" && checkUI("quest_act"))
            {
                continue;
            }

            // Unlike the earlier glow branches, this one runs after the button and leaves the
            // shared rotation angle unchanged.
            if (btn.name == "anniversarylottery" && checkanniversarylottery("anniversarylottery"))
            {
                Rect _rcInner = _rect(406 + x * 61 + 8, (y * 63 + 15 + 5 - 7), 60.0f, 60.0f);
                // Save current matrix & Rotate 
                UnityEngine.Vector2 vInnerPivot = new UnityEngine.Vector2(_rcInner.x + _rcInner.width / 2, _rcInner.y + _rcInner.height / 2);
                UnityEngine.Matrix4x4 matOld = UnityEngine.GUI.matrix;
                UnityEngine.GUIUtility.RotateAroundPivot(rotatexianshilight, vInnerPivot);
                GUI.DrawTexture(_rcInner, timelimit_light.normal.background);
                GUI.matrix = matOld;

                Label(_rect(406 + x * 61 + 10, (y * 63 + 15 + 5 + 29), 55f, 24f), "", ui_zi_znq);

            }
            else if (btn.name == "online")
            {
                //检查是否显示
                int cur = Math.Max(Global.character_.OnlineGift.next_get_time - (int)TimeUtil.Now, 0);
                // The tip anchor uses a step of 62 units and a base x of 445, not the 61/63 grid
                // used for buttons, so it sits to the right of the slot.
                int tipX = 445 + x * 62 + 8;
                int tipY = 15 + y * 62 + 7;
                // The claim prompt appears only once the countdown reaches zero and showOnlineTip
                // was set on an earlier pass. The first pass that reaches zero sets it further
                // down.
                if (cur < 60 && showOnlineTip)
                {
                    if (cur <= 0)
                    {
                        DrawArea(_rect(tipX, tipY, 59f, 59f), load_str(20388), ArrowFace.RIGHT);//领取奖励倒计时计时为0时显示点击领取 
                    }
                }
                if (m_WealthTimer < DateTime.Now)
                {
                    m_WealthTimer = DateTime.Now.AddSeconds(1);
                }
                TimeSpan td = m_WealthTimer - DateTime.Now;
                double ms;
                ms = td.TotalSeconds;

                double alpha;
                alpha = ((ms - 0.5) / 0.5);

                if (alpha < 0) alpha *= -1;

                Color original_color = GUI.backgroundColor;
                GUI.backgroundColor = new Color(1.0f, 1.0f, 1.0f, (float)(1.0 - alpha) * 0.85f);

                // Draws the pulsing halo behind the online button using the same one-second
                // sawtooth as the premium branch.
                Label(_rect(tipX - 6, tipY - 4, 70, 70), "", tga_guang3);
                GUI.backgroundColor = original_color;
                // While a countdown is still running, the claim badge below is skipped.
                if (cur > 0)
                {
                    continue;
                }
                tipX -= 25;
                tipY -= 30;
                // Once set, the flag stays true here, so the DrawArea prompt above keeps showing
                // whenever the countdown is at zero.
                showOnlineTip = true;
                // A second pulse with its peak at ms = 0.9. From 1.0 down to 0.9 alpha falls from
                // 1 to 0, and below 0.9 it climbs again toward 1 at ms = 0. For example, ms = 0.45
                // gives 0.5, scaled to 0.4, for an opacity of 0.6.
                if (ms >= 0.9)
                {
                    alpha = ((ms - 0.9) / 0.1);
                }
                else
                {
                    alpha = ((ms - 0.9) / 0.9);
                }
                if (alpha < 0) alpha *= -1;
                // Scaling by 0.8 keeps the badge at least 20% opaque at the low point of the
                // pulse.
                alpha *= 0.8;
                original_color = GUI.backgroundColor;
                GUI.backgroundColor = new Color(1.0f, 1.0f, 1.0f, 1.0f - (float)alpha);
                Label(_rect(tipX, tipY, 103, 55), "", tga_dianjilingqu);
                GUI.backgroundColor = original_color;
            }
        }

        //隐藏按钮
        x = i % (count_per_row);
        y = i / (count_per_row);
        // The shrink button takes the slot after the last counted button, with the same 8-unit
        // inner offset and a 12-unit top.
        BeginGroup(_rect(406 + 8 + x * 61, y * 63 + 12, 75f, 75f));
        // Clicking shrink only sets pullBack. Other code acts on the flag.
        if (btnShrink.Button(IsEnable(), new Rect(0f, 0f, 59f, 59f), new GUIContent(string.Empty, string.Empty)))
        {
            pullBack = true;
        }
        EndGroup();

    }

    void draw_top_right_bar_phone()
    {
        // Draws the panel at its current slide position with the shared direction flag.
        draw_top_right_bar_phone(top_right_position, ref top_right_flag);
    }

    /// <summary>
    /// Moves the top-right panel one frame. flag 1 slides toward top_right_maxPosition, -1 toward
    /// top_right_minPosition, and 0 holds still.
    /// </summary>
    void Update_top_right_bar(float deltaTime)
    {
        // When the panel reaches an end, it is clamped there, the motion stops, and the toggle
        // button changes: push at the max end, pull at the min end.
        if (top_right_flag == 1)
        {
            top_right_position += top_right_speed * deltaTime;
            if (top_right_position > top_right_maxPosition)
            {
                top_right_position = top_right_maxPosition;
                top_right_flag = 0;
                top_right_btn = btnTopRightPush;
            }
        }
        else if (top_right_flag == -1)
        {
            top_right_position -= top_right_speed * deltaTime;
            if (top_right_position < top_right_minPosition)
            {
                top_right_position = top_right_minPosition;
                top_right_flag = 0;
                top_right_btn = btnTopRightPull;
            }
        }
    }

    /// <summary>
    /// Draws the phone top-right panel at position, with offY 150 or 230 when a new-system tip is
    /// shown. The toggle button and mail badge are drawn only while flag is 0, that is, while the
    /// panel is not moving.
    /// </summary>
    void draw_top_right_bar_phone(float position, ref int flag)
    {
        int offY = 150;
        if (check_new_system_tip())
        {
            offY += 80;
        }
        // The panel is skipped only when it is at rest and fully at the min position.
        if (flag != 0 || top_right_position != top_right_minPosition)
        {
            // The panel is 88 units wide and placed just left of position, so as position grows
            // the panel moves into view.
            BeginGroup(_rect_phone(position - 88, offY, 88f, 331f));
            int j = 0;
            GUI.DrawTexture(_rect(0, 0, 88f, 331f), ui_toprightdi);
            foreach (_ButtonMain btn in btnTopRight)
            {
                // Buttons stack 80 units apart, and only ones whose Button returned true take a
                // row.
                if (btn.Button(_rect_phone(4, j * 80 + 10, 72f, 72f)))
                {
                    j++;
                }
            }
            EndGroup();
        }
        // The toggle and badge are hidden while the UI is disabled.
        if (IsEnable())
        {
            if (flag == 0 && top_right_btn.Button(_rect(position - 5, offY + 40, 60, 96)))
            {

            }
            if (IsEnable())
            {
                {//邮件红圈提示数字
                    // The mail count badge appears only while the pull button is showing, with the
                    // panel at rest at the min end.
                    if (flag == 0 && top_right_btn == btnTopRightPull)
                    {
                        int num = _mail_count();
                        if (num > 0)
                        {
                            GUI.DrawTexture(_rect(position - 5 + 60 - 15 - 32, offY + 40, 29, 29), ui_toprightMarkNum);

                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Starts a slide toward the opposite end. It does nothing while the panel is between its ends,
    /// so a press during a slide is ignored.
    /// </summary>
    void _topRight()
    {
        if (top_right_position == top_right_maxPosition)
        {
            top_right_flag = -1;
        }
        else if (top_right_position == top_right_minPosition)
        {
            top_right_flag = 1;
        }
    }

    /// <summary>
    /// Draws the right-anchored battle-value gauge and its number, then the small top-right buttons
    /// in one row 34 units apart.
    /// </summary>
    void draw_top_right_bar()
    {
        BeginGroup(_rectR(252, 0, 252, 120));

        Label(_rect(2, 15, 229, 51), "", battlevalue_black);
        if (btnBattleValue.Button(_rect(2, 15, 229, 51)))
        {

        }
        int base_x = 34;
        // The template is looked up by the character's level. A missing template is replaced with
        // an empty one so the math below still runs.
        _battle_value battle_value_tmpl = Global.getTemplate("battle_value", (uint)((_character)Global.character_).level) as _battle_value;
        if (battle_value_tmpl == null)
            battle_value_tmpl = new Database._battle_value();
        uint total_val = battle_value_tmpl.battle_value;
        // Raising a zero total to 1 keeps the division below from producing infinity or NaN.
        if (total_val == 0)
            total_val = 1;
        // The fill ratio is clamped to 1 and then mapped into 0.2..1.0, so some bar always shows.
        // With a value of 500 against 1000, 0.5 becomes 0.6.
        float val_per = Database.Character.cur_bv_value / (float)total_val;
        if (val_per > 1.0f)
            val_per = 1.0f;
        val_per *= 0.8f;
        val_per += 0.2f;
        // The bar grows leftward from its right edge. With val_per 0.6, base_x = 34 + (int)(162 *
        // 0.4) = 98 and the width is 165 * 0.6 = 99.
        base_x += (int)(162 * (1.0f - val_per));
        // Texture coordinates start at 1 - val_per, so the right part of the bar texture is shown
        // as the fill grows.
        GUI.DrawTextureWithTexCoords(_rect(base_x, 29 + 0, 165 * val_per, 22), texBattleValueBar, new Rect(1.0f - val_per, 0.0f, 1.0f, 1.0f));
        Label(_rect(167, 6, 68, 60), "", battlevalue_mask);
        Label(_rect(base_x - 17, 16 + 3, 34, 38), "", battlevalue_light);
        // Stores the screen point at the gauge's left end (base_x), scaled by _screenScale, for
        // use outside this method.
        battle_soul_pos = GUIUtility.GUIToScreenPoint(new Vector2((base_x - 17 + 17) * BaseUI._screenScale, 36 * BaseUI._screenScale));
        _fontNumber2.draw(_rect(39, 31, 153, 19), Database.Character.cur_bv_value.ToString(), TextAnchor.UpperCenter);

        //mail
        int j = 0;
        foreach (_ButtonMain btn in btnTopRight)
        {
            if (btn.Button(_rect(32 + j * 34, 70, 32, 32)))
            {
                j++;
            }
        }

        EndGroup();



    }

    /// <summary>
    /// The three getters return screen rects recorded during the last draw of the bottom-right bar.
    /// </summary>
    public Rect getBtnRc()
    {
        return m_btnRc;
    }

    public Rect getCampaignRc()
    {
        return m_btnCampaign;
    }

    public Rect getAnecdoteRc()
    {
        return m_btnAnecdote;
    }

    /// <summary>
    /// Stacks btnBottomRight upward from the bottom-right corner in 65-unit steps. A slot is used
    /// only when Button returns true, and a button is highlighted when its name matches
    /// rmg.LevelID.
    /// </summary>
    void draw_bottom_right_bar()
    {
        int j = 0;
        foreach (_ButtonMain btn in btnBottomRight)
        {
            BeginGroup(_rectRB(78, 83 + j * 65, 75f, 75f));
            if (btn.name == "Capital")
            {
                // GUIToScreenPoint turns the button's in-group offset into screen space, so the
                // stored rects stay valid outside this GUI group.
                Vector2 pos = GUIUtility.GUIToScreenPoint(new Vector2(8, 7));
                m_btnRc = new Rect(pos.x, pos.y, 59, 59);

            }
            else if (btn.name == "Campaign")
            {
                Vector2 pos = GUIUtility.GUIToScreenPoint(new Vector2(8, 7));
                m_btnCampaign = new Rect(pos.x, pos.y, 59, 59);
            }
            else if (btn.name == "anecdote")
            {
                Vector2 pos = GUIUtility.GUIToScreenPoint(new Vector2(8, 7));
                m_btnAnecdote = new Rect(pos.x, pos.y, 59, 59);
            }
            if (btn.Button(_rect(8f, 7f, 59 + 0, 59), rmg.LevelID == btn.name))
            {
                j++;
            }
            EndGroup();
        }
    }

    /// <summary>
    /// Phone version. Slots start at index 2 with a spacing of light_round, shifted by
    /// bottom_right_bar_PosY. Each button is called twice: once with an empty rect to learn whether
    /// it takes a slot, then with its full 74x74 rect.
    /// </summary>
    void draw_bottom_right_bar_Phone()
    {
        int j = 2;
        for (int i = 0; i < btnBottomRight.Count; ++i)
        {
            // This position is computed before j advances, so it belongs to the current button's
            // slot.
            float rotposition = j * light_round + bottom_right_bar_PosY;

            BeginGroup(_rectRB_phone(80, rotposition + 10, 90 + 0, 90));

            //记录按钮 相对 viewport 的位置
            if (btnBottomRight[i].name == "Capital")
            {
                Vector2 pos = GUIUtility.GUIToScreenPoint(new Vector2(0, 7));
                m_btnRc = new Rect(pos.x, pos.y, 74, 74);

            }
            else if (btnBottomRight[i].name == "Campaign")
            {
                Vector2 pos = GUIUtility.GUIToScreenPoint(new Vector2(0, 7));
                m_btnCampaign = new Rect(pos.x, pos.y, 74, 74);
            }
            else if (btnBottomRight[i].name == "anecdote")
            {
                Vector2 pos = GUIUtility.GUIToScreenPoint(new Vector2(0, 7));
                m_btnAnecdote = new Rect(pos.x, pos.y, 74, 74);
            }

                bool drawFlag = false;
                if (btnBottomRight[i].Button(_rect_phone(0, 0, 0, 0), rmg.LevelID == btnBottomRight[i].name))
                {
                    drawFlag = true;
                    j++;
                }

                // The real 74x74 button is drawn only when its slot lies beyond rotspeed, which
                // hides buttons that have not slid far enough out.
                if (drawFlag && rotposition > rotspeed && btnBottomRight[i].Button(_rect_phone( 0 , 0 , 74, 74), rmg.LevelID == btnBottomRight[i].name))
                {

                }

                EndGroup();

            }
    }

    /// <summary>
    /// Bottom slots run right to left, 51 units apart, starting at x 803.
    /// </summary>
    Rect _bottom_rect(int idx)
    {
        return ScreenRect._rect(803 - idx * 51, 543, 44f, 52f);
    }

    /// <summary>
    /// idx indexes btnBottom including hidden buttons, and i counts only the buttons that pass
    /// their checker. With A visible, B hidden and C visible, idx 2 maps to slot 1 at x 752.
    /// </summary>
    public Rect get_bottom_rect(int idx)
    {
        int i = 0;
        int x = 0;
        foreach (_ButtonMain btn in this.btnBottom)
        {
            if (btn.checker == null || btn.checker(btn.name))
            {
                if (idx == x)
                {
                    return _bottom_rect(i);
                }
                i++;
            }
            x++;
        }

        // An index out of range, or one that points at a hidden button, gives an empty rect.
        return new Rect(0, 0, 0, 0);
    }

    /// <summary>
    /// Finds id in the first column of _bottom_bar_names and passes its row number as the btnBottom
    /// index, so the table rows must follow btnBottom order.
    /// </summary>
    public Rect get_bottom_rect(string id)
    {
        for (int i = 0; i < _bottom_bar_names.GetLength(0); i++)
        {
            if (_bottom_bar_names[i, 0] == id)
            {
                return get_bottom_rect(i);
            }
        }
        return new Rect(0, 0, 0, 0);
    }
    
      /// <summary>
      /// Phone bottom bar. Buttons go leftward from 102 scaled units, and each button whose first
      /// Button call returns true takes 81 scaled units.
      /// </summary>
      void draw_bottom_bar_Phone()
    {
        float x = bottom_x;

        x = 102 * _phone_screenScale;
        foreach (_ButtonMain btn in btnBottom)
        {
            BeginGroup(_rectRB_phone(x + bottom_bar_PosX - 8, 87 + 0, 90 , 93 ));
            float rotposition = x + bottom_bar_PosX;
            bool drawFlag = false;
            if (btn.Button(_rect_phone(0, 0, 0, 0)))
            {
                drawFlag = true;
                x += 81 * _phone_screenScale;
            }
            // As with the bottom-right phone bar, the full-size button is drawn only once its
            // position is beyond rotspeed scaled for the phone.
            if (drawFlag && rotposition > rotspeed * _phone_screenScale && btn.Button(_rect_phone(0, 4, 74, 74)))
            {

            }
            EndGroup();
        }
    }

    /// <summary>
    /// Lays out btnBottom and the sub-button strips of expanded buttons between left_locked_x and
    /// limit_x. It handles presses that change which buttons are expanded or current, and shows
    /// _btnPrev2 when layout stopped at the left limit.
    /// </summary>
    void draw_bottom_bar()
    {
        float x = bottom_x;
        bool opened = false;
        bool has_expanded = false;
        // Items past limit_x are not drawn but still take their offset. A closed item that would
        // start left of left_locked_x ends the layout.
        float limit_x = Screen.width - bottom_bar_x * _screenScale;
        float left_locked_x = 350 * _screenScale;

        float last_btn_off_x = 0;
        float tip_r_width = 0;
        bool open_tip = false;

        // The first pass only draws the sub-strip frames and finds out whether any button is not
        // CLOSED. The x it builds is reset before the second pass.
        foreach (_ButtonMain btn in btnBottom)
        {
            float _btn_offset = btn.offset - 5 * _screenScale;
            if (btn.subWidth > 0)
            {
                // A frame is drawn only when it fits entirely between the two limits.
                Rect _rcSub = _rectRB(x + btn.subWidth + 40, 73, btn.subWidth + 80, 57);
                if (_rcSub.x >= left_locked_x && _rcSub.x + _rcSub.width <= limit_x)
                    GUI.Label(_rcSub, "", bottomSubFrame);
                x += btn.subWidth;
            }

            if (btn.Check())
                x += _btn_offset;

            if (btn.state != _ButtonMain.STATE.CLOSED)
            {
                opened = true;
            }
        }

        // The second pass lays out for real, starting again from bottom_x.
        x = bottom_x;
        foreach (_ButtonMain btn in btnBottom)
        {
            float _btn_offset = btn.offset - 5 * _screenScale;

            if (btn.subWidth > 0)
            {
                // Sub-buttons are placed from the strip's far end inward, and offto grows by
                // subOffset for each one that takes space.
                float ox = btn.subCount * btn.subOffset;
                Rect _rcSubWidth = _rectRB((x + 10) + btn.subWidth, 73, btn.subWidth + 20, 57);
                float offto = 35;
                BeginGroup(_rcSubWidth);
                foreach (_ButtonMain btnSub in btn.btnSubs)
                {
                    Rect _rcSbMain = _rect(ox - offto - btnSub.subOffset, 7, 42, 53);
                    // Sub-buttons past the right limit are not drawn, but they still take space if
                    // their check passes. The first one left of the lock stops the strip and
                    // records where the tip goes.
                    if (_rcSbMain.x + _rcSubWidth.x + btn.subOffset * _screenScale > limit_x)
                    {
                        if (btnSub.Check())
                            offto += btn.subOffset;
                    }
                    else if (_rcSbMain.x + _rcSubWidth.x < left_locked_x)
                    {
                        tip_r_width = x;
                        break;
                    }
                    else
                    {
                        BeginGroup(_rect(ox - offto - btnSub.subOffset, 0, 57, 60));
                        if (btnSub.Button(_rect(0, 7, 42, 53)))
                        {
                            offto += btn.subOffset;
                        }
                        EndGroup();
                    }
                }
                EndGroup();
                x += btn.subWidth + 10;
            }

            Rect _rc = _rectRB(x + _btn_offset, 85, 77f + 0, 77);
            // A button past limit_x is not drawn but still takes its offset when Check passes, and
            // has_expanded records that this happened. A closed button left of left_locked_x ends
            // the loop and sets open_tip.
            if (_rc.x + _btn_offset > limit_x)
            {
                if (btn.Check())
                {
                    x += _btn_offset;
                    has_expanded = true;
                }
            }
            else
            {
                //this rect is hidden by the show ui to my left, dont show it
                if (btn.state == _ButtonMain.STATE.CLOSED && _rc.x < left_locked_x)
                {
                    open_tip = true;
                    tip_r_width = x;
                    break;
                }

                // The group uses btn.offset as given, while the layout step uses that value minus
                // 5 scaled units.
                BeginGroup(_rectRB(x + btn.offset, 92, 92, 84));

                if (btn.Button(_rect(12, 15, 54 , 66 )))
                {

                    bool closeOthers = false;

                    // Keeps the x of the first button laid out after any overflowed button. Only
                    // the first such x is stored.
                    if (has_expanded && last_btn_off_x == 0)
                    {
                        last_btn_off_x = x;
                    }

                    x += _btn_offset;

                    // On a handled press, every other button loses current, and any other expanded
                    // button is collapsed to OPENED with expand cleared.
                    if (btn.handled)
                    {
                        foreach (_ButtonMain btnOther in btnBottom)
                        {
                            if (btn != btnOther)
                            {
                                if (btn.expand && btnOther.expand)
                                {
                                    btnOther.state = _ButtonMain.STATE.OPENED;
                                    btnOther.expand = false;
                                    closeOthers = true;
                                }
                                // This keeps at most one bottom button current.
                                btnOther.current = false;         //此处保证只有一个按钮被选中
                            }
                        }


                        // If this press collapsed another button, this button is set to CLOSED.
                        if (closeOthers)
                        {
                            btn.state = _ButtonMain.STATE.CLOSED;
                        }

                        if (btn.expand)
                        {
                            btn.right_width = 0;
                            // For an expanding button, right_width is how far its sub-strip would
                            // run past limit_x. It stays 0 when the strip fits between the limits.
                            float off = btn.subCount * btn.subOffset - btn.subWidth;
                            Rect _subRc = _rectRB(bottom_x + x + off, 0, x + off - bottom_x, 0);
                            if (_subRc.width > limit_x - left_locked_x)
                            {
                                btn.right_width = _rc.x + _subRc.width - limit_x;
                            }
                        }
                    }
                }
                EndGroup();
            }
        }


        // The back arrow appears only when no button is open and the layout stopped at the left
        // limit, placed at the x where it stopped.
        if (!opened && open_tip)
        {
            if (_btnPrev2.Button(false, _rectRB(tip_r_width + 15, 80, 31f, 67f), string.Empty))
            {
            }
        }
    }

    /// <summary>
    /// Left-side rows are 27 units apart, starting at y 100.
    /// </summary>
    Rect _left_rect_local(int idx)
    {
        return new Rect(10, 100 + idx * 27, 158, 23);
    }

    Rect _left_rect(int idx)
    {
        return ScreenRect._rect(_left_rect_local(idx));
    }

    /// <summary>
    /// The name is not used. This always returns row 0 in local coordinates.
    /// </summary>
    public Rect get_left_rect(string name)
    {
        return _left_rect_local(0);
    }

    /// <summary>
    /// The tooltip values come from the character; exp_bar pairs current experience with the amount
    /// needed for the next level.
    /// </summary>
    string exp_bar(string key)
    {
        return format(key, ((_character)Global.character_).experience, Global.get_exp_require_character(((_character)Global.character_).level + 1));
    }

    string stamina_bar(string key)
    {
        // Shows the gold price of the next stamina purchase, looked up with buy count + 1, with
        // 100 passed as the stamina figure.
        _buy_template template = Global.get_buy_template(_buy_template.TYPE.STAMINA, ((_character)Global.character_).stamina_buy_count + 1);
        return format(key, ((_character)Global.character_).stamina, 100, ((_character)Global.character_).stamina_buy_count, template.gold);
    }

    string gold_bar(string key)
    {
        return format(key, ((_character)Global.character_).gold);
    }

    string money_bar(string key)
    {
        return format(key, ((_character)Global.character_).money);
    }

    string fans_bar(string key)
    {
        return format(key, CapitalFriendUI.myfriend.fans_count);
    }

    string flower_bar(string key)
    {
        return format(key, CapitalFriendUI.myfriend.flower_count);
    }

    string practice_bar(string key)
    {
        return format(key, ((_character)Global.character_).practice);
    }

    string levelup_bar(string key)
    {
        return get_string(key);
    }

    string congzhi_bar(string key)
    {
        return get_string(key);
    }

    string gift_bar(string key)
    {
        return get_string(key);
    }

    string battlecd_bar(string key)
    {
        // The battle cooldown is 5 seconds plus 5 per failed battle, capped at 90. Three failures
        // give 20 seconds, and 17 or more give 90.
        int sec = 5 + ((_character)Global.character_).battle_fail_count * 5;
        if (sec > 90)
        {
            sec = 90;
        }
        return format(key, Global.getStringTime(sec));
    }

    delegate string tooltip_string(string key);

    /// <summary>
    /// Clearing first means repeated calls never meet keys that are already there.
    /// </summary>
    void init_tooltip()
    {
        tt_owner = "MainUI";
        m_tooltip_delegate.Clear();
        m_tooltip_delegate.Add("exp_bar", exp_bar);
        m_tooltip_delegate.Add("stamina_bar", stamina_bar);
        m_tooltip_delegate.Add("gold_bar", gold_bar);
        m_tooltip_delegate.Add("money_bar", money_bar);
        m_tooltip_delegate.Add("fans_bar", fans_bar);
        m_tooltip_delegate.Add("flower_bar", flower_bar);
        m_tooltip_delegate.Add("battlecd_bar", battlecd_bar);
    }

    /// <summary>
    /// Registered keys use their delegate. Otherwise "online" and the tip_* prefixes are checked in
    /// order, and anything else hides the tooltip.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        TooltipUI ttUI = GetTooltipUI();
        if (m_tooltip_delegate.ContainsKey(tip))
        {
            string ttDesc = m_tooltip_delegate[tip](tip);
            ttUI.ShowTooltipContent(tt_owner, ttDesc, 300, BaseUI._fontSize);
        }
        else
        {
            if (tip == "online")
            {
                string ttDesc = "";
                // Describes the next online award: template got + 1. When there is no template,
                // nothing is shown and the previous tooltip is not hidden.
                uint next = (uint)(Global.character_.OnlineGift.got + 1);
                Database._online_awards_template tmpl = (Global.getTemplate("online_awards_template", next) as Database._online_awards_template);
                if (tmpl != null)
                {
                    _Treasure tr = new _Treasure();
                    tr.make((byte)tmpl.award1_type, 0, tmpl.award1_amout);
                    ttDesc += tr.param[1] + (tr.desc);
                    // An award type of -1 marks the second or third award slot as empty.
                    if (tmpl.award2_type != -1)
                    {
                        tr.make((byte)tmpl.award2_type, 0, tmpl.award2_amout);
                        ttDesc += "," + tr.param[1] + tr.desc;
                    }
                    if (tmpl.award3_type != -1)
                    {
                        tr.make((byte)tmpl.award3_type, 0, tmpl.award3_amout);
                        ttDesc += tr.param[1] + tr.desc;
                    }
                    ttUI.ShowTooltipCommon2(ttDesc, tt_owner, 300);
                }
            }
            else if (tip.Contains("tip_general"))
            {
                // The marker is removed and the rest parsed as an id. Parse throws if what remains
                // is not a number in range for its type.
                int id = int.Parse(tip.Replace("tip_general", ""));
                ttUI.ShowTooltipGR(tt_owner, (uint)id, null, false);
            }
            else if (tip.Contains("tip_skill"))
            {
                uint id = uint.Parse(tip.Replace("tip_skill", ""));
                ttUI.ShowTooltipSkill(tt_owner, (UInt16)id, null, null);
            }
            else if (tip.Contains("tip_etemp"))
            {
                byte id = byte.Parse(tip.Replace("tip_etemp", ""));
                Equipment equipment = new Equipment(id, 0);
                ttUI.ShowTooltipItem("", equipment);
            }
            else if (tip.Contains("tip_atemp"))
            {
                UInt16 id = UInt16.Parse(tip.Replace("tip_atemp", ""));
                ttUI.ShowTooltipArtifacTemplate("", id);
            }
            else
            {
                ttUI.HideTooltip("");
            }
        }
    }

    void GoldOK(bool bOK, object[] objs)
    {
    }

    /// <summary>
    /// Building ids 10, 40, 50 and 80 open their UIs. 20, 30 and any other id do nothing.
    /// </summary>
    void OpenBuildingFunctionUI(int idbuilding)
    {
        switch (idbuilding)
        {
            case 10:
                _main_char("Info");
                break;

            case 20:
                break;

            case 30:
                break;

            case 40:
                _general_enchant();
                break;

            case 50:
                _general_person();
                break;

            case 80:
                _patrol();
                break;
        }
    }

    /// <summary>
    /// Clears the guide and first-time flags for the building, then switches to the Building sub-UI
    /// only when handle_sub_ui returns true.
    /// </summary>
    public void OpenBuildingUI()
    {
        Global.setGuideCheck("building", false);
        Global.setFirstCheck("building", false);

        BuildingUI bui = GetComponent<BuildingUI>();
        if (handle_sub_ui(bui, "Building"))
        {
            Disable();
            Hashtable data = new Hashtable();
            data["subui"] = subui = "Building";
            // DontRequireReceiver means a missing SubLoading handler does not log an error.
            SendMessage("SubLoading", data, SendMessageOptions.DontRequireReceiver);
        }
    }
    
    /// <summary>
    /// Shows the first tracked quest, in a large or web-style layout depending on Global.bigui, and
    /// lets a completed quest be finished from the tracker.
    /// </summary>
    void draw_quest_trace()
    {
        // The first quest is fetched again on each draw, so the tracker follows quest changes
        // without other code updating it.
        first_quest = Global.character_.getFirstQuest();
        if (first_quest == null)
        {
            return;
        }
        if (Global.bigui)
        {
            if (((_character_quest)first_quest).condition_flag)
            {
                if (b_trace_complete.Button(true, _rect(887, 134, 97, 97), ""))
                {
                    cs_finish_quest(((_character_quest)first_quest).idquest);
                }
            }
            else if (b_trace_tbc.Button(true, _rect(887, 134, 97, 97), ""))
            {

            }
            GUI.Label(_rect(880, 207, 103, 20), "", _tooltipStyle);
            GUI.Label(_rect(880, 207, 103, 20), (Global.getTemplate("quest", (uint)((_character_quest)first_quest).idquest) as _quest).name, trace_name);
        }
        else
        {
            // A click sends the finish request only when the quest's condition is met, and it does
            // not disable the UI first.
            if (b_traceweb.Button(IsEnable(), _rectR(190, 70, 178, 34f), "") && ((_character_quest)first_quest).condition_flag)
            {
                cs_finish_quest(((_character_quest)first_quest).idquest);

            }
            if (((_character_quest)first_quest).condition_flag)
            {
                Label(_rectR(169, 72 - trace_ypos, 23, 29), "", traceweb_complete);
            }
            else
            {
                Label(_rectR(169, 72, 23, 29), "", traceweb_tbc);
            }
            Label(_rectR(125, 79, rotspeed, 18), first_quest.name(), _textLeft, _clrYellowLight);
        }
    }

    /// <summary>
    /// Sends request 0x108 with the quest id also passed as the callback argument, so the reply
    /// handler knows which quest's rewards to show.
    /// </summary>
    void cs_finish_quest(uint idquest)
    {
        game.net.data.CtoS.CSQuestFinish_0x108 cs = new game.net.data.CtoS.CSQuestFinish_0x108();
        cs.id = idquest;
        RootUI.m_client.Send<game.net.data.CtoS.CSQuestFinish_0x108>(0x108, cs, sc_finish_quest, idquest);
    }
    void sc_finish_quest(System.IO.MemoryStream stream, object arg)
    {
        // A null stream means no reply arrived, so the UI is re-enabled and nothing is shown.
        if (stream == null)
        {
            Enable();
            return;
        }
        else
        {
            game.net.data.StoC.SCQuestFinish_0x108 sc = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCQuestFinish_0x108>(stream);
            // On success, the rewards come from the local quest template, not from the reply.
            if (sc.state)
            {
                uint _idquest = (uint)arg;
                Database._quest template = Global.getTemplate("quest", _idquest) as Database._quest;
                BonusGetUI ui = BaseUI.GetBonusGetUI();
                List<_Treasure> trs = new List<_Treasure>();

                foreach (_quest_reward reward in template.m_rewards)
                {
                    _Treasure tr = new _Treasure();
                    tr.make(reward.reward_type, reward.param0, reward.param1);
                    trs.Add(tr);
                }

                // Enable is handed to the bonus window as its callback, which lets that window
                // re-enable this UI.
                ui.SetBonus(rmg, this, trs, Enable);
                ui.MyLoading();
            }
        }
    }
}
