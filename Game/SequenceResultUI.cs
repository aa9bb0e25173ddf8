/*
 * Draws a fixed result panel for a preset duel: the turn-order icon, name and name bar of the
 * local player on the left and of the opponent on the right. Show builds the styles from the
 * ui_duel bundle queued by SubLoading, then each Phone_OnGUI pass reads the order, player index
 * and opponent name from PresetDuelUI statics.
 */
using UnityEngine;

using DBDATA = Database;
using SEED = Global;

[DoNotObfuscate]
public class SequenceResultUI : BaseUI
{
    private GUIStyle ui_di1 = new GUIStyle();
    private GUIStyle ui_namebar3 = new GUIStyle();
    private GUIStyle ui_namebar4 = new GUIStyle();
    private GUIStyle ui_nameFont = new GUIStyle();
    private GUIStyle ui_zhizhen = new GUIStyle();
    /// <summary>
    /// Index 0 gets the ui_icon_xianshou texture and index 1 ui_icon_houshou; a player's value in
    /// PresetDuelUI.order picks one of them.
    /// </summary>
    private GUIStyle[] ui_icon_order = new GUIStyle[] { new GUIStyle(), new GUIStyle() };

    private Vector2 mGroupSize = new Vector2(430, 254);

    public override void Start()
    {
        base.Start();
    }

    public void SubLoading()
    {
        AddAsset("ui_duel");
        CollectingStart();
        this.StartLoading();
    }

    protected override void Show()
    {
        base.Show();

        AssetBundle ui_duel = BaseAsset.was.GetAsset("ui_duel");

        assetInit(ui_duel);

        BaseAsset.lds.Hide();
        Visible();
        Enable();
    }

    private void assetInit(AssetBundle ui_duel)
    {
        ui_di1.normal.background = ui_duel.Load("ui_di1") as Texture2D;
        // A border of 24 on each side keeps the background's corners unstretched when it is scaled
        // to the panel size.
        ui_di1.border = new RectOffset(24, 24, 24, 24);

        ui_namebar3.normal.background = ui_duel.Load("ui_namebar3") as Texture2D;
        ui_namebar4.normal.background = ui_duel.Load("ui_namebar4") as Texture2D;
        ui_zhizhen.normal.background = ui_duel.Load("ui_zhizhen") as Texture2D;

        ui_icon_order[0].normal.background = ui_duel.Load("ui_icon_xianshou") as Texture2D;
        ui_icon_order[1].normal.background = ui_duel.Load("ui_icon_houshou") as Texture2D;

        ui_nameFont.fontStyle = FontStyle.Bold;
        ui_nameFont.normal.textColor = new Color(1.0f, 1.0f, 1.0f);
        ui_nameFont.alignment = TextAnchor.MiddleCenter;
        ui_nameFont.fontSize = 16;
    }

    protected override void Phone_OnGUI()
    {
        if (!BeginGUI(mGroupSize.x, mGroupSize.y, UIDepth_Sub, ui_di1, null)) return;

        float offsetY = 10.0f;

        Label(_rect(87, 15 + offsetY, 114, 155), string.Empty, ui_icon_order[PresetDuelUI.order[PresetDuelUI.player_index]]);
        // The opponent's entry is found with 1 - player_index, which holds only with exactly two
        // players indexed 0 and 1.
        Label(_rect(mGroupSize.x - 87 - 107, 15 + offsetY, 114, 155), string.Empty, ui_icon_order[PresetDuelUI.order[1 - PresetDuelUI.player_index]]);

        Label(_rect(125, 155 + offsetY, 31, 19), string.Empty, ui_zhizhen);

        Label(_rect(70, 165 + offsetY, 142, 37), string.Empty, ui_namebar3);
        // The name is drawn over the same rect as its bar, centred by ui_nameFont.
        Label(_rect(70, 165 + offsetY, 142, 37), ((DBDATA._character)SEED.character_).name, ui_nameFont);
        Label(_rect(mGroupSize.x - 212, 165 + offsetY, 142, 37), string.Empty, ui_namebar4);
        Label(_rect(mGroupSize.x - 212, 165 + offsetY, 142, 37), PresetDuelUI.opponent_name, ui_nameFont);

        EndGUI(false);
    }  
}
