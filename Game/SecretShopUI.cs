using UnityEngine;
using System.IO;
using System.Collections.Generic;
using game.net.data.CtoS;
using game.net.data.StoC;
using proto_methods = JSProtoBuf.Serializer;

/// <summary>
/// The secret (mystery) shop, opened from the main screen and its shop keeper in the capital; the
/// goods are the character's mystery_shop.
/// </summary>
public class SecretShopUI : BaseUI
{
	private Texture2D title;
	private GUIStyle panel;
	private GUIStyle sold;
	private GUIStyle recommended;
	private _ButtonStyle b_buy = new _ButtonStyle();
	private int scrollpos;

	public override void Start()
	{
		base.Start();
		scrollpos = ScrollControl.RegisterInfo();
		tt_owner = "SecretShopUI";
	}

	/// <summary>
	/// Asks the server for the current goods first; the screen loads once they come.
	/// </summary>
	public void MyLoading()
	{
		DisableAll();
		cs_check();
	}

	protected override void Show()
	{
		AssetBundle ab = BaseAsset.was.GetAsset("ui_secretshop");
		title = ab.Load("ui_biaoti") as Texture2D;
		init_lable(ab, "ui_shop_bar1", ref panel);
		init_lable(ab, "ui_yishouwan", ref sold);
		init_lable(ab, "ui_tuijian", ref recommended);
		b_buy.make(ab, "button_goumai");

		BaseAsset.lds.Hide();
		Visible();
		EnableAll();
	}

	protected override void Phone_OnGUI()
	{
		if(!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, title)) return;
		GUI.BeginGroup(_rect_beginGroup(0, 0, 960, 640));
		DrawTopBar(_ziGold, _iconGold, Global.character_.gold.ToString(), _ziMoney, _iconMoney, Global.character_.money.ToString());
		Label(_rect_container(11, 53, 937, 576), string.Empty, _boxnew4Style);
		Label(_rect(40, 122, 881, 478), string.Empty, _boxnew6Style);

