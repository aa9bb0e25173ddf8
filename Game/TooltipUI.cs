/*
 * Holds tooltip data classes filled from game templates through Global.getTemplate, and
 * TooltipDraw renderers that measure their content and then draw it with __BaseUI helpers. The
 * make methods on the data classes copy template fields and leave fields untouched when a lookup
 * returns null. Each renderer first computes width and height, then draw paints inside that size.
 * The skill renderers can ask TooltipUI to load a missing icon, and they pick it up again in
 * AssetLoaded.
 */
using System;
using UnityEngine;

public class Tooltip {
	public string name;
	public string owner;
}

public class TooltipSimple : Tooltip {
	public string   type;
	/// <summary>
	/// Both strings are loaded from the string table when each instance is constructed.
	/// </summary>
	public string   hint    = __BaseUI.load_str(20475);
	public string   loading = __BaseUI.load_str(20476);
	public bool	    loadflag;
}

public class TooltipArmy : Tooltip {
	public string       school;
	public string	    desc;
	public string		spec;
	public Texture2D	icon;
	public string	    general_name;
	
	/// <summary>
	/// Only owner is set when the army template is missing; the other fields keep their previous
	/// values.
	/// </summary>
	public void	make(uint idarmy_template, string _owner) {
		owner = _owner;
		
		Database._army_template   t = (Global.getTemplate("army_template", idarmy_template)) as Database._army_template;
		if(t != null) {
			name	= t.name;
			
			Database._army_school s = (Global.getTemplate("army_school", (uint)t.army_school)) as Database._army_school;
			school  = (s == null) ? string.Empty : s.name;
			desc	= t.desc_detail;
			
			// Each speciality that is found is appended in its own brackets, with no separator.
			// Example: if spec1 and spec3 resolve to A and C, spec becomes "【A】【C】".
			spec    = string.Empty;
			Database._speciality   s1 = (Global.getTemplate("speciality", t.spec1)) as Database._speciality;
			if(s1 != null)	spec = spec + "【"+s1.name+"】";
			Database._speciality   s2 = (Global.getTemplate("speciality", t.spec2)) as Database._speciality;
			if(s2 != null)	spec = spec + "【"+s2.name+"】";
			Database._speciality   s3 = (Global.getTemplate("speciality", t.spec3)) as Database._speciality;
			if(s3 != null)	spec = spec + "【"+s3.name+"】";
		}
	}
}

public class TooltipCommon : Tooltip {
	public int	      width;
	public int	      height;
}

public class TooltipSkill : Tooltip {
	public string	    general_name;
	public string	    desc;
	public Texture2D	texIcon;
	
	/// <summary>
	/// name and desc change only when the skill template exists.
	/// </summary>
	public void	make(uint idskill, string _general_name, string _owner) {
		owner = _owner;
		general_name = _general_name;
		
		Database._skill   s = (Global.getTemplate("skill", idskill)) as Database._skill;
		if(s != null) {
			name	= s.name;
			desc	= s.desc_detail;
		}
	}
}

public class TooltipSpeciality : Tooltip {
	public string	    general_name;
	public string	    desc;
	public Texture2D	texIcon;
	
	public void	make(uint idspeciality, string _general_name, string _owner) {
		owner = _owner;
		general_name = _general_name;
	}
}

public class TooltipDraw_CombatPoint : TooltipDraw{
	private Database.FormGeneral genParam = null;
	
	private GUIStyle      _textLeft      = __BaseUI._textLeft;
	private Color         _clrYellow     = __BaseUI._clrYellow;
    	private Color	      _clrGreen      = __BaseUI._clrGreen;
    	private Color	      _clrWhite      = __BaseUI._clrWhite;
	
	/// <summary>
	/// Runs the layout without drawing to find the size: 10 px top margin, plus the rows, plus 10
	/// px bottom margin. During this pass CalcLabal also widens width to fit the widest row. width
	/// is never reset here, so it keeps the largest value reached so far.
	/// </summary>
	public void			setGen(Database.FormGeneral gen) {
		genParam = gen;
		height = 10;
		height = CalcHeight(false, height);
		height += 10;
	}
	
