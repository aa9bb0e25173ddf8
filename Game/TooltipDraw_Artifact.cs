/*
 * Builds and draws a Unity IMGUI tooltip for one artifact. The tooltip lists the artifact's active
 * and inactive attributes, adds an owner-general line for special artifacts, and can show sell and
 * upgrade buttons. The setter overloads either build a fresh Database.Artifact from a template id
 * or fetch one the player owns, and all of them end in setArtifact. setArtifact fills the two
 * parameter dictionaries and measures the tooltip height by running the layout code with drawing
 * off. draw() later runs the same CalcHeight, CalcSpecLabal and CalcLabel chain with drawing on,
 * so setArtifact must run first. A missing icon is requested asynchronously and filled in by
 * AssetLoaded.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/*
 * 神器属性基本弹出框
 */
public class TooltipDraw_Artifact : TooltipDraw
{
    /// <summary>
    /// Artifact being shown. Every setter replaces it, and draw and AssetLoaded read it without a
    /// null check.
    /// </summary>
    private Database.Artifact curArtifact = null;
    /// <summary>
    /// Attribute id to value for attributes in effect, refilled by setArtifact. CalcHeight turns
    /// ids 1-21 into lines and ignores any other id.
    /// </summary>
    private Dictionary<short, int> ArtifactParam = new Dictionary<short, int>();
    /// <summary>
    /// Same id-to-value layout for attributes not yet in effect. When it is non-empty, a red
    /// heading and a greyed block follow the active lines.
    /// </summary>
    private Dictionary<short, int> InactivedParam = new Dictionary<short, int>();
    /// <summary>
    /// GUIStyle is a reference type, so font size, style and word-wrap changes made through this
    /// field alter the style object held by __BaseUI._textNLeft.
    /// </summary>
    private GUIStyle _textLeft = __BaseUI._textNLeft;
    /// <summary>
    /// The three colour fields are mutable. CalcHeight turns them grey for the inactive block and
    /// resets them at its end.
    /// </summary>
    private Color clrYellow = new Color(1, 1, 0, 1);
    private Color _clrGreen = __BaseUI._clrGreen;
    private Color _clrWhite = __BaseUI._clrWhite;
    GUIStyle textName = new GUIStyle();
    GUIStyle textWhite = new GUIStyle();
    GUIStyle textGreen = new GUIStyle();
    GUIStyle textGold = new GUIStyle();
    GUIStyle textStyle = new GUIStyle();
	/// <summary>
	/// Last measured header height, used only to log when it differs between passes.
	/// </summary>
	private int oldheight; 
    /// <summary>
    /// Set by setArtifact. It adds the blue and grey hint lines in draw and 32 px to the measured
    /// height.
    /// </summary>
    private bool showAuto;
    
    public TooltipDraw_Artifact()
    {
    }
	
	/// <summary>
	/// Shows a template at forge level 0, using that forge level's max level. The cache check
	/// compares against level 32 rather than info.maxlevel. Nothing changes if the template or the
	/// forge-0 info is missing.
	/// </summary>
	public void setArtifactByTemplate(byte id){
        if(curArtifact!=null && curArtifact.idartifact_template == id && curArtifact.level == 32) return;
		Database._artifact_template a_template = Global.getTemplate("artifact_template", id) as Database._artifact_template;
        Database._artifact_forge_info info = Database.Artifact.get_forge_info(id, 0);
		if(a_template == null || info == null) return;
		
        curArtifact = new Database.Artifact((ushort)id);
        curArtifact.level = (short)info.maxlevel;
        setArtifact(curArtifact);
	}

    public void setArtifactByTemplateOfOld(byte id, short level)
    {
        // Reuses the current artifact only when template, level and forge level 0 all match. The
        // forge-0 info is looked up only to reject templates that lack it.
        if (curArtifact != null && curArtifact.idartifact_template == id && curArtifact.level == level && curArtifact.forge_level == 0) return;
        Database._artifact_template a_template = Global.getTemplate("artifact_template", id) as Database._artifact_template;
        Database._artifact_forge_info info = Database.Artifact.get_forge_info(id, 0);
        if (a_template == null || info == null) return;
        curArtifact = new Database.Artifact((ushort)id);
        curArtifact.level = level;
        setArtifact(curArtifact);
    }

