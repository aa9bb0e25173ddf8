/*
 * Draws the player's character panel in a phone and a desktop layout, a visited friend's panel,
 * the tip for the next system to unlock and the phone's top-right button bar, all with Unity's
 * immediate-mode GUI. It also holds static helpers that count days against a daily refresh point
 * at TimeUtil.ThisDay plus five hours. The newbie day-award checks and the server-open day count
 * build on get_Last_RefreshTime. The draw methods read the player from Global.character_, mostly
 * cast to Database._character, and share the ssMoney and ssLevel rich strings. They also share
 * rotation angles that move on each call, so light speed follows call rate. Every BeginGroup must
 * be matched by an EndGroup in the same call, or later widgets are placed relative to the wrong
 * origin.
 */
using System;
using System.Collections;
using UnityEngine;

using Object = UnityEngine.Object;

public partial class MainUI : BaseUI
{
    /// <summary>
    /// Phone layout of the player panel. The minimum font size is raised here and restored by the
    /// parameterless SetMinFontSize_Phone call at the end, so the two calls must stay paired.
    /// </summary>
    void draw_character_phone()
    {
        SetMinFontSize_Phone(fontSize18);
        // Everything up to the EndGroup below uses coordinates relative to this 400x120 group.
        BeginGroup(_rect_phone(0, 0, 400, 120));
        Box(_rect_phone(9, 10, 390, 68), new GUIContent(string.Empty, "Background"), texCharacter);

        Box(_rect_phone(13, 13, 52, 52), Global.character_.texIcon);

        ShadowLabel(_rect_phone(76, 36, 108, 18), ((Database._character)Global.character_).name
            , _textCenter, _clrYellow, 20);

        string str;
        // From 100000 up, money is shown as the quotient of money by 10000 followed by localized
        // string 20387, so 250000 becomes 25 plus that suffix. Below the threshold the raw amount
        // is shown, after the same formatting prefix that make_arial parses.
        if (((Database._character)Global.character_).money >= 100000)
        {
            str = "#c=ffffcc#s=1" + (((Database._character)Global.character_).money / 10000).ToString() + "#b=1" + load_str(20387);
        }
        else
        {
            str = "#c=ffffcc#s=1" + ((Database._character)Global.character_).money;
        }

        // This changes the shared _textLeft style, and the new size stays in effect for any later
        // code that draws with it.
        _textLeft.fontSize = fontSize18;

        // ssMoney is rebuilt from the string on every call, then drawn right-aligned in the money
        // slot.
        ssMoney.make_arial(str, _textLeft, 200, fontSize18);
        ssMoney.font_size = fontSize18;
        ssMoney.draw_right(_rect_phone(222, 36, 58, 18), _textLeft);

        // The empty label has no visible text and only carries the "money_bar" tooltip key for the
        // area under the money figure. The same pattern is used for gold, exp and the other bars
        // below.
        GUI.Label(_rect_phone(222, 36, 58, 18), new GUIContent(string.Empty, "money_bar"), normalStyle);

        ShadowLabel(_rect_phone(322, 36, 55, 18),
            ((Database._character)Global.character_).gold.ToString()
            , _numRight, _clrYellowDark, fontSize18);
        GUI.Label(_rect_phone(322, 36, 55, 18), new GUIContent(string.Empty, "gold_bar"), normalStyle);

        // An invisible button over the avatar opens InspectUI on the player's own name.
        if (btnCharacter.Button(IsEnable(), _rect_phone(0, 0, 80, 80), string.Empty))
        {
            GetRootUI().GetComponent<InspectUI>().SubLoading(((Database._character)Global.character_).name);
        }

        GUI.DrawTexture(_rect_phone(13, 48, 56, 30), texLevelBar);

        str = "#c=ffffcc#s=1" + ((Database._character)Global.character_).level + "#b=1" + load_str(231);

        ssLevel.make_arial(str, _textLeft, 200, fontSize18);
        ssLevel.font_size = fontSize18;
        ssLevel.draw_center(_rect_phone(19, 51, 40, 18), _textLeft);

        if (XCodeMsgManager.isOpenVip)
        {
            // The VIP badge indexes _texVips by vip_level, so the array needs an entry for every
            // level that can occur.
            GUI.DrawTexture(_rect_phone(74, 14, 43, 17), _texVips[((Database._character)Global.character_).vip_level]);
        }

        // The bar fill is experience divided by the requirement for the next level, clamped to 1.
        // A requirement of zero or less leaves the bar empty instead of dividing. For example, 300
        // exp of a 1200 requirement gives 0.25 and a 81-pixel fill out of 324.
        float exp_require = Global.get_exp_require_character(((Database._character)Global.character_).level + 1);
        float exp = 0;
        if (exp_require > 0)
        {
            exp = ((Database._character)Global.character_).experience / exp_require;
        }
        exp = exp > 1 ? 1 : exp;
        GUI.DrawTexture(_rect_phone(68, 64, exp * 324, 3), texExpBar);
        GUI.Label(_rect_phone(68, 67, 324, 9), new GUIContent(string.Empty, "exp_bar"), normalStyle);
        // The group is closed before the VIP button, so that button's rect is in the outer
        // coordinate space.
        EndGroup();

        if (btnVip.Button(IsEnable(), _rect_phone(0, 70, 78, 62), string.Empty))
        {
            VipUI vipUi = GetRootUI().GetComponent<VipUI>();
            // MyLoading runs only when handle_sub_ui returns true for the VIP window.
            if (handle_sub_ui(vipUi, "VipUI"))
            {
                vipUi.MyLoading();
            }
        }


        GUI.BeginGroup(_rect_phone(74, 83, 200, 43));
        GUI.DrawTexture(_rect_phone(20, 6, 122, 29), zhandouliBG);
        GUI.DrawTexture(_rect_phone(0, 0, 43, 43), zhandouliT);

        ShadowLabel(_rect_phone(20, 6, 122, 24), Database.Character.cur_bv_value.ToString()
            , _numCenter, _clrYellowDark, 16);
        // GUIToScreenPoint converts group-local coordinates, so this call has to stay before
        // GUI.EndGroup. The point (21,21) is about the centre of the 43x43 icon, and
        // battle_soul_pos keeps its screen position for use elsewhere.
        battle_soul_pos = GUIUtility.GUIToScreenPoint(new Vector2(21, 21));
        GUI.EndGroup();

        GUI.BeginGroup(_rect_phone(190, 83, 200, 43));
        Box(_rect_phone(20, 6, 122, 29), new GUIContent(string.Empty, "resource"), zhandouliBG);
        Box(_rect_phone(0, 0, 43, 43), new GUIContent(string.Empty, "resource"), lingqiT);

        // Mana is shown in the second group beside the battle value, with a "resource" tooltip on
        // its box and icon.
        Label(_rect_phone(20, 6, 122, 24),
            ((Database._character)Global.character_).mana.ToString()
            , _numCenter, _clrCyan, 16);

        GUI.EndGroup();

        SetMinFontSize_Phone();
    }

