/*
 * Shows a screen listing the player's quest generals, each as a clickable portrait card that opens
 * a recruit screen for that general. MyLoading hides other UI and queues the
 * "ui_divinegeneralrecruit" asset, and Show then builds the general styles, textures and buttons
 * from that asset before making the screen visible. Phone_OnGUI draws the soul counter, a toggle
 * for the soul-gather sub screen, the mirrored backdrop and one card per entry in genList.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DivineGeneralSelect : BaseUI
{
    private Texture2D texTitle;

    private Texture2D blackTex;
    private Texture2D ui_di4;

    private _ButtonStyle ui_renwu_hover = new _ButtonStyle();

    private Dictionary<uint, GUIStyle> genList = new Dictionary<uint, GUIStyle>();

    private _ButtonStyle btnGather = new _ButtonStyle();

    public DivineGeneralSelect()
    {
    }

    public override void Start()
    {
        base.Start();
    }

    private void Update()
    {
    }

    public void MyLoading()
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();
        AddAsset("ui_divinegeneralrecruit");
        CollectingStart(false);
        StartLoading();
    }

    protected override void Show()
    {
        base.Show();

        var asset = BaseAsset.was.GetAsset("ui_divinegeneralrecruit");

        // Rebuilt on every Show, so generals that are no longer in quest_gens lose their card.
        genList.Clear();
        foreach (var key in Global.character_.quest_gens.Keys)
        {
            var st = new GUIStyle();
            st.normal.background = asset.Load("ui_renwu" + key) as Texture2D;
            if (!genList.ContainsKey(key))
            {
                genList.Add(key, st);
            }
        }

        texTitle = asset.Load("ui_biaoti1") as Texture2D;


        blackTex = new Texture2D(1, 1);
        blackTex.SetPixel(1, 1, _clrBlack);
        blackTex.Apply();

        ui_di4 = asset.Load("ui_di4") as Texture2D;
        ui_renwu_hover.make(asset, "ui_renwu");

        btnGather.make(asset, "button_jianghun");

        EnableAll();
        Visible();
        BaseAsset.lds.Hide();
    }

    protected override void Phone_OnGUI()
    {

        if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, texTitle))
        {
            return;
        }
        BeginGroup(_rect_beginGroup(0, 0, 960, 640));

        var btnWidth = DrawTopBar(_ziOrangeSoul, _soulorange.normal.background,
            Global.character_.generalsoul_orange.ToString(), true);
        // The x centres the button in the space left of the top buttons, offset past the counter;
        // with btnWidth 200 and topButtonWidth 100, (960-300)*0.5+200 = 530.
        if (btnGather.Button(true, _rect((960f - btnWidth - topButtonWidth)*0.5f + btnWidth, 10, 108, 49), string.Empty))
        {
            var gatherUI = GetRootUI().GetComponent<GeneralSoulGatherUI>();
            // Clicking again while the gather screen is the current sub UI closes it instead of
            // reopening it.
            if (MainUI.IsSubUI(gatherUI))
            {
                MainUI.SetSubUI(null);
            }
            else
            {
                subui = "resource_soul";
                MainUI.SetSubUI(gatherUI);
                var args = new Hashtable();
                args.Add("subui", "SoulUI");
                gatherUI.SubLoading(args, new delegate_OnClose(MainUI._divine_general));
            }
        }

        BeginGroup(_rect_container(11, 53, 937, 576));
        Box(_rect_container(10, 10, 917, 556), blackTex);
        Label(_rect_container(0, 0, 937, 576), "", _boxnew4Style);


        // 左side
        Box(_rect(11, 13, 256, 552), ui_di4);

        // 右side
        Rect _r_uv_1 = _rect(1, 0, -1, 1);
        // A UV rect with x 1 and width -1 flips ui_di4 horizontally, so the right panel mirrors
        // the left.
        GUI.DrawTextureWithTexCoords(_rectR(267, 13, 256, 552), ui_di4, _r_uv_1);

        var index = 0;
        foreach (var pair in genList)
        {

            // Cards step 290 apart in dictionary order: index 0 at x 208, 1 at 498, 2 at 788.
            var r = _rect(208 + 290*index, 85, 238, 418);
            Label(r, "", pair.Value);

            if (ui_renwu_hover.Button(IsEnable(),
                _rect(r.x - 20, r.y + 4, 264, 430),
                new GUIContent("", "")))
            {
                var _ui = true;

                var recUI = GetRootUI().GetComponent<DivineGeneralRecruitUI>();
                // The recruit screen loads only if handle_sub_ui allows the switch.
                if (_ui) _ui = MainUI.handle_sub_ui(recUI, "divine_general");

                if (_ui) recUI.MyLoading(pair.Key);
            }

            index ++;

        }

        EndGroup();
        EndGroup();

        // A true result from EndGUI_PHONE clears the current sub UI.
        if (EndGUI_PHONE(true)) MainUI.SetSubUI(null);
    }

}
