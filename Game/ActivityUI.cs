/*
 * Shows the activity screen: a column of reward group tabs on the left, the selected group's
 * description, chest and treasure preview at the top, and a scrollable list of its activities
 * below. SubLoading collects the bundle and treasure icon names from Global.character_.act_rewards
 * and starts loading. Phone_Show then builds the styles and textures from the loaded bundle and
 * registers itself as the main sub UI. Phone_OnGUI redraws everything each frame from the
 * character data. The field reward_select is shared by the tabs, the chest request and the reward
 * preview, and Update feeds touch drags into scrollPosition, which the scroll view reads back.
 * Claiming a chest goes through cs_get_reward and sc_get_reward, which hand the treasures to
 * BattleResultUI.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;
using Database;
using JSProtoBuf;

public class ActivityUI : BaseUI
{
    /// <summary>
    /// Indexed by reward group id; Phone_Show fills slots 1 to 6 only, so slot 0 stays unset and
    /// group ids must stay within 1..6.
    /// </summary>
    GUIStyle[] l_names = new GUIStyle[7];
    GUIStyle[] l_descs = new GUIStyle[7];
    GUIStyle l_check;
    GUIStyle l_act_bg;
    GUIStyle l_chest;
    GUIStyle l_today;
    GUIStyle l_reward;
    GUIStyle l_chest_got;
    Texture2D title;
    GUIStyle l_rewardready;
    Texture2D line;
    Texture2D picBox;
    
    _ButtonStyle b_chest = new _ButtonStyle();
    _RadioStyle b_page = new _RadioStyle();
    _ButtonStyle b_go = new _ButtonStyle();
    
    
    
    /// <summary>
    /// Initial touch area; Update replaces it with a slightly different rectangle on every frame
    /// that has a touch.
    /// </summary>
    Rect scrollViewrect = _rect_container(294, 217, 595, 364);
    Vector2 scrollPosition = Vector2.zero;
    /// <summary>
    /// True while a finger drags inside the list; Phone_OnGUI uses it to pick the scrollbar thumb
    /// style.
    /// </summary>
    bool scrollStart = false;
    
    /// <summary>
    /// Treasure type names collected in SubLoading without duplicates; Phone_Show loads one texture
    /// per name into icons.
    /// </summary>
    List<string> iconnames = new List<string>();
    Dictionary<string, Texture2D> icons = new Dictionary<string,Texture2D>();
    
    /// <summary>
    /// Id of the selected reward group; 0 means none yet, and Phone_OnGUI then takes the first
    /// group that has activities.
    /// </summary>
    uint reward_select = 0;
    /// <summary>
    /// Handle from ScrollControl.RegisterInfo, used to reset the scroll start when the tab changes.
    /// </summary>
    int activity_scrollid;
    
	// Use this for initialization
	public override void Start ()
	{
        base.Start();
        activity_scrollid = ScrollControl.RegisterInfo();
	}
    
    // Update is called once per frame
	void Update () 
	{
        int tCount = Input.touchCount;
        if(tCount>0)
        {
            Touch touch = Input.GetTouch(0);
            scrollViewrect = _rect_container(294,229,595,345);
            bool p = scrollViewrect.Contains(touch.position); 
            // Only the first touch is read, and only a Moved phase inside the list area scrolls.
            // The vertical delta is scaled by 8 and Global.scrollOffset.y: a delta of 5 with
            // scrollOffset.y of 0.5 moves the position by 20.
            if ( touch.phase == TouchPhase.Moved && p)
            {
                scrollStart = true;
                float deltaY = touch.deltaPosition.y;
                deltaY = touch.deltaPosition.y * 8 * Global.scrollOffset.y;
                scrollPosition = new Vector2(0, scrollPosition.y + deltaY);
            }
        }
        else
        {
           // Lifting every finger ends the drag, so the thumb style switches back.
           if(scrollStart)
               scrollStart = false;
        }
	}
    
    
    public void SubLoading()
    {
        // With no activities the screen is neither loaded nor shown.
        if (Global.character_.acts.Count == 0)
        {
            return;
        }
        AddAsset("ui_activity");
        
        // Cleared so that each load starts from the character's current reward groups.
        iconnames.Clear();
        icons.Clear();
        foreach(Activity_Reward rwd in Global.character_.act_rewards.Values)
        {
            _activity_reward art = Global.getTemplate("activity_reward", rwd.idact_reward) as _activity_reward;
            foreach (_activity_treasure tmp in art.m_treasures)
            {
                string iconname = Global.getTreasureTypeTemplate(tmp.treasure_type).name;
                // Several treasures can share a type, so each icon bundle is queued once.
                if (!iconnames.Contains(iconname))
                {
                    AddAsset(iconname);
                    iconnames.Add(iconname);
                }
            }
            
            rwd.recalc_count();
        }
        
        // Phone_Show undoes these calls with lds.Hide and EnableAll once the bundle is available.
        BaseAsset.lds.Visible_sub();
        DisableAll();
        CollectingStart(false);
        StartLoading();
    } 
    
    protected override void Phone_Show()
    {
        base.Show();
        
        AssetBundle curAsset = was.GetAsset("ui_activity");
        // Without the bundle nothing below runs, so the screen is not made visible.
        if(curAsset == null)
            return;

        MainUI.actEnter = true;

        // Tab label styles come from the bundle under the template names of reward groups 1 to 6,
        // and description styles under the same names with "_desc" appended.
        init_lable(curAsset, (Global.getTemplate("activity_reward", (uint)1) as _activity_reward).name, ref l_names[1]);
        init_lable(curAsset, (Global.getTemplate("activity_reward", (uint)2) as _activity_reward).name, ref l_names[2]);
        init_lable(curAsset, (Global.getTemplate("activity_reward", (uint)3) as _activity_reward).name, ref l_names[3]);
        init_lable(curAsset, (Global.getTemplate("activity_reward", (uint)4) as _activity_reward).name, ref l_names[4]);
        init_lable(curAsset, (Global.getTemplate("activity_reward", (uint)5) as _activity_reward).name, ref l_names[5]);
        init_lable(curAsset, (Global.getTemplate("activity_reward", (uint)6) as _activity_reward).name, ref l_names[6]);

        init_lable(curAsset, (Global.getTemplate("activity_reward", (uint)1) as _activity_reward).name + "_desc", ref l_descs[1]);
        init_lable(curAsset, (Global.getTemplate("activity_reward", (uint)2) as _activity_reward).name + "_desc", ref l_descs[2]);
        init_lable(curAsset, (Global.getTemplate("activity_reward", (uint)3) as _activity_reward).name + "_desc", ref l_descs[3]);
        init_lable(curAsset, (Global.getTemplate("activity_reward", (uint)4) as _activity_reward).name + "_desc", ref l_descs[4]);
        init_lable(curAsset, (Global.getTemplate("activity_reward", (uint)5) as _activity_reward).name + "_desc", ref l_descs[5]);
        init_lable(curAsset, (Global.getTemplate("activity_reward", (uint)6) as _activity_reward).name + "_desc", ref l_descs[6]);

        init_lable(curAsset, "ui_wanchang", ref l_check);
        init_lable(curAsset, "ui_di", ref l_act_bg);
        init_lable(curAsset, "ui_baoxiang", ref l_chest);
        init_lable(curAsset, "ui_jrrw", ref l_today);
        init_lable(curAsset, "ui_jiangli", ref l_reward);
        init_lable(curAsset, "ui_lingqu_unable", ref l_chest_got);
        l_rewardready = _ui_jiang;
        title =  curAsset.Load("ui_biaoti") as Texture2D;
        picBox = curAsset.Load("ui_picBox") as Texture2D;
        
        
        b_chest.make(curAsset,"button_lingqu");
        b_page.make(curAsset, "button_bar");
        b_go.make(curAsset, "button_qianwang");
        
        // Icons load under the names SubLoading collected; DrawOneReward_Phone skips any treasure
        // whose icon is missing from this dictionary.
        foreach(string iconname in iconnames)
        {
            Debug.Log("name : " + iconname);
            icons[iconname] = BaseAsset.LoadTexture(iconname);
        }
       
        line = curAsset.Load("ui_line") as Texture2D;
        
        // Phone_OnGUI clears this registration again when the window is closed.
        MainUI.SetSubUI(this);
        BaseAsset.lds.Hide();
        Visible();
        EnableAll();
    }
    
    protected override void Phone_OnGUI()
    {
         if (Global.character_.acts.Count == 0)
        {
            return;
        }
        int w = phone_screen_width;
        int h = phone_screen_height;
       // Returns before the group is begun, so BeginGroup and EndGroup stay paired.
       if (!base.BeginGUI_PHONE(__BaseUI.UIDepth_Sub, _bgStyle_phone, title))
            return;
        
        GUI.BeginGroup(_rect_beginGroup(0, 0, 960, 640));

        Label(_rect_container(250, 80, 670, 531), string.Empty, _box3Style);
       int act_y = 80;
       // Groups without activities get no tab. Each tab sits 90 units below the previous one,
       // multiplied by _screenScale.
       foreach (Activity_Reward rwd in Global.character_.act_rewards.Values)
       {
           if (rwd.acts.Count <= 0)
                continue;
            if (reward_select == 0)
                reward_select = rwd.idact_reward;
            // True for tabs other than the selected one; passed as the page button's state.
            bool isSelect = (reward_select != rwd.idact_reward) ;
            if (b_page.Button(isSelect, _rect_container(34, act_y, 245, 76), string.Empty))
            {
                reward_select = rwd.idact_reward;
                // Switching tabs resets the registered scroll start to the top.
                ScrollControl.infos[activity_scrollid].SetStartPos(new Vector2(0, 0));
                
            }

            Label(_rect_container(52, act_y + 26, 132, 26), string.Empty, l_names[rwd.idact_reward]);
            // The ready icon appears when every activity is done and the refresh time has passed;
            // otherwise an integer percentage is shown, e.g. cur_count 3 of total_count 4 gives
            // 100*3/4 = 75, drawn as "75%".
            if (rwd.cur_count == rwd.total_count && rwd.refresh < TimeUtil.Now)
                Label(_rect_container(195, act_y + 24, 28, 28), string.Empty, l_rewardready);
            else
                Label(_rect_container(175, act_y + 27, 50, 20), (100 * rwd.cur_count / rwd.total_count) + "%", _numRight, Color.white, 18);
            act_y += (int) (90 * _screenScale);
       }
       Activity_Reward nowReward = Global.character_.act_rewards[reward_select];
       
       Label(_rect_container(412,114,228,67), string.Empty, l_descs[reward_select]);


       // Three chest states: a refresh time still ahead means already claimed, all activities done
       // gives a clickable chest, and anything else shows a locked chest.
       if (nowReward.refresh > TimeUtil.Now)
           Label(_rect_container(770,112,100,100), string.Empty, l_chest_got);
       else if (nowReward.cur_count >= nowReward.total_count)
       {
           if (b_chest.Button(true, _rect_container(770,112,100,100), string.Empty))
           {
               // Input stays disabled until the reply; sc_get_reward re-enables it on failure or
               // once the result window closes.
               Disable();
               cs_get_reward();
           }
       }
       else
           Label(_rect_container(770,112,100,100), string.Empty, l_chest);
       
        
       // per is the row height shared by the scroll content size and the DrawOneAct_Phone offsets.
       int count = 5;
       int per = 99;
       int beginy = per * count;
       
       GUI.skin.verticalScrollbarThumb = _verticalScrollbarThumb;
       GUI.skin.verticalScrollbar = _verticalScrollbar;
       // While dragging, the thumb uses its own texture; at rest it takes the track texture.
       if (scrollStart)
           GUI.skin.verticalScrollbarThumb = _verticalScrollbarThumb;
       else
           GUI.skin.verticalScrollbarThumb = _verticalScrollbar;
        // Content height is acts.Count * per, e.g. 5 activities give 495; this counts closed
        // activities too, while rows are packed by act_index.
        scrollPosition = GUI.BeginScrollView(_rect_container(289, 229, 620, 345), scrollPosition, _rect_container(0, 0, 0, nowReward.acts.Count * per));
       int act_index = 0;
       foreach (Activity oneact in nowReward.acts.Values)
       {
           // Closed activities are skipped and don't advance act_index, so the remaining rows stay
           // contiguous.
           if (oneact._check_act_closecondition())
               continue;
           DrawOneAct_Phone(oneact, act_index * per);
           act_index += 1;
       }
     
       GUI.EndScrollView();
       
       // Only the first two treasures of the group are previewed.
       for (int rwd_index = 0; rwd_index < nowReward.temp.m_treasures.Count; rwd_index ++)
       {
           if (rwd_index > 1)
               break;
           DrawOneReward_Phone(rwd_index);
       }
        
       float end = (nowReward.acts.Count - 5) * per - 20;
       
        GUI.EndGroup();
        // Closing the window also stops it from being the sub UI.
        if (base.EndGUI_PHONE())
        {
            MainUI.SetSubUI(null);
        } 
        
    }
    
    /// <summary>
    /// Draws one activity row at starty inside the scroll view: the name, then a check mark once
    /// condition_param reaches the template target, or else progress such as "2/5" with a go button
    /// that opens the screen for that activity.
    /// </summary>
    void DrawOneAct_Phone(Activity oneact, int starty)
    {
        Label(_rect_container(0, starty + 16, 600, 67), string.Empty, l_act_bg);
        ShadowLabel(_rect_container(20, 34 + starty, 200, 32), oneact.temp.name, _textNLeft, new Color(0.99f, 0.84f, 0.40f), 32);

        if(oneact.condition_param >= oneact.temp.cond_param)
            Label(_rect_container(280, 31 + starty, 23, 22), string.Empty, l_check);
        else
        {
            Label(_rect_container(280, 39 + starty, 112, 22), oneact.condition_param + "/" + oneact.temp.cond_param , _numNLeft, Color.white, 28);
            if(b_go.Button(true, _rect_container(440, 23+starty, 138, 50), string.Empty))
            {
                open_targetui(oneact.idactivity);
                
            }
        }
    }
    
    /// <summary>
    /// Sends a debug request for one activity id under message id 2308, which equals the 0x904 in
    /// the type name, with no reply handler.
    /// </summary>
    void cs_debug_actupdate(uint id)
    {
        CSDebugActivity_0x904 req = new CSDebugActivity_0x904();
        req.id = id;
        RootUI.m_client.Send<CSDebugActivity_0x904>(2308, req, null);
    }
    
    /// <summary>
    /// Requests the chest of the selected group; the reply goes to sc_get_reward. 356 equals the
    /// 0x164 in the type names.
    /// </summary>
    void cs_get_reward()
    {
        CSActivityReward_0x164 req = new CSActivityReward_0x164();
        req.id = reward_select;
        RootUI.m_client.Send<CSActivityReward_0x164>(356, req, new tcp_client.delegate_handler(sc_get_reward));
    }
    
    /// <summary>
    /// A null stream re-enables input and stops. On success the treasures are converted and shown
    /// in BattleResultUI, whose close callback re-enables the screen, and the character's reward
    /// data is updated from the reply. A refused request only re-enables input.
    /// </summary>
    void sc_get_reward(System.IO.MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            return;
        }
        SCActivityReward_0x164 rep = Serializer.Deserialize<SCActivityReward_0x164>(stream);
        if (rep.state == true)
        {
            List<_Treasure> ress = new List<_Treasure>();
            foreach (Treasure res in rep.treasure)
            {
                _Treasure newone = new _Treasure();
                newone.make(res);
                ress.Add(newone);
            }
            BattleResultUI rslUI = GetBattleResultUI();
            rslUI.Set(rmg, string.Empty,string.Empty, 0, 0, ress, new delegate_OnClose(OnRecieveReward));
            rslUI.MyLoading();
            Global.character_.addActReward(rep.act_reward);
            Global.character_.set_reward_num();
        }
        else
        {
            Enable();
        }
    }
    
    void OnRecieveReward()
    {
        EnableAll();
    }
    
    /// <summary>
    /// Draws treasure i of the selected group: the icon with its frame at x 294 + i*110, the type
    /// description and the amount.
    /// </summary>
    void DrawOneReward_Phone(int i)
    {
        _activity_treasure reward = Global.character_.act_rewards[reward_select].temp.m_treasures[i];
        
        
        _treasure_type rwdType = Global.getTreasureTypeTemplate(reward.treasure_type);
        string iconname = rwdType.name;
        if (!icons.ContainsKey(iconname))
            return;
        int start_x = 294 + i * 110;
        Box(_rect_container(start_x, 115, 64, 64), icons[iconname]);
        Box(_rect_container(start_x - 4, 111, 72, 72), picBox);
        
        
        Label(_rect_container(start_x + 394, 112, 96, 54), rwdType.desc, _textNLeft, _clrGreen, 25);
        
        // The amount grows linearly above base_level, then scales by the level's rate percent:
        // level 30, base_level 20, base_num 100 and leve_add 5 give 100 + 10*5 = 150, and a rate
        // of 120 gives 150*120/100 = 180, with integer division truncating.
        int rwdCount = (int)(Global.character_.level < reward.base_level ?  reward.base_num : reward.base_num + (Global.character_.level - reward.base_level) * reward.leve_add);
        _activity_rewardrate rate_temp = Global.getTemplate("activity_rewardrate", (uint)Global.character_.level) as _activity_rewardrate;
        rwdCount = rwdCount * rate_temp.rate / 100;
        
        Label(_rect_container(start_x + 380, 136, 200, 60), "+" + rwdCount, _numNLeft, _clrGreen, 25);
    }

    /// <summary>
    /// Maps an activity id to the screen where that activity can be done; ids without a case do
    /// nothing.
    /// </summary>
    void open_targetui(int id)
    {
        MainUI mu = BaseAsset.lds.GetCurUI().GetComponentInChildren<MainUI>();
        RootMessenger rmg = BaseAsset.lds.GetCurUI();
        switch(id)
        {
        case (int)ActIDType.act_chip:
            MainUI._capital();
            break;
        case (int)ActIDType.act_repu:
            MainUI._reputation();
            break;
        case (int)ActIDType.act_arena:
            MainUI._battle_arena();
            break;
        case (int)ActIDType.act_wealth:
            MainUI._resource_wealth();
            break;
        case (int)ActIDType.act_soul:
            MainUI._resource_soul();
            break;
        case (int)ActIDType.act_spirit:
            MainUI._army_spirit();
            break;
        case (int)ActIDType.act_gem:
            MainUI._resource_collect();
            break;
        case (int)ActIDType.act_essence:
            MainUI._resource_collect();
            break;
        case (int)ActIDType.act_dakuang:
            MainUI._battle_arena();
            break;
        case (int)ActIDType.act_caifang:
            MainUI._social_friend();
            break;
        case (int)ActIDType.act_taofang:
            MainUI._social_friend();
            break;
        case (int)ActIDType.act_dati:
            BaseUI.GetRootUI().GetComponent<QuizUI>().SubLoading();
            break;
        case (int)ActIDType.act_dayunhai: 
            // The brawl is entered only in phases 2 and 3; in any other phase a message box shows
            // string 20000.
            if(Global.character_.brawlinfo.phase == 2 || Global.character_.brawlinfo.phase == 3)
                BaseUI.GetRootUI().brawl_enter();
            else
                BaseUI.GetMessageBox().setMessage(string.Empty, load_str(20000), this.rmg);
            break;
        case (int)ActIDType.act_danren:
            MainUI._training();
            break;
        case (int)ActIDType.act_chipex:
             MainUI._capital();
           break;
        case (int)ActIDType.act_magicup:
           MainUI._enchant();
           break;
        case (int)ActIDType.act_grave:
            MainUI._grave();
           break;
        case (int)ActIDType.act_guild:
        case (int)ActIDType.act_guild_shake:
        case (int)ActIDType.act_guild_hongbao:
            MainUI._guild();
            break;
        case (int)ActIDType.act_stardegradation:
            MainUI._starRefine();
            break;
        
        case (int)ActIDType.act_muren:
            MainUI._muren();
            break;
        
        case (int)ActIDType.act_seal_monster:
            MainUI._seal_monster();
            break;
        
        case (int)ActIDType.act_comeback:
           MainUI._capital();
           break;
        }
    }
}

/// <summary>
/// Activity ids (the activity table's id) that open_targetui sends to a screen.
/// </summary>
public enum ActIDType
{
    /// <summary>
    /// Numbering starts at 1 and each later member is one more, up to act_comeback = 24.
    /// open_targetui compares these values with idactivity, so inserting or reordering members
    /// changes which screen an activity opens.
    /// </summary>
    act_chip = 1,
    act_repu,
    act_arena,
    act_wealth,
    act_soul,
    act_spirit,
    act_gem,
    act_essence,
    act_dakuang,
    act_caifang,
    act_taofang,
    act_dati,
    act_dayunhai,
    act_danren,
    act_chipex,
    act_magicup,
    act_grave,
    act_guild,
    act_guild_shake,
    act_guild_hongbao,
    act_stardegradation,
    act_muren,
    act_seal_monster,
    act_comeback,
}
