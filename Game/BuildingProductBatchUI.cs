/*
 * Opens a dialog for producing a building's product many times at once and sends that order to the
 * server. MyLoading opens or closes the dialog and queues the ui_building bundle plus icons for
 * the building's first and last products, and Show turns them into textures. Web_OnGUI keeps a
 * count between 0 and 1000, shows the output and gold cost for it, and on the batch button asks
 * ConsumeUI to confirm. ProduceBatchOK then sends the request, and a successful reply deducts gold
 * and passes the batch to BuildingHarvestUI.harvestBatch. Closing through EndGUI reopens
 * BuildingProductUI for the same building.
 */
using UnityEngine;

using Database;
using game.net.data.CtoS;
using game.net.data.StoC;
using JSProtoBuf;
using System.IO;

public class BuildingProductBatchUI : BaseUI
{
    private Texture2D texTitle;
    private Texture2D texZiSelect;
    private Texture2D texZiBatch;
    private Texture2D texZiConsume;
    private Texture2D texFrameTimes;

    /// <summary>
    /// Set by MyLoading and cleared on close, so a later MyLoading for the same building is not
    /// mistaken for a second click.
    /// </summary>
    private Database.Building building;

    private Texture2D texProduct;
    /// <summary>
    /// The building's first product; the cost, output and request all use it. It stays null when
    /// the building has no products.
    /// </summary>
    private Database.BuildingProduct product;

    private _ButtonStyle btnBatch = new _ButtonStyle();
    
    /// <summary>
    /// Preset counts; index i matches btnTimes[i].
    /// </summary>
    private static readonly int[] batch_times = { 20, 50, 100 };

    private int m_times = 20;
    /// <summary>
    /// True when the dialog is registered as MainUI's sub UI; it also selects the GUI depth.
    /// </summary>
    private bool m_bSub = false;
    private _ButtonStyle[] btnTimes = new _ButtonStyle[] { new _ButtonStyle(), new _ButtonStyle(), new _ButtonStyle() };

    public BuildingProductBatchUI()
    {

    }

