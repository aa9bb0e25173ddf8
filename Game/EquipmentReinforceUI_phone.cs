/*
 * Draws the phone layout of the equipment forge panel for the weapon or armor of the selected
 * general, and sends the forge requests for it. DrawEquipmentForge_Phone finds the item through
 * m_curItem and m_curgen. It then draws the icon, the rank experience bar and the bonus list, the
 * current and pending parameter columns through drawForgeParam_Phone, and the buttons through
 * drawForgeButtons_Phone. Button presses call cs_equipment_forge or cs_equipment_forge_commit.
 * Their sc_ callbacks replace the item in Global.character_.equipments and set delta_exp,
 * showBarMove, the bar widths and timer, which later frames read to animate the bar.
 * initEquipmentForge must run first so the styles used here have textures.
 */
using System;
using System.IO;
using UnityEngine;
using game.net.data;
using game.net.data.StoC;
using game.net.data.CtoS;
using JSProtoBuf;

using Database;

public partial class EquipmentReinforceUI
{
    /// <summary>
    /// Draws the name in its quality colour, four captions, a rank/level line and three stat values
    /// from e.parts_[0].param. Equipment type 1 shows param[0] with caption 401 in the second row.
    /// Any other type shows param[1] with caption 416.
    /// </summary>
    void DrawEquipInfo_Phone(Database.Equipment e, Color clr)
    {
        // _textLeft is a shared style, so its font size is saved, raised to 20 only for the name,
        // and restored right after.
        int savesize = _textLeft.fontSize;
        _textLeft.fontSize = 20;

        Label(_rect(0, 0, 139, 21), e.full_name, _textLeft, clrQuality(e.main_.idequipment_color));
        _textLeft.fontSize = savesize;

        ShadowLabel(_rect(0, 29, 43, 20), load_str(400), _textCenter, _clrCyan, 20);
        if (e.main_.idequipment_type == 1)
        {
            ShadowLabel(_rect(0, 66, 43, 20), load_str(401), _textCenter, _clrCyan, 20);
        }
        else
        {
            ShadowLabel(_rect(0, 66, 43, 20), load_str(416), _textCenter, _clrCyan, 20);
        }

        ShadowLabel(_rect(0, 101, 43, 20), load_str(402), _textCenter, _clrCyan, 20);
        ShadowLabel(_rect(0, 136, 43, 20), load_str(403), _textCenter, _clrCyan, 20);

        // Splits enchant_level into a rank of ten levels and a level from 1 to 10 inside that
        // rank. For example, 23 gives (22)/10 = rank 2 and 22%10+1 = level 3, and 10 gives rank 0,
        // level 10. Zero is handled separately below because subtracting one from it gives no
        // usable rank.
        uint rank = (uint)(((_character_equipment)e).enchant_level - 1) / 10;
        uint level = (uint)(((_character_equipment)e).enchant_level - 1) % 10 + 1;
        if (((_character_equipment)e).enchant_level == 0)
        {
            rank = 0;
            level = 0;
        }

        savesize = _textCenter.fontSize;
        _textCenter.fontSize = 20;
        DrawLevel_Phone(rank, level);
        _textCenter.fontSize = savesize;

        string attackvalue = string.Empty;
        if (e.main_.idequipment_type == 1)
        {
            attackvalue = e.parts_[0].param[0].ToString();
        }
        else
        {
            attackvalue = e.parts_[0].param[1].ToString();
        }

        Label(_rect(52, 66, 57, 18), attackvalue, _textLeft, clr, 20);
        Label(_rect(52, 101, 57, 18), e.parts_[0].param[2].ToString(), _textLeft, clr, 20);
        Label(_rect(52, 136, 57, 18), e.parts_[0].param[3].ToString(), _textLeft, clr, 20);
    }

    /// <summary>
    /// The rank picks a consecutive string id starting at 404, so rank 0 uses 404 and rank 2 uses
    /// 406. The level number is placed between strings 414 and 415, all drawn yellow on one line.
    /// </summary>
    void DrawLevel_Phone(uint rank, uint level)
    {
        string strString = load_str(404 + rank);
        string strString1 = load_str(414);
        string strString2 = load_str(415);
        Label(_rect(52, 29, 143, 20), strString + strString1 + level.ToString() + strString2, _textLeft, _clrYellow, 20);
    }

