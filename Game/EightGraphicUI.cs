/*
 * Builds and draws a paged screen of challenge slots with Unity's immediate-mode GUI, and sends a
 * click on an open slot either to the sky tower screens or to an earth pavilion enter request.
 * MyLoading starts the asset load. Show takes textures from the ui_eightgraphic bundle and calls
 * GetCurLevels to fill ChallengeFamily in groups of three. Phone_OnGUI draws the pages each frame,
 * and Update slides the page strip toward targetPos. The pavilion request goes out over the
 * client, and its reply in sc_earth_pavilion_enter rewrites the character's pavilion and troop
 * data before the formation screen opens.
 */
using UnityEngine;
using System.Collections.Generic;


public class EightGraphicUI : BaseUI
{
    public EightGraphicUI()
    {

    }

    #region //游戏初始化变量
    Texture2D textitle;
    Texture2D today;
    Texture2D qidai;

    /// <summary>
    /// 1-based index of the visible page; the paging buttons keep it within 1..AllPages.
    /// </summary>
    int NowPage;
    int AllPages;
    /// <summary>
    /// Horizontal offset of the page strip drawn in Phone_OnGUI. Each page is 838 wide, so 0 shows
    /// page 1, -838 shows page 2, and so on.
    /// </summary>
    float curPos;
    float targetPos;
    /// <summary>
    /// True while Update is sliding curPos toward targetPos; the paging buttons set it, and it is
    /// cleared once the two are equal.
    /// </summary>
    bool MoveDirection;
    bool sended;

    /// <summary>
    /// One slot on a page. have decides whether the slot draws as an open, clickable entry or as a
    /// locked panel showing condition_icon, or qidai when that is null. maxlevel is drawn as digit
    /// textures, and level_icon is used only by slot 0.
    /// </summary>
    public class Challenge
    {
        public bool have;
        public Texture2D icon;
        public int maxlevel;
        public Texture2D level_icon;
        public Texture2D condition_icon;
    }
    /// <summary>
    /// After GetCurLevels the count is always a multiple of three, because DrawLevels_Phone draws
    /// Count / AllPages slots on each page.
    /// </summary>
    private List<Challenge> ChallengeFamily = new List<Challenge>();
    private _ButtonStyle Btn_Enter = new _ButtonStyle();
    /// <summary>
    /// Digit textures indexed by digit value 0-9, loaded in Show from ui_kd_number0 to
    /// ui_kd_number9.
    /// </summary>
    Texture2D[] ui_kd_number = new Texture2D[10];
    Texture2D ui_kd_ji;
    GUIStyle ui_bg_bottom = new GUIStyle();
    #endregion
    private void Start()
    {
        base.Start();
    }

    private void Update()
    {
        if (MoveDirection)
        {
            // MoveTowards never overshoots, so curPos lands exactly on targetPos and the equality
            // check ends the slide. The step is 50 per frame and is not scaled by time, so one
            // page of 838 takes 17 frames.
            curPos = Mathf.MoveTowards(curPos, targetPos, 50f);

            if (curPos == targetPos)
            {
                MoveDirection = false;
            }
        }
    }
    /// <summary>
    /// Shows the sub loading indicator and disables input before queueing the ui_eightgraphic
    /// bundle. Show reads that bundle by the same name, hides the indicator and re-enables input.
    /// </summary>
    public void MyLoading()
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();

        AddAsset("ui_eightgraphic");
        CollectingStart(false);