    // Use this for initialization
    public override void Start()
    {
        base.Start();
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// A visible dialog for the same building closes instead. Otherwise icons are queued only when
    /// their texture is still null, so already loaded ones are reused.
    /// </summary>
    public void MyLoading(Building data, bool bSub, __BaseUI.delegate_OnClose onClose)
    {
        m_bSub = bSub;
        OnClose = onClose;

        if ((IsVisible()) &&
            (building != null) && (building.id == data.id))
        {
            MyClose();
        }
        else
        {
            BaseAsset.lds.Visible_sub();
            DisableAll();

            building = data;
            AddAsset("ui_building");

            if (building.m_products.Count > 0)
            {
                // The large banner icon comes from the last product, while the details use the
                // first; with a single product both are the same.
                BuildingProduct be = building.m_products[building.m_products.Count - 1];
                if (be.texIconB == null) AddAsset("product" + be.icon + "_b");
                product = building.m_products[0];
                if (product.texIcon == null) AddAsset("product" + product.icon);
                if (product.texZi == null) AddAsset("product" + product.icon + "_zi");
            }

            CollectingStart(false);
            StartLoading();
        }
    }
    
    /// <summary>
    /// OnClose runs first, so the caller can react before the dialog hides.
    /// </summary>
    private void MyClose()
    {
        // 回调1：tutorial，产出批量回调；
        if (OnClose != null)
            OnClose();

        Hide();
        if (m_bSub) MainUI.SetSubUI(null);

        building = null;
        product = null;
        texProduct = null;
    }

    protected override void Show()
    {
        BaseAsset.lds.Hide();
        EnableAll();
        Visible();
        if (m_bSub) MainUI.SetSubUI(this);
        
        AssetBundle ab = BaseAsset.was.GetAsset("ui_building");
        texTitle = ab.Load("ui_biaoti02") as Texture2D;
        texZiSelect = ab.Load("ui_zi_cishu") as Texture2D;
        texZiBatch = ab.Load("ui_zi_shengchan") as Texture2D;
        texZiConsume = ab.Load("ui_zi_jinbi") as Texture2D;
        texFrameTimes = ab.Load("ui_shurukuang") as Texture2D;

        btnBatch.make(ab, "button_piliang", false);
        btnTimes[0].make(ab, "button_20", false);
        btnTimes[1].make(ab, "button_50", false);
        btnTimes[2].make(ab, "button_100", false);

        if (building.m_products.Count > 0)
        {
            BuildingProduct bei = building.m_products[building.m_products.Count - 1];
            // texProduct is kept across frames and cleared on close, so it is loaded once per
            // opening.
            if (texProduct == null) texProduct = BaseAsset.LoadTexture("product" + bei.icon + "_b");
        }
        if (product != null)
        {
            if (product.texIcon == null) product.texIcon = BaseAsset.LoadTexture("product" + product.icon);
            if (product.texZi == null) product.texZi = BaseAsset.LoadTexture("product" + product.icon + "_zi");
        }
    }

    protected override void Web_OnGUI()
    {
        if (BeginGUI(523, 355, 
            (m_bSub ? UIDepth_Sub : UIDepth_Sub2), 
            _bgStyle, 
            texTitle) == false) return;

        // select times;
        BeginGroup(_rect(30, 58, 466, 210));
        GUI.Label(_rect(0, 0, 466, 210), string.Empty, _boxnew2Style);

        GUI.DrawTexture(_rect(43, 50, 101, 17), texZiSelect);

        BeginGroup(_rect(150, 28, 270, 60));
        GUI.Label(_rect(0, 0, 270, 60), string.Empty, _boxnew6Style);
        GUI.DrawTexture(_rect(20, 20, 66, 22), texFrameTimes);
        _numNCenter.normal.textColor = _clrWhite;
        // The field is rebuilt from m_times every frame, so the clamped value is what the player
        // sees on the next frame. The 4-character limit allows up to 9999, which the clamp lowers
        // to 1000; text that does not parse, such as letters or an empty field, makes TryParse
        // write 0.
        string text = GUI.TextField(_rect(20, 20, 40, 22), m_times.ToString(), 4, _numNCenter);
        int.TryParse(text, out m_times);
        if (m_times <= 0) m_times = 0;
        if (m_times > 1000) m_times = 1000;
        for (int i = 0; i < 3; i++)
        {
            if (btnTimes[i].Button(true, _rect(100 + i * 55, 20, 48, 22), string.Empty))
            {
                m_times = batch_times[i];
            }
        }
        EndGroup();

        // show pre produce costs;
        int cost = (product == null) ? 0 : (building.goldConsume((int)product.time) + building.goldmanaConsume((int)product.mana_consume)) * m_times;
        // The cost above is the per-unit gold for the product's time plus the gold for its mana,
        // multiplied by the count; for example, unit costs of 2 and 3 with 50 productions give
        // 250.
        BeginGroup(_rect(46, 106, 376, 70));
        GUI.Label(_rect(0, 0, 376, 70), string.Empty, _boxnew6Style);
        if (texProduct != null)
        {
            Box(_rect(5, 5, 160, 56), texProduct);
        }

        GUI.DrawTexture(_rect(140, 15, 59, 17), texZiBatch);
        GUI.DrawTexture(_rect(140, 40, 59, 17), texZiConsume);

        Box(_rect(230, 38, 23, 23), _iconGold);
        if (product != null)
        {
            Box(_rect(230, 10, 23, 23), product.OutputIcon);
            Label(_rect(280, 10, 100, 23), (product.Output * m_times).ToString(), _numNLeft, _clrWhite);
            Label(_rect(280, 38, 100, 23), cost.ToString(), _numNLeft, _clrWhite);
        }
        EndGroup();

        EndGroup();

        if (btnBatch.Button(true, _rect((w - 110) / 2, 280, 110, 40), string.Empty))
        {
            DisableAll();
            
            // Input stays disabled until ProduceBatchOK or the reply handler calls EnableAll.
            BaseUI.GetConsumeUI().setConsume(cost, 34, ProduceBatchOK);
        }

        // A true EndGUI closes this dialog and reopens BuildingProductUI with the same building,
        // sub flag and OnClose, so the close callback is passed on rather than run here.
        if (base.EndGUI())
        {
            Hide();
            if (m_bSub) MainUI.SetSubUI(null);

            this.GetComponent<BuildingProductUI>().MyLoading(building, m_bSub, OnClose);

            building = null;
            product = null;
            texProduct = null;
        }
    }

    /// <summary>
    /// Cancelling the confirmation only re-enables input.
    /// </summary>
    private void ProduceBatchOK(bool bOK, object[] objs)
    {
        if (bOK)
        {
            cs_building_produce_batch_0x494();
        }
        else
        {
            EnableAll();
        }
    }

    #region 开始批量生产
    public void cs_building_produce_batch_0x494()
    {
        CSBuildingProduceBatch_0x494 pkt = new CSBuildingProduceBatch_0x494();

        pkt.id = building.id;
        pkt.idproduct = product.id;
        pkt.batch_times = (uint)m_times;

        RootUI.m_client.Send(1172, pkt, sc_building_produce_batch_0x494);
    }

    public void sc_building_produce_batch_0x494(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            EnableAll();
            return;
        }

        SCBuildingProduceBatch_0x494 msg = Serializer.Deserialize<SCBuildingProduceBatch_0x494>(stream);

        // Result 0 is success. Gold is reduced locally by the amount the server reports, not by
        // the cost computed in Web_OnGUI, and harvestBatch receives EnableAll to re-enable input
        // when it finishes. Other results and a null stream only re-enable input.
        if (msg.result == 0)
        {
            Global.character_.gold -= (int)msg.gold_consume;
            drawStateBubble("gold-" + msg.gold_consume);

            BuildingHarvestUI.harvestBatch(msg.id, msg.idproduct, msg.batch_times, this.EnableAll);
        }
        else
        {
            EnableAll();
        }
    }
    #endregion
}
