/*
 * Shows a spirit skill's name, icon, owner and detail text. When a higher comprehension level
 * exists, it also shows the next level's text and a requirement line. setSkill does every lookup
 * and measurement: it finds the spirit_skill entry for the skill, the highest comprehend_level of
 * that skill_type, and the entry one level up. draw only renders the stored results, and
 * AssetLoaded fills in the icon after an async load.
 */
using UnityEngine;
using System.Collections;

public class TooltipDraw_SpiritSkill : TooltipDraw
{
	
	/// <summary>
	/// s and sp describe the current skill, and next_s and next_sp the next comprehension level;
	/// any of them can be null.
	/// </summary>
	Database._skill s, next_s;
	Database._spirit_skill sp, next_sp;
	string general_name;
	Texture2D texIcon;
	string etc = string.Empty;
	/// <summary>
	/// Measured heights of the current and next descriptions. alldesc_height is their sum and stays
	/// 0 when there is no next level.
	/// </summary>
	int desc_height;
	int nextdesc_heght;
	int alldesc_height;
	GUIStyle descStyle = new GUIStyle();
	int	maxlevel = 0;
	string NeedDragon = string.Empty;
	
	public TooltipDraw_SpiritSkill()
	{
		
	}

	public void setSkill(uint idskill, string _general_name, string _etc)
	{
		descStyle.alignment = TextAnchor.UpperLeft;
		descStyle.wordWrap = true;

		if(Global.need_font)
		{
			descStyle.font = Global.andFont;
		}

		desc_height = 0;
		nextdesc_heght = 0;
		alldesc_height = 0;

		s = null;
		next_s = null;
		sp = null;
		next_sp = null;
		NeedDragon = string.Empty;

		general_name = _general_name;
		etc = _etc;
		
		s = Global.getTemplate("skill", idskill) as Database._skill;
		
		Hashtable ht = Global.getTemplates("spirit_skill");
		// Scans the whole table; if several entries share idskill, the last one enumerated is
		// kept.
		foreach (System.Collections.DictionaryEntry e in ht)
		{
			Database._spirit_skill ss = e.Value as Database._spirit_skill;
			if (ss != null)
			{
				if (ss.idskill == idskill)
				{
					sp = ss;
				}
			}
		}
		
		if(sp != null)
		{
			int _maxlevel = 0;
			// maxlevel becomes the highest comprehend_level among entries sharing sp's skill_type.
			foreach(System.Collections.DictionaryEntry e in ht)
			{
				Database._spirit_skill tmpsp = e.Value as Database._spirit_skill;
				if(null != tmpsp && tmpsp.skill_type == sp.skill_type)
				{
					_maxlevel = _maxlevel > tmpsp.comprehend_level ? _maxlevel:tmpsp.comprehend_level;
				}
			}
			
			maxlevel = _maxlevel;
		}
		
		// sp is null when idskill has no spirit_skill entry; then no next level is looked up.
		if(sp != null && sp.comprehend_level < maxlevel)
		{
			foreach (System.Collections.DictionaryEntry e in ht)
			{
				Database._spirit_skill ss = e.Value as Database._spirit_skill;
				if(null != ss )
				{
					if (ss.skill_type == sp.skill_type && ss.comprehend_level == sp.comprehend_level +1)
					{
						next_sp = ss;
					}
				}
			}
			if (next_sp != null)
			{
				next_s = Global.getTemplate("skill", next_sp.idskill) as Database._skill;
				// For most types, the requirement text follows next_sp.quality: 2 to 5 pick
				// strings 20859 to 20862, and other values leave it empty. skill_type 8 uses the
				// level instead: below 8 picks 20861, otherwise 20862.
				if (next_sp.skill_type != 8)
				{
					switch (next_sp.quality)
					{
					case 2:
						NeedDragon = __BaseUI.load_str(20859);
						break;
					case 3:
						NeedDragon = __BaseUI.load_str(20860);
						break;
					case 4:
						NeedDragon = __BaseUI.load_str(20861);
						break;
					case 5:
						NeedDragon = __BaseUI.load_str(20862);
						break;
					}
				}
				else
				{
					if (next_sp.comprehend_level < 8)
					{
						NeedDragon = __BaseUI.load_str(20861);
					}
					else
					{
						NeedDragon = __BaseUI.load_str(20862);
					}
				}

			}


			
		}
		
		// The base height is 120 with a next level and 80 without; each description's wrapped
		// height at width 180 is then added.
		width = 200;
		if(sp != null && sp.comprehend_level < maxlevel)
		{
			height = 120;
		}
		else
		{
			height = 80;
		}
		
		if (s != null)
		{
			desc_height = (int)descStyle.CalcHeight(new GUIContent(s.desc_detail,string.Empty), width - 20);
			height += desc_height;
			texIcon = BaseAsset.LoadTexture("skill" + s.icon);
			if (texIcon == null)
			{
				TooltipUI ui = __BaseUI.GetTooltipUI();
				ui.setTDCur(this);
				ui.AddAssetSub("skill" + s.icon);
				ui.StartLoadingSub();
			}
		}
		if(next_s != null)
		{
			nextdesc_heght = (int)descStyle.CalcHeight(new GUIContent(next_s.desc_detail,string.Empty), width - 20);
			height += nextdesc_heght;
			alldesc_height = desc_height + nextdesc_heght;

		}
	}
	
	public override void AssetLoaded(WebAssetsManager was, string AssetName)
	{
		if (texIcon == null) {
		    texIcon = BaseAsset.LoadTexture("skill" + s.icon);
		}
	}
	
	/// <summary>
	/// Fixed layout: the description starts at y 65, the next-level header sits 10 below it, and
	/// its text 16 lower. Example: heights 40 and 30 put the requirement line at y 65+70+10+16 =
	/// 161.
	/// </summary>
	public override void draw()
	{

		if (s == null) {
		    return;
		}
		__BaseUI.Label(new Rect(7, 7, 180, 28), s.name, __BaseUI._textLeft, __BaseUI._clrCyan, 20);
		__BaseUI.Box(new Rect(150, 10, 32, 32), texIcon);
		__BaseUI.Label(new Rect(7, 35, 180, 20), general_name, __BaseUI._textNLeft, __BaseUI._clrWhite);
		__BaseUI.Label(new Rect(10, 65, 180, desc_height), s.desc_detail, descStyle, __BaseUI._clrYellowDark);

		if(next_s != null)
		{
			__BaseUI.Label(new Rect(10, 65 + desc_height + 10, 180, 16), __BaseUI.load_str(20666), __BaseUI._textNLeft, __BaseUI._clrWhite);
			__BaseUI.Label(new Rect(10, 65 + desc_height + 10+16, 180, nextdesc_heght), next_s.desc_detail, descStyle, new Color(127 /255f, 127 /255f, 127 /255f));
		}	
		if(NeedDragon != string.Empty)
		{
			// NeedDragon is nonempty only when next_sp was found, so next_sp.quality can index the
			// quality colours here.
			__BaseUI.Label(new Rect(10, 65 + alldesc_height + 10+16, 180, 16), NeedDragon, __BaseUI._textNLeft, __BaseUI._clrQualitys[next_sp.quality] );
		}
	}
}
