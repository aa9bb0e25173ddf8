/*
 * Sends equipment and artifact upgrade requests to the server, applies the replies, and draws the
 * basic and advanced artifact upgrade panels. Each request goes through RootUI.m_client.Send with
 * a reply handler and an argument that is handed back to that handler. The handlers deserialize
 * the reply, update the state held in Global.character_, recompute the affected general's
 * parameters and refresh the combat score. The draw methods run on every GUI pass and read the
 * artifact of the general selected by m_curgen. InitArtifact has to load their styles from the
 * asset bundle first. The advanced panel's progress bar shows curlevel and curexp, which
 * updateExpBar eases toward the artifact's real advanced level and experience pool.
 */
using System;
using System.IO;
using UnityEngine;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;
using Database;
using JSProtoBuf;


public partial class EquipmentReinforceUI : BaseUI
{
    #region 装备升阶
    /// <summary>
    /// Requests an upgrade of equipment eid. The same eid is passed as the callback argument, so
    /// the reply handler knows which slot to overwrite.
    /// </summary>
    public void cs_equipment_forge_upgrade(byte eid)
    {
        CSEquipmentUpgrade_0x382 req = new CSEquipmentUpgrade_0x382();
        req.id = eid;
        RootUI.m_client.Send<CSEquipmentUpgrade_0x382>((ushort)game.net.data.enumMessage.CMD.FORGE.UPGRADE, req, sc_equipment_forge_upgrade, eid);
    }
    public void sc_equipment_forge_upgrade(MemoryStream stream, object arg)
    {
        if (null == stream) { return; }
        // The argument was boxed from a byte in cs_equipment_forge_upgrade, so it is unboxed as a
        // byte here.
        byte eid = (byte)arg;
        SCEquipmentUpgrade_0x382 p = Serializer.Deserialize<SCEquipmentUpgrade_0x382>(stream);
        if (p.ok)
        {
            // The server returns the complete upgraded item. It replaces the character's copy
            // rather than being merged into it.
            Equipment equip = new Equipment(p.equipment);
            Global.character_.equipments[eid] = equip;
            FormGeneral form = Global.character_.form_generals_[equip.idgeneral_template];
            if (null != form)
            {
                // Equipment types are stored one-based and the general's slot array is zero-based,
                // so type 1 goes to slot 0. The general's totals are recomputed after the swap so
                // they include the new stats.
                form.equipments[equip.main_.idequipment_type - 1] = equip;
                form.CalcAllParam();
            }
            // Records which item was just upgraded. This happens only on success, so a failed
            // reply leaves the previous value in place.
            forgeUpgradeId = equip.id;
            Global.character_.change_bvscore();
        }
    }
    #endregion