    /// <summary>
    /// Desktop layout of the same player panel, placed at (10,10) with everything nested in one
    /// outer group. Unlike the phone layout, it leaves the font size of ssMoney and ssLevel at
    /// _fontSize.
    /// </summary>
    void draw_character()
    {
        GUI.BeginGroup(_rect(10, 10, 248, rotspeed));

        // The avatar is drawn before the background frame, so the frame texture sits on top of it.
        Box(_rect(15, 13, 66, 66), Global.character_.texIcon);

        Box(_rect(0, 0, 242, 92), new GUIContent(string.Empty, "Background"), texCharacter);

        ShadowLabel(_rect(125, 16, 96, 16), ((Database._character)Global.character_).name
            , _textCenter, _clrYellow);

        string str;
        if (((Database._character)Global.character_).money >= 100000)
        {
            str = "#c=ffffcc#s=1" + (((Database._character)Global.character_).money / 10000).ToString() + "#b=1" + load_str(20387);
        }
        else
        {
            str = "#c=ffffcc#s=1" + ((Database._character)Global.character_).money;
        }

        ssMoney.make_arial(str, _textLeft, 200, _fontSize);
        ssMoney.draw_right(_rect(132, 38, 70, 16), _textLeft);


        GUI.Label(_rect(132, 37, 80, 16), new GUIContent(string.Empty, "money_bar"), normalStyle);

        ShadowLabel(_rect(115, 58, 80, 16),
            ((Database._character)Global.character_).gold.ToString()
            , _numRight, _clrYellowDark);
        GUI.Label(_rect(115, 58, 80, 16), new GUIContent(string.Empty, "gold_bar"), normalStyle);

        // The anti-addiction button appears only when Global.anti_addicted_on is set. A click
        // opens the URL stored under "fcm_url" in Global.game_data.
        if (Global.anti_addicted_on && btnAntiAddict.Button(true, _rect(0, 36, 23, 26), string.Empty))
        {
            string url = Global.game_data["fcm_url"].ToString();
            Global.IEExplore(url, "addict");
        }

        if (btnCharacter.Button(IsEnable(), _rect(2, 1, 90, 90), string.Empty))
        {
            GetRootUI().GetComponent<InspectUI>().SubLoading(((Database._character)Global.character_).name);
        }



        GUI.DrawTexture(_rect(15, 70, 59, 28), texLevelBar);

        // The level text goes through format string 20088, with the formatted level inserted as
        // its argument.
        ssLevel.make_arial(load_str(20088, "#c=ffffcc#s=1" + ((Database._character)Global.character_).level + "#b=1"), _textLeft, 200, _fontSize);
        ssLevel.draw_center(_rect(18, 77, 55, 16), _textLeft);

        // The VIP button sits in its own small group, so its rect (5,5) is relative to (80,8).
        GUI.BeginGroup(_rect(80, 8, 55, 29));
        if (btnVip.Button(true, _rect(5, 5, 45, 19), string.Empty))
        {
            VipUI vipUi = GetRootUI().GetComponent<VipUI>();
            if (handle_sub_ui(vipUi, "vip"))
            {
                vipUi.MyLoading();
            }
        }
        GUI.EndGroup();

        if (btnGift.Button(true, _rect(200, 50, 32, 31), string.Empty))
        {
            _gift();
        }

        if (Global.anti_addicted_on && btnAntiAddict.Button(true, _rect(0, 36, 23, 26), string.Empty))
        {
        }

        // This exp group is nested inside the outer group, which is why two EndGroup calls close
        // the method. The fill uses the same clamped ratio as the phone layout, scaled to 140
        // pixels, with texExpMask drawn over the middle of the bar.
        GUI.BeginGroup(_rect(78, 80, 145, 8));

        float exp_require = Global.get_exp_require_character(((Database._character)Global.character_).level + 1);
        float exp = 0;
        if (exp_require > 0)
        {
            exp = ((Database._character)Global.character_).experience / (exp_require);
        }
        exp = exp > 1 ? 1 : exp;
        GUI.DrawTexture(_rect(0, 0, exp * 140, 8), texExpBar);
        GUI.DrawTexture(_rect(25, 0, 91, 8), texExpMask);
        GUI.Label(_rect(0, 0, 140, 10), new GUIContent(string.Empty, "exp_bar"), normalStyle);

        GUI.EndGroup();
        GUI.EndGroup();
    }

