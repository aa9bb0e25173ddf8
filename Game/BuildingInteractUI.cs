/*
 * Shows a small popup beside a clicked building with two interaction buttons and a cancel button,
 * and handles the server's reply. MyLoading toggles the popup or reopens it for another building,
 * works out its screen rectangle and starts loading the "ui_building" bundle; Show then takes the
 * title texture and button art from that bundle. Clicking an interaction button sends the building
 * id, the friend id from CapitalFriendUI.myfriend and mode 1 or 2, with input blocked until the
 * reply. On success the reply is recorded on the character, a bonus bubble floats above the
 * building and the popup closes; the two failure codes show a message box instead.
 */
using System.IO;
using UnityEngine;
using Ionic.Zlib;
using game.net;
using static game.net.GameMsgID;
using game.net.data;
using game.net.data.CtoS;
using game.net.data.StoC;
using Database;
using JSProtoBuf;

public class BuildingInteractUI : BaseUI
{
    /// <summary>
    /// Set by MyLoading; the send and reply handlers read its id and mesh, so it must be set before
    /// a button can be clicked.
    /// </summary>
    Building building = null;
    byte idmonster;

    _ButtonStyle btnAssist = new _ButtonStyle();
    _ButtonStyle btnSteal = new _ButtonStyle();
    Rect m_rect;
    Texture2D texTitle;

    public BuildingInteractUI()
    {
    }

    public override void Start()
    {
        base.Start();
    }

    void Update()
    {
    }

    public override void Hide()
    {
        base.Hide();
    }

    /// <summary>
    /// Also clears MainUI's sub UI, which Show set to this popup.
    /// </summary>
    void MyClose()
    {
        Hide();
        MainUI.SetSubUI(null);
    }

    //----------------------------------------------
    public void MyLoading(Building d)
    {
        // Calling MyLoading again for the building whose popup is already open closes it, so a
        // second click on the same building toggles the popup; a different building reopens it in
        // place.
        if (IsVisible() && building != null)
        {
            if (building.id == d.id)
            {
                MyClose();
                return;
            }
        }

        // Shows the loading indicator and blocks input while the bundle loads; Show hides the
        // indicator and re-enables input.
        BaseAsset.lds.Visible_sub();
        DisableAll();
        building = d;

        AddAsset("ui_building");
        CollectingStart(false);
        StartLoading();

        Vector3 wpos = Camera.main.WorldToScreenPoint(building.mesh.transform.position);
        // WorldToScreenPoint measures y from the bottom of the screen, while GUI rectangles
        // measure it from the top.
        wpos.y = Screen.height - wpos.y;

        int wWin = 360;
        int hWin = 150;
        // Keeps the popup on screen: it sits 50 px right of the building and is vertically centred
        // on it. With scale 1 on a 1280 px wide screen and the building at x 1000, 1000+50+360 =
        // 1410 is too wide, so x becomes 1280-50-360 = 870 and the popup spans 920 to 1280. A
        // building at y 20 is moved to y 75, so the 150 px popup starts at 0.
        if (wpos.x + 50 + wWin * __BaseUI._screenScale > Screen.width)
            wpos.x = Screen.width - 50 - wWin * __BaseUI._screenScale;
        if (wpos.y + hWin * __BaseUI._screenScale / 2 > Screen.height)
            wpos.y = Screen.height - hWin * __BaseUI._screenScale / 2;
        if (wpos.y - hWin * __BaseUI._screenScale / 2 < 0)
            wpos.y = hWin * __BaseUI._screenScale / 2;

        m_rect = new Rect(wpos.x + 50, wpos.y - hWin * __BaseUI._screenScale / 2,
            wWin * __BaseUI._screenScale, hWin * __BaseUI._screenScale);
    }

    protected override void Show()
    {
        BaseAsset.lds.Hide();
        EnableAll();
        Visible();
        MainUI.SetSubUI(this);

        AssetBundle ab = BaseAsset.was.GetAsset("ui_building");
        texTitle = ab.Load("ui_zi_hudong") as Texture2D;

        btnAssist.make(ab, "button_shangchan", false);
        btnSteal.make(ab, "button_qianyang", false);
    }