        this.StartLoading();
    }

    public void setOnClose(delegate_OnClose onClose)
    {
        OnClose = onClose;
    }
    protected override void Show()
    {
        base.Show();
        AssetBundle uibundle = BaseAsset.was.GetAsset("ui_eightgraphic");

        textitle = uibundle.Load("ui_biaoti1") as Texture2D;
        today = uibundle.Load("ui_zi_tiaozhan") as Texture2D;
        Btn_Enter.make_nonormal_1pic(uibundle, "button_qiantian_hover", 24, 0);
        qidai = uibundle.Load("ui_qidai") as Texture2D;
        // Clears any slide still in progress, so the strip does not move until a paging button is
        // pressed.
        MoveDirection = false;

        for (int i = 0; i < ui_kd_number.Length; i++)
        {
            ui_kd_number[i] = uibundle.Load("ui_kd_number" + i) as Texture2D;
        }
        ui_kd_ji = uibundle.Load("ui_kd_ji") as Texture2D;


        ui_bg_bottom.normal.background = uibundle.Load("ui_bg_bottom") as Texture2D;
        
        BaseAsset.lds.Hide();
        Visible();
        EnableAll();
        // Runs last, after the textures are loaded, and resets the view to page 1.
        GetCurLevels(uibundle);
    }

    public override void drawTooltips(string tip)
    {
        TooltipUI ui = BaseUI.GetTooltipUI();
    }

    /// <summary>
    /// Returns god_challenge_level minus 5, floored at 0: 200 gives 195, and 3 gives 0.
    /// </summary>
    private int GetGodLevel()
    {
        int highestlevel = 0;
        if (Global.character_.god_challenge_level - 5 >= 0)
        {
            highestlevel = Global.character_.god_challenge_level - 5;
        }
        return highestlevel;
    }
    private void GetCurLevels(AssetBundle uibundle)
    {
        // Clearing first stops repeated Show calls from piling up slots.
        ChallengeFamily.Clear();
        // Three slots are built. Slot 0 is always open. Slot 1 opens at a god level of 195
        // (god_challenge_level 200) or for gm. Slot 2 is always locked and has no icons, so it
        // draws qidai.
        for (int i = 0; i < 3; i++)
        {

            Challenge youxianglist = new Challenge();
            switch (i)
            {
                case 0:
                    youxianglist.have = true;
                    youxianglist.icon = uibundle.Load("ui_level" + (i + 1)) as Texture2D;
                    // With a level of 0, no level_icon is loaded, and DrawLevels_Phone shows
                    // string 21037 instead.
                    if (Global.character_.skytower.maxChallengeLevel != 0)
                    {
                        youxianglist.level_icon = uibundle.Load("zi_huang" + (i+1)+"_"+ Global.character_.skytower.maxChallengeLevel) as Texture2D;
                    }
                    break;
                case 1:
                    if (GetGodLevel() >= 195 || Global.character_.gm)
                    {
                        youxianglist.have = true;
                    }
                    else
                    {
                        youxianglist.have = false;
                    }
                    youxianglist.icon = uibundle.Load("ui_level" + (i + 1)) as Texture2D;
                    youxianglist.maxlevel = (int)Global.character_.earthpavilion.level;
                    youxianglist.condition_icon = uibundle.Load("ui_kd_kaiqi") as Texture2D;
                    break;
                
                default:
                    youxianglist.have = false;
                    break;
            }
            ChallengeFamily.Add(youxianglist);
        }

        int Number = ChallengeFamily.Count;

        // Pads the list to full pages of three. For example, 4 entries give AllPages 2, and 2
        // locked entries are added to make 6. With the three entries built above, no padding is
        // needed and AllPages is 1.
        if (ChallengeFamily.Count % 3 != 0)
        {
            AllPages = ChallengeFamily.Count / 3 + 1;

            for (int i = 0; i < (3-Number%3); i++)
            {
                Challenge youxianglist = new Challenge();
                youxianglist.have = false;
                ChallengeFamily.Add(youxianglist);
            }
        }
        else
        {
            AllPages = ChallengeFamily.Count / 3;
        }

        // Reached only with an empty list; one page of three locked slots is added so there is
        // still a page to draw.
        if (AllPages == 0)
        {
            for (int i = 0; i < 3; i++)
            {
                Challenge youxianglist = new Challenge();
                youxianglist.have = false;
                ChallengeFamily.Add(youxianglist);
            }
            AllPages = 1;
        }

        NowPage = 1;
        // For page 1 this is 0, and targetPos is also 0, so the strip starts aligned and no slide
        // runs.
        int curpage = 0 + (NowPage - 1) * 838;


        curPos = curpage;
        targetPos = 0;

    }
    /// <summary>
    /// Only count 1 does anything; DrawLevels_Phone passes 1 for slot 0.
    /// </summary>
    private void SelectLevel(int count)
    {
        if (count == 1)
        {
            cs_skytower_list(count);
        }
    }
    private void cs_skytower_list(int count)
    {
        // The checks run in order. A pending lottery_chest opens the lottery screen. Otherwise a
        // current_floor above 0 enters the tower directly. Otherwise the tower screen opens with
        // count.
        if (Global.character_.skytower.lottery_chest != null)
        {
            SkyTowerLotteryUI ui = ((MonoBehaviour)BaseUI.GetRootUI()).GetComponent<SkyTowerLotteryUI>();
            ui.MyLoading();
            MainUI.SetSubUI(ui);
        }
        else if (Global.character_.skytower.current_floor > 0)
        {
            BaseUI.GetRootUI().skytower_enter(0);
        }
        else
        {
            SkyTowerUI ui = ((MonoBehaviour)BaseUI.GetRootUI()).GetComponent<SkyTowerUI>();
            ui.MyLoading(count);
            MainUI.SetSubUI(ui);
        }
    }

    protected override void Phone_OnGUI()
    {
        // When BeginGUI_PHONE returns false, nothing else in this method runs this frame.
        if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, textitle))
        {
            return;
        }

        GUI.BeginGroup(_rect_beginGroup(0f, 0f, 960f, 640f));

        Label(_rect(90f, 425f, 812f, 192f), string.Empty, ui_bg_bottom);

        // The top bar text is string 20459 formatted with challengeLeftTimes.
        float curY = DrawTopBar(today, string.Format(load_str(20459), Global.character_.skytower.challengeLeftTimes), false);



        // The outer group is one page wide, so the GUI clips everything outside it. The inner
        // strip is AllPages pages wide and shifted by curPos, so only the current page shows.
        BeginGroup(_rect_container(61f, 100f, 838f, 420f));
        BeginGroup(_rect_container(curPos, 0f, (float)(838 * AllPages), 420f));
        DrawLevels_Phone();
        EndGroup();
        EndGroup();

        // Each paging button is drawn only when there is a page on that side. Page n targets (n -
        // 1) * -838, so page 2 targets -838, and Update performs the slide.
        if (NowPage > 1)
            if (_btnPageDown5.Button(IsEnable(), _rect_container(0, 298f, 48, 61f), string.Empty))
            {
                NowPage--;
                targetPos = (NowPage - 1) * -838;
                MoveDirection = true;
            }
        if (NowPage < AllPages)
            if (_btnPageUp5.Button(IsEnable(), _rect_container(912f, 298f, 48, 61f), string.Empty))
            {
                NowPage++;
                targetPos = (NowPage - 1) * -838;
                MoveDirection = true;
            }


        GUI.EndGroup();

        // A true result closes this screen by clearing the main sub UI.
        if (EndGUI_PHONE(true))
        {
            MainUI.SetSubUI(null);
        }
    }


    /// <summary>
    /// i walks ChallengeFamily across all pages in order. k places Count / AllPages slots on each
    /// page (three, after padding) at x = 0, 292 and 584. Each slot is 254 wide, so the last one
    /// ends at 838.
    /// </summary>
    private void DrawLevels_Phone()
    {
        int i = 0;
        for (int j = 0; j < AllPages; j++)
        {
            
            BeginGroup(_rect_container(0 + 838 * j, 0f, 838f, 420f));
            for (int k = 0; k < ChallengeFamily.Count / AllPages; k++)
            {
                BeginGroup(_rect_container(292 * k, 0f, 254f, 420f));
                if (ChallengeFamily[i].have)
                {
                    Box(_rect_container(0f, 0f, 254f, 420f), ChallengeFamily[i].icon);

                    // The invisible button covers the whole slot. Slot 0 goes to the sky tower
                    // through SelectLevel(1), and any other open slot sends the earth pavilion
                    // enter request.
                    if (Btn_Enter.Button(IsEnable(), _rect(0f, 0f, 254f, 420f), string.Empty))
                    {
                        if (i == 0)
                        {
                        SelectLevel(i + 1);
                        }
                        else
                        {
                            cs_earth_pavilion_enter();
                        }
                }
                if (i==0)
                {
                    if (Global.character_.skytower.maxChallengeLevel == 0)
                    {
                        Label(_rect_container(97f, 350f, 100f, 30f), load_str(21037), _textLeft, 20, new Color(0.6f, 0.6f, 0.6f));
                    }
                    else
                    {
                        Box(_rect_container(36f, 346f, 188f, 40f), ChallengeFamily[i].level_icon);
                    }
                    
                }
                else 
                {
                    // A maxlevel of 0 shows string 21037. This is also the default for any slot
                    // whose level was never set.
                    if (ChallengeFamily[i].maxlevel == 0)
                    {
                        Label(_rect(98f, 350f, 100f, 30f), load_str(21037), _textLeft, 20, new Color(0.6f, 0.6f, 0.6f));
                    }
                    else
                    {
                        // Splits maxlevel into digits to index ui_kd_number: 123 gives hundred_bit
                        // 1, ten_bit 2 and one_bit 3. A ten digit of 1 is placed one unit further
                        // right than other digits.
                        if (ChallengeFamily[i].maxlevel > 99)
                        {
                            int hundred_bit = (int)ChallengeFamily[i].maxlevel / 100;
                            int ten_bit = ((int)ChallengeFamily[i].maxlevel - hundred_bit * 100) / 10;
                            int one_bit = (int)ChallengeFamily[i].maxlevel - (hundred_bit * 100 + ten_bit * 10);
                            Box(_rect(63f, 350f, 24f, 30f), ui_kd_number[hundred_bit]);
                            Box(_rect((ten_bit == 1) ? (79f) : 78f, 350f, 24f, 30f), ui_kd_number[ten_bit]);
                            Box(_rect(94f, 350f, 24f, 30f), ui_kd_number[one_bit]);
                        }
                        else if (ChallengeFamily[i].maxlevel > 9)
                        {
                            int ten_bit = (int)ChallengeFamily[i].maxlevel / 10;
                            int one_bit = (int)ChallengeFamily[i].maxlevel - ten_bit * 10;
                            Box(_rect(72f, 350f, 24f, 30f), ui_kd_number[ten_bit]);
                            Box(_rect(86f, 350f, 24f, 30f), ui_kd_number[one_bit]);
                        }
                        else
                        {
                            Box(_rect(86f, 350f, 24f, 30f), ui_kd_number[(int)ChallengeFamily[i].maxlevel]);
                        }
                        // Drawn in every nonzero case, at a fixed spot to the right of the digits.
                        Box(_rect(110f, 346f, 87f, 40f), ui_kd_ji);
                    }
                }
            }
                else
                {
                    if (ChallengeFamily[i].condition_icon!=null)
                    {
                        Box(_rect_container(0f, 0f, 254, 420f), ChallengeFamily[i].condition_icon);
                    }
                    else
                    {
                        Box(_rect_container(0f, 0f, 254, 420f), qidai);
                    }
                    
                }
                EndGroup();
                i++;
            }
            EndGroup();
        }
    }
    
    public void cs_earth_pavilion_enter()
    {
        // The flag blocks repeated clicks from sending the request again. It is cleared when the
        // reply arrives, or when the request fails with a null stream.
        if (!sended)
        {
            sended = true;
            // No fields of the request are set here; the reply is handed to
            // sc_earth_pavilion_enter.
            game.net.data.CtoS.CSEarthPavilionEnter_0x399 data = new game.net.data.CtoS.CSEarthPavilionEnter_0x399();
            RootUI.m_client.Send<game.net.data.CtoS.CSEarthPavilionEnter_0x399>(0x399, data,
                sc_earth_pavilion_enter);
        }
    }

    public void sc_earth_pavilion_enter(System.IO.MemoryStream stream, object arg)
    {
        sended = false;
        if (null == stream)
        {
            return;
        }

        game.net.data.StoC.SCEarthPavilionEnter_0x399 data = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCEarthPavilionEnter_0x399>(stream);

        // challenge_times is updated from every parsed reply, whatever its result.
        if (null != Global.character_.skytower)
        {
            Global.character_.skytower.challenge_times = (int)data.skytowertimes;
        }

        if (data.result == 1)                           //successful
        {
            // The troops are rebuilt from scratch: the dictionary is cleared before it is
            // refilled, and Dictionary.Add throws if two troops share an idtroop.
            Global.character_.earthpavilion.Set(data.earthpavilion);

            Global.character_.earthpavilion.m_troops.Clear();
            foreach (game.net.data.StoC.db_character_earthpavilion_troop dt in data.earthpaviliontroops)
            {
                Database.EarthPavilionTroop t = new Database.EarthPavilionTroop();
                t.Set(dt);
                Global.character_.earthpavilion.m_troops.Add(t.idtroop, t);
            }
            // Armies are attached only after all troops exist, because each army looks up its
            // troop by idtroop. An army whose troop is absent is dropped.
            foreach (game.net.data.StoC.db_character_earthpavilion_troop_army ta in data.earthpaviliontrooparmys)
            {
                Database.EarthPavilionTroopArmy army = new Database.EarthPavilionTroopArmy();
                army.Set(ta);
                if (Global.character_.earthpavilion.m_troops.ContainsKey((uint)army.idtroop))
                {
                    Global.character_.earthpavilion.m_troops[(uint)army.idtroop].m_armys.Add(army);
                }
            }

            BaseUI.GetRootUI().EarthPavilion_formation_enter();
        }
        else if (data.result == 2)                              //未解锁
        {
            // Result 2 shows string 21046. Any other result changes nothing beyond
            // challenge_times.
            BaseUI.GetMessageBox().setMessage(string.Empty, load_str(21046), rmg);
        }

    }
}
