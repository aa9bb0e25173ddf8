/*
 * Assigns each activity page id a slot index, then fills per-slot delegate tables for the day
 * check, the award check and, in the phone layout, the page drawing routine. Start stores one
 * scroll index per scrolling page before the base start runs. Update runs each frame: it moves a
 * bar width toward its target, pulses a light alpha, calls updatelotty, and in the phone layout
 * turns a one-finger drag inside the scroll area into vertical scrolling.
 */
using UnityEngine; 
using System; 
 
public partial class PremiumUI : BaseUI
{    
    private void initPremiumPages() 
    {
        // Clearing first lets a repeat call rebuild the mapping instead of adding to the old
        // entries.
        pageidx.Clear(); 
        // The slot comes from the order of the Add calls, not from the key: key 28 gets slot 0,
        // key 17 gets slot 4, key 0 gets slot 5, key 14 gets slot 19, key 19 gets slot 20, and key
        // 31 gets the last slot, 31.
        int i = 0; 
        pageidx.Add(28, i++);
        pageidx.Add(29, i++);
        pageidx.Add(30, i++);
        pageidx.Add(18, i++);
        pageidx.Add(17, i++);

        // Keys 0 through 14 take consecutive slots 5 through 19.
        pageidx.Add(0,    i++); 
        pageidx.Add(1,    i++); 
        pageidx.Add(2,    i++); 
        pageidx.Add(3,    i++); 
        pageidx.Add(4,    i++); 
        pageidx.Add(5,    i++); 
        pageidx.Add(6,    i++);
        pageidx.Add(7,    i++); 
        pageidx.Add(8,    i++); 
        pageidx.Add(9,    i++); 
        pageidx.Add(10,   i++); 
        pageidx.Add(11,   i++); 
        pageidx.Add(12,   i++); 
        pageidx.Add(13,   i++); 
        pageidx.Add(14,   i++);
        pageidx.Add(19,   i++);
        pageidx.Add(15,   i++);
        pageidx.Add(16,   i++);
        pageidx.Add(20,   i++);

        pageidx.Add(21,   i++);
        pageidx.Add(22,   i++);
        pageidx.Add(23,   i++);
        pageidx.Add(24,   i++);
        pageidx.Add(25,   i++);
        pageidx.Add(26,   i++);
        pageidx.Add(27,   i++);

        // Key 31 is added last, so the slots run from 0 to 31 with no gaps.
        pageidx.Add(31, i++);
            

        // Every table is indexed by slot, looked up through pageidx, so an entry lines up with the
        // page order above. For example, key 1 writes slot 6.
        checkDay[pageidx[1]] = checkChongzhi; 
        checkDay[pageidx[2]] = checkZijiang; 
        checkDay[pageidx[3]] = checkJinbi;
        checkDay[pageidx[4]] = checkChongji; 
        checkDay[pageidx[5]] = checkYingxiong; 
        checkDay[pageidx[6]] = checkShenlong; 
        checkDay[pageidx[7]] = checkZhoumo; 
        checkDay[pageidx[8]] = checkJifen; 
        checkDay[pageidx[9]] = checkVip; 
        checkDay[pageidx[10]] = checkGuoguan; 
        checkDay[pageidx[11]] = checkXinshouka; 
        checkDay[pageidx[0]] = checkJieri;
        checkDay[pageidx[12]] = checkMingyue; 
        checkDay[pageidx[13]] = checkTiaozhan; 
        checkDay[pageidx[14]] = checkZhaoZiLong; 
        checkDay[pageidx[15]] = checkHequOnline;
        checkDay[pageidx[16]] = checkHequChongzhi;
        checkDay[pageidx[17]] = checkWanMeiShiLian; 
        checkDay[pageidx[18]] = checkZiJiangFangSong; 
        checkDay[pageidx[19]] = checkZiLongFaBao;
        checkDay[pageidx[20]] = checkZhouNianFanLi;
        checkDay[pageidx[21]] = checkOneTarget;
        checkDay[pageidx[22]] = checkTwoTarget;
        checkDay[pageidx[23]] = checkThreeTarget;
        checkDay[pageidx[24]] = checkFourTarget;
        checkDay[pageidx[25]] = checkFiveTarget;
        checkDay[pageidx[26]] = checkSixTarget;
        checkDay[pageidx[27]] = checkSevenTarget;
        checkDay[pageidx[28]] = checkRechargeGold;
        checkDay[pageidx[29]] = checkRechargeSingle;
        checkDay[pageidx[30]] = checkRechargeItem;


        checkDay[pageidx[31]] = checkXinChunTeHui;
        
        // Keys 1, 11, 12, 13, 16 and 31 get null here, so those slots hold no award check.
        checkAward[pageidx[1]] = null; 
        checkAward[pageidx[2]] = checkZijiangAward; 
        checkAward[pageidx[3]] = checkJinbiAward;
        checkAward[pageidx[4]] = checkChongjiAward; 
        checkAward[pageidx[5]] = checkYingxiongAward; 
        checkAward[pageidx[6]] = checkShenlongAward; 
        checkAward[pageidx[7]] = checkZhoumoAward; 
        checkAward[pageidx[8]] = checkJifenAward; 
        checkAward[pageidx[9]] = checkVipAward; 
        checkAward[pageidx[10]] = checkGuoguanAward; 
        checkAward[pageidx[11]] = null; 
        checkAward[pageidx[0]] = checkJieriAward;
        checkAward[pageidx[12]] = null; 
        checkAward[pageidx[13]] = null; 
        checkAward[pageidx[14]] = checkZhaoZiLongAward; 
        checkAward[pageidx[15]] = checkHequOnlineAward;
        checkAward[pageidx[16]] = null; 
        checkAward[pageidx[17]] = checkWanMeiShiLianAward; 
        checkAward[pageidx[18]] = checkZiJiangFangSongAward; 
        checkAward[pageidx[19]] = checkZiLongFaBaoAward;
        checkAward[pageidx[20]] = checkZhouNianFanLiAward;
        checkAward[pageidx[21]] = checkOneTargetAward;
        checkAward[pageidx[22]] = checkTwoTargetAward;
        checkAward[pageidx[23]] = checkThreeTargetAward;
        checkAward[pageidx[24]] = checkFourTargetAward;
        checkAward[pageidx[25]] = checkFiveTargetAward;
        checkAward[pageidx[26]] = checkSixTargetAward;
        checkAward[pageidx[27]] = checkSevenTargetAward;
        checkAward[pageidx[28]] = checkRechargeActivityGoldAward;
        checkAward[pageidx[29]] = checkRechargeActivitySingleAward;
        checkAward[pageidx[30]] = checkRechargeActivityItemAward;
        checkAward[pageidx[31]] = null;

        // Draw routines are assigned only in the phone layout. Otherwise this method leaves
        // drawPage as it was.
        if (BaseAsset._PHONEUI) 
        {
            drawPage[pageidx[1]] = DrawChongzhi_phone;
            drawPage[pageidx[2]] = DrawZijiang_phone;
            drawPage[pageidx[3]] = DrawJinbi_phone;
            drawPage[pageidx[4]] = DrawChongji_phone;
            drawPage[pageidx[5]] = DrawYingxiong_phone;
            drawPage[pageidx[6]] = DrawShenlong_phone;
            drawPage[pageidx[7]] = DrawZhoumo_phone;
            drawPage[pageidx[8]] = DrawJifen_phone;
            drawPage[pageidx[9]] = DrawVipLibao_phone;
            drawPage[pageidx[10]] = DrawTongguan_phone;
            drawPage[pageidx[11]] = DrawXinshouka_phone;
            drawPage[pageidx[0]] = DrawJieri_phone;
            drawPage[pageidx[12]] = DrawMingyue_phone;
            drawPage[pageidx[13]] = DrawTiaozhan_phone;
            drawPage[pageidx[14]] = DrawZhaoZiLong_phone;
            drawPage[pageidx[15]] = DrawHequOnline_phone;
            drawPage[pageidx[16]] = DrawHequChongzhi_phone;
            drawPage[pageidx[17]] = DrawWanMeiShiLian_phone;
            drawPage[pageidx[18]] = DrawZiJiangFangSong_phone;
            drawPage[pageidx[19]] = DrawZiLongFaBao_phone;
            drawPage[pageidx[20]] = DrawZhouNianFanLi;
            drawPage[pageidx[21]] = DrawOneTarget_phone;
            drawPage[pageidx[22]] = DrawTwoTarget_phone;
            drawPage[pageidx[23]] = DrawThreeTarget_phone;
            drawPage[pageidx[24]] = DrawFourTarget_phone;
            drawPage[pageidx[25]] = DrawFiveTarget_phone;
            drawPage[pageidx[26]] = DrawSixTarget_phone;
            drawPage[pageidx[27]] = DrawSevenTarget_phone;
            drawPage[pageidx[28]] = DrawRechargeGold;
            drawPage[pageidx[29]] = DrawRechargeSingle;
            drawPage[pageidx[30]] = DrawRechargeItem;

            drawPage[pageidx[31]] = DrawXinChunTeHui_phone;

        }
    } 

