/// <summary>
/// Builds a bonus breakdown tooltip from a challenge's bonuses list. It sums param1 values into a
/// total and formats one line per bonus part, with a different closing line depending on how many
/// bonuses there are.
/// </summary>
public class TooltipDraw_WoodWarBX:TooltipDraw
{
    ScenarioSection ss = new ScenarioSection();
    public TooltipDraw_WoodWarBX()
    {
    }

    public void setContent(int lvcount, int lvlevel, int boshu, int rank,game.net.data.StoC.CharacterDummyChallenge T_Player)
    {
        int temp = 0;
        // The first two bonuses count only when there are at least 2, and the third only when
        // there are at least 4. For example, param1 values 10, 20, 30, 40 give a total of 60; the
        // fourth value is passed separately.
        if (T_Player.bonuses.Count >= 2)
        {
            temp += (T_Player.bonuses[0].param1 + T_Player.bonuses[1].param1);
        }
        if (T_Player.bonuses.Count >= 4)
        {
            temp += T_Player.bonuses[2].param1;
        }
       
        string content = string.Empty;
        if (T_Player.bonuses.Count >= 2)
        {
            content += string.Format(__BaseUI.load_str(20582), lvcount, T_Player.bonuses[0].param1);
            content += string.Format(__BaseUI.load_str(20583), boshu, T_Player.bonuses[1].param1);
        }
        if (T_Player.bonuses.Count >= 4)
        {
            content += string.Format(__BaseUI.load_str(20581), rank, T_Player.bonuses[2].param1, T_Player.bonuses[3].param1);
            content += string.Format(__BaseUI.load_str(20584), temp, T_Player.bonuses[3].param1);
        }
        else
        {
            content += string.Format(__BaseUI.load_str(20585), temp);
        }
        ss.makes_string(content, __BaseUI._textLeft);
        width = (int)ss.width + 5;
        height = (int)ss.height + 15;
    }
    public override void draw()
    {
        ss.font_size = __BaseUI._fontSize;
        ss.draw(5, 10, ss.width + 5, ss.height + 5, __BaseUI._textLeft);
    }
}
