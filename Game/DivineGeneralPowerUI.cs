/*
 * A panel that trades orange general soul for skill points. MyLoading requests the
 * "ui_divinegeneralrecruit" bundle and keeps the general and kill ids, and Show takes textures and
 * styles from that bundle. Web_OnGUI draws the panel each frame, keeps the chosen exchange count,
 * and sends the exchange request when the button is pressed. The reply handler updates the
 * character's soul and skill points from a template the server names. Closing the panel switches
 * back to DivineGeneralTrainUI with the same ids.
 */
using System;
using System.IO;

using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;
using JSProtoBuf;

using UnityEngine;

using Object = UnityEngine.Object;
using Random = UnityEngine.Random;


public class DivineGeneralPowerUI : BaseUI {
    Texture2D textitle;
    Texture2D baoji;

    /// <summary>
    /// Exchange count the player picks. Show resets it to 1 and Web_OnGUI keeps it in range, so it
    /// scales only the displayed amounts and the bubbles.
    /// </summary>
    int m_iTimes;

    /// <summary>
    /// Kept together with kill_id only so that closing the panel can pass both back to
    /// DivineGeneralTrainUI.MyLoading.
    /// </summary>
    uint general_id;
    int kill_id;

    GUIStyle bar20 = new GUIStyle();
    GUIStyle bar21 = new GUIStyle();
    GUIStyle jiantou = new GUIStyle();
    GUIStyle cishukuang = new GUIStyle();
    _ButtonStyle btn_duihuan = new _ButtonStyle();

    ScenarioSection ss = new ScenarioSection();

    public DivineGeneralPowerUI() {
    }

    public override void Start() {
        base.Start();
    }

    void Update() {
    }

    /// <summary>
    /// The ids are stored after loading starts; they are only read when the panel closes.
    /// </summary>
    public void MyLoading(uint id, int killid) {
        BaseAsset.lds.Visible_sub();

        DisableAll();

        base.AddAsset("ui_divinegeneralrecruit");
        base.CollectingStart(false);

        this.StartLoading();

        general_id = id;
        kill_id = killid;
    }

    protected override void Show() {
        base.Show();
        m_iTimes = 1;

        AssetBundle asset = BaseAsset.was.GetAsset("ui_divinegeneralrecruit");

        textitle = asset.Load("ui_biaoti2") as Texture2D;
        baoji = asset.Load("ui_baoji2") as Texture2D;

        BaseUI.init_lable(asset, "ui_bar20", ref bar20);
        BaseUI.init_lable(asset, "ui_bar21", ref bar21);
        BaseUI.init_lable(asset, "ui_jiantou", ref jiantou);
        BaseUI.init_lable(asset, "ui_duihuan_cishukuang", ref cishukuang);
        btn_duihuan.make(asset, "button_duihuan");

        EnableAll();
        Visible();
        BaseAsset.lds.Hide();
    }