	public override void draw() {
		if(genParam == null) return;
	
		int ypos = 0;
		// The group is inset by 10 px on every side, matching the margins added in setGen. Drawing
		// reuses the same layout pass, so the positions match the measured height.
		GUI.BeginGroup(__BaseUI._rect(10, 10, width-20, height-20));
		ypos = CalcHeight(true, ypos);
		GUI.EndGroup();
	}
	
	/// <summary>
	/// One helper serves both measuring (bDraw false) and drawing (bDraw true), so every row stays
	/// in the same order and at the same y in both passes. Each call returns the y for the next
	/// row.
	/// </summary>
	int CalcHeight(bool bDraw, int yresult) {
		yresult =  CalcLabal(__BaseUI.load_str(20477), genParam.get_level().ToString(), string.Empty, bDraw, yresult);
		// Strength is split 75/25 into the format arguments, so 100 strength passes 75 and 25.
		// Leadership is split 50/50, and power is split 75/25 the same way.
		string   spec = __BaseUI.load_str(20478, genParam.param.strength*0.75, genParam.param.strength*0.25);
		yresult =  CalcLabal(__BaseUI.get_string("spec_strength")+"　", genParam.param.strength.ToString(), spec, bDraw, yresult);
		spec = __BaseUI.load_str(20479, genParam.param.leadership*0.5, genParam.param.leadership*0.5);
		yresult =  CalcLabal(__BaseUI.get_string("spec_leadership")+"　", genParam.param.leadership.ToString(), spec, bDraw, yresult);
		spec = __BaseUI.load_str(20480, genParam.param.power*0.75, genParam.param.power*0.25);
		yresult =  CalcLabal(__BaseUI.get_string("spec_power")+"　", genParam.param.power.ToString(), spec, bDraw, yresult);
		
		yresult =  CalcLabal(__BaseUI.get_string("spec_attack")+"　", ((int)genParam.param.attack).ToString(), string.Empty, bDraw, yresult);
		yresult =  CalcLabal(__BaseUI.get_string("spec_defence")+"　", ((int)genParam.param.defense).ToString(), string.Empty, bDraw, yresult);
		yresult =  CalcLabal(__BaseUI.get_string("spec_spell")+"　", ((int)genParam.param.spell).ToString(), string.Empty, bDraw, yresult);
		yresult =  CalcLabal(__BaseUI.get_string("spec_hp")+"　", ((int)genParam.param.hp).ToString(), string.Empty, bDraw, yresult);
		
		yresult =  CalcLabal(__BaseUI.get_string("spec_hit")+"　", string.Empty, "+"+genParam.param.hit.ToString()+"%", bDraw, yresult);
		yresult =  CalcLabal(__BaseUI.get_string("spec_dodge")+"　", string.Empty, "+"+genParam.param.dodge.ToString()+"%", bDraw, yresult);
		yresult =  CalcLabal(__BaseUI.get_string("spec_crit")+"　", string.Empty, "+"+genParam.param.crit.ToString()+"%", bDraw, yresult);
		yresult =  CalcLabal(__BaseUI.get_string("spec_crit_reduce")+"　", string.Empty, "+"+genParam.param.crit_reduce.ToString()+"%", bDraw, yresult);
		yresult =  CalcLabal(__BaseUI.get_string("spec_block")+"　", string.Empty, "+"+genParam.param.block.ToString()+"%", bDraw, yresult);
		yresult =  CalcLabal(__BaseUI.get_string("spec_counter")+"　", string.Empty, "+"+genParam.param.counter.ToString()+"%", bDraw, yresult);
		yresult =  CalcLabal(__BaseUI.get_string("spec_damage")+"　", string.Empty, "+"+genParam.param.final_damage_mod.ToString()+"%", bDraw, yresult);
		yresult =  CalcLabal(__BaseUI.get_string("spec_protection")+"　", string.Empty, "+"+genParam.param.final_protection_mod.ToString()+"%", bDraw, yresult);
		
		// Heroic is divided by 10 as a float before formatting, so 35 is shown as 3.5 in the
		// appended text.
		yresult =  CalcLabal(__BaseUI.get_string("spec_heroic")+"　", string.Empty, genParam.param.heroic.ToString()+__BaseUI.load_str(20481, (genParam.param.heroic/10f).ToString()), bDraw, yresult);
		yresult =  CalcLabal(__BaseUI.get_string("spec_resilience")+"　", string.Empty, genParam.param.resilience.ToString()+__BaseUI.load_str(20482, genParam.param.resilience.ToString()), bDraw, yresult);
		yresult =  CalcLabal(__BaseUI.get_string("spec_fixeddamage")+"　", string.Empty, ((int)genParam.param.fixeddamage).ToString(), bDraw, yresult);
		yresult =  CalcLabal(__BaseUI.get_string("spec_fixedprotection")+"　", string.Empty, ((int)genParam.param.fixedprotection).ToString(), bDraw, yresult);
     	return yresult;
	}
	/// <summary>
	/// Lays out up to three segments left to right: yellow always, then white and green only when
	/// they are non-empty. pos tracks the running x. The row height comes from the yellow text
	/// alone.
	/// </summary>
	int CalcLabal(string stryellow, string strwhite, string strgreen, bool bDraw, int yresult) {
		int pos = 0;

		// yellow
		Vector2 size = _textLeft.CalcSize(new GUIContent(stryellow));
		if(bDraw == true)
			__BaseUI.Label(new Rect(pos, yresult, size.x, size.y), stryellow, _textLeft, _clrYellow);
		pos += (int)size.x;

		// white
		if(strwhite.Length > 0) {
			size = _textLeft.CalcSize(new GUIContent(strwhite));
			if(bDraw == true)
				__BaseUI.Label(new Rect(pos, yresult, size.x, size.y), strwhite, _textLeft, _clrWhite);
			pos += (int)size.x;
		}
		// green
		if(strgreen.Length > 0) {
			size = _textLeft.CalcSize(new GUIContent(strgreen));
			if(bDraw == true)
				__BaseUI.Label(new Rect(pos, yresult, size.x, size.y), strgreen, _textLeft, _clrGreen);
			pos += (int)size.x;
	    	}
		// Only the measuring pass grows width, adding 20 px of padding. Example: segments 60, 30
		// and 40 px wide give pos 130, so width grows to at least 150.
		if(width < pos+20 && bDraw == false)	width = pos+20;
		int ynext = yresult + (int)_textLeft.CalcSize(new GUIContent(stryellow)).y;
		return ynext;
	}
}
public class TooltipGeneral : Tooltip {
	public int			level;
	public int			armyhp;
	public string		armytype;
	public string	    army_desc;
	public string		army_spec;
	public string		gen_active_skill;
	public string		gen_skill_desc;
	public string		gen_speicalies;
	public float       skill_desc_height;
	