		Database.MysteryShop shop = Global.character_.mystery_shop;
		if(shop != null)
		{
			// Special goods come first, then the regular ones, three to a row as in the shop.
			int count = shop.special_items.Count + shop.items.Count;
			int y_step = 144;
			int y_count = (count + 2) / 3;
			if(y_count < 3) y_count = 3;
			Vector2 scrpos = ScrollControl.infos[scrollpos].scrollpos;
			scrpos = GUIHacks.BeginScrollView(_rect_container(103, 153, 865, 3 * y_step), scrpos, _rect_container(0, 0, 865, y_count * y_step), false, count > 9, new GUIStyle(), _vertScroll1[0], y_step, 0, scrollpos);
			ScrollControl.infos[scrollpos].scrollpos = scrpos;
			int cell = 0;
			for(int i=0; i<shop.special_items.Count; i++, cell++)
			{
				Database.MysteryShopSpecialItem item = shop.special_items[i];
				// A special item with no seconds left waits for its wave, which starts at its
				// refresh time; one on sale counts down from the last check.
				int seconds = item.seconds_left == 0 ? (int)(item.start_time_ - TimeUtil.Now) : shop.calc_sec_left(item.seconds_left);
				if(DrawOneItem_Phone(cell, item.treasure, item.cost, item.origin_cost, item.color, !item.sold && item.seconds_left > 0 && seconds > 0))
					buy(i, true, item.cost);
				int x = (cell%3) * 264, y = (cell/3) * y_step;
				if(item.recommended) Label(_rect_container(x, y+6, 48, 48), string.Empty, recommended);
				if(item.sold) Label(_rect_container(x+92, y+55, 112, 38), string.Empty, sold);
				else Label(_rect_container(x+130, y+110, 90, 20), Global.getStringTime(seconds < 0 ? 0 : seconds), _textNLeft, _clrGreen, 16);
			}
			// When the next wave starts the goods are checked again.
			if(shop.next_wave_timestamp > 0 && TimeUtil.Now >= shop.next_wave_timestamp && !checking)
				cs_check();
			for(int i=0; i<shop.items.Count; i++, cell++)
			{
				Database.MysteryShopItem item = shop.items[i];
				if(DrawOneItem_Phone(cell, item.treasure, item.cost, item.origin_cost, item.color, true))
					buy(i, false, item.cost);
			}
			GUIHacks.EndScrollView();
		}
		GUI.EndGroup();
		if(EndGUI_PHONE())
			MainUI.SetSubUI(null);
		drawTooltips();
	}

	/// <summary>
	/// One cell of the grid: the goods' icon, name and price (the price before the discount beside
	/// it when there is one); true when its buy button is clicked.
	/// </summary>
	private bool DrawOneItem_Phone(int count, _Treasure treasure, _Treasure cost, _Treasure origin_cost, Color color, bool on_sale)
	{
		int y = (count/3) * 144;
		int x = (count%3) * 264;
		Label(_rect_container(x, y+6, 220, 102), string.Empty, panel);
		if(treasure == null || cost == null) return false;
		if(treasure.texIcon != null) GUI.Label(_rect(x+15, y+22, 69, 69), new GUIContent(treasure.texIcon, "common" + treasure.desc), normalStyle);
		string name = treasure.desc;
		if(treasure.param[1] > 1) name = name + "×" + treasure.param[1];
		Label(_rect_container(x+10, y+110, 120, 20), name, _textNLeft, color, 16);
		switch(cost.type)
		{
		case Treasure_Type.GOLD:
			Label(_rect_container(x+98, y+20, 38, 30), string.Empty, _goldIcon);
			break;
		case Treasure_Type.MONEY:
			Label(_rect_container(x+98, y+20, 38, 30), string.Empty, _moneyIcon2);
			break;
		case Treasure_Type.DIAMOND:
			Label(_rect(x+98, y+20, 32, 26), string.Empty, _diamondIcon);
			break;
		}
		Label(_rect_container(x+141, y+26, 80, 20), cost.param[1].ToString(), _numNLeft, _clrWhite);
		if(origin_cost != cost)
			Label(_rect_container(x+141, y+6, 80, 20), origin_cost.param[1].ToString(), _numNLeft, _clrDark);
		return on_sale && b_buy.Button(true, _rect_container(x+92, y+55, 112, 38), string.Empty);
	}

	/// <summary>
	/// Gold goes through the gold confirmation (which checks the gold itself); money and diamonds
	/// are checked here.
	/// </summary>
	private void buy(int index, bool special, _Treasure cost)
	{
		switch(cost.type)
		{
		case Treasure_Type.GOLD:
			GetConsumeUI().setConsume(cost.param[1], ConsumeItemType.secret_shop, BuyOK, index, special);
			return;
		case Treasure_Type.MONEY:
			if(cost.param[1] > Global.character_.money)
			{
				GetMessageBox().setMessage(string.Empty, get_string("shop_nomoney2"), rmg);
				return;
			}
			break;
		case Treasure_Type.DIAMOND:
			if(cost.param[1] > Global.character_.diamond)
			{
				GetMessageBox().setMessage(string.Empty, get_string("shop_nomoney2"), rmg);
				return;
			}
			break;
		}
		cs_buy(index, special);
	}

	private void BuyOK(bool bOK, object[] objs)
	{
		if(bOK) cs_buy((int)objs[0], (bool)objs[1]);
	}

	public override void drawTooltips(string tip)
	{
		if(tip.Contains("common"))
			GetTooltipUI().ShowTooltipContent(tt_owner, tip.Replace("common", string.Empty), 250, 16);
	}

	protected override void AssetLoaded(string AssetName)
	{
		if(Global.character_.mystery_shop == null) return;
		foreach(Database.MysteryShopSpecialItem item in Global.character_.mystery_shop.special_items)
			if(item.treasure != null && item.treasure.texIcon == null) item.treasure.setTexIcon(LoadTexture(item.treasure.getIconName()));
		foreach(Database.MysteryShopItem item in Global.character_.mystery_shop.items)
			if(item.treasure != null && item.treasure.texIcon == null) item.treasure.setTexIcon(LoadTexture(item.treasure.getIconName()));
	}

	private bool checking;

	private void cs_check()
	{
		checking = true;
		CSMysteryShopCheck_0x250 cs = new CSMysteryShopCheck_0x250();
		cs.last_check_timestamp = Global.character_.last_mystery_shop_refresh;
		RootUI.m_client.Send((ushort)0x250, cs, sc_check);
	}

	private void sc_check(MemoryStream stream, object arg)
	{
		checking = false;
		if(stream == null)
		{
			EnableAll();
			return;
		}
		SCMysteryShopCheck_0x250 sc = proto_methods.Deserialize<SCMysteryShopCheck_0x250>(stream);
		if(sc.result == 0)
		{
			if(Global.character_.mystery_shop == null) Global.character_.mystery_shop = new Database.MysteryShop();
			Global.character_.mystery_shop.make(sc.mystery_shop);
			Global.character_.last_mystery_shop_refresh = sc.last_refresh_timestamp;
		}
		// The goods' icons load with the screen; a check while it shows loads only those.
		if(Global.character_.mystery_shop != null)
		{
			foreach(Database.MysteryShopSpecialItem item in Global.character_.mystery_shop.special_items)
				if(item.treasure != null) AddAssetSub(item.treasure.getIconName());
			foreach(Database.MysteryShopItem item in Global.character_.mystery_shop.items)
				if(item.treasure != null) AddAssetSub(item.treasure.getIconName());
		}
		if(IsVisible())
		{
			StartLoadingSub();
			return;
		}
		AddAsset("ui_secretshop");
		BaseAsset.lds.Visible_sub();
		CollectingStart(false);
		StartLoading();
	}

	private void cs_buy(int index, bool special)
	{
		Disable();
		CSMysteryShopBuy_0x251 cs = new CSMysteryShopBuy_0x251();
		cs.index = (uint)index;
		cs.special = special;
		RootUI.m_client.Send((ushort)0x251, cs, sc_buy);
	}

	/// <summary>
	/// The cost the reply names comes off the character, the item bought leaves the goods (a
	/// special one shows as sold) and the result screen shows what came.
	/// </summary>
	private void sc_buy(MemoryStream stream, object arg)
	{
		if(stream == null)
		{
			Enable();
			return;
		}
		SCMysteryShopBuy_0x251 sc = proto_methods.Deserialize<SCMysteryShopBuy_0x251>(stream);
		if(sc.result != 0)
		{
			Enable();
			return;
		}
		switch(sc.cost.idtreasure_type)
		{
		case (uint)Treasure_Type.GOLD:
			Global.character_.gold -= sc.cost.param1;
			break;
		case (uint)Treasure_Type.MONEY:
			Global.character_.money -= sc.cost.param1;
			break;
		case (uint)Treasure_Type.DIAMOND:
			Global.character_.diamond -= sc.cost.param1;
			break;
		}
		Database.MysteryShop shop = Global.character_.mystery_shop;
		if(sc.special)
		{
			if(sc.index < shop.special_items.Count) shop.special_items[(int)sc.index].sold = true;
		}
		else if(sc.index < shop.items.Count)
		{
			shop.items.RemoveAt((int)sc.index);
		}
		List<_Treasure> rewards = new List<_Treasure>();
		_Treasure t = new _Treasure();
		t.make(sc.treasure);
		rewards.Add(t);
		BattleResultUI resultUI = GetBattleResultUI();
		resultUI.Set(rmg, string.Empty, string.Empty, 0, 0, rewards, EnableAll);
		resultUI.MyLoading();
	}
}
