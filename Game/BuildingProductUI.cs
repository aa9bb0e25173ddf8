/*
 * Shows a popup for picking what a building should produce and sends the player's choice to the
 * server. MyLoading either closes the popup, when it is already showing for the same building, or
 * queues the building and product textures, places the window beside the building on screen, and
 * builds each product's duration text once. When loading finishes, AssetLoaded attaches those
 * textures and Show fetches the frame textures and re-enables input. Phone_OnGUI draws the
 * building, a toggle for immediate production and three products per page. A click on a product
 * goes through a mana check, ProduceOK and an optional gold confirmation, then
 * cs_building_produce_0x486, whose reply updates the building and the character's resources.
 */
using UnityEngine;
using System.IO;
using Database;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;

public class BuildingProductUI : BaseUI
{
	Texture2D texTitle;
	Texture2D texCaption;
	Texture2D texWant;
	Texture2D texMask;
	Texture2D texCircle;
	Texture2D texArrow;
	Texture2D texLucky;
	Texture2D texAccel;

	private	Rect			m_rect;
	private Building		building;
	/// <summary>
	/// The product clicked last; ProduceOK, BuildingAccelerateOK and cs_building_produce_0x486 read
	/// its time and id, so it must be set before they run.
	/// </summary>
	private _building_product building_product;
	/// <summary>
	/// Page of products shown, three per page; MyLoading resets it to 0, and Phone_OnGUI maps slot
	/// i to index m_iPage * 3 + i.
	/// </summary>
	int						m_iPage;
	_ButtonStyle			btnBatch = new _ButtonStyle();

	/// <summary>
	/// True when the popup is registered as the main sub UI; it selects the GUI depth, whether
	/// SetSubUI is called, and whether EnableAll or Enable restores input.
	/// </summary>
	bool m_bSub = true;

	public BuildingProductUI()
	{
	}
	
	public override void Start()
	{
		base.Start();
	}
	
	void Update()
	{
	}

	public void MyLoading(Building data, bool bSub, delegate_OnClose onClose)
	{
		m_bSub = bSub;
		OnClose = onClose;

		// A second call for the building already shown acts as a toggle and closes the popup;
		// OnClose was replaced above, so the new callback is the one that fires.
		if (IsVisible() && building != null && building.id == data.id)
		{
			MyClose();
			return;
		}

		BaseAsset.lds.Visible_sub();

		DisableAll();
		building = data;
		m_iPage= 0;

		AddAsset("ui_building");
		AddAssetSub("building" + building.data.icon);
		foreach (BuildingProduct product in building.m_products)
		{
			AddAssetSub("product" + product.icon + "_b");
			AddAssetSub("product" + product.icon + "_zi");
		}
		CollectingStart(false);
		StartLoading();

		int w = 523;
		int h = 355;
		// Default position: the left edge sits half the scaled width left of screen center, e.g. a
		// 1280-wide screen at scale 1 gives 640 - 261.5 = 378.5.
		Vector3 pos = new Vector3(Screen.width / 2 - w*__BaseUI._screenScale/2, Screen.height / 2, 0);
		if (m_bSub && building.mesh != null)
		{
			// WorldToScreenPoint measures y from the bottom, while GUI rects measure from the top,
			// so y is flipped.
			pos = Camera.main.WorldToScreenPoint(building.mesh.transform.position);
			pos.y = Screen.height - pos.y;
			// The window is drawn 50 to the right of pos, and pos.y is its vertical center; e.g.
			// scale 1, screen 1280, building at x 1000: 1000 + 50 + 523 > 1280, so pos.x becomes
			// 707 and the window ends exactly at 1280.
			if (pos.x + 50 +  w*__BaseUI._screenScale > Screen.width)
				pos.x = Screen.width - 50 - w*__BaseUI._screenScale;
			if (pos.x < 0)
				pos.x = 0;
			if (pos.y + h*__BaseUI._screenScale/2 > Screen.height)
				pos.y = Screen.height - h*__BaseUI._screenScale/2;
			if (pos.y - h*__BaseUI._screenScale/2 < 0)
				pos.y = h*__BaseUI._screenScale/2;
		}
		m_rect = new Rect(pos.x + 50, pos.y - h*__BaseUI._screenScale/2, w*__BaseUI._screenScale, h*__BaseUI._screenScale);

		foreach (BuildingProduct product in building.m_products)
		{
			// The text is cached on the product object, so it is built only on the first opening.
			if (product.ssTime != null)
				continue;

			product.ssTime = new ScenarioSection();
			product.ssTime.setParams(200, true);
			// The time in seconds is split into whole hours and leftover minutes, with seconds
			// dropped; 5400 gives 1 hour and 30 minutes, and anything under 60 leaves the string
			// empty.
			int hour = (int)(product.time / 3600);
			int min = (int)((product.time - hour * 3600) / 60);
			string str = string.Empty;
			if (hour > 0)
			{
				str += BaseUI.load_str(20191, hour);
			}
			if (min > 0)
			{
				str += BaseUI.load_str(20192, min);
			}

			product.ssTime.makes_string(str, _textLeft);
		}
	}

