/*
 * Shows a skill tooltip with its text on the left and the icon on the right. setContent1 adds the
 * next-level description and exp progress, setContent2 shows the skill alone, and setContent3
 * lists the unmet unlock requirements among player level, spirit level and spec level. Each
 * setContent rebuilds the one ScenarioSection and sizes the box with 100 extra width for the icon.
 */
using UnityEngine;

public class TooltipDraw_LongEight : TooltipDraw
{
    ScenarioSection ss = new ScenarioSection();
    /// <summary>
    /// Drawn 78 by 78, right of the text.
    /// </summary>
    private Texture2D tex;

    public TooltipDraw_LongEight()
    {
    }

    public void setContent1(string skillname, int skilllevel, string skilldesc, Texture2D icon, string nextdesc, int needexp, int playerexp)
    {
        // 20667 receives playerexp first, then needexp.
        string str = "#c=ff9900" + skillname + "\t\t" + string.Format(__BaseUI.load_str(20088), skilllevel) + "#c=99ff00" + "\n\n" + skilldesc + "\t\t" + "\n\n#c=ffffff" + __BaseUI.load_str(20666) + "\n#c=7f7f7f" + nextdesc + "\n#c=ffffff" + string.Format(__BaseUI.load_str(20667), playerexp, needexp);
        ss.makes_string(str, __BaseUI._textLeft);
        width = (int)ss.width + 100;
        height = (int)ss.height + 27;
        tex = icon;
    }
    public void setContent2(string skillname, int skilllevel, string skilldesc, Texture2D icon)
    {
        string str = "#c=ff9900" + skillname + "\t\t" + string.Format(__BaseUI.load_str(20088), skilllevel) + "\n\n#c=99ff00" + skilldesc;
        ss.makes_string(str, __BaseUI._textLeft);
        width = (int)ss.width + 100;
        height = (int)ss.height + 35;
        tex = icon;
    }