    #region draw artifact
    /// <summary>
    /// Loads every texture and button skin that the two artifact panels use. It must run before
    /// either draw method, because those methods only reference the styles filled in here.
    /// </summary>
    private void InitArtifact(AssetBundle uibundle)
    {
        ui_di01.normal.background = uibundle.Load("ui_di01") as Texture2D;
        ui_di02.normal.background = uibundle.Load("ui_di02") as Texture2D;

        button_shangyijie.make(uibundle, "button_shangyijie");
        button_xiayijie.make(uibundle, "button_xiayijie");
        button_jiangji.make(uibundle, "button_jiangji");

        ui_zi1.normal.background = uibundle.Load("ui_zi1") as Texture2D;
        ui_di03.normal.background = uibundle.Load("ui_di03") as Texture2D;
        ui_di04.normal.background = uibundle.Load("ui_di04") as Texture2D;

        button_mianfei.make(uibundle, "button_mianfei");
        button_jinbi.make(uibundle, "button_jinbi");

        button_shengxing.make(uibundle, "button_shengxing");
        // The downgrade confirmation starts hidden. Only the downgrade button in
        // DrawArtifact_Phone sets this flag.
        m_showDown = false;

        btnCultivate.make(uibundle, "button_ptpeiyang");
        btnCultivateGold.make(uibundle, "button_zzpeiyang");
        ui_anniudi3.normal.background = uibundle.Load("ui_anniudi3") as Texture2D;
        ui_di_jindu.normal.background = uibundle.Load("ui_di_jindu") as Texture2D;
        ui_zi2.normal.background = uibundle.Load("ui_zi2") as Texture2D;
        ui_jindu1.normal.background = uibundle.Load("ui_jindu1") as Texture2D;
        ui_jindu2.normal.background = uibundle.Load("ui_jindu2") as Texture2D;

        // Three luck styles, indexed by Global.character_.artifact_luck in
        // DrawArtifact_advanced_Phone. Luck 0, 1 and 2 select the putong, xiaoji and daji textures
        // in that order.
        ui_yunshi[0] = new GUIStyle();
        ui_yunshi[0].normal.background = uibundle.Load("ui_yunshi_putong") as Texture2D;
        ui_yunshi[1] = new GUIStyle();
        ui_yunshi[1].normal.background = uibundle.Load("ui_yunshi_xiaoji") as Texture2D;
        ui_yunshi[2] = new GUIStyle();
        ui_yunshi[2].normal.background = uibundle.Load("ui_yunshi_daji") as Texture2D;
        ui_di_shuxing.normal.background = uibundle.Load("ui_di_shuxing") as Texture2D;

        ui_xiachong1.normal.background = uibundle.Load("ui_xiachong1") as Texture2D;
        ui_xiachong2.normal.background = uibundle.Load("ui_xiachong2") as Texture2D;

        // Both lists are cleared before refilling, so calling InitArtifact again leaves two frames
        // in each list instead of piling up duplicates.
        ui_up.Clear();
        ui_up2.Clear();

        // Builds two animation frames for each list, with texture names ending in 1 and 2. ui_up
        // drives the luck-1 animation and ui_up2 the luck-2 animation.
        for (int i = 0; i < 2; i++)
        {
            GUIStyle ui_up_one = new GUIStyle();
            ui_up_one.normal.background = uibundle.Load("ui_xiaoji_up" + (i + 1)) as Texture2D;
            ui_up.Add(ui_up_one);
            GUIStyle ui_up_two = new GUIStyle();
            ui_up_two.normal.background = uibundle.Load("ui_up_" + (i + 1)) as Texture2D;
            ui_up2.Add(ui_up_two);
        }

        iconCrit = uibundle.Load("ui_baoji2") as Texture2D;
    }

