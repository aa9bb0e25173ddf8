/*
 * Shows a special nation event panel chosen by the sign of the id given to MyLoading: a positive
 * id selects the ui_di_srpz background and drawShiropozhu_phone, a negative one ui_di_jdfj and
 * drawJuedifanji_phone. An id of zero sets no background and draws only the close button. Both
 * draw routines read their values from Global.nation_.getEventSpecial().
 */
using UnityEngine;


public class NationSpecialEventUI : BaseUI
{
    GUIStyle bgSty = new GUIStyle();

    int spEventid;

    public NationSpecialEventUI()
    {
    }

    public override void Start()
    {

        base.Start();
    }

    void Update()
    {
    }


    public void MyLoading(int id)
    {
        BaseAsset.lds.Visible_sub();

        DisableAll();

        AddAsset("ui_nationevent");

        this.spEventid = id;

        CollectingStart();
        this.StartLoading();
    }

    protected override void Show()
    {
        base.Show();

        AssetBundle ab = BaseAsset.was.GetAsset("ui_nationevent");
        // An id of zero leaves bgSty without a background.
        if (spEventid > 0)
        {
            bgSty.normal.background = ab.Load("ui_di_srpz") as Texture2D;
        }
        else if (spEventid < 0)
        {
            bgSty.normal.background = ab.Load("ui_di_jdfj") as Texture2D;
        }

        BaseAsset.lds.Hide();
        EnableAll();
        Visible();
    }


    #region phone

    protected override void Phone_OnGUI()
    {
        if (!BeginGUI(554, 354, UIDepth_Sub, bgSty))
        {
            return;
        }
        if (spEventid > 0)
        {
            drawShiropozhu_phone();
        }
        else if (spEventid < 0)
        {
            drawJuedifanji_phone();
        }

        if (_btnX.Button(IsEnable(), new Rect(498, 42, 56, 56), string.Empty))
        {
            Hide();
            MainUI.SetSubUI(null);
        }
        EndGUI();
    }

    private void drawShiropozhu_phone()
    {
        Label(_rect(298, 193, 50, 20), Global.nation_.getOneSideCity(Global.nation_.me.side) + load_str(20918), _textNLeft, _clrWhite, 20);
        Label(_rect(348, 193, 200, 20), load_str(21077, Mathf.Abs(Global.nation_.getEventSpecial().level)), _textNLeft, _clrWhite, 20);
        Label(_rect(193, 232, 250, 20), load_str(21075), _textNLeft, _clrYellow, 20);
        // The contribution multiplier is shown as a bonus percentage: 1.25 gives "+25%".
        Label(_rect(418, 232, 150, 20), "+" + (Global.nation_.getEventSpecial().contribution - 1) * 100 + "%", _textNLeft, _clrWhite, 20);
    }

    private void drawJuedifanji_phone()
    {
        Label(_rect(298, 182, 50, 20), Global.nation_.getOneSideCity(Global.nation_.me.side) + load_str(20918), _textNLeft, _clrWhite, 20);
        Label(_rect(348, 182, 200, 20), load_str(21076, Mathf.Abs(Global.nation_.getEventSpecial().level)), _textNLeft, _clrWhite, 20);
        Label(_rect(177, 212, 200, 20), load_str(21071), _textNLeft, _clrYellow, 20);
        Label(_rect(362, 212, 150, 20), load_str(21072, (Global.nation_.getEventSpecial().damage - 1) * 100 + "%"), _textNLeft, _clrRed, 20);
        Label(_rect(237, 242, 150, 20), load_str(21073), _textNLeft, _clrYellow, 20);
        // relive_time is divided by 60 before display, so 120 shows as 2.
        Label(_rect(362, 242, 150, 20), load_str(21074, Global.nation_.getEventSpecial().relive_time / 60), _textNLeft, _clrWhite, 20);
    }

    #endregion
}
