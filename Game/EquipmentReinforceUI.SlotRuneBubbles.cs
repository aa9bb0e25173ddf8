/*
 * Holds nested data types for the equipment reinforcement screen (slots, runes, flying objects and
 * page enums) and three drawing helpers. setBubbleIcon sets the shared iconExpBubble field by
 * comparing an experience gain with the midpoint of the artifact's expected range. DrawWndBubble
 * reads that field when asked for the "exp" bubble, so setBubbleIcon must run first for that
 * bubble to show the right icon. DrawState_Phone draws the top resource bar that matches the
 * current item and page.
 */
using UnityEngine;
using System.Collections;
using System.Text;
using Hashtable = System.Collections.Hashtable;

public partial class EquipmentReinforceUI : BaseUI
{
	public delegate void delegate_handle();
	
	public enum pageItem
	{
		weapon =0,
		armor,
		artifact,
		amulet,
	}
	
	public class Slot
	{
		public Rect rt;
		public Database._equipment_slot_price esptemplate;
		public Database._rune_template rttemplate;
		public bool active;
	}
	
	
	public class Rune
	{
		public Database._rune_template rtemplate;
		public int idx;
		public int count;
	}
	
	private enum EquipmentPage
	{
		Enchant = 0,
		Forge,
		Insert,
	}
	
	/// <summary>
	/// Picks the template row with the highest id_exp_pool that is still no greater than the
	/// artifact's exp_pool. It then takes that row's min and max experience for the character's
	/// artifact_luck tier, falling back to the normal tier when the luck tier's max is zero.
	/// Example: with rows 0, 100 and 500 and an exp_pool of 300, level becomes 100.
	/// </summary>
	private void setBubbleIcon(Database.Artifact a, int exp, bool isgold)
	{
		// Level starts at 0, so the lookup uses key 0 if no row qualifies. If no template is found
		// at all, both bounds stay 0, avg becomes 0, and any non-negative exp gets the crit icon.
		uint level = 0;
		ushort minexp = 0;
		ushort maxexp = 0;

		if(isgold){
			foreach (DictionaryEntry t in Global.getTemplates("artifact_upgrade_advanced_exp_gold")) {
				Database._artifact_upgrade_advanced_exp_gold target = t.Value as Database._artifact_upgrade_advanced_exp_gold;

				if(a.exp_pool >= target.id_exp_pool && target.id_exp_pool > level) 
					level = target.id_exp_pool;
			}
			
			Database._artifact_upgrade_advanced_exp_gold template = Global.getTemplate("artifact_upgrade_advanced_exp_gold", level) as Database._artifact_upgrade_advanced_exp_gold;
			if(template != null){
				if(Global.character_.artifact_luck == 2 && template.maxexp_very_lucky != 0){
					minexp = template.minexp_very_lucky;
					maxexp = template.maxexp_very_lucky;
				}else if(Global.character_.artifact_luck == 1 && template.maxexp_lucky != 0){
					minexp = template.minexp_lucky;
					maxexp = template.maxexp_lucky;
				}else{
					minexp = template.minexp_normal;
					maxexp = template.maxexp_normal;
				}
			}
		}else{
			foreach (DictionaryEntry t in Global.getTemplates("artifact_upgrade_advanced_exp")) {
				Database._artifact_upgrade_advanced_exp target = t.Value as Database._artifact_upgrade_advanced_exp;

				if(a.exp_pool >= target.id_exp_pool && target.id_exp_pool > level) 
					level = target.id_exp_pool;
			}
			
			Database._artifact_upgrade_advanced_exp template = Global.getTemplate("artifact_upgrade_advanced_exp", level) as Database._artifact_upgrade_advanced_exp;
			if(template != null){
				if(Global.character_.artifact_luck == 2 && template.maxexp_very_lucky != 0){
					minexp = template.minexp_very_lucky;
					maxexp = template.maxexp_very_lucky;
				}else if(Global.character_.artifact_luck == 1 && template.maxexp_lucky != 0){
					minexp = template.minexp_lucky;
					maxexp = template.maxexp_lucky;
				}else{
					minexp = template.minexp_normal;
					maxexp = template.maxexp_normal;
				}
			}
		}
		// This is integer division. Example: min 10 and max 25 give avg 17, so an exp of 17 or
		// more sets iconCrit and anything lower clears the icon.
		int avg = (int)(minexp+maxexp)/2;
		
		if(exp >= avg){
			iconExpBubble = iconCrit;
		}else{
			iconExpBubble = null;
		}
	}
	
	private class FlyingObj 
	{
		public GameObject obj;
		public int target_index;
		public float rnd_dir;
		public Vector3 path_pos;
		public Vector3 offset_dir;
		public float whole_dist;
	}
	