    //神器展示界面
    public void setArtifactByTemplateOfNew(byte id,byte forge_level,byte level_advanced)
    {
        // The lookups run before the cache check because the check compares against info.maxlevel
        // of the requested forge level. The built artifact always sits at that max level, with
        // level_advanced carried separately.
        Database._artifact_template a_template = Global.getTemplate("artifact_template", id) as Database._artifact_template;
        Database._artifact_forge_info info = Database.Artifact.get_forge_info(id, forge_level);
        if (a_template == null || info == null)
            return;
        if (curArtifact != null && curArtifact.idartifact_template == id && curArtifact.level == info.maxlevel && curArtifact.forge_level == forge_level && curArtifact.level_advanced == level_advanced) return;
        curArtifact = new Database.Artifact((ushort)id);
        curArtifact.level = (short)info.maxlevel;
        curArtifact.forge_level = forge_level;
        curArtifact.level_advanced = level_advanced;
        setArtifact(curArtifact);
    }
    //根据炼制等级(0为神器，1为宝物，2为神物，3为仙器，4为仙宝，5为仙物,6为仙器，7为仙宝，8为仙物...)，升级等级（若为0,炼制等级为0时，则是神器的数据结构000。要用到炼制等级的时候要先转化为升级等级）
    public void setArtifactByTemplate(byte id, short level, byte forge_level)
    {
        // With forge level 0, level is the plain upgrade level. With any other forge level, level
        // is cast to byte and passed as level_advanced, and the upgrade level becomes that forge
        // level's maximum. Example: (id 5, level 3, forge 2) shows template 5 at forge 2's max
        // level with level_advanced 3.
        if (forge_level == 0)
        {
            setArtifactByTemplateOfOld(id, level);
        }
        else
        {
            setArtifactByTemplateOfNew(id, forge_level, (byte)level);
        }
    }

    public void setArtifactByTemplate(byte id, short level)
    {
        setArtifactByTemplate(id, level,false);
    }

    public void setArtifactByTemplate(byte id, short level, bool _show)
    {
        // This is a cache hit for the same template at level 32, whatever level is requested.
        // Unlike the other builders, it checks no forge info and does not set forge_level.
        if (curArtifact != null && curArtifact.idartifact_template == id && curArtifact.level == 32) return;
        Database._artifact_template a_template = Global.getTemplate("artifact_template", id) as Database._artifact_template;
        if (a_template == null) return;
        curArtifact = new Database.Artifact((ushort)id);
        curArtifact.level = level;
        setArtifact(curArtifact, _show);
    }
    public void setArtifact(ushort id)
    {
        setArtifact(id, false);
    }
    public void setArtifact(ushort id, bool _show)
    {
        // Only artifacts the player owns can be shown. An unknown id returns silently, leaving the
        // previous artifact and height in place.
        if (Global.character_.artifacts.ContainsKey(id) == false) return;
        Database.Artifact artifact = Global.character_.artifacts[(ushort)id];
        setArtifact(artifact, _show);
    }

    public void setArtifact(Database.Artifact artifact)
    {
        setArtifact(artifact, false);
    }

    public void setArtifact(Database.Artifact artifact, bool _show)
    {
        showAuto = _show;
        curArtifact = artifact;
        _textLeft.fontSize = __BaseUI._fontSize;
        if (Global.need_font) _textLeft.font = Global.andFont;

        #region 计算
        // Both dictionaries are cleared before refilling, so only this artifact's parameters are
        // laid out.
        ArtifactParam.Clear();
        InactivedParam.Clear();
        curArtifact.PharseParams(ref ArtifactParam); curArtifact.PharseInactivedParams(ref InactivedParam);

        // Measurement pass: the same CalcHeight and CalcLabel calls that draw makes, with bDraw
        // false. It starts at 10 for top padding. Example: a 24 px header, no general line, the
        // fixed 16 gap and two 18 px attribute lines give 10+24+16+36 = 86. The 10 px bottom
        // padding makes 96, and showAuto would raise that to 128.
        width = 260; height = 10;

        // 已生效属性
        height = CalcHeight(false, ref ArtifactParam, true, height);
        // 未生效属性
        if (InactivedParam.Count > 0)
        {
            // Gap before the red inactive heading; draw adds the same 16.
            height += 16;
            string strTemp = __BaseUI.load_str(20489);
            height = CalcLabel(height, strTemp, _textLeft, __BaseUI._clrRed, false);
            height = CalcHeight(false, ref InactivedParam, false, height);
        }
        height += 10;
        if (curArtifact.forge_info != null)
        {
            // A forge-info icon is loaded by the "item" prefix plus its icon field, replacing any
            // icon already set.
            curArtifact.icon = BaseAsset.LoadTexture("item" + curArtifact.forge_info.icon);
        }
        // With no texture yet, the tooltip UI is pointed at this drawer and starts loading
        // iconname. AssetLoaded fills the icon later. The icon has a fixed rect, so the height
        // needs no recompute.
        if (curArtifact.icon == null)
        {
            TooltipUI _tu = __BaseUI.GetTooltipUI();
            _tu.setTDCur(this);
            _tu.AddAssetSub(curArtifact.iconname);
            _tu.StartLoadingSub();
        }
        // Room for the two hint lines (draw uses 16 + 16) and for the equipment row, whose upgrade
        // button is 50 px tall.
        if (showAuto) height += 32;
        if (Global.showEquipmentUI) height += 50;
        #endregion
    }

