/*
 * Fills and draws a general's tooltip. Each setter calls make to reset the shared text styles,
 * copies name, level, hp, troop type, troop specialities and skill text into fields, then calls
 * makeHeight, which sizes the box from the same fields that draw later lays out. The setters
 * differ only in their source: a GeneralInfo, a troop and skill template pair, a general template,
 * or a FormGeneral held by the character. When a face texture is not cached, the template-based
 * setters ask the tooltip UI to load it, and AssetLoaded retries by icon_name.
 */
using System.Collections.Generic;
using UnityEngine;
using Database;

public class TooltipDraw_General : TooltipDraw
{
	/// <summary>
	/// Id of the general currently shown. setGeneral(ushort,bool) and setGeneralByTemplate compare
	/// against it to skip a rebuild. setGeneral(GeneralInfo) resets it to 0xffff and
	/// setGeneralByArmyTemplate sets it to 0.
	/// </summary>
	ushort id = 65535;
	string name = string.Empty;
	int level;
	int hp;
	string army_name = string.Empty;
	string army_desc = string.Empty;
	string army_spec = string.Empty;
	string skill_name = string.Empty;
	string skill_desc = string.Empty;
	/// <summary>
	/// Starting rage, drawn last when nonzero; for a FormGeneral it is capped at the skill's
	/// rage_limit.
	/// </summary>
	int init_rage;
	Texture2D texIcon;
	GUIStyle textName = new GUIStyle();
	GUIStyle textGold = new GUIStyle();
	GUIStyle textGreen = new GUIStyle();
	GUIStyle textWhite = new GUIStyle();
	/// <summary>
	/// Texture key queued for async loading and reused by AssetLoaded; only the two template-based
	/// setters assign it.
	/// </summary>
	string icon_name = string.Empty;
	
	public TooltipDraw_General()
	{
	}

	/// <summary>
	/// Copies a GeneralInfo as is. The face texture is loaded without the async fallback, so
	/// texIcon can stay null, and draw then skips the portrait.
	/// </summary>
	public void setGeneral(GeneralInfo gi)
	{
		make(null);
		id = 0xffff;
		name = gi.generalName;
		level = gi.level;
		hp = gi.armyhp;
		army_name = gi.armytype;
		army_desc = gi.army_desc;
		army_spec = gi.armyspecname_tt;
		skill_name = gi.skillname;
		skill_desc = gi.skill_desc;
		
		texIcon = BaseAsset.LoadTexture("face" + gi.faceid);
		textName.normal.textColor = Color.white;
		init_rage = gi.init_rage;

		makeHeight();
	}

	/// <summary>
	/// Builds the tooltip from a troop template and a skill id instead of a general. hp and
	/// init_rage are zeroed, so draw hides those rows.
	/// </summary>
	public void setGeneralByArmyTemplate(string _name, int _lvl, int _icon, byte color, ushort _armyid, ushort _skillid)
	{
		make(null);
		id = 0;
		init_rage = 0;
		name = _name;
		level = _lvl;
		hp = 0;
		Database._army_template t = Global.getTemplate("army_template", _armyid) as Database._army_template;

		if (t != null)
		{
			army_name = t.name;
			army_desc = t.desc_common;
			army_spec = string.Empty;
			
			// Zero spec slots are empty and skipped, so the list keeps the order spec1, spec2,
			// spec3.
			List<Database._speciality> spec = new List<Database._speciality>();
			
			if (t.spec1 != 0) spec.Add(Global.getTemplate("speciality", t.spec1) as Database._speciality);
			if (t.spec2 != 0) spec.Add(Global.getTemplate("speciality", t.spec2) as Database._speciality);
			if (t.spec3 != 0) spec.Add(Global.getTemplate("speciality", t.spec3) as Database._speciality);
			
			
			// id was set to 0 above, so this reads general template 0; its color decides whether
			// the divine star list replaces the base specialities.
			Database._general_template gt = Global.getTemplate("general_template", id) as Database._general_template;
			if(gt != null)
			{
				if(gt.color >= 5)
				{
					loadDivineGenerlStarSpec(ref spec,t.id);
				}
			}
			
			foreach (Database._speciality s in spec)
			{
				// Each speciality is formatted through localized string 20440 and appended, so the
				// text follows the list order.
				army_spec += __BaseUI.load_str(20440,new object[]{s.name});
			}
		}
		else
		{
			army_name = string.Empty;
			army_desc = string.Empty;
			army_spec = string.Empty;
		}
		
		Database._skill s1 = Global.getTemplate("skill", _skillid) as Database._skill;
		if (s1 != null)
		{
			// The skill label is the skill name followed by its rage cost, inserted into format
			// string 20245.
			skill_name = s1.name + string.Format(__BaseUI.load_str(20245), s1.rage_consume.ToString());
			skill_desc = s1.desc_common;
		}
		else
		{
			skill_name = string.Empty;
			skill_desc = string.Empty;
		}

		texIcon = BaseAsset.LoadTexture("face" + _icon);
		// On a cache miss this tooltip becomes the UI's current one, the face asset is queued and
		// loading starts; AssetLoaded later retries with icon_name.
		if (texIcon == null)
		{
			TooltipUI ui = __BaseUI.GetTooltipUI();
			ui.setTDCur(this);
			ui.AddAssetSub(icon_name = "face" + _icon);
			ui.StartLoadingSub();
		}
		textName.normal.textColor = Color.white;
		// 255 acts as a sentinel that takes the name colour from general template 0. Any other
		// value goes straight to clrQuality.
		if (color == 255)
		{
			Database._general_template s = Global.getTemplate("general_template", 0) as Database._general_template;
			if (s != null)
			{
				textName.normal.textColor = __BaseUI.clrQuality(s.color);
			}
		}
		else
		{
			textName.normal.textColor = __BaseUI.clrQuality(color);	
		}

		makeHeight();
	}

