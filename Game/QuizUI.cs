/*
 * Runs the quiz screen from start to end. It fetches or starts the character's quiz through server
 * requests, shows each question with its answers in random order and sends the chosen answer. It
 * then steps through timed fade and result phases, and finally shows a score summary, a chest
 * choice with its animation, and an optional rank-up. Phone_OnGUI picks which screen to draw on
 * every GUI frame from the shared myquiz state and the phase fields, while Update counts down the
 * timers that move those phases on. Each server action is a cs_ method that sends a packet paired
 * with an sc_ callback: input is disabled before the send, and re-enabled when the reply fails
 * (null stream) or once it has been applied.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


public class QuizUI : BaseUI
{
    /// <summary>
    /// Score threshold for each rank index. From rank r, rank r+1 can be claimed once total_point
    /// reaches scorebar_score[r+1]. Its six entries match the six rank icons loaded in Show, so
    /// rank 5 has no further threshold.
    /// </summary>
    static public int[] scorebar_score = new int[] { 0, 50, 100, 500, 1000, 2000 };
    /// <summary>
    /// Holds one template answer for the current question and adds per-question display state to
    /// it. prep_question builds a new set of these for every question, so the flags and alpha start
    /// fresh each time.
    /// </summary>
    class Quiz_Answer : Database._quiz_answer
    {
        public Quiz_Answer(Database._quiz_answer d)
        {
            this.Set(d);
        }
        /// <summary>
        /// Set when an answer is ruled out: by restoring info.filters in prep_question, by a wrong
        /// answer under assist in sc_answer, or by the paid filter in sc_filter. A filtered answer
        /// gets no button.
        /// </summary>
        public bool filtered;
        /// <summary>
        /// Draw opacity of a filtered answer. Update lowers it by 2 per second, so a fade from 1 to
        /// 0 takes about half a second.
        /// </summary>
        public float alpha = 1.0f;
    }
    public override void Start()
    {
        base.Start();
    }

    /// <summary>
    /// Three countdowns advance independently on each frame: the question phase timer, the assist
    /// tip pause together with the answer fade, and the chest animation.
    /// </summary>
    void Update()
    {
        // inquiz_phase runs 1 (fade-in of 0.5 s, set by prep_question), then 2 (waiting for an
        // answer, no timer), then 3 (right or wrong mark for 1.0 s, set by sc_answer or
        // sc_assist_check), then 4 (fade-out of 0.5 s), then 0. Only phases 1, 3 and 4 react when
        // the timer runs out.
        if (timer > 0.0f)
        {
            timer -= Time.deltaTime;
            if (timer < 0.0f)
            {
                switch (this.inquiz_phase)
                {
                    case 1:
                        this.inquiz_phase = 2;
                        // Input stays disabled during the fade-in. Enabling it here is what lets
                        // the player pick an answer.
                        Enable();
                        break;
                    case 3:
                        this.inquiz_phase = 4;
                        // timer_max is set together with timer so that DrawInQuiz_Phone can turn
                        // the remaining time into a 0..1 alpha.
                        this.timer_max = timer = 0.5f;
                        break;
                    case 4:
                        this.inquiz_phase = 0;
                        // Advances only while a later question exists. With 10 questions,
                        // cur_question 0 to 8 moves on and 9 does not. Back in phase 0, the next
                        // draw calls prep_question for the new index.
                        if (this.myquiz.info != null && this.myquiz.info.cur_question < this.myquiz.info.questions.Count - 1)
                        {
                            this.myquiz.info.cur_question++;
                            // Filters are indexed by answer id minus one. Clearing all four keeps
                            // the answers removed in one question from being restored by
                            // prep_question for the next.
                            for (int i = 0; i < 4; ++i)
                            {
                                this.myquiz.info.filters[i] = false;
                            }
                        }
                        else if (this.myquiz.quiz_refresh > TimeUtil.Now)
                        {
                            Enable();
                        }
                        break;
                }
            }
        }

        // tip_phase 1 is the pause after a wrong answer under assist. Once tip_wait drops below
        // zero, the consume dialog opens with assist_check as its callback, and tip_phase stays 2
        // until sc_assist_check sets it back to 0.
        if (tip_phase == 1)
        {
            if (tip_wait > 0.0f)
            {
                tip_wait -= Time.deltaTime;
            }
            if (tip_wait < 0.0f)
            {
                tip_phase = 2;
                BaseUI.GetConsumeUI().setConsume(2, 26, this.assist_check);
            }
        }
        else if (tip_phase == 0)
        {
            // In tip_phase 0, filtered answers fade out. When one reaches zero alpha, answer_flag
            // goes back to -1, which removes the right or wrong mark from the question panel.
            foreach (Quiz_Answer z in quiz_curquest_answers)
            {
                if (z.filtered && z.alpha > 0.0f)
                {
                    z.alpha -= Time.deltaTime * 2.0f;
                    if (z.alpha <= 0.0f)
                    {
                        this.answer_flag = -1;
                    }
                }
            }
        }

        // Chest phases last 0.5, 0.5, 0.5, 2.0, 0.5 and 0.5 seconds for phases 1 to 6; phase 7
        // then holds. Phase 7 leaves chest_anim_time negative, so this block stays idle until a
        // chest screen sets phase 1 and 0.5 s again.
        if (chest_anim_phase > 0 && chest_anim_time > 0.0f)
        {
            chest_anim_time -= Time.deltaTime;

            if (chest_anim_time < 0.0f)
            {
                switch (chest_anim_phase)
                {
                    case 1:
                        chest_anim_time = 0.5f;
                        chest_anim_phase = 2;
                        break;
                    case 2:
                        chest_anim_time = 0.5f;
                        chest_anim_phase = 3;
                        break;
                    case 3:
                        chest_anim_time = 2.0f;
                        // Before the shake, all three chests are stacked at (380,275). Each chest
                        // gets its own random frequencies: Next excludes its upper bound, so x
                        // falls in 20..39 and y in 10..19.
                        for (int i = 0; i < 3; ++i)
                        {
                            this.chest_pos[i] = new Vector2(380, 275);
                            this.x_shake[i] = rand.Next(20, 40);
                            this.y_shake[i] = rand.Next(10, 20);
                        }
                        chest_anim_phase = 4;
                        break;
                    case 4:
                        chest_anim_time = 0.5f;
                        chest_anim_phase = 5;
                        break;
                    case 5:
                        chest_anim_time = 0.5f;
                        chest_anim_phase = 6;
                        break;
                    case 6:
                        chest_anim_phase = 7;
                        break;
                }
            }
            else if (chest_anim_phase == 4)
            {
                // The offset is 60·sin(π·t·xs/2) across and 30·sin(π·t·ys/2) down. xs and ys are
                // integers, so the sine is 0 at t = 2 and at t = 0, and the chests start and end
                // near the centre, where phases 3 and 5 draw a single chest. Example: xs = 20 and
                // t = 1.95 give sin(19.5π) = −1, so chest 0 is at x = 320 and the mirrored chest 1
                // is at x = 440.
                for (int i = 0; i < 3; ++i)
                {
                    float x = 60 * Mathf.Sin(Mathf.PI * chest_anim_time * this.x_shake[i] / 2.0f);
                    float y = 30 * Mathf.Sin(Mathf.PI * chest_anim_time * this.y_shake[i] / 2.0f);
                    if (i == 1)
                        x = -x;
                    else if (i == 2)
                        y = -y;
                    this.chest_pos[i].x = 380 + x;
                    this.chest_pos[i].y = 275 + y;
                }
            }
        }
    }

    /// <summary>
    /// Draws the whole screen inside a 960×640 group and chooses the start, in-quiz or end view
    /// from the quiz state. It returns early when BeginGUI_PHONE declines the frame.
    /// </summary>
    protected override void Phone_OnGUI()
    {
        if (!BeginGUI_PHONE(__BaseUI.UIDepth_Sub, __BaseUI._bgStyle_phone, title))
            return;

        GUI.BeginGroup(_rect_beginGroup(0, 0, 960f, 640f));
        // The screen positions of the reputation and money figures are captured once, inside the
        // group. sc_rankup uses them to place its gain bubbles, and it runs outside any GUI pass.
        if (!bbpos)
        {
            bbpos1 = GUIUtility.GUIToScreenPoint(new Vector2(277, 27));
            bbpos2 = GUIUtility.GUIToScreenPoint(new Vector2(420, 27));
            bbpos = true;
        }
        Label(_rect(13, 55, 933, 545), string.Empty, mainpanel);
        Label(_rect(10, 52, 936, 548), string.Empty, _boxnew4Style);
        // The end view wins when a bonus is pending or the refresh time is still ahead, but only
        // in phase 0, so a running fade finishes on the quiz view first. With info present the
        // quiz view is shown; otherwise the start view.
        if ((this.myquiz.bonus || this.myquiz.quiz_refresh > TimeUtil.Now) && this.inquiz_phase == 0)
        {
            this.DrawEnd_Phone();
        }
        else if (this.myquiz.info != null)
        {
            this.DrawInQuiz_Phone();
        }
        else
        {
            this.DrawStart_Phone();
        }
        // Tooltips are drawn after every control of the frame, so the tooltip keys set through
        // GUIContent this frame are already known.
        this.drawTooltips();
        GUI.EndGroup();

        // When EndGUI_PHONE(true) returns true, clearing the sub UI closes this screen.
        if (EndGUI_PHONE(true))
            MainUI.SetSubUI(null);
    }

    /// <summary>
    /// Both known keys look up their text with the key itself and show it at width 250. Any other
    /// key draws nothing.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        if (tip == "quiz_assisttip")
        {
            string word = get_string(tip);
            GetTooltipUI().ShowTooltipCommon2(word, "quiz", 250);
        }
        else if (tip == "quiz_takealltip")
        {
            string word = get_string(tip);
            GetTooltipUI().ShowTooltipCommon2(word, "quiz", 250);
        }
    }

    /// <summary>
    /// Entry point. myquiz is taken from the character before the branch; sc_createquiz later
    /// unpacks into Global.character_.quiz, the same source. With no quiz yet, the server is asked
    /// first and loading starts only in the reply.
    /// </summary>
    public void SubLoading()
    {
        this.myquiz = Global.character_.quiz;
        if (!Global.character_.quiz.hasquiz)
        {
            this.cs_createquiz();
        }
        else
        {
            this.StartNormal();
        }
    }

    /// <summary>
    /// Makes this the current sub UI, queues three asset bundles and shows the loading view. All
    /// input is disabled here; Show turns it back on after loading its textures.
    /// </summary>
    void StartNormal()
    {
        MainUI.SetSubUI(this);
        AddAsset("ui_quiz");
        AddAsset("money");
        AddAsset("reputation");

        CollectingStart(false);

        BaseAsset.lds.Visible_sub();

        DisableAll();

        this.StartLoading();
    }

    /// <summary>
    /// Sends an empty info request. The reply goes to sc_createquiz.
    /// </summary>
    void cs_createquiz()
    {
        game.net.data.CtoS.CSQuizInfo_0x137 send = new game.net.data.CtoS.CSQuizInfo_0x137();
        RootUI.m_client.Send<game.net.data.CtoS.CSQuizInfo_0x137>((ushort)PACKAGE_CS.CStoS_QuizInfo, send, this.sc_createquiz);
    }

    /// <summary>
    /// A null stream means the request failed. The screen is closed and input re-enabled instead of
    /// loading.
    /// </summary>
    void sc_createquiz(System.IO.MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            MainUI.SetSubUI(null);
            Enable();
            return;
        }

        game.net.data.StoC.SCQuizInfo_0x137 recv = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCQuizInfo_0x137>(stream);
        Global.character_.quiz.unpack(recv.quizinfo);

        StartNormal();
    }
    /// <summary>
    /// Fills every GUIStyle and texture from the ui_quiz bundle. The draw methods index rank,
    /// answerid and rchest, so those must be filled before any draw.
    /// </summary>
    protected override void Show()
    {
        base.Show();

        AssetBundle ab = BaseAsset.was.GetAsset("ui_quiz");

        this.title = ab.Load("ui_dt_lq_biaoti") as Texture2D;

        this.fame.normal.background = ab.Load("ui_dati_zi5") as Texture2D;
        this.money.normal.background = ab.Load("ui_dati_zi4") as Texture2D;
        this.join_msg.normal.background = ab.Load("ui_dati_zi6") as Texture2D;
        this.faceleft.normal.background = ab.Load("ui_dati_laotou1") as Texture2D;
        this.faceright.normal.background = ab.Load("ui_dati_laotou2") as Texture2D;
        this.score_panel.normal.background = ab.Load("ui_dati_di5") as Texture2D;
        this.mainpanel.normal.background = ab.Load("ui_di") as Texture2D;
        this.quiztop.normal.background = ab.Load("ui_dati_di3") as Texture2D;
        this.quiztop.border = new RectOffset(40, 40, 8, 8);
        this.quizanswer.normal.background = ab.Load("ui_dati_zi1") as Texture2D;
        this.right_answer.normal.background = ab.Load("ui_dati_right") as Texture2D;
        this.wrong_answer.normal.background = ab.Load("ui_dati_wrong") as Texture2D;
        this.question_panel.normal.background = ab.Load("ui_dati_di4") as Texture2D;
        this.endstr.normal.background = ab.Load("ui_dati_zi3") as Texture2D;
        this.rankupstr.normal.background = ab.Load("ui_dati_zi8") as Texture2D;
        this.rankup_arrow.normal.background = ab.Load("ui_jiantou") as Texture2D;
        this.inquizstr.normal.background = ab.Load("ui_dati_zi2") as Texture2D;

        icon_money = BaseAsset.LoadTexture("money");
        icon_reputation = BaseAsset.LoadTexture("reputation");

        init_lable(ab, "ui_baoxiangheixiaoguang", ref this.rchest[0]);
        init_lable(ab, "ui_baoxiangtong", ref this.rchest[1]);
        init_lable(ab, "ui_baoxiangying", ref this.rchest[2]);
        init_lable(ab, "ui_baoxiangjin", ref this.rchest[3]);
        init_lable(ab, "ui_dati_zi11", ref this.rchest_hint[0]);
        init_lable(ab, "ui_dati_zi12", ref this.rchest_hint[1]);
        init_lable(ab, "ui_dati_zi13", ref this.rchest_hint[2]);

        init_lable(ab, "ui_dati_zi7", ref this.choose_chest);
        init_lable(ab, "ui_baoxiangling", ref this.chest_got);
        init_lable(ab, "ui_dati_zi15", ref this.assist_name);

        // Rank icons ui_dengji0 to ui_dengji5 are indexed directly by last_rank in DrawEnd_Phone.
        for (int i = 0; i < 6; i++)
        {
            this.rank[i] = new GUIStyle();
            this.rank[i].normal.background = ab.Load("ui_dengji" + i) as Texture2D;
        }

        // Answer badges are indexed by position in the shuffled list. Badge 1 therefore labels
        // whichever answer is drawn first, not answer id 1.
        for (int i = 0; i < 4; i++)
        {
            this.answerid[i] = new GUIStyle();
            this.answerid[i].normal.background = ab.Load("ui_xuanxiang" + (i + 1)) as Texture2D;
        }

        init_lable(ab, "ui_dati_zi15", ref this.assist_name);
        this.scorebar = ab.Load("ui_tiao") as Texture2D;

        this.b_ranking.make(ab, "button_dt_ckph");
        this.b_join.make(ab, "button_canjiakaoshi");
        this.b_instant.make(ab, "button_yijian");
        this.b_filter.make(ab, "button_shaixuan");
        this.b_reward.make(ab, "button_lingqubaoxiang");
        this.b_one.make(ab, "button_kaishichoujiang");
        this.b_all.make(ab, "button_quanbunazou");
        this.b_get.make(ab, "button_xuanze");

        this.t_question.wordWrap = true;

        BaseAsset.lds.Hide();

        Visible();
        this.EnableAll();

        // If a wrong answer under assist is still waiting for the player's choice, the tip pause
        // restarts. Update then reopens the consume dialog after 0.5 s, and answering stays
        // disabled meanwhile.
        if (this.myquiz.info != null && this.myquiz.info.waitstate)
        {
            tip_phase = 1;
            tip_wait = 0.5f;
        }
        else
        {
            Enable();
        }
    }

    /// <summary>
    /// Start view: the character's figures, a panel, and the join and instant buttons.
    /// </summary>
    void DrawStart_Phone()
    {
        this.DrawCharState_Phone();

        Label(_rect(237, 202, 488, 222), string.Empty, _box13Style);
        Label(_rect(545, 203, 172, 220), string.Empty, faceleft);

        Label(_rect(286.11f, 250.71f, 294.75f, 62.32f), string.Empty, join_msg);

        // The window runs from today's start plus the template hour in seconds. Example: hour 20
        // gives ThisDay + 72000. Because the time tests come before Button in each &&, the buttons
        // are not even drawn outside the open interval (ST, ET).
        int ST = (int)((long)TimeUtil.ThisDay + (Global.getTemplate("event_timer", 1002) as Database._event_timer).hour * 3600);
        int ET = (int)((long)TimeUtil.ThisDay + (Global.getTemplate("event_timer", 1003) as Database._event_timer).hour * 3600);

        Rect r = _rect(341f, 331f, 148f, 56f);
        // At VIP level 4 or above, the join button moves left to make room for the instant button.
        if (Global.character_.VIPLEVEL >= 4)
        {
            r = _rect(268f, 337, 148f, 56f);
            if (TimeUtil.Now > ST && TimeUtil.Now < ET && this.b_instant.Button(true, _rect(426f, 337, 148f, 56f), string.Empty))
            {
                this.Disable();
                // The instant finish costs 50 through the consume dialog. Confirming calls
                // cs_instant with bOK true.
                BaseUI.GetConsumeUI().setConsume(50, 44, this.cs_instant);
            }
        }
        if (TimeUtil.Now > ST && TimeUtil.Now < ET && this.b_join.Button(true, r, string.Empty))
        {
            this.Disable();
            this.cs_startquiz();
        }
    }

    /// <summary>
    /// Callback of the consume dialog. Declining only re-enables input.
    /// </summary>
    void cs_instant(bool bOK, object[] objs)
    {
        if (bOK)
        {
            game.net.data.CtoS.CSQuizInstant_0x180 send = new game.net.data.CtoS.CSQuizInstant_0x180();
            RootUI.m_client.Send<game.net.data.CtoS.CSQuizInstant_0x180>((ushort)PACKAGE_CS.CStoS_QuizInstant, send, this.sc_instant);
        }
        else
        {
            Enable();
        }
    }
    /// <summary>
    /// Finishes the quiz at once. The quiz state is unpacked, each bonus entry becomes a _Treasure,
    /// and the result UI is shown with OnResume as its close callback. Gold drops locally by the 50
    /// the dialog quoted, while money and reputation come from the reply.
    /// </summary>
    void sc_instant(System.IO.MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            return;
        }

        game.net.data.StoC.SCQuizInstant_0x180 recv = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCQuizInstant_0x180>(stream);
        myquiz.unpack(recv.info);

        List<_Treasure> treasures = new List<_Treasure>();
        foreach (var t in recv.bonus)
        {
            _Treasure dt = new _Treasure();
            dt.make(t);
            treasures.Add(dt);
        }
        BattleResultUI result = GetBattleResultUI();
        result.Set(this.rmg, string.Empty, string.Empty, 0, 0, treasures, OnResume);
        this.end_phase = 0;
        result.MyLoading();
        Global.character_.addParam("gold", 0, -50);
        Global.character_.addParam("money", 0, (int)recv.money);
        Global.character_.addParam("reputation", 0, (int)recv.fame);
    }
    /// <summary>
    /// Desktop-style variant of the top figures: reputation and money drawn as plain labels rather
    /// than through DrawTopBar.
    /// </summary>
    void DrawCharState()
    {
        Label (_rect(186, 16, 357, 36), string.Empty, _box15Style);
        Label(_rect(211, 27, 56, 15), string.Empty, this.fame);
        Label(_rect(277, 24, 61, 19), ((Database._character)Global.character_).reputation.ToString(), _numLeft, _clrCyanDark);
        Label(_rect(353, 27, 56, 15), string.Empty, this.money);
        Label(_rect(419, 24, 87, 19), ((Database._character)Global.character_).money.ToString(), _numLeft, _clrYellowDark);
    }

    /// <summary>
    /// Sends an empty start request. Input is off until sc_startquiz answers.
    /// </summary>
    void cs_startquiz()
    {
        this.Disable();
        game.net.data.CtoS.CSStartQuiz_0x138 send = new game.net.data.CtoS.CSStartQuiz_0x138();
        RootUI.m_client.Send<game.net.data.CtoS.CSStartQuiz_0x138>((ushort)PACKAGE_CS.CStoS_StartQuiz, send, this.sc_startquiz);
    }

    /// <summary>
    /// On success the unpacked info makes Phone_OnGUI switch to the quiz view. prep_question loads
    /// the first question and starts its 0.5 s fade-in.
    /// </summary>
    void sc_startquiz(System.IO.MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            return;
        }

        game.net.data.StoC.SCStartQuiz_0x138 recv = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCStartQuiz_0x138>(stream);
        myquiz.unpack(recv.quizinfo);

        prep_question();

        Enable();
    }
    /// <summary>
    /// Quiz view: the counter, the question text with its answers, the right or wrong mark, the
    /// assist checkbox and the filter button.
    /// </summary>
    void DrawInQuiz_Phone()
    {
        Label(_rect(145, 80, 662, 62), string.Empty, quiztop);
        Label(_rect(186, 29, 540, 22), string.Empty, inquizstr);
        string q = string.Empty;
        // The 1-based question number is padded to two digits. cur_question 4 gives "05/10", and 9
        // gives "10/10".
        if (this.myquiz.info.cur_question + 1 < 10)
        {
            q += "0" + (this.myquiz.info.cur_question + 1);
        }
        else
        {
            q += (this.myquiz.info.cur_question + 1);
        }

        q += "/" + this.myquiz.info.questions.Count;

        Label(_rect(406, 101, 52, 20), q, _numCenter, _clrCyan, 22);
        Label(_rect(636, 101, 26, 18), this.myquiz.info.right_count.ToString(), _numCenter, _clrGreen, 22);
        // Phase 0 here means a new question is due. Preparing it inside the draw makes it ready in
        // this same frame.
        if (inquiz_phase == 0)
        {
            this.prep_question();
        }
        else if (inquiz_phase == 1)
        {
            // The fade-in rises from 0 to 1 as the timer falls from 0.5 to 0. At timer 0.25 the
            // alpha is 0.5.
            inquiz_alpha = 1.0f - timer / timer_max;
        }
        else if (inquiz_phase == 4)
        {
            inquiz_alpha = timer / timer_max;
        }
        else
        {
            inquiz_alpha = 1.0f;
        }
        Color oldbgcolor = GUI.backgroundColor;
        Color oldccolor = GUI.contentColor;
        // Only the fade phases tint the GUI colours. The colours are restored after the question
        // block, so the controls below draw at full opacity.
        if (inquiz_phase == 1 || inquiz_phase == 4)
        {
            GUI.backgroundColor = new Color(oldbgcolor.r, oldbgcolor.g, oldbgcolor.b, inquiz_alpha);
            GUI.contentColor = new Color(oldbgcolor.r, oldbgcolor.g, oldbgcolor.b, inquiz_alpha);
        }

        Label(__BaseUI._rect(114, 153, 718, 352), string.Empty, __BaseUI._box13Style);
        Label(__BaseUI._rect(117, 165, 596, 170), string.Empty, question_panel);
        Label(_rect(440, 178, 72, 30), load_str(20432, new object[] { Global.getStringFromInt((int)this.myquiz.info.cur_question + 1) }), _textCenter, _clrCyan, 22);
        Label(_rect(261, 222, 524, 85), this.quiz_curquest_string, t_question, UnityEngine.Color.white, 22);
        this.DrawAnswers_Phone();
        // answer_flag is -1 for no mark, 0 for right and 1 for wrong. sc_answer sets it;
        // prep_question and the fade in Update clear it.
        if (this.answer_flag == 0)
        {
            Label(_rect(775, 250, 146, 146), string.Empty, right_answer);
        }
        else if (this.answer_flag == 1)
        {
            Label(_rect(775, 250, 146, 146), string.Empty, wrong_answer);
        }
        GUI.backgroundColor = oldbgcolor;
        GUI.contentColor = oldccolor;

        // The checkbox reflects quiz_assist. A click does not flip the flag locally: it sends a
        // request, and sc_quiz_assist stores the state the server returns.
        if (_chknewStyle.Button(true, !((Database._character)Global.character_).quiz_assist, _rect(365, 525, 29, 29), new GUIContent(string.Empty, "quiz_assisttip")))
        {

            Logger.Log("assist " + ((Database._character)Global.character_).quiz_assist);
            this.Disable();
            this.cs_quiz_assist();
        }
        // This label carries the same tooltip key, so hovering the assist name also shows the
        // assist tip.
        GUI.Label(_rect(415, 530, 98, 26), new GUIContent(string.Empty, "quiz_assisttip"), this.assist_name);

        // The filter leaves only the answer the server names, for filter_cost gold.
        if (this.b_filter.Button(true, _rect(600, 510, 148, 56), string.Empty))
        {
            this.Disable();
            BaseUI.GetConsumeUI().setConsume(this.filter_cost, (byte)ConsumeItemType.quiz_filter, this.cs_filter);
        }
    }

    /// <summary>
    /// Top bar with the reputation and money icons taken from the styles Show filled.
    /// </summary>
    void DrawCharState_Phone()
    {
        base.DrawTopBar(this.fame.normal.background, ((Database._character)Global.character_).reputation.ToString(),
               this.money.normal.background, ((Database._character)Global.character_).money.ToString());
    }

    /// <summary>
    /// Single-column answer list: rows 26 px apart starting at y 210. Clicking an unfiltered answer
    /// disables input, records its id and sends it.
    /// </summary>
    void DrawAnswers()
    {
        int ypos = 210;
        for (int i = 0; i < this.quiz_curquest_answers.Count; ++i)
        {
            Quiz_Answer ans = this.quiz_curquest_answers[i];
            Color oldbgcolor = GUI.backgroundColor;
            Color oldccolor = GUI.contentColor;
            if (inquiz_phase > 1 && ans.filtered)
            {
                GUI.backgroundColor = new Color(oldbgcolor.r, oldbgcolor.g, oldbgcolor.b, ans.alpha);
                GUI.contentColor = new Color(oldccolor.r, oldccolor.g, oldccolor.b, ans.alpha);
            }
            Label(_rect(303, ypos, 33, 33), string.Empty, this.answerid[i]);
            ShadowLabel(_rect(340, ypos + 7, 159, 19), ans.answer, __BaseUI._textNLeft, __BaseUI._clrGreen);
            if (!ans.filtered)
            {
                // A button is active only for answers other than cur_select. This stops the
                // pending choice from being sent again.
                if (_hoverRadio.Button(this.cur_select != ans.aid && !ans.filtered, _rect(286, ypos + 5, 215, 24), string.Empty))
                {
                    this.Disable();
                    this.cur_select = quiz_curquest_answers[i].aid;
                    this.cs_answer((uint)this.cur_select);
                }
            }
            ypos += 26;
            GUI.backgroundColor = oldbgcolor;
            GUI.contentColor = oldccolor;
        }
    }

    /// <summary>
    /// Two-column answer grid with the same click handling as DrawAnswers.
    /// </summary>
    void DrawAnswers_Phone()
    {
        int ypos = 350;
        int xpos = 0;
        for (int i = 0; i < this.quiz_curquest_answers.Count; ++i)
        {
            Quiz_Answer ans = this.quiz_curquest_answers[i];
            Color oldbgcolor = GUI.backgroundColor;
            Color oldccolor = GUI.contentColor;
            if (inquiz_phase > 1 && ans.filtered)
            {
                GUI.backgroundColor = new Color(oldbgcolor.r, oldbgcolor.g, oldbgcolor.b, ans.alpha);
                GUI.contentColor = new Color(oldccolor.r, oldccolor.g, oldccolor.b, ans.alpha);
            }

            // Even indices go in the left column and odd ones 310 px to the right. The row moves
            // down 60 after each odd index, so answers 0 and 1 sit at y 350 and answers 2 and 3 at
            // y 410.
            if ((i % 2) == 1)
            {
                xpos = 310;
            }
            else
            {
                xpos = 0;
            }

            Label(_rect(180+xpos, ypos, 58, 58), string.Empty, this.answerid[i]);
            ShadowLabel(_rect(240 + xpos, ypos + 22, 250, 19), ans.answer, __BaseUI._textNLeft, __BaseUI._clrGreen,22);
            if (!ans.filtered)
            {
                if (_hoverRadio.Button(this.cur_select != ans.aid && !ans.filtered, _rect(170 + xpos, ypos + 10, 300, 40), string.Empty))
                {
                    this.Disable();
                    this.cur_select = quiz_curquest_answers[i].aid;
                    this.cs_answer((uint)this.cur_select);
                }
            }
            if ((i % 2) == 1&&i!=0)
            {
                ypos += 60;
            }
            GUI.backgroundColor = oldbgcolor;
            GUI.contentColor = oldccolor;
        }
    }

    /// <summary>
    /// End view: a summary or the chest flow, then the rank icon with an optional rank-up arrow.
    /// </summary>
    void DrawEnd_Phone()
    {
        DrawCharState_Phone();
        // While a bonus is pending, end_phase selects 0 for the summary with its reward button, 1
        // for the chest choice, or 2 for the chest animation. Without a bonus, the summary lists
        // the picked rewards when bonus_pick > 0 and shows chest art otherwise.
        if (myquiz.bonus)
        {
            switch (this.end_phase)
            {
                case 0:
                    DrawSummary_Phone(true);
                    break;
                case 1:
                    DrawChests_Phone();
                    break;
                case 2:
                    DrawChestAnim_Phone();
                    break;
            }
        }
        else
        {
            if (this.myquiz.bonus_pick > 0)
            {
                DrawSummary_Phone(false);
            }
            else
            {
                DrawSummary_Phone(true);
            }
        }

        // The rank the total score has reached; once it passes the next rank's score, the arrow
        // ranks up.
        Label(_rect(150, 150, 64, 64), string.Empty, this.rank[myquiz.last_rank]);
        // Example: last_rank 1 with total_point 120 meets scorebar_score[2] = 100, so the arrow
        // appears. The index check keeps last_rank + 1 inside the six thresholds.
        if (myquiz.last_rank < scorebar_score.Length - 1 && myquiz.total_point >= scorebar_score[myquiz.last_rank + 1])
        {
            Label(_rect(220, 170, 120, 22), string.Empty, this.rankupstr);
            if (GUI.Button(_rect(340, 160, 40, 40), string.Empty, this.rankup_arrow))
            {
                this.Disable();
                this.cs_rankup();
            }
        }
    }
    /// <summary>
    /// Draws the chest animation phases that Update advances, at phone-screen sizes.
    /// </summary>
    void DrawChestAnim_Phone()
    {
        Label(_rect(121, 133, 720, 454), string.Empty, __BaseUI._box13Style);
        Label(_rect(375, 185, 196, 26), string.Empty, this.choose_chest);
        if (this.chest_anim_phase == 1)
        {
            Label(_rect(181, 245, 192, 192), string.Empty, this.rchest[myquiz.score_rank]);
            Label(_rect(380, 245, 192, 192), string.Empty, this.rchest[myquiz.score_rank]);
            Label(_rect(580, 245, 192, 192), string.Empty, this.rchest[myquiz.score_rank]);
        }
        else if (this.chest_anim_phase == 2)
        {
            // The offset rises from 0 to 1 over 0.5 s. The left chest moves from x 181 to 329 and
            // the right one from 580 to 432, and all three move down 30, gathering before phase 3
            // draws one chest at (380,275).
            float offset = ((float)(1.0 - this.chest_anim_time / 0.5));
            Label(_rect(181 + offset * 148, 245 + offset * 30, 192, 192), string.Empty, this.rchest[myquiz.score_rank]);
            Label(_rect(380, 245 + offset * 30, 192, 192), string.Empty, this.rchest[myquiz.score_rank]);
            Label(_rect(580 - offset * 148, 245 + offset * 30, 192, 192), string.Empty, this.rchest[myquiz.score_rank]);
        }
        else if (this.chest_anim_phase == 3)
        {
            Label(_rect(380, 275, 192, 192), string.Empty, this.rchest[myquiz.score_rank]);
        }
        else if (this.chest_anim_phase == 4)
        {
            for (int i = 0; i < 3; ++i)
                Label(_rect(this.chest_pos[i].x, this.chest_pos[i].y, 192, 192), string.Empty, this.rchest[myquiz.score_rank]);

        }
        else if (this.chest_anim_phase == 5)
        {
            Label(_rect(380, 275, 192, 192), string.Empty, this.rchest[myquiz.score_rank]);
        }
        else if (this.chest_anim_phase == 6)
        {
            // The offset falls from 1 to 0, so the chests spread back out to x 181, 380 and 580 at
            // y 245, where phase 7 draws them.
            float offset = ((float)(this.chest_anim_time / 0.5));
            Label(_rect(181 + offset * 148, 245 + offset * 30, 192, 192), string.Empty, this.rchest[myquiz.score_rank]);
            Label(_rect(380, 245 + offset * 30, 192, 192), string.Empty, this.rchest[myquiz.score_rank]);
            Label(_rect(580 - offset * 148, 245 + offset * 30, 192, 192), string.Empty, this.rchest[myquiz.score_rank]);
        }
        else if (this.chest_anim_phase == 7)
        {
            // The three buttons send the same single-pick request with no chest index. The reward
            // shown afterwards comes from recv.pick in sc_getbonus.
            Label(_rect(181, 245, 192, 192), string.Empty, this.rchest[myquiz.score_rank]);
            if (this.b_get.Button(true, _rect(200, 446, 110, 40), string.Empty))
            {
                this.Disable();
                this.cs_getbonus(false);
            }

            Label(_rect(380, 245, 192, 192), string.Empty, this.rchest[myquiz.score_rank]);
            if (this.b_get.Button(true, _rect(400, 446, 110, 40), string.Empty))
            {
                this.Disable();
                this.cs_getbonus(false);
            }
            Label(_rect(580, 245, 192, 192), string.Empty, this.rchest[myquiz.score_rank]);
            if (this.b_get.Button(true, _rect(600, 446, 110, 40), string.Empty))
            {
                this.Disable();
                this.cs_getbonus(false);
            }
        }
    }
    /// <summary>
    /// Results panel. With chest true it offers the chest reward by score_rank; with chest false it
    /// lists the rewards already picked.
    /// </summary>
    void DrawSummary_Phone(bool chest)
    {
        // Text 527 receives last_right, last_right × 500 and last_right × 2. Example: 7 right
        // answers give 7, 3500 and 14.
        int gold_rate = 500;
        int rein_rate = 2;

        // ScenarioSections are cached by key: 0 holds the summary, and 1 to 3 hold the caption for
        // each score_rank. Each is built on its first draw and reused on later frames.
        if (!sce_texts.ContainsKey(0))
        {
            ScenarioSection st = new ScenarioSection();
            st.max_width = 500;
            st.font_size = 22;
            st.start_color = _clrCyan;
            string str = load_str(527, new object[] { this.myquiz.last_right, this.myquiz.last_right * gold_rate, this.myquiz.last_right * rein_rate });
            st.makes_string(str, _textNLeft);
            sce_texts[0] = st;
        }
        Label(_rect(121, 133, 720, 454), string.Empty, __BaseUI._box13Style);
        Label(_rect(405, 169, 136, 22), string.Empty, this.endstr);
        if (sce_texts.ContainsKey(0))
            sce_texts[0].draw(_rect(280, 215, 367, 19), _textNLeft);

        // score_rank 3 draws a caption, its chest and the reward button. Ranks 1 and 2 draw a
        // caption, the button, and then rchest[0] and a hint over the same area. Rank 0 draws only
        // its chest and hint, with no button.
        if (chest)
        {
            if (myquiz.score_rank == 3)
            {
                if (!sce_texts.ContainsKey(3))
                {
                    ScenarioSection st = new ScenarioSection();
                    st.max_width = 300;
                    st.font_size = 22;
                    st.start_color = _clrYellow;
                    string str = load_str(529);
                    st.makes_string(str, _textNLeft);
                    sce_texts[3] = st;
                }
                if (sce_texts.ContainsKey(3))
                    sce_texts[3].draw_center(_rect(330, 250, 300, 22), _textNLeft);
                Label(_rect(379, 260, 191, 191), string.Empty, this.rchest[myquiz.score_rank]);
                if (this.b_reward.Button(true, _rect(398, 421, 148, 56), string.Empty))
                {
                    this.end_phase = 1;
                }
            }
            else
            {
                if (myquiz.score_rank == 0)
                {
                    Label(_rect(379, 260, 191, 191), string.Empty, this.rchest[myquiz.score_rank]);
                    Label(_rect(363, 470, 218, 43), string.Empty, this.rchest_hint[myquiz.score_rank]);
                }
                else if (myquiz.score_rank == 2)
                {
                    if (!sce_texts.ContainsKey(2))
                    {
                        ScenarioSection st = new ScenarioSection();
                        st.max_width = 300;
                        st.font_size = 22;
                        st.start_color = _clrYellow;
                        string str = load_str(532);
                        st.makes_string(str, _textNLeft);
                        sce_texts[2] = st;
                    }
                    if (sce_texts.ContainsKey(2))
                        sce_texts[2].draw_center(_rect(330, 250, 300, 22), _textNLeft);
                    Label(_rect(379, 260, 191, 191), string.Empty, this.rchest[myquiz.score_rank]);
                    if (this.b_reward.Button(true, _rect(398, 421, 148, 56), string.Empty))
                    {
                        this.end_phase = 1;
                    }
                    Label(_rect(379, 260, 191, 191), string.Empty, this.rchest[0]);
                    Label(_rect(363, 470, 218, 43), string.Empty, this.rchest_hint[myquiz.score_rank]);
                }
                else if (myquiz.score_rank == 1)
                {
                    if (!sce_texts.ContainsKey(1))
                    {
                        ScenarioSection st = new ScenarioSection();
                        st.max_width = 300;
                        st.font_size = 22;
                        st.start_color = _clrYellow;
                        string str = load_str(531);
                        st.makes_string(str, _textNLeft);
                        sce_texts[1] = st;
                    }
                    if (sce_texts.ContainsKey(1))
                        sce_texts[1].draw_center(_rect(330, 250, 300, 22), _textNLeft);
                    Label(_rect(379, 260, 191, 191), string.Empty, this.rchest[myquiz.score_rank]);
                    if (this.b_reward.Button(true, _rect(398, 421, 148, 56), string.Empty))
                    {
                        this.end_phase = 1;
                    }
                    Label(_rect(379, 260, 191, 191), string.Empty, this.rchest[0]);
                    Label(_rect(363, 470, 218, 43), string.Empty, this.rchest_hint[myquiz.score_rank]);
                }
            }
        }
        else
        {
            // bonus_pick picks the reward shown: 1 is money (column 2), 2 reputation (column 0), 3
            // enchant (column 1), and 4 all three, shifted 73 px left. The row is score_rank − 1,
            // so score_rank 3 with pick 2 shows chest_reward[2,0] = 180.
            if (this.myquiz.bonus_pick == 1)
            {
                Label(_rect(300f, 280f, 314f, 76f), string.Empty, this.chest_got);
                Label(_rect(393f, 293f, 44f, 44f), string.Empty, __BaseUI._icondiStyle2);
                GUI.DrawTexture(_rect(400f, 300f, 30f, 30f), icon_money);
                Label(_rect(440f, 295f, 100f, 20f), Global.getTreasureTypeTemplate(4u).desc, _textNLeft, _clrGreen, 22);
                Label(_rect(440f, 320f, 100f, 20f), "+" + this.chest_reward[myquiz.score_rank - 1, 2].ToString(), _textNLeft, Color.white, 22);
            }
            else if (this.myquiz.bonus_pick == 2)
            {
                Label(_rect(300f, 280f, 314f, 76f), string.Empty, this.chest_got);
                Label(_rect(393f, 293f, 44f, 44f), string.Empty, __BaseUI._icondiStyle2);
                GUI.DrawTexture(_rect(400f, 300f, 30f, 30f), icon_reputation);
                Label(_rect(440f, 295f, 100f, 20f), Global.getTreasureTypeTemplate(18u).desc, _textNLeft, _clrGreen, 22);
                Label(_rect(440f, 320f, 100f, 20f), "+" + this.chest_reward[myquiz.score_rank - 1, 0].ToString(), _textNLeft, Color.white, 22);
            }
            else if (this.myquiz.bonus_pick == 3)
            {
                Label(_rect(300f, 280f, 314f, 76f), string.Empty, this.chest_got);
                Label(_rect(393f, 293f, 44f, 44f), string.Empty, __BaseUI._icondiStyle2);
                GUI.DrawTexture(_rect(400f, 300f, 30f, 30f), __BaseUI._iconEnchant);
                Label(_rect(440f, 295f, 100f, 20f), Global.getTreasureTypeTemplate(10u).desc, _textNLeft, _clrGreen, 22);
                Label(_rect(440f, 320f, 100f, 20f), "+" + this.chest_reward[myquiz.score_rank - 1, 1].ToString(), _textNLeft, Color.white, 22);
            }
            else if (this.myquiz.bonus_pick == 4)
            {
                float offset = -73f;
                Label(_rect(300f + offset, 280f, 314f, 76f), string.Empty, this.chest_got);
                Label(_rect(393f + offset, 293f, 44f, 44f), string.Empty, __BaseUI._icondiStyle2);
                GUI.DrawTexture(_rect(400f + offset, 300f, 30f, 30f), icon_money);
                Label(_rect(440f + offset, 295f, 100f, 20f), Global.getTreasureTypeTemplate(4u).desc, _textNLeft, _clrGreen, 22);
                Label(_rect(440f + offset, 320f, 100f, 20f), "+" + this.chest_reward[myquiz.score_rank - 1, 2].ToString(), _textNLeft, Color.white, 22);
                Label(_rect(543f + offset, 293f, 44f, 44f), string.Empty, __BaseUI._icondiStyle2);
                GUI.DrawTexture(_rect(550f + offset, 300f, 30f, 30f), icon_reputation);
                Label(_rect(590f + offset, 295f, 100f, 20f), Global.getTreasureTypeTemplate(18u).desc, _textNLeft, _clrGreen, 22);
                Label(_rect(590f + offset, 320f, 100f, 20f), "+" + this.chest_reward[myquiz.score_rank - 1, 0].ToString(), _textNLeft, Color.white, 22);
                Label(_rect(693f + offset, 293f, 44f, 44f), string.Empty, __BaseUI._icondiStyle2);
                GUI.DrawTexture(_rect(700f + offset, 300f, 30f, 30f), __BaseUI._iconEnchant);
                Label(_rect(740f + offset, 295f, 100f, 20f), Global.getTreasureTypeTemplate(10u).desc, _textNLeft, _clrGreen, 22);
                Label(_rect(740f + offset, 320f, 100f, 20f), "+" + this.chest_reward[myquiz.score_rank - 1, 1].ToString(), _textNLeft, Color.white, 22);
            }
        }
    }

    /// <summary>
    /// Chest choice: three previews with the amounts for the current row. Example: score_rank 1
    /// shows +10000 by money, +20 by enchant and +60 by reputation.
    /// </summary>
    void DrawChests_Phone()
    {
        Label(_rect(121, 133, 720, 454), string.Empty, __BaseUI._box13Style);
        Label(_rect(181, 195, 192, 192), string.Empty, this.rchest[0]);
        GUI.Label(_rect(225, 280, 23, 23), __BaseUI._iconMoney, __BaseUI.normalStyle);
        Label(_rect(255, 280, 100, 16), "+" + this.chest_reward[myquiz.score_rank - 1, 2].ToString(), _textNLeft, Color.white, 22);
        Label(_rect(380, 195, 192, 192), string.Empty, this.rchest[0]);
        GUI.Label(_rect(425, 280, 23, 23), __BaseUI._iconEnchant, __BaseUI.normalStyle);
        Label(_rect(455, 280, 100, 16), "+" + this.chest_reward[myquiz.score_rank - 1, 1].ToString(), _textNLeft, Color.white, 22);
        Label(_rect(580, 195, 192, 192), string.Empty, this.rchest[0]);
        GUI.Label(_rect(625, 280, 23, 23), __BaseUI._iconReputation, __BaseUI.normalStyle);
        Label(_rect(655, 280, 100, 16), "+" + this.chest_reward[myquiz.score_rank - 1, 0].ToString(), _textNLeft, Color.white, 22);
        // The single pick only starts the local animation; the request is sent from phase 7. From
        // VIP level 3, "take all" costs 50 through the consume dialog and goes on to GetAllOK.
        if (Global.character_.VIPLEVEL >= 3)
        {
            if (this.b_one.Button(true, _rect(250, 430, 148, 56), string.Empty))
            {
                this.end_phase = 2;
                this.chest_anim_time = 0.5f;
                this.chest_anim_phase = 1;
            }
            if (this.b_all.Button(true, _rect(550, 430, 148, 56), new GUIContent(string.Empty, "quiz_takealltip")))
            {
                this.Disable();
                BaseUI.GetConsumeUI().setConsume(50, 31, this.GetAllOK);
            }
        }
        else
        {
            if (this.b_one.Button(true, _rect(425, 430, 110, 40), string.Empty))
            {
                this.end_phase = 2;
                this.chest_anim_time = 0.5f;
                this.chest_anim_phase = 1;
            }
        }
    }
    /// <summary>
    /// Builds the current question: looks up its template, makes the shuffled answer wrappers and
    /// starts the fade-in.
    /// </summary>
    void prep_question()
    {
        // Clears the previous question's choice and mark. cur_select 0 matches no answer, so every
        // unfiltered button is active.
        this.cur_select = 0;
        this.answer_flag = -1;
        this.quiz_curquest_answers.Clear();
        this.quiz_curquest = (int)this.myquiz.info.cur_question;
        // The question id stored at cur_question is looked up in the quiz_question templates.
        Database._quiz_question q = Global.getTemplate("quiz_question", this.myquiz.info.questions[(int)myquiz.info.cur_question]) as Database._quiz_question;
        this.quiz_curquest_string = q.question;
        List<Database._quiz_answer> ans_base = new List<Database._quiz_answer>(q.m_answers);
        // Random draw without replacement: each pass takes one entry at random and removes it, so
        // four answers give 4*3*2*1 = 24 possible orders. Entries are removed from a copy, so the
        // template's q.m_answers stays whole for a later prep of the same template.
        while (ans_base.Count > 0)
        {
            int ran_i = (int)(UnityEngine.Random.value * ans_base.Count);
            Quiz_Answer qz = new Quiz_Answer(ans_base[ran_i]);
            // Answer ids are 1-based while filters is 0-based: answer id 3 reads filters[2]. This
            // restores ruled-out answers when a question is rebuilt, for example after reopening
            // the screen.
            qz.filtered = this.myquiz.info.filters[qz.aid - 1];
            this.quiz_curquest_answers.Add(qz);
            ans_base.RemoveAt(ran_i);
        }
        // Phase 1 with 0.5 s starts the fade-in. Update enables input when it ends.
        this.inquiz_phase = 1;
        this.timer_max = timer = 0.5f;
    }
    /// <summary>
    /// Sends the chosen answer id. Input stays off until sc_answer runs.
    /// </summary>
    void cs_answer(uint answer)
    {
        this.Disable();
        game.net.data.CtoS.CSAnswerQuiz_0x139 send = new game.net.data.CtoS.CSAnswerQuiz_0x139();
        send.answer = answer;
        RootUI.m_client.Send<game.net.data.CtoS.CSAnswerQuiz_0x139>((ushort)PACKAGE_CS.CStoS_AnswerQuiz, send, this.sc_answer);
    }
    /// <summary>
    /// State 0 (right) and state 2 (wrong) set the mark, update the counts, and move on to phase 3.
    /// State 1 is a wrong answer under assist: the question stays open, and the server names answer
    /// fiter to rule out. Any other state moves on without changing the mark.
    /// </summary>
    void sc_answer(System.IO.MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            return;
        }

        bool bcase = true;
        game.net.data.StoC.SCAnswerQuiz_0x139 recv = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCAnswerQuiz_0x139>(stream);
        switch (recv.state)
        {
            case 0:
                this.myquiz.info.right_count++;
                this.answer_flag = 0;
                break;
            case 1:
                this.answer_flag = 1;
                bcase = false;
                break;
            case 2:
                this.answer_flag = 1;
                this.myquiz.info.wrong_count++;
                break;
        }
        if (!bcase)
        {
            // waitstate records that a choice is pending, so Show can restart the tip pause if the
            // screen is reopened.
            this.myquiz.info.waitstate = true;
            this.myquiz.info.filters[recv.fiter - 1] = true;
            // If checkConsumeTip(26) is false, a 0.5 s pause is set and Update opens the dialog.
            // Otherwise the dialog opens here.
            if (!Global.character_.checkConsumeTip(26))
            {
                tip_wait = 0.5f;
            }
            else
            {
                BaseUI.GetConsumeUI().setConsume(2, 26, this.assist_check);
            }
            tip_phase = 1;
            foreach (Quiz_Answer a in quiz_curquest_answers)
            {
                if (a.aid == recv.fiter)
                {
                    a.filtered = true;
                }
            }

        }
        else
        {
            // info can be null. The locally updated counts then stand until a later unpack.
            if (recv.info != null)
                this.myquiz.unpack(recv.info);
            // Shows the mark for 1.0 s, then fades out and advances through Update.
            this.inquiz_phase = 3;
            this.timer_max = timer = 1.0f;
        }
    }

    /// <summary>
    /// Sends an empty rank-up request. Its callback always re-enables input.
    /// </summary>
    void cs_rankup()
    {
        game.net.data.CtoS.CSQuizRankup_0x154 send = new game.net.data.CtoS.CSQuizRankup_0x154();
        RootUI.m_client.Send<game.net.data.CtoS.CSQuizRankup_0x154>((ushort)PACKAGE_CS.CStoS_QuizRankup, send, this.sc_rankup);
    }

    void sc_rankup(System.IO.MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            return;
        }

        game.net.data.StoC.SCQuizRankup_0x154 recv = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCQuizRankup_0x154>(stream);

        if (recv.state == true)
        {
            Global.character_.addParam("money", 0, (int)recv.money);
            Global.character_.addParam("reputation", 0, (int)recv.fame);
            // The gain bubbles appear at the screen points captured on the first Phone_OnGUI
            // frame.
            BaseUI.GetRootUI()._drawBubble((int)recv.fame, _rect(this.bbpos1.x, this.bbpos1.y, 100, 50), null, 1f, 0f, -20f);
            BaseUI.GetRootUI()._drawBubble((int)recv.money, _rect(this.bbpos2.x, this.bbpos2.y, 100, 50), null, 1f, 0f, -20f);
            // Rank rises locally only on success. The arrow test in DrawEnd_Phone then checks the
            // next threshold.
            this.myquiz.last_rank++;
        }

        Enable();
    }
    /// <summary>
    /// Callback of the consume dialog for the filter. The request is sent only on confirm.
    /// </summary>
    void cs_filter(bool bOK, object[] objs)
    {
        if (bOK)
        {
            game.net.data.CtoS.CSQuizFilter_0x155 send = new game.net.data.CtoS.CSQuizFilter_0x155();
            RootUI.m_client.Send<game.net.data.CtoS.CSQuizFilter_0x155>((ushort)PACKAGE_CS.CStoS_QuizFilter, send, this.sc_filter);
        }
        else
        {
            Enable();
        }
    }
    void sc_filter(System.IO.MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            return;
        }

        // The gold deducted below comes from recv.cost, not filter_cost. filter_count grows once
        // per removed answer, so four answers add 3.
        game.net.data.StoC.SCQuizFilter_0x155 recv = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCQuizFilter_0x155>(stream);

        foreach (Quiz_Answer ans in this.quiz_curquest_answers)
        {
            if (ans.aid != recv.fiter)

            {
                ans.filtered = true;
                this.filter_count++;
            }
        }
        Global.character_.addParam("gold", 0, -(int)recv.cost);
        Enable();
    }

    /// <summary>
    /// Sends an empty assist toggle request.
    /// </summary>
    void cs_quiz_assist()
    {
        game.net.data.CtoS.CSQuizAssist_0x165 send = new game.net.data.CtoS.CSQuizAssist_0x165();
        RootUI.m_client.Send<game.net.data.CtoS.CSQuizAssist_0x165>((ushort)PACKAGE_CS.CStoS_QuizAssist, send, this.sc_quiz_assist);
    }

    /// <summary>
    /// Stores the server's assist state, which drives the checkbox on the next draw.
    /// </summary>
    void sc_quiz_assist(System.IO.MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            return;
        }

        game.net.data.StoC.SCQuizAssist_0x165 recv = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCQuizAssist_0x165>(stream);

        ((Database._character)Global.character_).quiz_assist = recv.state;
        Enable();
    }

    /// <summary>
    /// Sends the player's choice from the dialog whether it was confirmed or declined. Unlike
    /// cs_filter, a decline also reaches the server.
    /// </summary>
    void assist_check(bool bOK, object[] objs)
    {
        game.net.data.CtoS.CSQuizAssistCheck_0x166 send = new game.net.data.CtoS.CSQuizAssistCheck_0x166();
        send.state = bOK;
        RootUI.m_client.Send<game.net.data.CtoS.CSQuizAssistCheck_0x166>((ushort)PACKAGE_CS.CStoS_QuizAssistCheck, send, this.sc_assist_check);
    }

    /// <summary>
    /// State true keeps the question open with input enabled. Otherwise the reply is unpacked and
    /// phase 3 moves on as after a normal answer. Both paths clear waitstate, deduct recv.cost and
    /// set tip_phase to 0, which lets Update fade the filtered answer.
    /// </summary>
    void sc_assist_check(System.IO.MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            return;
        }

        game.net.data.StoC.SCQuizAssistCheck_0x166 recv = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCQuizAssistCheck_0x166>(stream);

        if (recv.state == true)
        {
            Enable();
        }
        else
        {
            if (recv.info != null)
                this.myquiz.unpack(recv.info);
            this.inquiz_phase = 3;
            this.timer_max = timer = 1.0f;
        }
        this.myquiz.info.waitstate = false;

        Global.character_.addParam("gold", 0, (int)-recv.cost);

        tip_phase = 0;
    }
    /// <summary>
    /// Smaller-layout twin of DrawSummary_Phone with the same branches on score_rank and
    /// bonus_pick. With pick 4 the three rewards sit 96 px apart in one row.
    /// </summary>
    void DrawSummary(bool chest)
    {
        int gold_rate = 500;
        int rein_rate = 2;

        if (!sce_texts.ContainsKey(0))
        {
            ScenarioSection st = new ScenarioSection();
            st.max_width = 300;
            st.font_size = _fontSize;
            st.start_color = _clrCyan;
            string str = load_str(527, new object[] { this.myquiz.last_right, this.myquiz.last_right * gold_rate, this.myquiz.last_right * rein_rate });
            st.makes_string(str, _textNLeft);
            sce_texts[0] = st;
        }
        Label(_rect(74, 71, 534, 282), string.Empty, __BaseUI._box13Style);
        Label(_rect(308f, 102f, 93f, 14f), string.Empty, this.endstr);
        if (sce_texts.ContainsKey(0))
            sce_texts[0].draw(_rect(201, 119, 167, 19), _textNLeft);

        if (chest)
        {
            if (myquiz.score_rank == 3)
            {
                if (!sce_texts.ContainsKey(3))
                {
                    ScenarioSection st = new ScenarioSection();
                    st.max_width = 300;
                    st.font_size = _fontSize;
                    st.start_color = _clrYellow;
                    string str = load_str(529);
                    st.makes_string(str, _textNLeft);
                    sce_texts[3] = st;
                }
                if (sce_texts.ContainsKey(3))
                    sce_texts[3].draw_center(_rect(201, 154, 300, 22), _textNLeft);
                Label(_rect(299, 188, 98, 81), string.Empty, this.rchest[myquiz.score_rank]);
                if (this.b_reward.Button(true, _rect(293, 275, 110, 40), string.Empty))
                {
                    this.end_phase = 1;
                }
            }
            else
            {
                if (myquiz.score_rank == 0)
                {
                    Label(_rect(299, 188, 98, 81), string.Empty, this.rchest[myquiz.score_rank]);
                    Label(_rect(274, 281, 153, 34), string.Empty, this.rchest_hint[myquiz.score_rank]);
                }
                else if (myquiz.score_rank == 2)
                {
                    if (!sce_texts.ContainsKey(2))
                    {
                        ScenarioSection st = new ScenarioSection();
                        st.max_width = 300;
                        st.font_size = _fontSize;
                        st.start_color = _clrYellow;
                        string str = load_str(532);
                        st.makes_string(str, _textNLeft);
                        sce_texts[2] = st;
                    }
                    if (sce_texts.ContainsKey(2))
                        sce_texts[2].draw_center(_rect(201, 154, 300, 22), _textNLeft);
                    Label(_rect(208, 188, 98, 81), string.Empty, this.rchest[myquiz.score_rank]);
                    if (this.b_reward.Button(true, _rect(202, 275, 110, 40), string.Empty))
                    {
                        this.end_phase = 1;
                    }
                    Label(_rect(394f, 183f, 108f, 91f), string.Empty, this.rchest[0]);
                    Label(_rect(369f, 276f, 153f, 34f), string.Empty, this.rchest_hint[myquiz.score_rank]);
                }
                else if (myquiz.score_rank == 1)
                {
                    if (!sce_texts.ContainsKey(1))
                    {
                        ScenarioSection st = new ScenarioSection();
                        st.max_width = 300;
                        st.font_size = _fontSize;
                        st.start_color = _clrYellow;
                        string str = load_str(531);
                        st.makes_string(str, _textNLeft);
                        sce_texts[1] = st;
                    }
                    if (sce_texts.ContainsKey(1))
                        sce_texts[1].draw_center(_rect(201, 154, 300, 22), _textNLeft);
                    Label(_rect(208, 188, 98, 81), string.Empty, this.rchest[myquiz.score_rank]);
                    if (this.b_reward.Button(true, _rect(202, 275, 110, 40), string.Empty))
                    {
                        this.end_phase = 1;
                    }
                    Label(_rect(394f, 183f, 108f, 91f), string.Empty, this.rchest[0]);
                    Label(_rect(369f, 276f, 153f, 34f), string.Empty, this.rchest_hint[myquiz.score_rank]);
                }
            }
        }
        else
        {
            Label(_rect(174f, 188f, 314f, 76f), string.Empty, this.chest_got);
            if (this.myquiz.bonus_pick == 1)
            {
                Label(_rect(265f, 205f, 44f, 44f), string.Empty, __BaseUI._icondiStyle2);
                GUI.DrawTexture(_rect(272f, 212f, 30f, 30f), icon_money);
                Label(_rect(317f, 205f, 47f, 20f), Global.getTreasureTypeTemplate(4u).desc, _textNLeft, _clrGreen);
                Label(_rect(317f, 226f, 47f, 20f), "+" + this.chest_reward[myquiz.score_rank - 1, 2].ToString(), _textNLeft, Color.white);
            }
            else if (this.myquiz.bonus_pick == 2)
            {
                Label(_rect(265f, 205f, 44f, 44f), string.Empty, __BaseUI._icondiStyle2);
                GUI.DrawTexture(_rect(272f, 212f, 30f, 30f), icon_reputation);
                Label(_rect(317f, 205f, 47f, 20f), Global.getTreasureTypeTemplate(18u).desc, _textNLeft, _clrGreen);
                Label(_rect(317f, 226f, 47f, 20f), "+" + this.chest_reward[myquiz.score_rank - 1, 0].ToString(), _textNLeft, Color.white);
            }
            else if (this.myquiz.bonus_pick == 3)
            {
                Label(_rect(265f, 205f, 44f, 44f), string.Empty, __BaseUI._icondiStyle2);
                GUI.DrawTexture(_rect(272f, 212f, 30f, 30f), __BaseUI._iconEnchant);
                Label(_rect(317f, 205f, 47f, 20f), Global.getTreasureTypeTemplate(10u).desc, _textNLeft, _clrGreen);
                Label(_rect(317f, 226f, 47f, 20f), "+" + this.chest_reward[myquiz.score_rank - 1, 1].ToString(), _textNLeft, Color.white);
            }
            else if (this.myquiz.bonus_pick == 4)
            {
                Label(_rect(265f, 205f, 44f, 44f), string.Empty, __BaseUI._icondiStyle2);
                GUI.DrawTexture(_rect(272f, 212f, 30f, 30f), icon_money);
                Label(_rect(317f, 205f, 47f, 20f), Global.getTreasureTypeTemplate(4u).desc, _textNLeft, _clrGreen);
                Label(_rect(317f, 226f, 47f, 20f), "+" + this.chest_reward[myquiz.score_rank - 1, 2].ToString(), _textNLeft, Color.white);
                Label(_rect(361f, 205f, 44f, 44f), string.Empty, __BaseUI._icondiStyle2);
                GUI.DrawTexture(_rect(369f, 212f, 30f, 30f), icon_reputation);
                Label(_rect(413f, 205f, 47f, 20f), Global.getTreasureTypeTemplate(18u).desc, _textNLeft, _clrGreen);
                Label(_rect(413f, 226f, 47f, 20f), "+" + this.chest_reward[myquiz.score_rank - 1, 0].ToString(), _textNLeft, Color.white);
                Label(_rect(457f, 205f, 44f, 44f), string.Empty, __BaseUI._icondiStyle2);
                GUI.DrawTexture(_rect(465f, 212f, 30f, 30f), __BaseUI._iconEnchant);
                Label(_rect(509f, 205f, 47f, 20f), Global.getTreasureTypeTemplate(10u).desc, _textNLeft, _clrGreen);
                Label(_rect(509f, 226f, 47f, 20f), "+" + this.chest_reward[myquiz.score_rank - 1, 1].ToString(), _textNLeft, Color.white);
            }
        }
    }

    /// <summary>
    /// Smaller-layout twin of DrawChests_Phone, with the same VIP rule and the same amounts taken
    /// from chest_reward.
    /// </summary>
    void DrawChests()
    {
        Label(_rect(74f, 71f, 534f, 282f), string.Empty, __BaseUI._box13Style);
        Label(_rect(134f, 133f, 108f, 91f), string.Empty, this.rchest[0]);
        GUI.Label(_rect(150f, 164f, 23f, 23f), __BaseUI._iconMoney, __BaseUI.normalStyle);
        Label(_rect(175f, 168f, 53f, 16f), "+" + this.chest_reward[myquiz.score_rank - 1, 2].ToString(), _textNLeft, Color.white);
        Label(_rect(282f, 133f, 108f, 91f), string.Empty, this.rchest[0]);
        GUI.Label(_rect(313f, 164f, 23f, 23f), __BaseUI._iconEnchant, __BaseUI.normalStyle);
        Label(_rect(338f, 168f, 53f, 16f), "+" + this.chest_reward[myquiz.score_rank - 1, 1].ToString(), _textNLeft, Color.white);
        Label(_rect(430f, 133f, 108f, 91f), string.Empty, this.rchest[0]);
        GUI.Label(_rect(461f, 164f, 23f, 23f), __BaseUI._iconReputation, __BaseUI.normalStyle);
        Label(_rect(486f, 168f, 53f, 16f), "+" + this.chest_reward[myquiz.score_rank - 1, 0].ToString(), _textNLeft, Color.white);
        if (Global.character_.VIPLEVEL >= 3)
        {
            if (this.b_one.Button(true, _rect(215f, 272f, 110f, 40f), string.Empty))
            {
                this.end_phase = 2;
                this.chest_anim_time = 0.5f;
                this.chest_anim_phase = 1;
            }
            if (this.b_all.Button(true, _rect(349f, 272f, 110f, 40f), new GUIContent(string.Empty, "quiz_takealltip")))
            {
                this.Disable();
                BaseUI.GetConsumeUI().setConsume(50, 31, this.GetAllOK);
            }
        }
        else
        {
            if (this.b_one.Button(true, _rect(282f, 272f, 110f, 40f), string.Empty))
            {
                this.end_phase = 2;
                this.chest_anim_time = 0.5f;
                this.chest_anim_phase = 1;
            }
        }
    }

    /// <summary>
    /// Callback of the consume dialog for "take all". Only a confirm sends the request.
    /// </summary>
    void GetAllOK(bool bOK, object[] objs)
    {
        if (bOK)
        {
            this.cs_getbonus(true);
        }
        else
        {
            Enable();
        }
    }

    /// <summary>
    /// Smaller-layout twin of DrawChestAnim_Phone. It reads the same chest_anim_phase,
    /// chest_anim_time and chest_pos values that Update sets.
    /// </summary>
    void DrawChestAnim()
    {
        Label(_rect(74f, 71f, 534f, 282f), string.Empty, __BaseUI._box13Style);
        Label(_rect(272f, 101f, 128f, 15f), string.Empty, this.choose_chest);
        if (this.chest_anim_phase == 1)
        {
            Label(_rect(134f, 133f, 108f, 91f), string.Empty, this.rchest[myquiz.score_rank]);
            Label(_rect(282f, 133f, 108f, 91f), string.Empty, this.rchest[myquiz.score_rank]);
            Label(_rect(430f, 133f, 108f, 91f), string.Empty, this.rchest[myquiz.score_rank]);
        }
        else if (this.chest_anim_phase == 2)
        {
            float offset = ((float)(1.0 - this.chest_anim_time / 0.5));
            Label(_rect(134f + offset * 148, 133f + offset * 30, 108f, 91f), string.Empty, this.rchest[myquiz.score_rank]);
            Label(_rect(282f, 133f + offset * 30, 108f, 91f), string.Empty, this.rchest[myquiz.score_rank]);
            Label(_rect(430f - offset * 148, 133f + offset * 30, 108f, 91f), string.Empty, this.rchest[myquiz.score_rank]);
        }
        else if (this.chest_anim_phase == 3)
        {
            Label(_rect(282f, 163f, 108f, 91f), string.Empty, this.rchest[myquiz.score_rank]);
        }
        else if (this.chest_anim_phase == 4)
        {
            for (int i = 0; i < 3; ++i)
                Label(_rect(this.chest_pos[i].x, this.chest_pos[i].y, 108f, 91f), string.Empty, this.rchest[myquiz.score_rank]);

        }
        else if (this.chest_anim_phase == 5)
        {
            Label(_rect(282f, 163f, 108f, 91f), string.Empty, this.rchest[myquiz.score_rank]);
        }
        else if (this.chest_anim_phase == 6)
        {
            float offset = ((float)(this.chest_anim_time / 0.5));
            Label(_rect(134f + offset * 148, 133f + offset * 30, 108f, 91f), string.Empty, this.rchest[myquiz.score_rank]);
            Label(_rect(282f, 133f + offset * 30, 108f, 91f), string.Empty, this.rchest[myquiz.score_rank]);
            Label(_rect(430f - offset * 148, 133f + offset * 30, 108f, 91f), string.Empty, this.rchest[myquiz.score_rank]);
        }
        else if (this.chest_anim_phase == 7)
        {
            Label(_rect(134f, 133f, 108f, 91f), string.Empty, this.rchest[myquiz.score_rank]);
            if (this.b_get.Button(true, _rect(133f, 226f, 110f, 40f), string.Empty))
            {
                this.Disable();
                this.cs_getbonus(false);
            }
            Label(_rect(282f, 133f, 108f, 91f), string.Empty, this.rchest[myquiz.score_rank]);
            if (this.b_get.Button(true, _rect(281f, 226f, 110f, 40f), string.Empty))
            {
                this.Disable();
                this.cs_getbonus(false);
            }
            Label(_rect(430f, 133f, 108f, 91f), string.Empty, this.rchest[myquiz.score_rank]);
            if (this.b_get.Button(true, _rect(429f, 226f, 110f, 40f), string.Empty))
            {
                this.Disable();
                this.cs_getbonus(false);
            }
        }
    }
    /// <summary>
    /// rate is 1 for "take all" and 0 for a single pick.
    /// </summary>
    void cs_getbonus(bool getall)
    {
        game.net.data.CtoS.CSQuizBonusRate_0x153 send = new game.net.data.CtoS.CSQuizBonusRate_0x153();
        send.rate = (uint)(getall ? 1 : 0);
        RootUI.m_client.Send<game.net.data.CtoS.CSQuizBonusRate_0x153>((ushort)PACKAGE_CS.CStoS_QuizBonusRate, send, this.sc_getbonus);
    }

    /// <summary>
    /// On success the treasures are listed, the cost is deducted when it is above zero, the pick is
    /// stored and the result UI is shown. A failed state only re-enables input.
    /// </summary>
    void sc_getbonus(System.IO.MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            return;
        }

        game.net.data.StoC.SCQuizBonusRate_0x153 recv = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCQuizBonusRate_0x153>(stream);

        if (recv.state)
        {
            List<_Treasure> treasures = new List<_Treasure>();
            foreach (var t in recv.bonus)
            {
                _Treasure dt = new _Treasure();
                dt.make(t);
                treasures.Add(dt);
            }
            if (recv.cost > 0)
            {
                Global.character_.addParam("gold", 0, -(int)recv.cost);
            }
            this.myquiz.bonus_pick = (byte)recv.pick;
            BattleResultUI result = GetBattleResultUI();
            result.Set(this.rmg, string.Empty, string.Empty, 0, 0, treasures, OnResume);
            result.MyLoading();

            // Clears the pending bonus and resets end_phase. With bonus_pick now set,
            // DrawEnd_Phone shows the summary listing the received rewards.
            this.myquiz.bonus = false;
            this.end_phase = 0;
        }
        else
        {
            Enable();
        }
    }
    /// <summary>
    /// Close callback of the result UI: turns all input back on.
    /// </summary>
    void OnResume()
    {
        EnableAll();
    }
    /// <summary>
    /// The character's quiz, set in SubLoading. Every handler unpacks into it, and every view reads
    /// it.
    /// </summary>
    private Database.Quiz myquiz;
    private int chest_shake_count;
    /// <summary>
    /// Screen point used for the reputation bubble in sc_rankup. It is captured with bbpos2 while
    /// bbpos is false.
    /// </summary>
    private Vector2 bbpos1;
    private Vector2 bbpos2;
    private bool bbpos;
    private Texture2D title;
    private GUIStyle chest_got;
    private Texture2D scorebar;
    private GUIStyle assist_name;
    private Texture2D icon_money;
    private Texture2D icon_reputation;
    /// <summary>
    /// Question phase from 0 to 4, as described in Update.
    /// </summary>
    private int inquiz_phase;
    private float inquiz_alpha;
    /// <summary>
    /// Id of the answer sent for the current question. 0 means none.
    /// </summary>
    private int cur_select;
    /// <summary>
    /// Seconds left in the current question phase. timer_max keeps its start value for the alpha
    /// ratio.
    /// </summary>
    private float timer;
    private float timer_max;
    private int quiz_curquest;
    private string quiz_curquest_string;
    private int filter_count;
    /// <summary>
    /// Seconds before Update opens the assist dialog while tip_phase is 1.
    /// </summary>
    private float tip_wait;
    /// <summary>
    /// 0 lets filtered answers fade, 1 waits for tip_wait, 2 waits for sc_assist_check.
    /// </summary>
    private int tip_phase;
    /// <summary>
    /// End view step: 0 summary, 1 chest choice, 2 chest animation.
    /// </summary>
    private int end_phase;
    /// <summary>
    /// Seconds left in the current chest phase. Once phase 7 is reached it stays negative.
    /// </summary>
    private float chest_anim_time;
    private int chest_anim_phase;
    private System.Random rand = new System.Random();
    /// <summary>
    /// Per-chest shake frequencies drawn when phase 4 starts. y_shake works the same way.
    /// </summary>
    private int[] x_shake = new int[3];
    private int[] y_shake = new int[3];
    private GUIStyle fame = new GUIStyle();
    private GUIStyle money = new GUIStyle();
    private GUIStyle join_msg = new GUIStyle();
    private GUIStyle faceleft = new GUIStyle();
    private GUIStyle faceright = new GUIStyle();
    private GUIStyle score_panel = new GUIStyle();
    private GUIStyle[] rank = new GUIStyle[6];
    private GUIStyle mainpanel = new GUIStyle();
    private GUIStyle quiztop = new GUIStyle();
    private GUIStyle quizanswer = new GUIStyle();
    private GUIStyle right_answer = new GUIStyle();
    private GUIStyle wrong_answer = new GUIStyle();
    private GUIStyle question_panel = new GUIStyle();
    private GUIStyle[] answerid = new GUIStyle[4];
    private GUIStyle endstr = new GUIStyle();
    private GUIStyle rankupstr = new GUIStyle();
    private GUIStyle rankup_arrow = new GUIStyle();
    private GUIStyle inquizstr = new GUIStyle();
    private GUIStyle[] rchest = new GUIStyle[4];
    private GUIStyle[] rchest_hint = new GUIStyle[4];
    private GUIStyle choose_chest = new GUIStyle();
    private _ButtonStyle b_ranking = new _ButtonStyle();
    private _ButtonStyle b_join = new _ButtonStyle();
    private _ButtonStyle b_instant = new _ButtonStyle();
    private _ButtonStyle b_filter = new _ButtonStyle();
    private _ButtonStyle b_reward = new _ButtonStyle();
    private _ButtonStyle b_one = new _ButtonStyle();
    private _ButtonStyle b_all = new _ButtonStyle();
    private _ButtonStyle b_get = new _ButtonStyle();
    private GUIStyle t_question = new GUIStyle();

    /// <summary>
    /// Cached text sections for the summary (key 0) and the rank captions (keys 1 to 3).
    /// </summary>
    private Dictionary<uint, ScenarioSection> sce_texts = new Dictionary<uint, ScenarioSection>();

    private int[] scorebar_pos = new int[6] { 167, 241, 315, 387, 461, 535 };

    /// <summary>
    /// Price passed to the consume dialog for the filter.
    /// </summary>
    private int filter_cost = 2;
    private List<Quiz_Answer> quiz_curquest_answers = new List<Quiz_Answer>();
    /// <summary>
    /// Mark state: -1 none, 0 right, 1 wrong.
    /// </summary>
    private int answer_flag = -1;
    private int bonusrate = -1;

    /// <summary>
    /// Reward amounts: rows are score_rank 1 to 3, columns are reputation, enchant and money.
    /// Example: row 2 gives 180, 50 and 40000.
    /// </summary>
    private int[,] chest_reward = new int[3, 3] { { 60, 20, 10000 }, { 120, 35, 20000 }, { 180, 50, 40000 } };
    /// <summary>
    /// Positions of the three chests while they shake in phase 4.
    /// </summary>
    private Vector2[] chest_pos = new Vector2[3];
}
