/*
 * Shows the first-purchase bonus panel on phones. MyLoading locks the UI and queues the
 * "ui_firstorderbonus" bundle, and Show loads the styles and twelve light frames and then unlocks
 * it. Phone_OnGUI draws either a charge button, with a pulsing highlight, or a claim button,
 * depending on first_order_bonus. It also draws frame animations and tooltip areas over eight
 * prize slots from the first_order_bonus templates. Claiming sends request 0x703, guarded by
 * sended; the reply updates the flag and shows the prizes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using static game.net.tcp_client;
using JSONObject = Json.JSONObject;
using game.net.data.StoC;
using ProtoBuf;
using Database;
using game.net.data.CtoS;

public class FirstOrderBonusUI : BaseUI
{
    Texture2D texTitle;

    GUIStyle bgstyle = new GUIStyle();
	_ButtonStyle btnCharge = new _ButtonStyle();
	_ButtonStyle btnGetBonus = new _ButtonStyle();
    _ButtonStyle btnClose = new _ButtonStyle();


    List<GUIStyle> firstOrderLightStys1 = new List<GUIStyle>();

    int anime_idx;
    /// <summary>
    /// Frame interval and start time for the light animation on the first two slots; the *1 fields
    /// are the same for the other six.
    /// </summary>
    float anime_timer = 0.1f;
    DateTime anime_time = new DateTime();
    int anime_idx1;
    float anime_timer1 = 0.1f;
    DateTime anime_time1 = new DateTime();
    /// <summary>
    /// Extra pause used by the animation on the six smaller slots between runs.
    /// </summary>
    float pause_timer1 = 1.0f;

    GUIStyle buttonLightSty = new GUIStyle();
    GUIStyle ui_zi_ljzz1 = new GUIStyle();
	GUIStyle ui_zi_ljzz2 = new GUIStyle();
	GUIStyle ui_zi_yu = new GUIStyle();
	GUIStyle ui_zi_sc = new GUIStyle();

	/// <summary>
	/// Length in seconds of one pulse cycle of the charge-button highlight.
	/// </summary>
	float button_anime_time = 0.7f;
	DateTime button_anime_timer = new DateTime();
	float button_anime_alpha = 1.0f;
	/// <summary>
	/// Current size of the button highlight, set by drawButtonAnime and centred on the button.
	/// </summary>
	float width, hight;

	bool sended = false;
	
	public FirstOrderBonusUI()
	{
	}
	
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
        AddAsset("ui_firstorderbonus");
        CollectingStart();
        StartLoading();
    }

    protected override void Show()
    {
        AssetBundle ab = BaseAsset.was.GetAsset("ui_firstorderbonus");

        bgstyle.normal.background = ab.Load("ui_chouchong_di1") as Texture2D;
		btnCharge.make(ab,"button_chongzhi");
		btnGetBonus.make(ab,"button_lingqu");
        btnClose.make(ab, "button_guanbi");
        ui_zi_ljzz1.normal.background = ab.Load("ui_zi_ljzz1") as Texture2D;
		ui_zi_ljzz2.normal.background = ab.Load("ui_zi_ljzz2") as Texture2D;
		ui_zi_yu.normal.background = ab.Load("ui_zi_yu") as Texture2D;
        firstOrderLightStys1.Clear();
        // Loads twelve animation frames named ui_donghua1 to ui_donghua12, rebuilding the list on
        // each Show.
        for (int i = 0; i < 12; i++)
        {
            GUIStyle ui_first_light = new GUIStyle();
            ui_first_light.normal.background = ab.Load("ui_donghua" + (i +1).ToString()) as Texture2D;
            firstOrderLightStys1.Add(ui_first_light);
        }

		texTitle = ab.Load("ui_biaoti1") as Texture2D;
		ui_zi_sc.normal.background = ab.Load("ui_zi_sc") as Texture2D;

        BaseAsset.lds.Hide();

        EnableAll();
		Visible();
    }

	
	
	
    protected override void Phone_OnGUI()
	{
        int _uiDepth;
        _uiDepth = UIDepth_Sub;

        if (!base.BeginGUI_PHONE(_uiDepth, _bgStyle_phone, texTitle))
		{
            return;
		}

        BeginGroup(_rectC(475, 225, 951, 450));
        Label(_rect(0, 0, 951, 450), string.Empty, bgstyle);

        // 1 offers the claim button and 0 the charge button with its pulse. Any other value draws
        // neither.
        if (Global.character_.first_order_bonus == 1)
        {
            if (btnGetBonus.Button(IsEnable(), _rect(65f, 250, 247, 68), string.Empty))
            {
                cs_first_order_bonus();
            }
        }
        else if (Global.character_.first_order_bonus == 0)
        {
            if (btnCharge.Button(IsEnable(), _rect(137, 280, 247, 68), string.Empty))
            {
                RootUI.Coin();
            }
            //draw button anime
            drawButtonAnime();
        }


        //draw anime
        drawAnime();
        // The label is shown if the character owns artifact 26, either among its artifacts or in
        // the shop buyback list.
        bool has_arti = false;
        if (Global.character_.artifacts.ContainsKey(26))
            has_arti = true;
        foreach (game.net.data.StoC.Treasure treasure in Global.character_.shop_buyback)
        {
            if (treasure.idtreasure_type == (uint)game.net.data.StoC.Treasure.Type.TYPE_ARTIFACT && treasure.param0 == 26)
            {
                has_arti = true;
                break;
            }
        }
        if (has_arti)
        {
            Label(_rect(79f, 133f, 30, 17), string.Empty, ui_zi_yu);
        }



		for (int i = 0; i < 8; i++)
		{
			_first_order_bonus fob = Database.Global.getTemplate("first_order_bonus", (uint)i) as _first_order_bonus;
			if (fob != null)
			{
				// Slots 0 and 1 are 60-pixel slots at x = 120 + 70·i. The others are 52 pixels in
				// a 4-column grid with rows 90 apart. For example, i = 5 gives x = 124 + 70·1 =
				// 194 and y = 107 + 90·1 = 197.
				if (i < 2)
				{
                    // The tooltip key is "treasure" followed by type, param0 and param1 separated
                    // by 's', which drawTooltips splits back apart.
                    GUI.Label(_rect(120 + 70 * i, 104, 60, 60), new GUIContent(string.Empty, "treasure" + fob.treasure_type + "s" + fob.param0 + "s" + fob.param1), normalStyle);
				}
				else
				{
                    GUI.Label(_rect(124 + 70 * (i % 4), 107 + 90 * (i / 4), 52, 52), new GUIContent(string.Empty, "treasure" + fob.treasure_type + "s" + fob.param0 + "s" + fob.param1), normalStyle);
				}
			}
		}

        EndGroup();

        //title
        Label(_rectCB_phone(450f, 80, 901, 42), string.Empty, ui_zi_sc);

		if(base.EndGUI())
		{
			MainUI.SetSubUI(null);
		}

		drawTooltips();
	}

    void drawAnime()
    {
        MainUI mainUI = GetMainUI();
        if (mainUI != null)
        {
            // Uses the same slot rectangles as the tooltip loop, converted to screen space. The
            // first two slots use the light frames owned by MainUI, and nothing is drawn if MainUI
            // is absent.
            for (int i = 0; i < 8; i++)
            {
                if (i < 2)
                {
                    addFrameAnimation("FirstOrderBonus" + i, 
                        mainUI.firstOrderLightStys, 
                        anime_timer, 
                        anime_time,
                        GUITOScreen(_rect(120 + 70 * i, 104, 60, 60)),
                        anime_idx,
                        true);
                }
                else
                {
                    addFrameAnimation("FirstOrderBonus" + i, 
                        firstOrderLightStys1, 
                        anime_timer1,
                        anime_time1,
                        GUITOScreen(_rect(124 + 70 * (i % 4), 107 + 90 * (i / 4), 52, 52)),
                        anime_idx1,
                        true,true,pause_timer1);
                }
            }
        }
    }


	void drawButtonAnime()
	{
		// time is the seconds remaining in the current cycle. Once it runs out the deadline moves
		// 0.7 s ahead, and that frame keeps the previous size and style.
		float time = (float)(button_anime_timer - DateTime.Now).TotalSeconds;
		if(DateTime.Now >= button_anime_timer)
		{
			button_anime_timer = DateTime.Now.AddSeconds(button_anime_time);
		}
		else if( time >= 0.6f)
		{
			buttonLightSty = ui_zi_ljzz1;
			width = 139f;
			hight = 58f;
			button_anime_alpha = 1.0f;
		}
		else if( time >= 0.3f)
		{
			buttonLightSty = ui_zi_ljzz2;
			// Over the next 0.3 s the second style grows linearly from 155×62 at time 0.6 to
			// 171×67 at time 0.3.
			width = 155 + 16f * ((0.3f - (time - 0.3f)) / 0.3f);
			hight = 62 + 5f * ((0.3f - (time - 0.3f)) / 0.3f);
			button_anime_alpha = 1.0f;
		}
		else if(time > 0.0f)
		{
			buttonLightSty = ui_zi_ljzz2;
			width = 171f;
			hight = 67f;
			// The last 0.3 s fades out, e.g. time 0.15 gives alpha 0.5.
			button_anime_alpha = time / 0.3f;
		}
		Color color = GUI.backgroundColor;
		// Alpha is applied through GUI.backgroundColor and restored afterwards so other controls
		// keep their colour.
		GUI.backgroundColor = new Color(GUI.backgroundColor.r, GUI.backgroundColor.g, GUI.backgroundColor.b, button_anime_alpha);
		// Centres the highlight on the charge button rectangle (137, 280, 247×68); width 171 gives
		// x = 137 + 38 = 175.
		Label(_rect(137 + (247f - width) / 2, 280 + (68 - hight) / 2, width, hight), string.Empty, buttonLightSty);
		GUI.backgroundColor = color;
	}

	public void cs_first_order_bonus()
	{
		// Blocks duplicate claims until the reply, or a null stream, clears sended.
		if (sended == false)
		{
			sended = true;
			CSFirstOrderBonus_0x703 sendMsg = new CSFirstOrderBonus_0x703();
            RootUI.m_client.Send((UInt16)0x703, sendMsg, sc_first_order_bonus);
		}
		//else do nothing
	}

	public void sc_first_order_bonus(MemoryStream stream, System.Object arg)
	{
        if (stream == null)
        {
            sended = false;
            return;
        }

        sended = false;
        SCFirstOrderBonus_0x703 sc = JSProtoBuf.Serializer.Deserialize<SCFirstOrderBonus_0x703>(stream);
        switch (sc.operate)
        {
            case (SCFirstOrderBonus_0x703.Operate.OK):
				// The bonus state is taken from the reply, so the panel switches buttons on the
				// next frame.
				Database.Global.character_.first_order_bonus = (byte)sc.isGotBonus;
				List<_Treasure> bonus = new List<_Treasure>();
				foreach (game.net.data.StoC.Treasure treasure in sc.bonus)
				{
					// When the general_talisman UI check passes, artifacts are shown in the
					// special-get window and added to the character directly. All other prizes go
					// to the result window.
					if(treasure.idtreasure_type == (uint)game.net.data.StoC.Treasure.Type.TYPE_ARTIFACT &&
						Database.Global.character_.checkUI("general_talisman"))
					{
						GetRootUI().GetComponent<SpecialGetUI>().ShowSPGet_Artifact((uint)treasure.param0);
						Database.Global.character_.addParam("artifact", treasure.param0,treasure.param1);
					}
					else
					{
						_Treasure _bonus = new _Treasure();
						_bonus.make(treasure);
						bonus.Add(_bonus);
					}
				}
				// The UI is unlocked here only when at least one prize went to the result window.
				if(bonus.Count > 0)
				{
					BattleResultUI battle_result = GetBattleResultUI();
					battle_result.setBonus(bonus);
					battle_result.MyLoading();
					EnableAll();
				}
                break;
            case (SCFirstOrderBonus_0x703.Operate.Error):
                //ok
				break;
        }	
	}

	void onBattleResulClose()
	{
		EnableAll();
	}

	public override void drawTooltips(string tip)
	{
		// The base handler runs first. The artifact key is checked before the treasure key, and
		// each branch returns once handled.
		base.drawTooltips(tip);
		TooltipUI tt = GetTooltipUI();
		if (tip.Contains("artifact"))
		{
			string hash = tip.Replace("artifact", string.Empty);
			UInt16 idx = UInt16.Parse(hash);
			
			//artifac_Template
			tt.ShowTooltipArtifacTemplate(string.Empty, idx);
			return;
		}
		if (tip.Contains("treasure"))
		{
			string hash = tip.Replace("treasure", string.Empty);
			// For example, "treasure3s10s2" splits into type 3, param0 10 and param1 2, which
			// rebuild the treasure for its tooltip.
			string[] ary = hash.Split('s');
			int type = int.Parse(ary[0]);
			int param0 = int.Parse(ary[1]);
			int param1 = int.Parse(ary[2]);

			_Treasure tc = new _Treasure();
			tc.make((byte)type, param0, param1);
			tc.PrepTooltip();
			return;
		}
	}
}