    public override void AssetLoaded(WebAssetsManager was, string AssetName)
    {
        // Ignores AssetName and loads by iconname only while the icon is still missing.
        if (curArtifact.icon == null)
        {
            curArtifact.icon = BaseAsset.LoadTexture(curArtifact.iconname);
        }
    }
    #region 绘制
    private int DrawGenName(int yresult, bool bDraw)
    {
        // Only special artifacts get an owner line. The loop scans every general template and
        // stops at the first whose origin record matches the artifact template's origin. Hashtable
        // enumeration order is unspecified, so with several matches the chosen name is not fixed.
        if (curArtifact.template.isspecial == 1)
        {
            Hashtable genTemplates = Global.getTemplates("general_template");
            foreach (object valueTemp in genTemplates.Values)
            {
                Database._general_template generalTemplate = (Database._general_template)valueTemp;
                if (generalTemplate != null)
                {
                    Database._general_origin generalOrigin = Global.getTemplate("general_origin", (uint)generalTemplate.id) as Database._general_origin;
                    if (generalOrigin != null && generalOrigin.origin == curArtifact.template.origin)
                    {
                        // Font size drops to 14 for this line and is restored before returning,
                        // because _textLeft is shared with every later label.
                        int fontSizeTemp = _textLeft.fontSize;
                        _textLeft.fontSize = 14;
                        string strTemp = generalTemplate.name;
                        // General id 0 takes its display name from the player's character.
                        if (generalTemplate.id == 0)
                        {
                            strTemp = Global.character_.name;
                        }
                        int hTemp = (int)_textLeft.CalcHeight(new GUIContent(strTemp + __BaseUI.load_str(20490)), width - 20);
                        Color clrTemp = __BaseUI._clrWhite;
                        if (bDraw)
                            __BaseUI.Label(__BaseUI._rect(0, yresult, width, hTemp), strTemp + __BaseUI.load_str(20490), _textLeft, clrTemp);

                        _textLeft.fontSize = fontSizeTemp;
                        return yresult + hTemp;
                    }
                }
            }
        }
       // A non-special artifact, or one with no matching general, adds no height.
       return yresult; 
    }

