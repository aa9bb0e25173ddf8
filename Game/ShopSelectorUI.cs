/*
 * Shows a hub screen for choosing between two shops. SubLoading queues its bundle, and Show builds
 * two panel backgrounds, a title texture and a shared enter-button style from it. Phone_OnGUI
 * draws both panels with an enter button under each: the left one opens ShopUI and the right one
 * opens ShopDiamondUI, each through handle_sub_ui. Each shop's SubLoading is called only when
 * handle_sub_ui returns true.
 */
using UnityEngine;

public class ShopSelectorUI : BaseUI
{

    public ShopSelectorUI()
    {

    }
    public override void Start()
    {
        base.Start();
    }

    #region Loading
    public void SubLoading()
    {
        AddAsset("ui_shopselector");


        base.CollectingStart();

        BaseAsset.lds.Visible_sub();

        StartLoading();
    }

    #endregion

    private GUIStyle shopbg;
    private GUIStyle diamondbg;
    private Texture2D title;
    _ButtonStyle b_enter = new _ButtonStyle();
    #region Show
    protected override void Show()
    {
        AssetBundle ds = BaseAsset.was.GetAsset("ui_shopselector");
        init_lable(ds, "ui_bar3", ref shopbg);
        init_lable(ds, "ui_bar4", ref diamondbg);
        title = ds.Load("ui_biaoti1") as Texture2D;
        b_enter.make(ds, "button_jinru");

        Enable();
        Visible();
        BaseAsset.lds.Hide();
    }
    #endregion






    #region Show_phone
    protected override void Phone_OnGUI()
    {
        if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, title)) {
            return;
        }

        GUI.BeginGroup(_rect_beginGroup(0, 0, 960, 640));


        Label(_rect_container(11, 53, 937, 576), string.Empty, _boxnew4Style);
        Label(_rect_container(32, 74, 896, 535), string.Empty, _boxnew11Style);
        Label(_rect(72, 124, 400, 440), string.Empty, shopbg);
        Label(_rect(497, 124, 400, 440), string.Empty, diamondbg);
        // Both enter buttons share the b_enter style and differ only in position.
        if (b_enter.Button(true, _rect(193, 469, 148, 56), string.Empty)) {

            ShopUI ui = GetRootUI().GetComponent<ShopUI>();
            if (MainUI.handle_sub_ui(ui, "shop")) {
                ui.SubLoading();
            }
        }
        if (b_enter.Button(true, _rect(622, 469, 148, 56), string.Empty)) {
            ShopDiamondUI ui = GetRootUI().GetComponent<ShopDiamondUI>();
            if (MainUI.handle_sub_ui(ui, "diamond_shop")) {
                ui.SubLoading();
            }
        }

        GUI.EndGroup();

        // When EndGUI_PHONE returns true, the sub-UI slot is cleared.
        if (EndGUI_PHONE())
            MainUI.SetSubUI(null);
    }


    #endregion

}