    /// <summary>
    /// Draws the basic artifact panel for the selected general. It returns early when that general
    /// has no artifact. It shows one page of per-level bonuses, the floating icon, the current
    /// stage, the stone cost, and the upgrade and downgrade buttons.
    /// </summary>
    private void DrawArtifact_Phone()
    {
        FormGeneral form = Global.character_.form_generals_[m_curgen];
        if (null == form) { return; }
        Database.Artifact arti = form.artifact;
        if (null == arti) { return; }
        // m_setlevel latches, so SetLevel runs only once for each artifact view and not on every
        // GUI pass.
        if (!m_setlevel)
        {
            m_setlevel = true;
            SetLevel(arti);
        }
        //^属性加成显示
        short level = arti.level;
        // Levels are grouped in stages of eight. For example, level 11 gives stage (10 / 8) = 1
        // and step (10 % 8) = 2, which the stage label shows one-based as 2 and 3.
        int level_down = ((level - 1) / 8);
        int level_jind = ((level - 1) % 8);

        // Index of the last page. For example, a maximum level of 32 gives 32 / 8 − 1 = 3, so
        // pages 0 to 3 exist.
        int maxlevel_down = arti.get_forge_info(0).maxlevel / 8 - 1;

        string str_attrib_page = string.Empty;
        Color clr_attrib_page = new Color(1, 1, 1, 1);
        // Pages 0 to 3 each get their own title string and a quality colour of page + 2. A page
        // outside this range keeps an empty title and white.
        switch (m_attribpage)
        {
            case 0:
                str_attrib_page = load_str(20038);
                clr_attrib_page = clrQuality((uint)(m_attribpage + 2));
                break;
            case 1:
                str_attrib_page = load_str(20039);
                clr_attrib_page = clrQuality((uint)(m_attribpage + 2));
                break;
            case 2:
                str_attrib_page = load_str(20040);
                clr_attrib_page = clrQuality((uint)(m_attribpage + 2));
                break;
            case 3:
                str_attrib_page = load_str(20041);
                clr_attrib_page = clrQuality((uint)(m_attribpage + 2));
                break;
        }
        str_attrib_page += load_str(20042);

        ShadowLabel(_rect(676, 136, 238, 25), str_attrib_page, _textCenter, clr_attrib_page, 20);
        for (int i = 1; i <= arti.get_forge_info(0).maxlevel; ++i)
        {
            Color color = _clrGreen;
            //^装备属性加成显示
            if (i > m_attribpage * 8 && i <= (m_attribpage + 1) * 8)
            {
                string str_attrib = GetParams(0, (ushort)i);
                // Levels the artifact has not reached yet are greyed out. The level directly after
                // the current one also gets the highlighted ui_di02 background.
                if (i > arti.level)
                {
                    color = new Color(0.6f, 0.6f, 0.6f, 1.0f);
                }

                if (i == arti.level + 1)//下一级
                {
                    Label(_rect(676, 177 + (i - 1) % 8 * 40, 238, 38), string.Empty, ui_di02);
                }
                else
                {
                    Label(_rect(676, 177 + (i - 1) % 8 * 40, 238, 38), string.Empty, ui_di01);
                }

                uint att = (uint)arti.get_level_attrib((ushort)i);
                _artifact_attribute attrib = Global.getTemplate("artifact_attribute", att) as _artifact_attribute;
                string str = string.Empty;
                if (null != attrib)
                {
                    // Builds the tooltip key for the row. Speciality and skill rows are keyed by
                    // their parameter value, and any other attribute is keyed by its template
                    // name.
                    if (attrib.name == "spec1" || attrib.name == "spec2" || attrib.name == "spec3")
                    {
                        str = "spec" + arti.get_level_param((ushort)i);
                    }
                    else if (attrib.name == "skill")
                    {
                        str = "skill" + arti.get_level_param((ushort)i);
                    }
                    else
                    {
                        str = "property" + attrib.name;
                    }
                }                
                Label(_rect(676, 177 + (i - 1) % 8 * 40, 238, 38), new GUIContent(str_attrib,str), _textCenter, color);
            }
        }
        if (m_attribpage > 0 && button_shangyijie.Button(IsEnable(), _rect(677, 518, 80, 22)))
        {
            m_attribpage--;
        }
        if (m_attribpage < maxlevel_down && button_xiayijie.Button(IsEnable(), _rect(815, 518, 80, 22)))
        {
            m_attribpage++;
        }
        //^

        TimeSpan dt = this.m_Iconflow - System.DateTime.Now;
        float time = (float)dt.TotalSeconds;
        if (time < 0)
        {
            m_Iconflow = DateTime.Now.AddSeconds(4);
        }
        time = time - 2;
        if (time < 0)
        {
            time = -1 * time;
        }

        Label(_rect(444, 232 + (float)System.Math.Cos(time / 2 * System.Math.PI) * 10, 90, 90), string.Empty, _iconDi);
        //^
        if (null != arti.icon)
        {
            GUIContent gc = new GUIContent(arti.icon, "artifact" + arti.idartifact_template);
            GUI.Label(_rect(457, 245 + (float)System.Math.Cos(time / 2 * System.Math.PI) * 10, 64, 64), gc, normalStyle);            
        }
        else
        {
            // When the artifact icon is not loaded yet, this queues the item asset, using the icon
            // id from the base forge info, and starts loading it. The icon is drawn on a later
            // pass once it is available.
            AddAssetSub("item" + arti.get_forge_info(0).icon);
            StartLoadingSub();
        }

        Label(_rect(423, 328, 132, 36), string.Empty, _box20Style);
        Label(_rect(452, 335, 75, 20), string.Format(load_str(20032), level_down + 1, level_jind + 1), _textCenter, _clrGreen, 20);

        Label(_rect(423, 462, 193, 17), string.Empty, ui_zi_qhxq);
        Label(_rect(423, 462, 74, 21), string.Empty, ui_qianghuaxuyao);
        GUI.DrawTexture(_rect(506, 457, 23, 23), _iconStone);

        // The cost of going from the current level to the next. At the maximum level the cost text
        // is replaced by "-", but the stored cost is still what the upgrade button checks.
        uint cost = arti.GetCost(arti.level, (short)(arti.level + 1));
        if (arti.level + 1 <= arti.get_forge_info(0).maxlevel)
        {
            if (cost > Global.character_.stone)
            {
                Label(_rect(535, 462, 162, 20), cost.ToString(), _numLeft, _clrRed);
            }
            else
            {
                Label(_rect(535, 462, 162, 20), cost.ToString(), _numLeft, _clrWhite);
            }
        }
        else
        {
            Label(_rect(535, 462, 162, 20), "-", _numLeft, _clrWhite);
        }

        // The checks run in this order: not enough stone first, then the level cap, and only then
        // is the request sent. A player who is short of stone at the cap sees the stone message.
        if (button_shengxing.Button(true, _rect(431, 502, 146, 36)))
        {
            if (cost > Global.character_.stone)
            {
                // Without sd_detail, only a plain notice is shown. With it missing, the message
                // box offers OnNoStone as a confirm action.
                if (Global.character_.sd_detail != null)
                {
                    GetMessageBox().setMessage(string.Empty, load_str(20035), null);
                }
                else
                {
                    GetMessageBox().setMessage(string.Empty, load_str(20036), rmg, OnNoStone, true);
                }                
            }
            else if (arti.level + 1 > arti.get_forge_info(0).maxlevel)
            {
                GetMessageBox().setMessage(string.Empty, load_str(20037), rmg);
            }
            else
            {
                cs_artifact_upgrade();
            }
        }
        // The downgrade button is drawn only while the artifact is not being forged. It only
        // raises m_showDown when the level is above 1, and at level 1 it shows a notice instead.
        if (!ArtifactForgeUI.checkIsForging(arti.idartifact_template) &&
            button_jiangji.Button(IsEnable(), _rect(328, 92, 72, 72)))
        {
            if (arti.level > 1)
            {
                m_showDown = true;
            }
            else
            {
                GetMessageBox().setMessage(string.Empty, load_str(20043), rmg);
            }
        }
    }
    #endregion

