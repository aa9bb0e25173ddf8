/*
 * Requests another player's battle value breakdown from the server, then draws it beside the local
 * player's so each category can be compared. SubLoading only sends the request; sc_compare handles
 * the reply, storing the target's name, level, score and per-category values, and then starts
 * loading the comparison asset bundle. Show runs once loading ends: it takes textures and styles
 * from that bundle and makes the screen visible. Phone_OnGUI then draws the frame, both names and
 * scores, and one bar row per category through DrawOneBar_phone. Drawing reads target and the
 * loaded styles, so it relies on sc_compare and Show having run first.
 */
using UnityEngine;

/*
 * 此文件用于玩家之间战力对比
 */
using game.net.data.CtoS;
using game.net.data.StoC;
using JSProtoBuf;

public class BattleValueCompareUI: BaseUI
{
	/// <summary>
	/// Built from the server reply in sc_compare; its cur_sum and unlock_check arrays use the same
	/// category index as icon and the switch in DrawOneBar_phone.
	/// </summary>
	Database.Battle_Value target;			//战力值结构

	uint t_score;
	uint t_level;
	/// <summary>
	/// Copy of the local battlescore_form taken when the reply arrives, so the number shown does
	/// not follow later changes.
	/// </summary>
	uint myscore;
	
	Texture2D title;
    Texture2D green_left;						
    Texture2D green_right;    
    Texture2D red_left;						
    Texture2D red_right; 
	GUIStyle bg_left;
	GUIStyle bg_right;
    GUIStyle bar;							
    GUIStyle tilt_green;						
    GUIStyle tilt_red; 
	GUIStyle locked;
	GUIStyle[] icon = new GUIStyle[8];	//图标
	
	_ButtonStyle   b_go = new _ButtonStyle();
	
	string t_name = string.Empty;
	
	public BattleValueCompareUI()
	{}
	
	void Start()
	{
		base.Start();
	}
	
	void Update()
	{
		
	}
	
	//设置为从 竞技场 进入
	public void SetOnClose_Arena()
	{ OnClose = ArenaSelectUI.arenaMyLoading; }
	
	
	//预加载图片资源
	public void SubLoading(ulong id)
	{
		// Nothing is loaded here directly; asset loading starts only after the server answers with
		// state true.
		cs_compare(id);
	}
	
	//向服务器请求战力值数据
	void cs_compare(ulong id)
	{
		CSBattleValueCompare_0x184 cs = new CSBattleValueCompare_0x184();
		cs.id = id;
		// sc_compare is registered as the handler for the reply to message 0x184.
		RootUI.m_client.Send(0x184, cs, new game.net.tcp_client.delegate_handler(sc_compare));
	}
	
