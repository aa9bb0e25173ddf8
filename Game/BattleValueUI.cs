/*
 * Shows the local player's own battle value screen: a total score bar plus eight category panels,
 * each with rank art and a button that opens the matching feature screen. SubLoading picks the
 * title texture from the entry string, recomputes the local values and starts loading the
 * "ui_battlevalue" bundle. Show takes the textures and styles from that bundle once loading ends,
 * and Phone_OnGUI draws every frame from them and from Global.character_.battle_value. go_bvui is
 * static and also called from the comparison screen, so its mapping from category index to screen
 * is shared by both.
 */
using UnityEngine;

/*
 * 此文件用于显示战力值的界面
 */

public class BattleValueUI:BaseUI
{
	/// <summary>
	/// Set only for the entries "normal" and "battle"; any other entry leaves the earlier value,
	/// which Show then loads as the title.
	/// </summary>
	string title_string;
    Texture2D title;						//界面抬头
    
    GUIStyle bg;							//界面背景
	
	GUIStyle rank_frame;							//框
	GUIStyle rank_frame_lock;						//锁住的框

	/// <summary>
	/// Indexed by cur_rank, so each cur_rank value must lie between 0 and 3; rank_bar uses the same
	/// index.
	/// </summary>
	GUIStyle[] rank = new GUIStyle[4];				//分数背景

	GUIStyle arena_rank;							//横幅上的分数	

	GUIStyle        score_bg;						//顶部战力值边框
	Texture2D       score_bar;						//顶部战力值进度条
	GUIStyle        score_frame;					//顶部战力值边框

	Texture2D[] rank_bar = new Texture2D[4];		//粗进度条
	GUIStyle[] icon = new GUIStyle[8];				//图标
	GUIStyle[] desc = new GUIStyle[8];				//文字描述

	_ButtonStyle   b_go       = new _ButtonStyle();


    private Vector2[] listpos = new Vector2[]
    { 
      new Vector2(51, 76),   new Vector2(68, 142), 
      new Vector2(85, 208),  new Vector2(102, 274),
      new Vector2(340, 93),  new Vector2(357, 159), 
      new Vector2(374, 225), new Vector2(391, 291)  
    };
	/// <summary>
	/// Phone layout: indices 0 to 3 form the left column and 4 to 7 the right, each row 113 pixels
	/// lower and 28 pixels further right.
	/// </summary>
	private Vector2[] listpos_Phone = new Vector2[]
	{
	  new Vector2(113, 117),   new Vector2(141, 230),
	  new Vector2(169, 343),   new Vector2(197, 456),
	  new Vector2(519, 137),   new Vector2(547, 250),
	  new Vector2(575, 363),   new Vector2(603, 476)
	};
	
	public BattleValueUI()
	{  }
	
	//从主界面弹受挫报告
	public void MyLoading()
	{
		MainUI._battlevalue_failed();
	}
	
	void Start()
	{
		base.Start();
	}
	
	void Update()
	{
		
	}
	
	//预加载图片资源
	public void SubLoading(string entry)
	{
		//第一层大背景
		if(entry == "normal")
			title_string = "ui_biaoti1";
		else if(entry == "battle")
			title_string = "ui_biaoti2";
		
		Global.character_.battle_value.calc_char_value();
		
		AddAsset("ui_battlevalue");
		BaseAsset.lds.Visible_sub();
        DisableAll();
        CollectingStart(false);
		this.StartLoading();
	}
	
	
	protected override void Show()
    {
        base.Show();
        AssetBundle assets = BaseAsset.was.GetAsset("ui_battlevalue");

        title 		= assets.Load(title_string) as Texture2D;
		score_bar   = assets.Load("ui_battlevalue_bar2") as Texture2D;

		init_lable(assets, "ui_di3", ref bg);

		init_lable(assets, "ui_zi_c", ref rank[0]);
		init_lable(assets, "ui_zi_b", ref rank[1]);
		init_lable(assets, "ui_zi_a", ref rank[2]);
		init_lable(assets, "ui_zi_s", ref rank[3]);
		rank_bar[0] = assets.Load("ui_tiao_c") as Texture2D;
		rank_bar[1] = assets.Load("ui_tiao_b") as Texture2D;
		rank_bar[2] = assets.Load("ui_tiao_a") as Texture2D;
		rank_bar[3] = assets.Load("ui_tiao_s") as Texture2D;

		init_lable(assets, "icon_xingling_normal",   ref icon[0]);
		init_lable(assets, "icon_zhuangbei_normal",  ref icon[1]);
		init_lable(assets, "icon_lingshou_normal",   ref icon[2]);
		init_lable(assets, "ui_fabao",               ref icon[4]);
		init_lable(assets, "icon_zhaomu_normal",     ref icon[3]);
		init_lable(assets, "icon_hufu_normal",       ref icon[5]);
		init_lable(assets, "ui_shenjiang",           ref icon[6]);
		init_lable(assets, "icon_tianfu_normal",     ref icon[7]);
		
		init_lable(assets, "ui_zi_xl",               ref desc[0]);
		init_lable(assets, "ui_zi_qh",               ref desc[1]);
		init_lable(assets, "ui_zi_ls",               ref desc[2]);
		init_lable(assets, "ui_zi_fb",               ref desc[4]);
		init_lable(assets, "ui_zi_zm",               ref desc[3]);
		init_lable(assets, "ui_zi_hf",               ref desc[5]);
		init_lable(assets, "ui_zi_sy",               ref desc[6]);
		init_lable(assets, "ui_zi_tf",               ref desc[7]);
		
		init_lable(assets, "ui_bar1",  ref rank_frame);
		init_lable(assets, "ui_bar1_1",  ref rank_frame_lock);
		init_lable(assets, "ui_bar2",  ref arena_rank);
		init_lable(assets, "ui_tiao_zhandouli1", ref score_bg);
		init_lable(assets, "ui_tiao_zhandouli2", ref score_frame);

		b_go.make(assets, "button_qianwang");
		
		BaseAsset.lds.Hide();
		this.Visible();
		this.EnableAll();
		

	}
	
	
	
