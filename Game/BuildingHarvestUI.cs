/*
 * Runs the harvest panel for one building. MyLoading picks the building, queues any of its icon
 * textures that are still missing and places a popup rect beside the building on screen.
 * AssetLoaded fills the textures, and Show gets the caption and button art. Phone_OnGUI then draws
 * either the production progress view or the cooldown view, or hands off to BuildingProductUI.
 * Harvest, start/stop gathering and acceleration each send a request and finish in a reply
 * handler. The static fields keep one pending harvest, and its display mode, across the
 * confirmation box and the server reply.
 */
using UnityEngine;
using System.IO;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;

public class BuildingHarvestUI : BaseUI
{
    /// <summary>
    /// Caption and "finished" textures from the ui_building bundle, set in Show; texFinish replaces
    /// the countdown once no time is left.
    /// </summary>
    Texture2D                   texCaption = null;
    Texture2D                   texFinish = null;
    /// <summary>
    /// The building being shown; null means the panel is closed, so AssetLoaded and Phone_OnGUI
    /// return at once, and Hide resets it.
    /// </summary>
    private Database.Building   building = null;
    /// <summary>
    /// Screen-space popup rect placed to the right of the building by MyLoading.
    /// </summary>
    Rect    m_rect = new Rect();
    /// <summary>
    /// True while an accelerate request is in flight; cs_building_accelerate_0x490 refuses to send
    /// another until the reply handler clears it.
    /// </summary>
    bool    m_bAcceling = false;

    _ButtonStyle btnStart = new _ButtonStyle();
    _ButtonStyle btnStop = new _ButtonStyle();
    _ButtonStyle btnHarvest = new _ButtonStyle();
    _ButtonStyle btnAccel = new _ButtonStyle();
    _ButtonStyle btnCancel = new _ButtonStyle();

    /// <summary>
    /// Shared by all instances: set when a harvest request is sent and cleared in its reply, so
    /// wantHarvest allows at most one harvest request in flight.
    /// </summary>
    public static bool          _bHarvesting = false;
    /// <summary>
    /// Pending harvest kept while the mana-overflow confirmation box is open, because WantHarvestOK
    /// gets only a bool and an object array; it resets both after the answer.
    /// </summary>
    public static byte          _idbuilding = 0;
    /// <summary>
    /// Display mode read by harvest: true shows floating bubbles over the building, false shows a
    /// BattleResultUI reward list. The last wantHarvest call sets it, so an accelerate-triggered
    /// harvest uses whatever mode was left.
    /// </summary>
    public static bool          _bBubble = true;
    public static delegate_OnClose   _onClose = null;

    public override void Start()
    {
        base.Start();
    }

    void Update()
    {
    }

    /// <summary>
    /// Clearing building here is what stops Phone_OnGUI and AssetLoaded from drawing or filling
    /// anything after the panel closes.
    /// </summary>
    public override void Hide()
    {
        base.Hide();
        building = null;
    }

    /// <summary>
    /// Also clears the main UI's sub-UI slot, which Show set to this panel.
    /// </summary>
    void MyClose()
    {
        Hide();
        MainUI.SetSubUI(null);
    }