	/// <summary>
	/// If the general template is missing, only owner is set. If its army template is missing, the
	/// army fields keep their previous values.
	/// </summary>
	public void			make(uint idgeneral_template, string _owner) {
		owner = _owner;

		Database._general_template   t = Global.getTemplate("general_template", idgeneral_template) as Database._general_template;
		if(t != null) {
			name = t.name;

			//from _army_template
			Database._army_template  t1 = (Global.getTemplate("army_template", t.idarmy_template)) as Database._army_template;
			// The same three-slot array holds the army's specialities and is then overwritten with
			// the general's first specialities.
			Database._speciality[] speciality = new Database._speciality[3];
			if(t1 != null) {
				armytype = t1.name;
				armyhp = 0;
				army_desc = t1.desc_common;
				speciality[0 ] = (Global.getTemplate("speciality"   , t1.spec1      )) as Database._speciality;
				speciality[1]  = (Global.getTemplate("speciality"   , t1.spec2      )) as Database._speciality;
				speciality[2]  = (Global.getTemplate("speciality"   , t1.spec3      )) as Database._speciality;
				// Found names are joined with commas inside one pair of brackets. Example: slots 1
				// and 3 resolving to A and C give "【A,C】". With none found, the result is empty.
				if(speciality[0] != null || speciality[1] != null || speciality[2] != null) {
					bool first = true;
					army_spec = "【";
					for(int ii = 0; ii < 3; ++ii) {
						if(speciality[ii] != null) {
							if(!first)
								army_spec += ",";
							
							army_spec += speciality[ii].name;
							first = false;
						}
					}
					army_spec += "】";
				}
				else {
					army_spec = string.Empty;
				}
			}

			//general_template
			Database._skill     s1 = (Global.getTemplate("skill"        , t.first_skill1      )) as Database._skill;
			// The active skill fields are left unchanged when the skill lookup fails.
			if(s1 != null) {
				gen_active_skill = "【"+s1.name+"】";
				gen_skill_desc   = s1.desc_common;
			}
			speciality[0 ] = (Global.getTemplate("speciality"   , t.first_spec1      )) as Database._speciality;
			speciality[1]  = (Global.getTemplate("speciality"   , t.first_spec2      )) as Database._speciality;
			speciality[2]  = (Global.getTemplate("speciality"   , t.first_spec3      )) as Database._speciality;
			if(speciality[0] != null || speciality[1] != null || speciality[2] != null) {
				bool first = true;
				gen_speicalies = "【";
				for(int ii = 0; ii < 3; ++ii) {
					if(speciality[ii] != null) {
						if(!first)
							gen_speicalies += ",";
						
						gen_speicalies += speciality[ii].name;
						first = false;
					}
				}
				gen_speicalies += "】";
			}
			else {
				gen_speicalies = string.Empty;
			}
		}

	}
}

