/*
 * Lightweight general record holding id, template id, level and star upgrade state. Both
 * constructors resolve the general template and its army template through Global; the second
 * copies a FormGeneral, using its template id for both id and idtemplate. origin is looked up
 * again on every read and is null when no general_origin template matches.
 */
using System;
using game.net.data.StoC;
using UnityEngine;

namespace Database
{
	public class GeneralsSimple
	{
		public GeneralsSimple( UInt32 _id, UInt32 _idtemplate,
		             UInt32 _level, Byte _upgrade_lv, UInt32 _upgrade_exp)
		{
			id = _id;
			idtemplate = _idtemplate;
			level = _level;
			upgrade_lv = _upgrade_lv;
			upgrade_exp =  _upgrade_exp;
			
			template = Global.getGeneralTemplate(idtemplate);
			armytemplate = Global.getArmyTemplate(template.idarmy_template);
		}
		
		public GeneralsSimple (FormGeneral formgeneral)
		{
			id = formgeneral.idgeneral_template;
			idtemplate = formgeneral.idgeneral_template;
			level = formgeneral.get_level();
			upgrade_lv = formgeneral.upgrade_lv;
			upgrade_exp = formgeneral.upgrade_exp;
			
			template = Global.getGeneralTemplate(idtemplate);
			armytemplate = Global.getArmyTemplate(template.idarmy_template);
		}
		public Byte upgrade_lv;               // 升级等级
		public UInt32 upgrade_exp;            // 升级经验
		public UInt32 id;
		//General ID
		public UInt32 idtemplate;
		//将领模版ID
		public UInt32 level;
		public _general_origin origin
		{
			get{
				_general_origin _origin = Global.getTemplate("general_origin", idtemplate) as _general_origin;
				return _origin;
			}
		}

		public Texture2D faceicon;
		public Artifact artifact;
		
		/// <summary>
		/// The default instances are replaced in both constructors by the looked-up templates.
		/// </summary>
		public _general_template template = new _general_template();
		
		public _army_template armytemplate = new _army_template();
		
		
	}
}
