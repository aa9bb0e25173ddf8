using UnityEngine;
using ProtoBuf;

public class GeneralBookGetUI : BaseUI
{
    private Texture2D quanjun = null;
    private Texture2D gongxi = null;
    
    private int g_id;
    private bool groupok;
    

    private _ButtonStyle Btn_ok = new _ButtonStyle();

    private string labelbook = string.Empty;

    void Update()
    {
        

    }

    /// <summary>
    /// Loads the popup without setting the label, general id or completion flag, so they keep
    /// whatever values they held before.
    /// </summary>
    public void MyLoading()
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();
        AddAsset("ui_generalbookget");
        CollectingStart(false);

        StartLoading();
    }



    public void MyLoading(string label, int general_id, bool groupfinished)
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();
        AddAsset("ui_generalbookget");
        // These are stored before loading starts so the OK button can hand the label and id back
        // to GeneralBookUI.
        labelbook = label;
        g_id = general_id;
        groupok = groupfinished;
        CollectingStart(false);

        StartLoading();
    }

    protected override void Show()
    {
        base.Show();

        // Reads the bundle that MyLoading registered through AddAsset.
        AssetBundle bundle1 = BaseAsset.was.GetAsset("ui_generalbookget");
        Btn_ok.make(bundle1, "button_queding2");
        quanjun = bundle1.Load("ui_zi_quanjun") as Texture2D;
        gongxi = bundle1.Load("ui_zi_gongxi") as Texture2D;

        // Hides the loading indicator raised by Visible_sub in MyLoading.
        BaseAsset.lds.Hide();
        Visible();
        EnableAll();
    }

    public override void drawTooltips(string tip)
    {
        TooltipUI ui = GetTooltipUI();
    }

    protected override void Web_OnGUI()
    {
        int width = 355;
        int height = 200;
        // Nothing is drawn when BeginGUI returns false.
        if (!BeginGUI(width, height, UIDepth_Sub2, _boxmsgStyle, null)) return;

        // width / 2 - 168 gives x = 7 for the 337-wide banner inside the 355-wide window.
        Box(_rect(width / 2 - 168, 15, 337, 57), gongxi);
        Label(_rect(160, 96, 100, 20), "图鉴经验+50", _textLeft, _clrYellowLight, 16);

        // The button sits at x = 177 - 40 = 137 and y = 200 - 35 = 165, near the bottom edge.
        if (Btn_ok.Button(IsEnable(), _rect(width / 2 - 40, height - 35, 80, 22), string.Empty))
        {
            
            // The popup closes and GeneralBookUI reopens as the sub screen.
            Hide();
            GeneralBookUI ui = GetRootUI().GetComponent<GeneralBookUI>();
            ui.MyLoading(labelbook,g_id);
            MainUI.SetSubUI(ui);
        }
        EndGUI();
    }
}
