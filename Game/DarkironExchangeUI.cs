/*
 * Lets the player buy dark iron with money in batches of 100 or 1000, priced from the
 * equipment_forge_price template with id 1. MyLoading queues the asset bundle and starts loading,
 * and Show then builds the styles and makes the window visible. Phone_OnGUI draws prices each
 * frame and sends a purchase through cs_equipment_forge_exchange, whose reply handler applies the
 * cost and gain to Global.character_ and draws bubbles. When funds look short, a message box
 * offers a route to add funds, after which exchangeOnClose reopens this screen.
 */
using UnityEngine;

public class DarkironExchangeUI : BaseUI {
    Texture2D texTitle;
    /// <summary>
    /// Set while an exchange request awaits its reply.
    /// </summary>
    bool send;

    private GUIStyle ui_xuantie = new GUIStyle();
    private GUIStyle ui_xuantie1 = new GUIStyle();
    private _ButtonStyle button_goumai = new _ButtonStyle();
    private _ButtonStyle button_shibeigoumai = new _ButtonStyle();

    public DarkironExchangeUI() { }

    override public void Start() { base.Start(); }

    void Update() { }

    public void MyLoading() {
        BaseAsset.lds.Visible_sub();
        DisableAll();
        AddAsset("ui_equipmentforge");
        CollectingStart(false);
        StartLoading();
    }

    protected override void Show() {
        BaseAsset.lds.Hide();
        EnableAll();
        Visible();

        AssetBundle ui_equipmentforge = BaseAsset.was.GetAsset("ui_equipmentforge");
        ui_xuantie.normal.background = ui_equipmentforge.Load("ui_xuantie") as Texture2D;
        ui_xuantie1.normal.background = ui_equipmentforge.Load("ui_xuantie1") as Texture2D;
        button_goumai.make(ui_equipmentforge, "button_goumai");
        button_shibeigoumai.make(ui_equipmentforge, "button_shibeigoumai");
    }

    protected override void Phone_OnGUI() {
        // When BeginGUI returns false nothing of this window is drawn this frame.
        if (!BeginGUI(BaseUI._rectC(203.0f, 153.0f, 407.0f, 306.0f), UIDepth_Sub, _bgStyle, null)) { return; }

        // NOTE：因为money不能超四个字节，所以做了个特殊处理。money超过万显示为万数
        string temp = (Global.character_.money).ToString();
        // The test is strictly greater, so exactly 10000 prints in full; 123456 prints as 12 plus
        // the suffix string, with the remainder dropped.
        if (Global.character_.money > 10000) {
            temp = (Global.character_.money / 10000).ToString() + load_str(20387u);
        }

        float right_ = DrawTopBar(_ziMoney, temp, _iconDarkIron, (Global.character_.dark_iron).ToString(), false, 345);

        // for background
        Label(_rect(64.0f, 79.0f, 113f, 138f), string.Empty, _boxnew6Style);
        Label(_rect(224.0f, 79.0f, 113f, 138f), string.Empty, _boxnew6Style);

        Label(_rect(84.0f, 99.0f, 72.0f, 72.0f), string.Empty, ui_xuantie);
        Label(_rect(244.0f, 99.0f, 72.0f, 72.0f), string.Empty, ui_xuantie1);
        OutlinedLabel(_rect(96.0f, 149.0f, 58.0f, 20.0f), load_str(21060u), _textRight, _clrWhite, 20);
        OutlinedLabel(_rect(248.0f, 149.0f, 58.0f, 20.0f), load_str(21061u), _textRight, _clrWhite, 20);
        GUI.DrawTexture(_rect(130.0f, 173.0f, 38.0f, 36.0f), _iconMoney);
        GUI.DrawTexture(_rect(290.0f, 173.0f, 38.0f, 36.0f), _iconMoney);

        // Only the template with id 1 is read; if it is missing, neither prices nor buy buttons
        // are drawn.
        Database._equipment_forge_price price = Global.getTemplate("equipment_forge_price", 1u) as Database._equipment_forge_price;
        if (price != null) {
            // Prices for 100 and 1000 units are shown in ten-thousands, e.g. price 500 gives
            // 500*100/10000 = 5. Integer division drops any remainder, so the client-side funds
            // check below can accept a balance slightly short of the real cost.
            int money = ((int)price.price * 100 / 10000);
            Label(_rect(73.0f, 183.0f, 63.0f, 20.0f), money + load_str(20387u), _textCenter, _clrWhite, 20);
            if (button_goumai.Button(IsEnable(), _rect(67.0f, 232.0f, 108.0f, 50.0f), string.Empty)) {
                // This check only decides whether to send; the server's reply sets the real cost.
                if (money * 10000 <= Global.character_.money) {
                    cs_equipment_forge_exchange(100);
                } else {
                    GetMessageBox().setMessage(string.Empty, load_str(424u), rmg, OnNoMoney, true);
                }
            }

            // The same price scaled for 1000 units, e.g. price 500 gives 500*1000/10000 = 50.
            money = (((int)price.price) * 1000 / 10000);
            Label(_rect(233.0f, 183.0f, 63.0f, 20.0f), money + load_str(20387u), _textCenter, _clrWhite, 20);
            if (button_shibeigoumai.Button(IsEnable(), _rect(227.0f, 232.0f, 108.0f, 50.0f), string.Empty)) {
                if (money * 10000 <= Global.character_.money) {
                    cs_equipment_forge_exchange(1000);
                } else {
                    GetMessageBox().setMessage(string.Empty, load_str(424u), rmg, OnNoMoney, true);
                }
            }
        }

        // When EndGUI returns true, the equipment reinforce screen is loaded, provided
        // handle_sub_ui allows the switch.
        if (EndGUI(true,true,true)) {
            EquipmentReinforceUI playerEquip = BaseUI.GetRootUI().GetComponent<EquipmentReinforceUI>();
            if (MainUI.handle_sub_ui(playerEquip, string.Empty)) {
                playerEquip.MyLoading();
            }
        }
    }

