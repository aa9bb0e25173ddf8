/*
 * Shows the add-to-favorites panel and claims its reward. MyLoading queues the "ui_favorite"
 * bundle, Show takes the title, background and button art from it, and Web_OnGUI draws the panel
 * each frame. Pressing the button locks all UI, asks the hosting page to run add_favorite and
 * sends request 0x33. sc_favoriteadd_0x33 then either unlocks the UI or, on result 0, records the
 * flag, shows the money reward and closes the panel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using static game.net.tcp_client;
using JSONObject = Json.JSONObject;
using game.net.data.StoC;
using game.net.data.CtoS;
using ProtoBuf;
using Ionic.Zlib;
using Database;

public class FavoriteUI : BaseUI 
{
	Texture2D texTitle;
	Texture2D texBG;

	_ButtonStyle btnAdd = new _ButtonStyle();
	
	
	public FavoriteUI()
	{
	}
	
	public override void Start()
	{
		base.Start();

	}
	
	void Update()
	{
	}
	
	
	
	protected override void Web_OnGUI()
	{
		if(!BeginGUI(357, 193, UIDepth_Sub, _bgStyle, null))
		{
			return;
		}
		
		Box(_rect(w/2.0f-81, 20, 162, 15), texTitle);
		Box(_rect(w/2.0f-133, 40, 267, 107), texBG);

		if(btnAdd.Button(true, _rectB(w/2.0f-40, 40, 80, 22), string.Empty))
		{
			// The UI stays locked until the reply arrives. On failure or a null stream the reply
			// unlocks it directly; on success EnableAll is handed to the result window as its
			// callback.
			DisableAll();
			Application.ExternalCall("add_favorite",true);
			CSFavoriteAdd_0x33 add_favorite = new CSFavoriteAdd_0x33();
			RootUI.m_client.Send((UInt16)0x33, add_favorite, sc_favoriteadd_0x33);
		}
		
		if(EndGUI(true, true, true))
		{
			Hide();
			MainUI.SetSubUI(null);
		}
	}

	private void sc_favoriteadd_0x33(MemoryStream stream, System.Object arg)
	{
		if (stream == null)
		{
			EnableAll();
			return;
		}
		
		SCFavoriteAdd_0x33 content = JSProtoBuf.Serializer.Deserialize<SCFavoriteAdd_0x33>(stream);
		// Only 0 counts as success; any other result just unlocks the UI so the button can be
		// pressed again.
		if(content.result == 0)
		{
			Global.character_.add_favorite = true;
			List<_Treasure> bunus = new List<_Treasure>();
			_Treasure favorite = new _Treasure();
			favorite.make((byte)4,(int)0,(int)content.money);
			bunus.Add(favorite);
			BattleResultUI battle_result = GetBattleResultUI();
			battle_result.Set(rmg, string.Empty, string.Empty, 0, 0, bunus, EnableAll);
			battle_result.MyLoading();
			
			Hide();
			MainUI.SetSubUI(null);
		}
		else
		{
			EnableAll();
		}
	}




	public void MyLoading()
	{
		AddAsset("ui_favorite");
		
		CollectingStart();
		
		StartLoading();
	}
	
	protected override void Show()
	{
		Visible();
		Enable();
		
		AssetBundle ab = BaseAsset.was.GetAsset("ui_favorite");
		texTitle = ab.Load("ui_zi1") as Texture2D;
		texBG= ab.Load("ui_di1") as Texture2D;
		
		btnAdd.make(ab, "button_shoucang");
	}
	


}