	/// <summary>
	/// Appends the specialities unlocked by the character's star count for this troop. It scans
	/// army_star ids start_id to start_id+star-1 and adds the speciality in param for each entry of
	/// type spec, stopping after three. Example: start_id 100 with 4 stars scans 100 to 103. If
	/// that last id passes max_id, nothing is added. The returned count lets
	/// setGeneral(FormGeneral) decide whether to replace army_spec.
	/// </summary>
	int loadArmyStarSpec(ref List<Database._speciality> s, ushort armyid)
	{
		int count = 0;
		
		if( Global.character_.armystars.ContainsKey(armyid) )
		{
			ushort star = Global.character_.armystars[armyid];
			
			Database._army_star_start sst = Global.getTemplate("army_star_start",armyid) as Database._army_star_start;
			if(sst != null)
			{
				int start = sst.start_id;
				int end  = sst.max_id;
				int last = start+star-1;
				if(last<=end)
				{
					for(int i = start;i<=last;i++)
					{
						Database._army_star ast = Global.getTemplate("army_star",(uint)i) as Database._army_star;
						if(ast !=  null)
						{
							if(ast.type=="spec")
							{
								s.Add(Global.getTemplate("speciality",(uint)ast.param) as Database._speciality);
								count ++;
								if(count==3)
									break;
							}
						}
					}
				}
			}
		}

		return count;
	}
	
	/// <summary>
	/// Appends the speciality of every talent template whose campaign is finished, whose spec
	/// equals 18 and whose armyid matches. Entries whose speciality lookup returns nothing are
	/// skipped, and the number added is returned.
	/// </summary>
	int loadTalentSpec(ref List<Database._speciality> s, ushort armyid)
	{
		int count = 0;
		
		foreach (object o in Global.getTemplates("talent_template").Values)
		{
			Database._talent_template t = (Database._talent_template)o;
			Database.Campaign campaign_ = Global.character_.campaigns_[t.idcampaign];
			if( campaign_!=null && campaign_.finished && t.spec == 18 && t.armyid == armyid)
			{
				Database._speciality spec = Global.getTemplate("speciality",(uint)t.param ) as Database._speciality;
				if(spec!=null)
				{
					s.Add(spec);
					count++;
				}
			}
		}
		return count;
	}

	/// <summary>
	/// Rebuilds s from divine stars. The troop's nonzero base ids are passed to
	/// apply_divine_general_star for a FormGeneral built from the field id, which edits the id list
	/// in place. Each resulting id is then looked up. The field id must already be set, and the
	/// mods list is not used here.
	/// </summary>
	void loadDivineGenerlStarSpec(ref List<Database._speciality> s, ushort armyid)
	{
		Database._army_template t = Global.getTemplate("army_template", armyid) as Database._army_template;
		if( t!=null)
		{
			List<Database.Param_Mod> mods = new List<Param_Mod>();
			List<ushort> spec = new List<ushort>();
			if(t.spec1 != 0) spec.Add(t.spec1);
			if(t.spec2 != 0) spec.Add(t.spec2);
			if(t.spec3 != 0) spec.Add(t.spec3);
			
			FormGeneral g = new FormGeneral((uint)id);
			g.apply_divine_general_star(ref mods, ref spec);
			// Clearing drops anything callers put in s before, including the base specialities.
			s.Clear();
			foreach(ushort v in spec)
			{
				s.Add(Global.getTemplate("speciality",v) as Database._speciality);
			}
		}
	}

