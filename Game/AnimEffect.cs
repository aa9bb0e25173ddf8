/*
 * Plays a timed overlay of three textures loaded by MyLoading. Over the first 0.4 s a line texture
 * and a background texture slide toward horizontal position 500 and fade in, then hold until 0.95
 * s, then slide and fade out until 1.15 s. Between 0.45 and 0.65 s a light texture flashes over
 * them. Update advances the clock from Time.deltaTime, and once 1.15 s is reached it hides the
 * overlay and invokes OnClose; Visible restarts the clock at zero.
 */
using UnityEngine;

public class AnimEffect : BaseUI
{
	private Texture2D texLight;
    private Texture2D texLine;
    private Texture2D texBG;

    /// <summary>
    /// Seconds since the last Visible call; it drives every phase in Web_OnGUI.
    /// </summary>
    float m_time = 0.0f;

    public override void Start()
    {
        base.Start();
    }

    void Update()
    {
        // The check runs before the increment, so the close happens on the first frame that starts
        // at or past 1.15 s.
        if (m_time >= 1.15f)
        {
            Hide();

            if (OnClose != null)
            {
                OnClose();
            }
        }
        m_time += Time.deltaTime;
    }

    protected override void Web_OnGUI()
    {
        GUI.depth = UIDepth_Effect;
        Color clrOld = GUI.backgroundColor;
        // 0--0.4且color.a＝0--1;0.4--0.95之间，color.a==1;0.95--1.15@1--0
        Color clrNew = new Color(1, 1, 1, 1);
        // x is the horizontal position of texLine and y that of texBG; both are horizontal despite
        // the names.
        float x = 0.0f;
        float y = 0.0f;
        if (m_time < 0.4f)
        {
            clrNew.a = m_time / 0.4f;
            // For example, at m_time 0.2, alpha is 0.5. With a 200-wide line, x = 1000 - 0.5 * 600
            // = 700, reaching 400 (centred on 500) when alpha hits 1. With a 300-wide background,
            // y = -300 + 0.5 * 650 = 25, reaching 350.
            x = 1000f - clrNew.a * (500 + texLine.width / 2);
            y = -texBG.width + clrNew.a * (500 + texBG.width / 2);
        }
        else if (m_time < 0.95f)
        {
            clrNew.a = 1.0f;
            x = 500 - texLine.width / 2;
            y = 500 - texBG.width / 2;
        }
        else if (m_time < 1.15f)
        {
            // Alpha falls from 1 to 0 over the last 0.2 s. At m_time 1.05 it is 0.5, and a
            // 200-wide line moves from 400 to 350.
            clrNew.a = (1.15f - m_time) / 0.2f;
            x = 500 - texLine.width / 2 - (1 - clrNew.a) * texLine.width / 2;
            y = 500 - texBG.width / 2 + (1 - clrNew.a) * (500 + texLine.width / 2 - texBG.width / 2);
        }
        else
        {
            clrNew.a = 0.0f;
            x = 500 - texLine.width;
            y = 500 + texLine.width / 2 - texBG.width / 2;
        }
        if (clrNew.a > 1)
        {
            clrNew.a = 1;
        }
        // GUI.backgroundColor tints label backgrounds, so its alpha is what fades both textures.
        GUI.backgroundColor = clrNew;

        if (texLine != null)
        {
            normalStyle.normal.background = texLine;
            // Textures are centred vertically on 300 in ScreenRect's coordinate space.
            GUI.Label(ScreenRect._rect(x, (300 - texLine.height / 2), texLine.width, texLine.height), string.Empty, normalStyle);
        }

        if (texBG != null)
        {
            normalStyle.normal.background = texBG;
            GUI.Label(ScreenRect._rect(y, 300 - texBG.height / 2, texBG.width, texBG.height), string.Empty, normalStyle);
        }

        // 亮身上有一个0.45--0.65亮度有1--0的动画，范围在(500-w/2,500+w/2）
        if (m_time >= 0.45f && m_time <= 0.65f)
        {
            // The flash alpha falls linearly, for example to 0.5 at m_time 0.55.
            clrNew.a = (0.65f - m_time) / 0.2f;
            GUI.backgroundColor = clrNew;
            if (texLight != null)
            {
                normalStyle.normal.background = texLight;
                GUI.Label(ScreenRect._rect(500 - texLight.width / 2, (300 - texLight.height / 2), texLight.width, texLight.height), string.Empty, normalStyle);
            }
        }
        // normalStyle and the GUI colour are shared, so both are restored for any drawing that
        // follows.
        GUI.backgroundColor = clrOld;
        normalStyle.normal.background = null;
    }
    /// <summary>
    /// 设置点击“关闭”按钮的回调函数
    /// </summary>
    /// <param name="onClose">回调函数</param>
    public void setClose(delegate_OnClose onClose)
    {
        OnClose = onClose;
    }

    public void MyLoading(AssetBundle bundle, string strLine, string path, delegate_OnClose onClose = null)
    {
        // strLine is loaded as given, while the light and background textures come from path plus
        // fixed suffixes.
        texLine = bundle.Load(strLine) as Texture2D;
        texLight = bundle.Load(path + "_light") as Texture2D;
        texBG = bundle.Load(path + "_zi") as Texture2D;

        OnClose = onClose;
        Visible();
    }

    public override void Visible()
    {
        base.Visible();
        // Resetting the clock makes each show replay the animation from the start.
        m_time = 0.0f;
    }

    public override void Hide()
    {
        base.Hide();
    }
}