	public enum RunePackType
	{
		quanbu,
		shanghai,
		mianshang,
		gushang,
		gumian,
		wuli,
		zhili,
		tongshuai,
		yingyong,
		renxing,
	}
	
	void DrawState_Phone()
	{
		switch(m_curItem){
			case pageItem.artifact:
			{
				// The artifact bar is drawn only when the current general is in form_generals_ and
				// has an artifact. A forge_level of 0 shows stone, 1 shows gold and high stone,
				// and any other level draws no bar.
				if(Global.character_.form_generals_.ContainsKey(m_curgen) && Global.character_.form_generals_[m_curgen].artifact != null){
					if(((Database._character_artifact)Global.character_.form_generals_[m_curgen].artifact).forge_level == 0) 
						DrawTopBar(__BaseUI._ziStone, __BaseUI._iconStone, Global.character_.stone.ToString(), false);
					else if(((Database._character_artifact)Global.character_.form_generals_[m_curgen].artifact).forge_level == 1) 
						DrawTopBar(__BaseUI._ziGold, __BaseUI._iconGold, Global.character_.gold.ToString(), __BaseUI._ziHighStone, __BaseUI._iconHighStone, Global.character_.high_stone.ToString(), false);
				}
			}
			break;
			case pageItem.amulet:
			{
				DrawTopBar(__BaseUI._ziGemEssence, __BaseUI._iconGemEssence, Global.character_.gem_essence.ToString(), __BaseUI._ziGemShard, __BaseUI._iconGemShard, Global.character_.gem_shard.ToString(), false);
			}
			break;
			case pageItem.weapon:
			case pageItem.armor:
			{
				Debug.Log("m_curEquipPage : "+m_curEquipPage);
				if(m_curEquipPage == EquipmentPage.Enchant || m_curEquipPage == EquipmentPage.Insert){
					float off = DrawTopBar(__BaseUI._ziMoney, __BaseUI._iconMoney, Global.character_.money.ToString(), __BaseUI._ziEnchant, __BaseUI._iconEnchant, Global.character_.enchant_stone.ToString(), false);
				}else if(m_curEquipPage == EquipmentPage.Forge){
					// Only the Forge page keeps the returned bar width, storing it in
					// cn_bar_width.
					cn_bar_width = DrawTopBar(__BaseUI._ziDarkIron, __BaseUI._iconDarkIron, Global.character_.dark_iron.ToString(), true);
				}
			}
			break;
		}
	}
	
	
	/// <summary>
	/// Maps a resource name to its icon and a position in the window's layout coordinates. An
	/// unrecognised name leaves icon null and the rect at the origin, so the bubble is still drawn,
	/// but without an icon.
	/// </summary>
	private void DrawWndBubble(string name, int num){
		Texture2D icon = null;
		Rect rt = new Rect();
		switch(name){
			case "money":
				{
					icon = __BaseUI._iconMoney;
					rt = __BaseUI._rect( 305, 22, 100, 40 );
				}
			break;
			case "enchant":
				{
					icon = __BaseUI._iconEnchant;
					rt = __BaseUI._rect( 484, 22, 73, 40 );
				}
			break;
			case "stone":
				{
					icon = __BaseUI._iconStone;
					rt = __BaseUI._rect( 426, 22, 73, 40 );
				}
			break;
			case "darkiron":
				{
					icon = __BaseUI._iconDarkIron;
					rt = __BaseUI._rect( 426, 22, 73, 40 );
				}
			break;
			case "shard":
				{
					icon = __BaseUI._iconGemShard;
					rt = __BaseUI._rect( 322, 22, 73, 40 );
				}
			break;
			case "essence":
				{
					icon = __BaseUI._iconGemEssence;
					rt = __BaseUI._rect( 468, 22, 73, 40 );
				}
			break;
			case "gold":
				{
					icon = __BaseUI._iconGold;
					rt = __BaseUI._rect( 306, 22, 100, 21 );
				}
			break;
			case "highstone":
				{
					icon = __BaseUI._iconHighStone;
					rt = __BaseUI._rect( 502, 22, 73, 21 );
				}
			break;
			case "exp":
				{
					icon = iconExpBubble;
					rt = __BaseUI._rect( 431, 358, 73, 21 );
				}
			break;
		}
		
		// Moves every bubble, including the "exp" one, 20 units down.
		rt.y += 20;
		
		Rect rtscreen = new Rect();
		// Centres the w-by-h window on screen and places the bubble relative to it. The width and
		// height set in each case are dropped here, and the box is always 73 by 40.
		rtscreen = __BaseUI._rect( (Screen.width - w)/2 + rt.x, (Screen.height - h)/2 + rt.y, 73, 40 );
		BaseUI.GetRootUI()._drawBubble(num, rtscreen, icon, 1.0f, 0.0f, -20.0f);
	}
	
	public void BonusClose(){
		EnableAll();
	}
}