    /// <summary>
    /// Draws the bonus column next to DrawEquipInfo_Phone's rows 66, 101 and 136. Each bonus comes
    /// from e.main_ and is divided by 100 before display, so a stored 1500 shows as 15.
    /// </summary>
    void DrawEnchantInfo_Phone()
    {
        Database.Equipment e = null;
        // The weapon page reads equipment slot 0 and the armor page reads slot 1. Any other page,
        // or a general that is not in form_generals_, leaves e null, and nothing is drawn.
        switch (m_curItem)
        {
            case pageItem.weapon:
                if (Global.character_.form_generals_.ContainsKey(m_curgen))
                {
                    e = Global.character_.form_generals_[m_curgen].equipments[0];
                }
                break;
            case pageItem.armor:
                if (Global.character_.form_generals_.ContainsKey(m_curgen))
                {
                    e = Global.character_.form_generals_[m_curgen].equipments[1];
                }
                break;
        }

        if (e == null)
        {
            return;
        }
        // Mirrors DrawEquipInfo_Phone: type 1 shows attack_add in the first row and every other
        // type shows defence_add.
        if (e.main_.idequipment_type == 1)
        {
            Label(_rect(161, 66, 49, 22), (e.main_.attack_add / 100).ToString(), _numCenter, _clrYellow, 20);
        }
        else
        {
            Label(_rect(161, 66, 49, 22), (e.main_.defence_add / 100).ToString(), _numCenter, _clrYellow, 20);
        }
        Label(_rect(161, 101, 49, 22), (e.main_.spell_add / 100).ToString(), _numCenter, _clrYellow, 20);
        Label(_rect(161, 136, 49, 22), (e.main_.soldier_add / 100).ToString(), _numCenter, _clrYellow, 20);
    }

    /// <summary>
    /// Loads every texture and button this panel draws from the given bundle into the GUIStyle
    /// fields. A name that is missing or not a Texture2D yields a null background through the as
    /// cast.
    /// </summary>
    void initEquipmentForge(AssetBundle uibundle)
    {
        ui_shuxingxilian.normal.background = uibundle.Load("ui_shuxingxilian") as Texture2D;
        ui_fengexian.normal.background = uibundle.Load("ui_fengexian") as Texture2D;
        ui_suo.normal.background = uibundle.Load("ui_suo") as Texture2D;
        ui_zi_suoding.normal.background = uibundle.Load("ui_zi_suoding") as Texture2D;
        ui_jiantou_jiang.normal.background = uibundle.Load("ui_jiantou_jiang") as Texture2D;
        ui_jiantou_sheng.normal.background = uibundle.Load("ui_jiantou_sheng") as Texture2D;
        ui_jiantou2.normal.background = uibundle.Load("ui_jiantou2") as Texture2D;
        ui_zhuangbeige_lianhua.normal.background = uibundle.Load("ui_zhuangbeige_lianhua") as Texture2D;
        ui_bunenglianhua.normal.background = uibundle.Load("ui_bunenglianhua") as Texture2D;
        ui_zi_dachengshengji.normal.background = uibundle.Load("ui_zi_dachengshengji") as Texture2D;
        ui_dikuang.normal.background = uibundle.Load("ui_dikuang") as Texture2D;
        ui_xiantie.normal.background = uibundle.Load("ui_xiantie") as Texture2D;
        // Builds five weapon and five armor badge styles from textures suffixed _1 to _5.
        // DrawEquipmentForge_Phone indexes them by rank 0 to 4.
        for (int i = 0; i < 5; ++i)
        {
            ui_wuqi[i] = new GUIStyle();
            ui_fangju[i] = new GUIStyle();
            ui_wuqi[i].normal.background = uibundle.Load("ui_wuqi_" + (i + 1)) as Texture2D;
            ui_fangju[i].normal.background = uibundle.Load("ui_fangju_" + (i + 1)) as Texture2D;
        }

        ui_anniudi.normal.background = uibundle.Load("ui_anniudi") as Texture2D;
        ui_anniudi2.normal.background = uibundle.Load("ui_anniudi2") as Texture2D;
        btnForge.make(uibundle, "button_xilian");
        btnBatch.make(uibundle, "button_piliangxilian");
        btnUpgrade.make(uibundle, "button_shengjie");
        btnOK.make(uibundle, "button_querenxilian");
        btnCancel.make(uibundle, "button_chexiaoxilian");
        ui_gongxinin.normal.background = uibundle.Load("ui_gongxinin") as Texture2D;
        ui_zi_jihuo.normal.background = uibundle.Load("ui_zi_jihuo") as Texture2D;
        ui_zi_lianhua.normal.background = uibundle.Load("ui_zi_lianhua") as Texture2D;
        ui_bgkuang.normal.background = uibundle.Load("ui_bgkuang") as Texture2D;
        // A 14-pixel left and right border lets the frame be stretched to 169 pixels wide in
        // drawUpgradeWnd_Phone without stretching its side edges.
        ui_bgkuang.border = new RectOffset(14, 14, 0, 0);
        button_duihuan.make(uibundle, "button_duihuan");
    }