    public void cs_equipment_forge_exchange(uint amount) {
        // Only one exchange request is in flight at a time; the flag is cleared on any reply,
        // including a null one.
        if (send) {
            return;
        }
        send = true;
        game.net.data.CtoS.CSEquipmentForgeExchange_0x383 ctos = new game.net.data.CtoS.CSEquipmentForgeExchange_0x383();
        ctos.amount = amount;
        // The amount is passed as the callback argument so the reply handler knows how much dark
        // iron was bought.
        RootUI.m_client.Send<game.net.data.CtoS.CSEquipmentForgeExchange_0x383>((ushort)0x383, ctos, sc_equipment_forge_exchange, amount);
    }

    public void sc_equipment_forge_exchange(System.IO.MemoryStream stream, object arg) {
        // Cleared before the null check so a failed request does not block later purchases.
        send = false;
        if (stream == null) {
            return;
        }
        // The requested amount comes back through the callback argument, so the added dark iron
        // equals what was asked for, while the money taken is the server's cost.
        uint amount = (uint)arg;
        game.net.data.StoC.SCEquipmentForgeExchange_0x383 stoc = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCEquipmentForgeExchange_0x383>(stream);
        if (stoc.ok) {
            // Local balances are changed from the reply alone; no fresh character data is
            // requested.
            Global.character_.money -= (int)stoc.cost;
            drawStateBubble("money-" + stoc.cost);
            Global.character_.dark_iron += (int)amount;
            BaseUI.GetRootUI()._drawStateBubble("money-" + stoc.cost);
            // Bubbles are placed relative to a 345 by 247 box centred on the screen, the money
            // loss at the left and the dark iron gain further right.
            BaseUI.GetRootUI()._drawBubble(((int)stoc.cost) * (-1), BaseUI._rect((Screen.width - 345) / 2 + 71, (Screen.height - 247) / 2 + 26, 100, 30), BaseUI._iconMoney, 1.0f, 0.0f, -20);
            BaseUI.GetRootUI()._drawBubble((int)amount, BaseUI._rect((Screen.width - 345) / 2 + 187, (Screen.height - 247) / 2 + 25, 100, 30), BaseUI._iconDarkIron, 1.0f, 0.0f, -20);
        }
    }

    private void OnNoMoney(bool bOK, object[] objs) {
        // bOK carries the player's answer to the message box; declining does nothing.
        if (bOK) {
            // After funds are added elsewhere, exchangeOnClose reopens this screen as the sub UI.
            MainUI._resource_wealth(exchangeOnClose);
        }
    }

    void exchangeOnClose() {
        // The component is fetched from the root UI, so the reopened screen is the one registered
        // there.
        DarkironExchangeUI exchangeUI = BaseUI.GetRootUI().GetComponent<DarkironExchangeUI>();
        if (exchangeUI != null) {
            exchangeUI.MyLoading();
            MainUI.SetSubUI(exchangeUI);
        }
    }
}