    /// <summary>
    /// Draws the panel of CapitalFriendUI.myfriend in the same frame layout as draw_character. It
    /// shows fans and flower counts in place of money and gold, and has no buttons.
    /// </summary>
    void draw_friend()
    {
        Database.Friend fri = CapitalFriendUI.myfriend;

        GUI.BeginGroup(_rect(10, 10, 248, rotspeed));

        Box(_rect(15, 13, 66, 66), fri.texIcon);

        Box(_rect(0, 0, 242, 92), new GUIContent(string.Empty, "Background"), texFriend);

        // A friend from another server gets ".s" and their server id appended to the name. A
        // friend on the player's own server shows the bare name.
        ShadowLabel(_rect(125, 16, 96, 16), fri.name + (fri.server_sid != Global.character_.SID ? ".s" + fri.server_sid : string.Empty)
            , _textCenter, _clrYellow);

        ShadowLabel(_rect(132, 37, 75, 16),
            fri.fans_count.ToString()
            , _numRight, _clrYellowLight);
        GUI.Label(_rect(132, 37, 80, 16), new GUIContent(string.Empty, "fans_bar"), normalStyle);

        ShadowLabel(_rect(115, 58, 75, 16),
            fri.flower_count.ToString()
            , _numRight, _clrYellowDark);
        GUI.Label(_rect(115, 58, 80, 16), new GUIContent(string.Empty, "flower_bar"), normalStyle);

        GUI.DrawTexture(_rect(15, 70, 59, 28), texLevelBar);
        ShadowLabel(_rect(15, 70, 59, 28), load_str(20088, fri.level), _numCenter, _clrYellowLight);

        GUI.EndGroup();

        // The visit banner is drawn after the group closes, so its rect is in the outer coordinate
        // space.
        GUI.DrawTexture(_rect(15, 5, 88, 31), texVisit);
    }