    #region draw artifact_advanced
    /// <summary>
    /// Draws the advanced artifact panel. It requires the artifact, its advanced forge info and
    /// forge_info to exist. It shows the animated experience bar, a daily countdown, the stone and
    /// gold cultivate buttons, the luck indicator, and bonuses paged in groups of five levels.
    /// </summary>
    private void DrawArtifact_advanced_Phone()
    {
        FormGeneral form = Global.character_.form_generals_[m_curgen];
        if (null == form) { return; }
        Database.Artifact arti = form.artifact;
        if (null == arti || null == arti.get_forge_info(1) || null == arti.forge_info)
        {
            return;
        }
        // As in the basic panel, SetLevel_advanced runs once per view, guarded by m_setlevel.
        if (!m_setlevel)
        {
            m_setlevel = true;
            SetLevel_advanced(arti);
        }

        TimeSpan dt = this.m_Iconflow - System.DateTime.Now;
        float time = (float)dt.TotalSeconds;
        if (time < 0)
        {
            m_Iconflow = DateTime.Now.AddSeconds(4);
        }
        time = time - 2;
        if (time < 0)
        {
            time = -1 * time;
        }

        Label(_rect(448, 250 + (float)System.Math.Cos(time / 2 * System.Math.PI) * 10, 70, 70), string.Empty, _iconDi);
        //^
        if (null != arti.icon)
        {
            GUIContent gc = new GUIContent(arti.icon, "artifact" + arti.idartifact_template);
            GUI.Label(_rect(458, 260 + (float)System.Math.Cos(time / 2 * System.Math.PI) * 10, 50, 50), gc, normalStyle);
        }
        else if (null != arti.forge_info)
        {
            AddAssetSub("item" + arti.forge_info.icon);
            StartLoadingSub();
        }

        BeginGroup(_rect(349, 445, 289, 22));
        Label(_rect(0, 0, 289, 22), string.Empty, ui_di_jindu);

        // The bar rectangle is converted to screen coordinates and kept in start_rect.
        start_rect = GUITOScreen(_rect(269, 20, 289, 22));
        if (arti.level_advanced < arti.get_forge_info(1).maxlevel)
        {
            // The bar uses the template for the animated level curlevel + 1, not the artifact's
            // real level. This lets the bar step through levels while updateExpBar catches up.
            _artifact_upgrade_advanced template = Global.getTemplate("artifact_upgrade_advanced", (uint)(curlevel + 1)) as _artifact_upgrade_advanced;
            if (null != template)
            {
                //^添加幸运经验进度条
                if (Global.character_.artifact_luck != 0)
                {
                    // With any luck active, a second bar is drawn at a width of 1000 out of
                    // need_exp. For example, need_exp 4000 gives 260 × 0.25 = 65 px.
                    BeginGroup(_rect(14, 7, 260 * (1000f / template.need_exp), 8));
                    Label(_rect(0, 0, 260, 8), string.Empty, ui_jindu2);
                    EndGroup();
                }

                // Fraction of the current level already filled. For example, curexp 1500 of 3000
                // gives 0.5, so the fill is 130 of 260 px.
                float nowWidth = curexp / template.need_exp;

                BeginGroup(_rect(14, 7, 260 * nowWidth, 8));
                Label(_rect(0, 0, 260, 8), string.Empty, ui_jindu1);
                EndGroup();

                //^更改显示
                OutlinedLabel(_rect(14, 0, 260, 20), (int)curexp + "/" + template.need_exp, _numNCenter, _clrWhite, 9);
            }
        }
        else
        {
            OutlinedLabel(_rect(14, 0, 260, 22), load_str(9107), _textNCenter, _clrWhite, 9);
        }

        EndGroup();

        //添加 帮助、计时器、按钮、
        _btnHelp.Button(IsEnable(), _rect(327, 84, 38, 57), new GUIContent(string.Empty, load_str(9103)));
        // The countdown target is ThisDay + 18000. Once Now is more than 18000 past the start of
        // the day, the target moves to the same offset on the next day, so the remaining time is
        // never negative.
        uint time1 = TimeUtil.ThisDay + 18000;
        if (TimeUtil.Now - TimeUtil.ThisDay > 18000)
        {
            time1 = TimeUtil.NextDay + 18000;
        }

        Label(_rect(394, 488, 60, 20), Global.getFormatTime((int)(time1 - TimeUtil.Now)), _numNLeft, _clrRed, _fontSize);
        Label(_rect(472, 487, 122, 22), string.Empty, ui_zi2);

        if (btnCultivate.Button(IsEnable(), _rect(335, 527, 148, 55), new GUIContent(string.Empty, load_str(9105, new object[] { arti.GetCostHighStone().ToString() }))))
        {
            cs_artifact_upgrade_advanced();
        }

        // The gold button does not send the request itself. It opens the consume dialog with the
        // gold cost, and OnUseGoldupgrade runs after that dialog.
        if (btnCultivateGold.Button(IsEnable(), _rect(505, 527, 148, 55), new GUIContent(string.Empty, load_str(9106, new object[] { arti.GetCostGold().ToString() }))))
        {
            BaseUI.GetConsumeUI().setConsume((int)arti.GetCostGold(), (byte)89, OnUseGoldupgrade);            
        }

        // artifact_luck is used directly as an index into the three styles built in InitArtifact.
        // Luck values 1 and 2 also add a looping arrow animation using ui_up or ui_up2.
        Label(_rect(725, 114, 137, 149), string.Empty, ui_yunshi[Global.character_.artifact_luck]);
        if (Global.character_.artifact_luck == 1)
        {
            addFrameAnimation("artifact_luck1", ui_up, anime_timer, anime_time, GUITOScreen(_rect(860, 238, 11, 17)), anime_idx, true);
        }
        else if (Global.character_.artifact_luck == 2)
        {
            addFrameAnimation("artifact_luck2", ui_up2, anime_timer, anime_time, GUITOScreen(_rect(860, 237, 11, 17)), anime_idx, true);
        }

        uint gz = (uint)((arti.level_advanced - 1) / 5);
        if (arti.level_advanced == 0)
        {
            gz = 0;
        }
        // Page titles come from string 404 + page. Pages below 4 use quality colour 4 and later
        // pages use colour 5.
        if (m_attribpage < 4)
        {
            ShadowLabel(_rect(640, 270, 307, 20), load_str(9102, new object[] { load_str((uint)(404 + m_attribpage)) }), _textCenter, _clrQualitys[4], 22);
        }
        else
        {
            ShadowLabel(_rect(640, 270, 307, 20), load_str(9102, new object[] { load_str((uint)(404 + m_attribpage)) }), _textCenter, _clrQualitys[5], 22);
        }

        BeginGroup(_rect(640, 310, 307, 400));
        //^属性加成显示
        int maxlevel_down = arti.get_forge_info(1).maxlevel / 5 - 1;
        for (int i = 1; i <= arti.get_forge_info(1).maxlevel; ++i)
        {
            Color color = _clrGreen;
            //^装备属性加成显示
            if (i > m_attribpage * 5 && i <= (m_attribpage + 1) * 5)
            {
                if (i > arti.level_advanced)
                {
                    color = new Color(0.6f, 0.6f, 0.6f, 1.0f);
                }

                Label(_rect(34, 48 * ((i - 1) % 5), 238, 36), string.Empty, ui_di_shuxing);
                if (i == arti.level_advanced + 1)//下一级
                {
                    // The next-level overlay switches texture once the advanced level is above 20.
                    if (arti.level_advanced <= 20)
                    {
                        Label(_rect(0, 1 + 47 * ((i - 1) % 5), 307, 41), string.Empty, ui_xiachong1);
                    }
                    else
                    {
                        Label(_rect(0, 1 + 47 * ((i - 1) % 5), 307, 41), string.Empty, ui_xiachong2);
                    }
                }

                string str_attrib = GetParams(1, (ushort)i);

                uint att = (uint)arti.get_level_attrib(1, (ushort)i);

                _artifact_attribute attrib = Global.getTemplate("artifact_attribute", att) as _artifact_attribute;
                string str = string.Empty;
                if (null != attrib)
                {
                    // Tooltip keys work as in the basic panel, but the advanced table has
                    // specialities up to spec6 and reads attributes and parameters at forge level
                    // 1.
                    if (attrib.name == "spec1" || attrib.name == "spec2" || attrib.name == "spec3" || attrib.name == "spec4" || attrib.name == "spec5" || attrib.name == "spec6")
                    {
                        str = "spec" + arti.get_level_param(1, (ushort)i);
                    }
                    else if (attrib.name == "skill")
                    {
                        str = "skill" + arti.get_level_param(1, (ushort)i);
                    }
                    else
                    {
                        str = "property" + attrib.name;
                    }
                }
                Label(_rect(34, 48 * ((i - 1) % 5), 238, 36), new GUIContent(str_attrib, str), _textCenter, color);
            }
        }
        if (m_attribpage > 0 && button_shangyijie.Button(IsEnable(), _rect(45, 240, 80, 22)))
        {
            m_attribpage--;
        }
        if (m_attribpage < maxlevel_down && button_xiayijie.Button(IsEnable(), _rect(182, 240, 80, 22)))
        {
            m_attribpage++;
        }
        //^

        EndGroup();

        // debug fly effect
        if (Global.character_.gm)
        {
            drawdebugeFlyEffect();
        }
    }