    /// <summary>
    /// Opening the panel for the building that is already shown closes it instead, so a second tap
    /// on the same building toggles it off.
    /// </summary>
    public void MyLoading(Database.Building data)
    {
        if (null != building && building.id == data.id)
        {
            MyClose();
            return;
        }

        // Input is disabled and the building swapped before loading starts, so nothing is clicked
        // while the assets are in flight.
        BaseAsset.lds.Visible_sub();
        DisableAll();
        building = data;

        AddAsset("ui_building");

        // Only textures still null are queued. The names built here must match the LoadTexture
        // names in AssetLoaded, for example "product" + icon + "_b".
        if (null == building.texIcon)
        {
            AddAssetSub("building" + building.data.icon);
        }

        if (null != building.product)
        {
            if (null == building.product.texIcon)
            {
                AddAssetSub("product" + building.product.icon);
            }

            if (null == building.product.texIconB)
            {
                AddAssetSub("product" + building.product.icon + "_b");
            }

            if (null == building.product.texZi)
            {
                AddAssetSub("product" + building.product.icon + "_zi");
            }
        }

        CollectingStart(false);
        StartLoading();

        // rect
        Vector3 ptScreen = Camera.main.WorldToScreenPoint(building.mesh.transform.position);
        ptScreen.y = Screen.height - ptScreen.y;

        // The popup is W×H scaled by _screenScale, sits 50 px right of the building and is
        // vertically centered on it. Example with width 1280, scale 1 and x 1000: 1000+50+384 =
        // 1434 > 1280, so x becomes 846 and the rect spans 896 to 1280. The y clamps keep the
        // half-height of 76 on screen.
        int W = 384;
        int H = 152;
        if (ptScreen.x + 50 + W * _screenScale > Screen.width)
        {
            ptScreen.x = Screen.width - 50 - W * _screenScale;
        }
        if (ptScreen.y + H * _screenScale / 2 > Screen.height)
        {
            ptScreen.y = Screen.height - H * _screenScale / 2;
        }
        if (ptScreen.y - H * _screenScale / 2 < 0)
        {
            ptScreen.y = H * _screenScale / 2;
        }

        m_rect = new Rect(ptScreen.x + 50, ptScreen.y - H * _screenScale / 2, W * _screenScale, H * _screenScale);
    }

    /// <summary>
    /// Ignores AssetName and, on every call, retries every texture that is still null, so the order
    /// in which assets arrive does not matter. It returns if the panel was closed while loading.
    /// </summary>
    protected override void AssetLoaded(string AssetName)
    {
        if (null == building)
        {
            return;
        }

        if (null == building.texIcon)
        {
            building.texIcon = LoadTexture("building" + building.data.icon);
        }

        if (null != building.product)
        {
            if (null == building.product.texIcon)
            {
                building.product.texIcon = LoadTexture("product" + building.product.icon);
            }

            if (null == building.product.texIconB)
            {
                building.product.texIconB = LoadTexture("product" + building.product.icon + "_b");
            }

            if (null == building.product.texZi)
            {
                building.product.texZi = LoadTexture("product" + building.product.icon + "_zi");
            }
        }
    }

    /// <summary>
    /// Relies on the ui_building bundle queued by MyLoading. It hides the loading indicator, makes
    /// this the sub-UI and builds the five buttons from that bundle.
    /// </summary>
    protected override void Show()
    {
        BaseAsset.lds.Hide();
        Visible();
        EnableAll();
        MainUI.SetSubUI(this);

        // load texture
        AssetBundle asset = BaseAsset.was.GetAsset("ui_building");
        texCaption    = asset.Load("ui_shengchanzhong") as Texture2D;
        texFinish       = asset.Load("tga_yishengchanwanbi") as Texture2D;

        btnStart.make(asset, "button_kaishi", false);
        btnStop.make(asset, "button_tingzhi", false);
        btnHarvest.make(asset, "button_shouhuo", false);
        btnAccel.make(asset, "button_jiasushengchan", false);
        btnCancel.make(asset, "button_quxiao2", false);
    }

    /// <summary>
    /// Picks the view. Automatic types 2 and 3, or any building with a product, get the progress
    /// view. An active cooldown gets drawCD. Otherwise nothing can be harvested, so the panel
    /// closes and BuildingProductUI opens for the same building.
    /// </summary>
    protected override void Phone_OnGUI()
    {
        if (null == building)
        {
            return;
        }

        // Nothing more is drawn this frame when BeginGUI returns false.
        if (false == BeginGUI(446, 240, UIDepth_Sub, _bgStyle, null, texCaption))
            return;

        Rect rc = new Rect();

        rc = _rect(0, 6, 180, 26);

        if (building.data.automatic == 2)
        {
            drawGather_Phone();
        }
        else if (building.data.automatic == 3)
        {
            drawGather_Phone();
        }
        else if (building.product != null)
        {
            drawGather_Phone();
        }
        else if (building.cd_time > TimeUtil.Now)
        {
            drawCD();
        }
        else
        {
            // The building is copied first because MyClose calls Hide, which nulls building.
            Database.Building b = building;
            MyClose();

            BuildingProductUI productUI = GameObject.Find("Capital/CapitalUI").GetComponent<BuildingProductUI>();
            productUI.MyLoading(b, true, null);
        }

        // A true result from EndGUI closes the panel.
        if (EndGUI(true, true, true))
        {
            MyClose();
        }
    }

