/*
 * Shows a tooltip for one convoy player. setContent stores the ConvoyPlayer, loads the six tier
 * names, chooses a description from the level gap between the viewer and the convoy, measures that
 * description and sets the box size. draw reads convoy_param template 1 and lays out rows from the
 * top: level, name, tier name, one status row, then the description. setContent must run before
 * draw, because draw reads cp and the measured description height.
 */
using UnityEngine;

public class TooltipDraw_ConvoyPlayers : TooltipDraw
{
    /// <summary>
    /// Reset to 0 in setContent. draw fills it from the convoy_income template for cp.level. If
    /// that template is missing, it keeps its previous value.
    /// </summary>
    private uint npcIncome = 0; 
    private bool showDesc = false;
    private float descheight;
    /// <summary>
    /// Six tier names from consecutive ids 20831 to 20836. draw indexes them with cp.npc_level.
    /// </summary>
    private string[] npcName = new string[6];
    private ConvoyPlayer cp;
    private string desc = string.Empty;
    private int lineheight = 20;
    private int spaceheight = 12;
    /// <summary>
    /// The same style both measures the description here and draws it in draw, so the drawn text
    /// fills exactly the measured height.
    /// </summary>
    private GUIStyle t_wrap = new GUIStyle();

    public TooltipDraw_ConvoyPlayers()
    {
    }

    public void setContent(ConvoyPlayer _cp)
    {
        cp = _cp;
        npcIncome = 0;
        for (int i = 0; i < 6; ++i)
        {
            npcName[i] = __BaseUI.load_str((uint)20831 + (uint)i);
        }
        t_wrap.normal.textColor = Color.white;
        t_wrap.wordWrap = true;
        t_wrap.fontSize = __BaseUI._fontSize;
        t_wrap.font = __BaseUI._textNLeft.font;
        t_wrap.fontStyle = __BaseUI._textNLeft.fontStyle;
        // Positive when the viewer outranks the convoy. For example, viewer level 45 and convoy
        // level 38 give 7, which takes the 20819 branch.
        int deltalevel = Global.character_.level - (int)cp.level;

        // The viewer's own convoy is checked first, so it gets text 20816 whatever the level gap.
        if (cp.iduser == Global.character_.id)
        {
            showDesc = true;
            desc = __BaseUI.load_str(20816, __BaseUI.load_str(20843));
        }
        else if (deltalevel >= 1 && deltalevel <= 5)
        {
            showDesc = true;
            desc = __BaseUI.load_str(20818, deltalevel);
        }
        else if (deltalevel >= 6 && deltalevel <= 10)
        {
            showDesc = true;
            desc = __BaseUI.load_str(20819, deltalevel);
        }
        else if (deltalevel >= 11 && deltalevel <= 30)
        {
            showDesc = true;
            desc = __BaseUI.load_str(20820, deltalevel);
        }
        else if (deltalevel >= 31)
        {
            showDesc = true;
            desc = __BaseUI.load_str(20844, deltalevel);
        }
        else
        {
            // Reached when deltalevel is 0 or less, meaning the convoy is at the viewer's level or
            // higher, so no description row is drawn.
            desc = string.Empty;
            showDesc = false;
        }

        if (desc != string.Empty)
        {
            // Width 170 matches the description label width in draw, so the measured height fits
            // the drawn text.
            descheight = t_wrap.CalcHeight(new GUIContent(desc), 170);
        }
        else
            descheight = 0;

        width = 260;
        // Four line slots, plus the description, plus 20 padding. For example, descheight 36 gives
        // 80 + 36 + 20 = 136.
        height = lineheight * 4 + (int)descheight+20;
    }

