/*
 * Runs a phone-layout digging screen that spends silver picks or gold on digs for enchant stones,
 * with an automatic silver-dig mode and a protect choice. A click arms a short dig timer through
 * ToDig or OnGoldPick. When Phone_OnGUI sees the timer expire and no request is pending, it sends
 * the dig request. The reply handler changes Global.character_ and calls phaseDig, which starts
 * the drop animation that DrawDig and DrawDragonTitle play. The flags sending, m_digging,
 * digTimer, AIdig, aistate and aiclosed tie the frame loop to the network callbacks, and the
 * character's enchant_double carries the reward multiplier between digs.
 */
using System.IO;
using UnityEngine;
using System;
using System.Collections.Generic;
using game.net;
using game.net.data.StoC;
using game.net.data.CtoS;
using JSProtoBuf;
using Rect = UnityEngine.Rect;

public class EnchantUI : BaseUI
{
    /// <summary>
    /// Template of the most recent dig result; once set, every frame passes its id to DrawDig so
    /// the matching drop animation is drawn.
    /// </summary>
    private Database._enchant_harvest_chance lastenchant;
    /// <summary>
    /// Which dig is in progress; nodigging means the buttons may start a new one and the frame loop
    /// has nothing to send.
    /// </summary>
    enum digging_type{
        nodigging=0,
        sliver=1,
        gold=2
    };
    /// <summary>
    /// Set by ToDig or OnGoldPick; Phone_OnGUI sends the matching request once digTimer passes and
    /// then sets this back to nodigging.
    /// </summary>
    private digging_type m_digging;
    /// <summary>
    /// True from a dig or protect request until its reply handler runs; while set, Phone_OnGUI
    /// neither sends a dig nor starts an automatic one.
    /// </summary>
    private bool sending;
    /// <summary>
    /// End of the fade-in that Show starts 0.2 seconds ahead; until then only the faded background
    /// is drawn.
    /// </summary>
    private DateTime m_LoadOverTime = new DateTime();
    private GUIStyle titleStyle = new GUIStyle();
    /// <summary>
    /// True while the batch gold dialog is open; every main dig button is disabled while it is set,
    /// and closing the dialog or a batch reply clears it.
    /// </summary>
    private bool vipdig;
    private Texture2D DragonTitle;
    /// <summary>
    /// When true, the protect choice window is drawn over the screen and the dig buttons are
    /// disabled until the player picks an option.
    /// </summary>
    private bool subwindow;
    private GUIStyle ui_zi1 = new GUIStyle();
    private GUIStyle ui_zi2 = new GUIStyle();
    private _ButtonStyle button_jingao = new _ButtonStyle();
    private _ButtonStyle button_yingao = new _ButtonStyle();
    /// <summary>
    /// Deadline for the current dig's progress bar; the automatic loop also waits for it before
    /// starting the next dig.
    /// </summary>
    private DateTime digTimer = new DateTime();
    /// <summary>
    /// Set one second ahead by phaseDig; DrawDig uses it to time the single-icon animations.
    /// </summary>
    private DateTime showTimer = new DateTime();
    /// <summary>
    /// Result icons indexed by dig type minus one: types 1 to 4 are stones, 5 is the multiplier
    /// icon, 6 is failure, and 7 reuses the first stone texture.
    /// </summary>
    private GUIStyle[] typeicon = new GUIStyle[7];
    /// <summary>
    /// Length of the running dig timer, 0.5 or 1.0 seconds; the progress bar is drawn only for
    /// these two values.
    /// </summary>
    private float timecd;
    private GUIStyle ui_di = new GUIStyle();
    private GUIStyle icon_gao1 = new GUIStyle();
    private GUIStyle icon_gao2 = new GUIStyle();
    private GUIStyle ui_longmai = new GUIStyle();
    BubbleManager mBgr = new BubbleManager();
    
    private GUIStyle ui_di3 = new GUIStyle();
    private GUIStyle ui_biaoti2 = new GUIStyle();
    private _ButtonStyle button_piliang2 = new _ButtonStyle();
    private _ButtonStyle button_piliang3 = new _ButtonStyle();
    private GUIStyle ui_zi3 = new GUIStyle();
    private GUIStyle ui_zi4 = new GUIStyle();
    private GUIStyle ui_zi5 = new GUIStyle();
    private GUIStyle icon1 = new GUIStyle();
    private GUIStyle icon2 = new GUIStyle();
    private _ButtonStyle[] btn_hover = new _ButtonStyle[2];
    private _ButtonStyle AI_button = new _ButtonStyle();
    /// <summary>
    /// Mirrors automatic mode while AIdig is set; while true, the automatic and gold buttons are
    /// disabled.
    /// </summary>
    private bool aistate;
    private DateTime m_EnchantTime = new DateTime();
    /// <summary>
    /// Cleared when the automatic button is pressed and reset to true by Show; the automatic loop
    /// only starts digs while it is false.
    /// </summary>
    private bool aiclosed = true;
    /// <summary>
    /// Automatic silver digging is active; each frame may start the next dig once the previous
    /// timer and request are done.
    /// </summary>
    private bool AIdig;
    /// <summary>
    /// Number of gold digs chosen in the batch dialog, kept between 1 and the remaining daily
    /// count.
    /// </summary>
    private int m_iTimes = 1;
    /// <summary>
    /// One entry per multiplied drop icon, filled by phaseDig when the multiplier is above zero;
    /// DrawDig animates each entry on its own timer.
    /// </summary>
    private List<VecEnchant> m_dragons = new List<VecEnchant>();
    /// <summary>
    /// Screen rectangle of the top-bar slot, refreshed each frame; stone gain bubbles fly toward
    /// it.
    /// </summary>
    private Rect homeRc = new Rect();
    