    /// <summary>
    /// Draws the whole forge page for the selected weapon or armor. It also runs the experience-bar
    /// animation step at the end of each call, so the bar only moves while this is drawn every
    /// frame.
    /// </summary>
    void DrawEquipmentForge_Phone()
    {
        Database.Equipment e = null;
        switch (m_curItem)
        {
            case pageItem.weapon:
                if (Global.character_.form_generals_.ContainsKey(m_curgen))
                {
                    e = Global.character_.form_generals_[m_curgen].equipments[0];
                }
                break;
            case pageItem.armor:
                if (Global.character_.form_generals_.ContainsKey(m_curgen))
                {
                    e = Global.character_.form_generals_[m_curgen].equipments[1];
                }
                break;
        }
        if (e == null)
        {
            return;
        }

        BeginGroup(_rect(307, 108, 640, 534));

        Label(_rectCT(301, 145 - _rcCurLocal.y, 603, 150), string.Empty, _boxnew12Style);
        Label(_rect(334 - _rcCurLocal.x, 163 - _rcCurLocal.y, 114, 113), string.Empty, ui_zhuangbeige_lianhua);
        drawEquipment(_rect(369 - _rcCurLocal.x, 197 - _rcCurLocal.y, 50, 50), e);
        // Forging is shown only from enchant_level 60 upward; below that a single ui_bunenglianhua
        // image is drawn instead. drawEquipment uses the same threshold to add its tooltip.
        if (((Database._character_equipment)e).enchant_level >= 60)
        {
            switch (e.main_.idequipment_type)
            {
                case 1:
                    // Only five badge styles exist per equipment type, so a rank of 5 or more
                    // draws no badge.
                    if (((Database._character_equipment)e).rank < 5)
                    {
                        Label(_rect(141, 76, 140, 48), string.Empty, ui_wuqi[((Database._character_equipment)e).rank]);
                    }
                    break;
                case 2:
                    if (((Database._character_equipment)e).rank < 5)
                    {
                        Label(_rect(141, 76, 140, 48), string.Empty, ui_fangju[((Database._character_equipment)e).rank]);
                    }
                    break;
                default:
                    break;
            }

            Label(_rect(135, 120, 149, 22), new GUIContent(string.Empty, load_str(9011)), _barBgStyle, GUI.color);
            {
                float percent = 0;
                float w = 0;
                // The equipment_exp template for rank+1 holds the experience the current rank
                // needs. The fill is exp/required, clamped to 1, times 127 pixels. For example,
                // 300 of 1200 gives 0.25 and 31.75 pixels. With no template the bar stays empty.
                Database._equipment_exp expTemplate = Global.getTemplate("equipment_exp", (uint)(((Database._character_equipment)e).rank + 1)) as Database._equipment_exp;
                if (expTemplate != null)
                {
                    percent = ((float)((Database._character_equipment)e).exp / (float)expTemplate.exp) > 1 ? 1 : ((float)((Database._character_equipment)e).exp / (float)expTemplate.exp);
                    w = percent * 127;
                }


                // While an animation runs, curBarWidth, updated at the end of this method,
                // replaces the static width.
                if (showBarMove)
                {
                    GUI.DrawTexture(_rect(146, 127, curBarWidth, 8), _barGreenTex);
                }
                else
                {
                    GUI.DrawTexture(_rect(146, 127, w, 8), _barGreenTex);
                }
                // A full bar below rank 4 shows the ui_zi_dachengshengji image instead of numbers.
                // This matches the case where drawForgeButtons_Phone offers the upgrade button,
                // though that test needs exp to equal the required amount exactly.
                if (percent == 1 && ((Database._character_equipment)e).rank < 4 && showBarMove == false)
                {
                    Label(_rect(163, 124, 93, 16), string.Empty, ui_zi_dachengshengji);
                }
                else
                {
                    if (e != null && expTemplate != null)
                    {
                        Rect r = GUITOScreen(_rect(146, 122, 127, 18));
                        // Shows "exp/required" while the cursor is over the bar, or when there is
                        // no pending forge result (all three temp types are -1).
                        // Input.mousePosition counts y from the bottom, so it is flipped to
                        // compare with the GUI rect returned by GUITOScreen.
                        if (r.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y)) ||
                            ((_character_equipment)e).param1_type_temp == -1 &&
                            ((_character_equipment)e).param2_type_temp == -1 &&
                            ((_character_equipment)e).param3_type_temp == -1)
                        {
                            OutlinedLabel(_rect(146, 122, 127, 18), ((Database._character_equipment)e).exp + "/" + expTemplate.exp, _numNCenter, _clrWhite, 13);
                        }
                        else if (((Database._character_equipment)e).rank < 4 || percent != 1)
                        {
                            OutlinedLabel(_rect(146, 122, 127, 18), "+" + delta_exp, _numNCenter, _clrWhite, 13);
                            // Measures the label at the same size 13 it was drawn with so the
                            // arrow sits just after the text, then restores _fontSize. For
                            // example, a 40-pixel width puts the arrow at 146+53+2+40 = 241.
                            _numNCenter.fontSize = 13;
                            Vector2 valuewidth = _numNCenter.CalcSize(new GUIContent("+" + delta_exp));
                            _numNCenter.fontSize = _fontSize;
                            Label(_rect(146 + (146 - valuewidth.x) / 2 + 2 + valuewidth.x, 123, 10, 15), string.Empty, ui_jiantou_sheng);
                        }
                        else
                        {
                            OutlinedLabel(_rect(146, 121, 127, 18), "max", _textNCenter, _clrWhite, 13);
                        }

                    }
                }
            }

