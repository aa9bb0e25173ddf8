/*
 * Builds the premium activity window each time it is shown and draws it every GUI frame in the
 * phone layout. Show loads the textures and button styles from the ui_premium bundle and decides
 * which activity pages are open through the checkDay delegates. It then picks the starting page
 * from genid or targetpage and prepares per-activity data such as date-ordered festival consumes,
 * anecdote rewards and recharge reward groups. Three page references must stay in step: a slot (a
 * key of pageidx, indexing ui_di), a page id (a value of pageidx, indexing ui_zi, drawPage,
 * checkAward and checkDay) and a position in pageList, held by curPage. Phone_OnGUI draws the
 * sidebar of page bars, hands the page body to drawPage and swaps the per-page background bundle
 * when another page is picked.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public partial class PremiumUI : BaseUI
{
    /// <summary>
    /// Rebuilds all state for the window on every show, so values from a previous opening (page
    /// list, reward lists, selected page) are replaced here. It loads art synchronously from
    /// already-loaded bundles and queues the extra icon and background bundles through AddAssetSub.
    /// Those are fetched by StartLoadingSub and may arrive after the first frames are drawn.
    /// </summary>
    protected override void Show()
    {
        int i;
        AssetBundle item;
        PremiumUI.RAItemInfo info;
        // Runs before base.Show so receivers that handle DisableMouseDown stop reacting to clicks
        // while this window opens.
        this.BroadcastMessage("DisableMouseDown", SendMessageOptions.DontRequireReceiver);
        base.Show();
        this.rmg.ToEnable();
        GUI.enabled = true;
        BaseAsset.lds.Hide();
        MainUI.premuimEnter = true;
        // Phone_OnGUI draws nothing of the window until this moment has passed, giving a 0.2
        // second delay after each show.
        this.m_LoadOverTime = DateTime.Now.AddSeconds(0.2);
        AssetBundle asset = BaseAsset.was.GetAsset("ui_premium");
        AssetBundle abundel = BaseAsset.was.GetAsset("ui_spiriticon");
        AssetBundle bundle3 = BaseAsset.was.GetAsset("ui_main");
        ui_bar.make(asset, "ui_bar");
        ui_bar_down.normal.background = asset.Load("ui_bar_down") as Texture2D;
        // Slot i of the 32 page slots maps to art ui_di(i+1) and ui_zi(i+1); the ui_di style is
        // stored under slot i, as AssetLoaded stores it, and the ui_zi style under the page id
        // pageidx[i]. Art is loaded only for pages whose checkDay test passes, or for every page
        // when debugFlag is set.
        for (i = 0; i < 0x20; i++)
        {
            if (((this.checkDay[this.pageidx[i]] != null) && this.checkDay[this.pageidx[i]]()) || debugFlag)
            {
                // When this per-page bundle is not loaded yet, GetAsset gives null and ui_di[i] is
                // left as it was. The background for the selected page is queued at the end of
                // Show and again on each page switch, using the same "premium/ui_di" + (slot + 1)
                // name.
                item = BaseAsset.was.GetAsset("premium/ui_di" + (i + 1));
                if (item != null)
                {
                    this.ui_di[i] = new GUIStyle();
                    this.ui_di[i].normal.background = item.Load("ui_di" + (i + 1)) as Texture2D;
                }
                this.ui_zi[this.pageidx[i]] = new GUIStyle();
                this.ui_zi[this.pageidx[i]].normal.background = asset.Load("ui_zi" + (i + 1)) as Texture2D;
            }
        }
        this.ui_bar_unable.normal.background = asset.Load("ui_bar_unable") as Texture2D;
        this.titleStyle.normal.background = asset.Load("ui_biaoti") as Texture2D;
        this.ui_chongzhi.make(asset, "ui_chongzhi");
        this.m_ss.max_width = 470;
        this.m_ss.font_size = 20;
        this.m_ss.start_color = __BaseUI._clrCyan;
        this.m_ss.makes_string(__BaseUI.load_str(0x1ad), __BaseUI._textLeft);
        this.m_ss2.max_width = 0x1f6;
        this.m_ss2.font_size = 20;
        this.m_ss2.start_color = __BaseUI._clrCyan;
        this.m_ss2.makes_string(__BaseUI.load_str(430), __BaseUI._textLeft);
        this.ui_lingqu.make(asset, "ui_lingqu", "_unable");
        this.ui_zi_fbxit.normal.background = asset.Load("ui_zi_fbxit") as Texture2D;
        for (i = 0; i < 3; i++)
        {
            this.ui_zijiang_zi[i] = new GUIStyle();
            this.ui_zijiang_zi[i].normal.background = asset.Load("ui_zijiang_zi" + (i + 1)) as Texture2D;
        }
        this.ui_ling.normal.background = asset.Load("ui_ling") as Texture2D;
        this.ui_gou.normal.background = asset.Load("ui_gou") as Texture2D;
        this.ui_lingqu2.make(asset, "ui_lingqu2");
        this.ui_baoxiang.make(asset, "ui_baoxiang");
        this.ui_baoxiang2.normal.background = asset.Load("ui_baoxiang2") as Texture2D;
        this.ui_baoxiang3.normal.background = asset.Load("ui_baoxiang3") as Texture2D;
        for (i = 0; i < 9; i++)
        {
            this.ui_long[i] = new GUIStyle();
            this.ui_long[i].normal.background = asset.Load("ui_long" + (i + 1)) as Texture2D;
            this.ui_jiangli[i] = new GUIStyle();
            this.ui_jiangli[i].normal.background = asset.Load("ui_shenlong_baoxiang" + (i + 1)) as Texture2D;
        }
        this.ui_qianwang2.make(asset, "ui_qianwang2");
        this.ui_lingqu_light.normal.background = asset.Load("ui_lingqu_light") as Texture2D;
        this.ui_fudai.make(asset, "ui_fudai");
        // Lets the button art draw 13 pixels above and below its rect without enlarging the
        // clickable area.
        this.ui_fudai.btnStyle.overflow = new RectOffset(0, 0, 13, 13);
        this.ui_fudai_di.normal.background = asset.Load("ui_fudai_di") as Texture2D;
        this.ui_yiling.normal.background = asset.Load("ui_yiling") as Texture2D;
        this.ui_qianwang.make(asset, "ui_qianwang");
        this.ui_tiaozhaninfo_phone.normal.background = asset.Load("ui_tiaozhaninfo") as Texture2D;
        this.ui_gou_vipLibao.normal.background = asset.Load("ui_gou_vipLibao") as Texture2D;
        this.ui_gou_Chongji.normal.background = asset.Load("ui_gou_Chongji") as Texture2D;
        this.ui_di_zhaozilong.normal.background = asset.Load("ui_di_zhaozilong") as Texture2D;
        // The sidebar list is rebuilt from scratch, so a page whose checkDay test now fails
        // disappears from it.
        this.pageList.Clear();
        this.sended = false;
        for (i = 0; i < 0x20; i++)
        {
            // In this pass i is used as a page id, not as a slot: it is the value added to
            // pageList and compared with pageidx entries, matching the checkDay[pageidx[i]] lookup
            // in the art loop above.
            if (((this.checkDay[i] != null) && this.checkDay[i]()) || debugFlag)
            {
                // The pages at pageidx[9], pageidx[5], pageidx[11] and pageidx[12] are listed only
                // when XCodeMsgManager.isOpenVip is set; all other open pages are listed
                // regardless.
                if (XCodeMsgManager.isOpenVip || (((i != this.pageidx[9]) && (i != this.pageidx[5])) && ((i != this.pageidx[11]) && (i != this.pageidx[12]))))
                {
                    this.pageList.Add(i);
                    if (((i == this.pageidx[12]) && (this.curPage != (this.pageList.Count - 1))) || !this.checkMingyue())
                    {
                        this.curPage = this.pageList.Count - 1;
                    }
                }
            }
        }
        // The default is the first page. When no page qualifies, curPage is -1.
        this.curPage = -1;
        if (this.pageList.Count > 0)
        {
            this.curPage = 0;
        }
        // pagenum is the selected position divided by 7 with integer division, so position 9 gives
        // 1 and positions 0 to 6 give 0.
        this.pagenum = 0;
        // A few genid values prefer a particular page when its activity is active. The search runs
        // over pageList, so a preferred page that was not listed leaves curPage at the first page.
        switch (this.genid)
        {
            // Prefers the page whose id is pageidx[12], provided checkMingyue passes.
            case 0xd3:
                if (this.checkMingyue())
                {
                    for (i = 0; i < this.pageList.Count; i++)
                    {
                        if (this.pageList[i] == this.pageidx[12])
                        {
                            this.curPage = i;
                            this.pagenum = i / 7;
                            break;
                        }
                    }
                }
                break;

            // Prefers the page whose id is pageidx[14], provided checkZhaoZiLong passes.
            case 0xea:
                if (this.checkZhaoZiLong())
                {
                    for (i = 0; i < this.pageList.Count; i++)
                    {
                        if (this.pageList[i] == this.pageidx[14])
                        {
                            this.curPage = i;
                            this.pagenum = i / 7;
                            break;
                        }
                    }
                }
                break;

            // Prefers the page whose id is pageidx[0x1f], provided checkXinChunTeHui passes.
            case 0x11a:
                if (this.checkXinChunTeHui())
                {
                    for (i = 0; i < this.pageList.Count; i++)
                    {
                        if (this.pageList[i] == this.pageidx[0x1f])
                        {
                            this.curPage = i;
                            this.pagenum = i / 7;
                            break;
                        }
                    }
                }
                break;

            default:
                break;
        }
        // targetpage is a slot. It is mapped through pageidx to a page id and then to a position
        // in pageList, and it takes priority over the genid choice. It is reset to -1 afterwards,
        // so it applies to a single show only.
        if (this.targetpage != -1)
        {
            for (i = 0; i < this.pageList.Count; i++)
            {
                if (this.pageList[i] == this.pageidx[this.targetpage])
                {
                    this.curPage = i;
                    this.pagenum = i / 7;
                    break;
                }
            }
            this.targetpage = -1;
        }
        this.ui_down.make(asset, "ui_down");
        this.ui_up.make(asset, "ui_up");
        this.ui_zi112.normal.background = asset.Load("ui_zi112") as Texture2D;
        this.ui_zi113.normal.background = asset.Load("ui_zi113") as Texture2D;
        for (i = 1; i <= 3; i++)
        {
            this.ui_di11_bars[i - 1] = new GUIStyle();
            this.ui_di11_bars[i - 1].normal.background = asset.Load("ui_di11_bar" + i) as Texture2D;
        }
        this.ui_chongzhi3.make(asset, "ui_chongzhi3");
        this.ui_jihuoma.make(asset, "ui_jihuoma");
        // The festival consumes are copied into a working list so that entries can be removed
        // while the ordered m_fclist is built.
        List<Database.FestivalConsume> list = new List<Database.FestivalConsume>();
        this.m_fclist.Clear();
        foreach (Database.FestivalConsume item1 in Global.character_.festivalconsumes.Values)
        {
            list.Add(item1);
        }
        // Builds m_fclist as a selection sort by day, ascending. Each pass finds the smallest day
        // left, appends it and removes it. Because the comparison is strict, among equal days the
        // entry met first in the working list is taken first. With days 5, 2, 5 the result is 2,
        // then the first 5, then the second 5.
        while (list.Count > 0)
        {
            Database.FestivalConsume earliest = null;
            foreach (Database.FestivalConsume item1 in list)
            {
                if (earliest == null)
                {
                    earliest = item1;
                    continue;
                }
                if (earliest.day > item1.day)
                {
                    earliest = item1;
                }
            }
            this.m_fclist.Add(earliest);
            list.Remove(earliest);
        }
        this.ui_hongbao1.normal.background = asset.Load("ui_hongbao1") as Texture2D;
        this.ui_hongbao2.normal.background = asset.Load("ui_hongbao2") as Texture2D;
        this.ui_lingqu3.make(asset, "ui_lingqu3");
        __BaseUI.init_lable(asset, "ui_xin1", ref this.ui_xin1);
        __BaseUI.init_lable(asset, "ui_xin2", ref this.ui_xin2);
        __BaseUI.init_lable(asset, "ui_zi_hgd", ref this.ui_zi_hgd);
        __BaseUI.init_lable(asset, "ui_haogan", ref this.ui_haogan);
        // A 50-pixel left and right border keeps the ends of the ui_haogan art unstretched when
        // the label is drawn wider than the texture.
        this.ui_haogan.border = new RectOffset(50, 50, 0, 0);
        __BaseUI.init_lable(asset, "ui_zi_ysj", ref this.ui_zi_ysj);
        __BaseUI.init_lable(asset, "ui_haoganbar1", ref this.ui_haoganbar1);
        __BaseUI.init_lable(asset, "ui_haoganbar2", ref this.ui_haoganbar2);
        __BaseUI.init_lable(asset, "ui_haoganbar3", ref this.ui_haoganbar3);
        __BaseUI.init_lable(asset, "ui_zi_gmyf", ref this.ui_zi_quest[0]);
        __BaseUI.init_lable(asset, "ui_zi_dzfq", ref this.ui_zi_quest[1]);
        __BaseUI.init_lable(asset, "ui_zi_tgcl", ref this.ui_zi_quest[2]);
        __BaseUI.init_lable(asset, "ui_zi_wc", ref this.ui_zi_wc);
        this.btnPay.make(asset, "ui_jiaona");
        this.btnGoldPay.make(asset, "ui_wancheng");
        __BaseUI.init_lable(asset, "ui_di13_light", ref this.lights);
        // The highlight texture is used only as the hover background, so it appears only while the
        // pointer is over a control drawn with mingyueHover. zilongHover below follows the same
        // pattern.
        this.mingyueHover.hover.background = this.lights.normal.background;
        this.mingyueHover.overflow = this.lights.overflow;
        __BaseUI.init_lable(asset, "ui_di15_light2", ref this.zilonglights);
        this.zilongHover.hover.background = this.zilonglights.normal.background;
        this.zilongHover.overflow = this.zilonglights.overflow;
        this.ui_bar_3.normal.background = asset.Load("ui_bar_3") as Texture2D;
        this.ui_bar_4.normal.background = asset.Load("ui_bar_4") as Texture2D;
        // A 10-pixel top and bottom border keeps those edges of ui_bar_4 unstretched when it is
        // drawn taller.
        this.ui_bar_4.border = new RectOffset(0, 0, 10, 10);
        this.ui_bar_5.normal.background = asset.Load("ui_bar_5") as Texture2D;
        this.recruitBtn.make(asset, "ui_zhaomu");
        this.chargeBtn.make(asset, "ui_chongzhi4");
        this.ui_zi_zm.normal.background = asset.Load("ui_zi_zm") as Texture2D;
        if (this.checkZhaoZiLong() || debugFlag)
        {
            // Reads four consecutive premium_quest templates, starting at quest_startid of
            // premium_general_quest 0x45, into questDescs[0..3]. A missing template leaves that
            // slot untouched.
            Database._premium_general_quest _template1 = Global.getTemplate("premium_general_quest", 0x45) as Database._premium_general_quest;
            if (_template1 != null)
            {
                for (i = 0; i < 4; i++)
                {
                    Database._premium_quest _template11 = Global.getTemplate("premium_quest", (uint) (i + _template1.quest_startid)) as Database._premium_quest;
                    if (_template11 != null)
                    {
                        this.questDescs[i] = new ScenarioSection();
                        this.questDescs[i].setParams(300);
                        this.questDescs[i].makes_string(__BaseUI.load_str((uint) _template11.desc), __BaseUI._textNLeft);
                    }
                }
            }
        }
        this.ui_lingqu4.make(asset, "ui_lingqu4");
        this.texHequBonus = asset.Load("ui_bar_6") as Texture2D;
        this.texHequArrow = asset.Load("ui_bar_7") as Texture2D;
        this.btnHequGet.make(asset, "ui_lingqu5");
        this.btnHequChongzhi.make(asset, "ui_chongzhi5");
        this.btnGoTrial.make(asset, "button_qianwangshilian");
        this.btnBonusTakeBack.make(asset, "button_zhaohuijiangli");
        this.ui_wanmeishilian_x.normal.background = asset.Load("ui_wanmeishilian_x") as Texture2D;
        this.btnlingqu.make(asset, "button_lingqu");
        this.ui_leiji2.normal.background = asset.Load("ui_leiji2") as Texture2D;
        this.ui_leiji3.normal.background = asset.Load("ui_leiji3") as Texture2D;
        this.ui_zijiangfangsong_1.normal.background = asset.Load("ui_zijiangfangsong_1") as Texture2D;
        this.ui_zijiangfangsong_2.normal.background = asset.Load("ui_zijiangfangsong_2") as Texture2D;
        this.ui_zijiangfangsong_3.normal.background = asset.Load("ui_zijiangfangsong_3") as Texture2D;
        this.ui_yizhaomu.normal.background = asset.Load("ui_yizhaomu") as Texture2D;
        // Queues the face icon of each general listed in purple_gen_free. Entries that do not
        // cast, or whose general_template is missing, are skipped.
        if (this.checkZiJiangFangSong() || debugFlag)
        {
            IDictionary templates = Global.getTemplates("purple_gen_free");
            foreach (object freeObj in templates.Values)
            {
                Database._purple_gen_free _free = freeObj as Database._purple_gen_free;
                if (_free != null)
                {
                    Database._general_template _template12 = Global.getTemplate("general_template", (uint) _free.idgeneral_template) as Database._general_template;
                    if (_template12 != null)
                    {
                        base.AddAssetSub("face" + _template12.icon);
                    }
                }
            }
            base.StartLoadingSub();
        }
        this.btnCharge.make(asset, "button_lijihuoqu");
        this.btnlingqu2.make(asset, "ui_lingqu");
        this.ui_fanli_kelingqu.normal.background = asset.Load("ui_fanli_kelingqu") as Texture2D;
        this.ui_fanli_leijizhong.normal.background = asset.Load("ui_fanli_leijizhong") as Texture2D;
        this.ui_fanli_hover.normal.background = asset.Load("ui_fanli_hover") as Texture2D;
        this.ui_zhounian_shengzi.normal.background = asset.Load("ui_zhounian_shengzi") as Texture2D;
        this.ui_zhounian_hongbao.normal.background = asset.Load("ui_zhounian_hongbao") as Texture2D;
        this.btn_fanli_hover.btnStyle.normal.background = __BaseUI.normalStyle.normal.background;
        this.btn_fanli_hover.btnStyle.hover.background = asset.Load("ui_fanli_hover") as Texture2D;
        // The three reward collections are cleared whether or not the guoguan activity is active,
        // so they stay empty when it is not. m_facedic is cleared here but not filled in Show.
        IDictionary dictionary2 = Global.getTemplates("anecdote_reward");
        this.m_arlist.Clear();
        this.m_faceiddic.Clear();
        this.m_facedic.Clear();
        if (this.checkGuoguan() || debugFlag)
        {
            foreach (object rewardObj in dictionary2.Values)
            {
                // This is a direct cast, unlike the "as" casts elsewhere, so a value of another
                // type in anecdote_reward throws here.
                Database._anecdote_reward _reward = (Database._anecdote_reward) rewardObj;
                this.m_arlist.Add(_reward);
                GUIStyle style = new GUIStyle();
                style.normal.background = asset.Load("ui_zi_jiangli" + _reward.award_pic) as Texture2D;
                // Styles are keyed by award_pic, so rewards sharing a picture share one style. The
                // later reward replaces the earlier one's style object.
                this.m_uiawards[_reward.award_pic] = style;
                Database._campaign _campaign1 = Global.getTemplate("campaign", (uint) _reward.id) as Database._campaign;
                if (_campaign1 != null)
                {
                    // Takes the key stored last in m_troopsArray and looks it up in m_troops, so
                    // the face recorded for each reward id is the icon of that final troop.
                    Database._campaign_troop _troop = _campaign1.m_troops[_campaign1.m_troopsArray[_campaign1.m_troopsArray.Count - 1]] as Database._campaign_troop;
                    if (_troop != null)
                    {
                        this.m_faceiddic.Add(_reward.id, _troop.icon);
                    }
                }
            }
        }
        // Sorts by days ascending. The lambda's first parameter is compared against the second,
        // whatever the parameter names suggest.
        this.m_arlist.Sort(new Comparison<Database._anecdote_reward>(delegate (Database._anecdote_reward y, Database._anecdote_reward x) {
            return y.days.CompareTo(x.days);
        }));
        this.ui_tiaozhaninfo.normal.background = asset.Load("ui_tiaozhaninfo") as Texture2D;
        this.heilongzhu = asset.Load("icon_dragonball4") as Texture2D;
        this.zihun = asset.Load("icon_purplesoul") as Texture2D;
        this.jinengsuipian = asset.Load("icon_jinengsuipian") as Texture2D;
        this.chenghun = asset.Load("icon_orangesoul") as Texture2D;
        this.targetlevel = asset.Load("ui_zi_ddxj") as Texture2D;
        this.finishget = asset.Load("ui_zi_yl") as Texture2D;
        this.unfinished = asset.Load("ui_zi_wdc") as Texture2D;
        this.finishbar = asset.Load("ui_bar_dc") as Texture2D;
        this.ui_bar25 = asset.Load("ui_bar25") as Texture2D;
        this.ui_bar26 = asset.Load("ui_bar26") as Texture2D;
        this.ui_bar28 = asset.Load("ui_bar28") as Texture2D;
        this.twotargettex = asset.Load("ui_zi_zbjj") as Texture2D;
        this.ui_zi_zldd = asset.Load("ui_zi_zldd") as Texture2D;
        this.ui_zi_zmxmjl = asset.Load("ui_zi_zmxmjl") as Texture2D;
        // Loads the ui_spiriticon bundle again; this lookup provides the ten dragon icons, while
        // their name labels come from ui_premium.
        AssetBundle bundle4 = BaseAsset.was.GetAsset("ui_spiriticon");
        for (i = 0; i < 10; i++)
        {
            GUIStyle style2 = new GUIStyle();
            style2.normal.background = bundle4.Load("icon_long" + (i + 1)) as Texture2D;
            this.longSty[i] = style2;
            GUIStyle style3 = new GUIStyle();
            style3.normal.background = asset.Load("ui_zi_long" + (i + 1)) as Texture2D;
            this.longZiSty[i] = style3;
        }
        this.ui_zi_lingshoudi.normal.background = asset.Load("ui_zi_lingshoudi") as Texture2D;
        this.ui_cz_fanhuai.normal.background = asset.Load("ui_cz_fanhuai") as Texture2D;
        this.ui_cz_baoxiang.normal.background = asset.Load("ui_cz_baoxiang") as Texture2D;
        this.ui_cz_tiao.normal.background = asset.Load("ui_cz_tiao") as Texture2D;
        this.ui_cz_jindutiao.normal.background = asset.Load("ui_cz_jindutiao") as Texture2D;
        this.ui_cz_jinbi.normal.background = asset.Load("ui_cz_jinbi") as Texture2D;
        this.ui_xunhuanzi_x.normal.background = asset.Load("ui_xunhuanzi_x") as Texture2D;
        // ui_icon_style draws bold text anchored to the lower right, at font size 0x12 set a few
        // lines below.
        this.ui_icon_style.alignment = TextAnchor.LowerRight;
        this.ui_icon_style.fontStyle = FontStyle.Bold;
        this.ui_lingqu_unableB.normal.background = asset.Load("button_czlingjiang_unable") as Texture2D;
        this.btnKuaiChong.make(asset, "button_kuaichong");
        this.ui_icon_style.fontSize = 0x12;
        this.ui_lingqu_unableS.normal.background = asset.Load("button_czlingjiang1_unable") as Texture2D;
        this.btnCZLingjiang.make(asset, "button_czlingjiang1");
        this.mLightAnimList.Clear();
        // Fifteen frames, ui_huoyan1 to ui_huoyan15, from the ui_main bundle are stored in order
        // in mLightAnimList.
        for (i = 0; i < 0xf; i++)
        {
            GUIStyle lightStyle = new GUIStyle();
            lightStyle.normal.background = bundle3.Load("ui_huoyan" + (i + 1)) as Texture2D;
            this.mLightAnimList.Add(lightStyle);
        }
        // Groups recharge_activity_item templates by requirement. The first item met with a
        // requirement creates an RAItemInfo holding its idchest, and every later item with the
        // same requirement only adds a treasure to that group. Every treasure's icon is queued for
        // loading.
        IDictionary dictionary3 = Global.getTemplates("recharge_activity_item");
        this.mRAItem.Clear();
        foreach (DictionaryEntry entry in dictionary3)
        {
            Database._recharge_activity_item _item = entry.Value as Database._recharge_activity_item;
            bool flag = false;
            foreach (PremiumUI.RAItemInfo info2 in this.mRAItem)
            {
                // A requirement that already has a group gets this item's treasure added, and the
                // scan stops at the first match.
                if (info2.requirement == _item.requirement)
                {
                    flag = true;
                    _Treasure _treasure = new _Treasure();
                    _treasure.make((byte) _item.treasure_type, _item.param0, _item.param1);
                    base.AddAssetSub(_treasure.getIconName());
                    info2.treasure.Add(_treasure);
                    break;
                }
            }
            if (!flag)
            {
                info = new PremiumUI.RAItemInfo {
                    idchest = _item.idchest,
                    requirement = _item.requirement
                };
                _Treasure item2 = new _Treasure();
                item2.make((byte) _item.treasure_type, _item.param0, _item.param1);
                string str = item2.getIconName();
                base.AddAssetSub(item2.getIconName());
                info.treasure.Add(item2);
                this.mRAItem.Add(info);
            }
        }
        // getDateTime converts the raw recharge_activity start and last-refresh values into
        // DateTime fields.
        this.mStartTime = this.getDateTime(Global.character_.recharge_activity.start_time);
        this.mLastRefreshTime = this.getDateTime(Global.character_.recharge_activity.lastRefreshTime);
        // Integer division of the elapsed count by 0x278d00 (2,592,000). An elapsed 5,400,000
        // gives 2, and anything under 2,592,000 gives 0.
        this.mOpenMonths = ((uint) (((int) TimeUtil.Now) - Global.character_.recharge_activity.recharge_start_time)) / 0x278d00;
        this.btnGetEventType.make(asset, "button_chouqujl");
        this.btnGetBonusFree.make(asset, "button_lingqujl");
        this.btnGetBonusGlod.make(asset, "button_lijigoumai");
        this.ui_xcthguang_1.normal.background = asset.Load("ui_xcthguang_1") as Texture2D;
        this.ui_xcthguang_2.normal.background = asset.Load("ui_xcthguang_2") as Texture2D;
        this.ui_xcthmengban_1.normal.background = asset.Load("ui_xcthmengban_1") as Texture2D;
        this.ui_xcthmengban_2.normal.background = asset.Load("ui_xcthmengban_2") as Texture2D;
        this.ui_hdguoqi.normal.background = asset.Load("ui_hdguoqi") as Texture2D;
        // Starts loading everything queued so far: the general faces, the recharge treasure icons
        // and the reward icons.
        base.StartLoadingSub();
        // Queues and loads the background bundle for the selected page, converting its position to
        // a slot with getpageid so the name matches the one probed in the art loop.
        if (this.curPage != -1)
        {
            base.AddAssetSub("premium/ui_di" + (this.getpageid(this.curPage) + 1));
            base.StartLoadingSub();
        }
        // The window is made visible and its controls enabled only after all styles and page data
        // are ready, since drawing reads them.
        this.Visible();
        this.EnableAll();
    }

    /// <summary>
    /// Converts a position in pageList to its slot by searching pageidx for the entry whose value
    /// is the page id at that position. It returns the first matching key, or -1 when no entry
    /// matches. The argument must be a valid pageList index, because the List indexer throws for
    /// out-of-range values.
    /// </summary>
    private int getpageid(int pageid)
    {
        foreach (KeyValuePair<int, int> pair in this.pageidx)
        {
            if (pair.Value == this.pageList[pageid])
            {
                return pair.Key;
            }
        }
        return -1;
    }

    /// <summary>
    /// Passes the loaded asset name to the base handler without adding anything.
    /// </summary>
    public override void LoadSuccessSub(string AssetName)
    {
        base.LoadSuccessSub(AssetName);
    }

    /// <summary>
    /// Called every GUI frame. Nothing of the window is drawn until the delay set in Show has
    /// passed. After that it draws the frame, the current page's background and body, then the
    /// scrollable sidebar with one 70-pixel bar per listed page. Closing through EndGUI_PHONE hides
    /// the window and clears the main sub-UI.
    /// </summary>
    protected override void Phone_OnGUI()
    {
        if (this.m_LoadOverTime > DateTime.Now)
        {
            TimeSpan remaining = this.m_LoadOverTime - DateTime.Now;
            double seconds = remaining.TotalSeconds;
            // The alpha falls out of the remaining time: with 0.2 seconds left it is (0.5 - 0.2) /
            // 0.5 = 0.6, and near zero it approaches 1. The previous backgroundColor is put back
            // before anything is drawn.
            double alpha = (0.5 - seconds) / 0.5;
            Color oldColor = GUI.backgroundColor;
            GUI.backgroundColor = new Color(1f, 1f, 1f, (float) alpha);
            GUI.backgroundColor = oldColor;
        }
        else
        {
            // When BeginGUI_PHONE returns false the frame ends here and no group or scroll view is
            // opened, so no matching End calls are needed.
            if (!base.BeginGUI_PHONE(__BaseUI.UIDepth_Sub, __BaseUI._bgStyle_phone, this.titleStyle.normal.background))
            {
                return;
            }
            // Content is laid out in a fixed 960 by 640 coordinate space.
            GUI.BeginGroup(__BaseUI._rect_beginGroup(0f, 0f, 960f, 640f));
            __BaseUI.Label(__BaseUI._rect_container(258f, 79f, 671f, 533f), string.Empty, __BaseUI._boxnewStyle);
            // The page background is drawn only when its bundle has loaded and filled ui_di for
            // the current slot.
            if ((this.curPage != -1) && (this.ui_di[this.getpageid(this.curPage)] != null))
            {
                __BaseUI.Label(__BaseUI._rect_container(266f, 88f, 655f, 516f), string.Empty, this.ui_di[this.getpageid(this.curPage)]);
            }
            // Each page id can have its own drawPage delegate for the page body. Page ids without
            // one show only the frame and background.
            if ((this.curPage != -1) && (this.drawPage[this.pageList[this.curPage]] != null))
            {
                this.drawPage[this.pageList[this.curPage]]();
            }
            int row = 0;
            // The scroll content is 70 pixels per listed page, so 9 pages give 630 pixels, taller
            // than the 525-pixel view, and a scrollbar becomes usable.
            int contentHeight = 70 * this.pageList.Count;
            GUI.skin.verticalScrollbarThumb = __BaseUI._verticalScrollbarThumb;
            GUI.skin.verticalScrollbar = __BaseUI._verticalScrollbar;
            // The thumb is drawn with the track texture unless scrollStart is set, so the thumb
            // only shows distinctly while scrolling has started.
            if (this.scrollStart)
            {
                GUI.skin.verticalScrollbarThumb = __BaseUI._verticalScrollbarThumb;
            }
            else
            {
                GUI.skin.verticalScrollbarThumb = __BaseUI._verticalScrollbar;
            }
            scrollViewrect = __BaseUI._rect_container(38f, 86f, 208f, 525f);
            this.scrollPosition = GUI.BeginScrollView(scrollViewrect, this.scrollPosition, __BaseUI._rect_container(0f, 0f, 0f, (float) contentHeight));
            // row advances in step with page, so each bar sits at 70 * page inside the scroll
            // view.
            for (int page = 0; page < this.pageList.Count; page++)
            {
                if (page != this.curPage)
                {
                    if (this.ui_bar.Button(base.IsEnable(), __BaseUI._rect_container(0f, (float) (70 * row), 208f, 70f), string.Empty))
                    {
                        // The old background bundle is removed before curPage changes, because
                        // getpageid reads curPage to name the bundle. The new page's bundle is
                        // then queued and loaded, and showResult is cleared so the new page starts
                        // without a result panel.
                        BaseAsset.was.RemoveAssets("premium/ui_di" + (this.getpageid(this.curPage) + 1), string.Empty);
                        this.curPage = page;
                        base.AddAssetSub("premium/ui_di" + (this.getpageid(this.curPage) + 1));
                        base.StartLoadingSub();
                        this.showResult = false;
                    }
                }
                else
                {
                    // The selected page is drawn as a pressed bar that cannot be clicked.
                    __BaseUI.Label(__BaseUI._rect_container(0f, (float) (70 * row), 208f, 70f), string.Empty, this.ui_bar_down);
                }
                // The pages at pageidx[0x1c], pageidx[0x1d] and pageidx[0x1e] get a coin icon,
                // with their title shifted right from 30 to 47 pixels to make room.
                if (((this.pageList[page] == this.pageidx[0x1c]) || (this.pageList[page] == this.pageidx[0x1d])) || (this.pageList[page] == this.pageidx[0x1e]))
                {
                    __BaseUI.Label(__BaseUI._rect(22f, (float) (26 + (70 * row)), 25f, 19f), string.Empty, this.ui_cz_jinbi);
                    __BaseUI.Label(__BaseUI._rect(47f, (float) (18 + (70 * row)), 130f, 34f), string.Empty, this.ui_zi[this.pageList[page]]);
                }
                else
                {
                    __BaseUI.Label(__BaseUI._rect(30f, (float) (18 + (70 * row)), 130f, 34f), string.Empty, this.ui_zi[this.pageList[page]]);
                }
                // A badge is drawn in the bar's top-right corner when the page's checkAward
                // delegate exists and reports true.
                if ((this.checkAward[this.pageList[page]] != null) && this.checkAward[this.pageList[page]]())
                {
                    __BaseUI.Label(__BaseUI._rect_container(180f, (float) (70 * row), 28f, 28f), string.Empty, __BaseUI._ui_jiang);
                }
                row++;
            }
            GUI.EndScrollView();
            GUI.EndGroup();
            // When EndGUI_PHONE reports the window closed, it hides itself and clears MainUI's
            // sub-UI.
            if (base.EndGUI_PHONE(true, true, false, false))
            {
                this.Hide();
                MainUI.SetSubUI(null);
            }
        }
    }

    /// <summary>
    /// Counts whole days between the refresh boundary at registration and the current refresh
    /// boundary. The divisions by 60, 60 and 24 turn the difference from seconds into days, and the
    /// cast drops the fraction. A difference of 172,800 gives 2, and 100,000 gives 1.
    /// </summary>
    private int CheckDayAward()
    {
        uint registerTime = Global.character_.register_time;
        float days = ((((float) (MainUI.get_Last_RefreshTime(TimeUtil.Now) - MainUI.get_Last_RefreshTime(registerTime))) / 60f) / 60f) / 24f;
        return (int) days;
    }

    /// <summary>
    /// True when day_award_time is at or after the most recent refresh boundary, meaning it was
    /// recorded since the last refresh.
    /// </summary>
    private bool CheckTodayAward()
    {
        return (Global.character_.newbieinfo.day_award_time >= MainUI.get_Last_RefreshTime(TimeUtil.Now));
    }

    /// <summary>
    /// Re-enables every control of the window, undoing any disabling done while a bonus panel was
    /// open.
    /// </summary>
    private void closeBonus()
    {
        this.EnableAll();
    }
}
