/*
 * Shows two modal windows in the divinity scene, and both use the "ui_divinity" asset bundle. Each
 * window runs through the same steps: MyLoading hides the loader, disables input and queues the
 * bundle; Show hides the loader, re-enables input and pulls textures out of the loaded bundle;
 * Web_OnGUI then draws the window every frame. DivinityClearUI reports the stone yield for the
 * current challenge level and closes on OK. DivinityHarvestUI offers three harvest tiers. A paid
 * tier first goes through a gold confirmation, while a free tier sends the harvest request at
 * once, and the server reply updates the character's gold, stone and daily harvest count.
 */
using UnityEngine;
using game;
using Proto = JSProtoBuf;

public class DivinityClearUI : BaseUI
{
	private Texture2D texTitle;
	private Texture2D texIcon;
	
	public override void Start()
	{
		base.Start();
	}
	
	void Update()
	{

	}
	
	/// <summary>
	/// Registers itself as the sub-UI before loading starts, while DivinityHarvestUI does so only
	/// in Show; DisableAll blocks input until Show calls EnableAll.
	/// </summary>
	public void MyLoading()
	{
		BaseAsset.lds.Visible_sub();
		DisableAll();
		
		MainUI.SetSubUI(this);
		AddAsset("ui_divinity");
		CollectingStart();
		StartLoading();
	}

    protected override void Show()
	{
		BaseAsset.lds.Hide();
		Visible();
		EnableAll();

		// Reads the bundle that MyLoading queued, so the textures are only valid once loading has
		// reached Show.
		AssetBundle ab = BaseAsset.was.GetAsset("ui_divinity");
        texTitle = ab.Load("ui_zi6") as Texture2D;
        texIcon = ab.Load("ui_icon6") as Texture2D;
	}
	
    protected override void Web_OnGUI()
    {
        if (!BeginGUI(415, 175, UIDepth_Sub, _boxmsgStyle, null))
            return;
        GUI.DrawTexture(_rect(w / 2.0f - 147, 15, 294, 37), texTitle);
        GUI.DrawTexture(_rect(15, 60, 90, 90), texIcon);
        // Yield templates are keyed by challenge level minus 5, so a god_challenge_level of 12
        // looks up god_yield entry 7.
        byte level = (byte)(((Database._character)Global.character_).god_challenge_level - 5);
        // A missing template shows no stones.
        Database._god_yield gy = Global.getTemplate("god_yield", level) as Database._god_yield;
        Label(_rect(130, 65, 230, 30), load_str(20219), _textLeft, _clrCyan);
        // ScenarioSection lays out the formatted text first, so the rect below takes its width
        // from ss.width instead of a fixed size.
        ScenarioSection ss = new ScenarioSection();
        ss.font_size = 20;
        ss.makes_string(load_str(20220, gy == null ? 0 : gy.stone), _textLeft);
        Rect rc = new Rect(130, 95, ss.width, 30);
        ss.draw(rc, _textLeft);

        // Closing calls EnableAll again but leaves the sub-UI slot set, unlike DivinityHarvestUI,
        // which clears it.
        if (_btnnewOK.Button(true, _rect(282, 116, 98, 30), string.Empty))
        {
            Hide();
            EnableAll();
        }

        EndGUI();
    }

}

public class DivinityHarvestUI : BaseUI
{
	private Texture2D texTitle;
	//字面意思1石2石3石，与 _buy_template.gold == 0 完全风马牛不相及
    private Texture2D[] texStone = new Texture2D[3];
    private Color[] clrStone = new Color[3];
    /// <summary>
    /// Holds the tier (1 to 3) picked while the gold confirmation is open, because GoldStoneOK
    /// receives no tier and reads it from here.
    /// </summary>
    private int stone_ratio = 1;


    public override void Start()
	{
		base.Start();
	}
	
	void Update()
	{

	}
	
	public void MyLoading()
	{
		BaseAsset.lds.Visible_sub();
		DisableAll();

		AddAsset("ui_divinity");
		CollectingStart();
		StartLoading();
	}

    protected override void Show()
	{
		BaseAsset.lds.Hide();
		Visible();
		EnableAll();
		// The sub-UI slot is claimed only once the assets are shown, and both close paths release
		// it with SetSubUI(null).
		MainUI.SetSubUI(this);
		
		AssetBundle ab = BaseAsset.was.GetAsset("ui_divinity");
        texTitle = ab.Load("ui_zi4") as Texture2D;
		texStone[0] = ab.Load("ui_icon1") as Texture2D;
        texStone[1] = ab.Load("ui_icon2") as Texture2D;
        texStone[2] = ab.Load("ui_icon3") as Texture2D;
        clrStone[0] = _clrWhite;
        clrStone[1] = _clrGreen;
        clrStone[2] = _clrYellow;
	}
	
    protected override void Web_OnGUI()
    {
        if (!BeginGUI(437, 292, UIDepth_Sub, _bgStyle, null))
            return;
        GUI.BeginGroup(_rect(w / 2.0f - 90, 15, 180, 36));
        GUI.Label(_rect(0, 0, 180, 36), string.Empty, _box15Style);
        GUI.DrawTexture(_rect(47, 9, 86, 18), texTitle);
        GUI.EndGroup();

        // When the daily harvest count is zero, a single message replaces the three tier boxes.
        if (((Database._character)Global.character_).god_bonus_today == 0)
            Label(_rect(10, 100, w - 20, 100), load_str(20221), _textCenter, _clrWhite, 26);
        else
            drawHarvest();

        if (_btnnewOK.Button(true, _rectB(w / 2.0f - 49, 80, 98, 30), string.Empty))
        {
            Hide();
            MainUI.SetSubUI(null);
        }
        EndGUI();
    }

