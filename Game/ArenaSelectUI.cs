/*
 * Phone panel that offers two modes side by side, each with its own enter button. MyLoading shows
 * the loader, disables input and queues the ui_pointrace and ui_arena bundles. Phone_Show then
 * takes the title, the two panel images and the button from ui_pointrace, hides the loader and
 * enables the panel. The left button opens the arena through arenaMyLoading, and the right button
 * hands over to the root UI's point race entry, passing the current UI.
 */
using UnityEngine;

public class ArenaSelectUI : BaseUI
{
    private GUIStyle ui_title = new GUIStyle();
    private GUIStyle ui_baiwei_bar1 = new GUIStyle();
    private GUIStyle ui_baiwei_bar2 = new GUIStyle();

    private _ButtonStyle btnEnter = new _ButtonStyle();
    
    public ArenaSelectUI()
    {

    }

    public override void Start()
    {
        base.Start();
    }

    public void MyLoading()
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();

        AddAsset("ui_pointrace");
        AddAsset("ui_arena");
        CollectingStart(false);

        this.StartLoading();
    }

    protected override void Phone_Show()
    {
        base.Phone_Show();

        AssetBundle ab = BaseAsset.was.GetAsset("ui_pointrace");
        ui_title.normal.background = ab.Load("ui_biaoti") as Texture2D;
        ui_baiwei_bar1.normal.background = ab.Load("ui_baiwei_bar1") as Texture2D;
        ui_baiwei_bar2.normal.background = ab.Load("ui_baiwei_bar2") as Texture2D;

        // Both enter buttons share this one style.
        btnEnter.make(ab, "button_jinru");
        
        BaseAsset.lds.Hide();
        Visible();
        Enable();
    }

    protected override void Phone_OnGUI()
    {
        if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, ui_title.normal.background)) return;

        BeginGroup(_rect_beginGroup(0, 55, 900, 570));
        {
            Label(_rect_container(0, 0, 900, 570), string.Empty, _boxnew2Style);
            Label(_rect_container(35, 56.5f, 394, 457), string.Empty, ui_baiwei_bar1);
            Label(_rect_container(471, 56.5f, 394, 457), string.Empty, ui_baiwei_bar2);

            if (btnEnter.Button(true, _rect_container(157, 418, 148, 55), string.Empty))
            {
                arenaMyLoading();
            }

            if (btnEnter.Button(true, _rect_container(593, 418, 148, 55), string.Empty))
            {
                BaseUI.GetRootUI().cs_pointrace_enter(BaseAsset.lds.GetCurUI(), null);
            }
        }
        EndGroup();

        // When EndGUI_PHONE(true, false) returns true, the panel is leaving, so input comes back
        // and no sub UI stays registered.
        if (EndGUI_PHONE(true, false))
        {
            EnableAll();
            MainUI.SetSubUI(null);
        }
    }

    /// <summary>
    /// Static, so it can be called from other code too. The ArenaUI on the root object becomes the
    /// sub UI and starts loading only when MainUI.handle_sub_ui accepts it under the name "Arena".
    /// </summary>
    public static void arenaMyLoading()
    {
        ArenaUI arena_ui = GetRootUI().GetComponent<ArenaUI>();
        if (MainUI.handle_sub_ui(arena_ui, "Arena"))
        {
            MainUI.SetSubUI(arena_ui);

            arena_ui.MyLoading();
        }
    }
}
