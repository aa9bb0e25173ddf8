/// <summary>
/// Shows a three-part tooltip. setContent builds a header from rank, level, name, herioc and
/// resilience, turns the two message strings into sections and sizes the box. draw puts the header
/// at the top and places msg1 and msg2 side by side below it.
/// </summary>
public class TooltipDraw_DragonHead : TooltipDraw
{
    ScenarioSection ss1 = new ScenarioSection();
    ScenarioSection ss2 = new ScenarioSection();
    ScenarioSection ss3 = new ScenarioSection();

    public TooltipDraw_DragonHead()
    {
    }

    public void setContent(string msg1, string msg2,int herioc,int resilience,int rank,int level,string name)
    {
        ss1.makes_string(msg1, __BaseUI._textLeft);
        ss2.makes_string(msg2, __BaseUI._textLeft);
        string str = "#c=ff9900" + string.Format(__BaseUI.load_str(20705), rank, level) + " " + name + 
            "\n#c=99ff00" + __BaseUI.load_str(20369) + "+" + herioc.ToString() + "\n#c=99ff00" + __BaseUI.load_str(20370) + "+" + resilience;
        ss3.makes_string(str, __BaseUI._textLeft);
        // Width counts only ss1 and ss2, and height counts ss1 and the header, matching the
        // side-by-side layout in draw.
        width = (int)ss1.width + (int)ss2.width + 70;
        height = (int)ss1.height + (int)ss3.height + 45;
    }

    public override void draw()
    {
        ss3.font_size = __BaseUI._fontSize;
        ss3.draw(10, 15, ss3.width + 25, ss3.height + 15, __BaseUI._textLeft);
        ss1.font_size = __BaseUI._fontSize;
        ss1.draw(10, ss3.height + 25, ss1.width + 5, ss1.height + 15, __BaseUI._textLeft);
        ss2.font_size = __BaseUI._fontSize;
        ss2.draw(130, ss3.height + 25, ss2.width + 5, ss2.height + 15, __BaseUI._textLeft);
    }
}
