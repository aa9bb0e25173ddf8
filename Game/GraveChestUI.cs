/*
 * Runs a grave treasure screen: a 3D scene with five chests and one separate chest, a six-slot
 * pocket of won items, currency counts and buttons, plus server requests to open chests, refresh
 * them, dismantle one item or take all items. Show builds the scene and its GUI camera once and
 * spawns chest objects from Global.character_.grave, and Phone_OnGUI draws each frame and starts
 * requests. Every request goes through a cs_ method that sets the shared sended flag. Its sc_
 * callback clears that flag, deserializes the reply and updates Global.character_ locally. Won
 * items fly from the opened chest to their pocket slot as FlyEffect objects, and the UI stays
 * disabled until every flight has landed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using game.net.data.CtoS;
using game.net.data.StoC;
using game.net;
using JSProtoBuf;

public class GraveChestUI : BaseUI
{
    /// <summary>
    /// Show reads this id to look up the "grave" template, which supplies the drop icon texture.
    /// </summary>
    public UInt16 graveid
    {
        get { return _graveid; }
        set { _graveid = value; }
    }

    /// <summary>
    /// Moves one spawned effect object from the chest to a pocket slot along a bowed path, driven
    /// by Update and polled with AtTarget.
    /// </summary>
    class FlyEffect
    {
        public GameObject obj;
        public Vector3 target_pos;
        private float full_dist;
        private Vector3 base_pos;
        /// <summary>
        /// Sideways bow vector, scaled so its length is 10% of the start-to-target distance.
        /// </summary>
        private Vector3 offset = Vector3.zero;

        /// <summary>
        /// Picks one of three bow directions at random, relative to the main camera: either side of
        /// the path (cross product with camera up) or straight up. For example, a target 10 units
        /// away gives an offset of length 1.
        /// </summary>
        public FlyEffect(GameObject _obj, Vector3 _pos)
        {
            obj = _obj;
            target_pos = _pos;
            base_pos = _obj.transform.position;
            Vector3 dist = target_pos - obj.transform.position;
            full_dist = dist.magnitude;

            int direction = UnityEngine.Random.Range(0, 3);
            switch (direction)
            {
                case 0:
                    offset = Vector3.Cross(dist, -Camera.main.transform.up);
                    break;
                case 1:
                    offset = Camera.main.transform.up;
                    break;
                case 2:
                    offset = Vector3.Cross(dist, Camera.main.transform.up);
                    break;
            }

            offset = offset.normalized * full_dist * 0.1f;
        }

        /// <summary>
        /// base_pos moves straight toward the target at 20 units per second. The drawn position
        /// adds the offset weighted by a half sine wave, so the object starts and ends on the
        /// straight line and bows out in between.
        /// </summary>
        public void Update()
        {
            if (obj != null)
            {
                base_pos = Vector3.MoveTowards(base_pos, target_pos, Time.deltaTime * 20f);
                // The remaining fraction runs from 1 down to 0, so sin(fraction*PI) is 0 at both
                // ends and 1 halfway. With full_dist 10 and 5 units left, the object sits the full
                // offset length off the line.
                float offset_factor = Mathf.Sin((base_pos - target_pos).magnitude / full_dist * Mathf.PI);
                obj.transform.position = base_pos + offset * offset_factor;
            }
        }

        /// <summary>
        /// Returns false once the object is gone, so a missing object never counts as arrived.
        /// </summary>
        public bool AtTarget()
        {
            if (obj == null)
            {
                return false;
            }

            // On the final step base_pos equals target_pos and the sine weight is 0, so the
            // position matches the target exactly. Unity's Vector3 == also tolerates tiny float
            // differences.
            return obj.transform.position == target_pos;
        }
    }

    public static Texture2D texStone;
    public static Texture2D texAttack;

    enum enumButton
    {
        Show,
        Hide,
    }

    private bool m_bClear = false;

    private UInt16 _graveid = 0;
    private enumButton btnStyle = enumButton.Show;

    private float m_fTime = 0.0f;
    private float yheight;

    private List<_ButtonMain> btnRight = new List<_ButtonMain>();
    private List<_ButtonMain> btnBottom = new List<_ButtonMain>();

    private _ButtonStyle btnRefresh = new _ButtonStyle();
    private _ButtonStyle btnShowChatWin = new _ButtonStyle();
    private _ButtonStyle btnHideChatWin = new _ButtonStyle();
    private _ButtonStyle btnPickupAll = new _ButtonStyle();
    private _ButtonStyle btnDismantling = new _ButtonStyle();
    private GUIStyle barStyle = new GUIStyle();
    private GUIStyle pocketStyle = new GUIStyle();
    private GUIStyle dropStyle = new GUIStyle();
    private GUIStyle bgStyle = new GUIStyle();
    private GUIStyle ui_bar6 = new GUIStyle();
    private GUIStyle ui_bar9 = new GUIStyle();
    private PositionContainer pos_container;
    private GameObject digong_mesh;
    /// <summary>
    /// Live chest behaviours keyed by chest id: 1 to 5 for the row of chests, 6 for the separate
    /// chest.
    /// </summary>
    private Dictionary<byte, TreasureBoxBehaviour> treasure_boxes = new Dictionary<byte, TreasureBoxBehaviour>();
    /// <summary>
    /// Screen-space GUI points of the six pocket slots. They are written during Phone_OnGUI and
    /// read by AddFlyEffect to aim flights, so a slot must have been drawn at least once before a
    /// flight targets it.
    /// </summary>
    private static Vector3[] pocketStylePos = new Vector3[6];

    /// <summary>
    /// Active flights keyed by the pocket slot each is heading to. Phone_OnGUI hides a slot's icon
    /// while its key is present.
    /// </summary>
    private Dictionary<int, FlyEffect> fly_effects = new Dictionary<int, FlyEffect>();
    private List<int> fly_effect_keys = new List<int>();

    private Camera camGUI;
    /// <summary>
    /// Pocket index drawn under the mouse cursor; -1 means none.
    /// </summary>
    private int dragging_index = -1;
    /// <summary>
    /// Screen rectangle of the last dismantled icon, used as the origin of reward bubbles. It stays
    /// all zero until first set.
    /// </summary>
    private Rect tempRc = new Rect();

    // 状态
    private bool sended;
    /// <summary>
    /// Chest id of the last opened chest; it starts at 255 before any open.
    /// </summary>
    private byte opening_index = 255;

    /// <summary>
    /// Deferred rebuild of chests 1 to 5, checked against refreshTimer in Phone_OnGUI. The
    /// refreshSuper pair works the same way for chest 6.
    /// </summary>
    private bool refreshBox = false;
    private DateTime refreshTimer = DateTime.Now;
    private bool refreshSuperBox = false;
    private DateTime refreshSuperTimer = DateTime.Now;

    private Texture2D texRefreshBg;
    private Texture2D texWordGold;
    private Texture2D texWordNoChance;

    public static Texture2D key_icon, ui_kaibao2;

    public override void Start()
    {
        base.Start();
        visible_count = false;

        // A random start time gives the bobbing a random phase.
        m_fTime = UnityEngine.Random.value;
    }

    void Update()
    {
        m_fTime += Time.deltaTime;
        float C_Y_MOVE_H = 0.5f;
        // m_fTime modulo 1.0 gives a triangle wave: yheight is 10 at phase 0, 0 at 0.5 and 10
        // again at 1.0. For example, m_fTime 0.25 gives m_fH 0.25 and yheight (0.5-0.25)/0.5*10 =
        // 5.
        float m_fH = m_fTime - (int)(m_fTime / C_Y_MOVE_H / 2.0f) * C_Y_MOVE_H * 2.0f;
        yheight = (m_fH > C_Y_MOVE_H) ? (m_fH - C_Y_MOVE_H) / C_Y_MOVE_H * 10.0f : (C_Y_MOVE_H - m_fH) / C_Y_MOVE_H * 10.0f;

        UpdateFlyEffect();
    }

    private void UpdateFlyEffect()
    {
        // The keys are copied first because entries are removed inside the loop, and removing from
        // a dictionary while enumerating its Keys would throw.
        fly_effect_keys.Clear();

        foreach (int key in fly_effects.Keys)
        {
            fly_effect_keys.Add(key);
        }

        for (int i = 0; i < fly_effect_keys.Count; ++i)
        {
            fly_effects[fly_effect_keys[i]].Update();

            if (fly_effects[fly_effect_keys[i]].AtTarget())
            {
                fly_effects[fly_effect_keys[i]].obj.BroadcastMessage("StopPlay", SendMessageOptions.DontRequireReceiver);
                Destroy(fly_effects[fly_effect_keys[i]].obj, 1f);
                fly_effects.Remove(fly_effect_keys[i]);

                // The last landing re-enables the UI that AddFlyEffect disabled.
                if (fly_effects.Count == 0)
                {
                    EnableAll();
                }
            }
        }
    }

    /// <summary>
    /// Disables the UI, spawns a flight at start_pos and aims it at pocket slot item_index. Callers
    /// pass the pocket count before adding the item, so the index is the slot the new item will
    /// fill; it must be below 6 to index pocketStylePos.
    /// </summary>
    private void AddFlyEffect(Vector3 start_pos, int item_index)
    {
        DisableAll();

        GameObject prefab = BaseAsset.Instantiate_mainAsset("campaign/treasure_fly") as GameObject;
        if (prefab == null)
        {
            return;
        }
        // Layer 8 is the only layer camGUI culls in, so the flight is drawn by the GUI camera
        // during OnGUI rather than by the scene camera.
        BaseAsset.SetLayerRecursively(prefab, 8);

        prefab.transform.parent = digong_mesh.transform;
        prefab.transform.position = start_pos;

        // 计算目标点
        Vector3 gui_pos = Camera.main.WorldToScreenPoint(pos_container.Positions[5].position);
        Vector3 pos = new Vector3(gui_pos.x - 305.5f + 46.5f + item_index * 88 + 35, Screen.height - 111 - 80 + 35, 0);
        pos = pocketStylePos[item_index];
        // The stored GUI point is scaled to pixels and its y is flipped, because GUI y grows
        // downward while screen y grows upward.
        pos *= _screenScale;
        pos.y = Screen.height - pos.y;
        // z is the distance in front of camGUI at which ScreenToWorldPoint places the target.
        pos.z = 15;
        FlyEffect info = new FlyEffect(prefab, camGUI.ScreenToWorldPoint(pos));
        // Keyed by slot, so a new flight to the same slot replaces the old entry.
        fly_effects[item_index] = info;
    }

    public override void PrepareLoading(string id)
    {
        AddAsset("ui_grave");

        AddAsset("ui_main");

        AddAsset("campaign/chapter_digongbaoxiang");
        AddAsset("campaign/treasure04");

        AddAsset("campaign/treasure_fly");

        AddAsset("campaign/treasure01");
        AddAsset("campaign/treasure02");
        AddAsset("campaign/treasure03");

        // Pocket items without an icon texture queue their icon asset as a sub-asset; AssetLoaded
        // later assigns the textures.
        foreach (Database.GravePocketItem item in Global.character_.gravepocketitem)
        {
            if (item.treasure.texIcon == null)
            {
                AddAssetSub(item.treasure.getIconName());
            }
        }

        // Every asset must be queued before loading starts.
        CollectingStart();
        StartLoading();
    }

    protected override void Phone_OnGUI()
    {
        if (Global.fullScreenUI)
        {
            return;
        }

        Vector2 pos = new Vector2(10, 10);

        GUI.BeginGroup(new Rect(10, 10, 100, 100));
        Vector2 absTopLeft = GUIUtility.GUIToScreenPoint(pos);
        GUI.EndGroup();

        //屏幕上那两行数字
        GUI.depth = BaseUI.UIDepth_Scene;
        // The currency panel is drawn at 1.5 times the current scale. The scale is restored before
        // the group ends so that later rects use the normal scale.
        float old = _screenScale;
        _screenScale *= 1.5f;
        GUI.BeginGroup(_rect(-4.0f / _screenScale, -9.0f / _screenScale, 352.0f, 100.0f));
        GUI.Label(_rect(24.0f, 29.0f, (357.0f) / _screenScale, 27.0f), String.Empty, _box20Style);
        GUI.Label(_rect(24.0f, 61.0f, (357.0f) / _screenScale, 27.0f), String.Empty, _box20Style);
        GUI.DrawTexture(_rect(40.0f, 31.0f, 23.0f, 23.0f), _iconGemShard);
        GUI.DrawTexture(_rect(166.0f, 31.0f, 23.0f, 23.0f), _iconGemEssence);
        GUI.Label(_rect(40.0f, 61.0f, 23.0f, 23.0f), String.Empty, _moneyIcon2);
        GUI.DrawTexture(_rect(166.0f, 61.0f, 23.0f, 23.0f), _iconGold);
        Label(_rect(60.0f + 4.0f, 35.0f, 76.0f, 17.0f), Global.character_.gem_shard.ToString(), _numLeft, 22, _clrWhite);
        GUI.Label(_rect(40.0f, 35.0f, 76.0f, 17.0f), new GUIContent(string.Empty, "gem_shard"), normalStyle);
        Label(_rect(192.0f + 4.0f, 35.0f, 76.0f - 24.0f, 17.0f), Global.character_.gem_essence.ToString(), _numLeft, 22, _clrWhite);
        GUI.Label(_rect(172.0f, 35.0f, 76.0f, 17.0f), new GUIContent(string.Empty, "gem_essence"), normalStyle);
        Label(_rect(60.0f + 4.0f, 66.0f, 100.0f, 17.0f), Global.character_.money.ToString(), _numLeft, 22, _clrWhite);
        Label(_rect(192.0f + 4.0f, 66.0f, 100.0f, 17.0f), Global.character_.gold.ToString(), _numLeft, 22, _clrWhite);
        _screenScale = old;
        GUI.EndGroup();

        if (MainUI.GetSubUI() == null)
        {
            bool bShowBox = false;

            // Screen position of the separate chest's anchor, with y flipped to GUI coordinates.
            // It centres the banner below.
            Vector3 guipos = Camera.main.WorldToScreenPoint(pos_container.Positions[5].position);
            guipos.y = Screen.height - guipos.y;

            // The banner appears only once chest_times reaches 3 and all five chests of the
            // current round are open.
            if (Global.character_.grave.chest_times >= 3
                && Global.character_.grave.chest_open >= 5)
            {
                BeginGroup(_rect_container((guipos.x - 295 / 2), 60, 295.0f, 119.0f));
                GUI.DrawTexture(_rect_container(0.0f, 0.0f, 295.0f, 119.0f), texRefreshBg);
                GUI.DrawTexture(_rect_container(0.0f + 127.0f, 0.0f + 38.0f, 111.0f, 42.0f), texWordNoChance);
                EndGroup();
            }

            GUI.BeginGroup(_rectCB(360, 236, 720f, 640f));

            //墓碑下的泥土条
            GUI.Label(_rect_container(0f, 0f, 720f, 111f), String.Empty, barStyle);

            int iAmulet = 0;
            int iGem = 0;
            //墓碑下的宝石栏和铭符格子
            for (int i = 0; i < 6; ++i)
            {
                // Six slot groups spaced 107 units apart; each BeginGroup is matched by exactly
                // one EndGroup on every path.
                BeginGroup(_rect_container(41.5f + 107 * i, 0.0f, 111f, 110f));

                Rect rc_pocket = _rectC_phone(40.0f, 53.0f, 80.0f, 106.0f);

                GUI.Label(rc_pocket, String.Empty, pocketStyle);

                // Records the slot centre (37 units into the pocket rect) in screen coordinates
                // for AddFlyEffect.
                pocketStylePos[i] = GUIUtility.GUIToScreenPoint(new Vector2(rc_pocket.x + 37, rc_pocket.y + 37));

                if (i < Global.character_.gravepocketitem.Count)
                {
                    // While an item is still flying into this slot, its icon and dismantle button
                    // are skipped. The group is closed before continue to keep the GUI group stack
                    // balanced.
                    if (fly_effects.ContainsKey(i))
                    {
                        EndGroup();
                        continue;
                    }

                    BeginGroup(_rect_container(0.0f, 0.0f, 108.0f, 80.0f));
                    // The tooltip key carries the slot index, which drawTooltips parses back.
                    Box(_rectC_phone(28.0f, 28.0f, 56.0f, 56.0f), new GUIContent(String.Empty, "gravepocketitem:" + i), Global.character_.gravepocketitem[i].treasure.texIcon);
                    EndGroup();

                    // Per-type counts of pocket items, used by the take-all limit check below.
                    if (Global.character_.gravepocketitem[i].treasure.type == 43)
                        iAmulet++;
                    else if (Global.character_.gravepocketitem[i].treasure.type == 42)
                        iGem++;

                    // The dismantle button sends the item's id. When no request is pending, it
                    // also stores the icon's screen rect for the reward bubbles.
                    if (btnDismantling.Button(true, _rect(0.0f, 72.0f, 108.0f, 50.0f), new GUIContent(String.Empty, "disassembly")))
                    {
                        if (!sended)
                        {
                            tempRc = GUITOScreen(_rectC_phone(28.0f, 28.0f, 56.0f, 56.0f));
                        }

                        cs_grave_disenchant_0x350(Global.character_.gravepocketitem[i].id);
                    }
                }

                EndGroup();
            }

            GUI.EndGroup();

            //墓碑下的泥土条装饰2
            Int32 nX = Screen.width - 341;
            Label(_rect_container(nX, 27.0f, 242.0f, 59.0f), String.Empty, ui_bar6);

            //右上角铲子
            nX = Screen.width - 119;
            Label(_rect(nX, 24.0f, 78.0f, 72.0f), String.Empty, ui_bar9);

            //掉落图标
            nX = Screen.width - 316;
            Label(_rect_container(nX, 48.0f, 190.0f, 18.0f), String.Empty, dropStyle);

            if (btnPickupAll.Button(true, _rectCB_phone(btnPickupAll.width() / 2, 106.0f, btnPickupAll.width(), btnPickupAll.height()), String.Empty))
            {
                //点击全拾，
                if (Global.character_.gravepocketitem.Count == 0)
                {
                    //队列无数据
                }
                else if (Global.character_.amulet_slot_count() + iAmulet > 16)
                {
                    // Take-all is refused with a message when current slots plus pocket items of
                    // that type would exceed 16. For example, 14 amulet slots plus 3 pocket items
                    // of type 43 gives 17, which is refused. An empty pocket sends nothing.
                    GetMessageBox().setMessage(String.Empty, load_str(441), rmg);
                }
                else if (Global.character_.gem_slot_count() + iGem > 16)
                {
                    GetMessageBox().setMessage(String.Empty, load_str(442), rmg);
                }
                else
                {
                    cs_grave_loot_all_0x351();
                }
            }
        }

        // Deferred chest rebuilds run here once their timers expire; the flag is cleared first so
        // each rebuild happens once.
        if (refreshBox && refreshTimer <= DateTime.Now)
        {
            refreshBox = false;
            refreshBoxObj(true);
        }

        if (refreshSuperBox && refreshSuperTimer <= DateTime.Now)
        {
            refreshSuperBox = false;
            refreshSuperChestObj(true);
        }

        // Draws the dragged item's icon as a 50x50 box centred on the cursor, with mouse y flipped
        // into GUI coordinates.
        if (dragging_index >= 0 && Global.character_.gravepocketitem.Count > dragging_index)
        {
            Vector3 pos2 = Input.mousePosition;
            pos2.y = Screen.height - pos2.y;
            Label(_rect_container(pos2.x - 25, pos2.y - 25, 50, 50), string.Empty, _icondiStyle);
            Box(_rect_container(pos2.x - 25, pos2.y - 25, 50, 50), Global.character_.gravepocketitem[dragging_index].treasure.texIcon);
        }

        draw_right_bar_phone();
        draw_bottom_bar_phone();

        // camGUI is disabled, so it renders only here, during the repaint pass; flights on layer 8
        // appear in step with the GUI.
        if (Event.current.type == EventType.Repaint)
        {
            camGUI.Render();
        }

        drawTooltips();
    }

    public override void drawTooltips(string tip)
    {
        TooltipUI tooltipUI = GetTooltipUI();

        // Slot tooltips defer to the treasure's own PrepTooltip. An index beyond the current
        // pocket count shows nothing.
        if (tip.StartsWith("gravepocketitem:"))
        {
            string idx = tip.Substring("gravepocketitem:".Length);
            int i_idx = int.Parse(idx);
            if (Global.character_.gravepocketitem.Count > i_idx)
            {
                Global.character_.gravepocketitem[i_idx].treasure.PrepTooltip();
            }
        }
        else if (tip == "gem_shard")
        {
            tooltipUI.ShowTooltipContent(String.Empty, get_string(305), 250, 14);
        }
        else if (tip == "gem_essence")
        {
            tooltipUI.ShowTooltipContent(String.Empty, get_string(306), 250, 14);
        }
        else if (tip == "disassembly")
        {
            tooltipUI.ShowTooltipContent(String.Empty, get_string(319), 250, 14);
        }
    }

    /// <summary>
    /// Assigns the loaded texture to every pocket item still missing an icon whose icon name
    /// matches, so items sharing an icon all get it.
    /// </summary>
    protected override void AssetLoaded(string AssetName)
    {
        foreach (Database.GravePocketItem item in Global.character_.gravepocketitem)
        {
            if (item.treasure.texIcon == null && item.treasure.getIconName() == AssetName)
            {
                item.treasure.texIcon = LoadTexture(AssetName);
            }
        }
    }

    protected override void Show()
    {
        // The button lists are rebuilt on each Show, so they are cleared first to avoid
        // duplicates.
        btnBottom.Clear();
        btnRight.Clear();

        btnRight.Add(new _ButtonMain(_texReturn, "", 62.0f, _iconMask2, new _ButtonMain.delegate_handle(this._return)));

        ChatBehaviour chat = BaseUI.GetRootUI().GetComponent<ChatBehaviour>();
        if (chat != null)
        {
            // Chat is hidden while this screen is shown; _return makes it visible again.
            chat.Hide();
        }

        // The scene, its GUI camera and the chest objects are built only once, the first time
        // digong_mesh is null.
        if (digong_mesh == null)
        {
            string graveRes = "campaign/chapter_digongbaoxiang";

            AssetBundle gravebundle = BaseAsset.was.GetAsset(graveRes);
            if (gravebundle != null)
            {
                digong_mesh = Instantiate(gravebundle.mainAsset) as GameObject;
                digong_mesh.transform.parent = gameObject.transform;
                pos_container = digong_mesh.GetComponent<PositionContainer>();

                Camera cam = digong_mesh.GetComponentInChildren<Camera>();
                if (cam != null)
                {
                    // The GUI camera is a child of the scene camera with zero local offset and a
                    // copy of its settings, so both project identically. It is disabled for manual
                    // Render calls, culls only layer 8 and clears nothing, so it draws over
                    // existing pixels.
                    GameObject guiChild = new GameObject("GUICamera");
                    guiChild.transform.parent = cam.transform;
                    guiChild.transform.localPosition = Vector3.zero;
                    guiChild.transform.localRotation = Quaternion.identity;
                    camGUI = guiChild.AddComponent<Camera>();
                    camGUI.CopyFrom(cam);
                    camGUI.enabled = false;
                    camGUI.cullingMask = 1 << 8;
                    camGUI.clearFlags = CameraClearFlags.Nothing;
                }
            }

            // Initial chests appear without their Refresh animation.
            refreshBoxObj(false);
            refreshSuperChestObj(false);
        }

        // Assumes "ui_grave" was loaded by PrepareLoading; the bundle is used without a null
        // check.
        AssetBundle bundle = BaseAsset.was.GetAsset("ui_grave");
        texAttack = bundle.Load("ui_icon5") as Texture2D;
        Visible();

        btnRefresh.make(bundle, "button_shuaxin");
        btnShowChatWin.make(bundle, "button_xianshi");
        btnHideChatWin.make(bundle, "button_yincang");
        btnPickupAll.make(bundle, "button_quanshi");
        btnDismantling.make(bundle, "button_chaijie");

        key_icon = bundle.Load("ui_kaibao") as Texture2D;
        ui_kaibao2 = bundle.Load("ui_kaibao2") as Texture2D;

        texRefreshBg = bundle.Load("ui_bar8") as Texture2D;
        texWordGold = bundle.Load("ui_zi_xyjb") as Texture2D;
        texWordNoChance = bundle.Load("ui_zi_csyw") as Texture2D;

        barStyle.normal.background = bundle.Load("ui_bar4") as Texture2D;
        pocketStyle.normal.background = bundle.Load("ui_di_5") as Texture2D;
        ui_bar6.normal.background = bundle.Load("ui_bar6") as Texture2D;
        ui_bar9.normal.background = bundle.Load("ui_bar9") as Texture2D;
        Database._grave g = Global.getTemplate("grave", graveid) as Database._grave;
        if (g != null)
        {
            dropStyle.normal.background = bundle.Load(g.drop) as Texture2D;
        }

        AssetBundle bundle_main = BaseAsset.was.GetAsset("ui_main");
        _ButtonMain btn;
        btn = new _ButtonMain(bundle_main, "icon_hufu", "amulet", 62.0f, _iconMask, new _ButtonMain.delegate_handle(this._amulet));
        btn.setMarkUp(new _ButtonMain.delegate_mark_up(this._amulet_new), _markNewStyle);
        btnBottom.Add(btn);
        bgStyle.normal.background = bundle_main.Load("ui_zhu_bar1") as Texture2D;
        bgStyle.border = (new RectOffset(30,30,30,30));
    }

    /// <summary>
    /// Spawns chest objects for unopened chests 1 to 5. Position index i holds chest id i+1, and
    /// only ids above chest_open are spawned. For example, with chest_open 2, chests 3, 4 and 5
    /// appear. The treasure04 bundle and pos_container must both be present.
    /// </summary>
    void refreshBoxObj(bool jump)
    {
        AssetBundle chestbundle = BaseAsset.was.GetAsset("campaign/treasure04");
        AssetBundle blue = BaseAsset.was.GetAsset("campaign/treasure01");
        AssetBundle purple = BaseAsset.was.GetAsset("campaign/treasure02");
        AssetBundle gold = BaseAsset.was.GetAsset("campaign/treasure03");

        if (chestbundle != null
            && pos_container != null)
        {
            for (int i = 0; i < 5; i++)
            {
                if (i + 1 > Global.character_.grave.chest_open)
                {
                    GameObject go = null;
                    // checkChest chooses the prefab: 1 uses treasure03, 2 uses treasure01, 3 uses
                    // treasure02. Any other value, or a missing bundle, spawns nothing for that
                    // position.
                    switch (Global.character_.grave.checkChest((byte)(i + 1)))
                    {
                        case 1:
                            if (gold != null)
                            {
                                go = Instantiate(gold.mainAsset) as GameObject;
                            }
                            break;

                        case 2:
                            if (blue != null)
                            {
                                go = Instantiate(blue.mainAsset) as GameObject;
                            }
                            break;

                        case 3:
                            if (purple != null)
                            {
                                go = Instantiate(purple.mainAsset) as GameObject;
                            }
                            break;
                    }

                    if (go == null)
                    {
                        continue;
                    }

                    go.transform.parent = pos_container.Positions[i].transform;
                    go.transform.localPosition = Vector3.zero;
                    go.transform.localRotation = Quaternion.identity;

                    TreasureBoxBehaviour code = go.GetComponent<TreasureBoxBehaviour>();
                    treasure_boxes[(byte)(i + 1)] = go.GetComponent<TreasureBoxBehaviour>();

                    go.GetComponent<TreasureBoxBehaviour>().mesh = go;
                    go.GetComponent<TreasureBoxBehaviour>().ParentUI = this;
                    go.GetComponent<TreasureBoxBehaviour>().chestid = (byte)(i + 1);
                    // The display name string id is 489 plus the checkChest value minus 1, so
                    // values 1, 2 and 3 map to 489, 490 and 491.
                    go.GetComponent<TreasureBoxBehaviour>().name = load_str(489 + (uint)Global.character_.grave.checkChest((byte)(i + 1)) - 1);

                    // jump plays the box's Refresh effect; it is true for rebuilds after a round
                    // ends or a paid refresh.
                    if (jump)
                    {
                        treasure_boxes[(byte)(i + 1)].Refresh();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Spawns the separate chest at position index 5 under chest id 6, named with string 492.
    /// </summary>
    void refreshSuperChestObj(bool jump)
    {
        AssetBundle chestbundle = BaseAsset.was.GetAsset("campaign/treasure04");

        if (chestbundle != null
            && pos_container != null)
        {
            GameObject go = Instantiate(chestbundle.mainAsset) as GameObject;
            go.transform.parent = pos_container.Positions[5].transform;
            go.transform.localPosition = Vector3.zero;
            go.transform.localRotation = Quaternion.identity;

            treasure_boxes[6] = go.GetComponent<TreasureBoxBehaviour>();

            go.GetComponent<TreasureBoxBehaviour>().mesh = go;
            go.GetComponent<TreasureBoxBehaviour>().ParentUI = this;
            go.GetComponent<TreasureBoxBehaviour>().chestid = 6;
            go.GetComponent<TreasureBoxBehaviour>().name = load_str(492);

            if (jump)
            {
                treasure_boxes[6].Refresh();
            }
        }
    }

    void draw_right_bar()
    {
        int i = 0;
        foreach (_ButtonMain b in btnRight)
        {
            BeginGroup(_rectRB(78.0f, (float)(83 + i * 62), 75.0f, 75.0f));
            if (b.Button(_rect(8.0f, 7.0f, 59.0f, 59.0f)))
            {
                i += 1;
            }
            EndGroup();
        }
    }

    /// <summary>
    /// Buttons without a texture are skipped, because their rect size comes from the texture.
    /// </summary>
    protected override void draw_right_bar_phone()
    {
        float y = 20;
        foreach (_ButtonMain b in btnRight)
        {
            if (b.getTex() != null
                && b.Button(_rectRB_phone(20 + b.getTex().width, y + b.getTex().height, b.getTex().width, b.getTex().height)))
            {
                y += 20 + b.getTex().height;
            }
        }
    }

    protected override void draw_bottom_bar_phone()
    {
        float x = 120;
        foreach (_ButtonMain b in btnBottom)
        {
            if (b.getTex() != null
                && b.Button(_rectRB_phone(x + b.getTex().width, 20 + b.getTex().height, b.getTex().width, b.getTex().height)))
            {
                x += 20 + b.getTex().width;
            }
        }
    }

    void draw_bottom_bar()
    {
        int i = 1;
        foreach (_ButtonMain b in btnBottom)
        {
            BeginGroup(_rectRB((float)(92 + i * 62), 92.0f, 92.0f, 84.0f));
            if (b.Button(_rect(12.0f, 15.0f, 54.0f, 66.0f)))
            {
                i += 1;
            }

            EndGroup();
        }
    }

    /// <summary>
    /// Frees what this UI created outside its own hierarchy: the flight objects, the scene instance
    /// and the GUI camera object.
    /// </summary>
    public override void Destroy()
    {
        base.Destroy();

        foreach (KeyValuePair<int, FlyEffect> pair in fly_effects)
        {
            Destroy(pair.Value.obj);
        }
        fly_effects.Clear();

        if (digong_mesh != null)
        {
            Destroy(digong_mesh);
            digong_mesh = null;
        }
        if (camGUI)
        {
            Destroy(camGUI.gameObject);
        }
    }

    /// <summary>
    /// The old main UI is read before SetOldUI is called with this UI's messenger. The chat is then
    /// shown again and the previous level loaded.
    /// </summary>
    private void _return()
    {
        RootMessenger old_mainui = BaseAsset.lds.GetOldMainUI();

        BaseAsset.lds.SetOldUI(rmg);

        ChatBehaviour chat = BaseUI.GetRootUI().GetComponent<ChatBehaviour>();
        if (chat != null)
        {
            chat.Visible();
        }

        // With no previous UI, or when it was the Login level, control goes to the Campaign level
        // instead.
        if (old_mainui == null || old_mainui.LevelID == "Login")
        {
            GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("Campaign", rmg);
        }
        else
        {
            GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel(old_mainui.LevelID, rmg);
        }
    }

    bool _amulet_new()
    {
        return Global.character_.amulet_new;
    }

    private void _amulet()
    {
        AmuletUI ef = BaseUI.GetRootUI().GetComponent<AmuletUI>();

        if (MainUI.handle_sub_ui(ef, "amulet"))
        {
            ef.MyLoading();
        }
    }

    /// <summary>
    /// Sends an open request only when fewer than five chests are open this round, the pocket has
    /// room, and the cost template for round chest_times+1 exists and is affordable. A full pocket
    /// shows a message; a failed cost check sends nothing.
    /// </summary>
    public void cs_grave_open_chest_0x34E()
    {
        if (Global.character_.grave.chest_open < 5)
        {
            if (Global.character_.gravepocketitem.Count >= 6)
            {
                GetMessageBox().setMessage(String.Empty, load_str(477), rmg);
            }
            else
            {
                Database._grave_chest_cost gcc = Global.getTemplate("grave_chest_cost", (uint)Global.character_.grave.chest_times + 1) as Database._grave_chest_cost;
                if (gcc != null
                    && Global.character_.money >= gcc.money)
                {
                    if (!sended)
                    {
                        CSGraveOpenChest_0x34E data = new CSGraveOpenChest_0x34E();
                        // Message id 846 is 0x34E in hex, matching the method suffix; the reply
                        // goes to sc_grave_open_chest_0x34E.
                        RootUI.m_client.Send(846, data, sc_grave_open_chest_0x34E);
                        sended = true;
                    }
                }
            }
        }
    }

    void sc_grave_open_chest_0x34E(MemoryStream stream, object arg)
    {
        // The flag is cleared before any other check, so a null stream still allows new requests.
        sended = false;

        if (stream == null)
        {
            return;
        }

        SCGraveOpenChest_0x34E response = Serializer.Deserialize<SCGraveOpenChest_0x34E>(stream);
        switch (response.operate)
        {
            case SCGraveOpenChest_0x34E.Operate.OK:
                {
                    // Chests open in id order, so the opened one is always chest_open+1.
                    opening_index = (byte)(Global.character_.grave.chest_open + 1);
                    treasure_boxes[opening_index].Open();
                    Vector3 start_pos = treasure_boxes[opening_index].transform.position;
                    // Flights start one unit above the opened chest.
                    start_pos.y++;
                    treasure_boxes[opening_index].showTip = false;
                    // The opened box is removed from the map at once but its object lives 3
                    // seconds; the round rebuild below uses the same 3-second delay.
                    Destroy(treasure_boxes[opening_index].gameObject, 3f);
                    treasure_boxes.Remove(opening_index);

                    // Cost is looked up with chest_times+1 before chest_times changes, matching
                    // the tier checked before sending.
                    Database._grave_chest_cost gcc = Global.getTemplate("grave_chest_cost", (uint)Global.character_.grave.chest_times + 1) as Database._grave_chest_cost;
                    if (gcc != null)
                    {
                        Global.character_.money -= (int)gcc.money;
                        drawStateBubble("gravemoney-" + gcc.money);
                    }

                    Global.character_.grave.chest_open++;
                    // A non-empty chest list starts a new round: chest types are set for ids 1
                    // onward, the open count resets and chest_times advances.
                    if (response.chest.Count > 0)
                    {
                        int i;
                        for (i = 0; i < response.chest.Count; ++i)
                        {
                            Global.character_.grave.setChest((byte)(i + 1), (byte)response.chest[i]);
                        }

                        Global.character_.grave.chest_open = 0;
                        Global.character_.grave.chest_times++;
                        refreshTimer = DateTime.Now.AddSeconds(3.0f);
                        refreshBox = true;
                    }

                    foreach (db_character_grave_pocket itemdata in response.bonus)
                    {
                        // The flight is added before the item, so its slot index equals the item's
                        // future position. For example, with 2 items held and 2 bonuses, the
                        // flights target slots 2 and 3.
                        AddFlyEffect(start_pos, Global.character_.gravepocketitem.Count);
                        Global.character_.addGravePocketItem(itemdata);
                    }

                    // Icons still missing after the bonuses are added are queued and loaded as
                    // sub-assets.
                    bool flag = false;
                    foreach (Database.GravePocketItem item in Global.character_.gravepocketitem)
                    {
                        if (item.treasure.texIcon == null)
                        {
                            AddAssetSub(item.treasure.getIconName());
                            flag = true;
                        }
                    }

                    if (flag)
                    {
                        StartLoadingSub();
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Only the pocket space is checked before sending; gold is not checked here.
    /// </summary>
    public void cs_grave_super_chest_0x35B()
    {
        if (Global.character_.gravepocketitem.Count >= 6)
        {
            GetMessageBox().setMessage(String.Empty, load_str(477), rmg);
        }
        else if (!sended)
        {
            CSGraveSuperChest_0x35B data = new CSGraveSuperChest_0x35B();
            RootUI.m_client.Send(859, data, sc_grave_super_chest_0x35B);
            sended = true;
        }
    }

    void sc_grave_super_chest_0x35B(MemoryStream stream, object arg)
    {
        sended = false;

        if (stream == null)
        {
            return;
        }

        SCGraveSuperChest_0x35B response = Serializer.Deserialize<SCGraveSuperChest_0x35B>(stream);
        switch (response.operate)
        {
            case SCGraveSuperChest_0x35B.Operate.OK:
                {
                    opening_index = 6;
                    treasure_boxes[opening_index].Open();
                    Vector3 start_pos = treasure_boxes[opening_index].transform.position;
                    start_pos.y++;

                    // Cost tier is superchest_times+1, capped at 8. For example, 10 prior opens
                    // gives 11, which becomes 8.
                    int id = Global.character_.grave.superchest_times + 1;
                    if (id > 8)
                    {
                        id = 8;
                    }

                    Database._grave_superchest_cost g = Global.getTemplate("grave_superchest_cost", (uint)id) as Database._grave_superchest_cost;
                    if (g != null)
                    {
                        Global.character_.gold -= (int)g.gold;
                        drawStateBubble("gravegold-" + g.gold);
                    }
                    // Unlike the row of chests, chest 6 is opened but stays in treasure_boxes.
                    Global.character_.grave.superchest_times++;

                    foreach (db_character_grave_pocket itemdata in response.bonus)
                    {
                        AddFlyEffect(start_pos, Global.character_.gravepocketitem.Count);
                        Global.character_.addGravePocketItem(itemdata);
                    }

                    bool flag = false;
                    foreach (Database.GravePocketItem item in Global.character_.gravepocketitem)
                    {
                        if (item.treasure.texIcon == null)
                        {
                            AddAssetSub(item.treasure.getIconName());
                            flag = true;
                        }
                    }

                    if (flag)
                    {
                        StartLoadingSub();
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Sends the refresh request only when bOK is true.
    /// </summary>
    void refreshOK(bool bOK, object[] arg)
    {
        if (bOK)
        {
            cs_grave_refresh_chest_0x34F();
        }
    }

    void cs_grave_refresh_chest_0x34F()
    {
        if (!sended)
        {
            CSGraveRefreshChest_0x34F data = new CSGraveRefreshChest_0x34F();
            RootUI.m_client.Send(847, data, sc_grave_refresh_chest_0x34F);
            sended = true;
        }
    }

    void sc_grave_refresh_chest_0x34F(MemoryStream stream, object arg)
    {
        sended = false;

        if (stream == null)
        {
            return;
        }

        SCGraveRefreshChest_0x34F response = Serializer.Deserialize<SCGraveRefreshChest_0x34F>(stream);
        switch (response.operate)
        {
            case SCGraveRefreshChest_0x34F.Operate.OK:
                {
                    // buytimes is incremented before the price lookup, so the charged tier is the
                    // one calcBuyGold showed beforehand. For example, buytimes 0 shows price 1,
                    // then becomes 1 and charges price 1.
                    Global.character_.grave.buytimes++;

                    Database._grave_buy_price gcc = Global.getTemplate("grave_buy_price", (uint)Global.character_.grave.buytimes) as Database._grave_buy_price;
                    if (gcc != null)
                    {
                        Global.character_.gold -= gcc.gold;
                    }

                    Global.character_.grave.refreshChest();

                    // Chests 1 to 5 are torn down and rebuilt with animation; chest 6 is left
                    // alone.
                    for (byte k = 1; k <= 5; k++)
                    {
                        if (treasure_boxes.ContainsKey(k))
                        {
                            if (treasure_boxes[k] != null)
                            {
                                Destroy(treasure_boxes[k].gameObject);
                            }
                            treasure_boxes.Remove(k);
                        }
                    }

                    refreshBoxObj(true);
                }
                break;
        }
    }

    /// <summary>
    /// The item id is passed as the callback argument so the reply handler knows which item to
    /// remove.
    /// </summary>
    void cs_grave_disenchant_0x350(byte id)
    {
        if (!sended)
        {
            CSGraveDisenchant_0x350 data = new CSGraveDisenchant_0x350();
            data.id = (UInt32)id;
            RootUI.m_client.Send(848, data, sc_grave_disenchant_0x350, id);
            sended = true;
        }
    }

    void sc_grave_disenchant_0x350(MemoryStream stream, object arg)
    {
        sended = false;

        if (stream == null)
        {
            return;
        }

        // The state value passed to Send comes back here; it is the byte id given to
        // cs_grave_disenchant_0x350.
        byte index_int = (byte)arg;

        SCGraveDisenchant_0x350 response = Serializer.Deserialize<SCGraveDisenchant_0x350>(stream);
        switch (response.operate)
        {
            case SCGraveDisenchant_0x350.Operate.OK:
                {
                    foreach (Database.GravePocketItem item in Global.character_.gravepocketitem)
                    {
                        if (item.id != index_int)
                        {
                            continue;
                        }

                        if (item.treasure.type == 42)
                        {
                            // The gem index is the low 16 bits of param[0].
                            ushort index = (ushort)(item.treasure.param[0] & 0xffff);
                            Database.Gem g_t = Global.character_.getGem(index);
                            if (g_t != null)
                            {
                                Global.character_.remGem(index);
                            }
                        }
                        else if (item.treasure.type == 43)
                        {
                            // Casting to byte keeps only the low 8 bits of param[0].
                            byte index = (byte)(item.treasure.param[0] & 0xffff);
                            Database.Amulet g_t = Global.character_.getAmulet(index);
                            if (g_t != null)
                            {
                                Global.character_.remAmulet(index);
                            }
                        }

                        List<_Treasure> treasure = new List<_Treasure>();
                        // Each bonus is built into a _Treasure and credited to the character.
                        // Types 45 and 46 also show a bubble, drawn from tempRc when it has been
                        // set.
                        foreach (db_character_grave_pocket itemdata in response.bonus)
                        {
                            _Treasure trea = new _Treasure();
                            trea.make((byte)itemdata.idtreasure_type, itemdata.param0, itemdata.param1);
                            treasure.Add(trea);
                            Global.character_.addParam(trea.name, trea.param[0], trea.param[1]);
                            if (trea.type == 45)
                            {
                                BaseUI.drawStateBubble("graveshard" + trea.param[1]);
                                // A zero x or y in tempRc counts as unset, and the positioned
                                // bubble is then skipped.
                                if ((tempRc.x != 0) && (tempRc.y != 0))
                                {
                                    GetRootUI()._drawBubble(trea.param[1], new Rect(tempRc.x, tempRc.y, 200.0f, 50.0f), _iconGemShard, 1.0f, 0, -20);
                                }
                            }
                            else if (trea.type == 46)
                            {
                                BaseUI.drawStateBubble("graveessen" + trea.param[1]);
                                if ((tempRc.x != 0) && (tempRc.y != 0))
                                {
                                    GetRootUI()._drawBubble(trea.param[1], new Rect(tempRc.x, tempRc.y - 20.0f, 200.0f, 50.0f), _iconGemEssence, 1.0f, 0, -20);
                                }
                            }
                        }

                        // The loop exits right after removing the item, because continuing a
                        // foreach over a modified list would throw.
                        Global.character_.gravepocketitem.Remove(item);
                        break;
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Re-enables the UI.
    /// </summary>
    private void closeResult()
    {
        EnableAll();
    }

    void cs_grave_loot_all_0x351()
    {
        if (!sended)
        {
            CSGraveLootAll_0x351 data = new CSGraveLootAll_0x351();
            RootUI.m_client.Send(849, data, sc_grave_loot_all_0x351);
            sended = true;
        }
    }

    /// <summary>
    /// On success every pocket item is credited through addParam, then the pocket is emptied.
    /// </summary>
    void sc_grave_loot_all_0x351(MemoryStream stream, object arg)
    {
        sended = false;

        if (stream == null)
        {
            return;
        }

        SCGraveLootAll_0x351 response = Serializer.Deserialize<SCGraveLootAll_0x351>(stream);
        switch (response.operate)
        {
            case SCGraveLootAll_0x351.Operate.OK:
                {
                    foreach (Database.GravePocketItem item in Global.character_.gravepocketitem)
                    {
                        Global.character_.addParam(item.treasure.name, item.treasure.param[0], item.treasure.param[1]);
                    }

                    Global.character_.gravepocketitem.Clear();
                }
                break;
        }
    }

    /// <summary>
    /// Returns the gold price of the next chest refresh. It returns 0 when the VIP level's
    /// grave_buy_times limit is reached or no price template exists. For example, a limit of 3 with
    /// buytimes 3 gives 0.
    /// </summary>
    private int calcBuyGold()
    {
        Database._vip_template vt = Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL) as Database._vip_template;
        if (vt != null)
        {
            if (Global.character_.grave.buytimes >= vt.grave_buy_times)
            {
                return 0;
            }
        }

        Database._grave_buy_price gcc = Global.getTemplate("grave_buy_price", (uint)Global.character_.grave.buytimes + 1) as Database._grave_buy_price;
        if (gcc != null)
        {
            return gcc.gold;
        }

        return 0;
    }
}