    private void drawHarvest()
    {
        // Uses the same level-minus-5 key as DivinityClearUI; a missing entry makes every tier
        // show 0.
        Database._god_yield gy = Global.getTemplate("god_yield", (uint)(((Database._character)Global.character_).god_challenge_level - 5)) as Database._god_yield;
        // Tier i offers i+1 times the base yield, so with gy.stone 40 the boxes read 40, 80 and
        // 120, tinted white, green and yellow.
        for (int i = 0; i < 3; ++i)
        {
            BeginGroup(_rect(10 + i * 135, 50, 150, 230));
            GUI.Label(_rect(15, 15, 120, 150), string.Empty, _framebox2Style);
            GUI.DrawTexture(_rect(38, 30, 73, 76), texStone[i]);
            Label(_rect(15, 110, 120, 30), load_str(20222, (gy == null ? 0 : gy.stone * (i + 1)).ToString()), _textCenter, clrStone[i]);

            // The price comes from the reset_god_bonus buy template at index i+1; a missing
            // template or a gold value of 0 marks the tier as free.
            Database._buy_template bt = Global.getBuyTemplate(Database._buy_template.TYPE.reset_god_bonus, i + 1);
            string buy = string.Empty;
            if (bt == null || bt.gold == 0)
            {
                buy = load_str(20223);
                Label(_rect(15, 135, 120, 30), buy, _textCenter, _clrGreen);
            }
            else
            {
                buy = load_str(20224);
                Label(_rect(35, 135, 120, 30), buy, _textLeft, _clrYellow);
                Label(_rect(70, 135, 50, 30), bt.gold.ToString(), _textLeft, _clrYellow);
                GUI.DrawTexture(_rect(100, 135, 23, 23), _iconGold);
            }
            if (_hover3Radio.Button(true, _rect(15, 15, 120, 150), string.Empty))
            {
                int gold = 0;
                if (bt != null)
                    gold = bt.gold;
                // A paid tier disables input and opens the consume dialog with GoldStoneOK as its
                // callback; a free tier sends the request immediately.
                if (gold > 0)
                {
                    DisableAll();
                    this.stone_ratio = i + 1;
                    GetConsumeUI().setConsume(gold, 25, GoldStoneOK);
                }
                else
                    cs_god_harvest_0x4B2(i + 1);
            }
            EndGroup();
        }
    }

    /// <summary>
    /// Sends the request only on confirmation, and re-enables input in either case because
    /// drawHarvest disabled it before opening the dialog.
    /// </summary>
    private void GoldStoneOK(bool bOK, object[] objs)
    {
        if (bOK)
            cs_god_harvest_0x4B2(this.stone_ratio);
        EnableAll();
    }
    private void cs_god_harvest_0x4B2(int ratio)
    {
        game.net.data.CtoS.CSGodHarvest_0x4B2 outdata = new game.net.data.CtoS.CSGodHarvest_0x4B2();
        // The request carries the character's current daily harvest count as harvest_times.
        outdata.harvest_times = (uint)((Database._character)Global.character_).god_bonus_today;

        RootUI.m_client.Send<game.net.data.CtoS.CSGodHarvest_0x4B2>((ushort)game.net.data.EProtoCode_CtoS.CS_GOD_HARVEST_0x4B2, outdata,
            new game.net.tcp_client.delegate_handler(sc_god_harvest_0x4B2));
    }
    private void sc_god_harvest_0x4B2(System.IO.MemoryStream stream, object arg)
    {
        if (stream == null)
            return;
        // Result 0 applies the server's gold spend, stone gain and new daily count, then closes;
        // result 1 only syncs the daily count and keeps the window open.
        game.net.data.StoC.SCGodHarvest_0x4B2 retdata = Proto.Serializer.Deserialize<game.net.data.StoC.SCGodHarvest_0x4B2>(stream);
        if (retdata.result == 0)
        {
            if (retdata.gold_consume > 0)
            {
                drawStateBubble("gold-" + retdata.gold_consume);
                ((Database._character)Global.character_).gold -= (int)retdata.gold_consume;
            }
            ((Database._character)Global.character_).stone += (int)retdata.stone_output;
            ((Database._character)Global.character_).god_bonus_today = (byte)retdata.harvest_times;
            GetRootUI()._drawBubble((int)retdata.stone_output,
                    _rect(Screen.width / 2, Screen.height / 2 - 50, 200, 50),
                    _iconStone, 1f, -5, -20);

            // The second bubble floats over the stone object: the top of its collider is projected
            // to the screen, y is flipped because GUI y grows downward, then the point is moved 30
            // left and 50 up.
            GameObject go = DivinityUI.stone_mesh;
            Vector3 pos = go.transform.position;
            pos.y = go.collider.bounds.center.y + go.collider.bounds.extents.y;
            pos = Camera.main.WorldToScreenPoint(pos);
            pos.y = Screen.height - pos.y;
            pos.x -= 30;
            pos.y -= 50;

            GetRootUI()._drawBubble((int)retdata.stone_output, _rect(pos.x, pos.y, 200, 30), _iconStone, 1f, -5, -20);
            Hide();
            MainUI.SetSubUI(null);
        }
        else if (retdata.result == 1)
        {
            ((Database._character)Global.character_).god_bonus_today = (byte)retdata.harvest_times;
        }
    }
}