	/// <summary>
	/// Fills the tooltip from a general template. It returns without changes when the id is
	/// unchanged and refresh is false. When the template is missing it also returns, but only after
	/// id has been updated.
	/// </summary>
	public void setGeneralByTemplate(ushort _id, int lvl, bool refresh)
	{
		make(null);
		if (this.id == _id && !refresh)
			return;
		this.id = _id;
		Database._general_template gt = Global.getTemplate("general_template", id) as Database._general_template;
		if (gt == null)
		    return;
		Database._army_template at = Global.getTemplate("army_template", gt.idarmy_template) as Database._army_template;
		name = gt.name;
		level = lvl;
		hp = 0;
		init_rage = 0;
		if (at != null)
		{
			army_name = at.name;
			army_desc = at.desc_common;
			army_spec = string.Empty;
			List<Database._speciality> spec = new List<Database._speciality>();
			if (at.spec1 != 0)
				spec.Add(Global.getTemplate("speciality", at.spec1) as Database._speciality);
			if (at.spec2 != 0)
				spec.Add(Global.getTemplate("speciality", at.spec2) as Database._speciality);
			if (at.spec3 != 0)
				spec.Add(Global.getTemplate("speciality", at.spec3) as Database._speciality);
			// General template 0 gets the character's own star and talent specialities appended
			// after the base ones. Other templates with color 5 or more get the divine list, which
			// replaces the base list.
			if (_id == 0)
			{
				loadArmyStarSpec(ref spec, at.id);
				loadTalentSpec(ref spec, at.id);
				
			}
			if (gt.color >= 5 && _id != 0)
			{
				loadDivineGenerlStarSpec(ref spec,at.id);
			}
			foreach (Database._speciality s in spec)
			{
				// Here specialities are wrapped directly in 【】, unlike the localized format used
				// by setGeneralByArmyTemplate.
				army_spec = army_spec + "【" + s.name + "】";
			}
		}
		else
		{
			army_name = string.Empty;
			army_desc = string.Empty;
			army_spec = string.Empty;
		}
		// Only the template's first_skill1 is shown.
		Database._skill s1 = Global.getTemplate("skill", gt.first_skill1) as Database._skill;
		if (s1 != null)
		{
			skill_name = s1.name + string.Format(__BaseUI.load_str(20245), s1.rage_consume.ToString());
			skill_desc = s1.desc_common;
		}
		else
		{
			skill_name = string.Empty;
			skill_desc = string.Empty;
		}
		texIcon = BaseAsset.LoadTexture("face" + gt.icon);
		if (texIcon == null)
		{
			TooltipUI ui = __BaseUI.GetTooltipUI();
			ui.setTDCur(this);
			ui.AddAssetSub(icon_name = "face" + gt.icon);
			ui.StartLoadingSub();
		}
		textName.normal.textColor = __BaseUI.clrQuality(gt.color);
		makeHeight();
	}
	/// <summary>
	/// Level 0 hides the level row, and no refresh is forced.
	/// </summary>
	public void setGeneralByTemplate(ushort _id)
	{
		setGeneralByTemplate(_id, 0, false);
	}
	/// <summary>
	/// With the same id and no refresh, it rebuilds only when a FormGeneral exists with bUpdate
	/// set. With a new id and no FormGeneral, the id is stored, but setGeneral(FormGeneral) returns
	/// at once and the old text stays.
	/// </summary>
	public void setGeneral(ushort _id, bool refresh)
	{
		Database.FormGeneral g = Global.character_.getFormGeneral(_id);
		if (this.id == _id && !refresh)
		{
			if (g == null || (g != null && !g.bUpdate))
				return;
		}
		this.id = _id;
		setGeneral(g);
	}
	public void setGeneral(Database.FormGeneral g)
	{
		if (g == null)
			return;
		make(null);
		// Clearing bUpdate marks this state as shown, so a later same-id call to
		// setGeneral(ushort,bool) is skipped until bUpdate is set again.
		g.bUpdate = false;
		name = g.name;
		level = g.get_level();
		hp = (int)g.param.hp;
		army_name = g.armytemplate.name;
		army_desc = g.armytemplate.desc_common;
		army_spec = string.Empty;
		if (g.armyspeclist.Count > 0)
		{
			foreach (Database._speciality s in g.armyspeclist)
			{
				if (s != null)
					army_spec = army_spec + "【" + s.name + "】";
			}
		}
	        // Template 0 replaces the FormGeneral's list only when star or talent specialities
	        // exist. Because the || short-circuits, talent specialities are loaded only when no
	        // star speciality was found.
	        if (g.idgeneral_template == 0)
        	{
            		List<Database._speciality> s = new List<Database._speciality>();
            		if(loadArmyStarSpec(ref s, g.idarmy_template)>0 || loadTalentSpec(ref s, g.idarmy_template)>0 )
            		{
                		army_spec = string.Empty;
                		foreach (Database._speciality s1 in s)
                		{
                    			if (s1 != null)
                        		army_spec = army_spec + "【" + s1.name + "】";
                		}

            		}
        	}
		else if(g.template.color >= 5)
		{
			// Color 5 or more rebuilds the list purely from divine stars. loadDivineGenerlStarSpec
			// reads the field id, not g.
			List<Database._speciality> s = new List<Database._speciality>();
			loadDivineGenerlStarSpec(ref s,g.idarmy_template);
			army_spec = string.Empty;
			foreach (Database._speciality s1 in s)
			{
				if (s1 != null)
					army_spec = army_spec + "【" + s1.name + "】";
			}
		}
		if (g.activeskillinfo != null)
		{
			string tmpstr;
			// When cast and consumed rage differ, both are shown through format 20594; otherwise a
			// single value is shown through 20245.
			if(g.activeskillinfo.rage_cast != g.activeskillinfo.rage_consume)
			{
				tmpstr = string.Format(__BaseUI.load_str(20594), g.activeskillinfo.rage_cast.ToString(), g.activeskillinfo.rage_consume.ToString());

			}
			else
			{
				tmpstr = string.Format(__BaseUI.load_str(20245), g.activeskillinfo.rage_cast.ToString());

			}

			skill_name = g.activeskillinfo.name + tmpstr;
			skill_desc = g.activeskillinfo.desc_common;
			// Example: init_rage 80 with a rage_limit of 50 shows 50.
			init_rage = g.param.init_rage < g.activeskillinfo.rage_limit ? g.param.init_rage : g.activeskillinfo.rage_limit;
		}
		else
		{
			skill_name = string.Empty;
			skill_desc = string.Empty;
			init_rage = 0;
		}
		texIcon = BaseAsset.LoadTexture("face" + g.template.icon);
		textName.normal.textColor = __BaseUI.clrQuality(g.template.color);
		makeHeight();
	}