	protected override void AssetLoaded(string AssetName)
	{
		// AssetName is not checked; every texture is loaded under the same names that MyLoading
		// queued.
		building.texIcon = BaseAsset.LoadTexture("building" + building.data.icon);

		foreach (BuildingProduct product in building.m_products)
		{
			product.texIconB = BaseAsset.LoadTexture("product" + product.icon + "_b");
			product.texZi = BaseAsset.LoadTexture("product" + product.icon + "_zi");
		}
	}
	
	protected override void Show()
	{
		BaseAsset.lds.Hide();
		EnableAll();
		Visible();
		if (m_bSub)
			MainUI.SetSubUI(this);

		AssetBundle ab = BaseAsset.was.GetAsset("ui_building");
		texTitle = ab.Load("ui_biaoti") as Texture2D;
		texCaption = ab.Load("ui_xuanzechanpin") as Texture2D;
		texWant = ab.Load("ui_xuyao") as Texture2D;
		texMask = ab.Load("ui_mask") as Texture2D;
		texAccel = ab.Load("ui_zi_jbjs") as Texture2D;
		btnBatch.make(ab, "button_piliang2", false);
	}

	protected override void Phone_OnGUI()
	{
		// When BeginGUI returns false, nothing is drawn this frame.
		if (!BeginGUI(693, 467, m_bSub ? __BaseUI.UIDepth_Sub : __BaseUI.UIDepth_Sub2, __BaseUI._bgStyle, texTitle)) return;

		GUI.DrawTexture(_rect(w / 2 - 35, 20, 71, 18), texCaption);

		BeginGroup(_rect(25, 70, 194, 372));
		GUI.Label(_rect(0, 0, 194, 372), "", _boxnew6Style);

		Rect rc = _rect(0, 6, 180, 26);

		Label(_rect(0, 15, 194, 25), building.data.name, _textCenter, _clrGreen, 20);
		Box(_rectCT(64, 60, 128, 128), building.texIcon);
		GUI.DrawTexture(_rectCT(64, 60, 129, 129), texMask);

		// Word wrap is set on a shared style and turned off again right away, so other labels
		// using _textNLeft are not wrapped.
		_textNLeft.wordWrap = true;
		Label(_rectCT(81, 210, 162, 84), building.data.desc, _textNLeft, _clrCyan, 20);
		_textNLeft.wordWrap = false;

		// The batch order of the building's products opens on its own screen once this one is
		// drawn; closing that screen comes back here.
		bool bBatch = btnBatch.Button(true, _rect(42, 265, 110, 40), "");

		Box(_rect(56, 330, 122, 22), texAccel);

		if (_chknewStyle.Button(true, !Global.character_.building_immediate, _rect(15, 327, 29, 29), ""))
		{
			// The flag is flipped locally first, and the new value is then sent to the server with
			// message 0x495.
			Global.character_.building_immediate = !Global.character_.building_immediate;

			CSBuildingImmediate_0x495 cs = new CSBuildingImmediate_0x495();
			cs.is_immediate = Global.character_.building_immediate;
			RootUI.m_client.Send((ushort)0x495, cs);
		}
		
		EndGroup();

		int i;
		for (i = 0; i < 3; i++)
		{
			int index = m_iPage * 3 + i;
			// Stops at the end of the list; e.g. 5 products on page 1 shows indices 3 and 4 only.
			if (index >= building.m_products.Count)
				break;
			
			BuildingProduct prod = building.m_products[index];
			
			GUI.BeginGroup(_rect(243, 68 + i * 133, 420, 110));
			GUI.Label(_rect(0, 0, 420, 110), "", _boxnew7Style);
			GUI.Label(_rect(191, 21, 205, 69), "", _boxnew6Style);
			GUI.DrawTexture(_rect(210, 33, 21, 44), texWant);
			
			if (_hover6Button.Button(true, _rect(0, 0, 420, 110), ""))
			{
				building_product = prod;

				// Mana is checked on the client before anything is sent; when it is short, only
				// the message box shows.
				if (Global.character_.mana < prod.mana_consume)
				{
					GetMessageBox().setMessage("", get_string(313));
				}
				else
				{
					DisableAll();

					// Input stays disabled while the request or the gold confirmation is pending;
					// ProduceOK is entered as if confirmed.
					ProduceOK(true, null);
				}
			}

			if (prod.ssTime != null)
				prod.ssTime.draw_right(_rect(313, 32, 60, 20), _textLeft);

			// rc is reset for each card because drawCount moves it down.
			rc = _rect(296, 61, 80, 30);
			drawCount(ref rc, load_str(20193), prod.mana_consume, _iconMana, _clrWhite);
			Box(_rect(12, 12, 172, 86), prod.texIconB);
			Label(_rect(90, 68, 100, 24), "x" + prod.Output, _numLeft, _clrWhite, 20);
			Box(_rect(21, 62, 74, 30), prod.texZi);
			
			GUI.EndGroup();
		}
		
		// The batch button is handled only when EndGUI did not close the popup; the batch screen
		// gets OnClose, and this popup hides without calling it.
		if (EndGUI())
		{
			MyClose();
		}
		else if (bBatch)
		{
			Hide();
			if (m_bSub)
				MainUI.SetSubUI(null);
			GetComponent<BuildingProductBatchUI>().MyLoading(building, m_bSub, OnClose);
			building = null;
		}
	}
			
