/*
 * Draws seven pages of tiered goals and their claim buttons with Unity's immediate-mode GUI, and
 * sends and handles the claim request. Each page loads register_award template n and walks its
 * award_num rows of register_award_template, starting at award_start_id. It compares each row's
 * requirement with one measure of the character: level, enchanted equipment, spirit beast,
 * high-quality amulets and gems, a finished campaign, generals, or god challenge level.
 * getSevendaysGot(n) gives how many tiers are claimed; those rows are marked done, and only the
 * row right after them can show a claim button, so tiers are claimed in order. A claim goes
 * through cs_premium_seven_days_award, whose sended flag allows one request at a time until
 * sc_premium_seven_days_award clears it and stores the returned state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using JSProtoBuf;
using game.net.data.StoC;
using game.net.data.CtoS;
using Database;

public partial class PremiumUI : BaseUI
{
    /// <summary>
    /// Page 1, tiers by character level. Unlike pages 2 to 7 it checks no sevendaysopen slot, so
    /// its rows always show claim state. Nothing here is cached: each call re-reads the templates
    /// and the character.
    /// </summary>
    private void DrawOneTarget_phone()
    {
        // Template 1 holds award_num and award_start_id. The page's tiers are the award_num
        // consecutive register_award_template ids starting at award_start_id.
        Database._register_award _ra = Global.getTemplate("register_award", (uint)1) as Database._register_award;
        // 计算容器大小
        int height = System.Math.Max(4, _ra.award_num) * 80; //container size
        // 实际开始绘制（先设置容器大小）
        scrollPos_Onetarget = ScrollControl.infos[scroll_index_Onetarget].scrollpos;
        // The scroll position is kept in ScrollControl.infos under this page's index. It is read
        // before BeginScrollView and written back after it, so it lasts between calls. The
        // EndScrollView after the loop must pair with this Begin.
        scrollPos_Onetarget = GUIHacks.BeginScrollView(_rect(531, 180, 374, 309), scrollPos_Onetarget, _rect(0, 0, 374, height), false, true, new GUIStyle(), _vertScroll1[0], 82, 0, scroll_index_Onetarget);
        ScrollControl.infos[scroll_index_Onetarget].scrollpos = scrollPos_Onetarget;
        // 绘制
        for (int i = 0; i < _ra.award_num; i++)
        {
            // Row i is tier award_start_id + i: a start of 100 makes row 2 template 102. Rows are
            // 82 units apart, so row 2 draws at y 164.
            Database._register_award_template _rat = Global.getTemplate("register_award_template", (uint)(_ra.award_start_id + i)) as Database._register_award_template;
            //背景框
            Box(_rect(0, 0 + i * 82, 336, 61), ui_bar28);
            Box(_rect(14, 7 + i * 82, 107, 25), targetlevel);
            Label(_rect(66, 9 + i * 82, 26, 20), _rat.requirement.ToString(), _numRight, _clrWhite, 13 % FONT_NUM);

            // A reached tier shows string 21435. An unreached one shows string 21430, filled with
            // the current level and the requirement.
            if (Global.character_.level >= _rat.requirement)
            {
                Label(_rect(14, 32 + i * 82, 200, 20), load_str(21435), _textNLeft, _clrYellow, 12 % FONT_NUM);
            }
            else
            {
                Label(_rect(14, 32 + i * 82, 200, 20), load_str(21430, Global.character_.level, _rat.requirement), _textNLeft, _clrRed, 12 % FONT_NUM);
            }

            // The icon box carries a tooltip of the form id:type|param1: treasure type 3 with
            // param1 500 gives "id:3|500". The texture comes from GetIcon_phone and is null for
            // types it does not map.
            Box(_rect(124, 21 + i * 82, 23, 23), new GUIContent(string.Empty, "id:" + _rat.treasure_type + "|" + _rat.param1), GetIcon_phone((int)_rat.treasure_type));

            // param1 is formatted into string 21069 beside the icon.
            Label(_rect(148, 21 + i * 82, 100, 20), load_str(21069, _rat.param1), _numLeft, _clrCyan, 13 % FONT_NUM);

            // days is the number of tiers already claimed on this page. It is read again for every
            // row.
            int days = Global.character_.getSevendaysGot(1);
            // The first days rows count as claimed. With days 2, rows 0 and 1 get the done overlay
            // and finishbar, and row 2 may get a button. Reached rows after row 2 draw neither a
            // button nor the unfinished box.
            if (days != 0 && i + 1 <= days)//已领取
            {
                Box(_rect(215, 0 + i * 82, 117, 59), finishget);
                Box(_rect(0, -1 + i * 82, 336, 61), finishbar);
            }
            else//达成条件
            {
                // Only a reached tier at exactly index days gets the button, so a later reached
                // tier waits until every tier before it is claimed.
                if (Global.character_.level >= _rat.requirement)
                {
                    //领取按钮
                    if (i == days)
                    {
                        // IsEnable() sets whether the button responds. A click sends the claim
                        // with page 1 and this tier's template id.
                        if (btnlingqu.Button(IsEnable(), _rect(227, 6 + i * 82, 108, 50)))
                        {
                            cs_premium_seven_days_award(1, (uint)_rat.id);
                        }
                    }
                }
                else
                {
                    //未达成
                    Box(_rect(227, 0 + i * 82, 106, 53), unfinished);
                }
            }
        }
        GUIHacks.EndScrollView();
        //距离结束还剩时间
        DrawTime(1, new Rect(506, 570, 300, 20));
    }

    /// <summary>
    /// Counts equipped items whose enchant_level is 30 or more. Page 2 and checkTargetAward case 2
    /// compare this count with each tier's requirement, and page 2's fixed "30" label matches this
    /// threshold.
    /// </summary>
    int GetEquipmetcount()
    {
        int _num = 0;
        foreach (KeyValuePair<byte, Equipment> kv in Global.character_.equipments)
        {
            if (((_character_equipment)kv.Value).enchant_level >= 30) { _num++; }
        }
        return _num;
    }

    /// <summary>
    /// Page 2: tiers by the number of equipped items enchanted to 30 or more. The count is taken
    /// once before the loop.
    /// </summary>
    private void DrawTwoTarget_phone()
    {
        int _num = GetEquipmetcount();
        // The height example from page 1 applies here: award_num 3 gives max(4, 3) × 80 = 320.
        Database._register_award _ra = Global.getTemplate("register_award", (uint)2) as Database._register_award;
        // 计算容器大小
        int height = System.Math.Max(4, _ra.award_num) * 80; //container size
        // 实际开始绘制（先设置容器大小）
        scrollPos_Twotarget = ScrollControl.infos[scroll_index_Twotarget].scrollpos;
        scrollPos_Twotarget = GUIHacks.BeginScrollView(_rect(306, 191, 374, 309), scrollPos_Twotarget, _rect(0, 0, 374, height), false, true, new GUIStyle(), _vertScroll1[0], 82, 0, scroll_index_Twotarget);
        ScrollControl.infos[scroll_index_Twotarget].scrollpos = scrollPos_Twotarget;
        // 绘制
        for (int i = 0; i < _ra.award_num; i++)
        {
            Database._register_award_template _rat = Global.getTemplate("register_award_template", (uint)(_ra.award_start_id + i)) as Database._register_award_template;
            //背景框
            Box(_rect(0, 0 + i * 82, 336, 61), ui_bar28);
            //强化装备数
            Box(_rect(23, 18 + i * 82, 80, 25), twotargettex);
            Label(_rect(0, 19 + i * 82, 23, 20), _rat.requirement.ToString(), _numRight, _clrWhite, 13 % FONT_NUM);
            ////强化等级
            Label(_rect(50, 20 + i * 82, 100, 20), "30", _numLeft, _clrWhite, 13 % FONT_NUM);
            Box(_rect(121, 17 + i * 82, 35, 35), new GUIContent(string.Empty, "id:" + _rat.treasure_type + "|" + _rat.param1), GetIcon_phone((int)_rat.treasure_type));
            Label(_rect(151, 24 + i * 82, 100, 20), load_str(21069, _rat.param1), _numLeft, _clrCyan, 13 % FONT_NUM);

            // Pages 2 to 7 check sevendaysopen slot n − 1. While that slot is false, every row is
            // only covered by finishbar, with no button and no unfinished box.
            if (Global.character_.sevendaysopen[1])
            {
                int days = Global.character_.getSevendaysGot(2);
                if (days != 0 && i + 1 <= days)
                {
                    Box(_rect(212, 0 + i * 82, 117, 59), finishget);
                    Box(_rect(0, -1 + i * 82, 336, 61), finishbar);
                }
                else
                {
                    // Reached means the enchanted-item count is at least the requirement. With a
                    // requirement of 3 and two such items, the unfinished box is drawn.
                    if (_num >= _rat.requirement)
                    {
                        if (i == days)
                        {
                            if (btnlingqu.Button(IsEnable(), _rect(227, 6 + i * 82, 108, 50)))
                            {
                                cs_premium_seven_days_award(2, (uint)_rat.id);
                            }
                        }
                    }
                    else
                    {
                        Box(_rect(227, 0 + i * 82, 106, 53), unfinished);
                    }
                }
            }
            else
            {
                Box(_rect(0, -1 + i * 82, 336, 61), finishbar);
            }

        }
        GUIHacks.EndScrollView();
        //距离结束还剩时间
        DrawTime(2, new Rect(471, 569, 300, 20));
    }

    /// <summary>
    /// Page 3: tiers by the character's spirit beast id, compared as a number with each
    /// requirement.
    /// </summary>
    private void DrawThreeTarget_phone()
    {
        Database._register_award _ra = Global.getTemplate("register_award", (uint)3) as Database._register_award;
        // 计算容器大小
        int height = _ra.award_num * 80; //container size
        // 实际开始绘制（先设置容器大小）
        scrollPos_Threetarget = ScrollControl.infos[scroll_index_Threetarget].scrollpos;
        // Unlike the other pages, height is award_num × 80 with no four-row minimum. The vertical
        // bar is forced only when height exceeds 574, that is from eight tiers up (7 × 80 = 560, 8
        // × 80 = 640).
        scrollPos_Threetarget = GUIHacks.BeginScrollView(_rect(543, 158, 374, 309), scrollPos_Threetarget, _rect(0, 0, 374, height), false, height > 574, new GUIStyle(), _vertScroll1[0], 82, 0, scroll_index_Threetarget);
        ScrollControl.infos[scroll_index_Threetarget].scrollpos = scrollPos_Threetarget;
        // 绘制
        for (int i = 0; i < _ra.award_num; i++)
        {
            Database._register_award_template _rat = Global.getTemplate("register_award_template", (uint)(_ra.award_start_id + i)) as Database._register_award_template;
            //背景框
            Box(_rect(0,  + i * 82, 336, 61), ui_bar28);
            //等级
            Label(_rect(35,12 + i * 82, 90, 39), string.Empty, ui_zi_lingshoudi);
            // The two decorative labels take their styles from longSty and longZiSty, indexed one
            // and two below the tier's requirement. A requirement of 3 picks longSty[2] and
            // longZiSty[1].
            Label(_rect(-20, -30 + i * 82, 78, 97), string.Empty, longSty[_rat.requirement-1]);
            Label(_rect(45, 16 + i * 82, 51, 26), string.Empty, longZiSty[_rat.requirement-2]);

            Box(_rect(115, 16 + i * 82, 35, 35), new GUIContent(string.Empty, "id:" + _rat.treasure_type + "|" + _rat.param1), GetIcon_phone((int)_rat.treasure_type));

            Label(_rect(147, 22 + i * 82, 100, 22), load_str(21069, _rat.param1), _numLeft, _clrWhite, 13 % FONT_NUM);


            if (Global.character_.sevendaysopen[2])
            {
                int days = Global.character_.getSevendaysGot(3);
                if (days != 0 && i + 1 <= days)//已领取
                {
                    Box(_rect(207, 0 + i * 82, 117, 59), finishget);
                    Box(_rect(0, -1 + i * 82, 336, 61), finishbar);
                }
                else//达成条件
                {
                    // The measure is idspirit_beast, read from the character's spirit cast to
                    // _character_spirit.
                    if (((_character_spirit)Global.character_.spirit).idspirit_beast >= _rat.requirement)
                    {
                        //领取按钮
                        if (i == days)
                        {
                            if (btnlingqu.Button(IsEnable(), _rect(227,7+i*82, 108, 50)))
                            {
                                cs_premium_seven_days_award(3, (uint)_rat.id);
                            }
                        }
                    }
                    else
                    {
                        //未达成
                        Box(_rect( 225,0 + i * 82, 106, 53), unfinished);
                    }
                }
            }
            else
            {
                Box(_rect(0, -1 + i * 82, 336, 61), finishbar);
            }
        }
        GUIHacks.EndScrollView();
        //距离结束还剩时间
        DrawTime(3, new Rect(501, 569, 300, 20));
    }

    /// <summary>
    /// Counts high-quality amulets and gems. Page 4 and checkTargetAward case 4 compare this count
    /// with each tier's requirement.
    /// </summary>
    int GetAmuletCount()
    {
        int _num = 0;
        foreach (KeyValuePair<byte, Amulet> kv in Global.character_.amulets)
        {
            _amulet_template _amt = (Global.getTemplate("amulet_template", (uint)(((_character_amulet)kv.Value).idamulet_template)) as _amulet_template);
            // An amulet counts when its template exists, the template's quality is 4 or more, and
            // its slot is neither 254 nor 255. An amulet without a template is skipped.
            if (_amt != null && _amt.quality >= 4 && ((_character_amulet)kv.Value).slot != 254 && ((_character_amulet)kv.Value).slot != 255) { _num++; }
        }
        foreach(KeyValuePair<ushort, Gem> kv in Global.character_.gems)
        {
            // Gems follow the same quality and slot rule, but the quality is read from the gem
            // itself, with no template lookup.
            if (((_character_gem)kv.Value).quality >= 4 && ((_character_gem)kv.Value).slot != 255 && ((_character_gem)kv.Value).slot != 254) { _num++; }
        }
        return _num;
    }

    /// <summary>
    /// Page 4: tiers by the combined count from GetAmuletCount, taken once before the loop.
    /// </summary>
    private void DrawFourTarget_phone()
    {
        int _num = GetAmuletCount(); //洞装备
        Database._register_award _ra = Global.getTemplate("register_award", (uint)4) as Database._register_award;
        // 计算容器大小
        int height = System.Math.Max(4, _ra.award_num) * 80; //container size
        // 实际开始绘制（先设置容器大小）
        scrollPos_Fourtarget = ScrollControl.infos[scroll_index_Fourtarget].scrollpos;
        scrollPos_Fourtarget = GUIHacks.BeginScrollView(_rect(534, 178, 374, 309), scrollPos_Fourtarget, _rect(0, 0, 374, height), false, true, new GUIStyle(), _vertScroll1[0], 82, 0, scroll_index_Fourtarget);
        ScrollControl.infos[scroll_index_Fourtarget].scrollpos = scrollPos_Fourtarget;
        // 绘制
        for (int i = 0; i < _ra.award_num; i++)
        {
            Database._register_award_template _rat = Global.getTemplate("register_award_template", (uint)(_ra.award_start_id + i)) as Database._register_award_template;
            //背景框
            Box(_rect(0, 0 + i * 82, 336, 61), ui_bar25);
            Box(_rect(14,7 + i * 82, 87, 25), ui_zi_zldd);
            
            Label(_rect(99, 10 + i * 82, 100, 20), _rat.requirement.ToString(), _numLeft, _clrWhite, 13 % FONT_NUM);

            // Both branches use the same yellow outlined style. Only the text differs: string
            // 21435 when reached, or string 21430 with the count and the requirement.
            if (_num >= _rat.requirement)
            {
                OutlinedLabel(_rect(14, 32 + i * 82, 200, 20), load_str(21435), _textNLeft, _clrYellow, 12 % FONT_NUM);
            }
            else
            {
                OutlinedLabel(_rect(14, 32 + i * 82, 200, 20), load_str(21430, _num, _rat.requirement), _textNLeft, _clrYellow, 12 % FONT_NUM);
            }

            Box(_rect(133, 20 + i * 82, 30, 30), new GUIContent(string.Empty, "id:" + _rat.treasure_type + "|" + _rat.param1), GetIcon_phone((int)_rat.treasure_type));

            Label(_rect(159, 24 + i * 82, 100, 20), load_str(21069, _rat.param1), _numLeft, _clrCyan, 13 % FONT_NUM);

            if (Global.character_.sevendaysopen[3])
            {
                int days = Global.character_.getSevendaysGot(4);
                if (days != 0 && i + 1 <= days)
                {
                    Box(_rect(212, 0 + i * 82, 117, 59), finishget);
                    Box(_rect(0, -1 + i * 82, 336, 61), finishbar);
                }
                else
                {
                    if (_num >= _rat.requirement)
                    {
                        if (i == days)
                        {
                            if (btnlingqu.Button(IsEnable(), _rect(227, 6 + i * 82, 108, 50)))
                            {
                                cs_premium_seven_days_award(4, (uint)_rat.id);
                            }
                        }
                    }
                    else
                    {
                        Box(_rect(227, 0 + i * 82, 106, 53), unfinished);
                    }
                }
            }
            else
            {
                Box(_rect(0, -1 + i * 82, 336, 61), finishbar);
            }

        }
        GUIHacks.EndScrollView();
        //距离结束还剩时间
        DrawTime(4, new Rect(464, 566, 300, 20));
    }

    /// <summary>
    /// Page 5: each tier's requirement is a campaign id, reached once that campaign is finished.
    /// Below the list, a footer names the last finished campaign in CampaignId, which
    /// makecampaignid rebuilds here on every call.
    /// </summary>
    private void DrawFiveTarget_phone()
    {
        Database._register_award _ra = Global.getTemplate("register_award", (uint)5) as Database._register_award;
        // The campaign templates are fetched once before the loop and searched again for every
        // row.
        Hashtable camp_temp = Global.getTemplates("campaign");
        // 计算容器大小
        int height = System.Math.Max(4, _ra.award_num) * 80; //container size
        // 实际开始绘制（先设置容器大小）
        scrollPos_Fivetarget = ScrollControl.infos[scroll_index_Fivetarget].scrollpos;
        scrollPos_Fivetarget = GUIHacks.BeginScrollView(_rect(534, 175, 374, 309), scrollPos_Fivetarget, _rect(0, 0, 374, height), false, true, new GUIStyle(), _vertScroll1[0], 82, 0, scroll_index_Fivetarget);
        ScrollControl.infos[scroll_index_Fivetarget].scrollpos = scrollPos_Fivetarget;
        // 绘制
        for (int i = 0; i < _ra.award_num; i++)
        {
            Database._register_award_template _rat = Global.getTemplate("register_award_template", (uint)(_ra.award_start_id + i)) as Database._register_award_template;
            //背景框
            Box(_rect(0, 0 + i * 82, 336, 61), ui_bar26);
            // 计算需要的关卡名
            string _nam = string.Empty;
            // A linear search over the templates finds the name of the campaign with the tier's
            // id. If no template has that id, the label shows an empty string.
            foreach (DictionaryEntry kv in camp_temp)
            {
                Database._campaign _c = kv.Value as Database._campaign;
                if (_c.id == _rat.requirement)
                {
                    // 名称
                    _nam = (kv.Value as Database._campaign).name;
                    break;
                }
            }
            
            OutlinedLabel(_rect(15, 25 + i * 82, 200, 20), _nam, _textNLeft, _clrWhite, 13 % FONT_NUM);

            Box(_rect(126, 21 + i * 82, 30, 30), new GUIContent(string.Empty, "id:" + _rat.treasure_type + "|" + _rat.param1), GetIcon_phone((int)_rat.treasure_type));

            Label(_rect(151, 25 + i * 82, 100, 20), load_str(21069, _rat.param1), _numLeft, _clrCyan, 13 % FONT_NUM);

            if (Global.character_.sevendaysopen[4])
            {
                int days = Global.character_.getSevendaysGot(5);
                if (days != 0 && i + 1 <= days)
                {
                    Box(_rect(212, 0 + i * 82, 117, 59), finishget);
                    Box(_rect(0, -1 + i * 82, 336, 61), finishbar);
                }
                else
                {
                    // ContainsKey is tested before the indexer, so a campaign the character does
                    // not have counts as not reached instead of throwing.
                    if (Global.character_.campaigns_.ContainsKey((ushort)_rat.requirement) && Global.character_.campaigns_[(ushort)_rat.requirement].finished)
                    {
                        if (i == days)
                        {
                            if (btnlingqu.Button(IsEnable(), _rect(227, 6 + i * 82, 108, 50)))
                            {
                                cs_premium_seven_days_award(5, (uint)_rat.id);
                            }
                        }
                    }
                    else
                    {
                        Box(_rect(227, 0 + i * 82, 106, 53), unfinished);
                    }
                }
            }
            else
            {
                Box(_rect(0, -1 + i * 82, 336, 61), finishbar);
            }

        }
        GUIHacks.EndScrollView();
        //已制霸
        makecampaignid();

        // Walks CampaignId from its end to find the last finished campaign in the list. If none is
        // finished, the footer label draws an empty string.
        string campainname = string.Empty;
        for (int i = CampaignId.Count - 1; i >= 0; i--)
        {
            if (Global.character_.campaigns_.ContainsKey((ushort)CampaignId[i]) && Global.character_.campaigns_[(ushort)CampaignId[i]].finished)
            {
                campainname = Global.character_.campaigns_[(ushort)CampaignId[i]].name;
                break;
            }
        }

        Rect _r = _rect(641, 510, 200, 20);

        OutlinedLabel(_r, campainname, _textNLeft, _clrYellowDark, 13 % FONT_NUM);
        
        //距离结束还剩时间
        DrawTime(5, new Rect(465, 570, 300, 20));
    }

    /// <summary>
    /// Rebuilds CampaignId from scratch: the ids of unlocked type-2 campaigns reachable from the
    /// chapter's start campaign, cut off shortly after the first unfinished one. It also sets
    /// campaign_cur and marks the listed campaigns.
    /// </summary>
    void makecampaignid()
    {
        CampaignId.Clear();
        List<Database.Campaign> _cam = new List<Database.Campaign>();
        Hashtable _ht = Global.getTemplates("campaign");
        Database._campaign _start = null;
        // The start is the first campaign template, in Hashtable order, whose campaign_type exists
        // with chapter set and which is flagged start itself.
        foreach (System.Collections.DictionaryEntry kv in _ht)
        {
            Database._campaign _cp = kv.Value as Database._campaign;
            Database._campaign_type _ct = Global.getTemplate("campaign_type", (uint)_cp.idcampaign_type) as Database._campaign_type;
            if (_ct != null)
            {
                if(_ct.chapter && _cp.start)
                {
                    _start = _cp;
                    break;
                }
            }
        }

        // _cam grows as a breadth-first list. Each entry's m_next_campaigns ids are looked up with
        // getCampaign, null results are skipped, and entries already present are not added again.
        // The loop ends once no new campaign is reached.
        _cam.Add(Global.character_.getCampaign(_start.id));
        for (int i = 0; i < _cam.Count; i++)
        {
            Database.Campaign _c = _cam[i];
            foreach (ushort vaule in _c.m_next_campaigns)
            {
                Database.Campaign _cc = Global.character_.getCampaign(vaule);
                if (_cc == null) continue;
                if (!_cam.Contains(_cc))
                {
                    _cam.Add(_cc);
                }
            }
        }

        // The second pass keeps unlocked campaigns of idcampaign_type 2, in discovery order. num
        // counts only kept entries, so campaign_cur ends as the CampaignId index of the first
        // unfinished one, or stays -1 if all are finished.
        campaign_cur = -1;
        int countnum = 0;
        int num = 0;
        foreach (Database.Campaign camp in _cam)
        {
            if (camp.idcampaign_type != 2) { continue; }

            if (!camp.unlocked) continue;

            // Each kept campaign also has first copied into tmp_first and real_unlocked set to
            // true.
            camp.tmp_first = camp.first;

            CampaignId.Add((int)camp.idcampaign);

            camp.real_unlocked = true;

            if (!camp.finished && campaign_cur == -1)
                campaign_cur = num;

            // From the first unfinished entry on, countnum caps the list at that entry plus four
            // more. Three finished entries followed by unfinished ones give campaign_cur 3 and at
            // most eight ids.
            if (campaign_cur != -1)
            {

                countnum++;
                if (countnum >= 5)
                {
                    break;
                }
            }

            num++;
        }
    }

    /// <summary>
    /// Page 6: tiers by the number of generals, counted once before the loop.
    /// </summary>
    private void DrawSixTarget_phone()
    {
        Database._register_award _ra = Global.getTemplate("register_award", (uint)6) as Database._register_award;
        // The count is generals out of squad plus generals in formation, minus one: 3 + 4 − 1 = 6.
        // checkTargetAward case 6 uses the same sum.
        int num = Global.character_.GeneralsOutSquad.Count + Global.character_.form_generals_.Count - 1;//生物数量
        // 计算容器大小
        int height = System.Math.Max(4, _ra.award_num) * 80; //container size
        // 实际开始绘制（先设置容器大小）
        scrollPos_Sixtarget = ScrollControl.infos[scroll_index_Sixtarget].scrollpos;
        scrollPos_Sixtarget = GUIHacks.BeginScrollView(_rect(448, 227, 374, 309), scrollPos_Sixtarget, _rect(0, 0, 374, height), false, true, new GUIStyle(), _vertScroll1[0], 82, 0, scroll_index_Sixtarget);
        ScrollControl.infos[scroll_index_Sixtarget].scrollpos = scrollPos_Sixtarget;
        // 绘制
        for (int i = 0; i < _ra.award_num; i++)
        {
            Database._register_award_template _rat = Global.getTemplate("register_award_template", (uint)(_ra.award_start_id + i)) as Database._register_award_template;
            //背景框
            Box(_rect(0, 0 + i * 82, 336, 61), ui_bar26);
            //召唤兽任务
            Box(_rect(5, 8 + i * 82, 125, 20), ui_zi_zmxmjl);
            // The tier's requirement is formatted into string 20330 as the row heading.
            OutlinedLabel(_rect(43, 8 + i * 82, 200, 20), load_str(20330, _rat.requirement), _textNLeft, _clrWhite, 14 % FONT_NUM);
            
            if (num >= _rat.requirement)
            {
                OutlinedLabel(_rect(14, 33 + i * 82, 200, 20), load_str(21435), _textNLeft, _clrYellow, 12 % FONT_NUM);
            }
            else
            {
                OutlinedLabel(_rect(5, 33 + i * 82, 200, 20), load_str(21430, num, _rat.requirement), _textNLeft, _clrYellowLight, 13 % FONT_NUM);
            }

            Box(_rect(128, 14 + i * 82, 32, 32), new GUIContent(string.Empty, "id:" + _rat.treasure_type + "|" + _rat.param1), GetIcon_phone((int)_rat.treasure_type));

            Label(_rect(156, 19 + i * 82, 100, 20), load_str(21069, _rat.param1), _numLeft, _clrCyan, 13 % FONT_NUM);

            if (Global.character_.sevendaysopen[5])
            {
                int days = Global.character_.getSevendaysGot(6);
                if (days != 0 && i + 1 <= days)
                {
                    Box(_rect(212, 0 + i * 82, 117, 59), finishget);
                    Box(_rect(0, -1 + i * 82, 336, 61), finishbar);
                }
                else
                {
                    if (num >= _rat.requirement)
                    {
                        if (i == days)
                        {
                            if (btnlingqu.Button(IsEnable(), _rect(227, 6 + i * 82, 108, 50)))
                            {
                                cs_premium_seven_days_award(6, (uint)_rat.id);
                            }
                        }
                    }
                    else
                    {
                        Box(_rect(227, 0 + i * 82, 106, 53), unfinished);
                    }
                }
            }
            else
            {
                Box(_rect(0, -1 + i * 82, 336, 61), finishbar);
            }

        }
        GUIHacks.EndScrollView();
        //距离结束还剩时间
        DrawTime(6, new Rect(467, 570, 300, 20));
    }

    /// <summary>
    /// Returns god_challenge_level minus 5, floored at zero: level 8 gives 3, and level 3 gives 0.
    /// Page 7 and checkTargetAward's default case compare this value with each tier's requirement.
    /// </summary>
    int GetGodLevel()
    {
        int _num = 0;
        if (Global.character_.god_challenge_level - 5 >= 0)
        {
            _num = Global.character_.god_challenge_level - 5;
        }
        return _num;
    }

    /// <summary>
    /// Page 7: tiers by GetGodLevel, read once before the loop.
    /// </summary>
    private void DrawSevenTarget_phone()
    {
        Database._register_award _ra = Global.getTemplate("register_award", (uint)7) as Database._register_award;
        int num = GetGodLevel();
        // 计算容器大小
        int height = System.Math.Max(4, _ra.award_num) * 80; //container size
        // 实际开始绘制（先设置容器大小）
        scrollPos_SevenTarget = ScrollControl.infos[scroll_index_SevenTarget].scrollpos;
        scrollPos_SevenTarget = GUIHacks.BeginScrollView(_rect(535, 192, 374, 309), scrollPos_SevenTarget, _rect(0, 0, 374, height), false, true, new GUIStyle(), _vertScroll1[0], 82, 0, scroll_index_SevenTarget);
        ScrollControl.infos[scroll_index_SevenTarget].scrollpos = scrollPos_SevenTarget;
        // 绘制
        for (int i = 0; i < _ra.award_num; i++)
        {
            Database._register_award_template _rat = Global.getTemplate("register_award_template", (uint)(_ra.award_start_id + i)) as Database._register_award_template;
            //背景框
            Box(_rect(0, 0 + i * 82, 336, 61), ui_bar28);
            Box(_rect(11, 7 + i * 82, 107, 25), targetlevel);
            Label(_rect(59, 9 + i * 82, 26, 20), _rat.requirement.ToString(), _numRight, _clrWhite, 13 % FONT_NUM);
            

            // Reached rows show string 21435 in yellow. Unreached rows show string 21430 in red,
            // filled with the adjusted level and the requirement.
            if (num >= _rat.requirement)
            {
                Label(_rect(11, 33 + i * 82, 200, 20), load_str(21435), _textNLeft, _clrYellow, 12 % FONT_NUM);
            }
            else
            {
                Label(_rect(11, 33 + i * 82, 200, 20), load_str(21430, num, _rat.requirement), _textNLeft, _clrRed, 12 % FONT_NUM);
            }

            Box(_rect(121, 15 + i * 82, 30, 30), new GUIContent(string.Empty, "id:" + _rat.treasure_type + "|" + _rat.param1), GetIcon_phone((int)_rat.treasure_type));

            Label(_rect(151, 20 + i * 82, 100, 20), load_str(21069, _rat.param1), _numLeft, _clrCyan, 13 % FONT_NUM);

            if (Global.character_.sevendaysopen[6])
            {
                int days = Global.character_.getSevendaysGot(7);
                if (days != 0 && i + 1 <= days)
                {
                    Box(_rect(212, 0 + i * 82, 117, 59), finishget);
                    Box(_rect(0, -1 + i * 82, 336, 61), finishbar);
                }
                else
                {
                    if (num >= _rat.requirement)
                    {
                        if (i == days)
                        {
                            if (btnlingqu.Button(IsEnable(), _rect(227, 6 + i * 82, 108, 50)))
                            {
                                cs_premium_seven_days_award(7, (uint)_rat.id);
                            }
                        }
                    }
                    else
                    {
                        Box(_rect(227, 0 + i * 82, 106, 53), unfinished);
                    }
                }
            }
            else
            {
                Box(_rect(0, -1 + i * 82, 336, 61), finishbar);
            }

        }
        GUIHacks.EndScrollView();
        //距离结束还剩时间
        DrawTime(7, new Rect(516, 569, 300, 20));
    }

    /// <summary>
    /// Maps a treasure type to its icon texture by comparing it with each listed TreasureType
    /// value. A type with no match returns null, which callers pass straight to Box.
    /// </summary>
    private Texture2D GetIcon_phone(int treid)
    {
        Texture2D _icon = null;
        if (treid == (int)TreasureType.TT_EXPERIENCE) _icon = _iconExp;
        if (treid == (int)TreasureType.TT_ENCHANTMENT_ESSENCE) _icon = _iconEnchant;
        if (treid == (int)TreasureType.TT_FRUIT) _icon = _iconFruit;
        if (treid == (int)TreasureType.TT_SPIRIT_BEAST_ESSENCE) _icon = heilongzhu;
        if (treid == (int)TreasureType.TT_SPIRIT_BEAST_SKILL_ESSENCE) _icon = jinengsuipian;
        if (treid == (int)TreasureType.TT_GEM_ESSENCE) _icon = _iconGemEssence;
        if (treid == (int)TreasureType.TT_REPUTATION) _icon = _iconReputation;
        if (treid == (int)TreasureType.TT_GENERAL_TALENT_ESSENCE) _icon = zihun;
        if (treid == (int)TreasureType.TT_GENERAL_TALENT_SOUL) _icon = chenghun;
        if (treid == (int)TreasureType.TT_STONE) _icon = _iconStone;
        return _icon;
    }

    /// <summary>
    /// Sends request 0x393 with the page number and the tier's template id. sended blocks further
    /// sends until the reply handler runs, so clicks during a pending claim are dropped. idx is
    /// also passed as the callback argument so the handler gets the page back.
    /// </summary>
    public void cs_premium_seven_days_award(uint idx, uint templateid)
    {
        if (!sended)
        {
            sended = true;
            CSPremiumSevenDaysAward_0x393 _csser = new CSPremiumSevenDaysAward_0x393();
            _csser.idx = idx;
            _csser.templateid = templateid;
            RootUI.m_client.Send<CSPremiumSevenDaysAward_0x393>((ushort)0x393, _csser, new game.net.tcp_client.delegate_handler(sc_premium_seven_days_award), idx);
        }
    }

    /// <summary>
    /// Handles the claim reply. `sended` is cleared first, so a null stream also lets a later claim
    /// be sent.
    /// </summary>
    public void sc_premium_seven_days_award(MemoryStream stream, object arg)
    {
        sended = false;
        if (stream == null) return;
        // arg is the idx given to Send, unboxed to uint.
        uint idx = (uint)arg;
        // The stream is decoded with JSProtoBuf's Serializer as the 0x393 reply message.
        SCPremiumSevenDaysAward_0x393 _src = Serializer.Deserialize<SCPremiumSevenDaysAward_0x393>(stream);
        // Only result 1 is acted on. Any other result changes nothing apart from the sended flag
        // already cleared.
        if (_src.result == 1)
        {
            //领取成功
            List<_Treasure> _teasureV = new List<_Treasure>();
            // Each returned bonus is converted into a _Treasure with make before display.
            foreach (game.net.data.StoC.Treasure _t in _src.bonuses)
            {
                _Treasure _tmp = new _Treasure();
                _tmp.make(_t);
                _teasureV.Add(_tmp);
            }

            // With at least one bonus, the battle-result screen is filled with the rewards and the
            // EnableAll callback, then started in the "nocollecting" loading mode.
            if(_teasureV.Count > 0)
            {
                BattleResultUI _bru = GetBattleResultUI();
                _bru.Set(rmg, string.Empty, string.Empty, 0, 0, _teasureV, EnableAll);
                _bru.PrepareLoading("nocollecting");
                _bru.StartLoading();
            }

            // A returned state replaces the sevendays entry under its days key with a new Sevenday
            // filled by Set.
            if (_src.state != null)
            {
                Global.character_.sevendays[_src.state.days] = new Database.Sevenday();
                (Global.character_.sevendays[_src.state.days] as Database._character_sevenday).Set(_src.state);
            }
        }
    }

    /// <summary>
    /// Each of the three checks returns the open flag of one recharge activity, indexed by its
    /// Type_Recharge_Activity value.
    /// </summary>
    public bool checkRechargeGold()
    {
        return Global.character_.recharge_activity_open[(int)Type_Recharge_Activity.Gold_Recharge];
    }

    public bool checkRechargeSingle()
    {
        return Global.character_.recharge_activity_open[(int)Type_Recharge_Activity.Recharge_Rebate];
    }

    public bool checkRechargeItem()
    {
        return Global.character_.recharge_activity_open[(int)Type_Recharge_Activity.Exchange_gift];
    }

    // 累计充值奖励
    public bool checkRechargeActivityGoldAward()
    {
        // Returns true when any of the first ten gbonus entries equals 1.
        for (int i = 0; i < 10; i++)
        {
            if (Global.character_.recharge_activity.gbonus[i] == 1)
                return true;
        }
        return false;
    }

    // 充值奖励奖励
    public bool checkRechargeActivitySingleAward()
    {
        // Returns true when cangetcount is positive.
        if (Global.character_.recharge_activity.cangetcount > 0)
            return true;
        return false;
    }

    // 兑换礼包
    public bool checkRechargeActivityItemAward()
    {
        // Returns true when any of the first six ibonus entries equals 1.
        for (int i = 0; i < 6; i++)
        {
            if (Global.character_.recharge_activity.ibonus[i] == 1)
                return true;
        }
        return false;
    }

    // The seven goals, for the main screen's counts and this screen's pages: goal n is on while
    // its sevendaysopen slot n - 1 is set, and its award waits while the next tier to claim (the
    // getSevendaysGot(n)-th) is reached by the measure its page draws.
    public bool checkOneTarget() { return checkTarget(1); }
    public bool checkTwoTarget() { return checkTarget(2); }
    public bool checkThreeTarget() { return checkTarget(3); }
    public bool checkFourTarget() { return checkTarget(4); }
    public bool checkFiveTarget() { return checkTarget(5); }
    public bool checkSixTarget() { return checkTarget(6); }
    public bool checkSevenTarget() { return checkTarget(7); }
    public bool checkOneTargetAward() { return checkTargetAward(1); }
    public bool checkTwoTargetAward() { return checkTargetAward(2); }
    public bool checkThreeTargetAward() { return checkTargetAward(3); }
    public bool checkFourTargetAward() { return checkTargetAward(4); }
    public bool checkFiveTargetAward() { return checkTargetAward(5); }
    public bool checkSixTargetAward() { return checkTargetAward(6); }
    public bool checkSevenTargetAward() { return checkTargetAward(7); }

    /// <summary>
    /// n is 1-based. The Count test comes first, so a list shorter than n returns false instead of
    /// throwing.
    /// </summary>
    bool checkTarget(int n)
    {
        return Global.character_.sevendaysopen.Count >= n && Global.character_.sevendaysopen[n - 1];
    }

    bool checkTargetAward(int n)
    {
        // Repeats the page logic for the single tier that can be claimed next. It does not look at
        // sevendaysopen.
        Database._register_award _ra = Global.getTemplate("register_award", (uint)n) as Database._register_award;
        int days = Global.character_.getSevendaysGot((uint)n);
        // With every tier claimed (days ≥ award_num), nothing is waiting.
        if (days >= _ra.award_num)
            return false;
        // The next tier is award_start_id + days: a start of 100 with two tiers claimed gives
        // template 102.
        Database._register_award_template _rat = Global.getTemplate("register_award_template", (uint)(_ra.award_start_id + days)) as Database._register_award_template;
        // Each case uses the same measure as its page's drawing code, so the result agrees with
        // whether that page shows a claim button.
        switch (n)
        {
            case 1: return Global.character_.level >= _rat.requirement;
            case 2: return GetEquipmetcount() >= _rat.requirement;
            case 3: return ((_character_spirit)Global.character_.spirit).idspirit_beast >= _rat.requirement;
            case 4: return GetAmuletCount() >= _rat.requirement;
            case 5: return Global.character_.campaigns_.ContainsKey((ushort)_rat.requirement) && Global.character_.campaigns_[(ushort)_rat.requirement].finished;
            case 6: return Global.character_.GeneralsOutSquad.Count + Global.character_.form_generals_.Count - 1 >= _rat.requirement;
            // default covers goal 7 and any n outside 1 to 6.
            default: return GetGodLevel() >= _rat.requirement;
        }
    }
}
