/*
 * Draws the recommendation panels of the equipment-reinforcement screen for the currently selected
 * general (m_curgen). For equipment, artifacts and amulets it picks the best free item from the
 * character's collections, shows it with a button that asks the server or another UI to equip it,
 * and falls back to a buy or navigate panel when nothing qualifies. Each cs_ request method and
 * its sc_ reply share the `sended` flag, so only one auto-equip request is in flight at a time.
 * Replies mirror the server's assignment in local state and then refresh stats and combat score.
 * The file also draws the general list that sets m_curgen and resolves tooltip strings emitted by
 * the draw methods.
 */
using System;
using System.IO;
using game.net;
using JSProtoBuf;
using UnityEngine;

public partial class EquipmentReinforceUI : BaseUI
{
    /// <summary>
    /// Draws one equipment entry: the name in its quality colour at font size 18, four caption rows
    /// at y 22/39/56/73, and bonus values taken from parts_[0].param. The shared _textLeft font
    /// size is saved and restored so later labels keep their normal size.
    /// </summary>
    void DrawTuiJianEquip(Database.Equipment e, Color clr)
    {
        int tmpFontSize = _textLeft.fontSize;
        _textLeft.fontSize = 18;
        Label(_rect(6, 0, 139, 21), e.full_name, _textLeft, clrQuality((uint)e.main_.idequipment_color));
        _textLeft.fontSize = tmpFontSize;
        ShadowLabel(_rect(3, 22, 43, 18), load_str(400), _textLeft, _clrCyan);
        // Equipment type 1 uses caption 401 and param[0] on the second row. Every other type uses
        // caption 416 and param[1] (see the matching branch below).
        if (e.main_.idequipment_type == 1)
        {
            ShadowLabel(_rect(3, 39, 43, 18), load_str(401), _textLeft, _clrCyan);
        }
        else
        {
            ShadowLabel(_rect(3, 39, 43, 18), load_str(416), _textLeft, _clrCyan);
        }
        ShadowLabel(_rect(3, 56, 43, 18), load_str(402), _textLeft, _clrCyan);
        ShadowLabel(_rect(3, 73, 43, 18), load_str(403), _textLeft, _clrCyan);

        // enchant_level is split into a rank and a 1-based level, with 10 levels per rank. For
        // example, 23 gives rank (22)/10 = 2 and level 22%10+1 = 3. Level 10 gives rank 0 level
        // 10, and level 11 gives rank 1 level 1.
        uint _rank = (uint)(((Database._character_equipment)e).enchant_level - 1) / 10;
        uint _level = (uint)(((Database._character_equipment)e).enchant_level - 1) % 10 + 1;
        // At enchant_level 0 the subtraction above gives -1, which wraps to a huge value when cast
        // to uint, so both outputs are forced to 0 here.
        if (((Database._character_equipment)e).enchant_level == 0)
        {
            _rank = 0;
            _level = 0;
        }

        DrawTuiJianLevel(_rank, _level);
        string str = string.Empty;
        if (e.main_.idequipment_type == 1)
        {
            str = e.parts_[0].param[0].ToString();
        }
        else
        {
            str = e.parts_[0].param[1].ToString();
        }
        Label(_rect(51, 39, 57, 18), "+" + str, _textLeft, _clrGreen);
        Label(_rect(51, 56, 57, 18), "+" + e.parts_[0].param[2].ToString(), _textLeft, _clrGreen);
        Label(_rect(51, 73, 57, 18), "+" + e.parts_[0].param[3].ToString(), _textLeft, _clrGreen);
    }

    /// <summary>
    /// The rank selects its name string by offset from 404: rank 0 uses 404 and rank 2 uses 406.
    /// The name and level are then formatted through string 20032.
    /// </summary>
    void DrawTuiJianLevel(uint rank, uint level)
    {
        string rank_name = load_str(404u + rank);
        Label(_rect(51, 22, 150, 18), load_str(20032, rank_name, level), _textLeft, _clrYellow);
    }

    /// <summary>
    /// Draws an equipment icon with its enchant level in the lower-right corner. While texIcon is
    /// null, the asset load is queued again on every draw until the texture arrives.
    /// </summary>
    void DrawOneEquipment(Rect rc, Database.Equipment e)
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
        