/// <summary>
/// Plain data record for an item tooltip; no shown code fills or reads it.
/// </summary>
public class	TooltipItem {
	public Color        name_color;
	public string		type;
	public Texture2D	icon;
	public int		level;
	public int		maxlevel;
	public int		require_level;
	public int		base_attack;
	public int		max_attack;
	public int		base_defense;
	public int		max_defense;
	public int		base_spell;
	public int		max_spell;
	public int		base_troop;
	public int		max_troop;
	public int		basecount;
	public int		add_strength;
	public int		add_leadership;
	public int		add_power;
	public int		addcount;
	
	public string		specname;
	public string		specdesc;
	
	public string		setname;
	public string		setdesc;
	
	public ScenarioSection	specinfo;
	public ScenarioSection	setinfo;
	public int		set_count;
	
	public bool		enchantable;
}
public class TooltipDraw_Content : TooltipDraw 
{
    private ScenarioSection	text = null;
    private string content = string.Empty;
    private GUIStyle textStyle = new GUIStyle();
	
    /// <summary>
    /// Returns at once when the text is unchanged, so the relayout is skipped. The text is wrapped
    /// to w - 30, and 30 px is added back to each size, leaving 15 px of padding on every side to
    /// match the draw offset.
    /// </summary>
    public void setText(string _text, int w, int font_size)
    {
        if(content == _text)    return;
        content = _text;
        textStyle.fontSize = font_size;
        if(Global.need_font)    textStyle.font = Global.andFont;
        text = new ScenarioSection();
        text.setParams(w - 30, font_size + 2, font_size, 2, !__BaseUI._isunity3_5);
        text.makes_string(_text, textStyle);
        width = (int)(text.width + 30.0f);
        height = (int)(text.height + 30.0f);
    }
    /// <summary>
    /// This overload does not update content, so a later string setText with the old text is still
    /// treated as a repeat.
    /// </summary>
    public void setText(ScenarioSection _text) {
        text = _text;
        width = (int)(text.width + 30.0f);
        height = (int)(text.height + 30.0f);
    }
	
    public override void make(WebAssetsManager was) {
        textStyle.alignment = TextAnchor.MiddleLeft;
    }
    public override void draw()
    {
        if(text == null) return;
        text.draw(15, 15, 430, 20, textStyle);
    }
}

public class TooltipDraw_Skill : TooltipDraw 
{
	private 	Database._skill 	s;
    private     string              general_name;
	private	    Texture2D	texIcon;
    private     int             desc_height;
    private     GUIStyle        descStyle  = new GUIStyle();
    private     string          etc = string.Empty;
	
    public void setSkill(uint idskill, string _general_name, string _etc) {
        general_name = _general_name;
        etc = _etc;
        
		s = (Global.getTemplate("skill", idskill)) as Database._skill;
        width  = 200;
        height = 80;
        if(s != null) {
            Vector2  size = descStyle.CalcSize(new GUIContent(s.desc_detail));
            // Lines are estimated by dividing the single-line width by the 180 px label width,
            // rounding up, at 20 px per line. Example: 400 px gives ceil(2.22) = 3 lines, or 60
            // px, so the height becomes 140.
            desc_height = ((int)System.Math.Ceiling(size.x/180.0f))*20;
            height += desc_height;
            texIcon = BaseAsset.LoadTexture("skill"+s.icon);
            // When the icon is not yet available, this renderer registers itself with the
            // TooltipUI and queues the icon, so AssetLoaded can fetch it after loading.
            if(texIcon == null) {
                TooltipUI tooltip = __BaseUI.GetTooltipUI();
                tooltip.setTDCur(this);
                tooltip.AddAssetSub("skill"+s.icon);
                tooltip.StartLoadingSub();
            }
        }
        // Reserves room for the red etc line, which is drawn 10 px below the description.
        if(etc != string.Empty)     height += 24;
    }
	