    /// <summary>
    /// Shows the sub-loading indicator, blocks input and queues the ui_enchant bundle for loading
    /// before this screen can draw.
    /// </summary>
    public void MyLoading() {
        BaseAsset.lds.Visible_sub();
        DisableAll();
        AddAsset("ui_enchant");
        CollectingStart(false);
        StartLoading();
    }
    /// <summary>
    /// Pulls every texture and button style from the ui_enchant bundle, so the bundle must already
    /// be loaded. It reopens the protect window when the character still has a pending protect
    /// choice, resets automatic mode to off and re-enables input.
    /// </summary>
    protected override void Show() {
        base.BroadcastMessage("DisableMouseDown", SendMessageOptions.DontRequireReceiver);
        base.Show ();
        rmg.ToEnable();
        GUI.enabled = true;
        BaseAsset.lds.Hide();
        // Starts the 0.2-second fade-in that Phone_OnGUI plays before drawing any controls.
        m_LoadOverTime = System.DateTime.Now.AddSeconds(0.2);
        AssetBundle ui = BaseAsset.was.GetAsset("ui_enchant");
        titleStyle.normal.background = ui.Load("ui_biaodi") as Texture2D;
        ui_zi1.normal.background = ui.Load("ui_zi1") as Texture2D;
        ui_zi2.normal.background = ui.Load("ui_zi2") as Texture2D;
        button_jingao.make(ui, "button_jingao", "_unable");
        button_yingao.make(ui, "button_yingao", "_unable");
        icon_gao1.normal.background = ui.Load("icon_gao1")as Texture2D;
        icon_gao2.normal.background = ui.Load("icon_gao2")as Texture2D;
        ui_di3.normal.background = ui.Load("ui_di3")as Texture2D;
        // Builds icons for types 1 to 7. Index 6 loads icon_stone1 again, so a type 7 result looks
        // like a type 1 stone.
        for(int i=0;i<typeicon.Length;i++){
            
            typeicon[i] = new GUIStyle();
            if(i<4){
                typeicon[i].normal.background = ui.Load("icon_stone"+(i+1))as Texture2D;
            }else if(i==4){
                typeicon[i].normal.background = ui.Load("icon_longmai")as Texture2D;
            }else if(i == 5){
                typeicon[i].normal.background = ui.Load("icon_shibai")as Texture2D;
            }else if(i == 6){
                typeicon[i].normal.background = ui.Load("icon_stone1")as Texture2D;
            }
        }
        
        ui_di.normal.background =ui.Load("ui_di") as Texture2D;
        ui_longmai.normal.background =ui.Load("ui_longmai") as Texture2D;
        ui_biaoti2.normal.background =ui.Load("ui_biaoti2") as Texture2D;
        button_piliang2.make(ui, "button_piliang2");
        button_piliang3.make(ui, "button_piliang3");
        init_lable(ui, "ui_zi3", ref ui_zi3);
        init_lable(ui, "ui_zi4", ref ui_zi4);
        init_lable(ui, "ui_zi5", ref ui_zi5);
        
        init_lable(ui, "ui_icon1", ref icon1);
        init_lable(ui, "ui_icon2", ref icon2);
        
        DragonTitle =  ui.Load("ui_zi6") as Texture2D;
        for(int i=0;i<2;i++){
            btn_hover[i] = new _ButtonStyle();
            btn_hover[i].make_nonormal_1pic(ui,  "button_icon_hover", 0, 0);
        }
        
        AI_button.make(ui, "button_zidong");
        
        // A protect choice left from an earlier gold dig must be answered before digging again, so
        // the window opens at once.
        if (((Database._character)Global.character_).enchant_dragon_protect == true)
        {
           subwindow = true; 
        }
        AIdig = false;
        aistate = false;
        aiclosed = true;
        Visible();
        EnableAll();
    }
    #region on_GUI
    /// <summary>
    /// Draws the whole screen each frame and also moves the dig state forward. It sends due
    /// requests, runs the automatic loop and checks the buttons. The dig and automatic sections
    /// only run after the fade-in has ended.
    /// </summary>
    protected override void Phone_OnGUI ()
    {
        if (false==base.BeginGUI_PHONE(__BaseUI.UIDepth_Sub,_bgStyle_phone,titleStyle.normal.background)) {
            return;
        }
        GUI.BeginGroup(_rect_beginGroup(0f,0f,960f,640f));
        // Fade-in: alpha = (0.5 - remaining) / 0.5. With 0.2 s left this gives 0.6, and with 0.1 s
        // left it gives 0.8. The opacity rises toward 1 as the deadline nears.
        if (m_LoadOverTime>System.DateTime.Now) {
            TimeSpan ts = m_LoadOverTime-System.DateTime.Now;
            double diff = ts.TotalSeconds;
            double alpha = (0.5-diff)/0.5;
            Color oldC = GUI.backgroundColor;
            GUI.backgroundColor = new Color(1,1,1,(float)alpha);
            GUI.Label(_rect(0,0,w,h), string.Empty, _bgStyle);
            GUI.backgroundColor = oldC;
        }else{
#region title
            float localX = DrawTopBar(_ziGold, _iconGold, Global.character_.gold.ToString(), _ziEnchant, _iconEnchant,
                Global.character_.enchant_stone.ToString(), false);
#endregion
            Label(_rect_container(35, 83, 891, 522), string.Empty, ui_di);
            Label(_rect_container(190f, 505f, 172f, 56f), string.Empty, ui_zi1);
            Label(_rect_container(590f, 505f, 268f, 56f), string.Empty, ui_zi2);
            
            string str = Global.character_.sliver_pick.ToString();
            ShadowLabel(_rect_container(286, 522, 100, 20), str+load_str(434), _textLeft, _clrWhite, 20);
            
            Database._vip_template template = Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL) as Database._vip_template;
            int maxTimes = template.goldenchantharvest_times;
            
            // Remaining gold digs today, the VIP template's daily limit minus digs already used.
            // The cost shown is for the next single gold dig.
            str = (maxTimes - Global.character_.gold_pick_times).ToString();
            ShadowLabel(_rect_container(667, 525, 100, 20), GetGoldCost().ToString(), _textLeft, _clrWhite, 20);
            ShadowLabel(_rect_container(785, 525, 100, 20), str+load_str(433), _textLeft, _clrWhite, 20);
            
            // Number of silver-pick purchases the current VIP level allows; once buy_silverpick
            // reaches it and no picks are left, silver digging is blocked.
            int id_silver = (Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL)as Database._vip_template).buy_silver;
            GUIContent vipButtonContent = new GUIContent(string.Empty, load_str(435));
            // When silver is blocked and a higher VIP level exists, the tooltip is swapped for a
            // hint. The hint comes from the lowest higher level that allows more purchases.
            if(Global.character_.buy_silverpick >= id_silver && Global.character_.sliver_pick <=0 && Global.character_.VIPLEVEL<10)
            {
                Database._vip_template curTemplate = Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL) as Database._vip_template;
                int buysilverdiff = 0;
                int buySilverNum = 0;
                // Scans levels above the current one up to 10 and stops at the first with a larger
                // purchase allowance. For example, if current allows 5 and level 4 allows 8, the
                // hint shows level 4 and 3 more.
                for(int i = Global.character_.VIPLEVEL+1; i <= 10; i++)
                {
                    Database._vip_template nextTemplate = Global.getTemplate("vip_template", (uint)i) as Database._vip_template;
                    if(nextTemplate != null && curTemplate != null)
                    {
                        buysilverdiff = nextTemplate.buy_silver -  curTemplate.buy_silver;
                        if(buysilverdiff > 0)
                        {
                            buySilverNum = nextTemplate.level;
                            break;
                        }
                    }
                }
                if(buysilverdiff > 0)
                {
                    vipButtonContent = new GUIContent(string.Empty, string.Format(load_str(458),buySilverNum,buysilverdiff));
                }
            }
            
            // At VIP 2 or above the silver slot becomes the automatic-dig button; lower levels get
            // a single manual silver dig.
            if(Global.character_.vip_level >= 2)
            {
                if (AI_button.Button(IsEnable() && (Global.character_.buy_silverpick < id_silver || Global.character_.sliver_pick > 0)
                                     && !vipdig  && m_digging==digging_type.nodigging && subwindow == false && aistate == false,_rect(105, 480, 104, 104),vipButtonContent))
                {
                    // Only switches automatic mode on; the first dig starts in the AIdig block
                    // below, which runs right away because digTimer has already passed.
                    AIdig = true;
                    aiclosed = false;
                }
                 
            }
            else if (button_yingao.Button(IsEnable() && (Global.character_.buy_silverpick < id_silver || Global.character_.sliver_pick>0) && (!(vipdig) && (m_digging==digging_type.nodigging)) && subwindow == false, _rect(105,480,104,104),vipButtonContent))
            {
                if (Global.character_.sliver_pick > 0)
                {
                    // With a multiplier of 3 or more, the player must confirm through a message
                    // box before the dig; SliverDigCallBack then digs or offers a purchase.
                    if (Global.character_.enchant_double >= 3)
                    {
                        DisableAll();
                        
                        GetMessageBox().setMessage(string.Empty, load_str(20853), rmg, SliverDigCallBack, true);
                    }
                    else
                       ToDig(digging_type.sliver);
                }
                else{
                    if (Global.character_.enchant_double >= 3)
                    {
                        DisableAll();
                        
                        GetMessageBox().setMessage(string.Empty, load_str(20853), rmg, SliverDigCallBack, true);
                     
                    }
                    else
                    {
                        // Without picks, the player is offered one pick for 5 gold;
                        // OnComfirmBuySilver sends the purchase, and a successful reply starts the
                        // dig.
                        Disable();
                        GetConsumeUI().setConsume(5, (byte)ConsumeItemType.TYPE_ITEM_BUY_SILVER, OnComfirmBuySilver);
                    }
                  
            }
            }