        // _numNRight is shared, so its alignment is switched to LowerRight only for this label and
        // restored right after.
        TextAnchor _save = _numNRight.alignment;
        _numNRight.alignment = TextAnchor.LowerRight;
        OutlinedLabel(rc, "+" + ((Database._character_equipment)e).enchant_level, _numNRight, _clrWhite);
        _numNRight.alignment = _save;
    }

    /// <summary>
    /// Sends the auto-choose request (message 856, i.e. 0x358) for one general and equipment type.
    /// `sended` blocks further requests until sc_equip_auto_choose clears it. genid travels as the
    /// callback argument so the reply knows which general it belongs to.
    /// </summary>
    public void cs_equip_auto_choose(ushort genid, byte equiptype)
    {
        if (sended) return;
        sended = true;
        var nSend = new game.net.data.CtoS.CSEquipAutoChoose_0x358();
        nSend.equiptype = equiptype;
        nSend.genid = genid;
        RootUI.m_client.Send(856, nSend, sc_equip_auto_choose, genid);
    }

    /// <summary>
    /// Clears `sended` before anything else, so a null stream still unblocks new requests. A null
    /// stream returns before the combat score refresh.
    /// </summary>
    public void sc_equip_auto_choose(MemoryStream stream, object arg)
    {
        sended = false;
        if (stream == null) return;
        ushort genid = (ushort)arg;
        var nRet = Serializer.Deserialize <game.net.data.StoC.SCEquipAutoChoose_0x358>(stream);

        switch (nRet.operate)
        {
            case game.net.data.StoC.SCEquipAutoChoose_0x358.Operate.OK:
                {
                    // The server's equipment id is truncated to a byte before the lookup in
                    // Global.character_.equipments.
                    byte id = (byte)nRet.equipid;
                    if (Global.character_.form_generals_.ContainsKey(genid))
                    {
                        var gen = Global.character_.form_generals_[genid];
                        if (Global.character_.equipments.ContainsKey(id))
                        {
                            var equip = Global.character_.equipments[id];
                            // Equipment types are 1-based, while general slots are 0-based. Type 1
                            // (weapon, as sent by buyandequip) maps to index 0, and type 2 maps to
                            // index 1.
                            int idx = equip.main_.idequipment_type - 1;

                            // 65535 marks an item that no general holds. The reply is applied only
                            // when the general's slot is empty and the item is still free.
                            // Otherwise local state is left as it is.
                            if (gen.equipments[idx] == null && ((Database._character_equipment)equip).idgeneral_template == 65535)
                            {
                                // Storing the owner id takes the item out of the free pool, so the
                                // CheckBest-style scans, which filter on 65535, skip it from now
                                // on.
                                gen.equipments[idx] = equip as Database.Equipment;
                                ((Database._character_equipment)equip).idgeneral_template = genid;
                                // Derived stats are recalculated only after the slot and the owner
                                // field are both set.
                                gen.CalcAllParam();
                            }
                        }
                    }
                }
                break;

            // An Error reply changes nothing locally. The score refresh below still runs.
            case game.net.data.StoC.SCEquipAutoChoose_0x358.Operate.Error:
                break;
        }
        // Runs for every deserialized reply, including Error and unknown
        // results, so the combat score is always refreshed once a reply arrives.
        Global.character_.change_bvscore();
    }

    /// <summary>
    /// Shows the recommended artifact for the current general, with its name, grade and level, and
    /// a button that starts cs_equip_auto_artifact. A result of 0, or an id missing from artifacts,
    /// falls through to the generic no-advice panel.
    /// </summary>
    void DrawNoArtifact_Phone()
    {
        // CheckBestArtifact returns an idartifact_template value, and that value is used directly
        // as the key into Global.character_.artifacts.
        ushort best_id = CheckBestArtifact(m_curgen);
        if (best_id != 0 && Global.character_.artifacts.ContainsKey(best_id))
        {
            BeginGroup(_rect(307, 74, 640, 534));
            Database.Artifact art = Global.character_.artifacts[best_id];
            Box(_rectCT(183, 146 - _rcCurLocal.y, 366, 39), tj_fabao);
            Box(_rectCT(200, 200 - _rcCurLocal.y, 400, 204), tj_di);
            GUI.Label(_rect(452 - _rcCurLocal.x, 262 - _rcCurLocal.y, 96, 96), string.Empty, ui_icon);
            DrawOneArtifact(_rect(465 - _rcCurLocal.x, 275 - _rcCurLocal.y, 70, 70), art);
            Database._artifact_template art_tm = Global.getTemplate("artifact_template", (uint)((Database._character_artifact)art).idartifact_template) as Database._artifact_template;
            Label(_rect(620 - _rcCurLocal.x, 281 - _rcCurLocal.y, 200, 20), art.name, _textLeft, 18, _clrQualitys[(int)art.color]);
            // Artifact levels come in grades of 8. Level 10 gives grade (9)/8 = 1 and level 9%8 =
            // 1, displayed 1-based as 2 and 2.
            int grade = (((Database._character_artifact)art).level - 1) / 8;
            int level = (((Database._character_artifact)art).level - 1) % 8;
            Label(_rect(620 - _rcCurLocal.x, 316 - _rcCurLocal.y, 200, 20), string.Format(load_str(20032), grade + 1, level + 1), _textLeft, 18, _clrGreen);
            if (Btn_ljzb.Button(IsEnable(), _rectCT(122, 509 - _rcCurLocal.y, 244, 66), string.Empty))
            {
                cs_equip_auto_artifact(m_curgen);
            }
            EndGroup();
        }
        else
        {
            DrawNoAdvice();
        }
    }

    /// <summary>
    /// Returns the template id of the best free artifact for a general, or 0 when none qualifies or
    /// the general is not in form_generals_. The general's camp is looked up in the general_origin
    /// templates. If no entry is found, _camp stays -1, so in practice only non-special artifacts
    /// (isspecial == 0) pass the origin filter.
    /// </summary>
    ushort CheckBestArtifact(ushort genid)
    {
        Database.Artifact ret = null;
        if (Global.character_.form_generals_.ContainsKey(genid))
        {
            Database.FormGeneral g = Global.character_.form_generals_[genid];
            int _camp = -1;
            foreach (var gt in Global.getTemplates("general_origin").Values)
            {
                var t = gt as Database._general_origin;
                if (t.idgeneral_template == genid)
                {
                    _camp = t.origin;
                    break;
                }
            }

            foreach (var item in Global.character_.artifacts.Values)
            {
                if (((Database._character_artifact)item).idgeneral_template == 65535)
                {
                    if (item.template.isspecial == 0 || item.template.origin == _camp)
                    {
                        if (ret == null)
                        {
                            ret = item as Database.Artifact;
                        }
                        else
                        {
                            // These checks run one after another against the current pick, not as
                            // a single ordering. An item with the same forge_level and a higher
                            // level_advanced replaces the pick even if its level is lower. After
                            // that, the level comparisons see the item against itself and leave it
                            // unchanged.
                            if (((Database._character_artifact)item).forge_level == ((Database._character_artifact)ret).forge_level
                                && ((Database._character_artifact)item).level_advanced > ((Database._character_artifact)ret).level_advanced)
                            {
                                ret = item as Database.Artifact;
                            }

                            // A strictly higher level wins. On equal levels, the larger maxlevel
                            // from forge info 0 wins, but only when both artifacts have that info.
                            // Ties keep the earlier item.
                            if (((Database._character_artifact)item).level > ((Database._character_artifact)ret).level)
                            {
                                ret = item as Database.Artifact;
                            }
                            else if (((Database._character_artifact)item).level == ((Database._character_artifact)ret).level
                                && ret.get_forge_info(0) != null && item.get_forge_info(0) != null &&
                                ret.get_forge_info(0).maxlevel < item.get_forge_info(0).maxlevel)
                            {
                                ret = item as Database.Artifact;
                            }
                        }
                    }
                }
            }
        }
        if (ret != null)
        {
            return (ushort)((Database._character_artifact)ret).idartifact_template;
        }
        return 0;
    }

    /// <summary>
    /// Draws an artifact icon, queuing its load while missing. The invisible label's tooltip is
    /// "artifact" plus the template id, which drawTooltips parses back. A forging marker is drawn
    /// when ArtifactForgeUI reports the template as forging.
    /// </summary>
    private void DrawOneArtifact(Rect rc, Database.Artifact a)
    {
        if (a.icon != null)
        {
            GUI.DrawTexture(rc, a.icon);
        }
        else
        {
            AddAssetSub(a.iconname);
            StartLoadingSub();
        }
        GUI.Label(rc, new GUIContent(string.Empty, "artifact" + (((Database._character_artifact)a).idartifact_template)), new GUIStyle());

        if (ArtifactForgeUI.checkIsForging(((Database._character_artifact)a).idartifact_template))
        {
            Label(_rect(rc.x + 7, rc.y + 40, 100, 30), load_str(21524), _textLeft, _clrRed);
        }

        // The level splits into a grade of 8 stars: level 17 gives grade 2 with 1 star. At level
        // 0, C# truncation gives grade 0 and 0 stars.
        short level = ((Database._character_artifact)a).level;
        int grade = (level - 1) / 8;
        int stars = (level - 1) % 8 + 1;
        TextAnchor savedAlignment = _numNRight.alignment;
        _numNRight.alignment = TextAnchor.LowerRight;
        // Unforged artifacts show the star count. Forged ones show the advanced tier
        // (level_advanced-1)/5+1, so 7 gives 2 and 0 gives 0.
        if (((Database._character_artifact)a).forge_level == 0)
        {
            OutlinedLabel(rc, stars.ToString(), 1, _clrBlack, _numNRight, _clrWhite);
        }
        else
        {
            OutlinedLabel(rc, ((Database._character_artifact)a).level_advanced == 0 ? 0.ToString() : (((((Database._character_artifact)a).level_advanced - 1) / 5) + 1).ToString(), 1, _clrBlack, _numNRight, _clrWhite);
        }
        // The star badge sits 22 px to the right of the icon at 21x21. Unforged artifacts pick
        // texStars by grade, and forged ones always use texStars[4].
        rc.x += 22;
        rc.height = 21;
        rc.width = 21;

        if (((Database._character_artifact)a).forge_level == 0)
        {
            Label(rc, string.Empty, texStars[grade]);
        }
        else
        {
            Label(rc, string.Empty, texStars[4]);
        }
        _numNRight.alignment = savedAlignment;
        rc.x -= 22;
    }

    /// <summary>
    /// Artifact counterpart of cs_equip_auto_choose. It sends message 863 (0x35F), uses the same
    /// `sended` guard, and passes genid as the callback argument.
    /// </summary>
    public void cs_equip_auto_artifact(ushort genid)
    {
        if (sended)
            return;

        sended = true;

        var nSend = new game.net.data.CtoS.CSEquipAutoArtifact_0x35F();
        nSend.genid = genid;
        RootUI.m_client.Send(863, nSend, sc_equip_auto_artifact, genid);
    }

    /// <summary>
    /// Same flow as sc_equip_auto_choose, but for the general's single artifact slot. The artifact
    /// is assigned only if the general has none and the artifact is still free (65535).
    /// </summary>
    public void sc_equip_auto_artifact(MemoryStream stream, object arg)
    {
        sended = false;
        if (stream == null) return;
        ushort genid = (ushort)arg;
        var nRet = Serializer.Deserialize<game.net.data.StoC.SCEquipAutoArtifact_0x35F>(stream);

        switch (nRet.operate)
        {
            case game.net.data.StoC.SCEquipAutoArtifact_0x35F.Operate.OK:
                {
                    // Read as a ushort to match the ushort-keyed artifacts dictionary.
                    ushort id = (ushort)nRet.artifactid;
                    if (Global.character_.form_generals_.ContainsKey(genid))
                    {
                        var gen = Global.character_.form_generals_[genid];
                        if (Global.character_.artifacts.ContainsKey(id))
                        {
                            var art = Global.character_.artifacts[id];

                            if (gen.artifact == null && ((Database._character_artifact)art).idgeneral_template == 65535)
                            {
                                gen.artifact = art as Database.Artifact;
                                ((Database._character_artifact)art).idgeneral_template = genid;
                                gen.CalcAllParam();
                            }
                        }
                    }
                }
                break;

            case game.net.data.StoC.SCEquipAutoArtifact_0x35F.Operate.Error:
                break;
        }
        Global.character_.change_bvscore();
    }

    /// <summary>
    /// Shows the best free amulet with its gem-suit table, and a button that hands the swap to
    /// AmuletUI.cs_amulet_swap_0x4D1 for the current general. With no candidate it falls back to
    /// the no-advice panel.
    /// </summary>
    void DrawNoAmulet_Phone()
    {
        byte best_id = CheckBestAmulet();
        if (best_id != 0 && Global.character_.amulets.ContainsKey(best_id))
        {
            BeginGroup(_rect(307, 74, 640, 534));
            Database.Amulet amu = Global.character_.amulets[best_id];
            Box(_rectCT(183, 146 - _rcCurLocal.y, 366, 39), tj_hufu);
            Box(_rectCT(250, 200 - _rcCurLocal.y, 500, 204), tj_di);
            Label(_rect(417 - _rcCurLocal.x, 262 - _rcCurLocal.y, 96, 96), string.Empty, ui_icon);
            DrawOneAmulet(_rect(430 - _rcCurLocal.x, 275 - _rcCurLocal.y, 70, 70), amu);
            Database._amulet_template amulet_template = Global.getTemplate("amulet_template", (uint)((Database._character_amulet)amu).idamulet_template) as Database._amulet_template;
            Label(_rect(588 - _rcCurLocal.x, 225 - _rcCurLocal.y, 200, 20), amulet_template.name, _textLeft, 20, amu.color);
            // The group is closed before the suit table, which uses new Rect coordinates instead
            // of _rect. A second group is opened afterwards for the button.
            EndGroup();

            // Suit rows start at y 268 and step by 27. A suit is drawn green when active and dark
            // otherwise.
            int posy = 268;
            foreach (Database.GemSuit s in amu.suits)
            {
                Color tmp = s.active ? _clrGreen : _clrDark;
                Label(new Rect(541, posy, 100, 20), s.gem_suit.name, _textLeft, tmp);
                Label(new Rect(638, posy, 100, 20), s.property_name + "+" + s.gem_suit.property_value, _textLeft, tmp);
                GUI.DrawTexture(new Rect(744, posy+2, 89, 12), _texGemDi);
                // Gem columns run from index 2 down to 0, at x = 744 + (2-i)*30: gem 2 at 744, gem
                // 1 at 774, gem 0 at 804. A required count turns green once the amulet's own
                // gems_count[i] reaches it.
                for (int i = 2; i >= 0; i--)
                {
                    if (s.gems_count[i] > 0)
                    {
                        GUI.DrawTexture(new Rect(744+(2-i) * 30, posy+1, 14, 14), _texGems[i]);
                        Label(new Rect(744 + (2 - i) * 30 + 15, posy+2, 20, 20), s.gems_count[i].ToString(), _numLeft, amu.gems_count[i] >= s.gems_count[i] ? _clrGreen : _clrDark);
                    }
                    else
                    {
                        Label(new Rect(744 + (2 - i) * 30 + 15, posy + 2, 20, 20), s.gems_count[i].ToString(), _numLeft, _clrDark);
                    }
                }
                posy += 27;
            }
            BeginGroup(_rect(307, 74, 640, 534));
            if (Btn_ljzb.Button(IsEnable(), _rectCT(121, 453 - _rcCurLocal.y, 242, 66), string.Empty))
            {
                AmuletUI amuWin = GetRootUI().GetComponent<AmuletUI>();
                amuWin.cs_amulet_swap_0x4D1((Database.Amulet)Global.character_.amulets[best_id], m_curgen, 0, false, true);
            }
            EndGroup();
        }
        else
        {
            DrawNoAdvice();
        }
    }

    /// <summary>
    /// Picks, from amulet_slots, the free amulet (owner 65535) with the highest total gem level.
    /// Null gems add nothing, and ties keep the earlier amulet. For sums 3, 5, 5 the second one
    /// wins. The chosen amulet's id is returned as a byte, or 0 when there is none. The result does
    /// not depend on the current general.
    /// </summary>
    byte CheckBestAmulet()
    {
        Database.Amulet ret = null;
        foreach (var item in amulet_slots)
        {
            if (item != null && ((Database._character_amulet)item).idgeneral_template == 65535)
            {
                if (ret == null)
                {
                    ret = item as Database.Amulet;
                }
                else
                {
                    // The current pick's gem total is recomputed on every comparison, not cached.
                    int gem_level = 0;
                    foreach (var g in ret.gems)
                    {
                        if (g != null)
                        {
                            gem_level += g.level;
                        }
                    }
                    int gem_level2 = 0;
                    foreach (var g in item.gems)
                    {
                        if (g != null)
                        {
                            gem_level2 += g.level;
                        }
                    }

                    if (gem_level2 > gem_level)
                    {
                        ret = item as Database.Amulet;
                    }
                }
            }
        }
        if (ret != null)
        {
            return (byte)((Database._character_amulet)ret).id;
        }
        return 0;
    }

    /// <summary>
    /// Draws an amulet icon, queuing its load while missing. A 15x15 embed marker is placed at
    /// offset (36, 5) when `embed` is set. The tooltip "amulet" plus id is resolved by
    /// drawTooltips.
    /// </summary>
    void DrawOneAmulet(Rect rc, Database.Amulet a)
    {
        if (a.texIcon != null)
        {
            GUI.DrawTexture(rc, a.texIcon);
        }
        else
        {
            AddAssetSub(a.iconname);
            StartLoadingSub();
        }

        if (a.embed)
        {
            Box(_rect(rc.x + 33+3, rc.y + 2+3, 15, 15), _texGemEmbbed);
        }
        GUI.Label(rc, new GUIContent(string.Empty, "amulet" + ((Database._character_amulet)a).id), new GUIStyle());
    }

    /// <summary>
    /// Fallback panel for the current page. Weapon and armor build throwaway Equipment(1,0) and
    /// Equipment(11,0) objects just for their icon names. Their "etemp1"/"etemp11" tooltips make
    /// drawTooltips rebuild the same templates.
    /// </summary>
    void DrawNoAdvice()
    {

        switch (m_curItem)
        {
            case pageItem.weapon:
                {
                    Database.Equipment fake = new Database.Equipment(1, 0);
                    // weapontex and armortex are filled elsewhere. While either is null, a load is
                    // queued on every draw.
                    if (weapontex == null)
                    {
                        AddAssetSub(fake.iconname);
                        StartLoadingSub();
                    }
                    GUIStyle icon = new GUIStyle();
                    icon.normal.background = weapontex;
                    draw_no_advice(tj_zhuangbei, icon, ss_noWeapon, onNoWeapon, "etemp" + 1, button_ljgm, ui_icon);
                }
                break;
            case pageItem.armor:
                {
                    Database.Equipment fake = new Database.Equipment(11, 0);
                    if (armortex == null)
                    {
                        AddAssetSub(fake.iconname);
                        StartLoadingSub();
                    }
                    GUIStyle icon = new GUIStyle();
                    icon.normal.background = armortex;
                    draw_no_advice(tj_zhuangbei, icon, ss_noArmor, onNoArmor, "etemp" + 11, button_ljgm, ui_icon);
                }
                break;
            case pageItem.artifact:
                draw_no_advice(tj_fabao, icon_shengwang, ss_noArtifact, onNoArtifact);
                break;
            case pageItem.amulet:
                draw_no_advice(tj_hufu, icon_tanbao, ss_noAmulet, onNoAmulet);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Short form used by the artifact and amulet pages: no tooltip, the button_ljqw button, and no
    /// icon background.
    /// </summary>
    void draw_no_advice(Texture2D tuijian_tex, GUIStyle icon, ScenarioSection ss, delegate_handle handler)
    {
        draw_no_advice(tuijian_tex, icon, ss, handler, string.Empty, button_ljqw, null);
    }

    /// <summary>
    /// Draws the shared no-advice layout and calls `handler` when the enabled button is pressed.
    /// With `icondi`, a 70x70 background is drawn and the 50x50 icon sits 10 px inside it. Both
    /// labels carry the same tooltip.
    /// </summary>
    void draw_no_advice(Texture2D tuijian_tex, GUIStyle icon, ScenarioSection ss, delegate_handle handler, string tooltip, _ButtonStyle btn, GUIStyle icondi)
    {
        BeginGroup(_rect(307, 74, 640, 534));

        if (tuijian_tex != null)
        {
            GUI.DrawTexture(_rectCT(183, 146 - _rcCurLocal.y, 366, 39), tuijian_tex);
        }
        if (tj_di != null)
        {
            GUI.DrawTexture(_rectCT(213, 200 - _rcCurLocal.y, 400, 204), tj_di);
        }

        if (icondi == null)
        {
            GUI.Label(_rect(462 - _rcCurLocal.x, 285 - _rcCurLocal.y, 50, 50), new GUIContent(string.Empty, tooltip), icon);
        }
        else
        {
            GUI.Label(_rect(452 - _rcCurLocal.x, 275 - _rcCurLocal.y, 70, 70), new GUIContent(string.Empty, tooltip), icondi);
            GUI.Label(_rect(462 - _rcCurLocal.x, 285 - _rcCurLocal.y, 50, 50), new GUIContent(string.Empty, tooltip), icon);
        }

        // The font size is reset to _fontSize, not to the value held before the override.
        _textNLeft.fontSize = 20;
        ss.draw(_rect(620 - _rcCurLocal.x, 281 - _rcCurLocal.y, 250, 20), _textNLeft);
        _textNLeft.fontSize = _fontSize;
        if (btn.Button(IsEnable(), _rectCT(121, 453 - _rcCurLocal.y, 146, 36), new GUIContent(string.Empty, string.Empty)))
        {
            if (handler != null)
                handler();
        }

        EndGroup();
    }

    /// <summary>
    /// Maps the current page to an equip type, weapon 1 and armor 2, and starts the auto-choose
    /// request. Any other page also sends type 1. It is handed to ShopUI.cs_buy as its callback.
    /// </summary>
    public void buyandequip()
    {
        byte euqiptype = 1;
        if (m_curItem == pageItem.weapon)
        {
            euqiptype = 1;
        }
        else if (m_curItem == pageItem.armor)
        {
            euqiptype = 2;
        }

        cs_equip_auto_choose(m_curgen, euqiptype);
    }

    void onNoWeapon()
    {
        // The check is strict: exactly 1000 money shows message 424 with OnNoMoney instead of
        // calling cs_buy.
        if (Global.character_.money > 1000)
        {
            ShopUI shopUI = GetRootUI().GetComponent<ShopUI>();
            shopUI.cs_buy(1, 1, buyandequip);
        }
        else
        {
            GetMessageBox().setMessage(string.Empty, load_str(424), rmg, OnNoMoney, true);
        }
    }

    void onNoArmor()
    {
        if (Global.character_.money > 1000)
        {
            ShopUI shopUI = GetRootUI().GetComponent<ShopUI>();
            shopUI.cs_buy(2, 1, buyandequip);
        }
        else
        {
            GetMessageBox().setMessage(string.Empty, load_str(424), rmg, OnNoMoney, true);
        }
    }

    /// <summary>
    /// Opens the reputation sub-UI. MyLoading runs only when handle_sub_ui returns true.
    /// </summary>
    void onNoArtifact()
    {
        ReputationUI reputation = GetRootUI().GetComponent<ReputationUI>();
        if (MainUI.handle_sub_ui(reputation, "reputation"))
        {
            reputation.MyLoading();
        }
    }

    void onNoAmulet()
    {
        // DisableAll runs before cs_grave_load, and only when handle_sub_ui accepts the grave UI.
        GraveChooseUI gcUI = GetRootUI().GetComponent<GraveChooseUI>();
        if (MainUI.handle_sub_ui(gcUI, "grave"))
        {
            DisableAll();
            gcUI.cs_grave_load();
        }
    }

    void drawNoArtifactOpen()
    {
        BeginGroup(_rect(307, 74, 640, 534));
        Label(_rectCT(245, 60, 490, 105), string.Empty, _boxnew12Style);
        Label(_rectCT(245 - 121, 137 - 60, 249, 70), string.Empty, ui_fb_wkq);
        EndGroup();
    }

    void drawNoAmuletOpen()
    {
        BeginGroup(_rect(307, 74, 640, 534));
        Label(_rectCT(245, 60, 490, 105), string.Empty, _boxnew12Style);
        Label(_rectCT(245 - 121, 137 - 60, 249, 70), string.Empty, ui_hf_wkq);
        EndGroup();
    }
    /// <summary>
    /// Draws the vertical general list starting at y 61. The selected general takes a 64 px step
    /// with a face portrait, and the others take 69 px with a battle-type icon and a button.
    /// Entries that are not FormGeneral are skipped without advancing the position.
    /// </summary>
    void DrawGeneralPanel_Phone()
    {
        int pointX = 61;
        
        for (int i = 0; i < m_formGenList.Count; i++)
        {
            var g = Global.character_.form_generals_[m_formGenList[i]] as Database.FormGeneral;
            if (g != null)
            {
                string name = g.name;
                // Names wider than 60 px at size 18 and longer than 4 characters are cut to 3
                // characters plus string 21245.
                int fir_length = (int)CalcSize(name, _textNCenter, 18).x;
                if (fir_length > 60 && name.Length > 4)
                {
                    name = name.Substring(0, 3) + load_str(21245);
                }

                if (((Database._character_general)g).idgeneral_template == m_curgen)
                {
                    BeginGroup(_rect(25, pointX + 3, 153, 54));
                    if (gen_faces.ContainsKey(((Database._character_general)g).idgeneral_template))
                    {
                        GUI.DrawTexture(_rect(-2, -18, 96, 96), gen_faces[((Database._character_general)g).idgeneral_template]);
                    }
                    else
                    {
                        AddAssetSub("face" + g.template.icon);
                        StartLoadingSub();
                    }
                    EndGUI();

                    GUI.Label(_rect(25, pointX, 153, 60), new GUIContent(string.Empty, "general" + ((Database._character_general)g).idgeneral_template), namebar);
                    Label(_rect(75, pointX + 20 + 1, 80, 20), name, _textRight, 16, _clrWhite);
                    
                    pointX += 64;
                }
                else
                {
                    GUI.Label(_rect(25, pointX, 151, 60), new GUIContent(string.Empty, "general" + ((Database._character_general)g).idgeneral_template), namebar_normal);
                    // The battle_type range 1..6 maps to ui_property indices 0..5. Other values
                    // draw no icon.
                    if (g.template.battle_type >= 1 && g.template.battle_type <= 6)
                    {
                        Label(_rect(33, pointX+12, 45, 32), string.Empty, ui_property[g.template.battle_type - 1]);
                    }
                    Label(_rect(82, pointX + 20 + 1, 70, 21), name, _textCenter, 16, _clrQualitys[(int)g.template.color]);

                    // Selecting a general resets forgeUpgradeId to -1 and makes it m_curgen. On
                    // the artifact page, curexp and curlevel are loaded from its artifact. Without
                    // an artifact, curexp is zeroed and curlevel is left as it was.
                    if (button_namebar.Button_changeSize(true, _rect(25, pointX, 151, 60), string.Empty))
                    {
                        forgeUpgradeId = -1;
                        m_curgen = ((Database._character_general)g).idgeneral_template;
                        if (m_curItem == pageItem.artifact)
                        {
                            if (g.artifact != null)
                            {
                                this.curexp = (float)((Database._character_artifact)g.artifact).exp_pool;
                                this.curlevel = ((Database._character_artifact)g.artifact).level_advanced;
                            }
                            else
                            {
                                this.curexp = 0;
                            }
                        }
                        // Level and rune state are cleared on every switch. The rune insert
                        // background is rebuilt only on weapon or armor pages in Insert mode.
                        ClearLevel();
                        ClearRune();
                        if (m_curItem == pageItem.armor || m_curItem == pageItem.weapon)
                        {
                            if (m_curEquipPage == EquipmentPage.Insert)
                            {
                                RuneInsertBg();
                            }
                        }
                    }
                    pointX += 69;
                }
            }
        }
    }

    /// <summary>
    /// Resolves a tooltip key by the first keyword it contains, checked in this fixed order. The
    /// remainder is parsed as a number, and a non-numeric remainder makes the Parse call throw.
    /// Keys not matching any keyword are shown as plain text.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        TooltipUI tooltipUI = GetTooltipUI();

        if (tip.Contains("item"))
        {
            byte idx = byte.Parse(tip.Replace("item", string.Empty));
            tooltipUI.ShowTooltipItem(string.Empty, idx);
        }
        else if (tip.Contains("general"))
        {
            ushort id = ushort.Parse(tip.Replace("general", string.Empty));
            tooltipUI.ShowTooltipGeneral(string.Empty, id);
        }
        else if (tip.Contains("artifact"))
        {
            string _id = tip.Replace("artifact", string.Empty);
            ushort id = ushort.Parse(_id);
            // The number is the artifact template id written by DrawOneArtifact, used here as the
            // artifacts key.
            Database.Artifact a = Global.character_.artifacts[id];
            if (a != null)
            {
                tooltipUI.ShowTooltipArtifact(string.Empty, ((Database._character_artifact)a).idartifact_template);
            }
        }
        else if (tip.Contains("amulet"))
        {
            int id = int.Parse(tip.Replace("amulet", string.Empty));
            // The id is parsed as an int and narrowed to a byte to match the key used by
            // DrawNoAmulet_Phone.
            tooltipUI.ShowTooltipAmulet((Database.Amulet)Global.character_.amulets[(byte)id], string.Empty);
        }
        else if (tip.Contains("property"))
        {
            // The keyword becomes a string-table key: "property3" becomes "tip_3", which
            // get_string then resolves.
            string tip2 = tip.Replace("property", "tip_");
            tip2 = get_string(tip2);
            tooltipUI.ShowTooltipCommon2(tip2, string.Empty, 250);
        }
        else if (tip.Contains("spec"))
        {
            string temp = tip.Replace("spec", string.Empty);
            uint id = uint.Parse(temp);
            Database._speciality skill_tpl = Global.getTemplate("speciality", id) as Database._speciality;
            if (skill_tpl != null)
            {
                tooltipUI.ShowTooltipCommon2(skill_tpl.desc, string.Empty, 250);
            }
        }
        else if (tip.Contains("skill"))
        {
            string temp = tip.Replace("skill", string.Empty);
            uint id = uint.Parse(temp);
            Database._skill skill_tpl = Global.getTemplate("skill", id) as Database._skill;
            if (skill_tpl != null)
            {
                tooltipUI.ShowTooltipCommon2(skill_tpl.desc_detail, string.Empty, 250);
            }
        }
        else if (tip.Contains("etemp"))
        {
            byte idx = byte.Parse(tip.Replace("etemp", string.Empty));
            Database.Equipment e = new Database.Equipment(idx, 0);
            tooltipUI.ShowTooltipItem(string.Empty, e);
        }
        else if (tip.Contains("rune"))
        {
            int id = int.Parse(tip.Replace("rune", string.Empty));
            tooltipUI.ShowTooltipRune(id, null);
        }
        else if (tip.Contains("slot"))
        {
            // Slot and active keys carry two numbers separated by '|': "slot2|5" gives id 2 and
            // level 5. For slot keys, the id indexes EightSlot.
            string[] split = tip.Replace("slot", string.Empty).Split("|".ToCharArray());
            int id = int.Parse(split[0]);
            int lv = int.Parse(split[1]);
            tooltipUI.ShowTooltipRuneSlot(EightSlot[id].esptemplate, id, lv);
        }
        else if (tip.Contains("active"))
        {
            string[] split = tip.Replace("active", string.Empty).Split("|".ToCharArray());
            int es = int.Parse(split[0]);
            int lv = int.Parse(split[1]);
            tooltipUI.ShowTooltipRuneActive(es, lv);
        }
        else if (tip.Contains("fast"))
        {
            tooltipUI.ShowTooltipContent(string.Empty, load_str(21293), 200, _fontSize);
        }
        else if (tip != null)
        {
            tooltipUI.ShowTooltipContent(string.Empty, tip, 220, _fontSize);
        }
    }
}
