using UnityEngine;
using Database;
using game.net.data.CtoS;

/// <summary>
/// Full-screen map screen that closes itself when EndGUI reports a close.
/// </summary>
public class TeamFightMapUI : BaseUI
{
    // Use this for initialization
    public override void Start()
    {
        base.Start();
    }

    // Update is called once per frame
    void Update()
    {
    }

    //Called whenever a scene is loaded.
    public void MyLoading()
    {
        Visible();
        Enable();
        MainUI.SetSubUI(this);
    }

    protected override void Show()
    {
    }

    protected override void Web_OnGUI()
    {
        // Nothing is drawn, and the close check is skipped, when BeginGUI refuses the frame.
        if (!BeginGUI((float)Screen.width, (float)Screen.height, UIDepth_Sub, _bgStyle, null))
        {
            return;
        }

        drawCitys();

        if (EndGUI())
        {
            MainUI.SetSubUI(null);
        }
    }

    void drawCitys()
    {
    }
}