    /// <summary>
    /// Each RegisterInfo call returns an index that is kept in its own field for one scrolling
    /// page. All of them are stored before base.Start runs.
    /// </summary>
    public override void Start() { 
        this.scroll_index_chongzhi = ScrollControl.RegisterInfo(); 
        this.scroll_index_zijiang = ScrollControl.RegisterInfo();
        this.scroll_index_tiaozhan = ScrollControl.RegisterInfo();
        this.scroll_index_Onetarget = ScrollControl.RegisterInfo();
        this.scroll_index_Twotarget = ScrollControl.RegisterInfo();
        this.scroll_index_Threetarget = ScrollControl.RegisterInfo();
        this.scroll_index_Fourtarget = ScrollControl.RegisterInfo();
        this.scroll_index_Fivetarget = ScrollControl.RegisterInfo();
        this.scroll_index_Sixtarget = ScrollControl.RegisterInfo();
        this.scroll_index_SevenTarget = ScrollControl.RegisterInfo();
        this.scroll_index_RechargeActivity = ScrollControl.RegisterInfo();
        base.Start(); 
    }

    private void Update()
    {
        // The bar grows at 40 units per second and is clamped at the target so it never
        // overshoots. At a deltaTime of 0.02 it gains 0.8 per frame, so closing a gap of 20 takes
        // half a second.
        if (curBarWidth < newBarWidth)
        {
            curBarWidth += 40f * Time.deltaTime;
            if (curBarWidth > newBarWidth)
            {
                curBarWidth = newBarWidth;
            }
        }

        // A target that drops below the current width is applied at once, so only growth is
        // animated.
        if (curBarWidth > newBarWidth)
        {
            curBarWidth = newBarWidth;
        }

        // In state 0 the alpha falls one unit per second until it reaches 0.1, then the state
        // flips to 1. In state 1 it rises to 1 and flips back. A full pulse takes about 1.8
        // seconds. Any other state value freezes the alpha.
        if (light_state == 0)
        {
            light_alpha -= Time.deltaTime;
            if (light_alpha < 0.1)
            {
                light_alpha = 0.1f;
                light_state = 1;
            }
        }
        else if (light_state == 1)
        {
            light_alpha += Time.deltaTime;
            if (light_alpha > 1)
            {
                light_alpha = 1;
                light_state = 0;
            }
        }
        // updatelotty is called every frame, after the bar and the light have been updated.
        updatelotty();

        if (BaseAsset._PHONEUI)
        {
            // Only the first touch is read. Extra fingers are ignored.
            int iTouchCount = Input.touchCount;
            if (iTouchCount > 0)
            {
                Touch touch = Input.GetTouch(0);
                if (touch.phase == TouchPhase.Moved)
                {
                    // A drag moves the view only while the touch point lies inside scrollViewrect.
                    bool Result = scrollViewrect.Contains(touch.position);
                    if (Result == true )
                    {
                        scrollStart = true;
                        float y = touch.deltaPosition.y;
                        // The frame's vertical finger movement is scaled by 8 and by
                        // Global.scrollOffset.y. A 5-pixel move with an offset of 1 adds 40 to the
                        // scroll position.
                        y = touch.deltaPosition.y * 8 * Global.scrollOffset.y; 
                        // The horizontal scroll is reset to 0 on every drag, so the view scrolls
                        // vertically only.
                        scrollPosition = new Vector2(0, scrollPosition.y + y);
                    }
                }
            }
            else
            {
                // When no finger is down, the drag flag is cleared so the next touch starts a
                // fresh scroll.
                if (scrollStart == true)
                {
                    scrollStart = false;
                }
            }
        }
    }
} 