    public override void draw()
    {
        // start_protect and cargo_min come from this template; without it nothing is drawn.
        Database._convoy_param cp_t = Global.getTemplate("convoy_param",1u) as Database._convoy_param;
        if(cp_t == null)
            return;

        int starty = 0;

        GUI.BeginGroup(__BaseUI._rect(10, 10, width - 20+25, height - 20+50));
        __BaseUI.Label(__BaseUI._rect(0, starty, 170, lineheight), cp.level.ToString() + __BaseUI.load_str(540), __BaseUI._numNLeft, __BaseUI._clrWhite, __BaseUI._fontSize);
        starty += lineheight;
        // The name's measured width places the following 20816 label 28 px after the end of the
        // name.
        Vector2 s1 = __BaseUI._textNLeft.CalcSize(new GUIContent(cp.name.ToString()));
        __BaseUI.Label(__BaseUI._rect(0, starty, 170, lineheight), cp.name.ToString(), __BaseUI._textNLeft, __BaseUI._clrQualitys[5], __BaseUI._fontSize);
        __BaseUI.Label(__BaseUI._rect(s1.x + 28, starty, 170, lineheight), __BaseUI.load_str(20816, string.Empty), __BaseUI._textNLeft, __BaseUI._clrWhite, __BaseUI._fontSize);
        starty += lineheight;
        // npc_level picks the tier name and the quality colour one slot higher.
        __BaseUI.Label(__BaseUI._rect(0, starty, 170, lineheight), npcName[cp.npc_level], __BaseUI._textNLeft, __BaseUI._clrQualitys[cp.npc_level+1], __BaseUI._fontSize);
        starty += lineheight;
        // Only one status row is drawn, from the first branch that matches. The first three
        // branches all exclude the viewer's own convoy, so one's own convoy always shows the
        // income row.
        if (TimeUtil.Now < cp.cd && cp.iduser != Global.character_.id)
        {
            float cdtemp = ((float)(cp.cd - TimeUtil.Now)) / 60;
            int cdtemp2 = (int)((cp.cd - TimeUtil.Now))/60;
            // Rounds the remaining seconds up to whole minutes. 150 s gives 2.5 against 2, so 3 is
            // shown; 120 s gives 2 against 2, so 2 is shown.
            int cdtemp3 = cdtemp > cdtemp2 ? cdtemp2 + 1 : cdtemp2;
            __BaseUI.Label(__BaseUI._rect(0, starty, 170, lineheight), __BaseUI.load_str(20821, cdtemp3), __BaseUI._textNLeft, __BaseUI._clrWhite, __BaseUI._fontSize);
            starty += lineheight;
        }
		else if (TimeUtil.Now < cp.starttime + cp_t.start_protect && cp.iduser != Global.character_.id)
		{
			// Same round-up, applied to the protection window that ends at starttime +
			// start_protect.
			float cdtemp = ((float)(cp.starttime + cp_t.start_protect - TimeUtil.Now)) / 60;
			int cdtemp2 = (int)((cp.starttime + cp_t.start_protect - TimeUtil.Now)) / 60;
			int cdtemp3 = cdtemp > cdtemp2 ? cdtemp2 + 1 : cdtemp2;
			__BaseUI.Label(__BaseUI._rect(0, starty, 170, lineheight), __BaseUI.load_str(20821, cdtemp3), __BaseUI._textNLeft, __BaseUI._clrWhite, __BaseUI._fontSize);
			starty += lineheight;
		}
        else if (cp.cargo <= cp_t.cargo_min && cp.iduser != Global.character_.id)
        {
            __BaseUI.Label(__BaseUI._rect(0, starty, 170, lineheight), __BaseUI.load_str(20822), __BaseUI._textNLeft, __BaseUI._clrWhite, __BaseUI._fontSize);
            starty += lineheight;
        }
        else
        {
            Database._convoy_income ci_t = Global.getTemplate("convoy_income",(uint)cp.level) as Database._convoy_income;
            if (ci_t != null)
            {
                // npc_level 0 to 5 maps to npc_1 to npc_6; any other value leaves npcIncome
                // unchanged.
                switch (cp.npc_level)
                {
                    case 0:
                        npcIncome = ci_t.npc_1;
                        break;
                    case 1:
                        npcIncome = ci_t.npc_2;
                        break;
                    case 2:
                        npcIncome = ci_t.npc_3;
                        break;
                    case 3:
                        npcIncome = ci_t.npc_4;
                        break;
                    case 4:
                        npcIncome = ci_t.npc_5;
                        break;
                    case 5:
                        npcIncome = ci_t.npc_6;
                        break;
                }
            }
            // Treats cargo as a percentage of the tier income and truncates. Income 1000 with
            // cargo 80 gives 800.
            int temp12 = (int)((float)npcIncome * ((float)cp.cargo / 100.0f));
            __BaseUI.Label(__BaseUI._rect(0, starty, 230, lineheight), temp12.ToString() + __BaseUI.load_str(421) + __BaseUI.load_str(20817, cp.cargo), __BaseUI._textNLeft, __BaseUI._clrGreen, __BaseUI._fontSize);
            starty += lineheight;
        }

        if(showDesc)
        {
            // Drawn below whichever status row was shown, at the height measured in setContent.
            __BaseUI.Label(__BaseUI._rect(0, starty, 170, descheight), desc, t_wrap, __BaseUI._clrWhite, __BaseUI._fontSize);
        }
        GUI.EndGroup();
    }
}
