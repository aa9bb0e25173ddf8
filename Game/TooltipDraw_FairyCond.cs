/// <summary>
/// Builds a campaign troop tooltip for one star level: a condition section, then the bonuses for
/// that star level. The combined text is laid out in a ScenarioSection limited to 220, and the box
/// is sized from it. A repeated call with the same troop object and star level keeps the built
/// text.
/// </summary>
public class TooltipDraw_FairyCond : TooltipDraw
{
    private Database.CampaignTroop m_troop;
    private int star_level;
    ScenarioSection text = new ScenarioSection();

    public TooltipDraw_FairyCond()
    {
    }
    public void setContent(Database.CampaignTroop ct,int sl)
    {
        // Compares the troop by reference, so a changed troop object passed again is not rebuilt.
        if (m_troop == ct && star_level == sl)
            return;

        m_troop = ct;
        star_level = sl;

        string str = string.Empty;

        //通关条件
        str += __BaseUI.get_string(321) + "\n#c=ffffff";
        // Star levels 0 and 2 use fixed texts, and star level 1 lists every troop condition. Any
        // other value adds no condition line.
        if (star_level == 0)
        {
            str += __BaseUI.get_string(327) + "\n";
        }
        else if (star_level == 1)
        {
            foreach (Database._campaign_troop_condition cond in m_troop.m_conds)
            {
                // Each condition's template desc is formatted with one argument, chosen by the
                // condition type.
                Database._campaign_condition_type template = Global.getTemplate("campaign_condition_type",cond.condition_type) as Database._campaign_condition_type;

                if (cond.condition_type == 2 || cond.condition_type == 4)
                {
                    string name;
                    // A param0 of 0 stands for the player's own name; otherwise it is a general
                    // id, shown with its quality colour, or as an empty name when there is no
                    // template.
                    if (cond.param0 == 0)
                        name = "#c=FF8000" + Global.character_.name;
                    else
                    {

                        Database._general_template general = Global.getTemplate("general_template",(uint)cond.param0) as Database._general_template;
                        if (general != null)
                            name = __BaseUI.clrQualityString(general.color) + general.name;
                        else
                            name = string.Empty;
                    }
                    str += string.Format(template.desc, name) + "\n";
                }
                else if (cond.condition_type == 3)
                {
                    // Type 3 formats with the army name, or an empty string if there is no army
                    // template.
                    Database._army_template arm = Global.getArmyTemplate((uint)cond.param0);
                    str += string.Format(template.desc, arm != null ? arm.name : string.Empty) + "\n";
                }
                else
                {
                    str += string.Format(template.desc, cond.param0) + "\n";
                }
            }
        }
        else if(star_level == 2)
        {
            str += __BaseUI.get_string(328) + "\n";
        }
        str += "\n";
        //获得奖励
        str += __BaseUI.get_string(322);
        foreach (_Treasure treasure in m_troop.bonuses)
        {
            // Only bonuses for the shown star level are listed, each as strParam[0] followed by
            // +strParam[1].
            if (treasure.star_level == star_level)
            {
                str += "\n#c=ffffff" + treasure.strParam[0] + "#c=00ff00+" + treasure.strParam[1];
            }
        }
        // The text is laid out at a limit of 220, and 30 is added to each dimension for padding.
        text.setParams(220);
        text.makes_string(str, __BaseUI._textLeft);
        width = (int)text.width + 30;
        height = (int)text.height + 30;
    }
    public override void draw()
    {
        //界面绘制
        text.draw(15, 15, 430, 20, __BaseUI._textLeft);
    }
}
