/// <summary>
/// Shows a player's challenge stats as the name followed by text 20546 formatted with level, count,
/// arm level, kills and damage.
/// </summary>
public class TooltipDraw_WoodWarXQ : TooltipDraw
{
    ScenarioSection ss = new ScenarioSection();
    public TooltipDraw_WoodWarXQ()
    {
    }
    public void setContent(string name, int playerlevel, int lcount, int armlevel, int kills, int damage)
    {
        string str = string.Format(__BaseUI.load_str(20546), playerlevel, lcount, armlevel, kills, damage);
        ss.makes_string(name + str, __BaseUI._textLeft);
        width = (int)ss.width + 15;
        height = (int)ss.height + 15;
    }
    public override void draw()
    {
        ss.font_size = __BaseUI._fontSize;
        ss.draw(5, 10, ss.width + 5, ss.height + 15, __BaseUI._textLeft);
    }
}
