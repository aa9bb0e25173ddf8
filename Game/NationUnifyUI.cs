/*
 * Shows the nation unification result panel, with reward amounts and a countdown, based on the
 * player's side and which side holds more cities. MyLoading shows the sub loader, disables input,
 * queues the "ui_nationevent" bundle and starts loading. Show pulls its textures from that bundle,
 * so it depends on MyLoading having loaded it. Phone_OnGUI draws one of four layouts from the side
 * and city counts. Its close button hides the panel and clears the main UI's sub UI.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

public class NationUnifyUI : BaseUI
{
    /// <summary>
    /// Panel background passed to BeginGUI; like the other styles it has no texture until Show
    /// assigns one.
    /// </summary>
    private GUIStyle bgSty = new GUIStyle();
    private GUIStyle ui_yitong_zi = new GUIStyle();
    private GUIStyle ui_yitong_zi2 = new GUIStyle();
    private GUIStyle ui_zi_bule = new GUIStyle();
    private GUIStyle ui_zi_red = new GUIStyle();
    private GUIStyle ui_zi_sysj = new GUIStyle();
    private GUIStyle ui_zi_jlff = new GUIStyle();

    public NationUnifyUI()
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
        base.AddAsset("ui_nationevent");
        base.CollectingStart(false);
        StartLoading();
    }

    protected override void Show()
    {
        base.Show();
        // Every style below gets its background from this one bundle, which must already be
        // loaded.
        AssetBundle _was = BaseAsset.was.GetAsset("ui_nationevent");
        bgSty.normal.background = _was.Load("ui_yitong_di") as Texture2D;
        ui_yitong_zi.normal.background = _was.Load("ui_yitong_zi") as Texture2D;
        ui_yitong_zi2.normal.background = _was.Load("ui_yitong_zi2") as Texture2D;
        ui_zi_bule.normal.background = _was.Load("ui_zi_bule") as Texture2D;
        ui_zi_red.normal.background = _was.Load("ui_zi_red") as Texture2D;
        ui_zi_sysj.normal.background = _was.Load("ui_zi_sysj") as Texture2D;
        ui_zi_jlff.normal.background = _was.Load("ui_zi_jlff") as Texture2D;
        // The loader is hidden and input re-enabled only after all seven textures are assigned, so
        // the panel never draws with empty styles.
        BaseAsset.lds.Hide();
        EnableAll();
        Visible();
    }

    protected override void Phone_OnGUI()
    {
        // When BeginGUI declines, the method returns before drawing anything, including EndGUI.
        if (!BeginGUI(554, 354, UIDepth_Sub, bgSty, null))
            return;

        // Seconds left until the next day, clamped so the countdown never goes negative; a
        // difference of -30 becomes 0.
        int RemTime = (int)(TimeUtil.NextDay - TimeUtil.Now) > 0 ? (int)(TimeUtil.NextDay - TimeUtil.Now) : 0;
        // Whole days since start_time truncate, so 129600 s (1.5 days) gives 1 and _start_day = 4;
        // it reaches 0 after five days and goes negative after that.
        int _start_day = 5 - (int)(TimeUtil.Now - Global.nation_.start_time) / 86400;

        SetMinFontSize_Phone(14);
        // Only sides 2 and 3 get a layout; any other side sees just the background and close
        // button.
        if (((Database._nation_character)Global.nation_.me).side == 2)
        {
            // The comparison is strict, so a tie in city counts falls to the else branch.
            if (Global.nation_.getOneSideCity(2) > Global.nation_.getOneSideCity(3))
            {
                Label(_rect(203, 152, 288, 26), string.Empty, ui_yitong_zi);
                Label(_rect(307, 148, 56, 34), string.Empty, ui_zi_bule);
                // The winning reward scales with days left, e.g. _start_day 4 gives 5000 * 4 =
                // 20000, shown in both reward labels.
                OutlinedLabel(_rect(238, 258, 90, 20), "+" + load_str(20915, 5000 * _start_day), _textNRight, _clrCyan, 18);
                OutlinedLabel(_rect(369, 258, 90, 20), "+" + 5000 * _start_day + load_str(20919), _textNRight, _clrCyan, 18);
                Label(_rect(263, 307, 86, 22), string.Empty, ui_zi_sysj);
                OutlinedLabel(_rect(357, 309, 150, 20), Global.getFormatTime(RemTime), _numNLeft, _clrWhite, 20);
            }
            else
            {
                // This branch covers losing or tied; rewards are fixed at 1000 and 5000, and an
                // extra ui_zi_jlff label is drawn.
                Label(_rect(203, 152, 288, 26), string.Empty, ui_yitong_zi2);
                Label(_rect(307, 148, 56, 34), string.Empty, ui_zi_red);
                OutlinedLabel(_rect(238, 258, 90, 20), "+" + load_str(20915, 1000), _textNRight, _clrCyan, 18);
                OutlinedLabel(_rect(369, 258, 90, 20), "+" + 5000 + load_str(20919), _textNRight, _clrCyan, 18);
                Label(_rect(263, 332, 158, 16), string.Empty, ui_zi_jlff);
                Label(_rect(263, 307, 86, 22), string.Empty, ui_zi_sysj);
                OutlinedLabel(_rect(357, 309, 150, 20), Global.getFormatTime(RemTime), _numNLeft, _clrWhite, 20);
            }
        }
        else if (((Database._nation_character)Global.nation_.me).side == 3)
        {
            // Mirrors the side-2 block, but the ui_zi_red and ui_zi_bule styles trade places.
            if (Global.nation_.getOneSideCity(3) > Global.nation_.getOneSideCity(2))
            {
                Label(_rect(203, 152, 288, 26), string.Empty, ui_yitong_zi);
                Label(_rect(307, 148, 56, 34), string.Empty, ui_zi_red);
                OutlinedLabel(_rect(238, 258, 90, 20), "+" + load_str(20915, 5000 * _start_day), _textNRight, _clrCyan, 18);
                OutlinedLabel(_rect(369, 258, 90, 20), "+" + 5000 * _start_day + load_str(20919), _textNRight, _clrCyan, 18);
                Label(_rect(263, 307, 86, 22), string.Empty, ui_zi_sysj);
                OutlinedLabel(_rect(357, 309, 150, 20), Global.getFormatTime(RemTime), _numNLeft, _clrWhite, 20);
            }
            else
            {
                Label(_rect(203, 152, 288, 26), string.Empty, ui_yitong_zi2);
                Label(_rect(307, 148, 56, 34), string.Empty, ui_zi_bule);
                OutlinedLabel(_rect(238, 258, 90, 20), "+" + load_str(20915, 1000), _textNRight, _clrCyan, 18);
                OutlinedLabel(_rect(369, 258, 90, 20), "+5000" + load_str(20919), _textNRight, _clrCyan, 18);
                Label(_rect(263, 332, 158, 16), string.Empty, ui_zi_jlff);
                Label(_rect(263, 307, 86, 22), string.Empty, ui_zi_sysj);
                OutlinedLabel(_rect(357, 309, 150, 20), Global.getFormatTime(RemTime), _numNLeft, _clrWhite, 20);
            }
        }

        SetMinFontSize_Phone();

        // Uses a raw Rect rather than _rect, unlike the labels above.
        if (_btnX.Button(IsEnable(), new Rect(498, 42, 56, 56), string.Empty))
        {
            Hide();
            MainUI.SetSubUI(null);
        }

        EndGUI(false);
    }
}
