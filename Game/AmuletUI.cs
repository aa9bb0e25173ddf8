/*
 * Runs the phone layout of the amulet and gem screen. It shows an eight-socket view of the amulet
 * worn by the general picked in GeneralSelectUI, a suit summary, a 4x4 pack grid that switches
 * between unworn amulets and loose gems, and a drop zone for breaking items up. Mouse down, drag
 * and release are tracked through drag_prep, drag_gem and drag_amulet, and each drop becomes
 * either a client-side check plus a server request or a confirmation dialog whose callback sends
 * the request. Every reply handler re-enables input, merges the returned items into
 * Global.character_, and calls remakeAll to rebuild the general–amulet and amulet–socket links and
 * the pack arrays. MyLoading fills the pack arrays and queues the "ui_amulet" bundle and item
 * icons. Show then reads its textures from that bundle, and AssetLoaded attaches the icons.
 */
using UnityEngine;
using Database;

public class AmuletUI : BaseUI
{
    /// <summary>
    /// Page indices for the pack grid. enumAmuletPage_Number is the page count, 2, which sizes
    /// btnPages and bounds the tab loop.
    /// </summary>
    private enum enumAmuletPage
    {
        enumAmuletPage_Amulet = 0,
        enumAmuletPage_Gem,
        enumAmuletPage_Number
    }

    private Texture2D texTitle;
    private Texture2D texAmuletFrame;
    private Texture2D texGemFrame;
    private Texture2D texGemEquip;
    private Texture2D texGemUnable;
    private Texture2D texZuheDi2;
    private Texture2D texGemHover;
    private Texture2D texAmuletHover;
    private Texture2D texUnable;
    private Texture2D texBSZH;
    private Texture2D texZHXG;
    private Texture2D texBaoshi;
    Texture2D texGemEmbed;
    Texture2D texCaijie;
    Texture2D texCaijieHover;
    /// <summary>
    /// Pulsing quality overlays. Each is picked with data.quality - 1, so quality must lie in 1..7.
    /// </summary>
    private Texture2D[] texAmuletMask = new Texture2D[7];
    /// <summary>
    /// Socket label textures indexed by socket number 0..7. The Mini set is indexed by
    /// gem.socket_type in the pack grid.
    /// </summary>
    private Texture2D[] texSocketName = new Texture2D[8];
    private Texture2D[] texSocketNameUnable = new Texture2D[8];
    private Texture2D[] texSocketNameMini = new Texture2D[8];
    private _RadioStyle[] btnPages = new _RadioStyle[(int)enumAmuletPage.enumAmuletPage_Number]
    {
        new _RadioStyle(),
        new _RadioStyle()
    };
    /// <summary>
    /// Socket under the pointer, with 0xFF meaning none. DrawAmulet_phone resets it each frame and
    /// drawGemHover_phone sets it. DrawPackage_phone runs later in the same frame and reads it to
    /// highlight pack gems of that socket type.
    /// </summary>
    private byte m_socketHover = 0xFF;
    private enumAmuletPage m_iPage = enumAmuletPage.enumAmuletPage_Amulet;
    /// <summary>
    /// Show loads only entries 1..3, so entry 0 stays null.
    /// </summary>
    private Texture2D[] texStar = new Texture2D[4];
    private _ButtonStyle btnDuihuan = new _ButtonStyle();
    private _ButtonStyle btnTrain = new _ButtonStyle();
    /// <summary>
    /// For each of the eight sockets, column 0 is the 128x128 group rect where that socket is drawn
    /// inside the amulet panel. The field is static, so Start's replacement applies to every
    /// instance.
    /// </summary>
    static Rect[,] _theGemRects = new Rect[,]
    {
        { new Rect(122, 0, 128, 128), new Rect(40, 0, 44, 46) },
        { new Rect(32, 30, 128, 128), new Rect(13, 13, 44, 46) },
        { new Rect(0, 122, 128, 128), new Rect(0, 40, 44, 46) },
        { new Rect(32, 215, 128, 128), new Rect(11, 63, 44, 46) },
        { new Rect(122, 245, 128, 128), new Rect(40, 78, 44, 46) },
        { new Rect(215, 215, 128, 128), new Rect(72, 63, 44, 46) },
        { new Rect(245, 122, 128, 128), new Rect(83, 40, 44, 46) },
        { new Rect(215, 30, 128, 128), new Rect(68, 13, 44, 46) }
    };
    private _ButtonStyle btn_selectAmulet = new _ButtonStyle();
    public override void Start()
    {
        base.Start();

        // Moves each socket 25 units outward from the centre. Sockets on an axis shift 25 along
        // that axis. Diagonal ones shift bc = 25/√2 ≈ 17.68 on both axes, so they also move 25
        // along the diagonal. For example, socket 1 goes from (32,30) to about (14.32,12.32), and
        // socket 6 goes from x=245 to x=270.
        float move_dis = 25;
        float bc = move_dis / Mathf.Sqrt(2);
        _theGemRects = new Rect[,]
        {
            { new Rect(122, 0 - move_dis, 128, 128), new Rect(40, 0, 44, 46) },
            { new Rect(32 - bc, 30 - bc, 128, 128), new Rect(13, 13, 44, 46) },
            { new Rect(0 - move_dis, 122, 128, 128), new Rect(0, 40, 44, 46) },
            { new Rect(32 - bc, 215 + bc, 128, 128), new Rect(11, 63, 44, 46) },
            { new Rect(122, 245 + move_dis, 128, 128), new Rect(40, 78, 44, 46) },
            { new Rect(215 + bc, 215 + bc, 128, 128), new Rect(72, 63, 44, 46) },
            { new Rect(245 + move_dis, 122, 128, 128), new Rect(83, 40, 44, 46) },
            { new Rect(215 + bc, 30 - bc, 128, 128), new Rect(68, 13, 44, 46) }
        };
    }

    /// <summary>
    /// Amulet worn by the currently selected general, set through SelectGeneral. It is null when
    /// that general wears none, and then every socket draws as locked.
    /// </summary>
    Database.Amulet m_amulet = null;
    /// <summary>
    /// Pack cells holding unworn amulets, indexed by amulet.slot 0..15. reloadGemAmulet rebuilds
    /// it.
    /// </summary>
    Database.Amulet[] amulet_slots = new Database.Amulet[16];
    Database.Amulet m_amuletHover = null;
    Database.Gem m_gem = null;
    /// <summary>
    /// Pack cells holding gems not set in any amulet, indexed by gem.slot 0..15.
    /// </summary>
    private Database.Gem[] gem_slots = new Database.Gem[16];
    Database.Gem m_gemHover = null;
    /// <summary>
    /// drag_prep is set by a mouse down over an item and becomes a real drag on a mouseDrag over
    /// the same rect. DrawDrag clears all drag state when the mouse is released. drag_amulet_slot
    /// is true when the dragged amulet came from a pack cell and false when it came from the socket
    /// centre, so only its source spot hides the icon.
    /// </summary>
    bool drag_prep = false;
    Database.Gem drag_gem = null;
    Database.Amulet drag_amulet = null;
    bool drag_amulet_slot = false;

    /// <summary>
    /// Hold the item dropped on the break-up zone while a dialog is open. cs_gem_disassembly_0x4D2
    /// and cs_amulet_disassembly_0x4D3 read them when the request is sent.
    /// </summary>
    Database.Gem disassembly_gem = null;
    Database.Amulet disassembly_amulet = null;

    /// <summary>
    /// m_fTime cycles through 0..2 seconds and drives m_fAlpha, the pulse of the quality overlay.
    /// </summary>
    float m_fTime = 0;
    float m_fAlpha = 0;
    /// <summary>
    /// Set by reloadGemAmulet when any item has a slot other than 254 or 253. Show checks it to
    /// decide whether to offer the redirect prompt.
    /// </summary>
    bool m_bHasGemAmulet = false;

    Texture2D ui_mengban;
    public delegate void delegate_OnFormEquipCheckEnd();
    /// <summary>
    /// One-shot callback run after an amulet swap reply arrives, whether the result is success or
    /// failure, and then cleared.
    /// </summary>
    public delegate_OnFormEquipCheckEnd OnFormEquipEnd = null;
    void Update()
    {
        // Triangle wave. Alpha climbs from 0.3 to 1.0 over the first second and falls back over
        // the second. At t=0.5 it is 0.5*0.7+0.3 = 0.65, and at t=1.5 it is (2-1.5)*0.7+0.3 = 0.65
        // again. Once the timer passes 2 it snaps to 0 and any overshoot is dropped.
        m_fTime += Time.deltaTime;
        if (m_fTime > 2f)
            m_fTime = 0f;

        if (m_fTime < 1f)
            m_fAlpha = m_fTime * 0.7f + 0.3f;
        else
            m_fAlpha = (2 - m_fTime) * 0.7f + 0.3f;
    }