    /// <summary>
    /// Progress view. Remaining time comes from start_time plus the product time against the clock,
    /// and the bar, label, buttons and output count all derive from it.
    /// </summary>
    void drawGather_Phone()
    {
        Rect rc = _rect(15, 65, w - 30, 82);
        GUI.Label(rc, "", _boxnew3Style);

        rc = _rect(5, 2, 80, 65);

        Database.BuildingProduct prod = building.product;
        // Example with time 600, start 1000 and now 1200: left is 400, and from now 1600 onward it
        // is 0. The clamp covers a start_time in the future: start 1500 at now 1200 gives 900, cut
        // to 600.
        int left_seconds = 0;
        uint total_seconds = prod.time;
        if (building.start_time + total_seconds > TimeUtil.Now)
        {
            left_seconds = (int)(total_seconds + building.start_time - TimeUtil.Now);
        }
        if (left_seconds > total_seconds)
        {
            left_seconds = (int)total_seconds;
        }

        string strLabel = string.Empty;
        if (0 == left_seconds)
        {
            strLabel = load_str(20173);
        }
        else if (building.automatic)
        {
            strLabel = load_str(20174, new object[] { (total_seconds - left_seconds) * prod.mana_output / total_seconds });
        }
        else
        {
            strLabel = load_str(20175, new object[] { Global.getFormatTime(left_seconds) });
        }

        if (0 == left_seconds)
        {
            GUI.DrawTexture(_rect(185, 85, 96, 17), texFinish);
        }
        else
        {
            Label(_rect(138, 78, 176, 26), Global.getFormatTime(left_seconds), _numNCenter, _clrWhite, 12);
        }
        GUI.Label(_rect(138, 102, 176, 26), "", _barBgStyle);
        // Bar width is the elapsed share of 154 px: 200 of 600 seconds elapsed gives about 51 px.
        GUI.DrawTexture(_rect(138 + 11, 110, (float)((total_seconds - left_seconds) * 154) / total_seconds, 10), _barBlueTex);
        // btn_x starts left of center and moves right after each button drawn, so the accelerate
        // and harvest buttons sit side by side.
        float btn_x = w / 2 - 40;
        // Acceleration is offered only while time remains on a non-automatic building.
        if (left_seconds > 0 && !building.automatic)
        {
            // The gold cost comes from the building's goldConsume. Input stays disabled until the
            // consume dialog calls BuildingAccelerateOK, which re-enables it.
            int gold_consume = building.goldConsume(left_seconds);

            if (building.automatic)
            {
                btn_x = w / 2 - 20 - 80;
            }

            // The "accel" tooltip string is the key that drawTooltips matches.
            if (btnAccel.Button(true, _rect(btn_x - 32, 157, 148, 56), new GUIContent("", "accel")))
            {
                DisableAll();
                GetConsumeUI().setConsume(gold_consume, 30, BuildingAccelerateOK);
            }

            if (building.automatic)
            {
                btn_x += 120;
            }
            else
            {
                btn_x += 140;
            }
        }

        // Harvest Button

        if (0 == left_seconds || building.automatic)
        {
            // Harvest is shown once time is up, or at any time for automatic buildings, which
            // harvest a partial amount. Passing false for the bubble flag shows results in a
            // reward list, with HarvestOK run when that list closes.
            if (btnHarvest.Button(true, _rect(btn_x - 14, 165, 112, 40), ""))
            {
                DisableAll();
                wantHarvest(building, HarvestOK, false);
            }

            if (left_seconds > 0)
            {
                btn_x += 100;
            }
            else
            {
                btn_x += 140;
            }
        }

        // Automatic buildings show the amount collected so far out of the full output: 300 of 600
        // seconds with Output 50 reads "25/50". Other buildings show "x" and the full output.
        Box(_rect(28, 78, 112, 56), prod.texIconB);
        if (building.automatic)
        {
            float _off = _fontNumber.draw(_rect(40, 89, 100, 20), (total_seconds - left_seconds) * prod.Output / total_seconds + "/" + prod.Output, TextAnchor.UpperRight);
            // The suffix texture goes left of the drawn number using its width _off, and is capped
            // at 47 when that lands past 40. _off 30 gives 70, capped to 47; _off 70 gives 30,
            // which is kept.
            float off_x = 135 - _off - 35;
            if( off_x > 40 )
                off_x = 47;
            Box(_rect(off_x , 82, 53, 25), prod.texZi);
        }
        else
        {
            _fontNumber.draw(_rect(40, 89, 100, 20), "x" + prod.Output, TextAnchor.UpperRight);
            Box(_rect(47, 82, 53, 25), prod.texZi);
        }
    }