    public override void draw()
    {
        int yresult = 0;
        // The group origin at (10, 10) makes every following rect relative. Content starts at y 0
        // here, matching the 10 that setArtifact starts from.
        GUI.BeginGroup(__BaseUI._rect(10, 10, width - 20, height - 20));
        if (showAuto)
        {
            yresult += 16;
            __BaseUI.Label(__BaseUI._rect(0, 0, width - 20, 16), __BaseUI.load_str(20509), __BaseUI._textLeft, new Color(0, 0, 1));
        }
        // Same sequence as the measurement in setArtifact, now drawing each label.
        yresult = CalcHeight(true, ref ArtifactParam, true, yresult);
        if (InactivedParam.Count > 0)
        {
            yresult += 16;
            string strTemp = __BaseUI.load_str(20489);
            yresult = CalcLabel(yresult, strTemp, _textLeft, __BaseUI._clrRed, true);
            yresult = CalcHeight(true, ref InactivedParam, false, yresult);
        }
        if (showAuto)
        {
            __BaseUI.Label(__BaseUI._rect(0, yresult, width - 20, 16), __BaseUI.load_str(20513), __BaseUI._textLeft, new Color(0.5f, 0.5f, 0.5f));
            yresult += 16;
        }
        if (Global.showEquipmentUI)
        {
            // The sell button sits 22 px above the current y, over the bottom of the last line. It
            // is shown only when checkUI(1) passes, and a click calls EquipmentUI_ToSellArtifact.
            if (Global.character_.checkUI(1) && __BaseUI._Bt_zbcs.Button(__BaseUI.my_enabled, __BaseUI._rect(width - 80, yresult - 22, 46, 28), string.Empty))
            {
                DelegateFunc.EquipmentUI_ToSellArtifact();
            }

            yresult += 16;
            if (Global.character_.checkUI(42))
            {
                //神器强化满级显示
                if (curArtifact.forge_info != null && curArtifact.getLevel() >= curArtifact.forge_info.maxlevel)
                {
                    __BaseUI.Label(__BaseUI._rect(130, yresult, width - 20, 20), __BaseUI.load_str(459), __BaseUI._textLeft, __BaseUI._clrRed, 20);
                }
                // The upgrade button appears only when the artifact's general stands in the
                // current formation. A click opens the reinforce screen if "artifact_upgrade"
                // passes, otherwise it calls EquipmentUI_SetMessage422.
                if (isInForm(curArtifact.idgeneral_template) &&
                    __BaseUI._Bt_zbqh.Button(__BaseUI.my_enabled, __BaseUI._rect(10, yresult, 108, 50), string.Empty))
                {
                    if (Global.character_.checkUI("artifact_upgrade"))
                    {
                        DelegateFunc.EquipmentReinforceUI_Myloading_Artifact(curArtifact.idgeneral_template);
                    }
                    else
                    {
                        DelegateFunc.EquipmentUI_SetMessage422();
                    }
                }
            }
        }
        GUI.EndGroup();
    }

