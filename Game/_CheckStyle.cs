/*
 * Loads a two-state check button from bundle images and draws it with an enlarged invisible hit
 * area. A make overload fills selectStyle and selectedStyle, optionally adding borders, text
 * colours and a box icon pair. Button then picks a style and icon from the checked flag and
 * reports a click, and ismaked lets callers load only once.
 */
using UnityEngine;

public class _CheckStyle
{
    public Texture2D texBox = null;
    public Texture2D texCheckedBox = null;

    public GUIStyle selectStyle = new GUIStyle();
    public GUIStyle selectedStyle = new GUIStyle();

    /// <summary>
    /// The hit area is this many times the drawn rect, centred on it.
    /// </summary>
    private float checkBoxScaleFactor = 1.5f;


    public _CheckStyle()
    {
    }

    /// <summary>
    /// True once make found a _normal image.
    /// </summary>
    public bool ismaked()
    {
        if (selectStyle.normal.background == null)
            return false;
        return true;
    }

    /// <summary>
    /// When no _onnormal image exists the on style falls back to the _down image.
    /// </summary>
    public void make(AssetBundle bundle, string name)
    {
        selectStyle.normal.background = bundle.Load(name + "_normal") as Texture2D;
        selectStyle.hover.background = bundle.Load(name + "_hover") as Texture2D;
        selectStyle.active.background = bundle.Load(name + "_down") as Texture2D;
        selectedStyle.normal.background = bundle.Load(name + "_onnormal") as Texture2D;
        selectedStyle.hover.background = bundle.Load(name + "_onhover") as Texture2D;
        selectedStyle.active.background = bundle.Load(name + "_ondown") as Texture2D;
        if (selectedStyle.normal.background == null)
            selectedStyle.normal.background = bundle.Load(name + "_down") as Texture2D;
    }

    public void make(AssetBundle bundle, string name, int border)
    {
        make(bundle, name);
        selectedStyle.border = selectStyle.border = new RectOffset(border, border, border, border);
    }

    /// <summary>
    /// Shifts the label right by the icon width plus 10 px so the text clears the box icon drawn at
    /// the left.
    /// </summary>
    public void make(AssetBundle bundle, string name, string boxname)
    {
        make(bundle, name, 3);
        selectStyle.normal.textColor = new Color(204.0f / 255.0f, 255.0f / 255.0f, 1.0f, 1.0f);
        selectStyle.hover.textColor = new Color(1.0f, 1.0f, 1.0f, 1.0f);

        selectedStyle.normal.textColor = new Color(1.0f, 1.0f, 1.0f, 1.0f);

        selectStyle.alignment = TextAnchor.MiddleLeft;
        selectedStyle.alignment = TextAnchor.MiddleLeft;

        texBox = bundle.Load(boxname + "_unselect") as Texture2D;
        texCheckedBox = bundle.Load(boxname + "_select") as Texture2D;
        if (texBox != null)
            selectedStyle.contentOffset = selectStyle.contentOffset = new Vector2(texBox.width + 10, 0);
    }

    /// <summary>
    /// With bChecked true the label uses selectStyle, otherwise selectedStyle. If bBtn is false or
    /// the UI is disabled only the box is drawn and false is returned.
    /// </summary>
    public virtual bool Button(bool bBtn, bool bChecked, Rect rc, string text)
    {
        bool enable = false;
        if (!bBtn || !__BaseUI.my_enabled)
        {
            if (bChecked)
            {
                GUI.Box(rc, text, selectStyle);
            }
            else
            {
                GUI.Box(rc, text, selectedStyle);
            }
        }
        else
        {
            // The invisible button is drawn before the box so the box paints over it; for rc
            // 100x20 at (10,10) the hit rect is 150x30 at (-15,5).
            if (bChecked)
            {
                enable = GUI.Button(new Rect(rc.x - (checkBoxScaleFactor - 1) * rc.width / 2, rc.y - (checkBoxScaleFactor - 1) * rc.height / 2,
                    rc.width * checkBoxScaleFactor, rc.height * checkBoxScaleFactor), string.Empty, GUIStyle.none);
                GUI.Box(rc, text, selectStyle);
            }
            else
            {
                enable = GUI.Button(new Rect(rc.x - (checkBoxScaleFactor - 1) * rc.width / 2, rc.y - (checkBoxScaleFactor - 1) * rc.height / 2,
                    rc.width * checkBoxScaleFactor, rc.height * checkBoxScaleFactor), string.Empty, GUIStyle.none);
                GUI.Box(rc, text, selectedStyle);
            }
        }

        // The icon sits 5 px in from the left and is centred using its height times _screenScale,
        // though it is drawn at its unscaled size.
        if (texBox != null)
        {
            GUI.DrawTexture(new Rect(rc.xMin + 5, rc.yMin + (rc.height - texBox.height * __BaseUI._screenScale) / 2, texBox.width, texBox.height),
                bChecked ? texCheckedBox : texBox);
        }

        return enable;
    }

    /// <summary>
    /// Same as the string overload, except the icon is centred on its unscaled height.
    /// </summary>
    public virtual bool Button(bool bBtn, bool bChecked, Rect rc, GUIContent content)
    {
        bool enable = false;
        if (!bBtn || !__BaseUI.my_enabled)
        {
            if (bChecked)
            {
                GUI.Box(rc, content, selectStyle);
            }
            else
            {
                GUI.Box(rc, content, selectedStyle);
            }
        }
        else
        {
            if (bChecked)
            {
                enable = GUI.Button(new Rect(rc.x - (checkBoxScaleFactor - 1) * rc.width / 2, rc.y - (checkBoxScaleFactor - 1) * rc.height / 2,
                    rc.width * checkBoxScaleFactor, rc.height * checkBoxScaleFactor), string.Empty, GUIStyle.none);
                GUI.Box(rc, content, selectStyle);
            }
            else
            {
                enable = GUI.Button(new Rect(rc.x - (checkBoxScaleFactor - 1) * rc.width / 2, rc.y - (checkBoxScaleFactor - 1) * rc.height / 2,
                    rc.width * checkBoxScaleFactor, rc.height * checkBoxScaleFactor), string.Empty, GUIStyle.none);
                GUI.Box(rc, content, selectedStyle);
            }
        }

        if (texBox != null)
        {
            GUI.DrawTexture(new Rect(rc.xMin + 5, rc.yMin + (rc.height - texBox.height) / 2, texBox.width, texBox.height),
                bChecked ? texCheckedBox : texBox);
        }

        return enable;
    }
}