#region _buttonGold
            // Gold tooltip, replaced below by an upgrade hint when the daily gold limit is used
            // up.
            vipButtonContent = new GUIContent(string.Empty, load_str(436));
            if(CheckGoldTimes() == false)
            {
                Database._vip_template vipCurTemplate = Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL) as Database._vip_template;
                int difference = 0;
                int vipLevel = 0;
                // Same search as for silver, on the daily gold dig limit: the first higher VIP
                // level with a larger limit and the size of that increase.
                for(int i =  Global.character_.VIPLEVEL+1; i <= 10; i++)
                {
                    Database._vip_template vipTemNext = Global.getTemplate("vip_template", (uint)i) as Database._vip_template;
                    if(vipTemNext != null && vipCurTemplate != null)
                    {
                        difference = vipTemNext.goldenchantharvest_times -  vipCurTemplate.goldenchantharvest_times;
                        if(difference > 0)
                        {
                            vipLevel = vipTemNext.level;
                            break;
                        }
                    }
                }
                if(difference > 0)
                {
                    vipButtonContent = new GUIContent(string.Empty,string.Format(load_str(457),vipLevel,difference));
                }
            }
            if (button_jingao.Button(IsEnable() && CheckGoldTimes() && (!(vipdig) && (m_digging==digging_type.nodigging))  && subwindow == false && aistate == false, _rect(503,480,104,104),vipButtonContent))
            {
                // The player confirms the current single-dig gold price; OnGoldPick only arms the
                // timer, and the gold request is sent once it expires.
                GetConsumeUI().setConsume((int)GetGoldCost(), (byte)ConsumeItemType.TYPE_ITEM_GOLD_BUY,OnGoldPick);
            }
#endregion            
#region digTime
            if (m_digging != digging_type.nodigging)
            {
            	// While the timer runs, the bar fills as 112 × (1 - remaining / timecd). With
            	// timecd 0.5 and 0.25 s left it is 56 pixels wide.
            	TimeSpan ts = digTimer-System.DateTime.Now;
				double diff = ts.TotalSeconds;
                if(diff > 0)
                {
                    Label(_rect_container(406f, 219f, 183f, 26f), string.Empty, _barBgStyle);
                    if (timecd == 0.5f) {
                        GUI.DrawTexture(_rect_container(440f, 227f, (float)(112f*(1f-diff/0.5f)), 10),_barRedTex);
                    } else if (timecd == 1.0f) {
                        GUI.DrawTexture(_rect_container(440f, 227f, (float)(112f*(1f-diff)), 10),_barRedTex);
                    }                    
					GUIStyle icon = new GUIStyle();
                    if(m_digging == digging_type.gold)
                    {
                        icon = icon_gao2;
                    }
                    else
                    {
                        icon = icon_gao1;
                    }
                    Label(_rect_container(406,208,40,44), string.Empty,icon);
                }
                else if (!sending) {
                    if (m_digging == digging_type.gold) {
                        cs_enchant_dig_gold();
                    }
                    else
                    {
						cs_enchant_dig_sliver();
                        // After each automatic silver dig, VIP players stay in automatic mode
                        // until the purchase allowance is used up. This also re-enables AIdig
                        // after AiDigBuySilver switched it off for a purchase.
                        if(Global.character_.vip_level >= 2)
                        {
                            AIdig = true;
                            if(Global.character_.buy_silverpick >= id_silver)
                            {
                                AIdig = false;
                                aistate = false;
                            }
                        }

                    }
                    m_digging = digging_type.nodigging;
                }
            }
            // Automatic loop: each frame it syncs aistate, and once the previous dig and its
            // request are finished it starts the next dig or asks the player.
            if(AIdig)
            {
                TimeSpan ts = digTimer-System.DateTime.Now;
                double diff = ts.TotalSeconds;
                if(aiclosed == false){
                    aistate = true;
                    
                }

                else{
                    aistate = false;
                }
                // diff < 0 means the last dig timer has expired, so a new dig never overlaps the
                // previous bar; sending == false waits for the server reply.
                if(sending == false && diff < 0)
                {
                    if(Global.character_.buy_silverpick < id_silver || Global.character_.sliver_pick > 0)
                    {
                        if(aiclosed == false){
                            // A multiplier of 3 or more pauses automatic mode behind a
                            // confirmation; AidigCallBack resumes or stops it.
                            if (Global.character_.enchant_double >= 3)
                            {
                                DisableAll();
                                AIdig = false;
                                GetMessageBox().setMessage(string.Empty, load_str(20853), rmg, AidigCallBack, true);
                            }
                            else if(Global.character_.sliver_pick > 0)
                            {
                                
                                ToDig(digging_type.sliver);
                            }
                            else
                            {
                                DisableAll();
                               
                                // Out of picks: automatic mode stops while the purchase is
                                // offered, and a successful purchase digs through sc_buysilver.
                                AIdig = false;
                                GetConsumeUI().setConsume(5, (byte)ConsumeItemType.TYPE_ITEM_BUY_SILVER, AiDigBuySilver);
                            }
                            
                            
                        }
                        
                    }
                }
            }
