/*
 * Loads and draws one option of a radio group from bundle images. selectStyle is for a clickable
 * option and selectedStyle for the chosen one. normalStyle, the plain normal image, is a backdrop
 * under the chosen option and the look of every option while the UI is disabled. The make
 * overloads fill these styles, and Button draws one option from its bBtn flag, returning true on
 * the frame it is clicked.
 */
using UnityEngine;

public class _RadioStyle
{
    public Texture2D texBox = null;
    public Texture2D texCheckedBox = null;
    /// <summary>
    /// When true the chosen option gets normalStyle drawn under selectedStyle.
    /// </summary>
    public bool showHover = false;
    /// <summary>
    /// When true the chosen option stays a clickable button in the string overloads of Button.
    /// </summary>
    public bool selected_button = false;

    public GUIStyle selectStyle = new GUIStyle();
    public GUIStyle normalStyle = new GUIStyle();
    public GUIStyle selectedStyle = new GUIStyle();

    public _RadioStyle()
    {
    }

    public bool ismaked()
    {
        if (selectStyle.normal.background == null)
            return false;
        return true;
    }

    /// <summary>
    /// The chosen option's image is loaded from hovername as given, with no suffix; a missing _down
    /// image falls back to _normal.
    /// </summary>
    public void make(AssetBundle bundle, string name, string hovername)
    {
        selectStyle.normal.background = bundle.Load(name + "_normal") as Texture2D;
        selectStyle.hover.background = bundle.Load(name + "_hover") as Texture2D;
        selectStyle.active.background = bundle.Load(name + "_down") as Texture2D;
        normalStyle.normal.background = selectStyle.normal.background;

        selectedStyle.normal.background = bundle.Load(hovername) as Texture2D;

        if (selectStyle.active.background == null)
            selectStyle.active.background = selectStyle.normal.background;
            
        showHover = true;
    }

    /// <summary>
    /// use the same Style when back up
    /// </summary>
    /// <param name="bundle"></param>
    /// <param name="name"></param>
    /// <param name="_selectedStyle"></param>
    public void make(AssetBundle bundle, string name, GUIStyle _selectedStyle)
    {
        // selectedStyle becomes the caller's GUIStyle object itself, so later calls here that
        // write selectedStyle also change it for the caller.
        selectStyle.normal.background = bundle.Load(name + "_normal") as Texture2D;
        selectStyle.hover.background = bundle.Load(name + "_hover") as Texture2D;
        selectStyle.active.background = bundle.Load(name + "_down") as Texture2D;
        normalStyle.normal.background = selectStyle.normal.background;
        selectedStyle = _selectedStyle;
        showHover = true;
    }

    /// <summary>
    /// Uses the _down image for the chosen option and turns the backdrop off.
    /// </summary>
    public void make(AssetBundle bundle, string name)
    {
        make(bundle, name, name + "_down");
		showHover = false;
    }

    /// <summary>
    /// The same border applies to all three styles.
    /// </summary>
    public void make(AssetBundle bundle, string name, int border)
    {
        make(bundle, name);
        normalStyle.border = selectedStyle.border = selectStyle.border = new RectOffset(border, border, border, border);
    }

    /// <summary>
    /// All three styles share the one RectOffset instance passed in.
    /// </summary>
    public void make(AssetBundle bundle, string name, RectOffset overflow)
    {
        make(bundle, name);
        normalStyle.overflow = overflow;
        selectStyle.overflow = overflow;
        selectedStyle.overflow = overflow;
    }

    /// <summary>
    /// Writes the same instance into all three styles.
    /// </summary>
    public void setOverflow(RectOffset overflow)
    {
        normalStyle.overflow = overflow;
        selectStyle.overflow = overflow;
        selectedStyle.overflow = overflow;
    }

    /// <summary>
    /// Loads the box icon pair that Button draws at each option's top-left; the border is fixed at
    /// 3.
    /// </summary>
    public void makeWithBox(AssetBundle bundle, string name, string boxname)
    {
        make(bundle, name, 3);
        selectStyle.normal.textColor = new Color(204.0f / 255.0f, 255.0f / 255.0f, 1.0f, 1.0f);
        selectStyle.hover.textColor = new Color(1.0f, 1.0f, 1.0f, 1.0f);
        selectStyle.active.textColor = new Color(1.0f, 1.0f, 1.0f, 1.0f);

        normalStyle.normal.textColor = new Color(204.0f / 255.0f, 255.0f / 255.0f, 1.0f, 1.0f);
        selectedStyle.normal.textColor = new Color(1.0f, 1.0f, 1.0f, 1.0f);

        selectStyle.alignment = TextAnchor.MiddleLeft;
        normalStyle.alignment = TextAnchor.MiddleLeft;
        selectedStyle.alignment = TextAnchor.MiddleLeft;

        texBox = bundle.Load(boxname + "_unselect") as Texture2D;
        texCheckedBox = bundle.Load(boxname + "_select") as Texture2D;
    }