	/// <summary>
	/// Mirrors draw's rows. The base is 22 + 2*24 + 24 + 20 = 114 pixels. It adds a row each for
	/// level and for the troop description, two rows plus 12 for specialities, a row plus 12 plus
	/// the wrapped description for a skill, and a row for positive starting rage. Only the last
	/// assignments to lh and width take effect, so rows count 24 and the width is 390.
	/// </summary>
	void makeHeight()
	{
		int lh = 16;
		lh = 24;


		width = 290;
		width = 390;

		height = 22 + lh*2 + 24 + 20;
		if (level != 0)
			height += lh;
		if (army_desc != string.Empty)
			height += lh;
		if (army_spec != string.Empty)
			height += lh*2 + 12;
		if (skill_name != string.Empty)
		{
			height += lh + 12;
			// This uses the same style, text and width as draw, so the reserved space matches the
			// wrapped lines. textWhite must already be set up by make, which each setter calls
			// before this.
			int h = (int)textWhite.CalcHeight(new GUIContent("  " + skill_desc,string.Empty), width - 20);
			height += h;
		}
		if (init_rage > 0)
			height += lh;
	}

	/// <summary>
	/// Forces the shared __BaseUI._textNLeft style to size 20, then copies its font, size and style
	/// into the four local styles. It also resets the name colour to white, so setters assign the
	/// quality colour after calling it.
	/// </summary>
	public override void make(WebAssetsManager was)
	{
		__BaseUI._textNLeft.fontSize = 20;
		textName.normal.textColor = Color.white;
		textName.fontSize = 20;
		textName.font = __BaseUI._textNLeft.font;
		textName.fontStyle = __BaseUI._textNLeft.fontStyle;
		textGold.normal.textColor = __BaseUI._clrYellowDark;
		textGold.fontSize = __BaseUI._textNLeft.fontSize;
		textGold.font = __BaseUI._textNLeft.font;
		textGold.fontStyle = __BaseUI._textNLeft.fontStyle;
		textGreen.normal.textColor = Color.green;
		textGreen.fontSize = __BaseUI._textNLeft.fontSize;
		textGreen.font = __BaseUI._textNLeft.font;
		textGreen.fontStyle = __BaseUI._textNLeft.fontStyle;
		textWhite.normal.textColor = Color.white;
		textWhite.wordWrap = true;
		textWhite.fontSize = __BaseUI._textNLeft.fontSize;
		textWhite.font = __BaseUI._textNLeft.font;
		textWhite.fontStyle = __BaseUI._textNLeft.fontStyle;
	}
	