    public void setContent3(string skillname, int playerlevel, string needname, int needskilllevel, int needspiritlevel,int idx, Texture2D icon)
    {
        string str = string.Empty;

        // idx is the spec index, used with check_spec and as the key into specs.
        int jingshen = idx;
        // Splits needspiritlevel into groups of ten, shown as type + 1 and cece. 25 gives type 2
        // and cece 5, shown as 3 and 5; 30 gives type 2 and cece 10, shown as 3 and 10.
        int type = (needspiritlevel - 1) / 10;
        int cece = needspiritlevel - type * 10;

        //玩家等级 专精等级 精神等级均达标不需提示
        if (Global.character_.level >= playerlevel )
        {
            // The nesting checks player level, then spirit level, then whether the spec exists,
            // then spec level. Each branch lists only the unmet requirements after the 20703 line,
            // and when all are met str stays empty.
            if (Global.character_.spirit.level >= needspiritlevel)
            {
                // A missing spec is treated the same as a spec level that is too low.
                if (Global.character_.spirit.check_spec((uint)jingshen))
                {
                    if (Global.character_.spirit.specs[(uint)jingshen].spec_level >= needskilllevel)
                    {
                    }
                    else//玩家等级 精神等级达标 专精等级不达标
                    {
                        str = "#c=ff9900" + skillname + "\n" + __BaseUI.load_str(20703) + "\n#c=7f7f7f" + needname + "\t" + string.Format(__BaseUI.load_str(20088), needskilllevel);
                    }
                }
                else//玩家等级 精神等级达标 专精等级不达标 无专精
                {
                    str = "#c=ff9900" + skillname + "\n" + __BaseUI.load_str(20703) + "\n#c=7f7f7f" + needname + "\t" + string.Format(__BaseUI.load_str(20088), needskilllevel);
                }
            }
            else//精神等级不达标
            {
                if (Global.character_.spirit.check_spec((uint)jingshen))
                {
                    if (Global.character_.spirit.specs[(uint)jingshen].spec_level >= needskilllevel)
                    {
                        // Only the spirit requirement is unmet here.
                        str = "#c=ff9900" + skillname + "\n" + __BaseUI.load_str(20703) + "\n#c=7f7f7f" + string.Format(__BaseUI.load_str(20705), type + 1, cece);
                    }
                    else//专精等级不达标
                    {
                        // Here the spec line comes before the spirit line.
                        str = "#c=ff9900" + skillname + "\n" + __BaseUI.load_str(20703) + "\n#c=7f7f7f" + needname + "\t" + string.Format(__BaseUI.load_str(20088), needskilllevel) + "\n" + string.Format(__BaseUI.load_str(20705), type + 1, cece);
                    }
                }
                else//精神等级不达标
                {
                    str = "#c=ff9900" + skillname + "\n" + __BaseUI.load_str(20703) + "\n#c=7f7f7f" + needname + "\t" + string.Format(__BaseUI.load_str(20088), needskilllevel) + "\n" + string.Format(__BaseUI.load_str(20705), type + 1, cece);
                }
            }
        }
        else//玩家等级不达标
        {
            if (Global.character_.spirit.level >= needspiritlevel)
            {
                if (Global.character_.spirit.check_spec((uint)jingshen))
                {
                    if (Global.character_.spirit.specs[(uint)jingshen].spec_level >= needskilllevel)
                    {
                        // Only the player level requirement (20704) is unmet here.
                        str = "#c=ff9900" + skillname + "\n" + __BaseUI.load_str(20703) + "\n#c=7f7f7f" + string.Format(__BaseUI.load_str(20704), playerlevel);
                    }
                    else//专精等级不达标
                    {
                        str = "#c=ff9900" + skillname + "\n" + __BaseUI.load_str(20703) + "\n#c=7f7f7f" + string.Format(__BaseUI.load_str(20704), playerlevel) + "\n" + needname + "\t" + string.Format(__BaseUI.load_str(20088), needskilllevel);
                    }
                }
                else//专精等级不达标
                {
                    str = "#c=ff9900" + skillname + "\n" + __BaseUI.load_str(20703) + "\n#c=7f7f7f" + string.Format(__BaseUI.load_str(20704), playerlevel) + "\n" + needname + "\t" + string.Format(__BaseUI.load_str(20088), needskilllevel);
                }
            }
            else//精神等级不达标
            {
                if (Global.character_.spirit.check_spec((uint)jingshen))
                {
                    if (Global.character_.spirit.specs[(uint)jingshen].spec_level >= needskilllevel)
                    {
                        str = "#c=ff9900" + skillname + "\n" + __BaseUI.load_str(20703) + "\n#c=7f7f7f" + string.Format(__BaseUI.load_str(20704), playerlevel) + "\n" + string.Format(__BaseUI.load_str(20705), type + 1, cece);
                    }
                    else//专精等级不达标
                    {
                        // This branch orders its lines as player level, spirit level, spec.
                        str = "#c=ff9900" + skillname + "\n" + __BaseUI.load_str(20703) + "\n#c=7f7f7f" + string.Format(__BaseUI.load_str(20704), playerlevel) + "\n" + string.Format(__BaseUI.load_str(20705), type + 1, cece) + "\n" + needname + "\t" + string.Format(__BaseUI.load_str(20088), needskilllevel);
                    }
                }
                else//专精等级不达标
                {
                    str = "#c=ff9900" + skillname + "\n" + __BaseUI.load_str(20703) + "\n#c=7f7f7f" + string.Format(__BaseUI.load_str(20704), playerlevel) + "\n" + string.Format(__BaseUI.load_str(20705), type + 1, cece) + "\n" + needname + "\t" + string.Format(__BaseUI.load_str(20088), needskilllevel);
                }
            }

        }

        // An empty str is laid out the same way, giving a box sized by padding alone.
        ss.makes_string(str, __BaseUI._textLeft);
        width = (int)ss.width + 100;
        height = (int)ss.height + 30;
        tex = icon;
    }

    public override void draw()
    {
        ss.font_size = __BaseUI._fontSize;
        ss.draw(10, 15, ss.width + 5, ss.height + 15, __BaseUI._textLeft);
        // The icon sits 10 px right of the text's width, at the top edge.
        GUI.DrawTexture(__BaseUI._rect(ss.width + 10, 0, 78, 78), tex);
    }
}