	protected override void Phone_OnGUI()
	{
		if(!BeginGUI_PHONE(_bgStyle_phone, title)) return;

		GUI.BeginGroup(_rect_beginGroup(0, 0, 960, 640));
		{

			Label(_rect_container(11, 53,   937, 576), string.Empty, _boxnew2Style);
			Label(_rect_container(32, 74,   896, 535), string.Empty, _boxnew11Style);

			Label(_rect_container(217, 149, 555, 448), string.Empty, bg);
			Label(_rect_container(303, 7,   356, 46), string.Empty, score_bg);
			// The maximum comes from the "battle_value" template for the character's current
			// level.
			uint char_max_value = (Global.getTemplate("battle_value", 
			                                          (uint)((Database._character)Global.character_).level) as 
			                                           Database._battle_value).battle_value;
			// Fraction of that maximum, clamped to 1; e.g. 5000 out of 10000 gives 0.5 and a bar
			// 175.5 pixels wide.
			float cur_value = (float)(Global.character_.battlescore_form)/(float)(char_max_value);
			if(cur_value > 1) cur_value = 1f;
			GUI.DrawTexture(_rect_container(306, 15 , 351 * cur_value, 37), score_bar);
			Label(_rect(303, 7, 356, 46), string.Empty, score_frame);
			_fontNumber2.draw(_rect_container(509, 12, 105, 19), 
			                  Global.character_.battlescore_form.ToString(), TextAnchor.UpperLeft);
			
			// Shared across the loop so that only the first locked category shows its unlock text.
			bool unlock_desc = false;
		    for(int i = 0; i < 8; i ++) 
		        DrawOneValue_Phone(i, ref unlock_desc);
		
		}
		GUI.EndGroup();

		// A true result from EndGUI_PHONE closes the screen by clearing the main UI's sub UI.
		if(base.EndGUI_PHONE(true)) 
		{
			MainUI.SetSubUI(null);
		}
		
	}
	
	void DrawOneValue_Phone(int i, ref bool unlock_desc)
	{
	  if(Global.character_.battle_value.unlock_check[i])	//已经解锁
	  {
			Label(_rect_container(listpos_Phone[i].x, listpos_Phone[i].y, 296, 80), string.Empty, rank_frame);					//框

    		// Width and texture coordinates use the same fraction, so the bar is cropped rather
    		// than stretched; the texture is picked by the category's rank.
    		GUI.DrawTextureWithTexCoords(_rect_container(listpos_Phone[i].x - 6, listpos_Phone[i].y + 16, 
 											248 * Global.character_.battle_value.cur_value[i], 49), 
 											rank_bar[Global.character_.battle_value.cur_rank[i]], 				
 								new Rect(0, 0, Global.character_.battle_value.cur_value[i], 1));	//粗进度条

    	
    		Label(_rect_container(listpos_Phone[i].x - 56 + 8, listpos_Phone[i].y - 5 - 6 + 15, 76, 76), string.Empty, icon[i]);//图标
 		   	Label(_rect_container(listpos_Phone[i].x + 36, listpos_Phone[i].y + 25, 104, 28), string.Empty, desc[i]); //文字描述
		    Label(_rect_container(listpos_Phone[i].x + 145, listpos_Phone[i].y - 12, 74, 88), string.Empty, rank[Global.character_.battle_value.cur_rank[i]]); //分数背景

		  // Every unlocked category gets a go button, which opens its feature through go_bvui.
		  if(b_go.Button_changeSize(true, _rect(listpos_Phone[i].x + 213 - 5,listpos_Phone[i].y - 2, 84, 84), string.Empty))			   //按钮
		  {
		  	go_bvui(i);
		  }

    	}
  		else//显示解锁
		{

			Label(_rect_container(listpos_Phone[i].x - 25, listpos_Phone[i].y,      321, 80),  string.Empty, rank_frame_lock);				//锁住的框
			// Category templates are looked up by i + 1, so their ids start at 1.
			Database._battle_value_category itemInfo = Global.getTemplate("battle_value_category", (uint)(i + 1)) as Database._battle_value_category;

			if(!unlock_desc )
			{
				Label(_rect_container(listpos_Phone[i].x - 42, listpos_Phone[i].y + 3 + 10, 332, 55), itemInfo.unlock, _textCenter, _clrRed, 20);

				unlock_desc = true;
			}
		}
	  
	  
	  
	}
	
	
	 /// <summary>
	 /// Maps a category index to its feature screen; indices 1 and 4 open the same screen, and
	 /// indices outside 0 to 7 do nothing.
	 /// </summary>
	 public static void go_bvui(int i)
	{
		switch(i)
		{
			case 0: 
				MainUI._army_star();
				break;
			case 1:
				MainUI._general_person();
				break;
			case 2:
				MainUI._army_spirit();
				break;
			case 4:
				MainUI._general_person();
				break;

			case 3:
				MainUI._army_recruit();
				break;
			case 5:
				MainUI._amulet();
				break;
			case 6:
				MainUI._divine_general();
				break;
			case 7:
				MainUI._genius_ui();
				break;
		}//switch(i)
	
	}//go_bvui
	
	
	
	
	
	
}
