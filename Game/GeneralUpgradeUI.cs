/*
 * Shows the generals the player can upgrade, split into five tabs and shown six cards per page,
 * and runs experience injection and level upgrades through server messages. Show calls init, which
 * turns general templates into shared GenInfo records and files each one in a tab list and an id
 * map. init also requests face textures, which AssetLoaded attaches when they arrive, then sorts
 * the lists and counts full-experience generals per tab. Phone_OnGUI draws every frame, and
 * drawOneGen opens the inject or confirm dialogs. Their callbacks send packets or handle replies,
 * and those handlers update both GenInfo and the character's own general data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

using game.net;
using game.net.data.StoC;
using game.net.data.CtoS;
using ProtoBuf;
/// <summary>
/// mPageIdx picks the tab in mGens and mRenderIdx is the first card shown, changing only in steps
/// of 6. mCanSendMsg blocks a second upgrade request while one is pending or an inject animation is
/// playing.
/// </summary>
public class GeneralUpgradeUI : BaseUI
{

    #region 界面变量
    /// <summary>
    /// 当前页ID
    /// </summary>
    private int mPageIdx = 0;
    /// <summary>
    /// 当前界面显示的型
    /// </summary>
	private int mRenderIdx = 0;
	/// <summary>
	/// 最大型号
	/// </summary>
	private int mMaxLv = 51;

    /// <summary>
    /// 每种颜色武将数量的列表
    /// </summary>
	private List<GenInfo>[] mGens = new List<GenInfo>[5];
    /// <summary>
    /// 武将ID与GenInfo的映射
    /// </summary>
	private Dictionary<ushort, GenInfo> mAllGens = new Dictionary<ushort, GenInfo>();

    private GUIStyle ui_zi1 = new GUIStyle();               //立即提升
    private GUIStyle ui_zi4 = new GUIStyle();               //技能经验
    private GUIStyle ui_wujl = new GUIStyle();              //武将卡图
    private GUIStyle ui_jxdj = new GUIStyle();              //武卡等级50下方
    /// <summary>
    /// drawLvBar picks one of these by mRenderIdx/6, so the eight entries serve page starts 0, 6
    /// and so on up to 42; they are drawn only on tabs 0 and 1.
    /// </summary>
    private GUIStyle[] ui_lv_bar = new GUIStyle[]
    {
        new GUIStyle(), new GUIStyle(), new GUIStyle(), new GUIStyle(),
        new GUIStyle(), new GUIStyle(), new GUIStyle(), new GUIStyle()
    };                                                      //型背景01~08
    private GUIStyle ui_xjzz = new GUIStyle();              //武卡等级100上方
    private GUIStyle ui_cishu = new GUIStyle();             //挑战次数
    private GUIStyle ui_zi_ysj = new GUIStyle();            //武将提升中 已升级武姜卡 已升级
    private GUIStyle ui_jingyan = new GUIStyle();           //武卡蒙板之上经验图片
    private GUIStyle ui_pyyiman = new GUIStyle();           //技能已满
    private GUIStyle ui_jingyandi = new GUIStyle();         //武卡经验条底
    private GUIStyle ui_zmkaifang = new GUIStyle();         //未招募武将武卡蒙板
    private GUIStyle ui_bar_hover = new GUIStyle();         //瞄准武将型
    private GUIStyle ui_jxl_mengban = new GUIStyle();       //武卡上蒙板
    private GUIStyle ui_biaoti_jiangxinglu = new GUIStyle();//武将升级界面
    /// <summary>
    /// Show passes these hover textures to btnType as the selected look of each tab button.
    /// </summary>
    private GUIStyle[] btnSelect = new GUIStyle[]
    {
        new GUIStyle(), new GUIStyle(), new GUIStyle(), new GUIStyle(), new GUIStyle()
    };                                                      //武将分类选项卡
    /// <summary>
    /// Card backgrounds come in pairs, not-maxed then maxed: 0-1 for tab 0, 2-3 for tabs 1, 3 and
    /// 4, and 4-5 for tab 2; drawOneGen adds 1 once the general reaches mMaxLv.
    /// </summary>
    private GUIStyle[] ui_gen_bar = new GUIStyle[]
    {
        new GUIStyle(), new GUIStyle(), new GUIStyle(), new GUIStyle(), new GUIStyle(), new GUIStyle()
    };                                                      //武卡背景分类
    /// <summary>
    /// 界面左右切换开始时间
    /// </summary>
    private float mTimer = 0.0f;
    /// <summary>
    /// 光效出现间隔时间
    /// </summary>
    private float mBarTimer = 0.0f;
    /// <summary>
    /// 是否是左右切换动画状态
    /// </summary>
    private AnimStatus mAnimStatus = AnimStatus.STOP;
    /// <summary>
    /// 是否绘制武将头像更新进度的动画
    /// </summary>
    private int mAnimIdx = -1;
    /// <summary>
    /// 经验满之后弹出：莽撞的小将意欲提升等级，请放我出去！动画
    /// </summary>
    private IxroDex.GrowupAnim mGrowupAnim = new IxroDex.GrowupAnim();

	/// <summary>
	/// 各颜色分类选项卡上红点数量
	/// </summary>
	private int[] mRedCount = new int[5];

    /// <summary>
    /// 是否绘制当前型号的背景
    /// </summary>
    private bool mDrawLvBar = true;
	private _ButtonStyle btnZhuru = new _ButtonStyle();
    private _ButtonStyle btnShengji = new _ButtonStyle();
	private _ButtonStyle btnTiaozhan = new _ButtonStyle();
	private _RadioStyle[] btnType = new _RadioStyle[]
	{
	    new _RadioStyle(), new _RadioStyle(), new _RadioStyle(), new _RadioStyle(), new _RadioStyle()
	};

    /// <summary>
    /// 是否能够发送消息（由于动画延后导致的状态同步问题）
    /// </summary>
	private bool mCanSendMsg = true;

    /// <summary>
    /// 当前显示的是,哪个类别的武将
    /// </summary>
	public enum GenStatus
	{
        /// <summary>
        /// Default value, so every new GenInfo starts here and init always runs checkGenStatus for
        /// it; it is also returned when no owned general matches.
        /// </summary>
        NotRecruit = 0, //未招募
		InSquad,        //编队内
        OutSquad,       //编队外
        /// <summary>
        /// Set when checkGenStatus finds that the player owns a later form in the same origin
        /// chain.
        /// </summary>
        Upgraded        //该将已被升级（提升为其他武将，比如武安国升级为赵云）
	}
	
	private class MoveAnim
	{
	    public bool isAdd;
	}
	
	private enum AnimStatus
	{
	    /// <summary>
	    /// Page is drawn still; the page buttons in drawPage switch to Left or Right, and
	    /// drawMoveAnim sets STOP again when the slide ends.
	    /// </summary>
	    STOP,
	    Left,
	    Right
	}
	
	/// <summary>
	/// 记录一名武将的基本信息，全局仅记录一份（赵云怎么显示不都是这些东西嘛..）
	/// </summary>
	public class GenInfo{
	    /// <summary>
	    /// True when exp exactly equals the next level's requirement below mMaxLv; drives the
	    /// flashing highlight and the tab red counts.
	    /// </summary>
	    public bool isFullExp;
        /// <summary>
        /// Copied from the character's general in checkGenStatus and replaced by the level in an
        /// upgrade reply; stays 0 for generals the player doesn't own.
        /// </summary>
        public byte lv;
        /// <summary>
        /// Experience toward lv+1, compared with the general_upgrade row for lv+1; set back to 0
        /// after an upgrade.
        /// </summary>
        public uint exp;
        public GenStatus gstatus;
	    /// <summary>
	    /// Set by init right after the record is created; draw, sort and tooltip code read it
	    /// without a null check.
	    /// </summary>
	    public Database._general_template gtemp = null;
	    /// <summary>
	    /// Its background is filled by AssetLoaded once the "face"+icon asset requested in init
	    /// arrives.
	    /// </summary>
	    public GUIStyle face = new GUIStyle();
	    public byte[] param_type = new byte[2];
	    public uint[] param = new uint[2];
	    /// <summary>
	    /// 武将名字颜色
	    /// </summary>
        public Color clrname = new Color(1.0f, 1.0f, 1.0f, 1.0f);
    };
    #endregion

    #region init
    public override void Start()
    {
        base.Start();
    }
    
	/// <summary>
	/// Queues the ui_generalupgrade bundle, disables input and starts loading; Show calls EnableAll
	/// again after it has built the lists and loaded the textures.
	/// </summary>
	public void MyLoading()
	{
		BaseAsset.lds.Visible_sub();
        base.AddAsset("ui_generalupgrade");
   		DisableAll();
		base.CollectingStart(false);
		StartLoading();
	}
    
    protected override void AssetLoaded(string AssetName)
    {
        if(AssetName.StartsWith("face"))
        {
            // Face textures arrive one asset at a time; the loop checks every general, so all
            // generals sharing that icon receive the texture.
            foreach(KeyValuePair<ushort, GenInfo> kvp in mAllGens)
            {
                if(AssetName == ("face" + kvp.Value.gtemp.icon))
                {
                    kvp.Value.face.normal.background = BaseAsset.LoadTexture(AssetName);
                }
            }
        }
    }
	
	protected override void Show()
    {
        base.Show();
        // init runs first so the lists exist and the face assets are queued before any drawing;
        // after that every style is filled from the loaded bundle by asset name.
        init();
        
        AssetBundle ab = BaseAsset.was.GetAsset("ui_generalupgrade");
        // Eight level-bar textures, named ui_zi_0 to ui_zi_7.
        for(int i=0; i<8; i++)
        {
       	    ui_lv_bar[i].normal.background = ab.Load("ui_zi_" + i) as Texture2D;
        }
       	ui_zi1.normal.background                = ab.Load("ui_zi1") as Texture2D;
       	ui_zi4.normal.background                = ab.Load("ui_zi4") as Texture2D;
        ui_wujl.normal.background               = ab.Load("ui_wujl") as Texture2D;
       	ui_jxdj.normal.background               = ab.Load("ui_jxdj") as Texture2D;
       	ui_xjzz.normal.background               = ab.Load("ui_xjzz") as Texture2D;
       	ui_cishu.normal.background              = ab.Load("ui_cishu") as Texture2D;
       	ui_zi_ysj.normal.background             = ab.Load("ui_zi_ysj") as Texture2D;
       	ui_jingyan.normal.background            = ab.Load("ui_jingyan") as Texture2D;
       	ui_pyyiman.normal.background            = ab.Load("ui_pyyiman") as Texture2D;
       	ui_jingyandi.normal.background          = ab.Load("ui_jingyandi") as Texture2D;
       	ui_bar_hover.normal.background          = ab.Load("ui_bar_hover") as Texture2D;
       	ui_zmkaifang.normal.background          = ab.Load("ui_zmkaifang") as Texture2D;
       	ui_jxl_mengban.normal.background        = ab.Load("ui_jxl_mengban") as Texture2D;
       	ui_biaoti_jiangxinglu.normal.background = ab.Load("ui_biaoti_jiangxinglu") as Texture2D;
        ui_gen_bar[0].normal.background = ab.Load("ui_lanweiman") as Texture2D;
       	ui_gen_bar[1].normal.background = ab.Load("ui_lanyiman") as Texture2D;
       	ui_gen_bar[2].normal.background = ab.Load("ui_ziweiman") as Texture2D;
       	ui_gen_bar[3].normal.background = ab.Load("ui_ziyiman") as Texture2D;
       	ui_gen_bar[4].normal.background = ab.Load("ui_chengweiman") as Texture2D;
       	ui_gen_bar[5].normal.background = ab.Load("ui_chengyiman") as Texture2D;
		btnZhuru.make(ab, "button_zhuru");
        btnShengji.make(ab, "button_shengji");
		btnTiaozhan.make(ab, "button_tiaozhanjxl");
        btnSelect[0].normal.background      = ab.Load("button_lanjiang_hover") as Texture2D;
        btnSelect[1].normal.background      = ab.Load("button_zijiang_hover") as Texture2D;
        btnSelect[2].normal.background      = ab.Load("button_chengjiang_hover") as Texture2D;
        btnSelect[3].normal.background      = ab.Load("button_teshu_hover") as Texture2D;
        btnSelect[4].normal.background      = ab.Load("button_guozhan_hover") as Texture2D;
		// Each tab button takes its normal asset plus the matching btnSelect hover style, so
		// btnSelect must be filled before this point.
		btnType[0].make(ab, "button_lanjiang", btnSelect[0]);
		btnType[1].make(ab, "button_zijiang", btnSelect[1]);
		btnType[2].make(ab, "button_chengjiang", btnSelect[2]);
		btnType[3].make(ab, "button_teshu", btnSelect[3]);
		btnType[4].make(ab, "button_guozhan", btnSelect[4]);
		
		// The loading view is hidden and input restored only after every texture has been
		// assigned.
		BaseAsset.lds.Hide();
		Visible();
		EnableAll();
	}
    #endregion

	#region 界面逻辑
	/// <summary>
	/// Draws the title frame, then the top bar and main area inside a 960x640 group; when
	/// EndGUI_PHONE returns true, the sub-UI slot on MainUI is cleared.
	/// </summary>
	protected override void Phone_OnGUI()
    {
        if(!base.BeginGUI_PHONE(UIDepth_Sub,
                                _bgStyle_phone, ui_biaoti_jiangxinglu.normal.background)) 
        return;
        BeginGroup(_rect_beginGroup(0, 0, 960, 640));
        drawTopBar();
		drawMain();
        EndGroup();
        
        if(base.EndGUI_PHONE()){
            MainUI.SetSubUI(null);
        }
    }

    private void drawTopBar()
    {
        // Icons and values pair by index: blue, purple and orange general soul counts, then public
        // general experience.
        Texture2D[] texs =
		{
			_soulblue.normal.background, _soulpurple.normal.background, _soulorange.normal.background, _iconPublicExp
		};
		string[] _params =
		{
            Global.character_.generalsoul_blue.ToString(),
			Global.character_.generalsoul_purple.ToString(),
			Global.character_.generalsoul_orange.ToString(),
			Global.character_.general_public_exp.ToString()
		};
		float total_width = base.DrawTopBarWithArray(texs, _params, false);
    }

	private void drawMain()
	{
		// Only tabs that are drawn are counted, so empty tabs leave no gap: if tab 1 is empty, tab
		// 2 sits at x 190 instead of 350.
		int page = 0;
		for(int i=0; i<5; i++)
		{
			if(mGens[i].Count==0) continue;
			float ui_x = page*160f + 30f;
            float ui_y = 65f;
			// The button is active for every tab except the selected one; a click returns to the
			// first page and shows level bars only for tabs 0 and 1.
			if(btnType[i].Button(mPageIdx != i, _rect(ui_x, ui_y, 160f, 38f), string.Empty))
			{
				mPageIdx = i;
				mRenderIdx = 0;
                if(mPageIdx == 0 || mPageIdx == 1){
                    mDrawLvBar = true;
                }else{
                    mDrawLvBar = false;
                }
			}
			// Red badge on the tab corner giving the number of generals ready to upgrade.
			if(mRedCount[i]!=0)
			{
				Label(_rect(ui_x+130f, ui_y-5f, 29f, 29f), mRedCount[i].ToString(), _markNumStyle);
			}
			page++;
		}
        drawPage();

        //挑战型号
        Database._general_star_param param = Global.getTemplate("general_star_param", (uint)(1)) as Database._general_star_param;
        if(param != null){
		    // Remaining attempts are all paid plus free attempts minus both used counts; for
		    // example, 3 paid and 2 free with 1 free and 2 paid used leaves 2.
		    uint newest_challenge_lostTimes = (uint)(param.challenge_times + param.challenge_free_times) -
		        Global.character_.general_star_challenge_free_times - Global.character_.general_star_challenge_times;
		    // Messages are checked in order: fewer than 11 generals in and out of the squad, a
		    // challenge already holding selected generals, then no attempts left. Only when none
		    // of these applies are the attempt count and cost shown.
		    if(Global.character_.form_generals_.Count+Global.character_.GeneralsOutSquad.Count < 11)
		    {
		        //已挑战，请完善编队
		        Label(_rect(66f, 586f, 300, 30), load_str(9115u), _textLeft, _clrRed);
		    }
		    else if(Global.character_.generalstar.m_selectedGens.Count > 0){
		        //正在挑战型
		        Label(_rect(66f, 586f, 300, 30), load_str(21534u), _textLeft, _clrRed);
		    }
		    else if(newest_challenge_lostTimes == 0){
		        //今天挑战次数已经用完
		        Label(_rect(66f, 586f, 300, 30), load_str(21535u), _textLeft, _clrRed);
		    }else{
		        Label(_rect(50f, 572f, 554f, 46f), string.Empty, ui_cishu);
                Label(_rect(245f, 599-14, 100, 20), string.Empty + newest_challenge_lostTimes,
                    _textLeft, _clrWhite, 20);
		        // While free attempts remain, the free text is shown. After that, the cost row for
		        // paid attempts used plus one supplies the icon and the amount.
		        if(Global.character_.general_star_challenge_free_times < (uint)param.challenge_free_times)
		        {
		            Label(_rect(476f, 599-14, 100, 20), load_str(21532u), _textLeft, _clrWhite, 20);
		        }else{
                    Database._general_star_challenge_cost cost =
                        Global.getTemplate("general_star_challenge_cost",
                        Global.character_.general_star_challenge_times+1) as Database._general_star_challenge_cost;
                    if(cost != null)
		            {
                        GUIStyle costICON = IxroDex.BaseFunc.getBonusSmallIcon((ushort)cost.treasure_type);
		                Label(_rect(446f, 599-14, costICON.normal.background.width, costICON.normal.background.height),
                            string.Empty, costICON);
                        Label(_rect(476f, 599-14, 100, 20), cost.param1, _numLeft);
		            }
		        }
		    }
		}
		// The challenge button is hidden when the current level is already GeneralStar; otherwise
		// it enters that screen through the root UI.
		if(BaseAsset.lds.GetCurUI().LevelID != "GeneralStar")
		if(btnTiaozhan.Button(true, _rect(604f, 562f, 310f, 64f), string.Empty)){
			BaseUI.GetRootUI().GeneralStar_enter();
		}
	}

    private void drawPage()
    {
        // Card width; the window group is 6n wide, and card k of a page is placed at k*n.
        float n = 143f;
    
        Label(_rect(13f, 96f, 934f, 456f), string.Empty, _boxnew11Style);
        BeginGroup(_rectCT(n * 3, 114, n * 6, 416));
        
        if(mAnimStatus == AnimStatus.STOP)
        {
            drawNormal(n);
        }
        else
        {
            drawMoveAnim(n);
        }

        EndGroup();
        
        // Arrows appear only when a neighbouring page exists. With 14 generals, mRenderIdx 0 shows
        // only the right arrow, 6 shows both and 12 shows only the left arrow.
        if(mRenderIdx - 6 >= 0)
        {
            if(_btnPageDown5.Button(true, _rect(0, 280, 48, 61), string.Empty))
            {
                // This only starts the slide; drawMoveAnim moves mRenderIdx when the slide ends.
                mAnimStatus = AnimStatus.Left;
            }
        }
        if(mRenderIdx + 6 < mGens[mPageIdx].Count)
        { 
            if(_btnPageUp5.Button(true, _rect(9+900, 287, 48, 61), string.Empty))
            {
                mAnimStatus = AnimStatus.Right;
            }
        }
    }
    
    /// <summary>
    /// Draws this page's level bar and the six cards starting at mRenderIdx; slots past the end of
    /// the list show an empty card.
    /// </summary>
    private void drawNormal(float n)
    {
        drawLvBar(mRenderIdx, 319);
        for(int i=mRenderIdx; i<mRenderIdx+6; i++)
        {
            float x = (i-mRenderIdx) * n;
            drawOneGen(i, x);
        }
    }

    private void drawMoveAnim(float n)
    {
        // mTimer rises by twice the frame time, so a slide lasts about half a second. Once past 1
        // it commits the page change and stops, drawing no cards that frame.
        mTimer += Time.deltaTime * 2;
        if(mTimer > 1)
        {
            /// 左右切换界面结束
            if(mAnimStatus == AnimStatus.Left)
            {
                mRenderIdx -= 6;
            }
            else if(mAnimStatus == AnimStatus.Right)
            {
                mRenderIdx += 6;
            }
            mTimer = 0;
            mAnimStatus = AnimStatus.STOP;
        }
        else
        {
            float x = 0, xx = 0;
            switch(mAnimStatus)
            {
            // The previous page, from mRenderIdx-6, starts one window to the left; both pages
            // shift right by xx, which grows from 0 to 6n, so the previous page ends where the
            // current one began.
            case AnimStatus.Left:
                /// 左侧退出，中间向右移动，右侧数据刷新
                xx = Mathf.Lerp(0, n*6, mTimer);
                // Left is offered only when mRenderIdx is at least 6, so the lowest index drawn
                // here is 0.
                for(int i=mRenderIdx-6; i<mRenderIdx+6; i++)
                {
                    x = (i-mRenderIdx) * n + xx;
                    drawOneGen(i, x);
                }
                drawLvBar(mRenderIdx, 319+xx);
                drawLvBar(mRenderIdx-6, 319-n*6+xx);
                
                break;
            // Mirror of Left: the current and next pages (12 cards) shift left by up to 6n,
            // bringing the next page into the window.
            case AnimStatus.Right:
                /// 中间向左移动，右侧退出，左侧数据刷新
                xx = Mathf.Lerp(0, -n*6, mTimer);
                for(int i=mRenderIdx; i<mRenderIdx+12; i++)
                {
                    x = (i-mRenderIdx) * n + xx;
                    drawOneGen(i, x);
                }
                drawLvBar(mRenderIdx, 319+xx);
                // The next page's bar starts one window to the right and moves with the cards.
                drawLvBar(mRenderIdx+6, n*6+319+xx);
                
                break;
            }
        }
    }
    
    /// <summary>
    /// Draws one card at offset x; idx is a position in the current tab's list, and the card's
    /// buttons open the detail, inject or upgrade dialogs.
    /// </summary>
    private void drawOneGen(int idx, float x)
    {
        BeginGroup(_rect(x+2, 50, 143, 393));
        // Slots beyond the list draw the empty card, which fills out the last page and the
        // incoming page during a slide.
        if(idx >= mGens[mPageIdx].Count)
        {
            Label(_rect(0, 0, 132, 294), string.Empty, ui_wujl);
        }
        else
        {
        
            GUIStyle gBg = null;
            // 0 below mMaxLv and 1 at or above it, choosing the second texture of the tab's pair.
            int mi = mGens[mPageIdx][idx].lv < mMaxLv ? 0 : 1;
            if(mPageIdx == 0)
            {
                gBg = ui_gen_bar[0 + mi];
            }
            else if(mPageIdx == 1 || mPageIdx == 3 || mPageIdx == 4)
            {
                gBg = ui_gen_bar[2 + mi];
            }
            else if(mPageIdx == 2)
            {
                gBg = ui_gen_bar[4 + mi];
            }
            // An invisible button over the portrait opens the detail screen for this general.
            if(GUI.Button(_rect(16, 45, 94+2, 94+2), string.Empty))
            {
				GeneralUpgradeInfoUI geninfoUI = GetRootUI().GetComponent<GeneralUpgradeInfoUI>();
				geninfoUI.MyLoading(mGens[mPageIdx][idx]);
            }
            // The tooltip key "general" plus the template id is parsed back in drawTooltips.
            Label(_rect(26, 55, 96, 96), new GUIContent(string.Empty, "general" + mGens[mPageIdx][idx].gtemp.id), mGens[mPageIdx][idx].face, _clrWhite);
            Label(_rect(0, 0, 143, 353), string.Empty, gBg);
            Label(_rect(0, 23, 143, 30), mGens[mPageIdx][idx].gtemp.name, _textCenter, mGens[mPageIdx][idx].clrname);
            
            // Compares the mouse position with the card area converted to screen coordinates and,
            // on a hit, draws the highlight over the card.
            Rect newuirect125 = GUITOScreen(_rect(0, 0 - 50, 125, 260));
            if(Input.mousePosition.x >= newuirect125.x)
            if(Input.mousePosition.y >= newuirect125.y)
            if(Input.mousePosition.x <= newuirect125.x + newuirect125.width)
            if(Input.mousePosition.y <= newuirect125.y + newuirect125.height)
            {
                 Label(_rect(0, 0, 143, 353), string.Empty, ui_bar_hover);
            }
            // Maxed generals show their level and the full marker and get no inject or upgrade
            // button.
            if(mGens[mPageIdx][idx].lv >= mMaxLv)
            {
                Label(_rect(13, 162, 90, 25), string.Empty, ui_jxdj);
                Label(_rect(74, 144, 30, 30), string.Empty + mGens[mPageIdx][idx].lv, _textCenter, _clrWhite);
                Label(_rect(39, 210, 51, 47), string.Empty, ui_pyyiman);
            }
            else
            {
                if(mGens[mPageIdx][idx].isFullExp)
                {
                    // mBarTimer is shared by every full-experience card drawn in a frame, so its
                    // speed depends on how many there are; the highlight shows while its whole
                    // part is a multiple of 8.
                    mBarTimer += Time.deltaTime;
                    if((int)mBarTimer % 8 == 0)
                    Label(_rect(0, 0, 143, 353), string.Empty, ui_bar_hover);
                }
                if(mGens[mPageIdx][idx].gstatus == GenStatus.Upgraded)
                {
                    Label(_rect(46, 157, 51, 140), string.Empty, ui_zi_ysj);
                }
                else if(mGens[mPageIdx][idx].gstatus == GenStatus.NotRecruit)
                {
                    Label(_rect(10, 10, 133, 343), string.Empty, ui_jxl_mengban);
                    Label(_rect(46, 157, 51, 140), string.Empty, ui_zmkaifang);
                }
                else
                {
                    // The row for the next level gives the experience needed and the bonuses; when
                    // it is missing, the card shows no bar and no buttons.
                    Database._general_upgrade upg = getDatabaseByLv(mGens[mPageIdx][idx].gtemp.id, (byte)(mGens[mPageIdx][idx].lv+1));
                    if(upg != null)
                    {
                    uint maxExp = upg.exp;
                    // Fill ratio: with 30 of 120 experience the bar is 0.25*108 = 27 wide; a zero
                    // requirement gives 0.
                    float rate = maxExp == 0 ? 0 : (float)mGens[mPageIdx][idx].exp / (float)maxExp;
                    
                    Label(_rect(13, 162, 90, 25), string.Empty, ui_jxdj);
                    Label(_rect(106, 163, 30, 22), string.Empty + mGens[mPageIdx][idx].lv, _textCenter, _clrWhite, 22);
                    Label(_rect(8, 189, 126, 22), new GUIContent(string.Empty, "value" +mGens[mPageIdx][idx].exp + " / " + maxExp), ui_jingyandi, _clrWhite);

                    Label(_rect(5, 219, 132, 94), string.Empty, ui_xjzz);
                    if(upg != null)
                    {
                        // Two bonus icons, single and total (the total text has an extra prefix
                        // string); each tooltip text is built from the bonus's parameter type and
                        // value.
                        string desc = load_str(IxroDex.BaseFunc.getStringIdByParamType(upg.single_type), upg.single_param);
                        Label(_rect(12, 250, 56, 56), new GUIContent(string.Empty, "value" + desc), _iconSingle[upg.single_type], _clrWhite);
                        desc = load_str(20461u) +
                              load_str(IxroDex.BaseFunc.getStringIdByParamType(upg.total_type), upg.total_param);
                        Label(_rect(76, 250, 56, 56), new GUIContent(string.Empty, "value" + desc), _iconMulti[upg.total_type], _clrWhite);
                    }
                    
                    // While the inject animation runs, the animated card plays it instead of
                    // drawing its static bar; other cards draw normally.
                    if(mGrowupAnim.getFlag() && idx == mAnimIdx){
                        mGrowupAnim.play();
                    }
                    if(!mGrowupAnim.getFlag() || (mGrowupAnim.getFlag() && idx != mAnimIdx)){
                        Label(_rect(16+1, 195+1, rate*108, 8), string.Empty, ui_jingyan);
                    }
                    
                    // Experience exactly at the requirement offers the upgrade, less offers
                    // injection, and above the requirement nothing is offered.
                    if(maxExp != 0)
                    if(mGens[mPageIdx][idx].exp == maxExp)
                    {
                        Database._treasure_type treasure_type =
                        Global.getTemplate("treasure_type", upg.treasure_type) as Database._treasure_type;
                        if(treasure_type == null) return;
                        
                        Label(_rect(56+1, 190+1, 37, 20), string.Empty, ui_zi1);
                        if(btnShengji.Button(true, _rect(9, 317, 126, 60),
                            new GUIContent(string.Empty, 
                            "value" + load_str(21533u, upg.param1, treasure_type.desc)))
                            )
                        {
                            // If the player holds the upgrade cost, a confirm dialog passes the
                            // general id on to UpgradeOK; otherwise UpgradeFailed handles the
                            // dialog.
                            if(Global.character_.checkBonus((int)upg.treasure_type, (int)upg.param0,(int)upg.param1)){
                                GetMessageBox().setMessage(string.Empty, load_str(21528u), 
                                                           BaseAsset.lds.GetCurUI(), UpgradeOK, true, mGens[mPageIdx][idx].gtemp.id);
                            }else{
                                GetMessageBox().setMessage(string.Empty, load_str(21529u), 
                                                           BaseAsset.lds.GetCurUI(), UpgradeFailed, true);
                            }
                        }
                    }
                    else if(mGens[mPageIdx][idx].exp < maxExp)
                    {
                        if(btnZhuru.Button(true, _rect(9, 317, 126, 60), string.Empty))
                        {
                            // The inject cost always comes from consume row 1: exp is public
                            // experience per step, and param1 is money per step.
                            Database._general_upgrade_exp_consume upg_consume =
                                Global.getTemplate("general_upgrade_exp_consume", 1) as Database._general_upgrade_exp_consume;
                            if(upg_consume != null)
                            {
                                // Lacking public experience only shows a message; lacking money
                                // leads to InjectFailed's exchange path.
                                if(Global.character_.general_public_exp < upg_consume.exp)
                                {
                                    GetMessageBox().setMessage(string.Empty, load_str(21530u), 
                                                               BaseAsset.lds.GetCurUI());
                                }
                                else if(Global.character_.money < upg_consume.param1)
                                {
                                    GetMessageBox().setMessage(string.Empty, load_str(21531u), 
                                                               BaseAsset.lds.GetCurUI(), InjectFailed, true);
                                }
                                else
                                {
                                    // Stored so the bar animation plays on this card when the
                                    // inject reply comes back.
                                    mAnimIdx = idx;
                                    // The step count is the smallest of three: steps left to reach
                                    // full, steps the money pays for, and steps public experience
                                    // pays for. For example, 60 missing at 10 per step, 200 money
                                    // at 50 and 1000 experience give min(6, 4, 100) = 4.
                                    uint upIdx = (maxExp - mGens[mPageIdx][idx].exp) / upg_consume.exp;
                                    uint upMoney = (uint)Global.character_.money / upg_consume.param1;
                                    uint upExp = (uint)(Global.character_.general_public_exp / upg_consume.exp);
                                    uint up0 =  upIdx < upMoney ? upIdx : upMoney;
                                    uint up = up0 < upExp ? up0 : upExp;
                                    GeneralUpgradeInjectUI geninject = GetRootUI().GetComponent<GeneralUpgradeInjectUI>();
                                    // injectOk is handed over as the callback that takes the
                                    // server's inject packet.
                                    geninject.MyLoading(mGens[mPageIdx][idx].gtemp.id, up, injectOk);
                                }
                            }
                        }
                    }
                    }
                }
            }
        }
        EndGroup();
    }
    
    private void drawLvBar(int renderIdx, float x)
    {
        if(mDrawLvBar)
        {
            // Texture index is renderIdx/6, so mRenderIdx 12 uses the third bar.
            Label(_rect(x, 0, 154, 30), string.Empty, ui_lv_bar[renderIdx/6]);
        }
    }

    /// <summary>
    /// Reads the upgrade row for a level from the template's m_upgrades table; returns null when
    /// the template is missing.
    /// </summary>
    private Database._general_upgrade getDatabaseByLv(ushort gen_id, byte gen_lv)
    {
        Database._general_template gt = Global.getTemplate("general_template", (uint)gen_id) as Database._general_template;
        if(gt != null)
        {
            return gt.m_upgrades[gen_lv] as Database._general_upgrade;
        }
        return null;
    }
    #endregion
    
    #region 公共方法
    /// <summary>
    /// Tooltip keys carry a prefix. "general"+id shows the general tooltip for the mAllGens entry,
    /// flagged when unrecruited, and "value"+text shows the text itself.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        if(tip.StartsWith("general"))
        {
            // The Dictionary indexer throws KeyNotFoundException for an id not in mAllGens, and
            // ushort.Parse throws on text that isn't a number.
            GenInfo ginfo = mAllGens[ushort.Parse(tip.Replace("general", string.Empty))];
            if(ginfo != null)
            {
                GetTooltipUI().ShowTooltipGR("GeneralUpgrade", ginfo.gtemp.id, ginfo.face.normal.background,
                    ginfo.gstatus == GenStatus.NotRecruit);
            }
        }else if(tip.StartsWith("value")){
            GetTooltipUI().ShowTooltipCommon(tip.Replace("value", string.Empty), "general_upgrade");
        }
    }
    #endregion

	#region init
    /// <summary>
    /// Rebuilds every list from the template table each time the screen is shown, so status, level
    /// and experience match the current character.
    /// </summary>
    private void init()
    {
        mAllGens.Clear();
        for(int i=0; i<5; i++){ mGens[i] = new List<GenInfo>(); }
        Hashtable tbl = Global.getTemplates("general_template");
        foreach(DictionaryEntry kvp in tbl)
        {
            Database._general_template gt = kvp.Value as Database._general_template;
            // Inactive templates never get a card.
            if(gt.active == false) continue;//过滤不可用的武将
            GenInfo genInfo = null;
            // Tabs are tried in order: nation, then event, then regular. A template with any
            // special flag never reaches the regular tabs, and a regular one needs colour 3, 4 or
            // 5 and must be open and in a known campaign.
            if(gt.special_nation > 0 && checkNation(gt))
            {
                genInfo = new GenInfo();
                mGens[4].Add(genInfo);
            }
            else if(gt.special_event > 0 && checkSpecial(gt))
            {
                genInfo = new GenInfo();
                mGens[3].Add(genInfo);
            }
            else if(gt.special_event == 0 && gt.special_nation == 0)
            {
                if(checkGenOpen(gt) && checkGenInCampaign(gt))
                {
                    if(gt.color == 5)
                    {
                        genInfo = new GenInfo();
                        mGens[2].Add(genInfo);
                    }
                    else if(gt.color == 4)
                    {
                        genInfo = new GenInfo();
                        mGens[1].Add(genInfo);
                    }
                    else if(gt.color == 3)
                    {
                        genInfo = new GenInfo();
                        mGens[0].Add(genInfo);
                    }
                }
            }
            
            if(genInfo != null)
            {
                genInfo.gtemp = gt;
                // A new GenInfo always starts as NotRecruit, so checkGenStatus runs for each one
                // and fills lv and exp for owned generals.
                genInfo.gstatus = genInfo.gstatus == GenStatus.NotRecruit ? checkGenStatus(gt.id, genInfo) : genInfo.gstatus;
                genInfo.clrname = clrQuality((uint)gt.color);
                // Face assets are requested here and attached in AssetLoaded.
                AddAssetSub("face" + gt.icon);
                // Dictionary.Add throws ArgumentException if two templates share an id.
                mAllGens.Add(gt.id, genInfo);
            }
        }
        // Lists are sorted, then the red counts are computed from the lv and exp just loaded.
        sortList();
        calcRedCount();
    }

	/// <summary>
	/// Recomputes isFullExp for every listed general and counts them per tab, starting each tab
	/// from zero.
	/// </summary>
	private void calcRedCount()
	{
	    for(int i=0; i<5; i++)
		{
			mRedCount[i] = 0;
			foreach(GenInfo info in mGens[i])
			{
                info.isFullExp = checkIsFullExp(info.gtemp.id, info.lv, info.exp);
                mRedCount[i] += info.isFullExp ? 1 : 0;
			}
    	}
	}
    
    /// <summary>
    /// A general is open when the player's level reaches unlock_level or arti_gens holds its id.
    /// Otherwise its campaign troop decides, and a missing campaign or troop means closed.
    /// </summary>
    private bool checkGenOpen(Database._general_template gtemp)
    {
        if(gtemp.unlock_level <= Global.character_.level)
        {
            return true;
        }
        
        //任务通关
        if(Global.character_.arti_gens.ContainsValue(gtemp.id))
        {
            return true;
        }
        
        Database.Campaign campaign = Global.character_.getCampaign(gtemp.idcampaign);
        if(campaign == null) return false;
        
        Database.CampaignTroop troop = campaign.troops_[gtemp.idtroop] as Database.CampaignTroop;
        if(troop == null) return false;
        
        // Closed only while the troop is not killed, is under its finish limit and its campaign is
        // unfinished; any one of those failing opens it.
        if(!troop.killed && troop.finish_count < troop.finish_max && !campaign.finished)
        {
            return false;
        }
        
        return true;
    }
    
    /// <summary>
    /// 是否在副本里
    /// </summary>
    private bool checkGenInCampaign(Database._general_template gtemp)
    {
        // Called once per regular template from init. Each call makes both chapter UIs rebuild
        // their campaigns, gathers the anecdote and campaign chapter ids, and returns whether the
        // template's campaign is among them.
        AnecdoteSelectUI ancedote = GameObject.Find("/Anecdote/AnecdoteUI").GetComponent<AnecdoteSelectUI>();
        if (ancedote != null)
        {
            ancedote._makeCampaigns();
        }
        List<uint> lAnecdote = ancedote.get_all_chapters();

        CampaignChapterUI chapter = GameObject.Find("/Campaign/CampaignUI").GetComponent<CampaignChapterUI>();
        if (chapter != null) 
        {
            chapter._makeCampaigns();
        }
        List<uint> lchapters = chapter.get_all_chapets();

        List<uint> all_chapter_id = new List<uint>(); 
    
        foreach (uint c in lAnecdote)
            all_chapter_id.Add(c);
    
        foreach (uint c in lchapters)
            all_chapter_id.Add(c);

        return all_chapter_id.Contains((uint)gtemp.idcampaign);
    }
    
    /// <summary>
    /// A special-event general is shown if owned in or out of the squad, if its id is 211, if its
    /// id is 234 and PremiumUI.checkZhaoZiLong agrees, or if the character marks it visible.
    /// </summary>
    private bool checkSpecial(Database._general_template gtemp)
    {
        if(Global.character_.form_generals_.ContainsKey(gtemp.id))
        {
            return true;
        }
        foreach (Database.GeneralsSimple gs in Global.character_.GeneralsOutSquad)
        {
            if(gs.id == gtemp.id) return true;
        }
        if(gtemp.id == 211) return true;//赵云
        if(gtemp.id == 234)//赵子龙
        {
            return GetRootUI().GetComponent<PremiumUI>().checkZhaoZiLong();
        }
        if(Global.character_.isGeneralVisible(gtemp.id)) return true;
        
        return false;
    }

    private bool checkNation(Database._general_template gtemp)
    {
        // Shown when the player's own nation rank is at least the template's special_nation value.
        return Global.character_.nation_rank_self >= gtemp.special_nation;
    }

    /// <summary>
    /// Returns the general's status; for an owned matching general it also copies the upgrade level
    /// and experience into genInfo.
    /// </summary>
    private GenStatus checkGenStatus(ushort id, GenInfo genInfo)
    {
        // With an origin row, every template of the same origin with a higher form counts as a
        // later form; the list always ends with the general's own id.
        Database._general_origin dbGenOrigin = Global.getTemplate("general_origin", (uint)id) as Database._general_origin;
        List<ushort> feces = new List<ushort>();
        if(dbGenOrigin != null)
        {
            Hashtable hashOrigins = Global.getTemplates("general_origin");
            foreach(DictionaryEntry de in hashOrigins)
            {
                Database._general_origin item = de.Value as Database._general_origin;
                if(item.origin == dbGenOrigin.origin && item.form > dbGenOrigin.form)
                {
                    feces.Add(item.idgeneral_template);
                }
            }
        }
        feces.Add(id);

		// Squad generals are checked before out-of-squad ones, and the first match in iteration
		// order decides.
		foreach(KeyValuePair<ushort, Database.FormGeneral> kvp in Global.character_.form_generals_)
		{
            if(feces.Contains(kvp.Value.idgeneral_template))
            {
                // A match on a later form means this general was upgraded into it.
                if(kvp.Value.idgeneral_template != id)
                {
                    return GenStatus.Upgraded;
                }
                else
                {
                    genInfo.lv = kvp.Value.upgrade_lv;
                    genInfo.exp = kvp.Value.upgrade_exp;
                    return GenStatus.InSquad;
                }
            }
		}
		foreach(Database.GeneralsSimple g in Global.character_.GeneralsOutSquad)
		{
            if(feces.Contains((ushort)g.idtemplate))
            {
                if(g.id != id)
                {
                    return GenStatus.Upgraded;
                }
                else
                {
                    genInfo.lv = g.upgrade_lv;
                    genInfo.exp = g.upgrade_exp;
                    return GenStatus.OutSquad;
                }
            }
        }
		return GenStatus.NotRecruit;
    }

    /// <summary>
    /// True only below mMaxLv when exp exactly equals the requirement for lv+1; a missing template
    /// or row gives false.
    /// </summary>
    private bool checkIsFullExp(ushort gen_id, byte gen_lv, uint gen_exp)
    {
        if(gen_lv == mMaxLv)
        {
            return false;
        }
        Database._general_template gt = Global.getTemplate("general_template", (uint)gen_id) as Database._general_template;
        if(gt != null)
        {
            Database._general_upgrade gupgrade = gt.m_upgrades[(byte)(gen_lv+1)] as Database._general_upgrade;
            if(gupgrade != null)
            {
                if(gen_exp == gupgrade.exp)
                {
                    return true;
                }
            }
        }
        return false;
    }

	private void sortList()
	{
        for(int i=0; i<5; i++)
        {
			// Sorts ascending by sortid; the comparer subtracts the two values.
			mGens[i].Sort(delegate(GenInfo a, GenInfo b){ return a.gtemp.sortid - b.gtemp.sortid; });
        }
	}
	#endregion

	#region 网络通信
	/// <summary>
	/// Handles the inject reply. It animates the bar from the old fill to the new one, stores the
	/// new public experience and deducts the cost. It then writes the experience to the character's
	/// general and to GenInfo, and updates the red count if the bar became full.
	/// </summary>
	private void injectOk(game.net.data.StoC.SCGeneralUpgradeInject_0x808 pkt)
	{
	    GenInfo genInfo = mAllGens[(ushort)pkt.gen_id];
        Database._general_upgrade gupgrade = getDatabaseByLv(genInfo.gtemp.id, (byte)(genInfo.lv+1));
        uint maxExp = 0;
        if(gupgrade != null)
        {
            maxExp = gupgrade.exp;
        }
        // Both ratios use the lv+1 requirement; the growup animation goes from rectOld to rectNew,
        // with animOk registered as its callback.
        float rateOld = (float)genInfo.exp / (float)maxExp;
        float rateNew = (float)pkt.gen_exp / (float)maxExp;
        
        Rect rectOld = _rect(17, 196, rateOld*108, 8);
        Rect rectNew = _rect(17, 196, rateNew*108, 8);
        mGrowupAnim.set(rectOld, rectNew, ui_jingyan);
        mGrowupAnim.set(animOk);

        Database._treasure_type treasure_type =
            Global.getTemplate("treasure_type", pkt.cost_treasure_type) as Database._treasure_type;
         // The server's public experience replaces the local value, and the cost is removed
         // through remParam using the treasure type's name.
         Global.character_.general_public_exp = pkt.general_public_exp;
        Global.character_.remParam(treasure_type.name, (int)pkt.cost_param0, (int)pkt.cost_param1);
        
        // Only owned generals have a character record to update; out-of-squad entries are matched
        // by id.
        switch(genInfo.gstatus)
        {
        case GenStatus.InSquad:
            Global.character_.form_generals_[(ushort)pkt.gen_id].upgrade_exp = pkt.gen_exp;
            break;
        case GenStatus.OutSquad:
            foreach(Database.GeneralsSimple gs in Global.character_.GeneralsOutSquad)
            {
                if(gs.id == pkt.gen_id)
                {
                    gs.upgrade_exp = pkt.gen_exp;
                }
            }
            break;
        }
        genInfo.exp = pkt.gen_exp;
        // Blocks upgrade requests until animOk runs.
        mCanSendMsg = false;
        // Reaching exactly the requirement below max level adds one to the count of each tab
        // holding this general; the break stops at the first match within a tab.
        if(pkt.gen_exp == maxExp && genInfo.lv != mMaxLv)
        {
            for(int i=0; i<5; i++)
            {
                foreach(GenInfo g in mGens[i])
                {
                    if(g.gtemp.id == pkt.gen_id)
                    {
                        mRedCount[i]++;
                        break;
                    }
                }
            }
            genInfo.isFullExp = true;
        }
	}
	
	/// <summary>
	/// Clears the animated card, tells the inject dialog through animIsOk, and allows requests
	/// again.
	/// </summary>
	private void animOk()
	{
	    mAnimIdx = -1;
        GetRootUI().GetComponent<GeneralUpgradeInjectUI>().animIsOk();
        if(!mCanSendMsg)
        {
            mCanSendMsg = true;
        }
	}
	
	/// <summary>
	/// Confirm-dialog callback: objs[0] is the general id given when the dialog opened; cancel
	/// re-enables input.
	/// </summary>
	private void UpgradeOK(bool bOK, System.Object[] objs)
    {
        if(bOK)
        {
            ushort idGen = (ushort)objs[0];
            cs_general_upgrade_0x807(idGen);
        }else{
            EnableAll();
        }
    }
    
    /// <summary>
    /// Callback for the dialog shown when the upgrade cost is missing; confirm calls
    /// MainUI._resource_soul and cancel re-enables input.
    /// </summary>
    private void UpgradeFailed(bool bOK, System.Object[] objs)
    {
        if(bOK)
        {
            MainUI._resource_soul();
        }else{
            EnableAll();
        }
    }
    
    /// <summary>
    /// Callback for the not-enough-money dialog. Confirm opens ExchangeUI as the sub-UI when MainUI
    /// accepts it, with MainUI.goto_ArtifactForgeUI set to run on close; cancel re-enables input.
    /// </summary>
    private void InjectFailed(bool bOK, System.Object[] objs)
    {
        if(bOK)
        {
            ExchangeUI exchange = GetRootUI().GetComponent<ExchangeUI>();
            if(MainUI.handle_sub_ui(exchange, string.Empty))
            {
                exchange.MyLoading();
                exchange.setOnClose(MainUI.goto_ArtifactForgeUI);
            }
        }else{
            EnableAll();
        }
    }

    /// <summary>
    /// Sends at most one upgrade request at a time: the flag is cleared before sending and set
    /// again in sc_general_upgrade_0x807.
    /// </summary>
    private void cs_general_upgrade_0x807(ushort gen_id)
    {
        if(mCanSendMsg)
        {
            mCanSendMsg = false;
        }
        else
        {
            return;
        }
        
    	game.net.data.CtoS.CSGeneralUpgrade_0x807 pkt = new game.net.data.CtoS.CSGeneralUpgrade_0x807();
    	pkt.gen_id = (uint)gen_id;
    	RootUI.m_client.Send<game.net.data.CtoS.CSGeneralUpgrade_0x807>((ushort)Protocol.CMD.GENERAL_UPGRADE,
    	    pkt, sc_general_upgrade_0x807);
    }
    private void sc_general_upgrade_0x807(MemoryStream stream, object arg)
    {
        // The flag is restored before the null check, so a reply without data doesn't block later
        // requests.
        mCanSendMsg = true;
        if(stream == null) return;
        
        game.net.data.StoC.SCGeneralUpgrade_0x807 pkt = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCGeneralUpgrade_0x807>(stream);
        
        // On success the cost is removed and the new level is stored, with experience reset to 0,
        // in both the character data and GenInfo. The new level's total bonus is then added, squad
        // parameters and change_bvscore are recomputed, and the tab red count drops by one.
        if(pkt.isOk)
        {
			Database._treasure_type treasure_type = Global.getTemplate("treasure_type", pkt.cost_treasure_type) as Database._treasure_type;
            Global.character_.remParam(treasure_type.name, (int)pkt.cost_param0, (int)pkt.cost_param1);
        
            GenInfo genInfo = mAllGens[(ushort)pkt.gen_id];
            switch(genInfo.gstatus)
            {
            case GenStatus.InSquad:
                Global.character_.form_generals_[(ushort)pkt.gen_id].upgrade_lv = (byte)pkt.gen_lv;
                Global.character_.form_generals_[(ushort)pkt.gen_id].upgrade_exp = 0;
                break;
            case GenStatus.OutSquad:
                foreach(Database.GeneralsSimple gs in Global.character_.GeneralsOutSquad)
                {
                    if(gs.id == pkt.gen_id)
                    {
                        gs.upgrade_lv = (byte)pkt.gen_lv;
                        gs.upgrade_exp = 0;
                    }
                }
                break;
            }
            genInfo.lv = (byte)pkt.gen_lv;
            genInfo.exp = 0;
            Database._general_template gt = Global.getTemplate("general_template", pkt.gen_id) as Database._general_template;
            // The bonus row is the one for the new level itself, the same lv+1 row the card showed
            // before the upgrade.
            Database._general_upgrade gupgrade = gt.m_upgrades[(byte)pkt.gen_lv] as Database._general_upgrade;
            Global.character_.addMultiParams(gupgrade.total_type, gupgrade.total_param);
            // Every squad general recalculates its parameters after the character-wide bonus
            // changes.
            foreach(KeyValuePair<ushort, Database.FormGeneral> kvp in Global.character_.form_generals_)
            {
                kvp.Value.CalcAllParam();
            }
            Global.character_.change_bvscore();
            
            // Lowers the count of each tab holding this general, once per tab; isFullExp is then
            // cleared so the card stops flashing.
            for(int i=0; i<5; i++)
            {
                foreach(GenInfo g in mGens[i])
                {
                    if(g.gtemp.id == pkt.gen_id)
                    {
                        mRedCount[i]--;
                        break;
                    }
                }
            }
            genInfo.isFullExp = false;
        }
    }
	#endregion
}