	/// <summary>
	/// Retries only while no texture is set, using the icon_name from the last template setter; the
	/// asset name passed in is not checked.
	/// </summary>
	public override void AssetLoaded(WebAssetsManager was, string AssetName)
	{
		if (texIcon == null) {
		    texIcon = BaseAsset.LoadTexture(icon_name);
		}
	}
	

	/// <summary>
	/// Draws rows top to bottom, advancing cur_height by 20 per row and by 16 between sections;
	/// only the last assignments to lh and btw count. The portrait is drawn first, in tooltip
	/// coordinates at the top right.
	/// </summary>
	public override void draw()
	{
		int lh = 16;
		int btw = 12;
		lh = 20;
		btw = 16;
		int cur_height = 0;
		if (texIcon != null)
		{
		    GUI.Label(__BaseUI._rect(width - 72, 14, 56, 56), string.Empty, __BaseUI._iconStyle);
		    GUI.DrawTexture(__BaseUI._rect(width - 72, 14, 56, 56), texIcon);
		}
		// Everything inside the group uses coordinates offset 10 pixels from the tooltip corner.
		GUI.BeginGroup(new Rect(10, 10, width - 20 +100, height - 20));
		__BaseUI.Label(new Rect(0, cur_height, 200, 20), name, __BaseUI._textLeft, textName.normal.textColor, 20);
		cur_height += 20;
		cur_height += btw;
		if (level != 0)
		{
		    GUI.Label(new Rect(0, cur_height, 40, 16), __BaseUI.load_str(20483), textGold);
		    GUI.Label(new Rect(60, cur_height, 60, 23), __BaseUI.load_str(20088, new object[]{level}), textWhite);
		    cur_height += lh;
		}
		// hp is zero for the template-based setters, so this row appears only for GeneralInfo or
		// FormGeneral sources.
		if (hp != 0)
		{
		    GUI.Label(new Rect(0, cur_height, 40, 16), __BaseUI.load_str(20484), textGold);
		    GUI.Label(new Rect(60, cur_height, 60, 23), hp.ToString(), textWhite);
		    cur_height += lh;
		    cur_height += btw;
		}
		GUI.Label(new Rect(0, cur_height, 40, 16), __BaseUI.load_str(20485), textGold);
		GUI.Label(new Rect(60, cur_height, 270, 23), army_name, textGreen);
		cur_height += lh;
		if (army_desc != string.Empty)
		{
		    GUI.Label(new Rect(0, cur_height, 370, 23), "  " + army_desc, textWhite);
		    cur_height += lh;
		}
		cur_height += btw;
		if (army_spec != string.Empty)
		{
		    GUI.Label(new Rect(0, cur_height, 60, 16), __BaseUI.load_str(20486), textGold);
		    cur_height += lh;
		    GUI.Label(new Rect(0, cur_height, 370, 23), "  " + army_spec, textGreen);
		    cur_height += lh;
		    cur_height += btw;
		}
		if (skill_name != string.Empty)
		{
		    GUI.Label(new Rect(0, cur_height, 40, 16), __BaseUI.load_str(20487), textGold);
		    GUI.Label(new Rect(60, cur_height, 330, 23), skill_name, textGreen);
		    cur_height += lh;
		    // Same measurement as makeHeight, so the wrapped description fills the space reserved
		    // for it.
		    int h = (int)textWhite.CalcHeight(new GUIContent("  " + skill_desc,string.Empty), width - 20);
		    GUI.Label(new Rect(0, cur_height, 370, h), "  " + skill_desc, textWhite);
		    cur_height += h;
		}
		// The starting rage line comes last and does not advance cur_height.
		if (init_rage != 0)
		{
		    GUI.Label(new Rect(0, cur_height, 270, 16), "  " + string.Format(__BaseUI.load_str(20488), init_rage.ToString()), textGreen);
		}
		GUI.EndGroup();
	}

}