    protected override void Web_OnGUI() {
        if (!BeginGUI(393, 350, UIDepth_Sub, _bgStyle, textitle))
            return;

        Label(_rect(30, 61, 147, 179), string.Empty, bar21);
        Label(_rect(216, 61, 147, 179), string.Empty, bar20);
        Label(_rect(182, 113, 33, 70), string.Empty, jiantou);
        Label(_rect(32, 265, 328, 62), string.Empty, _box13Style);
        Label(_rect(61, 290, 70, 18), load_str(20623), _textLeft, new Color(0.8f, 1f, 1f));
        Label(_rect(140, 284, 85, 27), string.Empty, _inputBgStyle);

        // The cost shown in both labels is the literal 10000, not a value read from the exchange
        // template.
        int need = 10000;

        Label(_rect(40, 195, 122, 24), ((Database._character)Global.character_).generalsoul_orange.ToString(), _numCenter, _clrWhite, 20);
        Label(_rect(227, 195, 122, 24), need.ToString(), _numCenter, _clrWhite, 20);
        OutlinedLabel(_rect(310, 80, 41, 13), need.ToString(), _numLeft, _clrRed, 13);
        ss.font_size = 14;
        // Shown amounts grow with the count: a count of 3 gives 180 in the first line and 360 in
        // the second.
        ss.makes_string(string.Format(load_str(20620), 60 * m_iTimes), _textLeft);
        ss.draw(55, 245, 100, 20, _textLeft);
        ss.makes_string(string.Format(load_str(20621), 120 * m_iTimes), _textLeft);
        ss.draw(240, 245, 100, 20, _textLeft);
        GUIStyle styleInput = new GUIStyle();
        styleInput.font = ArialFont;
        styleInput.normal.textColor = Color.white;
        styleInput.alignment = TextAnchor.MiddleCenter;
        styleInput.fontStyle = FontStyle.Bold;
        // The field is refilled from m_iTimes every frame, so an edit lasts only if the checks
        // below accept it.
        string input = GUI.TextField(_rect(144, 289, 33, 19), m_iTimes.ToString(), styleInput);

        // Clearing the field sets the count back to 1.
        if (input == string.Empty) {
            m_iTimes = 1;
        }

        int qq;
        // Text that does not parse, or a value of zero or below, leaves the count unchanged. A
        // typed 12000 becomes 9999.
        if (int.TryParse(input, out qq)) {
            if (qq <= 9999 && qq > 0) {
                m_iTimes = qq;
            }
            else if (qq >= 9999) {
                m_iTimes = 9999;
            }
        }

        if (btn_duihuan.Button(IsEnable(), _rect(245, 287, 80, 22), string.Empty)) {
            // The bubbles show the expected change for the chosen count; the stored values change
            // by the exchange the server's reply names.
            cs_divine_general_exchange();
            GetRootUI()._drawBubble(-(60 * m_iTimes), _rect(Screen.width / 2 - 196 + 69, Screen.height / 2 - 175 + 194, 300f, 45f), null, 1.0f, 37.5f, -20f);
            GetRootUI()._drawBubble(120 * m_iTimes, _rect(Screen.width / 2 - 196 + 262, Screen.height / 2 - 175 + 194, 300f, 45f), null, 1.0f, 37.5f, -20f);
        }
        // The up arrow has no cap. A count of 9999 becomes 10000, and on the next frame the field
        // reparses it and clamps it to 9999.
        if (_btnShang.Button(true, _rect(180, 287, 19, 9), string.Empty)) {
            m_iTimes++;
        }
        // The down arrow is disabled at 1, so it cannot take the count below 1.
        if (_btnXia.Button(m_iTimes > 1, _rect(180, 298, 19, 9), string.Empty)) {
            m_iTimes--;
        }
        // On close, the train UI becomes the sub-UI again and reloads with the stored ids.
        if (EndGUI()) {
            DivineGeneralTrainUI ui = GameObject.Find("/Root/RootUI").GetComponent<DivineGeneralTrainUI>();
            MainUI.SetSubUI(ui);
            ui.MyLoading(general_id, kill_id);
        }
    }

    /// <summary>
    /// Allows one request in flight. It is cleared when any reply arrives, including one with a
    /// null stream.
    /// </summary>
    bool sended = false;
    public void cs_divine_general_exchange() {
        if (sended) {
            return;
        }
        sended = true;
        CSDivineGeneralExchange_0x364 t = new CSDivineGeneralExchange_0x364();
        RootUI.m_client.Send((ushort)PacketType.CS_DIVINE_GENERAL_EXCHANGE, t, new tcp_client.delegate_handler(sc_divine_general_exchange));
    }

    public void sc_divine_general_exchange(MemoryStream stream, object arg) {
        sended = false;
        if (stream == null)
            return;
        SCDivineGeneralExchange_0x364 recv = JSProtoBuf.Serializer.Deserialize<SCDivineGeneralExchange_0x364>(stream);
        switch (recv.operate) {
            case SCDivineGeneralExchange_0x364.Operate.OK:
                // The server's changetype picks the orange_soul_exchange template, and that
                // template's cost and skill points are applied once. The local count plays no part
                // here.
                uint id = recv.changetype;
                Database._orange_soul_exchange t = Global.getTemplate("orange_soul_exchange", id) as Database._orange_soul_exchange;
                ((Database._character)Global.character_).generalsoul_orange -= t.orange_cost;
                ((Database._character)Global.character_).skill_point += t.skill_point;
                break;
            // On an error reply the character's values are left as they were.
            case SCDivineGeneralExchange_0x364.Operate.Error:
                break;
        }
    }

    public override void drawTooltips(string tip) {
        base.drawTooltips(tip);
    }
}