    private void drawdebugeFlyEffect()
    {
        // Five buttons labelled 0 to 4 trigger effects 1 to 5.
        for (int i = 0; i < 5; i++)
        {
            if (GUI.Button(_rect(622, 100 + 25 * i, 100, 20), new GUIContent(i.ToString(), string.Empty)))
            {
                add_fly_effect(i + 1);
            }
        }
    }

    /// <summary>
    /// Eases the displayed curlevel and curexp toward the artifact's real advanced level and
    /// exp_pool. It is meant to be called every frame, since each step is scaled by Time.deltaTime.
    /// </summary>
    private void updateExpBar()
    {
        FormGeneral form = Global.character_.form_generals_[m_curgen];
        if (null == form) { return; }
        Database.Artifact arti = form.artifact;
        if (null == arti || null == arti.get_forge_info(0) || null == arti.forge_info)
        {
            return;
        }
        // While the displayed level lags behind, the target is the experience still needed in the
        // current level plus the need_exp of each later level up to the real one. Reaching the
        // current level's need_exp resets curexp to 0 and advances curlevel by one.
        if (curlevel < arti.level_advanced)
        {
            int totalNeedExp = 0;
            _artifact_upgrade_advanced template = Global.getTemplate("artifact_upgrade_advanced", (uint)(curlevel + 1)) as _artifact_upgrade_advanced;
            if (null != template)
            {
                totalNeedExp = (int)template.need_exp - (int)curexp;
            }
            for (int i = curlevel + 1; i <= arti.level_advanced; ++i)
            {
                _artifact_upgrade_advanced need_exp = Global.getTemplate("artifact_upgrade_advanced", (uint)(i + 1)) as _artifact_upgrade_advanced;
                if (null != need_exp)
                {
                    totalNeedExp += (int)need_exp.need_exp;
                }
            }
            // Moves by gap / 0.5 × deltaTime each frame, so the bar slows as it nears the target.
            // For example, at 50 fps (deltaTime 0.02) it covers 4% of the remaining gap per frame.
            curexp += (totalNeedExp - curexp) / 0.5f * Time.deltaTime;
            if (curexp >= ((_artifact_upgrade_advanced)template).need_exp)
            {
                curexp = 0;
                curlevel += 1;
            }
        }
        else
        {
            // Once the levels match, curexp approaches exp_pool in the same way and is clamped to
            // it, so it never shows more than the pool.
            if (curexp < (float)arti.exp_pool)
            {
                curexp += (arti.exp_pool - curexp) / 0.5f * Time.deltaTime;
            }

            if (curexp >= (float)arti.exp_pool)
            {
                curexp = arti.exp_pool;
            }
        }
    }
    #endregion

