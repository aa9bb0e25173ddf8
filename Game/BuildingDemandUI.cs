/*
 * Shows a panel of demand rows, one per resource, and each row draws a face picked from four
 * textures by how full the demand is. MyLoading queues the building UI bundle, and Show loads the
 * icons and faces from it once loading finishes. The OK button runs the caller's close callback,
 * clears the main sub-UI and hides the panel.
 */
using UnityEngine;
using game.net.data.StoC;

public class BuildingDemandUI : BaseUI {

    Texture2D texFood;
    Texture2D texGoods;
    Texture2D texMagic;
    Texture2D texStone;

    /// <summary>
    /// The faces are indexed from 0 for high demand to 3 for low demand, as chosen in drawDemand.
    /// </summary>
    Texture2D[] texFaces = new Texture2D[4];

    public override void Start()
    {
        base.Start();
    }

    void Update()
    {
    }

    public void MyLoading()
    {
        AddAsset("ui_building");
		CollectingStart();
        StartLoading();
    }

    protected override void Show()
    {
        Visible();
        Enable();

        AssetBundle asset = BaseAsset.was.GetAsset("ui_building");

        texFood = asset.Load("ui_icon2") as Texture2D;
        texGoods = asset.Load("ui_icon3") as Texture2D;
        texMagic = asset.Load("ui_icon4") as Texture2D;
        texStone = asset.Load("ui_icon5") as Texture2D;

        texFaces[0] = asset.Load("ui_face1") as Texture2D;
        texFaces[1] = asset.Load("ui_face2") as Texture2D;
        texFaces[2] = asset.Load("ui_face3") as Texture2D;
        texFaces[3] = asset.Load("ui_face4") as Texture2D;
    }

    /// <summary>
    /// Draws one row at rc and then moves rc down 38 pixels, so consecutive calls stack rows.
    /// </summary>
    void drawDemand(ref Rect rc, string name, uint demand, uint demandMax, Texture2D icon)
    {
        GUI.BeginGroup(rc);
        GUI.Label(_rect(20f, 2f, 230f, 28f), string.Empty, _box8Style);

        if (icon != null)
        {
            GUI.DrawTexture(_rect(0f, 0f, 32f, 32f), icon);
        }

        Label(_rect(40f, 3f, 100f, 28f), name, _textLeft, _clrWhite);

        // Uses integer percent: 80 of 100 gives 80, which picks face 0. A value of 31 picks face
        // 1, 11 picks face 2, and 10 or less picks face 3.
        int percent = (int)(demand * 100 / demandMax);
        int index = 0;
        if (percent > 70)
        {
            index = 0;
        }
        else if (percent > 30)
        {
            index = 1;
        }
        else if (percent > 10)
        {
            index = 2;
        }
        else
        {
            index = 3;
        }
        GUI.DrawTexture(_rect(180f, 2f, 60f, 28f), texFaces[index]);

        GUI.EndGroup();

        rc.y += 38f;
    }

    protected override void Web_OnGUI()
    {
        if (!BeginGUI(373f, 320f, UIDepth_Sub, _bgStyle, null))
        {
            return;
        }

        GUI.Label(_rect(20f, 25f, w - 40f, h - 100f), string.Empty, _box6Style);

        GUI.Label(_rect(140f, 20f, w - 280f, 26f), string.Empty, _barStyle);
        ShadowLabel(_rect(140f, 22f, w - 280f, 26f), "民 需", _textCenter, _clrGreen);

        if (_btnnewOK.Button(true, _rect(w / 2 - 49f, 260f, 98f, 30f)))
        {
            if (OnClose != null)
            {
                OnClose();
            }

            MainUI.SetSubUI(null);
            Hide();
        }

        EndGUI(false);
	}
}
