/*
 * Shows a nation card tooltip: the name, a type label, the icon at the top right and a wrapped
 * description. setContent configures the wrap style, measures the description at 200 px and fixes
 * the box size. draw looks the template up again by cardId.
 */
using UnityEngine;

public class TooltipDraw_NationCard : TooltipDraw
{
    private int cardId;
    private Texture2D texIcon;
    private float descHeight;
    private GUIStyle t_wrap = new GUIStyle();
    private int spaceheight = 12;
    private string type = string.Empty;

    public TooltipDraw_NationCard()
    {
    }
    public void setContent(int _id,Texture2D _icon)
    {
        cardId = _id;
        texIcon = _icon;
        // The same colour is passed back when drawing the description.
        t_wrap.normal.textColor = __BaseUI._clrYellowDark;
        t_wrap.wordWrap = true;
        t_wrap.alignment = TextAnchor.UpperLeft;
        t_wrap.fontSize = __BaseUI._fontSize;
        t_wrap.font = __BaseUI._textNLeft.font;
        t_wrap.fontStyle = __BaseUI._textNLeft.fontStyle;
        type = string.Empty;
        // Without a template, type stays empty and descHeight keeps its previous value.
        Database._nation_card_template nctemp = Global.getTemplate("nation_card_template",(uint)cardId) as Database._nation_card_template;
        if (nctemp != null)
        {
            descHeight = t_wrap.CalcHeight(new GUIContent(nctemp.desc), 200);
            // Only types 1 and 2 get a label.
            if (nctemp.type == 1)
            {
                type = __BaseUI.load_str(20871);
            }
            else if (nctemp.type == 2)
            {
                type = __BaseUI.load_str(20872);
            }
        }

        width = 220;
        // A 42 px header (name at 0, type at 26, icon 42 tall), plus the description, plus 20
        // padding.
        height = 42 + (int)descHeight + 20;
    }
    public override void draw()
    {
        __BaseUI.BeginGroup(__BaseUI._rect(10, 10, width - 20, height - 20));
        Database._nation_card_template nctemp = Global.getTemplate("nation_card_template",(uint)cardId) as Database._nation_card_template;

        if (nctemp != null)
        {
            __BaseUI.Label(__BaseUI._rect(0, 0, 150, 20), nctemp.name.ToString(), __BaseUI._textNLeft, __BaseUI._clrCyan, 20);
            __BaseUI.Label(__BaseUI._rect(0, 26, 150, 15), type, __BaseUI._textNLeft, __BaseUI._clrWhite, 13);
            // Right-aligned inside the group, whose width is width - 20, leaving 10 px on the
            // right.
            __BaseUI.Box(new Rect(width - 30 - 34, 0, 34, 42), texIcon);
            // width - 20 equals the 200 used for measuring, so the text fits descHeight.
            __BaseUI.Label(new Rect(0, 42, width - 20, descHeight), nctemp.desc, t_wrap, t_wrap.normal.textColor);
        }

        __BaseUI.EndGroup();
    }
}