    /// <summary>
    /// Toggled by the select button. While it is true, the GeneralSelectUI panel is drawn over the
    /// screen, and the train button plus socket drag and double-click are skipped.
    /// </summary>
    public bool showGen = false;
    protected override void Phone_OnGUI()
    {
        if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, texTitle))
            return;
        GUI.BeginGroup(_rect_beginGroup(0f, 0f, 960f, 640f));
        // The exchange button appears only once shop_open reaches ShopUI.category_unlock[1], the
        // same test used for the top bar.
        float nWidth = DrawTopBar(_iconGemShard, Global.character_.gem_shard.ToString(), _iconGemEssence, Global.character_.gem_essence.ToString(), Global.character_.shop_open>= ShopUI.category_unlock[1]);
        if (Global.character_.shop_open >= ShopUI.category_unlock[1]
            && btnDuihuan.Button(true, _rect_container((phone_screen_width - nWidth - topButtonWidth) * 0.5f + nWidth, 10f, 108, 42), string.Empty))
        {
            ShopUI ui = BaseUI.GetRootUI().GetComponent<ShopUI>();
            // Opens shop page 2 from the amulet tab and page 1 from the gem tab. MyLoading is
            // passed as the close callback so this screen reloads its data when the shop closes.
            ui.SubLoading(((int)m_iPage) == 0 ? 2 : 1 , new delegate_OnClose(MyLoading));
            Hide();
        }

        BeginGroup(_rect_container(50f, 70f, 720f, 480f));
        DrawAmulet_phone();
        EndGroup();
        // Totals row for the three gem kinds, drawn right to left: kind 2 sits at x=0 and kind 0
        // at x=80. This matches the column order in DrawSuit2_phone. The empty Box only carries
        // the "amulet_gem" tooltip key.
        BeginGroup(_rect_container(323f, 473f, 200, 50));
        if (m_amulet != null)
        {
            for (int i = 0; i < 3; i++)
            {
                GUI.DrawTexture(_rect_container((2 - i) * 40, 0, 14, 14), _texGems[i]);
                Label(_rect_container(18 + (2 - i) * 40, 0, 30, 18), "x" + m_amulet.gems_count[i], _numNLeft, _clrCyan, 20);
            }
            Box(_rect_container(0, 0, 100, 16), new GUIContent(string.Empty, "amulet_gem"), null);
        }
        EndGroup();

        // DrawAmulet_phone must run before DrawPackage_phone, because it resets and sets
        // m_socketHover, which the pack grid reads.
        DrawSuit2_phone();
        DrawPackage_phone();

        if (btn_selectAmulet.Button(true, _rect_container(18, 540, 90, 70), string.Empty))
        {
            if (showGen)
            {
                showGen = false;
            }
            else
            {
                showGen = true;
            }
        }
        GUI.EndGroup();
        // Drawn after GUI.EndGroup, so the general panel is placed outside the 960x640 group.
        if (showGen)
        {
            GetComponent<GeneralSelectUI>().DrawGenPanel_phone();
        }
        if (EndGUI_PHONE())
            MainUI.SetSubUI(null);

        // Runs last so the dragged icon draws on top. It also clears the drag only after every
        // drop target has had the chance to consume this frame's mouse up.
        DrawDrag();
    }

    void DrawAmulet_phone()
    {
        // Screen-space copies of the rects are built throughout because the mouse position is
        // taken from Input, whose y axis starts at the bottom. Flipping it with Screen.height puts
        // it in the same space as GUIToScreenPoint.
        Rect rect = _rect_container(7, 12, 400, 400);
        BeginGroup(rect);
        Vector2 pp1 = GUIUtility.GUIToScreenPoint(new Vector2(rect.x, rect.y));
        Rect rect1 = new Rect(pp1.x, pp1.y, rect.width, rect.height);
        Vector2 mpos = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
        // A release over the amulet panel is a drop. An amulet goes to the selected general at
        // slot 0, and a gem goes to the socket matching its socket_type. Clearing bMouseUp stops
        // later targets in this frame from handling the same release.
        if (IsEnable() && RootUI.bMouseUp && rect1.Contains(mpos))
        {
            RootUI.bMouseUp = false;
            if (drag_amulet != null)
            {
                if (drag_amulet != m_amulet)
                {
                    if (GeneralSelectUI.m_gen != null)
                        cs_amulet_swap_0x4D1(drag_amulet, GeneralSelectUI.m_gen.idgeneral_template, 0, false);
                }
                drag_amulet = null;
            }
            if (drag_gem != null)
            {
                // Nothing happens when the dragged gem is already the one in that socket.
                // Otherwise WantGemSwap decides between plain socketing and replacing the
                // occupant.
                if (m_amulet != null
                    && drag_gem != m_amulet.gems[drag_gem.socket_type])
                    WantGemSwap(drag_gem, m_amulet.gems[drag_gem.socket_type]);
                drag_gem = null;
            }
        }
        m_socketHover = 0xFF;
        GUI.DrawTexture(_rect_container(21, 21, 326, 326), texAmuletFrame);
        // Number of open sockets. With no amulet it stays 0, so all eight sockets draw locked.
        int socket = 0;
        if (m_amulet != null)
        {
            rect = _rect_container(144, 144, 80, 80);
            pp1 = GUIUtility.GUIToScreenPoint(new Vector2(rect.x, rect.y));
            rect1 = new Rect(pp1.x, pp1.y, rect.width, rect.height);
            socket = m_amulet.data.socket;
            // The centre icon is hidden only while this same amulet is being dragged out of the
            // centre (drag_amulet_slot false).
            if (drag_amulet != m_amulet || drag_amulet_slot)
            {
                Box(rect, new GUIContent(string.Empty, "amulet" + m_amulet.id), m_amulet.texIcon);
            }
            setTooltip_click(rect, "amulet" + m_amulet.id);

            if (IsEnable() && Event.current.type == EventType.mouseDown && drag_amulet == null && rect1.Contains(mpos))
                drag_prep = true;
            if (IsEnable() && Event.current.type == EventType.mouseDrag && drag_prep && rect1.Contains(mpos))
            {
                drag_prep = false;
                drag_amulet = m_amulet;
                drag_amulet_slot = false;
            }

            if (m_amulet != null)
            {
                Color clrOld = GUI.backgroundColor;
                GUI.backgroundColor = new Color(1f, 1f, 1f, m_fAlpha);
                // Overlay chosen by quality and tinted with the pulsing alpha. The previous
                // background colour is restored afterwards so other boxes are unaffected.
                Box(_rect_container(21, 21, 326, 326), texAmuletMask[m_amulet.data.quality - 1]);
                GUI.backgroundColor = clrOld;
            }
            // Double-clicking the centre sends the amulet back to the pack: idgeneral 0xFFFF, with
            // slot 0xFF meaning the first free cell. It also flips to the amulet tab.
            if (IsEnable() && RootUI.bDblClick && rect1.Contains(mpos))
            {
                cs_amulet_swap_0x4D1(m_amulet, 0xFFFF, 0xFF, false);
                RootUI.bDblClick = false;
                m_iPage = enumAmuletPage.enumAmuletPage_Amulet;
            }
        }
        if (m_amuletHover != null)
            GUI.DrawTexture(_rect_container(123f, 123f, 122f, 122f), texAmuletHover);
        // Each socket gets its own group, so the 84x84 rect and the hover test are relative to
        // that socket's position from _theGemRects.
        for (int i = 0; i < 8; i++)
        {
            rect = _rect_container(20, 20, 84, 84);

            BeginGroup(_rect_container(_theGemRects[i, 0]));
            mpos = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
            pp1 = GUIUtility.GUIToScreenPoint(new Vector2(rect.x, rect.y));
            rect1 = new Rect(pp1.x, pp1.y, rect.width, rect.height);
            // Sockets below data.socket are open. For example, with 3 sockets, 0–2 can hold gems
            // and 3–7 draw as locked with the "socket_unable_" tooltip.
            if (i < socket)
            {
                Gem gem = (m_amulet != null ? m_amulet.gems[i] : null);
                if (gem == null)
                {
                    GUI.DrawTexture(rect, texGemFrame);
                    drawGemHover_phone((byte)i, rect);
                    GUI.DrawTexture(_rect_container(38f, 51f, 47f, 21f), texSocketName[i]);
                }
                else
                {
                    GUI.DrawTexture(rect, texGemEquip);
                    drawGemHover_phone((byte)i, rect);

                    // Star badge picked by gem.level.
                    Box(_rect_container(28, 28, 33, 28), texStar[gem.level]);
                    if (drag_gem != gem)
                    {
                        Box(_rect_container(34, 34, 56, 56), new GUIContent(string.Empty, "gem" + gem.id), gem.texIcon);
                        setTooltip_click(_rect_container(34, 34, 56, 56), "gem" + gem.id);

                        // Training hides this screen and hands the gem to GemTrainUI.
                        // OnGemTrainClose reloads and restores this screen afterwards.
                        if (!showGen)
                        {
                            if (btnTrain.Button(true, _rect_container(22, 86, 78, 42), string.Empty))
                            {
                                Hide();
                                GetComponent<GemTrainUI>().MyLoading(gem, OnGemTrainClose);
                            }
                        }
                    }

                    if (!showGen)
                    {
                        if (IsEnable() && Event.current.type == EventType.mouseDown && drag_gem == null && rect1.Contains(mpos))
                            drag_prep = true;
                        if (IsEnable() && Event.current.type == EventType.mouseDrag && drag_prep && rect1.Contains(mpos))
                        {
                            drag_prep = false;
                            drag_gem = gem;
                        }
                        // Double-clicking a socketed gem unsets it. If getGemEmptySlot returns 16
                        // the pack is full and a message is shown instead. Otherwise input is
                        // disabled and the consume dialog is shown; it calls GemUnload with the
                        // gem, and GemUnload re-enables input.
                        if (IsEnable() && RootUI.bDblClick && rect1.Contains(mpos))
                        {
                            if (getGemEmptySlot() >= 16)
                            {
                                GetMessageBox().setMessage(string.Empty, get_string(465), null);
                            }
                            else
                            {

                                DisableAll();
                                GetConsumeUI().setConsume(10, 39, GemUnload, gem);
                            }
                            RootUI.bDblClick = false;
                        }
                    }
                }
            }
            else
            {
                // Locked socket drawn with its own tooltip key. drawTooltips picks that key up
                // through the "socket_unable_" substring.
                Box(rect, new GUIContent(string.Empty, "socket_unable_" + i), texGemUnable);
                setTooltip_click(rect, "socket_unable_" + i);
                Box(_rect_container(38f, 51f, 47f, 21f), texSocketNameUnable[i]);
                drawGemHover_phone((byte)i, rect);
            }

            EndGroup();
        }
        EndGroup();
    }

    /// <summary>
    /// Shows the general's face, then one row per suit of the worn amulet, each 22 units below the
    /// last. A row shows the property bonus, the status text, and the required count for each gem
    /// kind.
    /// </summary>
    void DrawSuit2_phone()
    {
        BeginGroup(_rect_container(13, 491, 474f, 118));
        Label(_rect_container(0, 0, 474, 118), string.Empty, _boxnew11Style);
        Box(_rect_container(18, 17, 84, 84), GeneralSelectUI.m_gen.faceicon);
        GUI.DrawTexture(_rect_container(15, 14, 90, 90), ui_mengban);
        GUI.DrawTexture(_rect_container(445, 25, 17, 63), texZHXG);
        if (m_amulet != null)
        {
            float fX = 75;
            float fY = 16;
            for (int i = 0; i < m_amulet.suits.Count; i++)
            {
                GemSuit suit = m_amulet.suits[i];
                // Green when the suit is active, dark otherwise. This colour is shared by the
                // bonus label and the status label.
                Color clr = (suit.active ? _clrGreen : _clrDark);
                Label(_rect_container(fX + 35, fY, 105, 20), suit.property_name + "+" + suit.gem_suit.property_value + (suit.ispercent ? "%" : string.Empty), _textNLeft, clr, 20);
                string suitname = string.Empty;
                GUI.DrawTexture(_rect_container(fX + 212 + 68, fY, 92, 20), _texGemDi);
                // Runs over kinds 2 down to 0 so the columns line up with the totals row. A
                // requirement turns green once the worn amulet holds at least that many gems of
                // the kind. For a suit needing 2 of kind 2 and 1 of kind 0, suitname becomes
                // "2"+load_str(260)+"1"+load_str(258), which is fed to format(257, …) while the
                // suit is inactive.
                for (int j = 2; j >= 0; j--)
                {
                    if (suit.gems_count[j] > 0)
                    {
                        suitname = suitname + suit.gems_count[j].ToString() + load_str((uint)(258 + j));
                        GUI.DrawTexture(_rect_container(fX + 212 + (2 - j) * 30 + 68, fY, 18, 18), _texGems[j]);
                        Label(_rect_container(fX + 212 + 18 + (2 - j) * 30 + 68, fY, 20, 20), suit.gems_count[j].ToString(), _numNLeft, m_amulet.gems_count[j] >= suit.gems_count[j] ? _clrGreen : _clrDark, 20);
                    }
                    else
                        Label(_rect_container(fX + 212 + 18 + (2 - j) * 30 + 68, fY, 20, 20), suit.gems_count[j].ToString(), _numNLeft, _clrDark, 20);
                }
                // Active suits show a fixed string. Inactive ones list the gems still described by
                // suitname.
                if (suit.active)
                    Label(_rect_container(fX + 110 + 30, fY, 180, 20), load_str(256), _textNLeft, clr, 20);
                else
                    Label(_rect_container(fX + 110 + 30, fY, 180, 20), format(257, suitname), _textNLeft, clr, 20);

                fY += 22;
            }
        }
        EndGroup();
    }

    void DrawPackage_phone()
    {
        BeginGroup(_rect_container(479f, 83f, 446f, 526f));
        GUI.Label(_rect_container(0f, 0f, 446f, 526f), string.Empty, _boxnew5Style);
        // Tab buttons, passing (int)m_iPage != i as the first argument; a click switches the grid
        // to that page.
        for (int i = 0; i < (int)enumAmuletPage.enumAmuletPage_Number; i++)
        {
            if (btnPages[i].Button((int)m_iPage != i, _rect_container(50f + i * 172f, 20f, 160f, 35f), string.Empty))
                m_iPage = (enumAmuletPage)i;
        }

        // Hover is cleared each frame. Within the grid, the first cell under the pointer claims
        // it.
        m_gemHover = null;
        m_amuletHover = null;
        BeginGroup(_rect_container(30, 55, 386, 438));
        GUI.Label(_rect_container(0f, 0f, 386f, 438f), string.Empty, _boxnew6Style);
        for (int row = 0; row < 4; row++)
        {
            for (int col = 0; col < 4; col++)
            {
                BeginGroup(_rect_container(12 + col * 90, 10 + row * 90, 90, 90));
                Rect rect = _rect_container(10f, 10f, 70f, 70f);
                Vector2 pp1 = GUIUtility.GUIToScreenPoint(new Vector2(rect.x, rect.y));
                Rect rect1 = new Rect(pp1.x, pp1.y, rect.width, rect.height);
                Vector2 mpos = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
                GUI.Label(rect, string.Empty, _icondiStyle);
                // Cell index matches the slot numbers in the pack arrays. For example, row 2,
                // column 3 gives 2*4+3 = 11.
                int i = row * 4 + col;
                if (m_iPage == enumAmuletPage.enumAmuletPage_Amulet)
                {
                    Amulet amulet = amulet_slots[i];

                    // Amulet released over a cell. A worn amulet (idgeneral_template not 0xFFFF)
                    // is taken off into the first free cell rather than this one, and a full pack
                    // shows a message instead. An unworn amulet moves to cell i. Releasing onto
                    // its own cell sends nothing.
                    if (IsEnable() && RootUI.bMouseUp && rect1.Contains(mpos) && drag_amulet != null)
                    {
                        RootUI.bMouseUp = false;
                        if (drag_amulet != amulet)
                        {
                            if (drag_amulet.idgeneral_template != 0xFFFF)
                            {
                                // set off
                                if (getAmuletEmptySlot() >= 16)
                                {
                                    GetMessageBox().setMessage(string.Empty, get_string(465), null);
                                }
                                else
                                    cs_amulet_swap_0x4D1(drag_amulet, 0xFFFF, 0xFF, false);
                            }
                            else
                                cs_amulet_swap_0x4D1(drag_amulet, 0xFFFF, (byte)i, false);
                        }
                        drag_amulet = null;
                    }
                    if (amulet != null)
                    {
                        if (drag_amulet != amulet || !drag_amulet_slot)
                        {
                            Box(rect, new GUIContent(string.Empty, "amulet" + amulet.id), amulet.texIcon);
                            setTooltip_click(rect, "amulet" + amulet.id);

                            // Small marker on amulets whose embed flag is set.
                            if (amulet.embed)
                                Box(_rect_container(50, 10, 15, 15), texGemEmbed);
                        }

                        if (IsEnable() && Event.current.type == EventType.mouseDown && drag_amulet == null && rect1.Contains(mpos))
                            drag_prep = true;
                        if (IsEnable() && Event.current.type == EventType.mouseDrag && drag_prep && rect1.Contains(mpos))
                        {
                            drag_prep = false;
                            drag_amulet = amulet;
                            drag_amulet_slot = true;
                        }
                        if (IsEnable() && m_amuletHover == null && rect1.Contains(mpos))
                            m_amuletHover = amulet;
                        if (m_amuletHover == amulet)
                            Label(rect, string.Empty, _lblIconLight);

                        // Double-clicking a pack amulet puts it on the selected general at slot 0.
                        if (IsEnable() && RootUI.bDblClick && rect1.Contains(mpos))
                        {
                            cs_amulet_swap_0x4D1(amulet, GeneralSelectUI.m_gen.idgeneral_template, 0, false);
                            RootUI.bDblClick = false;
                        }
                    }
                }
                else
                {
                    Gem gem = gem_slots[i];
                    // Gem released over a cell. A socketed gem (idamulet not 0) goes through the
                    // unload dialog and lands in the first free cell. A loose gem moves straight
                    // to cell i.
                    if (IsEnable() && RootUI.bMouseUp && rect1.Contains(mpos) && drag_gem != null)
                    {
                        RootUI.bMouseUp = false;
                        if (drag_gem != gem)
                        {
                            if (drag_gem.idamulet != 0)
                            {
                                if (getGemEmptySlot() >= 16)
                                {
                                    GetMessageBox().setMessage(string.Empty, get_string(465), null);
                                }
                                else
                                {
                                    DisableAll();
                                    BaseUI.GetConsumeUI().setConsume(10, 39, GemUnload, drag_gem);
                                }
                            }
                            else
                                cs_gem_swap_0x4D0(drag_gem, 0, (byte)i, false);
                        }
                        drag_gem = null;
                    }
                    if (gem != null)
                    {
                        // Greys out gems whose socket type is not open on the current amulet. For
                        // example, a socket_type 4 gem is greyed while the amulet has 4 sockets.
                        if (m_amulet != null && m_amulet.data.socket <= gem.socket_type)
                            Box(rect, texUnable);
                        if (drag_gem != gem)
                        {
                            Box(rect, new GUIContent(string.Empty, "gem" + gem.id), gem.texIcon);
                            setTooltip_click(rect, "gem" + gem.id);
                            Box(_rect_container(0, 0, 33, 28), texStar[gem.level]);
                            Box(_rect_container(50, 50, 18, 18), texSocketNameMini[gem.socket_type]);
                        }

                        if (IsEnable() && Event.current.type == EventType.mouseDown && drag_gem == null && rect1.Contains(mpos))
                            drag_prep = true;
                        if (IsEnable() && Event.current.type == EventType.mouseDrag && drag_prep && rect1.Contains(mpos))
                        {
                            drag_prep = false;
                            drag_gem = gem;
                        }

                        // While a socket is hovered, pack gems that fit that socket are
                        // highlighted.
                        if (gem.socket_type == m_socketHover)
                        {
                            GUI.Label(rect, string.Empty, _hoverIconRadio.selectedStyle);
                            Label(rect, string.Empty, _lblIconLight);
                        }

                        if (IsEnable() && m_gemHover == null && rect1.Contains(mpos))
                            m_gemHover = gem;
                        if (m_gemHover == gem)
                            Label(rect, string.Empty, _lblIconLight);

                        // Double-clicking socketing needs a worn amulet and goes through the same
                        // replace logic as a drop.
                        if (IsEnable() && m_amulet != null && RootUI.bDblClick && rect1.Contains(mpos))
                        {
                            WantGemSwap(gem, m_amulet.gems[gem.socket_type]);
                            RootUI.bDblClick = false;
                        }
                    }
                }
                EndGroup();
            }
        }

        // Fallback drop area over the top 360 units of the grid. Every cell clears bMouseUp when
        // something is dropped on it, so this only handles releases that land in the gaps between
        // the 70x70 cells. A worn amulet is taken off to the first free cell; a gem is unloaded or
        // moved. The tab then switches to match the dropped item.
        Rect thisrect = _rect_container(0, 0, 386, 360);
        Vector2 thispp1 = GUIUtility.GUIToScreenPoint(new Vector2(thisrect.x, thisrect.y));
        Rect thisrect1 = new Rect(thispp1.x, thispp1.y, thisrect.width, thisrect.height);
        Vector2 thismpos = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
        if (IsEnable() && RootUI.bMouseUp && thisrect1.Contains(thismpos))
        {
            RootUI.bMouseUp = false;
            if (drag_amulet != null)
            {
                if (drag_amulet.idgeneral_template != 0xFFFF)
                    cs_amulet_swap_0x4D1(drag_amulet, 0xFFFF, 0xFF, false);
                drag_amulet = null;
                if (m_iPage != enumAmuletPage.enumAmuletPage_Amulet)
                    m_iPage = enumAmuletPage.enumAmuletPage_Amulet;
            }
            if (drag_gem != null)
            {
                if (drag_gem.idamulet != 0)
                {
                    if (getGemEmptySlot() >= 16)
                    {
                        GetMessageBox().setMessage(string.Empty, get_string(465), null);
                    }
                    else
                    {
                        DisableAll();
                        BaseUI.GetConsumeUI().setConsume(10, 39, GemUnload, drag_gem);
                    }

                }
                else
                    cs_gem_swap_0x4D0(drag_gem, 0, 0xFF, false);

                drag_gem = null;
                if (m_iPage != enumAmuletPage.enumAmuletPage_Gem)
                    m_iPage = enumAmuletPage.enumAmuletPage_Gem;
            }
        }

        // Break-up zone. Its texture changes only while something is dragged over it, and the
        // tooltip is shown only when nothing is dragged.
        thisrect = _rect_container(38, 365, 310f, 70);
        thispp1 = GUIUtility.GUIToScreenPoint(new Vector2(thisrect.x, thisrect.y));
        thisrect1 = new Rect(thispp1.x, thispp1.y, thisrect.width, thisrect.height);
        Texture2D texdi = texCaijie;
        GUIContent content = new GUIContent(string.Empty, string.Empty);
        if (IsEnable() && thisrect1.Contains(thismpos))
        {
            if (drag_gem != null || drag_amulet != null)
            {
                texdi = texCaijieHover;
                if (RootUI.bMouseUp)
                {
                    RootUI.bMouseUp = false;
                    if (drag_gem != null)
                    {
                        Debug.Log("drag_gem" + true);
                        disassembly_gem = drag_gem;
                        DisableAll();
                        // A gem with growth offers two prices in AmuletDisassemblyUI: shard =
                        // shard_count + grow*5 and shard_gold = shard_count + grow*6.5, truncated.
                        // For example, with shard_count 20 and grow 3 these are 35 and 39 (39.5
                        // truncated). A gem without growth is broken up directly without the gold
                        // option. The earlier DisableAll holds until the reply handler.
                        if (disassembly_gem.grow_value > 0)
                        {
                            int shard = disassembly_gem.m_gemGrow.shard_count + disassembly_gem.grow_value * 5;
                            int essence = disassembly_gem.m_gemGrow.essence_min;
                            int shard_gold = (int)(disassembly_gem.m_gemGrow.shard_count + disassembly_gem.grow_value * 6.5f);
                            GetComponent<AmuletDisassemblyUI>().MyLoading(DisassemblyGemOK, null, 10, shard, essence, shard_gold);
                        }
                        else
                            cs_gem_disassembly_0x4D2(false);
                        drag_gem = null;
                    }
                    if (drag_amulet != null)
                    {
                        disassembly_amulet = drag_amulet;
                        DisableAll();
                        // An amulet holding gems either opens the two-price dialog, priced at 10
                        // per grown gem when it has growth, or asks a plain confirmation answered
                        // by DisassemblyAmuletOK. An empty amulet is broken up directly.
                        if (disassembly_amulet.gem_count > 0)
                        {
                            if (disassembly_amulet.grow_value > 0)
                            {
                                int shard = disassembly_amulet.shard_count;
                                int essence = disassembly_amulet.essence_count;
                                int shard_gold = disassembly_amulet.shard_count_gold;
                                GetComponent<AmuletDisassemblyUI>().MyLoading(DisassemblyAmuletGoldOK, null, 10 * disassembly_amulet.grow_gem_count, shard, essence, shard_gold);
                            }
                            else
                                GetMessageBox().setMessage(string.Empty, format(602, disassembly_amulet.clrName), null, DisassemblyAmuletOK, true);
                        }
                        else
                            cs_amulet_disassembly_0x4D3(false);
                        drag_amulet = null;
                    }
                }
            }
            else
                content.tooltip = "disassembly";
        }
        Box(thisrect, content, texdi);
        setTooltip_click(thisrect, content.tooltip);
        EndGroup();

        EndGroup();

    }

    /// <summary>
    /// With an empty target socket it sends a socketing request for m_amulet at slot 0. With an
    /// occupied socket, gem_type 7 is refused with message 264. Otherwise the cost of breaking up
    /// the displaced gem (template shard_count + grow*5, plus essence when above 0) goes into a
    /// confirmation, whose callback GemSwapDisassembly receives both gems. A missing gem_grow
    /// template for that quality returns without any dialog.
    /// </summary>
    void WantGemSwap(Gem gem, Gem gem_swap)
    {
        if (gem_swap != null)
        {
            if (gem_swap.gem_type == 7)
            {
                GetMessageBox().setMessage(string.Empty, get_string(264), null);
                return;
            }
            _gem_grow growtem = Global.getTemplate("gem_grow", (uint)gem_swap.quality) as _gem_grow;
            if (growtem == null)
                return;
            DisableAll();
            int shard = growtem.shard_count + gem_swap.grow_value * 5;
            int essence = growtem.essence_min;
            string str = format(604, gem.clrName, gem_swap.clrName, shard, (essence > 0 ? essence + load_str(20001) : string.Empty));
            GetMessageBox().setMessage(string.Empty, str, null, GemSwapDisassembly, true, gem, gem_swap);
        }
        else
            cs_gem_swap_0x4D0(gem, m_amulet.id, 0, false);
    }

    /// <summary>
    /// Consume-dialog callback, with objs[0] as the gem. EnableAll undoes the DisableAll made
    /// before the dialog. Slot 0xff sends the gem to the first free cell, and the gem tab is shown.
    /// </summary>
    void GemUnload(bool bOK, object[] objs)
    {
        EnableAll();
        if (bOK)
        {
            cs_gem_swap_0x4D0(objs[0] as Gem, 0, 0xff, false);
            m_iPage = enumAmuletPage.enumAmuletPage_Gem;
        }
    }

    /// <summary>
    /// Layout counterpart of drawGemHover_phone using _rect and an offset by _rcCur. It follows the
    /// same order: a dragged gem lights its matching socket, else a hovered pack gem does, else the
    /// pointer over this socket lights it and records m_socketHover.
    /// </summary>
    void drawGemHover(byte socket_type, Rect rc)
    {
        if (drag_gem != null)
        {
            if (drag_gem.socket_type == socket_type)
                GUI.DrawTexture(_rect(13, 13, 98, 98), texGemHover);
        }
        else if (m_gemHover != null)
        {
            if (m_gemHover.socket_type == socket_type)
                GUI.DrawTexture(_rect(13, 13, 98, 98), texGemHover);
        }
        else
        {
            Vector2 mpos = new Vector2(Input.mousePosition.x - _rcCur.x, Screen.height - Input.mousePosition.y - _rcCur.y);
            if (IsEnable() && rc.Contains(mpos))
            {
                m_socketHover = socket_type;
                Box(_rect(13f, 13f, 98f, 98f), texGemHover);
            }
        }
    }

    /// <summary>
    /// Priority order: a dragged gem highlights only its own socket type, then a hovered pack gem
    /// does the same. Only with neither does the pointer itself set m_socketHover. rc is converted
    /// to screen space to compare with the flipped mouse position.
    /// </summary>
    void drawGemHover_phone(byte socket_type, Rect rc)
    {
        if (drag_gem != null)
        {
            if (drag_gem.socket_type == socket_type)
                GUI.DrawTexture(_rect_container(13, 13, 98, 98), texGemHover);
        }
        else if (m_gemHover != null)
        {
            if (m_gemHover.socket_type == socket_type)
                GUI.DrawTexture(_rect_container(13, 13, 98, 98), texGemHover);
        }
        else
        {
            Vector2 mpos = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
            Vector2 pp1 = GUIUtility.GUIToScreenPoint(new Vector2(rc.x, rc.y));
            Rect rect = new Rect(pp1.x, pp1.y, rc.width, rc.height);
            if (IsEnable() && rect.Contains(mpos))
            {
                m_socketHover = socket_type;
                Box(_rect_container(13f, 13f, 98f, 98f), texGemHover);
            }
        }
    }

    /// <summary>
    /// Reloads items changed by training and makes this screen the active sub UI again.
    /// </summary>
    void OnGemTrainClose()
    {
        MyLoading();
        MainUI.SetSubUI(this);
    }
    /// <summary>
    /// Answer from the two-price dialog. Either way the new gem is sent into m_amulet; bOK selects
    /// the gold variant.
    /// </summary>
    void GemSwapDisassemblyGold(bool bOK, object[] objs)
    {
        EnableAll();
        if (bOK)
            cs_gem_swap_0x4D0(objs[0] as Gem, m_amulet.id, 0, true);
        else
            cs_gem_swap_0x4D0(objs[0] as Gem, m_amulet.id, 0, false);
    }
    /// <summary>
    /// After the replace confirmation, a displaced gem with growth gets the two-price dialog, using
    /// the same formula as the break-up zone and passing objs through. Without growth the plain
    /// request is sent. Declining only re-enables input.
    /// </summary>
    void GemSwapDisassembly(bool bOK, object[] objs)
    {
        EnableAll();
        if (bOK)
        {
            Gem gem_swap = objs[1] as Gem;
            _gem_grow growtem = Global.getTemplate("gem_grow", (uint)gem_swap.quality) as _gem_grow;
            if (growtem == null)
                return;
            if (gem_swap.grow_value > 0)
            {
                int shard = growtem.shard_count + gem_swap.grow_value * 5;
                int essence = growtem.essence_min;
                int shard_gold = (int)(growtem.shard_count + gem_swap.grow_value * 6.5f);
                GetComponent<AmuletDisassemblyUI>().MyLoading(GemSwapDisassemblyGold, objs, 10, shard, essence, shard_gold);
            }
            else
                cs_gem_swap_0x4D0(objs[0] as Gem, m_amulet.id, 0, false);
        }
    }

    /// <summary>
    /// The icon is centred on the pointer during repaint only. For example, with the mouse at
    /// (300,200) a gem box goes to (272,172), since a gem icon is 56 wide; an amulet icon uses 80.
    /// Any mouse up ends the drag.
    /// </summary>
    void DrawDrag()
    {
        if (drag_gem != null)
        {
            int width = 56;
            int height = 56;
            if (Event.current.type == EventType.repaint)
            {
                int leftTopX = (int)Event.current.mousePosition.x - width / 2;
                int leftTopY = (int)Event.current.mousePosition.y - height / 2;
                Rect rc = new Rect(leftTopX, leftTopY, width, height);

                Box(rc, drag_gem.texIcon);
            }
        }
        if (drag_amulet != null)
        {
            int width = 80;
            int height = 80;
            if (Event.current.type == EventType.repaint)
            {
                int leftTopX = (int)Event.current.mousePosition.x - width / 2;
                int leftTopY = (int)Event.current.mousePosition.y - height / 2;
                Rect rc = new Rect(leftTopX, leftTopY, width, height);

                Box(rc, drag_amulet.texIcon);
            }
        }
        if (RootUI.bMouseUp)
        {
            drag_prep = false;
            drag_amulet = null;
            drag_gem = null;
        }
    }

    /// <summary>
    /// Rebuilds both pack grids from the character's collections. An amulet enters a cell only when
    /// unworn (0xFFFF) with slot below 16; a gem only when idamulet is 0 with slot below 16. Icons
    /// are queued for items whose slot is not 254 or 253: amulet icons only when still missing, gem
    /// icons every time.
    /// </summary>
    void reloadGemAmulet()
    {
        m_bHasGemAmulet = false;
        for (int i = 0; i < 16; i++)
        {
            amulet_slots[i] = null;
            gem_slots[i] = null;
        }
        foreach (Amulet amulet in Global.character_.amulets.Values)
        {
            if (amulet.idgeneral_template == 0xFFFF && amulet.slot < 16)
                amulet_slots[amulet.slot] = amulet;
            if (amulet.slot != 254 && amulet.slot != 253)
            {
                if (amulet.texIcon == null)
                    AddAssetSub(amulet.iconname);
                m_bHasGemAmulet = true;
            }
        }
        foreach (Gem gem in Global.character_.gems.Values)
        {
            if (gem.idamulet == 0 && gem.slot < 16)
                gem_slots[gem.slot] = gem;
            if (gem.slot != 254 && gem.slot != 253)
            {
                AddAssetSub(gem.iconname);
                m_bHasGemAmulet = true;
            }
        }
    }

    /// <summary>
    /// Order matters. Input is disabled first, then reloadGemAmulet queues the icon assets, and
    /// only then is the bundle added and loading started.
    /// </summary>
    public void MyLoading()
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();
        reloadGemAmulet();
        AddAsset("ui_amulet");
        CollectingStart(false);
        StartLoading();
    }

    /// <summary>
    /// Runs per loaded asset and fills in any icon still missing, so items whose asset has not
    /// arrived yet are retried on later calls.
    /// </summary>
    protected override void AssetLoaded(string AssetName)
    {
        foreach (Amulet amulet in Global.character_.amulets.Values)
        {
            if (amulet.texIcon == null)
                amulet.texIcon = LoadTexture(amulet.iconname);
        }
        foreach (Gem gem in Global.character_.gems.Values)
        {
            if (gem.texIcon == null)
                gem.texIcon = LoadTexture(gem.iconname);
        }
    }

    /// <summary>
    /// Selection callback from GeneralSelectUI. A null general leaves m_amulet unchanged.
    /// </summary>
    void SelectGeneral(FormGeneral g)
    {
        if (g != null)
        {
            m_amulet = g.amulet;
        }
    }

    /// <summary>
    /// Drop of a dragged amulet onto a general in the selector panel. m_amulet is read back right
    /// away and refreshed again by remakeAll when the reply arrives.
    /// </summary>
    void DragToGeneral(FormGeneral g)
    {
        if (drag_amulet != null)
        {
            cs_amulet_swap_0x4D1(drag_amulet, g.idgeneral_template, 0, false);
            m_amulet = GeneralSelectUI.m_gen.amulet;
            drag_amulet = null;
        }
    }

    /// <summary>
    /// Show depends on MyLoading having queued the "ui_amulet" bundle, since every texture comes
    /// from it. Assets are numbered from 1, so asset i+1 fills index i. With no items found, input
    /// is disabled and the prompt answered by GotoGraveOK is shown. The amulet_new flag is sent
    /// once and then cleared locally.
    /// </summary>
    protected override void Show()
    {
        BaseAsset.lds.Hide();
        EnableAll();
        Visible();

        GetComponent<GeneralSelectUI>().MyLoading(SelectGeneral, DragToGeneral);

        AssetBundle ab = BaseAsset.was.GetAsset("ui_amulet");
        ui_mengban = ab.Load("ui_mengban") as Texture2D;
        btn_selectAmulet.make(ab, "button_selectAmulet", false);
        Debug.Log("load button_selectAmulet");

        texTitle = ab.Load("ui_biaoti2") as Texture2D;
        texAmuletFrame = ab.Load("ui_di") as Texture2D;
        texGemFrame = ab.Load("ui_kong_normal") as Texture2D;
        texGemEquip = ab.Load("ui_kong_normal2") as Texture2D;
        texGemUnable = ab.Load("ui_kong_unable") as Texture2D;
        texZuheDi2 = ab.Load("ui_zuhe_di2") as Texture2D;
        texGemHover = ab.Load("ui_kong_hover") as Texture2D;
        texAmuletHover = ab.Load("ui_kong_hover2") as Texture2D;
        for (int i = 0; i < 7; i++)
            texAmuletMask[i] = ab.Load("ui_di_light" + (i + 1)) as Texture2D;
        for (int i = 0; i < 8; i++)
        {
            texSocketName[i] = ab.Load("ui_zi_" + (i + 1)) as Texture2D;
            texSocketNameUnable[i] = ab.Load("ui_feng_" + (i + 1)) as Texture2D;
            texSocketNameMini[i] = ab.Load("ui_zi2_" + (i + 1)) as Texture2D;
        }
        texUnable = ab.Load("ui_icon_bukeyong") as Texture2D;
        texBSZH = ab.Load("ui_zi_bszh") as Texture2D;
        texZHXG = ab.Load("ui_zi_zhxg") as Texture2D;
        texBaoshi = ab.Load("ui_zi_baoshi") as Texture2D;
        texGemEmbed = ab.Load("ui_icon") as Texture2D;

        btnPages[0].make(ab, "button_hufu", "button_hufu_hover");
        btnPages[1].make(ab, "button_baoshi", "button_baoshi_hover");

        for (int i = 1; i < 4; i++)
            texStar[i] = ab.Load("ui_star" + i) as Texture2D;

        texCaijie = ab.Load("ui_chaijie_normal") as Texture2D;
        texCaijieHover = ab.Load("ui_chaijie_hover") as Texture2D;

        btnDuihuan.make(ab, "button_duihuan", false);

        btnTrain.make(ab, "button_peiyang", false);

        if (!m_bHasGemAmulet)
        {
            DisableAll();
            GetMessageBox().setMessage(string.Empty, get_string(307), null, GotoGraveOK, true);
        }

        if (Global.character_.amulet_new)
        {
            game.net.data.CtoS.CSAmuletNew_0x4D5 send_msg = new game.net.data.CtoS.CSAmuletNew_0x4D5();
            RootUI.m_client.Send((ushort)game.net.cmdid.CMD_ClientID.CMDID_CS_AMULET_NEW, send_msg);
            Global.character_.amulet_new = false;
        }
    }

    /// <summary>
    /// Prompt answer: yes calls MainUI._grave; no closes this screen and clears the sub UI.
    /// </summary>
    void GotoGraveOK(bool bOK, object[] objs)
    {
        EnableAll();
        if (bOK)
        {
            MainUI._grave();
        }
        else
        {
            Hide();
            MainUI.SetSubUI(null);
        }
    }

    /// <summary>
    /// The general panel gets the tip first. Checks run in order: exact keys, then the substring
    /// "amulet", then "gem". The exact "amulet_gem" match must stay ahead because it contains both
    /// substrings. For "amulet12" the prefix is stripped and amulets[12] is shown.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        GetComponent<GeneralSelectUI>().drawTooltips(tip);
        TooltipUI tooltip = GetTooltipUI();

        if (tip == "amulet_gem")
        {
            string str = get_string(261);
            // Lists counts from kind 2 down to kind 0, paired with labels 260, 259 and 258, so
            // kind k always uses label 258+k, as in the suit rows.
            for (int j = 0; j < 3; j++)
            {
                if (m_amulet.gems_count[2 - j] > 0)
                    str = str + m_amulet.gems_count[2 - j] + load_str((uint)(260 - j));
            }
            tooltip.ShowTooltipContent(string.Empty, str, 250, 14);
        }
        else if (tip == "disassembly")
            tooltip.ShowTooltipContent(string.Empty, get_string(304), 250, 14);
        else if (tip == "gem_shard")
            tooltip.ShowTooltipContent(string.Empty, get_string(305), 250, 14);
        else if (tip == "gem_essence")
            tooltip.ShowTooltipContent(string.Empty, get_string(306), 250, 14);
        else if (tip.Contains("amulet"))
        {
            int id_amulet = int.Parse(tip.Replace("amulet", string.Empty));
            tooltip.ShowTooltipAmulet(Global.character_.amulets[(byte)id_amulet], string.Empty);
        }
        else if (tip.Contains("gem"))
        {
            int id_gem = int.Parse(tip.Replace("gem", string.Empty));
            tooltip.ShowTooltipGem(Global.character_.gems[(ushort)id_gem], string.Empty);
        }
        else if (tip.Contains("socket_unable_"))
            tooltip.ShowTooltipContent(string.Empty, get_string(329), 250, _fontSize);
    }

    /// <summary>
    /// Returns the first free gem cell, or 16 when all 16 are taken, which callers test as "full".
    /// </summary>
    byte getGemEmptySlot()
    {
        for (byte i = 0; i < 16; i++)
        {
            if (gem_slots[i] == null)
                return i;
        }
        return 16;
    }
    /// <summary>
    /// Same search over the amulet cells, also returning 16 when full.
    /// </summary>
    byte getAmuletEmptySlot()
    {
        for (byte i = 0; i < 16; i++)
        {
            if (amulet_slots[i] == null)
                return i;
        }
        return 16;
    }

    /// <summary>
    /// Checks a gem move on the client before sending. For socketing (idamulet not 0) the gem must
    /// be loose, the amulet must exist with the socket open, and the gem must differ from the one
    /// in m_amulet's socket. For a pack move, slot 16 or above picks the first free cell, a full
    /// pack returns, and a socketed gem cannot go onto an occupied cell and needs at least 10 gold.
    /// Input stays disabled until the reply arrives.
    /// </summary>
    void cs_gem_swap_0x4D0(Gem gem, byte idamulet, byte slot, bool bGold)
    {
        if (idamulet != 0)
        {
            if (gem.idamulet != 0)
                return;
            Amulet amulet = Global.character_.getAmulet(idamulet);

            if (amulet == null)
                return;
            if (amulet.data.socket <= gem.socket_type)
                return;
            Gem gemDst = m_amulet.gems[gem.socket_type];
            if (gem == gemDst)
                return;
        }
        else
        {
            if (slot >= 16)
            {
                for (byte i = 0; i < 16; i++)
                {
                    if (gem_slots[i] == null)
                    {
                        slot = i;
                        break;
                    }
                }
                if (slot >= 16)
                    return;
            }
            Gem gemDst = gem_slots[slot];
            if (gemDst == gem)
                return;
            if (gemDst != null && gem.idamulet != 0)
                return;
            if (gem.idamulet != 0 && Global.character_.gold < 10)
                return;
        }

        DisableAll();
        game.net.data.CtoS.CSGemSwap_0x4D0 send_msg = new game.net.data.CtoS.CSGemSwap_0x4D0();
        send_msg.idgem = (uint)gem.id;
        send_msg.idamulet = (uint)idamulet;
        send_msg.slot = (uint)slot;
        send_msg.isgold = bGold;
        RootUI.m_client.Send((ushort)game.net.cmdid.CMD_ClientID.CMDID_CS_GEM_SWAP, send_msg, sc_gem_swap_0x4D0);
    }

    /// <summary>
    /// A null stream ends with input re-enabled only. On result 0, it merges the moved gem and any
    /// displaced one, or breaks up the gem the server names. It then deducts gold, rebuilds links
    /// and updates the score. Result 1 shows message 264.
    /// </summary>
    void sc_gem_swap_0x4D0(System.IO.MemoryStream stream, object arg)
    {
        EnableAll();
        if (stream == null)
            return;

        game.net.data.StoC.SCGemSwap_0x4D0 recv_msg = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCGemSwap_0x4D0>(stream);
        if (recv_msg.result == 0)
        {
            if (recv_msg.gem != null)
                Global.character_.addGem(recv_msg.gem);
            if (recv_msg.gem_swap != null)
                Global.character_.addGem(recv_msg.gem_swap);
            else if (recv_msg.disassembly_gem != 0)
            {
                Gem gem = Global.character_.getGem((ushort)recv_msg.disassembly_gem);
                disassemblyGem(gem, recv_msg.bonuses);
            }
            if (recv_msg.gold_consume > 0)
            {
                Global.character_.gold -= (int)recv_msg.gold_consume;
                BaseUI.drawStateBubble("gold-" + recv_msg.gold_consume);
            }

            remakeAll();
            Global.character_.change_bvscore();
        }
        else if (recv_msg.result == 1)
            GetMessageBox().setMessage(string.Empty, get_string(264), null);
    }

    /// <summary>
    /// amulet1 is the amulet being replaced and amulet2 the incoming one. It returns 0 when amulet2
    /// already holds gems or amulet1 holds none. It returns 1 when amulet2 has fewer sockets (for
    /// example 3 against 5), which blocks the swap. It returns 2 to ask for confirmation unless
    /// bForce, in which case it returns 0 with bSwap false.
    /// </summary>
    int amuletSwapGems(Amulet amulet1, Amulet amulet2, ref bool bSwap, bool bForce)
    {
        bSwap = true;
        bool bExist = false;
        foreach (Gem gem in Global.character_.gems.Values)
        {
            if (gem.idamulet == amulet2.id)
                return 0;
            if (gem.idamulet == amulet1.id)
                bExist = true;
        }
        if (!bExist)
            return 0;
        if (amulet2.data.socket < amulet1.data.socket)
            return 1;
        if (!bForce)
            return 2;
        bSwap = false;
        return 0;
    }
    /// <summary>
    /// Retries the swap with bForce set. objs holds the amulet, a boxed ushort and a boxed byte,
    /// and those exact types are needed for the unbox casts.
    /// </summary>
    void ForceAmuletSwap(bool bOK, object[] objs)
    {
        EnableAll();
        if (bOK)
            cs_amulet_swap_0x4D1(objs[0] as Amulet, (ushort)objs[1], (byte)objs[2], true);
    }

    /// <summary>
    /// Convenience overload with bNoDis false.
    /// </summary>
    public void cs_amulet_swap_0x4D1(Amulet amulet, ushort idgeneral, byte slot, bool bForce)
    {
        cs_amulet_swap_0x4D1(amulet, idgeneral, slot, bForce, false);
    }

    /// <summary>
    /// Equip path (idgeneral not 0xFFFF): the general must exist and not already wear this amulet.
    /// Gem conflicts are checked only when the incoming amulet is not worn by another general, the
    /// target wears one, and bNoDis is false. The unequip path picks a free cell like the gem case
    /// and refuses to drop a worn amulet onto an occupied cell. bNoDis is sent in the swap field.
    /// </summary>
    public void cs_amulet_swap_0x4D1(Amulet amulet, ushort idgeneral, byte slot, bool bForce, bool bNoDis)
    {
        if (idgeneral != 0xFFFF)
        {
            FormGeneral general = Global.character_.getFormGeneral(idgeneral);
            if (general == null)
                return;
            Amulet amuletDst = general.amulet;
            if (amulet == amuletDst)
                return;
            FormGeneral s_general = Global.character_.getFormGeneral(amulet.idgeneral_template);
            bool bSwap = false;
            if (s_general == null && amuletDst != null && !bNoDis)
            {
                int res = amuletSwapGems(amuletDst, amulet, ref bSwap, bForce);
                if (res == 1)
                {
                    GetMessageBox().setMessage(string.Empty, get_string(603), null);
                    return;
                }
                else if (res == 2)
                {
                    _gem_grow growtem = Global.getTemplate("gem_grow", (uint)amuletDst.data.quality) as _gem_grow;
                    if (growtem == null)
                        return;
                    int shard = growtem.shard_count;
                    int essence = growtem.essence_min;
                    // Cost comes from the gem_grow template keyed by the replaced amulet's
                    // quality, and the dialog carries what ForceAmuletSwap needs to retry.
                    string str = format(604, amulet.clrName, amuletDst.clrName, shard,(essence > 0 ? essence + load_str(20001) : string.Empty));
                    GetMessageBox().setMessage(string.Empty, str, null, ForceAmuletSwap, true, amulet, idgeneral, slot);
                    return;
                }
            }
        }
        else
        {
            if (slot >= 16)
            {
                for (byte i = 0; i < 16; i++)
                {
                    if (amulet_slots[i] == null)
                    {
                        slot = i;
                        break;
                    }
                }
                if (slot >= 16)
                    return;
            }
            Amulet amuletDst = amulet_slots[slot];
            if (amuletDst == amulet)
                return;
            if (amuletDst != null && amulet.idgeneral_template != 0xFFFF)
                return;
        }
        DisableAll();
        game.net.data.CtoS.CSAmuletSwap_0x4D1 send_msg = new game.net.data.CtoS.CSAmuletSwap_0x4D1();
        send_msg.idamulet = (uint)amulet.id;
        send_msg.idgeneral = (uint)idgeneral;
        send_msg.slot = (uint)slot;
        send_msg.swap = bNoDis;
        RootUI.m_client.Send((ushort)game.net.cmdid.CMD_ClientID.CMDID_CS_AMULET_SWAP, send_msg, sc_amulet_swap_0x4D1);
    }

    /// <summary>
    /// When the server breaks up an amulet during a swap, its gems are first moved to the new
    /// amulet's id, or to 0, and its sockets are emptied. Because disassemblyAmulet removes only
    /// gems still socketed, this keeps them. OnFormEquipEnd fires for failures too, provided a
    /// reply arrived.
    /// </summary>
    void sc_amulet_swap_0x4D1(System.IO.MemoryStream stream, object arg)
    {
        EnableAll();
        if (stream == null)
            return;

        game.net.data.StoC.SCAmuletSwap_0x4D1 recv_msg = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCAmuletSwap_0x4D1>(stream);
        if (recv_msg.result == 0)
        {
            if (recv_msg.amulet != null)
                Global.character_.addAmulet(recv_msg.amulet);
            if (recv_msg.amulet_swap != null)
                Global.character_.addAmulet(recv_msg.amulet_swap);
            else if (recv_msg.disassembly_amulet != 0)
            {
                Amulet amulet = Global.character_.getAmulet((byte)recv_msg.disassembly_amulet);
                for (int i = 0; i < amulet.gems.Length; i++)
                {
                    Gem gem = amulet.gems[i];
                    if (gem != null)
                        gem.idamulet = (byte)(recv_msg.amulet != null ? recv_msg.amulet.id : 0);
                    amulet.gems[i] = null;
                }
                disassemblyAmulet(amulet, recv_msg.bonuses);
            }
            remakeAll();
        }
        if (OnFormEquipEnd != null)
        {
            OnFormEquipEnd();
            OnFormEquipEnd = null;
        }
        Global.character_.change_bvscore();
    }

    /// <summary>
    /// The passes run in order. It clears every general's amulet, clears all sockets and relinks
    /// worn amulets to generals, then puts each gem back into its amulet's socket by socket_type.
    /// Sockets must be emptied before the gem pass or stale gems would stay. It then recalculates,
    /// rebuilds the grids, re-reads the selected general's amulet and loads any newly queued icons.
    /// </summary>
    void remakeAll()
    {
        foreach (FormGeneral general in Global.character_.form_generals_.Values)
        {
            general.amulet = null;
        }
        foreach (Amulet amulet in Global.character_.amulets.Values)
        {
            for (int i = 0; i < 8; i++)
                amulet.gems[i] = null;
            if (amulet.idgeneral_template != 0xFFFF)
            {
                FormGeneral general = Global.character_.getFormGeneral(amulet.idgeneral_template);
                if (general != null)
                    general.amulet = amulet;
            }
        }
        foreach (Gem gem in Global.character_.gems.Values)
        {
            gem.m_amulet = null;
            Amulet amulet = Global.character_.getAmulet(gem.idamulet);
            if (amulet != null)
                amulet.gems[gem.socket_type] = gem;
            gem.m_amulet = amulet;
        }

        foreach (Amulet amulet in Global.character_.amulets.Values)
            amulet.recalulate(true);

        reloadGemAmulet();
        SelectGeneral(GeneralSelectUI.m_gen);
        StartLoadingSub();
    }

    /// <summary>
    /// Answer from the two-price dialog; bOK selects the gold variant.
    /// </summary>
    void DisassemblyGemOK(bool bOK, object[] objs)
    {
        if (bOK)
            cs_gem_disassembly_0x4D2(true);
        else
            cs_gem_disassembly_0x4D2(false);
    }

    /// <summary>
    /// Targets disassembly_gem, set by the drop handler, which also disabled input. The reply
    /// handler re-enables it.
    /// </summary>
    void cs_gem_disassembly_0x4D2(bool bGold)
    {
        game.net.data.CtoS.CSGemDisassembly_0x4D2 send_msg = new game.net.data.CtoS.CSGemDisassembly_0x4D2();
        send_msg.idgem = (uint)disassembly_gem.id;
        send_msg.isgold = bGold;
        RootUI.m_client.Send((ushort)game.net.cmdid.CMD_ClientID.CMDID_CS_GEM_DISASSEMBLY, send_msg, sc_gem_disassembly_0x4D2);
    }

    /// <summary>
    /// Removes the gem from its amulet socket, recalculating that amulet, or from its pack cell,
    /// then from the character. Bonuses are shown even when the gem is null. Type 45 floats
    /// param[1] with the shard icon at x+618, and type 46 with the essence icon at x+720, inside a
    /// group centred on the selector panel width plus 720.
    /// </summary>
    void disassemblyGem(Gem gem, System.Collections.Generic.List<game.net.data.StoC.Treasure> bonuses)
    {
        if (gem != null)
        {
            if (m_gem == gem)
                m_gem = null;
            if (gem.idamulet != 0)
            {
                Amulet amulet = Global.character_.getAmulet(gem.idamulet);
                amulet.gems[gem.socket_type] = null;
                amulet.recalulate(true);
            }
            else
                gem_slots[gem.slot] = null;
            Global.character_.remGem(gem.id);
        }

        int nWidth = GeneralSelectUI.getPanelWidth();
        int total_width = nWidth + 720;
        BeginGroup(_rectC(total_width / 2, 240, total_width, 480), false);
        BonusGetUI ui = BaseUI.GetRootUI().GetComponent<BonusGetUI>();
        foreach (game.net.data.StoC.Treasure tr in bonuses)
        {
            _Treasure tr1 = new _Treasure();
            tr1.make(tr);
            BonusGetUI.getBonus(tr1);
            if (tr1.type == 45)
            {
                BaseUI.GetRootUI()._drawBubble(tr1.param[1], new Rect(_rcCur.x + 618f, _rcCur.y + 415f, 200f, 30f), _iconGemShard, 1f, -5f, -20f);
            }
            else if (tr1.type == 46)
            {
                BaseUI.GetRootUI()._drawBubble(tr1.param[1], new Rect(_rcCur.x + 720f, _rcCur.y + 415f, 200f, 30f), _iconGemEssence, 1f, -5f, -20f);
            }
        }
        EndGroup(false);

    }
    /// <summary>
    /// On success, gold is deducted before the gem is removed and bonuses shown. Result 1 shows
    /// message 264.
    /// </summary>
    void sc_gem_disassembly_0x4D2(System.IO.MemoryStream stream, object arg)
    {
        EnableAll();
        if (stream == null)
            return;

        game.net.data.StoC.SCGemDisassembly_0x4D2 recv_msg = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCGemDisassembly_0x4D2>(stream);
        if (recv_msg.result == 0)
        {
            if (recv_msg.gold_consume > 0)
            {
                Global.character_.gold -= (int)recv_msg.gold_consume;
                BaseUI.drawStateBubble("gold-" + recv_msg.gold_consume);
            }
            Gem gem = Global.character_.getGem((ushort)recv_msg.idgem);
            disassemblyGem(gem, recv_msg.bonuses);
            Global.character_.change_bvscore();
        }
        else if (recv_msg.result == 1)
            GetMessageBox().setMessage(string.Empty, get_string(264), null);
    }

    /// <summary>
    /// Answer from the two-price dialog for amulets; bOK selects gold.
    /// </summary>
    void DisassemblyAmuletGoldOK(bool bOK, object[] objs)
    {
        if (bOK)
            cs_amulet_disassembly_0x4D3(true);
        else
            cs_amulet_disassembly_0x4D3(false);
    }

    /// <summary>
    /// Plain confirmation. Declining sends nothing, so input is re-enabled here.
    /// </summary>
    void DisassemblyAmuletOK(bool bOK, object[] objs)
    {
        if (bOK)
            cs_amulet_disassembly_0x4D3(false);
        else
            EnableAll();
    }

    /// <summary>
    /// Targets disassembly_amulet set by the drop handler.
    /// </summary>
    void cs_amulet_disassembly_0x4D3(bool bGold)
    {
        game.net.data.CtoS.CSAmuletDisassembly_0x4D3 send_msg = new game.net.data.CtoS.CSAmuletDisassembly_0x4D3();
        send_msg.idamulet = (uint)disassembly_amulet.id;
        send_msg.isgold = bGold;
        RootUI.m_client.Send((ushort)game.net.cmdid.CMD_ClientID.CMDID_CS_AMULET_DISASSEMBLY, send_msg, sc_amulet_disassembly_0x4D3);
    }

    /// <summary>
    /// A worn amulet is detached from its general, whose stats are recalculated. An unworn one
    /// frees its pack cell. Every gem still socketed is removed along with it, then the same bonus
    /// bubbles as for gems are shown.
    /// </summary>
    void disassemblyAmulet(Amulet amulet, System.Collections.Generic.List<game.net.data.StoC.Treasure> bonuses)
    {
        if (amulet != null)
        {
            if (m_amulet == amulet)
                m_amulet = null;
            FormGeneral general = Global.character_.getFormGeneral(amulet.idgeneral_template);
            if (general != null)
            {
                general.amulet = null;
                general.CalcAllParam();
            }
            else
                amulet_slots[amulet.slot] = null;
            for (int i = 0; i < 8; i++)
            {
                if (amulet.gems[i] != null)
                    Global.character_.remGem(amulet.gems[i].id);
            }
            Global.character_.remAmulet(amulet.id);
        }
        int nWidth = GeneralSelectUI.getPanelWidth();
        int total_width = nWidth + 720;
        BeginGroup(_rectC(total_width / 2, 240, total_width, 480), false);
        BonusGetUI ui = BaseUI.GetRootUI().GetComponent<BonusGetUI>();
        foreach (game.net.data.StoC.Treasure tr in bonuses)
        {
            _Treasure tr1 = new _Treasure();
            tr1.make(tr);
            BonusGetUI.getBonus(tr1);
            if (tr1.type == 45)
            {
                BaseUI.GetRootUI()._drawBubble(tr1.param[1], new Rect(_rcCur.x + 618f, _rcCur.y + 415f, 200f, 30f), _iconGemShard, 1f, -5f, -20f);
            }
            else if (tr1.type == 46)
            {
                BaseUI.GetRootUI()._drawBubble(tr1.param[1], new Rect(_rcCur.x + 720f, _rcCur.y + 415f, 200f, 30f), _iconGemEssence, 1f, -5f, -20f);
            }
        }
        EndGroup(false);

    }
    /// <summary>
    /// Looks up the amulet by the id in the reply, deducts gold and breaks it up. The score is
    /// recalculated whatever the result.
    /// </summary>
    void sc_amulet_disassembly_0x4D3(System.IO.MemoryStream stream, object arg)
    {
        EnableAll();
        if (stream == null)
            return;

        game.net.data.StoC.SCAmuletDisassembly_0x4D3 recv_msg = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCAmuletDisassembly_0x4D3>(stream);
        if (recv_msg.result == 0)
        {
            Amulet amulet = Global.character_.getAmulet((byte)recv_msg.idamulet);
            if (recv_msg.gold_consume > 0)
            {
                Global.character_.gold -= (int)recv_msg.gold_consume;
                BaseUI.drawStateBubble("gold-" + recv_msg.gold_consume);
            }
            disassemblyAmulet(amulet, recv_msg.bonuses);
        }
        else if (recv_msg.result == 1)
            GetMessageBox().setMessage(string.Empty, get_string(264), null);
        Global.character_.change_bvscore();
    }
}