    /// <summary>
    /// For the "accel" tip this repeats drawGather_Phone's remaining-time math. Automatic buildings
    /// show half an hour's mana output, ceil(3600 × mana_output × 0.5 / time): mana 100 per 600 s
    /// gives 300. Other buildings show one per started 30 minutes: 2000 s left gives ceil(1.11) =
    /// 2. Any other tip hides the tooltip.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        TooltipUI tooltip = GetTooltipUI();

        if (tip == "accel")
        {
            if (null == building || null == building.product)
            {
                return;
            }

            int left_seconds = 0;
            uint total_seconds = building.product.time;
            if (building.start_time + total_seconds > TimeUtil.Now)
            {
                left_seconds = (int)(total_seconds + building.start_time - TimeUtil.Now);
            }
            if (left_seconds > total_seconds)
            {
                left_seconds = (int)total_seconds;
            }

            int gold = 0;
            if( building.automatic )
            {
                if (null != building.product)
                {
                    int oneHour = 3600;
                    gold = (int)System.Math.Ceiling(oneHour * building.product.mana_output * 0.5f / building.product.time);
                }

                tooltip.ShowTooltipContent("BuildingHarvest", format(122, gold), 200, _fontSize);
            }
            else
            {
                gold = (int)System.Math.Ceiling(left_seconds / 1800.0f);
                tooltip.ShowTooltipContent("BuildingHarvest", format(123, gold), 200, _fontSize);
            }
            
        }
        else
        {
            tooltip.HideTooltip(string.Empty);
        }
    }

    /// <summary>
    /// Draws one 80×65 reward tile and moves rc across a two-column grid. After the second tile x
    /// steps back 160 and y moves down 60. Zero output draws nothing and does not advance the grid.
    /// </summary>
    void drawOutput(ref Rect rc, uint output, Texture2D icon, ref int horz_count, Color clr)
    {
        if (output <= 0)
        {
            return;
        }

        GUI.BeginGroup(rc);
        GUI.Label(_rect(0, 0, 80, 65), "", _box13Style);
        if (icon != null)
            GUI.DrawTexture(_rect(28, 12, 23, 23), icon);

        Label(_rect(0, 37, 80, 20), "+" + output, _numCenter, clr);
        GUI.EndGroup();

        rc.x += 80; horz_count++;
        if (horz_count == 2)
        {
            horz_count = 0;
            rc.x -= 160;
            rc.y += 60;
        }
    }

    /// <summary>
    /// Cooldown view: the building icon, a label and the remaining cooldown. Phone_OnGUI calls it
    /// only while cd_time is ahead of now, so the time shown is positive.
    /// </summary>
    void drawCD()
    {
        GUI.Label(_rect(20, 35, w - 40, h - 60), "", _box6Style);
        GUI.Label(_rect(45, 54, 100, 100), "", _box12Style);
        Texture2D icon = null;
        icon = building.texIcon;
        if (icon != null)
            GUI.DrawTexture(_rect(45, 54, 100, 100), icon);

        GUI.Label(_rect(160, 55, w - 203, h - 124), "", _box12Style);

        BeginGroup(_rect(160, 55, w - 203, h - 124));
        GUI.DrawTexture(_rect(10, 5, 56, 56), CapitalUI.texCD);

        Label(_rect(70, 20, _rcCur.width - 80, 30), load_str(20172), _textLeft, _clrWhite, 16);

        int left_seconds = (int)(building.cd_time - TimeUtil.Now);
        Label(_rectB(10, 34, _rcCur.width - 20, 20), Global.getFormatTime(left_seconds), _numCenter, _clrRed, 26);
        EndGroup();

        if (_btnClose2.Button(true, _rectB(w / 2 - 49, 74, 98, 30), ""))
        {
            MyClose();
        }
    }


    /// <summary>
    /// Result of the gold-consume dialog. It re-enables input whatever the answer, and sends the
    /// accelerate request only if confirmed.
    /// </summary>
    void BuildingAccelerateOK(bool bOK, object[] objs)
    {
        EnableAll();

        if (true == bOK)
        {
            cs_building_accelerate_0x490();
        }
    }

    /// <summary>
    /// Start/stop gathering view. The countdown runs only while gathering and otherwise shows the
    /// full product time. It is clamped to 0 and to the product time like the other views.
    /// </summary>
    void drawAutomatic()
    {
        GUI.Label(_rect(20, 37, w - 40, h - 70), "", _frame1Style);
        GUI.Label(_rect(35, 50, w - 70, h - 115), "", _box6Style);
        GUI.Label(_rect(60, 75, 56, 56), "", _box14Style);
        if (building.product.texIcon != null)
            GUI.DrawTexture(_rect(60, 75, 56, 56), building.product.texIcon);

        GUI.Label(_rect(130, 75, w - 190, 56), "", _box12Style);

        BeginGroup(_rect(130, 75, w - 190, 56));
        int left_seconds = (int)building.product.time;
        if (building.gathering)
        {
            left_seconds = (int)(building.product.time + building.start_time - TimeUtil.Now);
            if (left_seconds < 0)
            {
                left_seconds = 0;
            }
        }
        if (left_seconds > building.product.time)
        {
            left_seconds = (int)building.product.time;
        }

        Label(_rect(20, 10, 60, 20), building.product.name, _textLeft, _clrGreen);
        Label(_rect(60, 10, _rcCur.width - 75, 20), load_str(20175, new object[] { Global.getFormatTime(left_seconds) }), _numCenter, _clrWhite);
        GUI.Label(_rect(10, 35, _rcCur.width - 20, 20), "", _expFrame);
        // Bar fill is the elapsed share of the frame width minus 34 px of padding.
        GUI.Label(_rect(15, 39, (building.product.time - left_seconds) * (_rcCur.width - 34) / building.product.time, 8), "", _expBar);
        EndGroup();

        if (building.gathering)
        {
            // Start and stop send the same request, because cs_building_gathering_0x485 sends the
            // inverse of the current state.
            if (btnStop.Button(true, _rect(w / 2 - 143 - 10, 160, 143, 52), ""))
            {
                cs_building_gathering_0x485();
            }
        }
        else
        {
            if (btnStart.Button(true, _rect(w / 2 - 143 - 10, 160, 143, 52), ""))
            {
                cs_building_gathering_0x485();
            }
        }

        if (_btnnewOK.Button(true, _rect(w / 2 + 10, 170, 98, 30), ""))
        {
            MyClose();
        }
    }

    /// <summary>
    /// Runs after a harvest or accelerate result closes. With a cooldown running it only re-enables
    /// input. Automatic type 1 buildings produce once, so the product and its mesh are removed and
    /// BuildingProductUI opens to choose the next one. Other types keep the panel open.
    /// </summary>
    void HarvestOK()
    {
        if (building.cd_time > TimeUtil.Now)
        {
            EnableAll();
            return;
        }

        if (1 == building.data.automatic)
        {
            Database.Building b = building;
            b.idproduct = 0;
            if (null != b.product)
            {
                if (null != b.product.mesh)
                    GameObject.Destroy(b.product.mesh);
            }
            b.product = null;

            EnableAll();
            MyClose();
            BuildingProductUI productUI = GameObject.Find("Capital/CapitalUI").GetComponent<BuildingProductUI>();
            productUI.MyLoading(b, true, null);
        }
        else
        {
            EnableAll();
        }
    }

    // #building_harvest
    public static void wantHarvest(Database.Building b, delegate_OnClose onClose, bool bBubble)
    {
        // Drops the call while a harvest reply is pending.
        if (true == _bHarvesting)
            return;

        // calc output
        int capacity_max = Global.character_.capacityMax;
        int left_seconds = 0;
        uint total_seconds = b.product.time;
        if (b.start_time + total_seconds > TimeUtil.Now)
        {
            left_seconds = (int)(total_seconds + b.start_time - TimeUtil.Now);
        }
        if (left_seconds > total_seconds)
        {
            left_seconds = (int)total_seconds;
        }
        int mana_output = (int)((total_seconds - left_seconds) * b.product.mana_output / total_seconds);

        // Stored before branching so the mode still holds when the harvest is sent later from
        // WantHarvestOK.
        _bBubble = bBubble;
        if (b.product.mana_output > 0 && mana_output + Global.character_.mana > capacity_max)
        {
            _idbuilding = b.id;
            _onClose = onClose;

            // show MessageBox
            BaseAsset.lds.GetCurUI().ToDisable();
            GetMessageBox().setMessage("", load_str(20176), null, WantHarvestOK, true);
        }
        else
        {
            cs_building_harvest_0x482(b.id, onClose);
        }
    }

    /// <summary>
    /// Confirmation answer: the stored harvest is sent only on yes, and the stored id and callback
    /// are cleared either way.
    /// </summary>
    protected static void WantHarvestOK(bool bOK, object[] objs)
    {
        BaseAsset.lds.GetCurUI().ToEnable();
        if (true == bOK)
        {
            cs_building_harvest_0x482(_idbuilding, _onClose);
        }
        _idbuilding = 0;
        _onClose = null;
    }

    // #building_harvest
    public static void cs_building_harvest_0x482(byte id, delegate_OnClose onClose)
    {
        // onClose goes to Send together with the reply handler, which later treats its arg as this
        // delegate and hands it to harvest.
        _bHarvesting = true;

        game.net.data.CtoS.CSBuildingHarvest_0x482 msg = new game.net.data.CtoS.CSBuildingHarvest_0x482();
        msg.id = id;

        RootUI.m_client.Send<game.net.data.CtoS.CSBuildingHarvest_0x482>(0x482, msg, sc_building_harvest_0x482, onClose);
    }

    /// <summary>
    /// Zero output adds nothing. Otherwise one reward entry is made of the given type, count 1,
    /// with the amount as its value.
    /// </summary>
    static void makeOutput(byte idtreasure_type, uint output, System.Collections.Generic.List<_Treasure> vctBonuses)
    {
        if (output <= 0)
        {
            return;
        }

        _Treasure bonus = new _Treasure();
        bonus.make(idtreasure_type, 1, (int)output);
        vctBonuses.Add(bonus);
    }

    /// <summary>
    /// Applies a successful harvest reply to local state. An automatic building harvested mid-cycle
    /// earns the elapsed fraction: start 1000, time 600 and new start 1300 give 0.5. A lucky
    /// building then multiplies by 1.5.
    /// </summary>
    public static void harvest(byte id, uint start_time, object arg)
    {
        Database.Building b = Global.character_.getBuilding(id);
        Database.BuildingProduct product = b.product;
        float multi = 1.0f;
        if( b.automatic && start_time < product.time + b.start_time)
        {
            multi = (start_time - b.start_time) / (float)product.time;
        }

        multi *= b.lucky ? 1.5f : 1.0f;

        // #building_harvest
        System.Collections.Generic.List<_Treasure> vctBonuses = new System.Collections.Generic.List<_Treasure>();
        // Type codes match the icon mapping below: 4 money, 30 stone, 9 fruit (spirit_output), 10
        // enchant, 5 mana.
        makeOutput(4, (uint)(product.money_output * multi), vctBonuses);
        makeOutput(30, (uint)(product.stone_output * multi), vctBonuses);
        int capacity_max = Global.character_.capacityMax;
        makeOutput(9, (uint)(product.spirit_output * multi), vctBonuses);
        makeOutput(10, (uint)(product.enchant_output * multi), vctBonuses);
        // Mana is cut to the remaining capacity, and none is given once mana is at capacity. Mana
        // 900, capacity 1000 and output 300 give 100.
        uint mana_output = (uint)(product.mana_output * multi);
        if (mana_output > 0 && Global.character_.mana < capacity_max)
        {
            if ((Global.character_.mana + mana_output) > capacity_max)
            {
                mana_output = (uint)(capacity_max - Global.character_.mana);
            }
            makeOutput(5, mana_output, vctBonuses);
        }

        // The server's start_time begins the next cycle, so the progress views restart from here.
        b.start_time = start_time;

        if (vctBonuses.Count > 0)
        {
            // List mode passes arg to the BattleResultUI, which holds it as the close callback.
            // Bubble mode credits each reward through BonusGetUI and draws one bubble per reward,
            // 20 px apart.
            if (!_bBubble)
            {
                BattleResultUI ui = BaseUI.GetBattleResultUI();
                ui.Set(null, "", "", 0, 0, vctBonuses, arg as delegate_OnClose);
                ui.MyLoading();
            }
            else
            {
                BonusGetUI bg = GetRootUI().GetComponent<BonusGetUI>();

                // bubble
                int line_count = 0;
                // Bubbles start from the top of the building's collider (center plus extents in
                // y), converted to GUI coordinates and moved 30 px left and 50 px up.
                Vector3 ptScreen = b.mesh.transform.position;
                ptScreen.y = b.mesh.collider.bounds.center.y + b.mesh.collider.bounds.extents.y;
                ptScreen = Camera.main.WorldToScreenPoint(ptScreen);
                ptScreen.y = Screen.height - ptScreen.y;
                ptScreen.x -= 30.0f;
                ptScreen.y -= 50.0f;
                foreach (_Treasure t in vctBonuses)
                {

                    BonusGetUI.getBonus(t);

                    Texture2D icon = null;
                    if (t.type == 4)
                    {
                        icon        = _iconMoney;
                    }
                    else if (t.type == 8)
                    {
                        icon        = _iconExp;
                    }
                    else if (t.type == 30)
                    {
                        icon        = _iconStone;
                    }
                    else if (t.type == 9)
                    {
                        icon        = _iconFruit;
                    }
                    else if (t.type == 10)
                    {
                        icon        = _iconEnchant;
                    }
                    else if (t.type == 5)
                    {
                        icon        = _iconMana;
                    }

                    GetRootUI()._drawBubble(t.param[1], _rect(ptScreen.x, ptScreen.y + line_count * 20, 200, 30), icon, 1.0f, -5, -20);
                    line_count++;
                }

                // In bubble mode the one-shot product is removed here. In list mode HarvestOK does
                // that when it is the callback.
                if (1 == b.data.automatic )
                {
                    b.idproduct = 0;
                    if (null != b.product.mesh)
                        UnityEngine.Object.Destroy(b.product.mesh);
                    b.product = null;
                }

                // Bubble mode has no dialog to wait on, so the callback runs at once.
                if (null != arg)
                {
                    (arg as delegate_OnClose)();
                }
            }
        }
        else
        {
            // With no rewards the callback still runs, so the caller is not left with input
            // disabled.
            if (null != arg)
            {
                (arg as delegate_OnClose)();
            }
        }
    }

    // #building_harvest_batch
    public static void harvestBatch(uint id, uint idproduct, uint batch_times, delegate_OnClose onClose)
    {
        // Builds rewards for batch_times repeats of a product template and shows them in a reward
        // list. Mana is not included. If every amount is zero nothing is shown and onClose is not
        // called here.
        Database.Building b = Global.character_.getBuilding((byte)id);
        Database._building_product product = Global.getTemplate("building_product", idproduct) as Database._building_product;
        float multi = (float)batch_times;

        // #building_harvest
        System.Collections.Generic.List<_Treasure> vctBonuses = new System.Collections.Generic.List<_Treasure>();
        makeOutput(4, (uint)(product.money_output * multi), vctBonuses);
        makeOutput(30, (uint)(product.stone_output * multi), vctBonuses);
        makeOutput(9, (uint)(product.spirit_output * multi), vctBonuses);
        makeOutput(10, (uint)(product.enchant_output * multi), vctBonuses);

        if (vctBonuses.Count > 0)
        {
            BattleResultUI ui = BaseUI.GetBattleResultUI();
            ui.Set(null, "", "", 0, 0, vctBonuses, onClose);
            ui.MyLoading();
        }
    }

    // building_harvest
    public static void sc_building_harvest_0x482(MemoryStream stream, object arg)
    {
        // Cleared before the null check, so a failed request still lets later harvests through.
        _bHarvesting = false;

        if (null == stream)
            return;

        game.net.data.StoC.SCBuildingHarvest_0x482 msg = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCBuildingHarvest_0x482>(stream);
        // A nonzero result changes nothing and does not invoke the callback.
        if (msg.result == 0)
        {
            BuildingHarvestUI.harvest((byte)msg.id, msg.start_time, arg);
        }
    }

    /// <summary>
    /// Asks for the inverse of the current gathering state. The local state changes only when the
    /// reply arrives.
    /// </summary>
    public void cs_building_gathering_0x485()
    {
        game.net.data.CtoS.CSBuildingGathering_0x485 msg = new game.net.data.CtoS.CSBuildingGathering_0x485();
        msg.id = building.id;
        msg.gathering = !building.gathering;

        RootUI.m_client.Send<game.net.data.CtoS.CSBuildingGathering_0x485>(0x485, msg, sc_building_gathering_0x485);
    }

    /// <summary>
    /// On success this adopts the server's gathering flag and start_time. It adds each positive
    /// output's hourly rate to the character totals when gathering starts and subtracts it when
    /// gathering stops. Example: spirit 50 per 600 s gives 50×3600/600 = 300 per hour.
    /// </summary>
    public void sc_building_gathering_0x485(MemoryStream stream, object arg)
    {
        if (null == stream)
            return;

        game.net.data.StoC.SCBuildingGathering_0x485 msg = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCBuildingGathering_0x485>(stream);
        if (msg.result == 0)
        {
            Database.Building b = Global.character_.getBuilding((byte)msg.id);
            b.gathering = msg.gathering;
            b.start_time= msg.start_time;
            b.playAnim();

            if (null != b.product)
            {
                if (b.gathering)
                {
                    if (b.product.spirit_output > 0)
                        Global.character_.woodYield += b.product.spirit_output * 3600 / b.product.time;
                    if (b.product.enchant_output > 0)
                        Global.character_.mineYield += b.product.enchant_output * 3600 / b.product.time;
                    if (b.product.mana_output > 0)
                        Global.character_.manaYield += b.product.mana_output * 3600 / b.product.time;
                }
                else
                {
                    if (b.product.spirit_output > 0)
                        Global.character_.woodYield -= b.product.spirit_output * 3600 / b.product.time;
                    if (b.product.enchant_output > 0)
                        Global.character_.mineYield -= b.product.enchant_output * 3600 / b.product.time;
                    if (b.product.mana_output > 0)
                        Global.character_.manaYield -= b.product.mana_output * 3600 / b.product.time;
                }
            }
        }
    }

    // #building_product_accelerate
    public void cs_building_accelerate_0x490()
    {
        // Refuses while a request is pending or the panel is closed, because the request uses
        // building.id.
        if (m_bAcceling || null == building)
            return;

        m_bAcceling = true;

        game.net.data.CtoS.CSBuildingAccelerate_0x490 msg = new game.net.data.CtoS.CSBuildingAccelerate_0x490();
        msg.id = building.id;

        RootUI.m_client.Send<game.net.data.CtoS.CSBuildingAccelerate_0x490>(0x490, msg, sc_building_accelerate_0x490);
    }

    /// <summary>
    /// Result 0 syncs gold and start_time, shows the gold spent, and harvests at once with
    /// HarvestOK as the callback. Result 2 only syncs gold, and other results change nothing.
    /// </summary>
    public void sc_building_accelerate_0x490(MemoryStream stream, object arg)
    {
        m_bAcceling = false;

        if (null == stream)
            return;

        game.net.data.StoC.SCBuildingAccelerate_0x490 msg = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCBuildingAccelerate_0x490>(stream);
        if (msg.result == 0)
        {
            Global.character_.gold = msg.gold;
            Database.Building b = Global.character_.getBuilding((byte)msg.id);
            b.start_time = msg.start_time;
            if (msg.gold_consume > 0)
            {
                drawStateBubble( "gold-" + msg.gold_consume );
            }

            // #building_harvest
            BuildingHarvestUI.harvest((byte)msg.id, msg.start_time, new delegate_OnClose(HarvestOK));
        }
        else if (msg.result == 2)
        {
            Global.character_.gold = msg.gold;
        }
    }
}