            // Lists the bonuses returned by getBonusString(4), one row every 24 pixels. A row
            // whose index is below the rank is drawn in the rank colour with string 256 in the
            // last column. Rows at or above the rank are grey with string 255.
            Label(_rect(318, 55, 288, 111), string.Empty, ui_dikuang);
            int bounid = 0;
            foreach (string txtStr in e.getBonusString(4))
            {
                Color clr = ((_character_equipment)e).rank > bounid ? Equipment._clrForgeLevel[(((_character_equipment)e).rank)] : new Color(0.4f, 0.4f, 0.4f);
                Label(_rect(342, 66 + 24 * bounid, 100, 20), load_str(9015, bounid + 2), _textNLeft, clr);
                Label(_rect(427, 66 + 24 * bounid, 100, 20), txtStr, _textNLeft, clr);
                string txtUnlock = ((_character_equipment)e).rank > bounid ? load_str(256) : load_str(255);
                Label(_rect(521, 66 + 24 * bounid, 100, 20), txtUnlock, _textNLeft, clr);

                ++bounid;  
            }
            
            Label(_rectCT(183, 189, 366, 39), string.Empty, ui_shuxingxilian);

            // The left column shows the current parameters and the right column shows the pending
            // result of the last forge.
            drawForgeParam_Phone(_rect(17, 224, 384, 503), e, false);
            drawForgeParam_Phone(_rect(325, 224, 384, 503), e, true);
            Label(_rectCT(14, 280, 28, 26), string.Empty, ui_jiantou2);
            drawForgeButtons_Phone(e);        
        }
        else
        {
            Label(_rect(200, 77, 249, 70), string.Empty, ui_bunenglianhua);
        }

        // While forgeUpgradeId is not -1, the upgrade window is drawn over the panel for the
        // equipment with that id. The window's OK button sets it back to -1.
        if (forgeUpgradeId != -1)
        {
            drawUpgradeWnd_Phone(Global.character_.equipments[(byte)forgeUpgradeId]);
        }

        EndGroup();
        
        // Drawn after EndGroup, so it uses screen layout coordinates. The x value centres it in
        // the width left after cn_bar_width and topButtonWidth; for example, 200 and 100 give
        // 330+200 = 530.
        if (button_duihuan.Button(true, _rect((960f - cn_bar_width - topButtonWidth) * 0.5f + cn_bar_width, 7, 52, 16), string.Empty))
        {
            DarkironExchangeUI dei = RootUI.GetRootUI().GetComponent<DarkironExchangeUI>() as DarkironExchangeUI;
            MainUI.SetSubUI(dei);
            dei.MyLoading();
        }

        // Moves the bar linearly from baseBarWidth to newBarWidth over time seconds ending at
        // timer. For example, base 30, new 90, time 1 and 0.25 s left give 30+60*0.75 = 75. Once
        // timer passes, the flag clears and the static width is drawn again.
        if (showBarMove)
        {
            if (timer > DateTime.Now)
            {
                TimeSpan span = timer - DateTime.Now;
                curBarWidth = baseBarWidth + ((newBarWidth - baseBarWidth) / ((float)time) * (time - (float)span.TotalSeconds));
            }
            else
            {
                showBarMove = false;
            }
        }
    }

    /// <summary>
    /// Draws the item icon with its enchant level in the upper-right corner. When texIcon is null,
    /// it requests the asset "item"+icon and starts sub-loading instead of drawing.
    /// </summary>
    void drawEquipment(Rect rc, Database.Equipment e)
    {
        if (e.texIcon != null)
        {
            GUI.DrawTexture(rc, e.texIcon);
        }
        else
        {
            AddAssetSub("item" + e.icon);
            StartLoadingSub();
        }

        if (((_character_equipment)e).enchant_level >= 60)
        {
            Label(rc, new GUIContent(string.Empty, "item" + ((_character_equipment)e).id), normalStyle, GUI.color);
        }

        // _numNRight is shared, so its alignment is changed only for this label and then restored.
        TextAnchor saveAnchor = _numNRight.alignment;
        _numNRight.alignment = TextAnchor.UpperRight;
        OutlinedLabel(rc, "+" + ((_character_equipment)e).enchant_level, _numNRight, _clrWhite);
        _numNRight.alignment = saveAnchor;
    }

    /// <summary>
    /// Picks one of three button states. When exp exactly equals the rank requirement below rank 4
    /// and nothing is pending, only the upgrade button shows. When nothing is pending otherwise,
    /// the cost plus single and batch forge buttons show. When a result is pending, confirm and
    /// cancel buttons show. Without an equipment_exp template no buttons are drawn.
    /// </summary>
    void drawForgeButtons_Phone(Database.Equipment e)
    {
        Database._equipment_exp expTemplate = Global.getTemplate("equipment_exp", (uint)(((Database._character_equipment)e).rank + 1)) as Database._equipment_exp;
        if (expTemplate == null)
        {
            return;
        }

        if (((Database._character_equipment)e).exp == expTemplate.exp && ((Database._character_equipment)e).rank < 4 && !e.isForging())
        {
            if (btnUpgrade.Button(IsEnable() && e.isForging() == false, _rectCT(74, 418, 148, 56), string.Empty))
            {
                forgeUpgradeId = -1;
                cs_equipment_forge_upgrade(((Database._character_equipment)e).id);
            }
        }
        else
        {
            if (!e.isForging())
            {
                // The dark iron cost comes from the equipment_forge_cost template for rank+1, in
                // the column matching how many parameters are locked: 0, 1 or 2. Any other count
                // or a missing template leaves the cost at 0.
                Database._equipment_forge_cost fc = Global.getTemplate("equipment_forge_cost", (uint)(((Database._character_equipment)e).rank + 1)) as Database._equipment_forge_cost;
                int cost = 0;
                if (fc != null)
                {
                    switch (e.forgeLockCount())
                    {
                        case 0:
                            cost = fc.lock0;
                            break;
                        case 1:
                            cost = fc.lock1;
                            break;
                        case 2:
                            cost = fc.lock2;
                            break;
                        default:
                            break;
                    }
                }

                Label(_rectCT(91, 380, 183, 17), string.Empty, ui_zi_qhxq);
                Label(_rect(241, 380, 74, 21), string.Empty, ui_qianghuaxuyao);
                Label(_rect(322, 377, 29, 24), string.Empty, ui_xiantie);
                Label(_rect(354, 379, 89, 20), cost.ToString(), _numNLeft, _clrWhite);
                {
                    if (btnForge.Button(IsEnable() && e.isForging() == false, _rect(168, 418, 98, 30), new GUIContent(string.Empty, load_str(9007, cost))))
                    {
                        forgeUpgradeId = -1;
                        // Dark iron is checked on the client before sending. delta_exp is cleared
                        // so the bar does not show the old gain, and the three lock flags go with
                        // the request. When dark iron is short, a message box opens whose OK
                        // callback, OnNoIron, opens the exchange screen.
                        if (((_character)Global.character_).dark_iron >= cost)
                        {
                            delta_exp = 0;
                            cs_equipment_forge(((Database._character_equipment)e).id, e.isForgeLocked[0], e.isForgeLocked[1], e.isForgeLocked[2]);
                        }
                        else
                        {
                            GetMessageBox().setMessage(string.Empty, load_str(9004), rmg, new delegate_OnOK(OnNoIron), true);
                        }
                    }
                }
                    // Uses the same cost check, then opens the batch screen for this equipment id.
                    // It resets the static EquipmentForgeBatchUI.paramId and sets gobatch before
                    // loading.
                    if (btnBatch.Button(IsEnable() && e.isForging() == false, _rect(327, 418, 98, 30), new GUIContent(string.Empty, load_str(9020, cost))))
                    {
                        forgeUpgradeId = -1;
                        if (((_character)Global.character_).dark_iron >= cost)
                        {
                            EquipmentForgeBatchUI ebatch = RootUI.GetRootUI().GetComponent<EquipmentForgeBatchUI>() as EquipmentForgeBatchUI;
                            MainUI.SetSubUI(ebatch);
                            gobatch = true;
                            EquipmentForgeBatchUI.paramId = 0;
                            ebatch.MyLoading(((Database._character_equipment)e).id);
                        }
                        else
                        {
                            GetMessageBox().setMessage(string.Empty, load_str(9004), rmg, new delegate_OnOK(OnNoIron), true);
                        }
                    }
            }
            else
            {
                // Confirm sends commit true and cancel sends commit false for the pending result,
                // both handled by sc_equipment_forge_commit.
                if (btnOK.Button(IsEnable(), _rect(168, 418, 98, 30), string.Empty))
                {
                    cs_equipment_forge_commit(((Database._character_equipment)e).id, true);
                }
                if (btnCancel.Button(IsEnable(), _rectR(327, 418, 98, 30), string.Empty))
                {
                    cs_equipment_forge_commit(((Database._character_equipment)e).id, false);
                }
            }
        }
    }

    /// <summary>
    /// Draws one column of three parameters. The current column (istemp false) is always drawn. The
    /// pending column is skipped unless all three temp types are set, so lock checkboxes and arrows
    /// appear only when their column is drawn.
    /// </summary>
    void drawForgeParam_Phone(Rect rc, Database.Equipment e, bool istemp)
    {
        BeginGroup(rc);

        DrawTexture(0, 0, ui_info_di);
        int maxHeight = 24;
        if (((_character_equipment)e).param1_type_temp != -1 && ((_character_equipment)e).param2_type_temp != -1 && ((_character_equipment)e).param3_type_temp != -1 || istemp == false)
        {
            for (int i = 0; i < 3; ++i)
            {
                // An item whose three current types are all -1 shows placeholder string 9014 in
                // each row of the current column.
                if (((_character_equipment)e).param1_type == -1 && ((_character_equipment)e).param2_type == -1 && ((_character_equipment)e).param3_type == -1 && istemp == false)
                {
                    Label(_rect(20, 19 + 43 * i, 200, 20), load_str(9014), _textNLeft, _clrWhite);
                }
                else
                {
                    // The level suffix uses (level+1)%10. Level 14 gives 5 and load_str(9001, 5),
                    // while level 9 gives 0 and string 9003. On the current column the suffix is
                    // dropped when the rank is greater than level/10; for example, rank 2 and
                    // level 14 gives 1 < 2.
                    string szLevel = (e.getParamLevel(i + 1, istemp) + 1) % 10 == 0 ? load_str(9003) : load_str(9001, (e.getParamLevel(i + 1, istemp) + 1) % 10);
                    if (istemp == false)
                    {
                        if (((_character_equipment)e).rank > (e.getParamLevel(i + 1, istemp) / 10))
                        {
                            szLevel = string.Empty;
                        }
                    }
                    Label(_rect(20, 19 + 43 * i, 200, 20), e.getParamString((byte)(i + 1), istemp) + szLevel, _textNLeft, e.getParamStringClr(i + 1, istemp));
                }

                // Locks can only be changed while no result is pending. A checkbox appears if
                // fewer than two parameters are locked or if this one already is, so at most two
                // of the three can be locked. That is also the highest count
                // drawForgeButtons_Phone prices.
                if (((_character_equipment)e).param1_type_temp == -1 && ((_character_equipment)e).param2_type_temp == -1 && ((_character_equipment)e).param3_type_temp == -1)
                {
                    if (e.forgeLockCount() < 2 || e.isForgeLocked[i])
                    {
                        if (_chknewStyle.Button(IsEnable() && e.isForging() == false, !e.isForgeLocked[i], _rect(214, 12 + (45 * i), 30.6f, 30.6f), new GUIContent(string.Empty, load_str(9006))))
                        {
                            // isForgeLocked is client state. Both response handlers copy it into
                            // the new Equipment so the choice survives the replacement.
                            e.isForgeLocked[i] = e.isForgeLocked[i] ? false : true;
                        }
                        Label(_rect(246, 15 + 43 * i, 42, 24), string.Empty, ui_zi_suoding);
                        if (e.isForgeLocked[i])
                        {
                            Label(_rect(221, 319 + 43 * i, 18, 21), string.Empty, ui_suo);
                        }
                    }
                }
                else if (e.isForgeLocked[i])
                {
                    Label(_rect(255, 319 + 43 * i, 18, 21), string.Empty, ui_suo);
                    Label(_rect(246, 15 + 43 * i, 42, 24), string.Empty, ui_zi_suoding);
                }
                // The pending column gets an up arrow when the item had no current parameters or
                // the new level is higher, and a down arrow when it is lower. Equal levels get no
                // arrow.
                if (istemp)
                {
                    if (((_character_equipment)e).param1_type == -1 && ((_character_equipment)e).param2_type == -1 && ((_character_equipment)e).param3_type == -1)
                    {
                        Label(_rect(197, 15 + 46 * i, 16, 25), string.Empty, ui_jiantou_sheng);
                    }
                    else
                    {
                        if (e.getParamLevel(i + 1, true) > e.getParamLevel(i + 1, false))
                        {
                            Label(_rect(197, 15 + 46 * i, 16, 25), string.Empty, ui_jiantou_sheng);
                        }
                        else if (e.getParamLevel(i + 1, true) < e.getParamLevel(i + 1, false))
                        {
                            Label(_rect(197, 16 + 46 * i, 16, 25), string.Empty, ui_jiantou_jiang);
                        }
                    }
                }
            }
        }

        EndGroup();
    }

    /// <summary>
    /// Shows two framed bonus lists side by side. The left list holds the bonuses for rank-1 (or
    /// string 9002 when the rank is 0 or 1). The right list holds the full getBonusString() list,
    /// coloured by the current rank. OK closes it by setting forgeUpgradeId to -1.
    /// </summary>
    void drawUpgradeWnd_Phone(Database.Equipment e)
    {
        BeginGroup(_rectC(226, 169, 452, 339));
        Label(_rect(0, 0, 452, 339), string.Empty, _bgStyle);
        Label(_rectCT(221, 19, 442, 42), string.Empty, ui_gongxinin, true);
        Label(_rectCT(182, 73, 364, 26), string.Empty, ui_zi_jihuo, true);
        if (((_character_equipment)e).rank > 0)
        {
            Label(_rect(92, 75, 40, 20), load_str(9000, ((_character_equipment)e).rank + 1), _textNLeft, Equipment._clrForgeLevel[((_character_equipment)e).rank], 20);
            Label(_rect(277, 75, 40, 20), load_str(9000, ((_character_equipment)e).rank + 1), _textNLeft, Equipment._clrForgeLevel[((_character_equipment)e).rank], 20);
        }
        Label(_rect(40, 110, 169, 144), string.Empty, ui_bgkuang);
        Label(_rect(240, 110, 169, 144), string.Empty, ui_bgkuang);
        Label(_rect(85, 118, 84, 24), string.Empty, ui_zi_lianhua, true);
        Label(_rect(285, 118, 84, 24), string.Empty, ui_zi_lianhua, true);
        Label(_rect(204, 149, 41, 38), string.Empty, ui_jiantou2);
        if (((_character_equipment)e).rank > 1)
        {
            int bounid = 0;
            foreach (string txtStr in e.getBonusString((short)(((_character_equipment)e).rank - 1)))
            {
                Label(_rect(75, 147 + 26 * bounid, 150, 20), txtStr, _textNLeft, Equipment._clrForgeLevel[((_character_equipment)e).rank - 1], 20);

                ++bounid;
            }
        }
        else
        {
            Label(_rect(75, 147, 99, 20), load_str(9002), _textNCenter, _clrWhite, 20);
        }
        int bounid1 = 0;
        foreach (string txtStr in e.getBonusString())
        {
            Label(_rect(275, 147 + 26 * bounid1, 150, 20), txtStr, _textNLeft, Equipment._clrForgeLevel[(((_character_equipment)e).rank)], 20);

            ++bounid1;
        }
        if (_btnOK2.Button(IsEnable(), _rectCT(74, 266, 148, 56), string.Empty))
        {
            forgeUpgradeId = -1;
        }
        EndGroup();
    }

    /// <summary>
    /// Message-box callback used when dark iron is short. Only the OK answer opens the dark iron
    /// exchange screen.
    /// </summary>
    public static void OnNoIron(bool b_ok, object[] objs)
    {
        if (b_ok)
        {
            DarkironExchangeUI dei = RootUI.GetRootUI().GetComponent<DarkironExchangeUI>() as DarkironExchangeUI;
            MainUI.SetSubUI(dei);
            dei.MyLoading();
        }
    }

    /// <summary>
    /// Sends a forge request with the three lock flags. eid is passed as the callback argument so
    /// sc_equipment_forge knows which slot of Global.character_.equipments to replace.
    /// </summary>
    public void cs_equipment_forge(byte eid, bool lock1, bool lock2, bool lock3)
    {
        CSEquipmentForge_0x380 cs = new CSEquipmentForge_0x380();
        cs.id = eid;
        cs.lock1 = lock1;
        cs.lock2 = lock2;
        cs.lock3 = lock3;

        RootUI.m_client.Send((ushort)0x380, cs, sc_equipment_forge, eid);
    }
    public void sc_equipment_forge(MemoryStream stream, object arg)
    {
        // With no response stream nothing changes, and the old item and its lock flags stay in
        // place.
        if (stream == null)
        {
            return;
        }
        // The argument was boxed from a byte in cs_equipment_forge, so unboxing to byte matches
        // its type.
        byte id = (byte)arg;
        SCEquipmentForge_0x380 sc = Serializer.Deserialize<SCEquipmentForge_0x380>(stream);
        if (sc.ok)
        {
            Database.Equipment newEquip = new Database.Equipment(sc.equipment);
            // The old exp is read before the replacement because delta_exp and the bar animation
            // both compare it with the new value.
            int oldexp = 0;
            oldexp = ((_character_equipment)Global.character_.equipments[id]).exp;
            for (int i = 0; i < 3; ++i)
            {
                newEquip.isForgeLocked[i] = Global.character_.equipments[id].isForgeLocked[i];
            }
            Global.character_.equipments[id] = newEquip;
            // The owning general is found by idgeneral_template, and its slot idequipment_type-1
            // (type 1 is slot 0, type 2 is slot 1) is updated before CalcAllParam recomputes its
            // totals.
            FormGeneral fg = Global.character_.form_generals_[((Database._character_equipment)newEquip).idgeneral_template];

            if (fg != null)
            {
                fg.equipments[newEquip.main_.idequipment_type - 1] = newEquip;
                fg.CalcAllParam();
            }
            delta_exp = ((_character_equipment)newEquip).exp - oldexp;

            // The bar animates only when the gain reaches the exp of the equipment_forge_exp
            // template with key 10. Smaller gains jump straight to the new width.
            _equipment_forge_exp n = Global.getTemplate("equipment_forge_exp", 10u) as _equipment_forge_exp;

            if (n != null)
            {
                if (((_character_equipment)newEquip).exp - oldexp >= n.exp)
                {
                    showBarMove = true;
                    _equipment_exp expTemplate = Global.getTemplate("equipment_exp", (uint)(((Database._character_equipment)newEquip).rank + 1)) as Database._equipment_exp;

                    if (expTemplate != null)
                    {
                        // Both widths use the same clamped 127-pixel scale as the static bar. For
                        // example, old 300 and new 600 of 1200 give 31.75 and 63.5 pixels. timer
                        // then marks when the animation ends.
                        float percent_o = ((float)oldexp / (float)expTemplate.exp) > 1 ? 1 : ((float)oldexp / (float)expTemplate.exp);
                        baseBarWidth = curBarWidth = percent_o * 127;

                        float percent_n = ((float)((Database._character_equipment)newEquip).exp / (float)expTemplate.exp) > 1 ? 1 : ((float)((Database._character_equipment)newEquip).exp / (float)expTemplate.exp);
                        newBarWidth = percent_n * 127;
                    }
                    timer = DateTime.Now.AddSeconds(time);
                }
                else
                {
                    showBarMove = false;
                }
            }
            // On success the reported cost is shown as a negative bubble and subtracted from the
            // local dark_iron total.
            DrawWndBubble("darkiron", -1 * (int)sc.cost);
            ((_character)Global.character_).dark_iron -= (int)sc.cost;
        }
    }
    /// <summary>
    /// Sends the decision on the pending forge result, with eid as the callback argument for
    /// sc_equipment_forge_commit.
    /// </summary>
    public void cs_equipment_forge_commit(byte eid, bool commit)
    {
        CSEquipmentForgeCommit_0x381 cs = new CSEquipmentForgeCommit_0x381();
        cs.id = eid;
        cs.commit = commit;

        RootUI.m_client.Send((ushort)0x381, cs, sc_equipment_forge_commit, eid);
    }
    public void sc_equipment_forge_commit(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }
        byte id = (byte)arg;
        SCEquipmentForgeCommit_0x381 sc = Serializer.Deserialize<SCEquipmentForgeCommit_0x381>(stream);
        if (sc.ok)
        {
            // The server's equipment replaces the local one with lock flags carried over and
            // forgeContinue set. The owning general is recalculated as in sc_equipment_forge, and
            // then change_bvscore runs.
            Database.Equipment newEquip = new Database.Equipment(sc.equipment);
            for (int i = 0; i < 3; ++i)
            {
                newEquip.isForgeLocked[i] = Global.character_.equipments[id].isForgeLocked[i];
            }
            newEquip.forgeContinue = true;
            Global.character_.equipments[id] = newEquip;
            FormGeneral fg = Global.character_.form_generals_[((Database._character_equipment)newEquip).idgeneral_template];

            if (fg != null)
            {
                fg.equipments[newEquip.main_.idequipment_type - 1] = newEquip;
                fg.CalcAllParam();
            }

            Global.character_.change_bvscore();
        }
    }
}
