/*
 * Runs the diamond shop screen. SubLoading queues the asset bundle, Show builds the styles and
 * buttons from it and selects the first category, set_category rebuilds the item list and queues
 * its icons, and AssetLoaded fills in the icons once they arrive. Each frame, Phone_OnGUI draws
 * the diamond balance, the category tabs and a two-column scrolling grid. Pressing buy on an item
 * the player can afford opens the "buydiamond" dialog, which shares curbuy, buycount and subwindow
 * with the grid and sends the purchase through ShopUI.cs_buy, whose callback EndBuy resets that
 * state. ShopItem turns a shop template or a buyback treasure into the name, colour, icon name and
 * tooltip key that the screen draws and that drawTooltips parses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using game.net;
using game.net.data;
using game.net.data.CtoS;
using game.net.data.StoC;

public class ShopDiamondUI : BaseUI
{
    private int category;

    private ShopItem curbuy;

    private GUIStyle sidepic;

    private GUIStyle itemframe;

    private GUIStyle lockframe;

    private GUIStyle name_diamond;

    private GUIStyle buycountbg;

    private GUIStyle buystats;

    /// <summary>
    /// Maps each category id in shop_cats to a ScrollControl slot registered in Start, so each tab
    /// keeps its own scroll position; DrawCategory_phone looks it up by category, so category must
    /// be one of shop_cats.
    /// </summary>
    Dictionary<int, int> cate_scrollpos = new Dictionary<int, int>();

    /// <summary>
    /// Quantity in the purchase dialog; set to 1 when the dialog opens and again in EndBuy.
    /// </summary>
    uint buycount = 1;

    public ShopDiamondUI()
    {

    }
    public override void Start()
    {
        base.Start();
        foreach (int i in shop_cats) {
            cate_scrollpos[i] = ScrollControl.RegisterInfo();
        }
        // Owner tag passed to every tooltip call in drawTooltips.
        tt_owner = "ShopDiamondUI";

    }

    #region Loading
    /// <summary>
    /// Queues the bundle that Show reads, shows the sub-loading indicator that Show hides, then
    /// starts loading.
    /// </summary>
    public void SubLoading()
    {
        AddAsset("ui_shopdiamond");

        base.CollectingStart();

        BaseAsset.lds.Visible_sub();

        StartLoading();
    }

    List<ShopItem> items = new List<ShopItem>();

    /// <summary>
    /// Empty while only the grid is active; "buydiamond" while the purchase dialog is open, which
    /// disables grid buy buttons and icon tooltips.
    /// </summary>
    string subwindow = string.Empty;

    /// <summary>
    /// Sized from shop_cats so tab i selects shop_cats[i]; Show creates exactly three entries to
    /// match the three ids.
    /// </summary>
    _RadioStyle[] b_page = new _RadioStyle[shop_cats.Length];
    _ButtonStyle b_buy = new _ButtonStyle();
    _ButtonStyle b_less = new _ButtonStyle();
    _ButtonStyle b_more = new _ButtonStyle();
    #endregion
    #region Show
    protected override void Show()
    {
        AssetBundle ds = BaseAsset.was.GetAsset("ui_shopdiamond");
        init_lable(ds, "ui_bg_jinzuanshangdian", ref sidepic);

        init_lable(ds, "ui_goumaibar", ref itemframe);
        init_lable(ds, "ui_bar5", ref lockframe);
        init_lable(ds, "ui_jinzuo", ref name_diamond);
        init_lable(ds, "ui_kuang", ref buycountbg);
        init_lable(ds, "ui_zi_mc", ref buystats);

        b_page[0] = new _RadioStyle();
        b_page[0].make(ds, "button_quanbu");
        b_page[1] = new _RadioStyle();
        b_page[1].make(ds, "button_ziyuan");
        b_page[2] = new _RadioStyle();
        b_page[2].make(ds, "button_fushi");

        b_buy.make(ds, "button_goumai");
        b_less.make(ds, "button_jian");
        b_more.make(ds, "button_jia");

        // Loads the first category's items and queues their icons before the screen is made
        // visible.
        set_category(shop_cats[0]);

        Enable();
        Visible();
        BaseAsset.lds.Hide();
    }
    #endregion
    /// <summary>
    /// Category ids matched against the templates' category field; their order sets the tab order
    /// left to right.
    /// </summary>
    static int[] shop_cats = {
                             101,
                             102,
                             103,
                         };

    /// <summary>
    /// Keeps templates whose category equals id, whose sub_category equals subid (0 by default) and
    /// whose unlock is not above the character's shop_open; with shop_open 2, entries with unlock
    /// 0, 1 and 2 are kept. Each kept icon is queued with AddAssetSub, StartLoadingSub loads them,
    /// and AssetLoaded assigns the textures.
    /// </summary>
    void set_category(int id, int subid = 0)
    {

        category = id;

        // The list is rebuilt from scratch, so switching tabs discards the previous category's
        // items.
        items.Clear();
        foreach (DictionaryEntry de in Global.getTemplates("shop")) {
            Database._shop one = de.Value as Database._shop;
            if (one.category == id && one.sub_category == subid && one.unlock <= ((Database._character)Global.character_).shop_open) {
                ShopItem item = new ShopItem(one);
                AddAssetSub(item.icon_name);
                items.Add(item);
            }
        }
        sort_items();

        StartLoadingSub();
    }
    #region Update

    /// <summary>
    /// Orders by sortid ascending and breaks ties by template id, so (sortid 2, id 7) comes before
    /// (sortid 2, id 9), which comes before (sortid 5, id 1).
    /// </summary>
    void sort_items()
    {
        items.Sort(
        (a, b) => {
            if (a.shoptemp.sortid != b.shoptemp.sortid) {
                return a.shoptemp.sortid.CompareTo(b.shoptemp.sortid);
            }

            return a.shoptemp.id.CompareTo(b.shoptemp.id);
        });
    }
    #endregion

    /// <summary>
    /// Only icons that are still null are loaded, so repeated calls leave textures already assigned
    /// untouched.
    /// </summary>
    protected override void AssetLoaded(string AssetName)
    {
        foreach (ShopItem one in items) {
            if (one.icon == null) {
                one.icon = LoadTexture(one.icon_name);
            }
        }
    }
    /// <summary>
    /// Places two items per row: an even count goes to x -5, an odd count to -5 + 404 + 27 = 426,
    /// and the row is count / 2 times stepy; count 5 gives x 426, y -1 + 2 * 110 = 219.
    /// </summary>
    void DrawOneShopItem_phone(ShopItem one, int count, int stepy)
    {
        int leftx = -5 + count % 2 * 404;
        int topy = -1 + count / 2 * stepy;
        if (count % 2 == 1) {
            leftx = leftx + 27;
        }
        if (one != null) {
            Label(_rect(leftx, topy, 404, 110), string.Empty, itemframe);  //底图
            // The tooltip key is attached only when no dialog is open, so the grid behind the
            // dialog shows no tooltips.
            if (subwindow == string.Empty) {

                GUI.Label(_rect(leftx + 26, topy + 24, 60, 60),
                          new GUIContent(one.icon, one.tip),
                          normalStyle);  //物品大图标
            } else {
                GUI.Label(_rect(leftx + 26, topy + 24, 60, 60),
                          new GUIContent(one.icon, string.Empty),
                          normalStyle);
            }

            Label(_rect(leftx + 154, topy + 26, 130, 20), one.name, _textNLeft, one.name_clr);
            Label(_rect(leftx + 193, topy + 62, 60, 20), one.shoptemp.cost.ToString(), _numNLeft, _clrWhite);
            // The button is active only when levellock is true and no dialog is open;
            // affordability is checked after the press, against the cost of a single unit.
            if (b_buy.Button(one.levellock && subwindow == string.Empty, _rect(leftx + 298, topy + 15, 78, 78), string.Empty)) {
                if (((Database._character)Global.character_).diamond < one.shoptemp.cost) {
                    GetMessageBox().setMessage(string.Empty, get_string("shop_nomoney2"), rmg);
                } else {
                    subwindow = "buydiamond";
                    buycount = 1;
                    curbuy = one;
                }
            }
            // When levellock is false, the lock frame is drawn over the whole cell.
            if (!one.levellock) {
                Label(_rect(leftx, topy, 404, 110), string.Empty, lockframe);
            }

        }

    }

    #region Show_phone
    protected override void Phone_OnGUI()
    {
        if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone)) {
            return;
        }

        GUI.BeginGroup(_rect_beginGroup(0, 0, 960, 640));

        int wsp = 960;
        int hsp = 640;
        #region 窗口背景


        // While the dialog is open, saves the enabled state in basestate and disables the screen
        // so the background is drawn inactive; the dialog branch restores the state before drawing
        // its own controls.
        if (subwindow != string.Empty) {
            basestate = IsEnable();
            Disable();
        }
        #region 钻石

        BeginGroup(_rect_container(355, 6, 250, 54));
        Label(_rect_container(0, 0, 250, 54), string.Empty, _box15Style);
        Label(_rect(50, 14, 88, 26), new GUIContent(string.Empty, "treasure61"), name_diamond, _clrWhite);
        Label(_rect(140, 17, 100, 20), ((Database._character)Global.character_).diamond.ToString(), _numNLeft, _clrWhite);
        EndGroup();
        #endregion

        Label(_rect_container(11, 53, 937, 576), string.Empty, _boxnew4Style);
        Label(_rect(40, 122, 881, 478), string.Empty, _boxnew6Style);
        #endregion

        #region 页面按钮
        int cat_x = 64;
        for (int i = 0; i < shop_cats.Length; ++i) {
            // The first argument is false for the current tab, so pressing the active tab cannot
            // reload the same list.
            if (b_page[i].Button(category != shop_cats[i], _rect(cat_x, 84, 120, 38), string.Empty)) {
                set_category(shop_cats[i]);
            }

            cat_x += 138;
        }
        #endregion
        // The grid is drawn before the dialog so the dialog is painted on top of it.
        DrawCategory_phone();

        switch (subwindow) {
            case "buydiamond":
                if (basestate) {
                    Enable();
                }
                my_enabled = basestate;
                int wwith = 422;
                int hheight = 267;
                // Centres the dialog in the 960x640 group: x (960 - 422) / 2 = 269, y (640 - 267)
                // / 2 = 186.
                BeginGroup(_rect((wsp - wwith) / 2, (hsp - hheight) / 2, wwith, hheight));
                Label(_rect(0, 0, wwith, hheight), string.Empty, _bgStyle);
                Label(_rect(28, 54, 89, 89), string.Empty, _icondiStyle);
                if (curbuy.icon != null) {
                    GUI.DrawTexture(_rect(28, 54, 89, 89), curbuy.icon);
                }
                Label(_rect(135, 44, 42, 114), string.Empty, buystats);
                Label(_rect(197, 45, 150, 20), curbuy.name, _textNLeft, curbuy.name_clr);
                Label(_rect(197, 92, 23, 23), string.Empty, _diamondIcon);
                Label(_rect(236, 92, 78, 20), (buycount * curbuy.shoptemp.cost).ToString(), _numNLeft, _clrWhite);
                Label(_rect(255, 130, 78, 36), string.Empty, buycountbg);
                if (b_less.Button(true, _rect(188, 120, 54, 54), string.Empty)) {
                    if (buycount > 1) {
                        --buycount;
                    }
                }
                if (b_more.Button(true, _rect(347, 120, 54, 54), string.Empty)) {
                    // Increments only if (buycount + 1) * cost still fits within the balance; the
                    // ulong casts keep the product from wrapping, since for example 4000 * 2000000
                    // exceeds the uint range.
                    if ((ulong)(buycount + 1) * (ulong)curbuy.shoptemp.cost <= (ulong)((Database._character)Global.character_).diamond) {
                        ++buycount;
                    }
                }

                // The text field holds up to 3 characters and is parsed every frame. A quantity
                // that costs too much is clamped to balance / cost by integer division (950
                // diamonds at cost 100 gives 9), 0 becomes 1, and unparsable text leaves buycount
                // unchanged.
                string tmp = TextTextArea(_rect(255, 128, 78, 36), buycount.ToString(), 3, _numNCenter, _clrWhite);
                uint tmp2 = 1;
                if (uint.TryParse(tmp, out tmp2)) {
                    if ((ulong)(tmp2) * (ulong)curbuy.shoptemp.cost > (ulong)((Database._character)Global.character_).diamond) {
                        buycount = (uint)(((Database._character)Global.character_).diamond / curbuy.shoptemp.cost);
                    } else if (tmp2 < 1) {
                        buycount = 1;
                    } else {
                        buycount = tmp2;
                    }
                }

                // Disables the screen and hands the template id and quantity to ShopUI.cs_buy;
                // EndBuy runs as its callback.
                if (_btnnewOK.Button(true, _rect(63, 197, 98, 30), string.Empty)) {
                    Disable();

                    ShopUI ui = GetRootUI().GetComponent<ShopUI>();
                    ui.cs_buy(curbuy.shoptemp.id, buycount, EndBuy);
                }
                // Clears the selection and closes the dialog; buycount is reset the next time a
                // buy button opens the dialog.
                if (_btnnewCancel.Button(true, _rect(246, 197, 98, 30), string.Empty)) {
                    curbuy = null;
                    subwindow = string.Empty;
                }

                EndGroup();
                break;
        }
        GUI.EndGroup();

        if (EndGUI_PHONE())
            MainUI.SetSubUI(null);
    }
    /// <summary>
    /// Row count is ceil(items / 2) with a minimum of 4, and the content height is rows * 110
    /// inside a 4 * 110 + 25 = 465 high viewport; 9 items give 5 rows and 550 content. The vertical
    /// bar is shown only past 8 items, which fill 4 rows. The scroll position is read from and
    /// written back to this category's slot.
    /// </summary>
    void DrawCategory_phone()
    {
        int stepx = 110;
        int linecount = (items.Count + 1) / 2;
        if (linecount < 4) {
            linecount = 4;
        }
        int scroll_height = stepx * 4 + 20+ 5;

        Rect r1 = _rect(69, 129,850, scroll_height);
        Rect r2 = _rect(0,0,850, linecount * stepx);

        Debug.Log("linecount : " + linecount);

        Vector2 vec = ScrollControl.infos[cate_scrollpos[category]].scrollpos;
        vec = GUIHacks.BeginScrollView(r1,
                                       vec,
                                       r2,
                                       false,
                                       items.Count>8,
                                       new GUIStyle(),
                                       _vertScroll1[0],
                                       stepx, 0,
                                       cate_scrollpos[category]);
        ScrollControl.infos[cate_scrollpos[category]].scrollpos = vec;

        int count = 0;
        foreach (ShopItem one in items) {
            DrawOneShopItem_phone(one, count, stepx);
            ++count;
        }
        GUIHacks.EndScrollView();
    }


    #endregion


    /// <summary>
    /// Enabled state saved by Phone_OnGUI while the dialog is open and restored inside the dialog
    /// branch.
    /// </summary>
    bool basestate = false;
    /// <summary>
    /// Callback passed to cs_buy; clears the dialog state and re-enables the screen that the OK
    /// button disabled.
    /// </summary>
    private void EndBuy()
    {
        curbuy = null;
        buycount = 1;
        subwindow = string.Empty;
        Enable();
    }

    /// <summary>
    /// Dispatches on the prefix of the tip strings built by ShopItem or by the balance label
    /// ("treasure61"), strips that prefix and parses the rest. The prefixes are tested in this
    /// order with Contains, and buyback tips are handled only for ARTIFACT_TEMPLATE entries.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        TooltipUI tui = GetTooltipUI();
        if (tip.Contains("item")) {
            int itemid = int.Parse(tip.Replace("item", string.Empty));
            // The parsed equipment id is narrowed to byte before lookup.
            tui.ShowTooltipItemByTemplate(tt_owner, (byte)itemid);
        } else if (tip.Contains("common")) {
            tui.ShowTooltipContent(tt_owner, tip.Replace("common", string.Empty), 250, 16);
        } else if (tip.Contains("buyback")) {
            int idx = int.Parse(tip.Replace("buyback", string.Empty));
            uint type_id = Global.character_.shop_buyback[idx].idtreasure_type;
            switch (type_id) {
                case (uint)game.net.data.StoC.Treasure.EType.ARTIFACT_TEMPLATE: {
                    tui.ShowTooltipArtifacTemplate(tt_owner, (ushort)Global.character_.shop_buyback[idx].param0);
                    break;
                }
            }

        } else if (tip.Contains("rune")) {
            int runeid = int.Parse(tip.Replace("rune", string.Empty));
            tui.ShowTooltipRune(runeid, null);
        } else if (tip.Contains("treasure")) {
            uint treasureid = uint.Parse(tip.Replace("treasure", string.Empty));
            string template = Global.getTreasureTypeTemplate(treasureid).tooltip;
            tui.ShowTooltipContent(tt_owner, template, 250, 16);

        }
    }
}

public class ShopItem
{
    public string icon_name = string.Empty;
    public Texture2D icon;
    public string name = string.Empty;
    public Color name_clr;
    public string tip = string.Empty;

    public Database._shop shoptemp;
    /// <summary>
    /// True when the character's level has reached unlock_level; the grid enables buying only when
    /// it is true.
    /// </summary>
    public bool levellock;

    public ShopItem(Database._shop one)
    {
        shoptemp = one;
        levellock = ((Database._character)Global.character_).level >= one.unlock_level;
        // Cases 42 and 43 split the template name, passing characters 3 to 8 to ParseColor and
        // displaying the text from index 9 on; Substring throws if the name is shorter than 9
        // characters.
        switch (one.idtreasure_type) {
            case 3: {
                Database._equipment_main template = Global.getTemplate("equipment_main", (uint)one.param0) as Database._equipment_main;
                name = template.name;
                name_clr = Global.ParseColor((Global.getTemplate("item_quality", (uint)template.idequipment_color) as Database._item_quality).color);
                icon_name = "item" + template.icon;
                tip = "item" + template.id;
                break;
            }
            case 42: {
                name = one.name.Substring(9);
                icon_name = "amulet/" + one.icon;
                tip = "common" + one.tooltip;
                name_clr = Global.ParseColor(one.name.Substring(3, 6));
                break;
            }
            case 43: {
                name = one.name.Substring(9);
                icon_name = "amulet/" + one.icon;
                tip = "common" + one.tooltip;
                name_clr = Global.ParseColor(one.name.Substring(3, 6));
                break;
            }
            // Rune entries take their name from getRuneName and use a "rune" tooltip key, which
            // drawTooltips parses back to the rune id.
            case 60: {
                _Treasure tmp = new _Treasure();
                tmp.make(one.idtreasure_type, one.param0, one.param1);
                name = Global.getRuneName(one.param0);
                icon_name = tmp.getIconName();
                name_clr = tmp.clr;
                tip = "rune" + one.param0;
                break;
            }
            default: {
                _Treasure tmp = new _Treasure();
                tmp.make(one.idtreasure_type, one.param0, one.param1);
                name = tmp.desc;
                // The listed types keep the plain description; any other type with param1 above 1
                // gets a count suffix, so a description with param1 5 becomes "desc×5".
                switch (one.idtreasure_type) {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 34:
                    case 36:
                    case 53:
                    case 54:
                    case 20:
                        break;
                    default: {
                        if (one.param1 > 1) {
                            name = name + "×" + one.param1;
                        }
                        break;
                    }
                }
                icon_name = tmp.getIconName();
                name_clr = tmp.clr;
                // The tooltip shows the display name, including any count suffix.
                tip = "common" + name;
                break;
            }
        }
    }
    /// <summary>
    /// Only ARTIFACT_TEMPLATE treasures are filled in; other types leave empty strings and a null
    /// shoptemp. The synthetic template uses a fixed cost of 1000 and stores buyback_id narrowed to
    /// sbyte as its id. Name and icon stay empty if no forge info is found, and levellock keeps its
    /// default of false.
    /// </summary>
    public ShopItem(Treasure onet, int buyback_id)
    {
        icon_name = string.Empty;
        name = string.Empty;
        tip = string.Empty;
        switch (onet.idtreasure_type) {
            case (uint)Treasure.EType.ARTIFACT_TEMPLATE: {
                Database._artifact_template onetemplate = Global.getTemplate("artifact_template", (uint)onet.param0) as Database._artifact_template;

                Database._artifact_forge_info main = Database.Artifact.get_forge_info((uint)onet.param0, 0);

                if (main != null) {
                    icon_name = "item" + main.icon;
                    name = main.name;
                    name_clr = __BaseUI.clrQuality((uint)main.color);
                }
                tip = "buyback" + buyback_id;
                shoptemp = new Database._shop();
                shoptemp.id = (sbyte)buyback_id;

                shoptemp.category = 3;
                shoptemp.cost = 1000;
                shoptemp.cost_type = 4;//diamond 
                shoptemp.idtreasure_type = (byte)onet.idtreasure_type;
                shoptemp.param0 = onet.param0;
                shoptemp.param1 = onet.param1;
                shoptemp.unlock = 0;
                break;
            }

            default: {
                break;
            }
        }
    }
}