    protected override void Web_OnGUI()
    {
        // When BeginGUI returns false nothing is drawn or clicked this frame.
        if (!BeginGUI(355, 200, __BaseUI.UIDepth_Sub, __BaseUI._boxmsgStyle, null))
            return;

        Box(_rect(w / 2 - 39, 15, 79, 14), texTitle);

        int cnt_left = 10 - Global.character_.building_interacts.Count;

        // The two 110 px buttons are centred with a 40 px gap: the left one spans w/2-130 to
        // w/2-20, the right one w/2+20 to w/2+130.
        if (btnAssist.Button(true, _rect(w / 2 - 110 - 20, 40, 110, 110), string.Empty))
            cs_building_interact_0x491(1);

        if (btnSteal.Button(true, _rect(w / 2 + 20, 40, 110, 110), string.Empty))
            cs_building_interact_0x491(2);

        if (_btnnewCancel.Button(true, _rect(w / 2 - 49, 156, 98, 30), string.Empty))
            MyClose();

        EndGUI(false);
    }

    void cs_building_interact_0x491(uint mode)
    {
        // Input stays disabled until sc_building_interact_0x491 runs, so a second request cannot
        // be sent while one is pending.
        DisableAll();
        CSBuildingInteract_0x491 pkt = new CSBuildingInteract_0x491();
        pkt.idfriend = CapitalFriendUI.myfriend.id;
        pkt.building_id = (uint)building.id;
        pkt.interact_mode = mode;

        RootUI.m_client.Send(
            (ushort)PKTTYPE_CSBuildingInteract_0x491, pkt,
            sc_building_interact_0x491);
    }

    void sc_building_interact_0x491(System.IO.MemoryStream stream, object arg)
    {
        // Input is re-enabled first, so a null stream only restores input and leaves the popup
        // open.
        EnableAll();
        if (stream == null)
            return;

        SCBuildingInteract_0x491 pkt = Serializer.Deserialize<SCBuildingInteract_0x491>(stream);
        if (pkt.result == (uint)OP_RESULT.OP_RESULT_SUCCESS)
        {
            Database._character_building_interact interact = new Database._character_building_interact();
            interact.Set(pkt.interact);
            Global.character_.building_interacts.Add(interact);

            _Treasure bonus = new _Treasure();
            bonus.make(pkt.bonus);

            Building buil = building;

            Vector3 pos = buil.mesh.transform.position;
            // The bubble anchors at the top of the building's collider (centre plus half height),
            // not at the mesh origin.
            pos.y = buil.mesh.collider.bounds.center.y + buil.mesh.collider.bounds.extents.y;
            pos = Camera.main.WorldToScreenPoint(pos);
            pos.y = Screen.height - pos.y;
            pos.x -= 30;
            pos.y -= 50;

            BonusGetUI.getBonus(bonus);

            Texture2D icon = null;
            // Maps the bonus type to its icon; any other type draws the bubble with no icon.
            if (bonus.type == (byte)TreasureType.TT_MONEY)
                icon = _iconMoney;
            else if (bonus.type == (byte)TreasureType.TT_EXP)
                icon = _iconExp;
            else if (bonus.type == (byte)TreasureType.TT_STONE)
                icon = _iconStone;
            else if (bonus.type == (byte)TreasureType.TT_FRUIT)
                icon = _iconFruit;
            else if (bonus.type == (byte)TreasureType.TT_ENCHANT)
                icon = _iconEnchant;
            else if (bonus.type == (byte)TreasureType.TT_MANA)
                icon = _iconMana;
            else if (bonus.type == (byte)TreasureType.TT_REPUTATION)
                icon = _iconReputation;
            RootUI root = BaseUI.GetRootUI();
            // bonus.param[1] is passed as the bubble's content, drawn at the shifted screen
            // position.
            root._drawBubble(bonus.param[1], _rect(pos.x, pos.y, 200, 30), icon, 1f, -5, -20);

            // Only success closes the popup; the failure branches keep it open behind the message
            // box.
            MyClose();
        }
        else if (pkt.result == (uint)OP_RESULT.OP_RESULT_FAIL_1)
        {
            MessageBox msg = GetMessageBox();
            // The two failure codes differ only in the message text shown.
            msg.setMessage(string.Empty, load_str(20177), null, EnableAll);
        }
        else if (pkt.result == (uint)OP_RESULT.OP_RESULT_FAIL_2)
        {
            MessageBox msg = GetMessageBox();
            msg.setMessage(string.Empty, load_str(20178), null, EnableAll);
        }
    }
}

/// <summary>
/// The result codes of the building interact and monster battle replies: 0 is success.
/// </summary>
public enum OP_RESULT
{
    OP_RESULT_SUCCESS = 0,
    /// <summary>
    /// The meaning of FAIL_1 and FAIL_2 depends on the reply: the building interact reply only
    /// picks a message; the own monster battle reply uses FAIL_1 for a monster already killed by
    /// someone; the friend monster battle reply uses FAIL_1 for a monster to remove and FAIL_2 for
    /// one already killed.
    /// </summary>
    OP_RESULT_FAIL_1 = 1,
    OP_RESULT_FAIL_2 = 2,
}