	//服务器回应战力值数据
	void sc_compare(System.IO.MemoryStream stream, object arg)
	{
		// A null stream returns at once, so the loading screen is never started for that request.
		if(stream == null) return;
		SCBattleValueCompare_0x184 sc = Serializer.Deserialize<SCBattleValueCompare_0x184>(stream);
		
		// A reply with state false is dropped without any message to the player.
		if(sc.state == true)	//处理数据
		{
			t_name = sc.name;
			t_level = sc.level;
			t_score = sc.battle_score;
			
			myscore          = Global.character_.battlescore_form;
			// Recomputes the local per-category values so the cur_sum figures compared against
			// target are current.
			Global.character_.battle_value.calc_char_value();
			
			target = new Database.Battle_Value();
			target.setInfo(sc);

			// Order matters: register the bundle, show the loading sub-screen, disable input, then
			// start loading; Show later hides the loader and re-enables input.
			AddAsset("ui_battlevaluecompare");
			BaseAsset.lds.Visible_sub();
            DisableAll();
            CollectingStart(false);
			this.StartLoading();
		}
	}
	
	
	protected override void Show()
    {
        base.Show();
        AssetBundle assets = BaseAsset.was.GetAsset("ui_battlevaluecompare");

        title 		= assets.Load("ui_biaoti3") as Texture2D;

		green_left  = assets.Load("ui_tiao2") as Texture2D;
		green_right = assets.Load("ui_tiao1") as Texture2D;
		red_left    = assets.Load("ui_tiao4") as Texture2D;
		red_right   = assets.Load("ui_tiao3") as Texture2D;

		init_lable(assets, "ui_di4",  ref bg_left);
		init_lable(assets, "ui_di5",  ref bg_right);

		init_lable(assets, "ui_bar3", ref bar);
		init_lable(assets, "ui_dian1", ref tilt_green);
		init_lable(assets, "ui_dian2", ref tilt_red);
		init_lable(assets, "ui_suo",   ref locked);
		
		init_lable(assets, "icon_xingling_normal",   ref icon[0]);
		init_lable(assets, "icon_zhuangbei_normal",  ref icon[1]);
		init_lable(assets, "icon_lingshou_normal",   ref icon[2]);
		init_lable(assets, "ui_fabao",               ref icon[4]);
		init_lable(assets, "icon_zhaomu_normal",     ref icon[3]);
		init_lable(assets, "icon_hufu_normal",       ref icon[5]);
		init_lable(assets, "ui_shenjiang",           ref icon[6]);
		init_lable(assets, "icon_tianfu_normal",     ref icon[7]);
		
		b_go.make(assets, "button_chakan");
		
		BaseAsset.lds.Hide();
		this.Visible();
		this.EnableAll();
	}
	
	
	protected override void Phone_OnGUI()
	{
		if(!BeginGUI_PHONE(_bgStyle_phone, title)) return;
		
		BeginGroup(_rect_beginGroup(0, 0, 960, 640));
		
			Label(_rectCT(468, 53, 937, 576), string.Empty, _boxnew2Style);
			Label(_rectCT(448, 74, 896, 536), string.Empty, _boxnew11Style             );
            
            Label(_rect( 38, 109, 302, 480), string.Empty, bg_left );
			Label(_rect(619, 109, 302, 480), string.Empty, bg_right);
			
			ShadowLabel(_rect( 67, 278, 120, 22), get_string(768), _textNCenter, _clrGreen,      20);
			ShadowLabel(_rect(790, 278, 120, 22), t_name         , _textNCenter, _clrYellowDark, 20);
			
			Label      (_rect( 63, 324, 120, 28), myscore.ToString(), _textNCenter, _clrYellowDark, 28);
			Label      (_rect(797, 324, 120, 28), t_score. ToString(), _textNCenter, _clrYellowDark, 28);
			
			
			// Rows 0 to 5 are drawn here, each one 82 pixels below the last.
			for(int i = 0; i < 6; i ++) 
				DrawOneBar_phone(i);

		EndGroup();
		if(EndGUI()) {}
	}
		
		
	void DrawOneBar_phone(int i)
	{
		// Row top, e.g. row 2 gives 109 + 2 * 82 = 273.
		int h = 109 + i * 82;

        Label(    _rect(241, h, 488, 52), string.Empty, bar);						//白框


        Label(_rect(448, h - 13, 74, 74), string.Empty, icon[i]);				//图片
		
		// Both bars are scaled by one maximum so they can be compared: the target's template
		// values when its level is above the local level, otherwise the local ones.
		Database.Battle_Value target2 = (t_level  > ((Database._character)Global.character_).level) ? 
							    target					  :  Global.character_.battle_value;
		
		uint char_max_value = 1 ;

		switch(i)
		{
		case 0: char_max_value = target2.vtemp.startech_value;      break;
		case 1: char_max_value = target2.vtemp.equip_value;		    break;
		case 2: char_max_value = target2.vtemp.spirit_value;		break;
		case 4: char_max_value = target2.vtemp.aritfact_value;		break;
		case 3: char_max_value = target2.vtemp.general_value;		break;
		case 5: char_max_value = target2.vtemp.amulet_value;		break;
		case 6: char_max_value = target2.vtemp.devinestar_value;	break;
		case 7: char_max_value = target2.vtemp.armystar_value;		break;
		}
		
        
        if(Global.character_.battle_value.unlock_check[i])//已经解锁
		{
			// Fraction of the maximum, clamped to 1; e.g. cur_sum 300 against a maximum of 600
			// gives 0.5.
			float cur_value = (float)(Global.character_.battle_value.cur_sum[i])/(float)(char_max_value);
			if(cur_value > 1) cur_value = 1f;

            // The left bar grows leftward from a fixed right end at 438: for 0.5 the start is 273
            // + 75 + 15 = 363 and the width 75; for 1 the start is 288 and the width 150.
            float cur_start = 273 + (1 - cur_value) * 150 + 15;//外圈起始点

            // Red when the local value is below the target's; ties and higher values draw green.
            if (Global.character_.battle_value.cur_sum[i] < target.cur_sum[i])//战力值低
			{
				GUI.DrawTextureWithTexCoords(_rect(cur_start, h + 16 + 5, 150 * cur_value, 10),  
													red_left,  
													_rect(1-cur_value, 0, 1, 1)
												);
				
				// The 25-pixel marker is centred on the bar's left end.
				Label(_rect(cur_start - 12, h + 8 + 5, 25, 25), string.Empty, tilt_red);
			}
			else
			{
				GUI.DrawTextureWithTexCoords(_rect(cur_start, h + 16 + 5, 150 * cur_value, 10),  
													green_left,  
													_rect(1-cur_value, 0, 1, 1)
												);
				Label(_rect(cur_start - 12, h + 8 + 5, 25, 25), string.Empty, tilt_green);
			}
			
			// Because && short-circuits, the go button is only drawn when the player is behind the
			// target and this category is not already full.
			if(Global.character_.battle_value.cur_sum[i] < target.cur_sum[i] && 
			   Global.character_.battle_value.cur_value[i] < 1f &&
			   b_go.Button(true, _rect(236, h, 28, 28),  string.Empty))//要去的按钮响应
			{ BattleValueUI.go_bvui(i); }
			
		}
		else//显示解锁
		{
            // Lock image placed at h + 13, level with the bar.
            Label(_rect (320, h + 532 - 410 - 109, 86, 28), string.Empty, locked);
		}
        
		
		
		
		//========对面的玩家=========
		if(target.unlock_check[i])//对方已经解锁
		{
			// The target's bar starts at a fixed left edge of 537 and grows rightward, showing the
			// first target_value of its texture.
			float target_value = (float)(target.cur_sum[i])/(float)(char_max_value);
			if(target_value > 1) target_value = 1f;
			
			// Colouring mirrors the left side: red when the target is lower than the local player.
			if(target.cur_sum[i] < Global.character_.battle_value.cur_sum[i])//战力值低
			{
				GUI.DrawTextureWithTexCoords(_rect(537, h + 16 + 5, 150 * target_value, 10), 
													red_right, 
													_rect(0, 0, target_value, 1)
												);
				
				// The marker follows the bar's right end; for a full bar it sits at 542 + 150 - 17
				// = 675.
				Label(_rect(542 + 150 * target_value - 17, h + 8 + 5, 25, 25), string.Empty, tilt_red);
			}
			else
			{
				GUI.DrawTextureWithTexCoords(_rect(537, h + 16 + 5, 150 * target_value, 10), 
													green_right, 
													_rect(0, 0, target_value, 1)
												);
				Label(_rect(542 + 150 * target_value - 17, h + 8 + 5, 25, 25), string.Empty, tilt_green);
			}
			
		}
		else//显示解锁
		{
            Label(_rect (570, h + 532 - 410 - 109, 86, 28), string.Empty, locked);
		}
		
	}
}