	/// <summary>
	/// On confirmation, opens the demand screen and closes this popup; input is re-enabled either
	/// way.
	/// </summary>
	void DemandOK(bool bOK, object[] objs)
	{
		if (bOK)
		{
			BuildingDemandUI bui = GetComponent<BuildingDemandUI>();
			bui.MyLoading();

			MyClose();
		}
		
		EnableAll();
	}
	
	void drawCount(ref Rect rc, string title, uint count, Texture2D icon, Color clr)
	{
		// count is unsigned, so only zero is skipped; otherwise rc moves down 25 so the next entry
		// stacks below.
		if (count <= 0) return;
		
		GUI.BeginGroup(rc);
		if (icon != null)
			GUI.DrawTexture(_rect(5, 2, icon.width, icon.height), icon);
		Label(_rect(30, 2, 40, 24), count.ToString(), _numCenter, clr, 20);
		GUI.EndGroup();
		rc.y += 25;
	}
	
	void MyClose()
	{
		// OnClose runs before hiding; clearing building afterwards keeps a later MyLoading from
		// matching the old id.
		if (OnClose != null)
			OnClose();

		Hide();

		if (m_bSub)
			MainUI.SetSubUI(null);

		building = null;
	}
	
	void ProduceOK(bool bOK, object[] objs)
	{
		if (bOK)
		{
			// In immediate mode, a gold cost derived from the product time is confirmed first,
			// with BuildingAccelerateOK as the callback; otherwise the request goes straight out.
			if (Global.character_.building_immediate)
			{
				int cost = building.goldConsume((int)building_product.time);
				GetConsumeUI().setConsume(cost, 30, BuildingAccelerateOK);
			}
			else
			{
				cs_building_produce_0x486(building_product.id);
			}
		}
		else
		{
			// On cancel, input is restored the same way it was enabled for this mode.
			if (m_bSub)
				EnableAll();
			else
				Enable();
		}
	}

	void BuildingAccelerateOK(bool bOK, object[] objs)
	{
		if (bOK)
		{
			cs_building_produce_0x486(building_product.id);
				}
		else
		{
			EnableAll();
		}
	}

	/// <summary>
	/// Sends the building id, product id and current immediate flag; the reply arrives in
	/// sc_building_produce_0x486.
	/// </summary>
	void cs_building_produce_0x486(byte id)
	{
		CSBuildingProduce_0x486 cs = new CSBuildingProduce_0x486();
		cs.id = building.id;
		cs.idproduct = id;
		cs.is_immediate = Global.character_.building_immediate;
		RootUI.m_client.Send((ushort)0x486, cs, sc_building_produce_0x486);
	}
	
	void sc_building_produce_0x486(MemoryStream stream, object arg)
	{
		if (stream == null)
			return;

		SCBuildingProduce_0x486 sc = JSProtoBuf.Serializer.Deserialize<SCBuildingProduce_0x486>(stream);
		// Result 0 means success; the building is looked up by the id in the reply, and gold and
		// mana are deducted by the amounts the server reports, each shown as a bubble.
		if (sc.result == 0)
		{
			Global.character_.progressBuildingQuest((byte)sc.idproduct);

			Building bui = Global.character_.getBuilding((byte)sc.id);
			bui.setProduct((byte)sc.idproduct);
			bui.lucky = sc.lucky;
			bui.start_time = sc.start_time;

			if (sc.gold_consume > 0)
			{
				Global.character_.gold -= (int)sc.gold_consume;
				drawStateBubble("gold-" + sc.gold_consume);
			}
			if (sc.mana_consume > 0)
			{
				Global.character_.mana -= (int)sc.mana_consume;
				drawStateBubble("mana-" + sc.mana_consume);
			}

			// Immediate production is harvested at once, with ProduceImmediate as the close
			// callback; otherwise the capital's product display is refreshed and the popup closes.
			if (sc.is_immediate)
			{
				BuildingHarvestUI.harvest((byte)sc.id, sc.start_time, new delegate_OnClose(ProduceImmediate));
			}
			else
			{
				GameObject.Find("Capital/CapitalUI").GetComponent<CapitalUI>().RefreshBuildingProducts();
				
				MyClose();	
	
				if (m_bSub)
					EnableAll();
				else
					Enable();
			}
		}
		else
		{
			if (m_bSub)
				EnableAll();
			else
				Enable();
		}
	}

	/// <summary>
	/// After an immediate harvest, clears the building's product and destroys its mesh.
	/// </summary>
	void ProduceImmediate()
	{
		EnableAll();

		Building bui = building;
		bui.idproduct = 0;
		if (bui.product != null && bui.product.mesh != null)
			Destroy(bui.product.mesh);
		bui.product = null;
	}
}