#endregion  
			if(lastenchant!=null)
				DrawDig((uint)lastenchant.id);
            // Shows the pending reward multiplier, 2 raised to enchant_double; a multiplier level
            // of 3 shows 8.
            if(Global.character_.enchant_double>0)
            {
                Label(_rect_container(670,105,198,96), string.Empty,ui_longmai);
                int fontsize = _textCenter.fontSize;
                {
                    _textCenter.fontSize = 20;
                }
                _textCenter.fontSize = fontsize;
        		fontsize = _numLeft.fontSize;
                // The shared _numLeft style is enlarged only for this label and restored right
                // after, so other labels keep their size.
                _numLeft.fontSize = 24;
                Label(_rect_container(815,175,60,20), ((int)Math.Pow(2, Global.character_.enchant_double)).ToString(), _numLeft, _clrGreen);
                _numLeft.fontSize = fontsize;
            }
            
            // Screen position where gain bubbles end up, used by phaseDig and the batch reply.
            homeRc = GUITOScreen(_rect_container(480f, 62f, 91f, 30f));
        }
        
 
        if (subwindow)
        {
            DrawProtectWindow_phone();
        }
        DrawDragonTitle();
        GUI.EndGroup();
        // The close control hides the screen and clears it as the main UI's sub screen.
        if (base.EndGUI_PHONE(true,true)) {
            MainUI.SetSubUI(null);
            Hide();
        }
 
    }
    /// <summary>
    /// Protect choice after a gold dig. The left slot declines protection and shows the type 4
    /// stone count × 2^multiplier. The right slot accepts and shows a fixed ×5. Either click sends
    /// the choice and closes the window without waiting for the reply.
    /// </summary>
    public void DrawProtectWindow_phone ()
    {
        BeginGroup(_rect_container(230f, 219f, 500, 201));
        {
            Label(_rect_container(0, 0, 500, 201),string.Empty, _bgStyle);
            Label(_rect_container(85f, 24f, 329f, 27f), string.Empty, ui_zi3);
            Label(_rect_container(80f, 48f, 110f, 110f), string.Empty, _box13Style);
            Label(_rect_container(310, 48, 110, 110), string.Empty, _box13Style);
            Label(_rect_container(80, 48, 110, 110), string.Empty, icon1);
            Label(_rect_container(310, 48, 110, 110), string.Empty, icon2);
            Label(_rect_container(45, 159, 168, 25), string.Empty, ui_zi4);
            Label(_rect_container(260, 159, 201, 25), string.Empty, ui_zi5);
        	
        	uint getNumBegin=4;
            int num=0;
            // Type 4 is the template sc_enchant_dragon_protect pays when protection is declined,
            // so its num scaled by the multiplier is the preview. With num 10 and multiplier level
            // 2 it shows x40.
            Database._enchant_harvest_chance template_kong = Global.getTemplate("enchant_harvest_chance", getNumBegin)as Database._enchant_harvest_chance;
            if(template_kong!=null){
            	num=template_kong.num*(int)Math.Pow(2, Global.character_.enchant_double);
            }
            
            
            Label(_rect_container(140f, 129f, 100f, 20f), "x"+num, _textNLeft, _clrWhite, 20);
            Label(_rect_container(380f, 129f, 100f, 20f), "x"+5, _textNLeft, _clrWhite, 20);
            
            int num_real=(int)Math.Pow(2, Global.character_.enchant_double);
            Label(_rect_container(96f, 162f, 31f, 15f), num_real.ToString(), _textNCenter, new Color(0, 1, 1), 20);
            
            if (btn_hover[0].Button(IsEnable(), _rect_container(80, 47, 110, 110),string.Empty))
            {
                cs_enchant_dragon_protect(false);
                subwindow = false;
            }
            if (btn_hover[1].Button(IsEnable(), _rect_container(310f, 47f, 110f, 110f),string.Empty))
            {
                cs_enchant_dragon_protect(true);
                subwindow = false;
            }
        }
        EndGroup();
    }
    #endregion
    /// <summary>
    /// Answer to the automatic loop's confirmation. Yes keeps digging if picks remain, otherwise it
    /// offers a purchase with AIdig off. No ends automatic mode.
    /// </summary>
    void AidigCallBack(bool bOK, object[] objs)
    {
       
        if (bOK)
        {
            if (Global.character_.sliver_pick > 0)
            {
                EnableAll();
                ToDig(digging_type.sliver);
            }
            else
            {
                DisableAll();
                AIdig = false;
                GetConsumeUI().setConsume(5, (byte)ConsumeItemType.TYPE_ITEM_BUY_SILVER, AiDigBuySilver);
                
            }
        }
        else
        {
            AIdig = false;
            aistate = false;
            EnableAll();
        }
    }

    /// <summary>
    /// Answer to the manual dig confirmation: digs when picks remain, otherwise offers one pick for
    /// 5 gold; cancelling only re-enables the screen.
    /// </summary>
    void SliverDigCallBack(bool bOK, object[] objs)
    {
        if (bOK)
        {
            if (Global.character_.sliver_pick > 0)
            {
                EnableAll();
                ToDig(digging_type.sliver);
            }
            else
            {
                DisableAll();
                GetConsumeUI().setConsume(5, (byte)ConsumeItemType.TYPE_ITEM_BUY_SILVER, OnComfirmBuySilver);
            }
        }
        else
        {
            EnableAll();
        }
    }
    /// <summary>
    /// Confirm sends the purchase and leaves the screen disabled until sc_buysilver re-enables it;
    /// cancel re-enables it at once.
    /// </summary>
    void OnComfirmBuySilver(bool bOK, object[] objs)
    {
        if (bOK)
        {
            
            cs_buysilver();
           
        }else{
            Enable();
        }
    }
    /// <summary>
    /// Purchase prompt answer in automatic mode; declining switches automatic mode off completely.
    /// </summary>
    void AiDigBuySilver(bool bOK, object[] objs)
    {
        if (bOK)
        {
            EnableAll();
            cs_buysilver();
        }else{
            EnableAll();
            AIdig = false;
            aistate = false;
        }
    }
    /// <summary>
    /// Sends an empty purchase request for one silver pick; the reply goes to sc_buysilver.
    /// </summary>
    void cs_buysilver()
    {
        CSBuySilver_0x177 bs =
            new CSBuySilver_0x177();
        RootUI.m_client.Send((ushort)0x0177,
            bs,
            sc_buysilver);
             
    }
    /// <summary>
    /// A null stream means no reply arrived, so the screen is only re-enabled. On success the pick,
    /// the gold and the purchase count are updated from the reply's cost. The pick is then spent
    /// right away through ToDig.
    /// </summary>
    void sc_buysilver(MemoryStream stream, object arg){
        if (stream == null)
        {
            Enable();
            return;
        }
        SCBuySilver_0x177 sc = Serializer.Deserialize<SCBuySilver_0x177>(stream);
        if(sc.state)
        {
           
            Global.character_.sliver_pick ++;
            Global.character_.gold-=sc.cost;
            BaseUI.drawStateBubble("gold-"+sc.cost.ToString());
            Global.character_.buy_silverpick++;
            Enable();
            ToDig(digging_type.sliver);
        }else{
            Enable();
        }
        
    }
    /// <summary>
    /// Arms a dig: 0.5 s for silver at VIP 2 or above, otherwise 1 s. Phone_OnGUI sends the request
    /// when digTimer passes, and timecd must match one of the bar's two cases.
    /// </summary>
    private void ToDig(digging_type type)
    {
        if (type == digging_type.sliver)
        { // 白银挖宝
            if (Global.character_.VIPLEVEL >= 2)
            {                
                digTimer = System.DateTime.Now.AddSeconds(0.5);
                timecd = 0.5f;
            }
            else
            {
                digTimer = System.DateTime.Now.AddSeconds(1);
                timecd = 1.0f;
            }
        }
        else
        { 
            // 黄金挖宝
            digTimer = System.DateTime.Now.AddSeconds(1);
            timecd = 1.0f;
        }
        m_digging = type;
    }
    /// <summary>
    /// Batch gold dialog. It reads a count from the text field, limits it to the remaining daily
    /// digs, and shows the summed price. On confirm the batch request is sent through
    /// OnGoldPickLot.
    /// </summary>
    private void DrawVipDig()
    {
        Enable();
        GUI.BeginGroup(_rectC(261, 138, 523, 276));
        
        GUI.Label(_rect(0, 0, 523, 276), string.Empty, _bgStyle);
        GUI.Label(_rect(10, 9, 150, 41), string.Empty, ui_biaoti2);
        Label(_rect(30, 59, 463, 147), string.Empty, ui_di3);
        GUI.Label(_rect(320, 112, 85, 27), string.Empty, _inputBgStyle);
        
        GUIStyle msg = new GUIStyle();
        msg.font = ArialFont;
        msg.normal.textColor = Color.white;
		msg.alignment = TextAnchor.MiddleCenter;
		msg.fontStyle = FontStyle.Bold;
        
		Database._vip_template template = Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL) as Database._vip_template;
        
        
		string m_sInput = GUI.TextField(_rect(327,112,27,27),m_iTimes.ToString(), msg);
		int m_iValue;
		// Daily gold digs left; the count is never raised above this.
		int num_remain = template.goldenchantharvest_times - Global.character_.gold_pick_times;
		// An empty field falls back to 1 so the cost and confirm button stay valid.
		if (m_sInput == string.Empty)m_iTimes = 1;
		if(int.TryParse(m_sInput, out m_iValue))
		{
			// Values from 1 to the remaining count are accepted, larger ones are clamped to it,
			// and zero or negative input keeps the previous count. If parsing fails, m_iValue is
			// 0.
			if(m_iValue <= num_remain && m_iValue > 0)
            {
                m_iTimes = m_iValue;
            }
            else if(m_iValue > num_remain)
            {
                m_iTimes = num_remain;
            }
		}
		if(_btnShang.Button(m_iValue < num_remain ,_rect(360, 116, 19, 9), string.Empty))
		{
			m_iTimes++;
		}
		if(_btnXia.Button(m_iTimes > 1, _rect(360, 126, 19, 9), string.Empty))
		{
			m_iTimes--;
		}
		// The price for m_iTimes digs is the sum of each upcoming pick's own price, from
		// GetGoldCost(num).
		uint myCost = GetGoldCost(m_iTimes);
        Label(_rect(371, 156, 47, 17), myCost.ToString(), _numLeft, _clrWhite);
		if(button_piliang3.Button(m_iTimes > 0 && CheckGoldTimes(m_iTimes), _rect(196, 213, 110, 40), string.Empty ))
		{
			GetConsumeUI().setConsume((int)myCost, (byte)ConsumeItemType.TYPE_ITEM_GOLD_NUM_BUY , OnGoldPickLot);
		}
		
		if (_btnClose.Button(true, _rect(364, 9, 150, 41), string.Empty))
		{			
			vipdig = false;
		}
		
        GUI.EndGroup();
    }

    /// <summary>
    /// Confirmed batch purchase; the count goes with the request so the reply can add it to the
    /// used dig count.
    /// </summary>
    private void OnGoldPickLot(bool bOK, object[] objs)
    {
        if (bOK)
        {
            cs_enchant_dig_gold_many();
        }
    }
    /// <summary>
    /// Confirmed single gold dig: starts the 1-second bar, and Phone_OnGUI sends
    /// cs_enchant_dig_gold when it ends.
    /// </summary>
    private void OnGoldPick(bool bOK, object[] objs)
    {
        if (bOK)
        {
            digTimer = System.DateTime.Now.AddSeconds(1);
            timecd = 1.0f;
            m_digging = digging_type.gold;
        }
    }
    private bool CheckGoldTimes()
    {
        return CheckGoldTimes(1);
    }
    /// <summary>
    /// True if num more gold digs fit in today's VIP limit. With a limit of 10 and 8 used, num 2
    /// passes and num 3 fails.
    /// </summary>
    private bool CheckGoldTimes(int num)
    {
        Database._vip_template template = Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL)as Database._vip_template;
        byte maxTimes = template.goldenchantharvest_times;
        if (Global.character_.gold_pick_times+num > maxTimes)
            return false;
        
        return true;
    }
	
    private uint GetGoldCost()
    {
        return GetGoldCost(1);
    }
    /// <summary>
    /// Sums enchant_harvest_gold prices for pick numbers used+1 to used+num. With 3 used and num 2
    /// it adds templates 4 and 5. A missing template adds nothing.
    /// </summary>
    private uint GetGoldCost(int num)
    {
        uint cost = 0;
		
      for(int i = 1; i <= num; i++)
		{
			Database._enchant_harvest_gold template = Global.getTemplate("enchant_harvest_gold", (uint)(Global.character_.gold_pick_times+i)) as Database._enchant_harvest_gold;
			if(template == null)
            {
                continue;
            }
			cost += template.gold;
			
		}

        return cost;
    }
    /// <summary>
    /// Only sends when a pick remains; sending blocks the frame loop until the reply.
    /// </summary>
    public void cs_enchant_dig_sliver() {
        if(Global.character_.sliver_pick>0)
        {
            sending = true;
            CSEnchantDigSliver_0x339 enchant_dig_sliver = new CSEnchantDigSliver_0x339();
            RootUI.m_client.Send((ushort)0x0339, enchant_dig_sliver, sc_enchant_dig_sliver);
        }
    }
    /// <summary>
    /// sending is cleared before the null check, so a lost reply does not lock the screen. On
    /// success the result type picks the animation template, phaseDig applies the reward, and one
    /// pick is spent.
    /// </summary>
    public void sc_enchant_dig_sliver(MemoryStream stream, object arg) {
        sending = false;
        if (stream == null) return;
        SCEnchantDigSliver_0x339 enchant = Serializer.Deserialize<SCEnchantDigSliver_0x339>(stream);
        switch ((SCEnchantDigSliver_0x339.Operate)enchant.operate)
        {
            case SCEnchantDigSliver_0x339.Operate.OK:
                uint type = enchant.type;
				Database._enchant_harvest_chance template_lastConsume = Global.getTemplate("enchant_harvest_chance", type)as Database._enchant_harvest_chance;
				if(template_lastConsume!=null){
					lastenchant = template_lastConsume;
				}
                phaseDig(type, false);
                Global.character_.sliver_pick --;
                //白银挖宝时 VIP
		        if(Global.character_.VIPLEVEL >= 2 && Global.character_.sliver_pick <= 1)
				{
                    AIdig = false;
                    aistate = false;
				}
                break;
            case SCEnchantDigSliver_0x339.Operate.Error:
                // Error shows a message box with no title or text.
                GetMessageBox().setMessage(string.Empty, string.Empty, rmg);
                break;
        }
    }
	
	
    /// <summary>
    /// Sends a single gold dig; the price is charged locally only after a successful reply.
    /// </summary>
    public void cs_enchant_dig_gold() {
        sending = true;
        CSEnchantDigGoldNew_0x33C enchant_dig_gold = new CSEnchantDigGoldNew_0x33C();
        RootUI.m_client.Send((ushort)0x033C, enchant_dig_gold, sc_enchant_dig_gold);
    }
    public void sc_enchant_dig_gold(MemoryStream stream, object arg) {
        sending = false;
        if (stream == null) return;
        SCEnchantDigGoldNew_0x33C enchant = Serializer.Deserialize<SCEnchantDigGoldNew_0x33C>(stream);
        switch ((SCEnchantDigGoldNew_0x33C.Operate)enchant.operate)
        {
            case SCEnchantDigGoldNew_0x33C.Operate.OK:
               
                // The server's nodouble value is stored on the character as enchant_no_dragon.
                Global.character_.enchant_no_dragon=(byte)enchant.nodouble;
                
                // A protected result charges the dig and opens the protect window, and the reward
                // is paid later in sc_enchant_dragon_protect. Each branch charges GetGoldCost
                // before gold_pick_times rises, so it is the price of the dig just made.
                if (enchant.protect)
                {
                    Global.character_.gold -= (int)GetGoldCost();
                    BaseUI.drawStateBubble("gold"+(0-(int)GetGoldCost()).ToString());
                    Global.character_.gold_pick_times++;
                    
                    Global.character_.enchant_dragon_protect = true;
                    if (Global.character_.enchant_dragon_protect == true)
                    {
                        subwindow = true;
                    }
                }
                else
                {
                    uint type = enchant.type;
					Database._enchant_harvest_chance template_lastConsume = Global.getTemplate("enchant_harvest_chance", type)as Database._enchant_harvest_chance;
					if(template_lastConsume!=null){
						lastenchant = template_lastConsume;
					}
                    phaseDig(type, true);
                    
                    Global.character_.gold -= (int)GetGoldCost();
                    
                    BaseUI.drawStateBubble("gold"+(0-(int)GetGoldCost()).ToString());
                    Global.character_.gold_pick_times++;
                }
                break;
            case SCEnchantDigGoldNew_0x33C.Operate.Error:
                GetMessageBox().setMessage(string.Empty, string.Empty, rmg);
                break;
        }
    }
	
    /// <summary>
    /// Sends the batch request with m_iTimes as the callback argument, so the reply counts the
    /// number actually requested even if m_iTimes changes meanwhile.
    /// </summary>
    public void cs_enchant_dig_gold_many(){
        sending = true;
        CSEnchantDigGoldMany_0x33A enchant_dig_gold_many = new CSEnchantDigGoldMany_0x33A();
        enchant_dig_gold_many.times=(uint)m_iTimes;
        RootUI.m_client.Send((ushort)0x033A, enchant_dig_gold_many, sc_enchant_dig_gold_many,m_iTimes);
    }
    /// <summary>
    /// Closes the batch dialog whether or not a reply arrived. On success it takes gold, stones and
    /// the multiplier from the server's totals instead of calling phaseDig, then adds the requested
    /// count to today's gold digs.
    /// </summary>
    public void sc_enchant_dig_gold_many(MemoryStream stream, object arg){
        sending = false;
        vipdig =false;
        if (stream == null) return;
        int times=(int)arg;
        SCEnchantDigGoldMany_0x33A enchant = Serializer.Deserialize<SCEnchantDigGoldMany_0x33A >(stream);
        switch ((SCEnchantDigGoldMany_0x33A.Operate)enchant.operate)
        {
            case SCEnchantDigGoldMany_0x33A.Operate.OK:
                
                Global.character_.gold -= (int)enchant.gold;
                Global.character_.enchant_stone += (int)enchant.enchant;
                Global.character_.enchant_double=(sbyte)(enchant.double_times);
                
                BaseUI.drawStateBubble("gold-" + enchant.gold.ToString());
                Global.character_.gold_pick_times+=(short)times;
                BaseUI.GetRootUI()._drawBubble((int)enchant.enchant, homeRc,_iconEnchant, 1f, 0f, -40f);
                break;
            case SCEnchantDigGoldMany_0x33A.Operate.Error:
                GetMessageBox().setMessage(string.Empty, string.Empty, rmg);
                break;
        }
    }
    /// <summary>
    /// Sends the protect choice and passes it as the callback argument, so the reply handler knows
    /// which branch to apply.
    /// </summary>
    public void cs_enchant_dragon_protect(bool isProtect) {
        sending = true;
        CSEnchantDragonProtect_0x33B enchant_dragon_protect = new CSEnchantDragonProtect_0x33B();
        enchant_dragon_protect.protect = isProtect;
        RootUI.m_client.Send((ushort)0x033B, enchant_dragon_protect, sc_enchant_dragon_protect, isProtect);
    }
    public void sc_enchant_dragon_protect(MemoryStream stream, object arg) {
        // sending is cleared before the null check, so a failed request does not keep the screen
        // in the sending state, as in the dig handlers.
        sending = false;
        if (stream == null) return;
        bool isProtect = (bool)arg;
        SCEnchantDragonProtect_0x33B enchant = Serializer.Deserialize<SCEnchantDragonProtect_0x33B >(stream);
        switch ((SCEnchantDragonProtect_0x33B.Operate)enchant.operate)
        {
            case SCEnchantDragonProtect_0x33B.Operate.OK:
                // Accepting pays type 2 with enchant_double set to 0, so no multiplier is applied
                // and phaseDig's reset does not stick. The saved multiplier is then restored, so
                // the streak survives.
                if (isProtect)
                {
                    sbyte doub = Global.character_.enchant_double;
                    Global.character_.enchant_double=0;
                    phaseDig(2, true);
					Database._enchant_harvest_chance template_lastConsume = Global.getTemplate("enchant_harvest_chance", 2)as Database._enchant_harvest_chance;
					if(template_lastConsume!=null){
						lastenchant = template_lastConsume;
					}
                    Global.character_.enchant_double=doub;
                }
                else
                { 
					// Declining pays type 4 at the full multiplier, and phaseDig then clears the
					// multiplier.
					Database._enchant_harvest_chance template_lastConsume = Global.getTemplate("enchant_harvest_chance", 4)as Database._enchant_harvest_chance;
					if(template_lastConsume!=null){
						lastenchant = template_lastConsume;
					}
                    phaseDig(4, true);
                }
                // Clearing the flag keeps Show from reopening the choice window.
                Global.character_.enchant_dragon_protect = false;
                break;
            case SCEnchantDragonProtect_0x33B.Operate.Error:
                GetMessageBox().setMessage(string.Empty, string.Empty, rmg);
                break;
        }
    }
    /// <summary>
    /// Plays the result animation for the given type. Stones and failure rise from y 143 to 59 over
    /// about 0.7 s. In the last 0.3 s the icon shrinks and fades while moving up to y 11. The type
    /// 5 icon instead moves diagonally toward the multiplier panel.
    /// </summary>
    void DrawDig(uint type){
        Rect from = new Rect(280, 143, 80, 80);
        Rect to = new Rect(280, 59, 80, 80);

        TimeSpan ts = showTimer-System.DateTime.Now;
        double diff = ts.TotalSeconds;
        if(type<5||type==7){
            // Multiplied drops: each icon is drawn only while its own timer is within one second
            // of ending. phaseDig gives timers of 1.0 to 1.3 s, so the icons start with a short
            // stagger.
            if(m_dragons.Count>0)
            {
                for(int i=0;i<m_dragons.Count;i++){
                    Vector2 pos = m_dragons[i].pos;
                    ts = m_dragons[i].timer-System.DateTime.Now;
                    diff = ts.TotalSeconds;
                    if(diff>0&&diff<=1)
                    {
                        if(diff>0.3){
                            // x2 goes from 1 to 0 over the rising phase. With 0.65 s left, x2 =
                            // 0.5 and y = 59 + 42 + offset = 101 + offset.
                            double x2 = (diff-0.3)/0.7;
                            int yShift = (int)(59+84*x2+pos.y);
                            Label(_rect(pos.x, yShift, 80, 80), string.Empty, typeicon[type-1]);
                        }else{
                            // Final 0.3 s: with 0.15 s left, x3 = 0.5, so the icon is 40 px wide,
                            // shifted 20 px to stay centred, at alpha 0.5.
                            double x3 = (diff)/0.3f;
                            //y
                            int yShift = (int)(11+48*x3+pos.y);
                            int widthShift = (int)(80*x3);
                            Color color = GUI.backgroundColor;
                            GUI.backgroundColor = new Color(1, 1, 1, (float)x3);
                            Label(_rect(pos.x+(80-widthShift)/2, yShift, widthShift, widthShift), string.Empty, typeicon[type-1]);
                            GUI.backgroundColor = color;
                        }
                    }
                }
            }else if(diff>0){
                if(diff>0.3){
                    double x2 = (diff-0.3)/0.7;
                    int yShift = (int)(59+84*x2);
                    Label(_rect(280, yShift, 80, 80), string.Empty, typeicon[type-1]);
                }else{
                    double x3 = (diff)/0.3f;
                    int yShift = (int)(11+48*x3);
                    
                    int widthShift = (int)(80*x3);
                    Color color = GUI.backgroundColor;
                    GUI.backgroundColor = new Color(1, 1, 1, (float)x3);
            Label(_rect(280+(80-widthShift)/2, yShift, widthShift, widthShift), string.Empty, typeicon[type-1]);
                    GUI.backgroundColor = color;
                }
            }
        }else if(type==5){
            if(diff>0){
                if(diff>0.3){
                    // Type 5 moves from (280,143) toward (416,111) while at full size. It then
                    // shrinks and fades on its way to (475,97). Both phases meet at (416,111), so
                    // the path is continuous.
                    double x2 = (diff-0.3)/0.7;
                    int yShift = (int)(111+32*x2);
                    int xShift = (int)(416-136*x2);
                    Label(_rect(xShift, yShift, 80, 80), string.Empty, typeicon[type-1]);
                }else{
                    double x3 = (diff)/0.3f;
                    //y
                    int yShift = (int)(97+14*x3);
                    //x
                    int xShift = (int)(475-59*x3);
                    int widthShift = (int)(80*x3);
                    Color color = GUI.backgroundColor;
                    GUI.backgroundColor = new Color(1, 1, 1, (float)x3);
                    Label(_rect(xShift+(80-widthShift)/2,yShift, widthShift, widthShift), string.Empty, typeicon[type-1]);
                    GUI.backgroundColor = color;
                }
            }
        }else if(type==6){
            if(diff>0){
                if(diff>0.3){
                    double x2 = (diff-0.3)/0.7;
                    int yShift = (int)(59+84*x2);
                    Label(_rect(280, yShift, 80, 80), string.Empty, typeicon[type-1]);
                }else{
                    double x3 = (diff)/0.3f;
                    int yShift = (int)(11+48*x3);
                    int widthShift = (int)(80*x3);
                    Color color = GUI.backgroundColor;
                    GUI.backgroundColor = new Color(1, 1, 1, (float)x3);
                    Label(_rect(280+(80-widthShift)/2, yShift, widthShift, widthShift), string.Empty, typeicon[type-1]);
                    GUI.backgroundColor = color;
                }
            }
        }
    }
    /// <summary>
    /// Shows the title over 1.9 s after a type 5 result in VIP automatic silver digging. For the
    /// first 0.4 s it shrinks from an enlarged size as alpha rises from 0.2. It then holds, and
    /// fades out only in the last 0.2 s.
    /// </summary>
    void DrawDragonTitle(){
        if(m_EnchantTime > System.DateTime.Now)
        {
            TimeSpan ts = m_EnchantTime-System.DateTime.Now;
            double diff = ts.TotalSeconds;
            if(diff > 1.5)
            {
                // At the start 1.9 s remain, so alpha = 0.8. The texture is drawn 28 px wider and
                // 6.4 px taller on each side at opacity 0.2.
                float alpha = (float)((diff-1.5f)/0.5f);
                int sizeH=35;
                int sizeV=8;
                float alpha2 = (1f-alpha);
                Color oldC = GUI.backgroundColor;
                GUI.backgroundColor = new Color(1,1,1,alpha2);
                GUI.DrawTexture(_rect(220-sizeH*alpha, 201-sizeV*alpha, 232+2*sizeH*alpha, 21+2*sizeV*alpha), DragonTitle);
                GUI.backgroundColor = oldC;
            }else if(diff > 1.3f){
                GUI.DrawTexture(_rect(220, 201, 232, 21), DragonTitle);
            }else if(diff>=0){
                // diff / 0.2 falls below 1 only in the final 0.2 s; 0.1 s left gives 0.5.
                double alpha = (diff/0.2f);
                Color oldC = GUI.backgroundColor;
                GUI.backgroundColor = new Color(1,1,1,(float)alpha);
                GUI.DrawTexture(_rect(220, 201, 232, 21), DragonTitle);
                GUI.backgroundColor = oldC;
            }
        }
    }
    /// <summary>
    /// Applies a dig result to the character and arms the animation. Stone types pay template num ×
    /// 2^enchant_double and reset the multiplier. Type 5 raises the multiplier, and type 6 resets
    /// it. showTimer is restarted even when no template matches.
    /// </summary>
    void phaseDig(uint type, bool goldDig){
         Database._enchant_harvest_chance template = Global.getTemplate("enchant_harvest_chance", type)as Database._enchant_harvest_chance;
         if(template!=null){
        switch (type)
        {
            case 1:
            case 2:
            case 3:
            case 4:
            case 7:
                int num = template.num * (int)Math.Pow(2, Global.character_.enchant_double);
                m_dragons.Clear();
                if(Global.character_.enchant_double>0){
                    // For multiplier levels 1 to 5, it adds 2^level icons with x spread around 290
                    // and y within ±15. Level 2 gives 4 icons with x from 250 to 329. Each icon
                    // gets a timer of 1.0, 1.1, 1.2 or 1.3 s.
                    System.Random ra = new System.Random();
                    for(int i = 0; i < (int)Math.Pow(2, Global.character_.enchant_double); i++)
                    {
                        VecEnchant vec = new VecEnchant();
                        switch(Global.character_.enchant_double){
                            case 1:vec.pos.x = ra.Next(-20, 20)+290;break;
                            case 2:vec.pos.x = ra.Next(-40, 40)+290;break;
                            case 3:vec.pos.x = ra.Next(-60, 60)+290;break;
                            case 4:vec.pos.x = ra.Next(-80, 80)+290;break;
                            case 5:vec.pos.x = ra.Next(-120, 120)+290;break;
                        }
                        vec.pos.y = ra.Next(-15, 15);
                        vec.timer = System.DateTime.Now.AddSeconds(ra.Next(0, 4)/10f+1f);
                        m_dragons.Add(vec);
                    }
                }
                Global.character_.enchant_double=0;
            
                Global.character_.enchant_stone += num;
                // The gain bubble flies toward homeRc, the top-bar slot saved in Phone_OnGUI.
                BaseUI.GetRootUI()._drawBubble(num, homeRc,_iconEnchant, 1f, 0f, -40f);
                break;
            case 5:
                Global.character_.enchant_double++;
                // In silver automatic mode at VIP 2 or above, a multiplier result stops automatic
                // digging and shows the title. Gold digs never stop it here.
                if(goldDig == false){
                    if(Global.character_.VIPLEVEL >= 2)
                    {                        
                        AIdig = false;
                        aistate = false;
                        m_EnchantTime = System.DateTime.Now.AddSeconds(1.9f);
                    }
                }
                break;
            case 6:
                Global.character_.enchant_double = 0;
                break;
        }
         }
        showTimer=System.DateTime.Now.AddSeconds(1);
    }
    /// <summary>
    /// Horizontal position and vertical offset for one multiplied drop icon, plus the moment its
    /// animation ends.
    /// </summary>
    private class VecEnchant{
        public Vector2 pos = new Vector2();
        public DateTime timer = new DateTime();
    }
/// <summary>
/// Shows the tooltip at width 200 only for a non-empty tip.
/// </summary>
public override void drawTooltips(string tip){
	TooltipUI tooltip=GetTooltipUI();
	if(string.Empty!=tip){
	tooltip.ShowTooltipCommon2(tip, string.Empty, 200);
	}
}

}