    /// <summary>
    /// Looks only at the template whose id equals the template count, which is the final tip if ids
    /// run from 1 to N. Returns true while that tip is still pending. A campaign tip is done once
    /// its troop is killed or the campaign is finished. A skill tip is done once the player owns
    /// skill param or any skill whose template names param as former_skill. A missing template also
    /// returns false.
    /// </summary>
    private bool check_new_system_tip()
    {
        Hashtable nsts = Global.getTemplates("new_system_tip");
        Database._new_system_tip nst = Global.getTemplate("new_system_tip", (uint)nsts.Count) as Database._new_system_tip;
        if (nst != null)
        {
            if (nst.idskill == 0)
            {
                Database.Campaign campaign = Global.character_.getCampaign(nst.idcampaign);
                // If the campaign is unfinished but lacks the troop, none of the returns fire and
                // the tip counts as pending.
                if (!campaign.finished && campaign.troops_.ContainsKey(nst.idtroop))
                {
                    if (campaign.troops_[nst.idtroop].killed)
                    {
                        return false;
                    }
                }
                else if (campaign.finished)
                {
                    return false;
                }
            }
            else
            {
                if (Global.character_.skills.ContainsKey(nst.param))
                {
                    return false;
                }

                foreach (Database.Skill skill in Global.character_.skills.Values)
                {
                    Database._skill skillTemplate = Global.getTemplate("skill", (uint)skill.idskill) as Database._skill;
                    if (skillTemplate != null)
                    {
                        if (skillTemplate.former_skill == nst.param)
                        {
                            return false;
                        }
                    }
                }
            }
        }
        else
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Scans tips from id 1 upward and stops at the first one still pending. If none is pending,
    /// the loop ends with nst holding the last template, so that tip is drawn. Only an empty
    /// template table leaves nst null and draws nothing.
    /// </summary>
    private void draw_new_system_tip_iphone()
    {
        Hashtable nsts = Global.getTemplates("new_system_tip");

        //寻找需要显示的新系统开放图标
        Database._new_system_tip nst = null;
        for (int i = 1; i <= nsts.Count; ++i)
        {
            nst = Global.getTemplate("new_system_tip", (uint)i) as Database._new_system_tip;
            if (nst.idskill == 0)
            {
                Database.Campaign campaign = Global.character_.getCampaign(nst.idcampaign);
                // Here a campaign tip counts as pending only when the troop exists and is alive.
                // Unlike check_new_system_tip, a troop missing from an unfinished campaign does
                // not stop the scan.
                if (!campaign.finished && campaign.troops_.ContainsKey(nst.idtroop) && !campaign.troops_[nst.idtroop].killed)
                {
                    break;
                }
            }
            else
            {
                // A skill tip is pending when param is not owned and no owned skill has param as
                // its former_skill.
                if (!Global.character_.skills.ContainsKey(nst.param))
                {
                    bool bOpened = false; ;
                    foreach (Database.Skill skill in Global.character_.skills.Values)
                    {
                        Database._skill skillTemplate = Global.getTemplate("skill", (uint)skill.idskill) as Database._skill;
                        if (skillTemplate != null)
                        {
                            if (skillTemplate.former_skill == nst.param)
                            {
                                bOpened = true;
                                break;
                            }
                        }
                    }
                    if (!bOpened)
                    {
                        break;
                    }
                }
            }
        }

        if (nst == null)
        {
            return;
        }

        // The whole 300x72 tip area is one button that opens NewSystemTipUI.
        if (btnNewSystemTipUI.Button(IsEnable(), _rect(0, 0, 300, 72), new GUIContent(string.Empty, string.Empty)))
        {
            NewSystemTipUI nstUI = GetRootUI().GetComponent<NewSystemTipUI>();
            if (handle_sub_ui(nstUI, string.Empty))
            {
                nstUI.MyLoading();
            }
        }
        SetMinFontSize_Phone(14);
        // When the tip's level is above the player's, the remaining gap is shown through string
        // 20088. For example, tip level 30 and player level 25 show 5. Otherwise the ui_zi_jjkf
        // label is drawn in the same spot.
        if (nst.level - Global.character_.level > 0)
        {
            Label(_rect(150 - 53, 15, 126, 22), string.Empty, ui_zi_zs);
            OutlinedLabel(_rect(150 - 18, 15, 41, 22), load_str(20088, nst.level - Global.character_.level), _textCenter, _clrWhite, 16);
        }
        else
        {
            Label(_rect(150-53, 15, 126, 22), string.Empty, ui_zi_jjkf);
        }

        OutlinedLabel(_rect(100, 37, 200, 22), nst.desc, _textNLeft, _clrYellowLight, 16);

        // The icon is drawn before the ui_di frame, so the frame overlays it, and the animated
        // light is placed over the same 84x84 screen rect.
        drawTipIcon(_rect(30, 6, 59,59),nst);

        Label(_rect(18, -6, 84 , 84), string.Empty, ui_di);
        
        addFrameAnimation("NewSystemTipMain", tipLightstyList, anime_timer, anime_time, GUITOScreen(_rect(18, -6, 84, 84)), anime_idx, true);

        SetMinFontSize_Phone();
    }
    
    /// <summary>
    /// Draws the icon for a tip by its tiptype. General, skill, equipment and artifact icons come
    /// from style caches keyed by icon id. On a cache miss the asset is queued through AddAssetSub
    /// and StartLoadingSub, and nothing is drawn until a later call finds it loaded. Cached icons
    /// are 41x41, inset 9 pixels into rc, and carry tooltip keys built from a prefix and param.
    /// </summary>
    public void drawTipIcon(Rect rc,Database._new_system_tip nst)
    {
        switch ((Database._new_system_tip.TIPTYPE)nst.tiptype)
        {
        case Database._new_system_tip.TIPTYPE.GENERAL:
        {
            Database._general_template generalTemplate = Global.getTemplate("general_template", (uint)nst.param) as Database._general_template;
            if (generalTemplate != null)
            {
                if (generalStys.ContainsKey(generalTemplate.icon) && generalStys[generalTemplate.icon] != null)
                {
                    Label(_rect(rc.x+9, rc.y+9, 41, 41), new GUIContent(string.Empty, "tip_general" + nst.param), generalStys[generalTemplate.icon], GUI.color);
                }
                else
                {
                    AddAssetSub("face" + generalTemplate.icon);
                    StartLoadingSub();
                }
                // The general's name sits over the lower edge of the icon at rc.y + 35. It is
                // drawn even while the face texture is still loading.
                OutlinedLabel(_rect(rc.x+9, rc.y + 9 + 41-15, 42, 20), generalTemplate.name, _textNCenter, _clrYellowLight, 13);
            }
        }
        break;
        case  Database._new_system_tip.TIPTYPE.SYSTEM:
        {
            MainUI mainUi = GetMainUI();
            // System icons come from newSystemTipIcons on the MainUI instance, keyed by param. No
            // icon is drawn when the key is absent.
            if (mainUi != null && mainUi.newSystemTipIcons.ContainsKey((int)nst.param))
            {
                Label(rc, string.Empty, mainUi.newSystemTipIcons[(int)nst.param]);
            }
        }
        break;
        case  Database._new_system_tip.TIPTYPE.SKILL:
        {
            int iconid = Global.getSkillTemplate((uint)nst.param).icon;
            if (skillStys.ContainsKey(iconid) && skillStys[iconid] != null)
            {
                Label(_rect(rc.x + 9, rc.y + 9, 41, 41), new GUIContent(string.Empty, "tip_skill" + nst.param), skillStys[iconid], GUI.color);
            }
            else
            {
                AddAssetSub("skill" + iconid);
                StartLoadingSub();
            }
        }
        break;
        case  Database._new_system_tip.TIPTYPE.FORMATION:
        {
            MainUI mainUi = GetMainUI();
            if (mainUi != null && mainUi.ui_zhenxingge != null)
            {
                Label(_rect(rc.x + 9, rc.y + 9, 41, 41), string.Empty, mainUi.ui_zhenxingge);
            }
        }
        break;
        case Database._new_system_tip.TIPTYPE.EQUIPMENT:
        {
            // The equipment case ignores param. It builds Equipment(1, 0) and shows the icon of
            // its first part, with tooltip key "tip_etemp1".
            Database.Equipment eqp = new Database.Equipment(1, 0);
            if (itemStys.ContainsKey((int)eqp.parts_[0].icon) && itemStys[(int)eqp.parts_[0].icon] != null)
            {
                Label(_rect(rc.x + 9, rc.y + 9, 41, 41), new GUIContent(string.Empty, "tip_etemp" + 1), itemStys[(int)eqp.parts_[0].icon], GUI.color);
            }
            else
            {
                AddAssetSub(eqp.iconname);
                StartLoadingSub();
            }
        }
        break;
        case Database._new_system_tip.TIPTYPE.ARTIFACT:
        {
            Database._artifact_template at = Global.getTemplate("artifact_template", (uint)nst.param) as Database._artifact_template;
            // The artifact icon comes from the forge info for param at 0. When no forge info is
            // found, nothing is drawn.
            Database._artifact_forge_info fi = Database.Artifact.get_forge_info((uint)nst.param,0);
            if (fi != null)
            {
                if (itemStys.ContainsKey(fi.icon) && itemStys[fi.icon] != null)
                {
                    Label(_rect(rc.x + 9, rc.y + 9, 41, 41), new GUIContent(string.Empty, "tip_atemp" + nst.param), itemStys[fi.icon], GUI.color);
                }
                else
                {
                    AddAssetSub("item" + fi.icon);
                    StartLoadingSub();
                }
            }
        }
        break;
        }
    }

    /// <summary>
    /// Sets the static showOnlineTip flag.
    /// </summary>
    public static void set_online_showTip(bool tip)
    {
        showOnlineTip = tip;
    }

    //某一天达到某级但是领取过程中网络断了
    bool CheckLevelAward(out uint level)
    {
        // Walks the award levels in ascending order and returns the lowest one the player has
        // reached whose level is above newbieinfo.award_level. With keys 10, 20 and 30, player
        // level 25 and award_level 10, it yields 20. The cast at the next line requires every key
        // to be a boxed uint. When nothing matches, level is 0 and the result is false.
        Hashtable t = Global.getTemplates("newbie_levelup_award");
        ArrayList Keys = new ArrayList(t.Keys);
        Keys.Sort();
        for (int i = 0; i < Keys.Count; ++i)
        {
            level = (uint)Keys[i];
            Database._newbie_levelup_award award = t[level] as Database._newbie_levelup_award;
            if (award != null &&
                Global.character_.level >= level &&
                level > Global.character_.newbieinfo.award_level)
            {
                return true;
            }
        }
        level = 0;
        return false;
    }
    /// <summary>
    /// Same check with the found level discarded.
    /// </summary>
    bool CheckLevelAward()
    {
        uint daylevel = 0;
        return CheckLevelAward(out daylevel);
    }
        
    /// <summary>
    /// The name argument is ignored.
    /// </summary>
    bool CheckDayAward(string name)
    {
        return CheckDayAward();
    }

    /// <summary>
    /// True while fewer than 7 refresh-days have passed since the registration refresh and the last
    /// day award was claimed before the latest refresh point. Both times are first snapped to
    /// refresh points, so the difference is a whole number of days. Registering 3 refreshes ago
    /// gives 3.
    /// </summary>
    public static bool CheckDayAward()
    {
        uint register_time = Global.character_.register_time;

        float days = ((get_Last_RefreshTime(TimeUtil.Now) - get_Last_RefreshTime(register_time)) / 60.0f / 60.0f / 24.0f);
        if (days < 7 && Global.character_.newbieinfo.day_award_time < get_Last_RefreshTime(TimeUtil.Now))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Counts whole refresh-days since registration and adds one if today's award is already
    /// claimed. Two days elapsed with today claimed returns 3.
    /// </summary>
    public static int CheckDayAwardNum()
    {
        uint register_time = Global.character_.register_time;
        float days = ((get_Last_RefreshTime(TimeUtil.Now) - get_Last_RefreshTime(register_time)) / 60.0f / 60.0f / 24.0f);

        if (Global.character_.newbieinfo.day_award_time >= get_Last_RefreshTime(TimeUtil.Now))
        {
            days++;
        }
        return (int)days;
    }

    /// <summary>
    /// Fractional days since server_hequ_time, or 0 while that time is still ahead.
    /// </summary>
    public static float CalcServerHequDays()
    {
        if (TimeUtil.Now < Global.character_.server_hequ_time)
            return 0f;

        return (TimeUtil.Now - Global.character_.server_hequ_time) / (60.0f * 60.0f * 24.0f);
    }

    /// <summary>
    /// Days from server_open_time to the latest refresh point, plus one, then truncated. A refresh
    /// 36 hours after opening gives 1.5 + 1 = 2.5, so 2. The timestamps are held as float here.
    /// </summary>
    public static int CalcServerOpenRefreshDays()
    {
        float server_open_time = Global.character_.server_open_time;
        float refresh_time = (uint)get_Last_RefreshTime(TimeUtil.Now);
        float days = (refresh_time - server_open_time) / 60.0f / 60.0f / 24.0f + 1.0f;

        return (int)days;
    }

    /// <summary>
    /// Returns the latest refresh point, ThisDay plus 5 hours minus whole days, that lies strictly
    /// before time. Times after today's point return today's point. For time = ThisDay + 3h, n=0
    /// still satisfies the condition, n=1 does not, and the result is yesterday's point at ThisDay
    /// - 19h. A time exactly on a point maps to the one a day earlier. The n &gt; 30 break caps the
    /// search at 31 days back.
    /// </summary>
    public static uint get_Last_RefreshTime(uint time)
    {
        if (time > TimeUtil.ThisDay + 60 * 60 * 5)
            return TimeUtil.ThisDay + 60 * 60 * 5;

        uint n = 0;
        for (; time <= TimeUtil.ThisDay - 60 * 60 * 24 * n + 60 * 60 * 5; ++n)
        {
            if (n > 30)
                break;
        }

        return TimeUtil.ThisDay - 60 * 60 * 24 * n + 60 * 60 * 5;
    }

    void draw_top_bar_Phone()
    {
        if (BaseAsset.isipad)
        {
            // On iPad the 15-pixel offsetRect shrinks each button cell and shifts it left.
            offsetRect = new Rect(0, 0, 15, 15);
        }

        // line is the count of 90-pixel cells that fit in the width left after 400 scaled pixels.
        // iPad uses 8.
        int line = (int)((phone_screen_width - 400 * _screenScale) / 90);
        if (BaseAsset.isipad)
        {
            line = 8;
        }
        
        int index = 0;
        bool wealthopen = checkUI("resource_wealth");
        foreach (_ButtonMain btn in btnTopRight_Phone)
        {
            int X_index = index;
            int Y_index = 0;
            if (index >= line)
            {
                // Math.Max keeps the divisor at least 1, so line = 1 does not divide by zero.
                X_index = ((index - line) % Math.Max(line - 1, 1)) + 1;
                Y_index = ((index - line) / Math.Max(line - 1, 1)) + 1;
            }

            if (btn.name == string.Empty
                && checkUI("quest_act"))
            {
            }
            else if ((!wealthopen && btn.name == "aide"))
            {                
            }
            else if (btn.name == "premium")
            {
                // m_WealthTimer is re-armed one second ahead whenever it has passed, so the
                // remaining time cycles through one second. The term show = |(remaining - 0.5) /
                // 0.5| runs 1 to 0 to 1, so 0.25 s left gives 0.5.
                if (m_WealthTimer < DateTime.Now)
                {
                    m_WealthTimer = DateTime.Now.AddSeconds(1);
                }
                TimeSpan TimeDiff = m_WealthTimer - DateTime.Now;
                double TotalSeconds = TimeDiff.TotalSeconds;
                double show = (TotalSeconds - 0.5f) / (0.5f);
                if (show < 0)
                    show = -show;

                Color old = GUI.backgroundColor;
                GUI.backgroundColor = new Color(1.0f, 1.0f, 1.0f, (1.0f - (float)show)*0.85f);
                GUI.backgroundColor = old;

                //照亮 精彩活动
                if (premuimEnter)
                {
                }
                else
                {
                    // The light is rotated about the icon centre. GUI.matrix is saved and restored
                    // around the draw so that later widgets are not rotated.
                    Rect iconRC = _rectR_phone(light_round + X_index * btsale - offsetRect.width * 0.5f - 0f, 12 + Y_index * toprightgapy, 74f, 74f);

                    Vector2 center = new Vector2(iconRC.x + iconRC.width / 2, iconRC.y + iconRC.height / 2);
                    Matrix4x4 matKeep = GUI.matrix;
                    GUIUtility.RotateAroundPivot(rotatejingcailight, center);
                    GUI.DrawTexture(iconRC, timelimit_light.normal.background);
                    GUI.matrix = matKeep;

                    // The angle moves 6 degrees on each call, so the spin speed follows how often
                    // this method runs.
                    rotatejingcailight -= 6;
                }
            }
            else if (btn.name == "timelimit")
            {
                //照亮 精彩活动
                if (_timelimit_check("timelimit"))
                {
                    Rect iconRC = _rectR_phone(light_round + X_index * btsale - offsetRect.width * 0.5f, 12 + Y_index * toprightgapy, 74f, 74f);
                    Vector2 center = new Vector2(iconRC.x + iconRC.width / 2, iconRC.y + iconRC.height / 2);
                    Matrix4x4 matKeep = GUI.matrix;
                    GUIUtility.RotateAroundPivot(rotatexianshilight, center);
                    GUI.DrawTexture(iconRC, timelimit_light.normal.background);
                    GUI.matrix = matKeep;

                    // The timelimit, seven_target, club and recharge_activity lights all step the
                    // same rotatexianshilight angle. When several are lit, it moves 6 degrees per
                    // lit button on each pass.
                    rotatexianshilight -= 6;
                }
            }
            else if (btn.name == "seven_target")
            {
                //照亮 精彩活动
                if (seven_target_check("seven_target"))
                {
                    Rect iconRC = _rectR_phone(light_round + X_index * btsale - offsetRect.width * 0.5f, 12 + Y_index * toprightgapy, 74f, 74f);
                    Vector2 center = new Vector2(iconRC.x + iconRC.width / 2, iconRC.y + iconRC.height / 2);
                    Matrix4x4 matKeep = GUI.matrix;
                    GUIUtility.RotateAroundPivot(rotatexianshilight, center);
                    GUI.DrawTexture(iconRC, timelimit_light.normal.background);
                    GUI.matrix = matKeep;

                    rotatexianshilight -= 6;
                }
            }
            else if (btn.name == "club")
            {
                //照亮 精彩活动
                if (_club_check("club"))
                {
                    Rect iconRC = _rectR_phone(light_round + X_index * btsale - offsetRect.width * 0.5f, 12 + Y_index * toprightgapy, 74f, 74f);
                    Vector2 center = new Vector2(iconRC.x + iconRC.width / 2, iconRC.y + iconRC.height / 2);
                    Matrix4x4 matKeep = GUI.matrix;
                    GUIUtility.RotateAroundPivot(rotatexianshilight, center);
                    GUI.DrawTexture(iconRC, timelimit_light.normal.background);
                    GUI.matrix = matKeep;

                    rotatexianshilight -= 6;
                }
            }
            else if (btn.name == "recharge_activity")
            {
                //照亮 精彩活动
                if (_recharge_activity_check("recharge_activity"))
                {
                    Rect iconRC = _rectR_phone(light_round + X_index * btsale - offsetRect.width * 0.5f, 12 + Y_index * toprightgapy, 74f, 74f);
                    Vector2 center = new Vector2(iconRC.x + iconRC.width / 2, iconRC.y + iconRC.height / 2);
                    Matrix4x4 matKeep = GUI.matrix;
                    GUIUtility.RotateAroundPivot(rotatexianshilight, center);
                    GUI.DrawTexture(iconRC, timelimit_light.normal.background);
                    GUI.matrix = matKeep;

                    rotatexianshilight -= 6;
                }
            }

            // On iPad the aide entry also draws an expand button that clears pullBack, in a fixed
            // column at btsale.
            if (btn.name == "aide")
            {
                if (BaseAsset.isipad)
                {
                    BeginGroup(_rectR_phone(light_round + btsale, 2 + Y_index * toprightgapy, 75, 75));
                    if (btnExpand.Button(IsEnable(), new Rect(15, 15, 59, 59), new GUIContent(string.Empty, string.Empty)))
                    {
                        pullBack = false;
                    }
                    index++;
                    EndGroup(); 
                }
                
            }
            // Every button is drawn except aide when the resource_wealth UI is closed.
            if (wealthopen || btn.name != "aide")
            {
                BeginGroup(_rectR_phone(light_round + X_index * btsale - offsetRect.width, 2 + Y_index * toprightgapy, 90-offsetRect.width, rotspeed-offsetRect.height));

                bool hited = false;

                int _w_addition = 0, _h_addition = 0, _x_addition = 0, _y_addition = 0;

                // The aide button is drawn 16 pixels larger and shifted up and left within its
                // cell.
                if (btn.name == "aide")
                {
                    _w_addition = 16;
                    _h_addition = 16;
                    _x_addition = -5;
                    _y_addition = -10;
                }

                if (btn.Button(_rect_phone(0 + _x_addition, 10 + _y_addition, 74 + _w_addition - offsetRect.width, 74 + _h_addition - offsetRect.height)))
                {
                    index++;
                    hited = true;
                }
                
                EndGroup();

                if (btn.name == "anniversarylottery")
                {
                    if (checkanniversarylottery("anniversarylottery"))
                    {
                        // The anniversary light and its ui_zi_znq label use X_index - 1, one
                        // column from the cell computed for the button.
                        Rect iconRC = _rectR_phone(light_round + (X_index - 1) * btsale, 12 + Y_index * toprightgapy, 74f, 74f);
                        Vector2 center = new Vector2(iconRC.x + iconRC.width / 2, iconRC.y + iconRC.height / 2);
                        Matrix4x4 matKeep = GUI.matrix;
                        GUIUtility.RotateAroundPivot(rotatezhounianqingLight, center);
                        GUI.DrawTexture(iconRC, timelimit_light.normal.background);
                        GUI.matrix = matKeep;

                        rotatezhounianqingLight -= 6;

                        Label(_rectR_phone(light_round + (X_index - 1) * btsale-8, 12 + 46 + Y_index * toprightgapy, 55, 24), string.Empty, ui_zi_znq);
                    }
                }
                


                if(!hited)
                    continue;
            }            
        }
    }
}
