/*
 * Shows one tower's challenge levels as a scrolling column of bars the player can enter. MyLoading
 * copies level numbers and max_darkiron counts from the character's campaign list, then queues the
 * ui_eightgraphic bundle. When loading ends, Show loads textures whose names include idx and calls
 * GetLevels, which picks each bar's icon, frame and pass state and sets the starting scroll
 * offset. Phone_OnGUI draws the bars and the up and down buttons, which set a target offset that
 * Update eases toward over 0.3 seconds.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using Ionic.Zlib;
using System.Runtime.InteropServices;
using Database;

public class SkyTowerUI : BaseUI 
{
    /// <summary>
    /// One bar in the column: count is drawn as "x" plus the number, pass marks a level at or below
    /// maxChallengeLevel, and levelicon and frame are chosen by GetLevels.
    /// </summary>
    public class Levels
    {
        public int count;
        public bool pass;
        public int level;
        public Texture2D levelicon;
        public Texture2D frame;
    }
    private Texture2D today,qidai;
    /// <summary>
    /// Bars built by GetLevels from TempLevels on every Show; index 0 is drawn lowest.
    /// </summary>
    private List<Levels> LevelFamily = new List<Levels>();
    private _ButtonStyle bangzhu = new _ButtonStyle();
    private _ButtonStyle Btn_up = new _ButtonStyle();
    private _ButtonStyle Btn_down = new _ButtonStyle();
    private _ButtonStyle Btn_levelbar = new _ButtonStyle();
    private Texture2D textitle;
    private int idx;
    private Texture2D background,man;
    /// <summary>
    /// AllCounts is the number of up-scroll steps still available. It starts at LevelFamily.Count -
    /// 5, so it is zero or negative when five or fewer bars exist. curPos is the drawn offset and
    /// targetPos is where Update is heading, both moved in steps of 21 by 93.
    /// </summary>
    private int NowCount,AllCounts,curPosx,curPosy,targetPosx,targetPosy;
    private float before_posx,before_posy;
    //动效相关
    private DateTime anim_time = new DateTime();
    /// <summary>
    /// True while a scroll animation runs; Update clears it once anim_time has passed.
    /// </summary>
    private bool MoveDirection;
    private GUIStyle ui_skybg_top = new GUIStyle();
    private GUIStyle ui_skybg_bottom = new GUIStyle();
    private List<Levels> TempLevels = new List<Levels>();
    void Start ()
    {
        base.Start();
    }
    void Update()
    {
        if (MoveDirection)
        {
            // Time left of the 0.3 second animation; ani grows from 0 to 1 as it shrinks. With
            // 0.15 s left, ani is 0.5, so easing from 0 toward 93 gives 46 after the int cast.
            TimeSpan t1 = (anim_time - DateTime.Now);
            float anims = (float)t1.TotalSeconds;
            if(anims > 0)
            {
                float ani = (float)(1.0 - (anims / 0.3));
                float difposx = targetPosx - before_posx;
                float diffposy = targetPosy - before_posy;
                int posx = (int)(before_posx + (difposx * ani));
                int posy = (int)(before_posy + (diffposy * ani));
                curPosx = posx;
                curPosy = posy;
            }else{
                // When time is up, snap to the target, since the truncated eased value can stop
                // short of it.
                if (curPosx > targetPosx || curPosx < targetPosx)
                    { curPosx = targetPosx;}
                if (curPosy > targetPosy || curPosy < targetPosy)
                    { curPosy = targetPosy;}
                MoveDirection = false;
            }
        }
    }
    /// <summary>
    /// id selects the tower: Show and GetLevels append it to the title, background and level icon
    /// asset names.
    /// </summary>
    public void MyLoading(int id)
    {
        //传入数据
        List<Levels> tempdata = new List<Levels>();
        if(Global.character_.skytower.tower_list != null && Global.character_.skytower.tower_list.campaign_list != null)
        for (int i = 0; i < Global.character_.skytower.tower_list.campaign_list.Count; i++)
            {
                Levels leveldata = new Levels();
                leveldata.level = (int)Global.character_.skytower.tower_list.campaign_list[i].level;
                leveldata.count = (int)Global.character_.skytower.tower_list.campaign_list[i].max_darkiron;
                tempdata.Add(leveldata);
            }
        // The loading overlay stays up and input stays disabled until Show hides and re-enables
        // them.
        BaseAsset.lds.Visible_sub();
        DisableAll();
        AddAsset("ui_eightgraphic");
        idx = id;
        TempLevels = tempdata;
        CollectingStart(false);
        StartLoading();
    }
    protected override void Show()
    {
        base.Show();
        AssetBundle uibundle = BaseAsset.was.GetAsset("ui_eightgraphic");   
        textitle = uibundle.Load("ui_biaoti2_" + idx) as Texture2D;
        today = uibundle.Load("ui_zi_tiaozhan") as Texture2D;        qidai = uibundle.Load("ui_qidai") as Texture2D;
        background = uibundle.Load("ui_di" + idx) as Texture2D;
        man = uibundle.Load("ui_bar_ren") as Texture2D;
        bangzhu.make(uibundle,"button_bangzhu2");
        Btn_up.make(uibundle,"button_up");
        Btn_down.make(uibundle,"button_down");
        Btn_levelbar.make_nonormal_1pic(uibundle,"button_bar_hover", 0,0);
        ui_skybg_top.normal.background = uibundle.Load("ui_skybg_top") as Texture2D;
        ui_skybg_bottom.normal.background = uibundle.Load("ui_skybg_bottom") as Texture2D;
        BaseAsset.lds.Hide();
        this.Visible();
        this.EnableAll();
        GetLevels(uibundle);
    }

    /// <summary>
    /// Builds one bar per TempLevels entry. The highlighted bar (zi_huang icon, ui_bar_huang frame)
    /// is the next level to attempt, provided isLevelLocked reports it open. That level is 60 when
    /// maxChallengeLevel is 0, otherwise maxChallengeLevel + 5. Other bars get zi_lan icons, with
    /// ui_bar_lan for passed levels and ui_bar_hui otherwise.
    /// </summary>
    private void GetLevels(AssetBundle uibundle)
    {
        LevelFamily.Clear();
        for (int i = 0; i < TempLevels.Count; i++) 
        {
            Levels leveldata = new Levels();
            leveldata.count = TempLevels[i].count;
            leveldata.level = TempLevels[i].level;
            if(Global.character_.skytower.maxChallengeLevel == 0)
            {
                leveldata.pass = false;
                if(leveldata.level == 60 && !Global.character_.skytower.isLevelLocked(60))
                {
                    leveldata.levelicon = uibundle.Load("zi_huang" + idx + "_" + leveldata.level) as Texture2D;
                    leveldata.frame = uibundle.Load("ui_bar_huang") as Texture2D;
                }else{
                    leveldata.levelicon = uibundle.Load("zi_lan" + idx + "_" + leveldata.level) as Texture2D;
                    leveldata.frame = uibundle.Load("ui_bar_hui") as Texture2D;
                }
            }else{
                leveldata.pass = leveldata.level <= Global.character_.skytower.maxChallengeLevel ? true : false;
                if (leveldata.level == Global.character_.skytower.maxChallengeLevel + 5 && !Global.character_.skytower.isLevelLocked((uint)leveldata.level)) {
                    leveldata.levelicon = uibundle.Load("zi_huang" + idx + "_" + leveldata.level) as Texture2D;
                    leveldata.frame = uibundle.Load("ui_bar_huang") as Texture2D;
                }else{
                    leveldata.levelicon = uibundle.Load("zi_lan" + idx + "_" + leveldata.level) as Texture2D;
                    if(leveldata.pass){
                        leveldata.frame = uibundle.Load("ui_bar_lan") as Texture2D;
                    }else{
                        leveldata.frame = uibundle.Load("ui_bar_hui") as Texture2D;
                    }
                }
            }
            LevelFamily.Add(leveldata);
        }
        // Scrolls up one step for each passed bar from index 4 onward while steps remain, so the
        // latest passed levels stay in view. Example: 10 bars with the first 7 passed start with
        // AllCounts 5. Steps at indices 4, 5 and 6 leave AllCounts 2 and curPosy 279.
        if(LevelFamily.Count > 5)
        {
            AllCounts = LevelFamily.Count - 5;
            curPosx = 0;curPosy = 0;targetPosx = 0;targetPosy= 0;
            for (int i = 0; i < LevelFamily.Count; i++)
            {
                if(LevelFamily[i].pass && AllCounts > 0 && i >= 4)
                {
                    AllCounts--;
                    curPosx= curPosx + 21;
                    curPosy = curPosy + 93;
                    targetPosx = targetPosx + 21;
                    targetPosy = targetPosy + 93;
                }
            }
        }else{  
            // With five or fewer bars, AllCounts is count - 5, at most 0, so neither scroll button
            // is drawn.
            AllCounts = LevelFamily.Count - 5;
            curPosx = 0;curPosy = 0;targetPosx = 0;targetPosy= 0;
        }
            anim_time = DateTime.Now.AddSeconds(0);
            MoveDirection = false;
    }

    public override void drawTooltips(string tip)
    {
        TooltipUI tooltip = GetTooltipUI();
    }

    //===========================================GUI LOOP
    protected override void Phone_OnGUI()
    {
         if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, textitle))
             return;

         GUI.BeginGroup(_rect_beginGroup(0, 0, 960, 640));

        DrawTopBar(today , string.Format(load_str(20459), Global.character_.skytower.challengeLeftTimes));

        Label(_rect_container(11,53,937,576),"",_boxnew2Style);
        Box(_rect(20, 59, 466, 548), background);
        Label(_rect_container(420,64,509,30),"",ui_skybg_top);
        Label(_rect_container(420,585,509,30),"",ui_skybg_bottom);
        // Up adds one 21 by 93 step to the target, and down removes one. Each starts a 0.3 second
        // ease from the previous target, not from the mid-animation position. With more than five
        // bars, the two buttons keep AllCounts between 0 and LevelFamily.Count - 5.
        if (AllCounts > 0)
        {
            if(Btn_up.Button(IsEnable(), _rect_container(420, 64, 43, 29), ""))
            {
                before_posx = targetPosx;
                before_posy = targetPosy;
                targetPosx = targetPosx + 21;
                targetPosy = targetPosy + 93;
                anim_time = DateTime.Now.AddSeconds(0.30000001f);
                MoveDirection = true;
                AllCounts--;
            }
        }
        if (AllCounts < LevelFamily.Count - 5) 
        {
            if(Btn_down.Button(IsEnable(), _rect_container(420, 585, 43, 29), ""))
            {
                before_posx = targetPosx;
                before_posy = targetPosy;
                targetPosx = targetPosx - 21;
                targetPosy = targetPosy - 93;
                anim_time = DateTime.Now.AddSeconds(0.30000001f);
                MoveDirection = true;
                AllCounts++;
            }
        }
    
        BeginGroup(_rect(420,112, 488,465));
        DrawLevels_Phone();
        EndGroup();
        GUI.EndGroup();
        //bottom bar
        if (EndGUI_PHONE())
        {
            EightGraphicUI panel =((Component)GetRootUI()).GetComponent<EightGraphicUI>();
            panel.MyLoading();
            MainUI.SetSubUI(panel);
        }
    }
    /// <summary>
    /// Row i sits at y 372 - 93 * i + curPosy, so index 0 is at the bottom. With curPosy 0, rows 0
    /// to 4 fill y 372 down to 0 in the 465-high group. Each up step of 93 brings one more row in
    /// from above.
    /// </summary>
    void DrawLevels_Phone()
    {
        for (int i = 0; i < LevelFamily.Count; i++)
        {
            BeginGroup(_rect_container(0, 372 - 93 * i + curPosy, 486, 90));
            Box(_rect_container(108, 0,378,90), LevelFamily[i].frame);
            uint maxchallengelvl = Global.character_.skytower.maxChallengeLevel;
            bool maybe = !Global.character_.skytower.isLevelLocked((uint)LevelFamily[i].level);
            // A bar is clickable only if passed, or if it is the highlighted next level, using the
            // same rule as GetLevels against live character data.
            if (LevelFamily[i].pass || (LevelFamily[i].level == (maxchallengelvl == 0 ? 60 : maxchallengelvl+5) && maybe)) {
                if(Btn_levelbar.Button(IsEnable(), _rect(108, 0,378, 90), "")){
                    // With no challenges left, a message box replaces entry unless the character
                    // is gm.
                    if (Global.character_.skytower.challengeLeftTimes < 1 && !Global.character_.gm) {
                        GetMessageBox().setMessage("",load_str(21046), rmg);
                    }
                    else
                        BaseUI.GetRootUI().skytower_enter((uint)LevelFamily[i].level);
                }   
            }
            Box(_rect_container(136, 7, 188, 40), LevelFamily[i].levelicon);
            Label(_rect_container(313, 44, 100, 25), "x" + LevelFamily[i].count, _numNLeft, 20, _clrWhite); 
            // The figure marks the same next-level bar that GetLevels highlighted.
            if(maxchallengelvl  == 0)
            {
                if(LevelFamily[i].level == 60 && maybe){
                    Box(_rect_container(0, 6, 102, 75), man);
                }
            }else{
                if(LevelFamily[i].level == maxchallengelvl + 5 && maybe){
                    Box(_rect_container(0, 6, 102, 75), man);
                }
            }
            EndGroup();  
        }
    }
}
