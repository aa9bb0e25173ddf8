/*
 * Shows a construction countdown for one building in a popup placed beside it. MyLoading either
 * closes the popup, when the same building is picked again, or stores the building, queues the
 * panel and icon assets and fixes the popup rectangle from the building's screen position.
 * AssetLoaded caches the icon, Show registers the popup as MainUI's sub panel, and Web_OnGUI draws
 * it each frame. When the build time has passed, Web_OnGUI closes the popup and opens the product
 * or harvest panel. MyClose clears the sub panel slot and the building.
 */
using UnityEngine;
using game.net.data.StoC;
using game.net.data.CtoS;

/// <summary>
/// Popup next to a building that shows its construction countdown. Once the countdown ends, it
/// hands over to the product or harvest panel.
/// </summary>
public class BuildingConstructUI : BaseUI {

    Rect m_rect;

    Texture2D texBar;

    Database.Building building;

    public override void Start()
    {
        base.Start();
    }

    void Update()
    {
    }

    void MyClose()
    {
        Hide();

        MainUI.SetSubUI(null);

        // With the building cleared, Web_OnGUI draws nothing, and the next MyLoading call opens a
        // fresh popup instead of toggling.
        building = null;
    }

    // select
    public void MyLoading(Database.Building data)
    {
        // Picking the building that is already shown toggles the popup closed.
        if (building != null && building.id == data.id)
        {
            MyClose();
            return;
        }

        building = data;

        AddAsset("ui_building");
        AddAssetSub("building" + building.data.icon);

        CollectingStart();
        StartLoading();

        // make rect..
        Vector3 pos3 = Camera.main.WorldToScreenPoint(building.mesh.transform.position);
        // GUI y runs downward, so the screen y is flipped.
        pos3.y = Screen.height - pos3.y;

        int _width = 373;
        int _height = 224;
        // The popup starts 50 px right of the building. If it would overflow the right edge, x is
        // moved so that its right edge meets the screen edge.
        if ((pos3.x + 50f + _width * _screenScale) > Screen.width)
        {
            pos3.x = Screen.width - 50 - _width * _screenScale;
        }
        // Vertically, the popup is centred on the building and clamped to the screen. For example,
        // with scale 1, a height of 768 and the building at y 700: 700 + 112 exceeds 768, so y
        // becomes 656 and the popup spans 544 to 768.
        if ((pos3.y + _height * _screenScale / 2) > Screen.height)
        {
            pos3.y = Screen.height - _height * _screenScale / 2;
        }
        if ((pos3.y - _height * _screenScale / 2) < 0)
        {
            pos3.y = _height * _screenScale / 2;
        }
        m_rect = new Rect(pos3.x + 50f, pos3.y - _height * _screenScale / 2, _width * _screenScale, _height * _screenScale);
    }

    protected override void AssetLoaded(string AssetName)
    {
        // The icon is loaded once and cached on the building record.
        if (building.texIcon == null)
        {
            building.texIcon = BaseAsset.LoadTexture("building" + building.data.icon);
        }
    }

    protected override void Show()
    {
        MainUI.SetSubUI(this);
        Visible();
    }

    protected override void Web_OnGUI()
    {
        if (building == null)
        {
            return;
        }

        if (!BeginGUI(m_rect, UIDepth_Sub, _bgStyle, null, null, _rect(0f, 10f, m_rect.width, m_rect.height - 10f)))
        {
            return;
        }

        GUI.BeginGroup(_rect(w / 2 - 72f, 0f, 144f, 36f));
        GUI.Label(_rect(0f, 8f, 144f, 24f), string.Empty, _barStyle);
        Rect center = _rect(0f, 2f, 144f, 36f);
        Label(center, building.data.name, _textCenter, _clrGreen);
        GUI.EndGroup();

        // The countdown is drawn while build_time is still in the future. Otherwise the popup
        // hands over in the same frame.
        if ((uint)building.build_time > TimeUtil.Now)
        {
            GUI.Label(_rect(20f, 35f, w - 40f, h - 60f), string.Empty, _box6Style);

            GUI.Label(_rect(45f, 55f, 100f, 100f), string.Empty, _box12Style);
            if (building.texIcon != null)
            {
                GUI.DrawTexture(_rect(45f, 55f, 100f, 100f), building.texIcon);
            }

            GUI.Label(_rect(160f, 55f, w - 203f, 100f), string.Empty, _box12Style);
            BeginGroup(_rect(160f, 55f, w - 203f, 100f));
            Label(_rect(10f, 22, _rcCur.width - 20f, 20f), load_str(20171), _textCenter, _clrWhite, 20);

            // Remaining seconds are capped at the full build time, so the bar width never goes
            // negative. For example, 30 of 120 seconds left fills 90/120 of the bar.
            int _time = (int)(building.build_time - TimeUtil.Now);
            if (_time > (uint)building.data.build_time)
            {
                _time = (int)building.data.build_time;
            }
            Label(_rect(10f, 62, _rcCur.width - 20f, 20f), Global.getFormatTime(_time), _numCenter, _clrWhite);
            GUI.Label(_rect(10f, 80, _rcCur.width - 20f, 20f), string.Empty, _expFrame);
            GUI.Label(_rect(15f, 84f, (building.data.build_time - _time) * (_rcCur.width - 34f) / building.data.build_time, 8), string.Empty, _expBar);
            EndGroup();

            // OK only closes the popup; the construction itself is not affected.
            if (_btnnewOK.Button(true, _rect(w / 2 - 49f, 170f, 98f, 30f)))
            {
                MyClose();
            }
        }
        else
        {
            // The reference is kept because MyClose clears the building field before the next
            // panel opens.
            Database.Building _building = building;

            MyClose();
            // Automatic buildings go to the product panel, all others to the harvest panel.
            if (_building.data.automatic == 1)
            {
                GetComponent<BuildingProductUI>().MyLoading(_building, true, null);
            }
            else
            {
                GetComponent<BuildingHarvestUI>().MyLoading(_building);
            }
        }

        EndGUI(false);
	}
}
