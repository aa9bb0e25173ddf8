/*
 * Builds a two-column tooltip: a column of titles and, beside it, a column of contents. Both are
 * loaded from consecutive string ids offset by matchType and chosen by bonusType. setContent turns
 * both columns into ScenarioSections and sizes the box from them; draw places the content column
 * immediately right of the title column.
 */
using UnityEngine;

public class TooltipDraw_CraftBonus:TooltipDraw
{
    ScenarioSection ssTitle = new ScenarioSection();
    ScenarioSection ssContent = new ScenarioSection();

    public TooltipDraw_CraftBonus()
    {
    }
    public void setContent(int matchType ,int bonusType,uint titleStart, uint contentStart, int team)
    {
        string strTitle = string.Empty;
        string strContent = string.Empty;
        // bonusType 1 uses start + matchType, bonusType 2 uses start + 1 + matchType, and
        // bonusType 3 uses a run beginning at start + 2 + matchType. Any other value leaves both
        // columns empty.
        switch (bonusType)
        {
            case 1:
                strTitle = __BaseUI.load_str(titleStart + (uint)matchType);
                strContent = __BaseUI.load_str(contentStart + (uint)matchType);
                break;
            case 2:
                strTitle += __BaseUI.load_str(titleStart + 1 + (uint)matchType);
                strContent = __BaseUI.load_str(contentStart + 1 + (uint)matchType);
                break;
            case 3:
                // The run is 10 entries, or 4 when team is 1. For example, team 1 with matchType 0
                // reads titleStart+2 to titleStart+5.
                int zhenyingNum = 10;
                if (team == 1)
                {
                    zhenyingNum = 4;
                }
                for (uint i = 0; i < zhenyingNum; i++)
                {
                    // A newline goes between entries but not after the last one, so each title
                    // line pairs with the content line beside it.
                    if (i != zhenyingNum - 1)
                    {
                        strTitle += __BaseUI.load_str(titleStart + 2 + i + (uint)matchType) + "\n";
                        strContent += __BaseUI.load_str(contentStart + 2 + i + (uint)matchType) + "\n";
                    }
                    else
                    {
                        strTitle += __BaseUI.load_str(titleStart + 2 + i + (uint)matchType);
                        strContent += __BaseUI.load_str(contentStart + 2 + i + (uint)matchType);
                    }
                }
                break;
            default:
                break;
        }
        ssTitle.setParams(1000,1000,20);
        ssContent.setParams(1000,1000,20);
        ssTitle.makes_string(strTitle, __BaseUI._textLeft);
        ssContent.makes_string(strContent, __BaseUI._textLeft);
        // Width adds both columns plus 20. Height follows only the content column, plus 30.
        width = (int)ssTitle.width + (int)ssContent.width + 20;
        height = (int)ssContent.height + 30;

    }
    public override void draw()
    {
        // The 10/15 inset and the 20/30 shrink match the padding added in setContent.
        GUI.BeginGroup(__BaseUI._rect(10, 15, width - 20, height - 30));
        ssTitle.font_size = 20;
        ssContent.font_size = 20;
        ssTitle.draw(0, 0, ssTitle.width, ssTitle.height, __BaseUI._textLeft);
        // The content column starts at the title column's width, so the two columns abut.
        ssContent.draw(ssTitle.width, 0, ssContent.width , ssContent.height, __BaseUI._textLeft);
        GUI.EndGroup();
    }
}