    public override void make(WebAssetsManager was) { 
        descStyle.alignment =  TextAnchor.UpperLeft;
        descStyle.wordWrap = true;
        if(Global.need_font)    descStyle.font = Global.andFont;
    }
    
    /// <summary>
    /// Loads the texture only if it is still missing, whatever asset name the call reports.
    /// </summary>
    public override void AssetLoaded(WebAssetsManager was, string AssetName) {
        if(texIcon == null) texIcon = BaseAsset.LoadTexture("skill"+s.icon);
    }

    public override void draw()
    {
        if(s == null) return;
	    __BaseUI.Label(new Rect(7.0f, 7.0f, 180.0f,  28.0f), s.name,      __BaseUI._textLeft, __BaseUI._clrCyan,       20);
	    __BaseUI.Box  (new Rect(150.0f, 10.0f, 32.0f, 32.0f),             texIcon);
	    __BaseUI.Label(new Rect(7.0f, 35.0f, 180.0f,  20.0f), general_name, __BaseUI._textNLeft, __BaseUI._clrWhite);
	    __BaseUI.Label(new Rect(10.0f, 65.0f, 180.0f, (float)desc_height), s.desc_detail, descStyle, __BaseUI._clrYellowDark);
        if(etc != string.Empty) __BaseUI.Label(new Rect(10.0f, 65.0f + desc_height + 10.0f, 180.0f, 16.0f), etc, __BaseUI._textLeft, __BaseUI._clrRed);
    }
}


public class TooltipDraw_TalSkill : TooltipDraw
{
    private Database._skill mSkill;
    private Texture2D mIcon;
    private GUIStyle mStyle = new GUIStyle();
    private int mDescHeight;
    
    public void setData(uint id)
    {
        // Uses the same line estimate as TooltipDraw_Skill, with the line height taken from the 20
        // pt font size. Example: a 400 px description gives 3 lines and 60 px, for a height of
        // 163.
        width    = 200;
        height   = 103;
        mStyle.fontSize = 20;
        mStyle.wordWrap = true;
        mSkill = Global.getTemplate("skill", id) as Database._skill;
        if (Global.need_font)
            mStyle.font = Global.andFont;
        if (mSkill != null)
        {
            Vector2 size = mStyle.CalcSize(new GUIContent(mSkill.desc_detail));
            mDescHeight  = ((int)System.Math.Ceiling(size.x / 180.0f)) * mStyle.fontSize;
            height      += mDescHeight;
            mIcon        = BaseAsset.LoadTexture("skill" + mSkill.icon);
            if( mIcon == null)
            {
                TooltipUI tooltip = __BaseUI.GetTooltipUI();
                tooltip.setTDCur(this);
                tooltip.AddAssetSub("skill"+mSkill.icon);
                tooltip.StartLoadingSub();   
            }
        }
    }
    public override void make(WebAssetsManager was) { }
    
    public override void AssetLoaded(WebAssetsManager was, string AssetName)
    {
        // Reads mSkill.icon, so this depends on setData having found the skill; setData queues a
        // load only in that case.
        if(mIcon == null)
            mIcon = BaseAsset.LoadTexture("skill"+mSkill.icon);
    }
    public override void draw()
    {
        if (mSkill == null) return;
    	__BaseUI.Label(new Rect(7.0f, 7.0f, 180.0f,  28.0f), mSkill.name, __BaseUI._textLeft,  __BaseUI._clrCyan,       20);
    	__BaseUI.Box(new Rect(150.0f, 10.0f, 32.0f, 32.0f), mIcon);
    	__BaseUI.Label(new Rect(10.0f, 65.0f, 180.0f, (float)mDescHeight), mSkill.desc_detail, mStyle, __BaseUI._clrYellowDark, 16);
    }
}