    /// <summary>
    /// One image serves hover, pressed and chosen. selectStyle gets no normal image, so on a fresh
    /// object ismaked stays false and an unchosen option shows nothing until hovered.
    /// </summary>
    public void make_nonormal_1pic(AssetBundle bundle, string name, int border, int overflow)
    {
        selectStyle.hover.background = bundle.Load(name) as Texture2D;
        selectStyle.active.background = bundle.Load(name) as Texture2D;

        selectedStyle.normal.background = bundle.Load(name) as Texture2D;
        normalStyle.border = selectedStyle.border = selectStyle.border = new RectOffset(border, border, border, border);
        normalStyle.overflow = selectedStyle.overflow = selectStyle.overflow = new RectOffset(overflow, overflow, overflow, overflow);
    }

    /// <summary>
    /// bBtn true means an unchosen, clickable option and false means the chosen one. The disabled
    /// branch draws normalStyle and returns false.
    /// </summary>
    public virtual bool Button(bool bBtn, Rect rc, string text)
    {
        bool enable = false;
        if (!bBtn)
        {
            if (showHover)
                GUI.Box(rc, string.Empty, normalStyle);
            if (selected_button) {
                enable = GUI.Button(rc, text, selectedStyle);
            } else {
                GUI.Box(rc, text, selectedStyle);
            }
        }
        else if (!__BaseUI.my_enabled)
        {
            GUI.Box(rc, text, normalStyle);
        }
        else
        {
            enable = GUI.Button(rc, text, selectStyle);
        }

        // A fixed 12x12 icon 5 px in from the top-left: the empty box for an unchosen option, the
        // filled one for the chosen.
        if (texBox != null)
        {
            GUI.DrawTexture(new Rect(rc.xMin + 5, rc.yMin + 5, 12, 12),
                bBtn ? texBox : texCheckedBox);
        }

        return enable;
    }

    /// <summary>
    /// Same as the overload above, except that with isIphone the icon is 22x22 at the corner.
    /// </summary>
    public virtual bool Button(bool bBtn, Rect rc, string text, bool isIphone)
    {
        bool enable = false;
        if (!bBtn)
        {
            if (showHover)
                GUI.Box(rc, string.Empty, normalStyle);
            if (selected_button)
            {
                enable = GUI.Button(rc, text, selectedStyle);
            }
            else
            {
                GUI.Box(rc, text, selectedStyle);
            }
        }
        else if (!__BaseUI.my_enabled)
        {
            GUI.Box(rc, text, normalStyle);
        }
        else
        {
            enable = GUI.Button(rc, text, selectStyle);

        }

        if (texBox != null)
        {
            if (!isIphone)
            {
                GUI.DrawTexture(new Rect(rc.xMin + 5, rc.yMin + 5, 12, 12),
                    bBtn ? texBox : texCheckedBox);
            }
            else {
                GUI.DrawTexture(new Rect(rc.xMin, rc.yMin, 22,22),
                    bBtn ? texBox : texCheckedBox);
            }
        }

        return enable;
    }



    /// <summary>
    /// The chosen option is always drawn as a box here, whatever selected_button says.
    /// </summary>
    public virtual bool Button(bool bBtn, Rect rc, GUIContent content)
    {
        bool enable = false;
        if (!bBtn)
        {
            if (showHover)
                GUI.Box(rc, string.Empty, normalStyle);
            GUI.Box(rc, content, selectedStyle);
        } else if (!__BaseUI.my_enabled) {
            GUI.Box(rc, content, normalStyle);
        }
        else
        {
            enable = GUI.Button(rc, content, selectStyle);
        }

        if (texBox != null)
        {
            GUI.DrawTexture(new Rect(rc.xMin + 5, rc.yMin + 5, 12, 12),
                bBtn ? texBox : texCheckedBox);
        }

        return enable;
    }

    /// <summary>
    /// Each branch swaps in clr as the text colour only for its one draw and then restores it, so
    /// the styles keep their own colours for later draws.
    /// </summary>
    public virtual bool Button(bool bBtn, Rect rc, string text, Color clr)
    {
        bool enable = false;
        if (!bBtn)
        {
            if (showHover)
                GUI.Box(rc, string.Empty, normalStyle);
            Color clrBackup = selectedStyle.normal.textColor;
            selectedStyle.normal.textColor = clr;
            GUI.Box(rc, text, selectedStyle);
            selectedStyle.normal.textColor = clrBackup;
        }
        else if (!__BaseUI.my_enabled)
        {
            Color clrBackup = normalStyle.normal.textColor;
            normalStyle.normal.textColor = clr;
            GUI.Box(rc, text, normalStyle);
            normalStyle.normal.textColor = clrBackup;
        }
        else
        {
            Color clrBackup1 = selectStyle.normal.textColor;
            Color clrBackup2 = selectStyle.hover.textColor;
            Color clrBackup3 = selectStyle.active.textColor;
            selectStyle.normal.textColor = clr;
            selectStyle.hover.textColor = clr;
            selectStyle.active.textColor = clr;
            enable = GUI.Button(rc, text, selectStyle);
            selectStyle.normal.textColor = clrBackup1;
            selectStyle.hover.textColor = clrBackup2;
            selectStyle.active.textColor = clrBackup3;
        }
        if (texBox != null)
        {
            GUI.DrawTexture(new Rect(rc.xMin + 5, rc.yMin + 5, 12, 12),
                bBtn ? texBox : texCheckedBox);
        }
        return enable;
    }
}