    private bool isInForm(ushort genid)
    {
        // Linear scan of the current formation's spot list, returning true on the first slot that
        // holds genid.
        for (int i = 0; i < Global.character_.formations_[Global.character_.cur_form].spotgen.Count; i++)
        {
            if (Global.character_.formations_[Global.character_.cur_form].spotgen[i] == genid)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Shared by measuring and drawing: bDraw chooses whether labels are drawn, but y always
    /// advances by each measured height and the new y is returned. With isActived, the header
    /// (name, icon, owner line, 16 px gap) comes first, and the method returns right after it when
    /// AParam is empty.
    /// </summary>
    private int CalcHeight(bool bDraw,ref Dictionary<short, int> AParam,bool isActived, int yresult)
    {
        string strTemp = string.Empty;
        if (isActived)
        {
            int lastFontSize = _textLeft.fontSize;
            _textLeft.fontStyle = FontStyle.Bold;
            _textLeft.fontSize = 20;
            int h = 0;
            h = (int)_textLeft.CalcHeight(new GUIContent(curArtifact.name), width - 20);
			if(h != oldheight){
				Logger.Log(h + "," + oldheight);
			}
			
			oldheight = h;
            Color clrTemp = _clrWhite;
            if (curArtifact.forge_info != null)
            {
                clrTemp = __BaseUI.clrQuality(curArtifact.forge_info.color);
            }
            if (bDraw)
            {
                if (curArtifact.forge_info != null)
                    __BaseUI.Label(__BaseUI._rect(0, yresult, width, h), curArtifact.forge_info.name, _textLeft, clrTemp);
                // The icon rect is fixed at y 4 in group coordinates, independent of yresult, so
                // it overlays the top-right of the header.
                if (curArtifact.icon != null)
                {
                    GUI.Label(__BaseUI._rect(width - 92, 4, 56, 56), string.Empty, __BaseUI._iconStyle);
                    GUI.DrawTexture(__BaseUI._rect(width - 92, 4, 56, 56), curArtifact.icon);
                }
            }
            _textLeft.fontSize = lastFontSize;
            _textLeft.fontSize = 20;
            _textLeft.fontStyle = FontStyle.Normal;
            yresult += h;
            yresult = DrawGenName(yresult, bDraw);
            yresult += 16;
            if (AParam.Count == 0)
            {
                return yresult;
            }
        }
        else
        {
            // For the inactive block, the early return while drawing happens before the colours
            // turn grey, so no reset is needed. When measuring, an empty dictionary matches no key
            // and y comes back unchanged.
            if (bDraw)
            {
                if (AParam.Count == 0)
                {
                    return yresult;
                }
                // Grey replaces the three label colours for this call only; they are reset just
                // before returning.
                clrYellow = new Color(0.5f, 0.5f, 0.5f, 1);
                _clrGreen = new Color(0.5f, 0.5f, 0.5f, 1);
                _clrWhite = new Color(0.5f, 0.5f, 0.5f, 1);
            }
        }

        #region 技能 品质 附加属性
        // Keys are checked in this fixed order, not dictionary order. Lines always appear as
        // skill, then specialities, then flat stats, then percentage stats. Key 13 holds a skill
        // id, and an unknown skill adds nothing.
        if (AParam.ContainsKey(13))
        {
            Database._skill skillTemp = Global.getTemplate("skill", (uint)AParam[13]) as Database._skill;
            if (skillTemp != null)
            {
                strTemp = __BaseUI.load_str(20491);
                yresult = CalcLabel(yresult, strTemp, _textLeft, clrYellow, bDraw);

                strTemp = __BaseUI.load_str(20492) + skillTemp.name;
                yresult = CalcLabel(yresult, strTemp, _textLeft, _clrGreen, bDraw);

                strTemp = __BaseUI.load_str(20492) + skillTemp.desc_common;
                // Wrapping is on only for the description, so CalcHeight measures its wrapped
                // height at width - 20 while name lines stay single-line.
                _textLeft.wordWrap = true;
                yresult = CalcLabel(yresult, strTemp, _textLeft, _clrWhite, bDraw);
                _textLeft.wordWrap = false;
            }
        }
        // pair speciality
        if (AParam.ContainsKey(14))
        {
            Database._speciality specTemp = Global.getTemplate("speciality", (uint)AParam[14]) as Database._speciality;
            yresult = CalcSpecLabal(specTemp, yresult, bDraw);
        }
        if (AParam.ContainsKey(15))
        {
            Database._speciality specTemp = Global.getTemplate("speciality", (uint)AParam[15]) as Database._speciality;
            yresult = CalcSpecLabal(specTemp, yresult, bDraw);
        }
        if (AParam.ContainsKey(16))
        {
            Database._speciality specTemp = Global.getTemplate("speciality", (uint)AParam[16]) as Database._speciality;
            yresult = CalcSpecLabal(specTemp, yresult, bDraw);
        }

        if (AParam.ContainsKey(19))
        {
            Database._speciality specTemp = Global.getTemplate("speciality", (uint)AParam[19]) as Database._speciality;
            yresult = CalcSpecLabal(specTemp, yresult, bDraw);
        }
        if (AParam.ContainsKey(20))
        {
            Database._speciality specTemp = Global.getTemplate("speciality", (uint)AParam[20]) as Database._speciality;
            yresult = CalcSpecLabal(specTemp, yresult, bDraw);
        }
        if (AParam.ContainsKey(21))
        {
            Database._speciality specTemp = Global.getTemplate("speciality", (uint)AParam[21]) as Database._speciality;
            yresult = CalcSpecLabal(specTemp, yresult, bDraw);
        }

        // Keys 1-6 are flat bonuses. Example: {1: 50} yields load_str(20493) + "+50" in green.
        if (AParam.ContainsKey(1))
        {
            strTemp = __BaseUI.load_str(20493) + "+" + AParam[1].ToString();
            yresult = CalcLabel(yresult, strTemp, _textLeft, _clrGreen, bDraw);
        }
        if (AParam.ContainsKey(2))
        {
            strTemp = __BaseUI.load_str(20494) + "+" + AParam[2].ToString();
            yresult = CalcLabel(yresult, strTemp, _textLeft, _clrGreen, bDraw);
        }
        if (AParam.ContainsKey(3))
        {
            strTemp = __BaseUI.load_str(20495) + "+" + AParam[3].ToString();
            yresult = CalcLabel(yresult, strTemp, _textLeft, _clrGreen, bDraw);
        }
        if (AParam.ContainsKey(4))
        {
            strTemp = __BaseUI.load_str(20496) + "+" + AParam[4].ToString();
            yresult = CalcLabel(yresult, strTemp, _textLeft, _clrGreen, bDraw);
        }
        if (AParam.ContainsKey(5))
        {
            strTemp = __BaseUI.load_str(20497) + "+" + AParam[5].ToString();
            yresult = CalcLabel(yresult, strTemp, _textLeft, _clrGreen, bDraw);
        }
        if (AParam.ContainsKey(6))
        {
            strTemp = __BaseUI.load_str(20498) + "+" + AParam[6].ToString();
            yresult = CalcLabel(yresult, strTemp, _textLeft, _clrGreen, bDraw);
        }
        // Keys 7-12, 17 and 18 are percentages. Example: {7: 12} yields load_str(20499) + "+12%".
        if (AParam.ContainsKey(7))
        {
            strTemp = __BaseUI.load_str(20499) + "+" + AParam[7].ToString() + "%";
            yresult = CalcLabel(yresult, strTemp, _textLeft, _clrGreen, bDraw);
        }
        if (AParam.ContainsKey(8))
        {
            strTemp = __BaseUI.load_str(20500) + "+" + AParam[8].ToString() + "%";
            yresult = CalcLabel(yresult, strTemp, _textLeft, _clrGreen, bDraw);
        }
        if (AParam.ContainsKey(9))
        {
            strTemp = __BaseUI.load_str(20501) + "+" + AParam[9].ToString() + "%";
            yresult = CalcLabel(yresult, strTemp, _textLeft, _clrGreen, bDraw);
        }
        if (AParam.ContainsKey(10))
        {
            strTemp = __BaseUI.load_str(20502) + "+" + AParam[10].ToString() + "%";
            yresult = CalcLabel(yresult, strTemp, _textLeft, _clrGreen, bDraw);
        }
        if (AParam.ContainsKey(11))
        {
            strTemp = __BaseUI.load_str(20503) + "+" + AParam[11].ToString() + "%";
            yresult = CalcLabel(yresult, strTemp, _textLeft, _clrGreen, bDraw);
        }
        if (AParam.ContainsKey(12))
        {
            strTemp = __BaseUI.load_str(20504) + "+" + AParam[12].ToString() + "%";
            yresult = CalcLabel(yresult, strTemp, _textLeft, _clrGreen, bDraw);
        }

        if (AParam.ContainsKey(17))
        {
            strTemp = __BaseUI.load_str(20505) + "+" + AParam[17].ToString() + "%";
            yresult = CalcLabel(yresult, strTemp, _textLeft, _clrGreen, bDraw);
        }
        if (AParam.ContainsKey(18))
        {
            strTemp = __BaseUI.load_str(20506) + "+" + AParam[18].ToString() + "%";
            yresult = CalcLabel(yresult, strTemp, _textLeft, _clrGreen, bDraw);
        } 
        #endregion

        // Restores the default colours after a greyed block, so the next call starts from them.
        clrYellow = new Color(1, 1, 0, 1);
        _clrGreen = __BaseUI._clrGreen;
        _clrWhite = __BaseUI._clrWhite;
        return yresult;
    }

    /// <summary>
    /// A null speciality adds nothing. Otherwise it draws a yellow heading, then the green name and
    /// the wrapped white description, each indented with a full-width space.
    /// </summary>
    private int CalcSpecLabal(Database._speciality specTemp, int yresult, bool bDraw)
    {
        if (specTemp != null)
        {
            string strTemp = __BaseUI.load_str(20507);
            yresult = CalcLabel(yresult, strTemp, _textLeft, clrYellow, bDraw);

            strTemp = "　" + specTemp.name;
            yresult = CalcLabel(yresult, strTemp, _textLeft, _clrGreen, bDraw);

            strTemp = "　"  +specTemp.desc;
            _textLeft.wordWrap = true;
            yresult = CalcLabel(yresult, strTemp, _textLeft, _clrWhite, bDraw);
            _textLeft.wordWrap = false;
        }
        return yresult;
    }

    private int CalcLabel(int yresult, string strTemp, GUIStyle style, Color clr, bool bDraw)
    {
        // Height is truncated to int (17.6 becomes 17) and measured at width - 20, the group's
        // inner width.
        int h = (int)style.CalcHeight(new GUIContent(strTemp), width - 20);
        if (bDraw)
        {
            __BaseUI.Label(__BaseUI._rect(0, yresult, width - 20, h), strTemp, style, clr);
        }
        yresult += h;
        return yresult;
    }
    #endregion
}