    /// <summary>
    /// Builds the text for one bonus row. Table 0 is the basic forge and table 1 the advanced
    /// forge. It looks up the attribute type for level idx and formats it as a localized name, "+"
    /// and the level's parameter.
    /// </summary>
    private string GetParams(byte forge_level, ushort idx)
    {
        FormGeneral form = Global.character_.form_generals_[m_curgen];
        if (null == form) { return string.Empty; }
        Database.Artifact arti = form.artifact;
        if (null == arti) { return string.Empty; }
        string str = string.Empty;
        Int16 type = arti.get_level_attrib(forge_level, idx);
        switch (type)
        {
            case ((Int16)game.net.data.enumAttribType.ATK):
                str = __BaseUI.load_str(713) + "+" + arti.get_level_param(forge_level, idx);
                break;
            case ((Int16)game.net.data.enumAttribType.DEF):
                str = load_str(715) + "+" + arti.get_level_param(forge_level, idx);
                break;
            case ((Int16)game.net.data.enumAttribType.HP):
                str = load_str(717) + "+" + arti.get_level_param(forge_level, idx);
                break;
            case ((Int16)game.net.data.enumAttribType.PHYATK):
                str = load_str(20044) + "+" + arti.get_level_param(forge_level, idx);
                break;
            case ((Int16)game.net.data.enumAttribType.MAGATK):
                str = load_str(20045) + "+" + arti.get_level_param(forge_level, idx);
                break;
            case ((Int16)game.net.data.enumAttribType.BLOCK):
                str = load_str(20046) + "+" + arti.get_level_param(forge_level, idx);
                break;
             // Rate-type attributes get a "%" appended. Flat attributes such as attack, defence
             // and HP show the bare number.
             case ((Int16)game.net.data.enumAttribType.CRI):
                str = load_str(700) + "+"
                    + arti.get_level_param(forge_level, idx) + "%";
                break;
            case ((Int16)game.net.data.enumAttribType.RES_CRI):
                str = load_str(701) + "+"
                    + arti.get_level_param(forge_level, idx) + "%";
                break;
            case ((Int16)game.net.data.enumAttribType.HIT):
                str = load_str(702) + "+"
                    + arti.get_level_param(forge_level, idx) + "%";
                break;
            case ((Int16)game.net.data.enumAttribType.DOD):
                str = load_str(703) + "+"
                    + arti.get_level_param(forge_level, idx) + "%";
                break;
            case ((Int16)game.net.data.enumAttribType.SPD):
                str = load_str(706) + "+"
                    + arti.get_level_param(forge_level, idx) + "%";
                break;
            case ((Int16)game.net.data.enumAttribType.MSPD):
                str = load_str(707) + "+" + arti.get_level_param(forge_level, idx) + "%";
                break;
            // For skills the parameter is a skill template id, so the row shows the skill's name,
            // or only the prefix when that template is missing.
            case ((Int16)game.net.data.enumAttribType.SKILL):
                {
                    str = load_str(20047);
                    _skill skill = Global.getTemplate("skill", (uint)arti.get_level_param(forge_level, idx)) as _skill;
                    if (null != skill)
                    {
                        str += skill.name;
                    }
                }                
                break;
            // Every speciality variant resolves its parameter through the speciality templates in
            // the same way.
            case ((Int16)game.net.data.enumAttribType.SPEC):
            case ((Int16)game.net.data.enumAttribType.RECSPEC):
            case ((Int16)game.net.data.enumAttribType.SACSPEC):
            case ((Int16)game.net.data.enumAttribType.RAGESPEC):
            case ((Int16)game.net.data.enumAttribType.RESSPEC):
            case ((Int16)game.net.data.enumAttribType.STARTSPEC):
                str = load_str(20048);
                _speciality speciality = Global.getTemplate("speciality", (uint)arti.get_level_param(forge_level, idx)) as _speciality;
                if (null != speciality)
                {
                    str += speciality.name;
                }
                break;
            case ((Int16)game.net.data.enumAttribType.MSPD_PERCENT):
                str = load_str(704) + "+" + arti.get_level_param(forge_level, idx) + "%";
                break;
            case ((Int16)game.net.data.enumAttribType.SPD_PERCENT):
                str = load_str(705) + "+" + arti.get_level_param(forge_level, idx) + "%";
                break;
        }
        // Any type not listed above leaves the row text empty.
        return str;
    }
    /// <summary>
    /// 法宝自然升级(幸运经验)
    /// </summary>
    public void cs_artifact_upgrade()
    {
        // Resolves the artifact of the current general and returns quietly when there is none.
        FormGeneral form = Global.character_.form_generals_[m_curgen];
        if (null == form) { return; }
        Database.Artifact arti = form.artifact;
        if (null == arti) { return; }
        // sended allows only one artifact request at a time. Clicks made while a request is
        // pending are ignored until the reply handler clears the flag.
        if (!sended)
        {
            sended = true;
            CSArtifactUpgrade_0x31B req = new CSArtifactUpgrade_0x31B();
            req.idartifact_template = (uint)arti.idartifact_template;

            // The template id is passed as the callback argument, so the handler can find the
            // artifact even if the selected general changes in the meantime.
            RootUI.m_client.Send<CSArtifactUpgrade_0x31B>((ushort)game.net.data.enumMessage.CMD.ARTIFACT.UDG, req,
                sc_artifact_upgrade, arti.idartifact_template);
        }
    }
    /// <summary>
    /// 自然升级
    /// </summary>
    /// <param name="stream"></param>
    /// <param name="arg"></param>
    public void sc_artifact_upgrade(MemoryStream stream, object arg)
    {
        // The flag is cleared before the null check, so even a reply with no stream lets the
        // player send again.
        sended = false;
        if (null == stream) { return; }
        // The argument is unboxed as the ushort template id supplied by cs_artifact_upgrade, and
        // is used as the key into Global.character_.artifacts.
        ushort idartifact = (ushort)arg;
        Database.Artifact arti = Global.character_.artifacts[idartifact];
        FormGeneral form = null;
        if (Global.character_.form_generals_.ContainsKey(m_curgen))
        {
            form = Global.character_.form_generals_[m_curgen];
        }
        SCArtifactUpgrade_0x31B p = Serializer.Deserialize<SCArtifactUpgrade_0x31B>(stream);
        switch (p.operate)
        {
            case SCArtifactUpgrade_0x31B.Operate.OK:
                // Cost is computed from arti.level as it stands before AddLevel runs. Stone is
                // deducted locally to match, and a floating bubble shows the change.
                uint cost = arti.GetCost(arti.level, (short)(arti.level + 1));
                DrawWndBubble("stone", -1 * (Int32)cost);
                Global.character_.stone -= (Int32)cost;

                // The level animation is applied only when the artifact page is showing and the
                // selected general carries this same artifact. Otherwise only the data and stats
                // are updated.
                if (m_curItem == pageItem.artifact
                     && null != form && ((_character_artifact)form.artifact).idartifact_template == idartifact)
                {
                    AddLevel(arti);
                }
                // An owner id of 65535 is skipped. Any other owner that is in form_generals_ has
                // its parameters recomputed to include the new level.
                if (arti.idgeneral_template != 65535 && Global.character_.form_generals_.ContainsKey(arti.idgeneral_template))
                {
                    FormGeneral general = Global.character_.form_generals_[arti.idgeneral_template];
                    general.CalcAllParam();
                }
                break;
            case SCArtifactUpgrade_0x31B.Operate.Error:
                GetMessageBox().setMessage(string.Empty, load_str(20049), rmg);
                break;
        }
        //^计算当前形象的战力

        Global.character_.change_bvscore();
    }
    /// <summary>
    /// Confirm callback of the "not enough stone" message. Only a confirm opens the divinity
    /// screen, and a cancel does nothing.
    /// </summary>
    private void OnNoStone(bool bOK, object[] objs)
    {
        if (bOK)
        {
            BaseUI.GetRootUI().cs_divinity_enter(rmg);
        }
    }


    /// <summary>
    /// 法宝进阶升级
    /// </summary>
    public void cs_artifact_upgrade_advanced()
    {
        // Mirrors cs_artifact_upgrade but sends the advanced upgrade command.
        FormGeneral form = Global.character_.form_generals_[m_curgen];
        if (null == form) { return; }
        Database.Artifact arti = form.artifact;
        if (null == arti) { return; }
        // Uses the same sended flag as the basic upgrade, so while either request is pending, both
        // methods return without sending.
        if (!sended)
        {
            sended = true;
            CSArtifactUpgradeAdvanced_0x707 req = new CSArtifactUpgradeAdvanced_0x707();
            req.idartifact_template = (uint)arti.idartifact_template;

            RootUI.m_client.Send<CSArtifactUpgradeAdvanced_0x707>((ushort)game.net.data.enumMessage.CMD.ARTIFACT.UA, req,
                sc_artifact_upgrade_advanced, arti.idartifact_template);
        }
    }
}
