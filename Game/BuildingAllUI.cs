/*
 * Builds a scrollable panel that lists the character's buildings and lets the player act on each
 * one. Existing buildings that have at least one product are listed, along with building templates
 * the character could still build. MyLoading collects the rows, queues the product icons, sorts
 * the rows and starts asset loading. AssetLoaded fills in the icons, and Show loads the panel
 * textures from the bundle. Web_OnGUI draws each row by state and sends clicks to the harvest,
 * produce or build actions. m_buildings is shared by all of these, and SortBuilding replaces it
 * with a new sorted list, which Update does about once a second.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BuildingAllUI : BaseUI
{
	private _ButtonStyle btnFrame = new _ButtonStyle();

	private Texture2D texTitle;
	private Texture2D texFinish;
	private Texture2D texHarvest;
	private Texture2D texBuild;
	private Texture2D texProduce;
	private Texture2D texArrow;
	
	public BuildingAllUI()
	{
	}
	
	public override void Start()
	{
		base.Start();
	}

	private float m_timeRefresh = 0f;
	void Update()
	{
		// SortBuilding resets this timer, so a re-sort from a click callback also pushes back the
		// next periodic re-sort.
		m_timeRefresh += Time.deltaTime;
		if (m_timeRefresh > 1f)
			SortBuilding();
	}

	private List<Database.Building> m_buildings = new List<Database.Building>();

	/// <summary>
	/// Call this before the panel is shown, because it fills m_buildings and starts loading. The
	/// list is cleared first, so calling it again does not duplicate rows.
	/// </summary>
	public void MyLoading()
	{
		m_buildings.Clear();

		foreach (Database.Building bld in Global.character_.buildings.Values)
		{
			if (bld.m_products.Count > 0)
				m_buildings.Add(bld);
		}
		
		// Templates become placeholder rows marked notbuild. A template is skipped if its
		// open_level is above the character's level, if limitBuildingCount rejects it, or if its
		// type is 1.
		Hashtable ht = Global.getTemplates("building");
		foreach (DictionaryEntry obj in ht)
		{
			Database._building data = obj.Value as Database._building;
			if (data.open_level > Global.character_.level)
				continue;
			if (!Global.character_.limitBuildingCount(data))
				continue;
			if (data.type == 1)
				continue;
			Database.Building bld = new Database.Building(data);
			bld.notbuild = true;
			m_buildings.Add(bld);
		}
		
		// Only rows with a current product need an icon sub-asset, and the name is built the same
		// way AssetLoaded uses to look it up.
		foreach (Database.Building bld in m_buildings)
		{
			if (bld.product != null)
				AddAssetSub("product" + bld.product.icon);
		}
		SortBuilding();

		AddAsset("ui_buildingall");

		CollectingStart();
		
		StartLoading();
	}

	protected override void AssetLoaded(string AssetName)
	{
		// The asset name is ignored. Each call retries every row whose icon is still null, so
		// icons fill in whichever asset arrives last.
		foreach(Database.Building bld in m_buildings)
		{
			if (bld.product != null && bld.product.texIcon == null)
				bld.product.texIcon = BaseAsset.LoadTexture("product" + bld.product.icon);
		}
	}

	protected override void Show()
	{
		Visible();
		EnableAll();

		BaseAsset.lds.Hide();
		
		AssetBundle ab = BaseAsset.was.GetAsset("ui_buildingall");
		texTitle = ab.Load("ui_biaoti") as Texture2D;
		texFinish = ab.Load("ui_zi4") as Texture2D;
		texHarvest = ab.Load("ui_zi3") as Texture2D;
		texBuild = ab.Load("ui_zi2") as Texture2D;
		texProduce = ab.Load("ui_zi1") as Texture2D;
		texArrow = ab.Load("ui_jiantou") as Texture2D;
		
		// The frame is drawn as a bordered (nine-slice) image. The borders are 50 px on the left
		// and 20 px on the other sides, so the wider left edge keeps its shape when a row is
		// stretched.
		btnFrame.make(ab, "ui_bar", false);
		btnFrame.setBorder(new RectOffset(50, 20, 20, 20));
	}

	/// <summary>
	/// Each building is inserted before the first already-placed building that CompareBuilding
	/// ranks it ahead of (returns -1); otherwise it is appended. The result is a new list, so the
	/// old list object is left as it was.
	/// </summary>
	public void SortBuilding()
	{
		m_timeRefresh = 0f;
		List<Database.Building> sortedBuildings = new List<Database.Building>();
		foreach (Database.Building bld in m_buildings)
		{
			int i = 0;
			bool found = false;
			foreach (Database.Building building in sortedBuildings)
			{
				int rc = CompareBuilding(bld, building);
				if (rc == -1)
				{
					sortedBuildings.Insert(i, bld);
					found = true;
					break;
				}
				i += 1;
			}
			if (!found)
				sortedBuildings.Add(bld);
		}
		m_buildings = sortedBuildings;
	}

	/// <summary>
	/// A return of -1 means a goes first. The tiers run in this order: harvestable, producible,
	/// producing, still under construction, unbuilt, then the rest. Ties never return 0. Example: a
	/// and b are both harvestable with open_level 3 and 5. Then 5&lt;=3 is false, so the result is
	/// -1 and the lower level goes first. For producing buildings, the later finish time
	/// (start_time plus product.time) goes first. For buildings under construction, the later
	/// build_time goes first. For the rest, the larger cd_time goes first.
	/// </summary>
	private int CompareBuilding(Database.Building a, Database.Building b)
	{
		if (a.canHarvest() && b.canHarvest())
			return b.data.open_level <= a.data.open_level ? 1 : -1;

		if (a.canHarvest())
			return -1;
		if (b.canHarvest())
			return 1;

		if (a.canProduce() && b.canProduce())
			return b.data.open_level <= a.data.open_level ? 1 : -1;

		if (a.canProduce())
			return -1;
		if (b.canProduce())
			return 1;

		if (a.isProducing() && b.isProducing())
			return a.start_time + a.product.time <= b.start_time + b.product.time ? 1 : -1;

		if (a.isProducing())
			return -1;
		if (b.isProducing())
			return 1;

		if (a.build_time > TimeUtil.Now && b.build_time > TimeUtil.Now)
			return a.build_time <= b.build_time ? 1 : -1;

		if (a.build_time > TimeUtil.Now)
			return -1;
		if (b.build_time > TimeUtil.Now)
			return 1;

		if (a.notbuild && b.notbuild)
			return b.data.open_level <= a.data.open_level ? 1 : -1;
		
		if (a.notbuild)
			return -1;
		if (b.notbuild)
			return 1;

		return a.cd_time <= b.cd_time ? 1 : -1;
	}

	/// <summary>
	/// Callback given to BuildingProductUI. It re-enables the controls that DisableAll turned off
	/// before production was opened, then re-sorts so the changed building moves to its new tier.
	/// </summary>
	private void ProduceOK()
	{
		EnableAll();
		SortBuilding();
	}

	private Vector2 scrollPos = Vector2.zero;
	protected override void Web_OnGUI()
	{
		// If BeginGUI returns false, nothing is drawn this frame.
		if (!BeginGUI(684, 480, UIDepth_Sub, _bgStyle, texTitle))
			return;

		GUI.Label(_rect(160, 15, 180, 32), string.Empty, _box13Style);
		GUI.DrawTexture(_rect(175, 15, 23, 23), _iconMoney);
		Label(_rect(200, 15, 130, 32), Global.character_.money.ToString(), _numCenter, _clrYellowLight);
		
		GUI.Label(_rect(340, 15, 180, 32), string.Empty, _box13Style);
		GUI.DrawTexture(_rect(355, 15, 23, 23), _iconGold);
		Label(_rect(380, 15, 130, 32), Global.character_.gold.ToString(), _numCenter, _clrYellow);

		GUI.Label(_rect(160, 40, 360, 32), string.Empty, _box13Style);
		GUI.DrawTexture(_rect(190, 40, 23, 23), _iconWood);
		Label(_rect(210, 40, 80, 32), Global.character_.spirit_food.ToString(), _numCenter, _clrCyan);
		GUI.DrawTexture(_rect(300, 40, 23, 23), _iconMine);
		Label(_rect(320, 40, 80, 32), Global.character_.enchant_stone.ToString(), _numCenter, _clrCyan);
		GUI.DrawTexture(_rect(410, 40, 23, 23), _iconMana);
		Label(_rect(430, 40, 80, 32), Global.character_.mana.ToString(), _numCenter, _clrCyan);

		// Each row is 70 px tall, so the scroll content height grows with the row count. For
		// example, 8 rows give 560 px.
		float h_scroll = m_buildings.Count * 70;
		GUI.skin.customStyles = _vertScroll1;
		BeginGroup(_rect(20, 70, w - 40, h - 90));
		{
			GUI.Label(_rect(0, 0, w - 40, h - 90), string.Empty, _box3Style);
			scrollPos = GUI.BeginScrollView(_rect(0, 10, w - 60, h - 110), scrollPos, _rect(0, 0, w - 100, h_scroll));
			{
				int i = 0;
				foreach(Database.Building bld in m_buildings)
				{
					BeginGroup(_rect(0, 10 + 70 * i, w - 40, 70));
					{
						// Clicks are checked in the same state order as the drawing code below. A
						// row that is producing, under construction or cooling down has no click
						// action.
						if (btnFrame.Button(true, _rect(30, 0, w - 130, 61), string.Empty))
						{
							if (bld.canHarvest())
							{
								// The harvest request gets SortBuilding as its completion
								// callback, so the list re-sorts after the harvest.
								BuildingHarvestUI.cs_building_harvest_0x482(bld.id, SortBuilding);
							}
							else if (bld.canProduce())
							{
								DisableAll();
								
								GetComponent<BuildingProductUI>().MyLoading(bld, false, ProduceOK);
							}
							else if (bld.notbuild)
							{
								// The panel closes only when BuildBuilding reports success. On
								// failure the list stays open.
								if (GetComponent<BuildingUI>().BuildBuilding(bld.data))
								{
									Hide();
									MainUI.SetSubUI(null);
								}
							}
						}

						Label(_rect(90, 20, 100, 20), bld.data.name, _textLeft, bld.notbuild ? _clrDark : _clrYellow, 16);

						if (bld.canHarvest())
						{
							if (bld.product.texIcon != null)
								GUI.DrawTexture(_rect(33, 13, 34, 34), bld.product.texIcon);
							GUI.DrawTexture(_rect(200, 18, 112, 22), texFinish);

							Rect rc = _rect(360, 0, 120, 70);
							int idx = 0;
							// When a product shows just one output, the bar is moved down 12 px to
							// centre that single entry in the row.
							if (bld.product.OutputCount == 1)
								rc.y = 12;
							drawBar(bld.product.money_output, _iconMoney, ref rc, ref idx);
							drawBar(bld.product.exp_output, _iconExp, ref rc, ref idx);
							drawBar(bld.product.spirit_output, _iconWood, ref rc, ref idx);
							drawBar(bld.product.enchant_output, _iconMine, ref rc, ref idx);
							drawBar(bld.product.mana_output, _iconMana, ref rc, ref idx);

							GUI.DrawTexture(_rect(500, 0, 81, 47), texHarvest);
						}
						else if (bld.canProduce())
						{
							GUI.DrawTexture(_rect(33, 13, 34, 34), CapitalUI.texSleep);

							// The preview uses the first product with no gold cost. If there is
							// none, only the icon and the produce label are drawn.
							Database.BuildingProduct product = null;
							foreach (Database.BuildingProduct product2 in bld.m_products)
								if (product2.gold_consume == 0)
								{
									product = product2;
									break;
								}
							if (product != null)
							{
								Rect rc = _rect(200, 0, 120, 70);
								int idx = 0;
								if (product.ConsumeCount == 1)
									rc.y = 12;
								drawBar(product.gold_consume, _iconGold, ref rc, ref idx);
								drawBar(product.wood_consume, _iconWood, ref rc, ref idx);
								drawBar(product.mine_consume, _iconMine, ref rc, ref idx);
								drawBar(product.mana_consume, _iconMana, ref rc, ref idx);

								GUI.DrawTexture(_rect(280, 13, 34, 34), texArrow);

								rc = _rect(360, 0, 120, 70);
								idx = 0;
								if (product.OutputCount == 1)
									rc.y = 12;
								drawBar(product.money_output, _iconMoney, ref rc, ref idx);
								drawBar(product.exp_output, _iconExp, ref rc, ref idx);
								drawBar(product.spirit_output, _iconWood, ref rc, ref idx);
								drawBar(product.enchant_output, _iconMine, ref rc, ref idx);
								drawBar(product.mana_output, _iconMana, ref rc, ref idx);
							}

							GUI.DrawTexture(_rect(500, 0, 81, 47), texProduce);
						}
						else if (bld.notbuild)
						{
							GUI.DrawTexture(_rect(33, 13, 34, 34), CapitalUI.texBuild);

							Rect rc = _rect(200, 0, 120, 70);
							int idx = 0;
							// The cost comes from the template data, but ConsumeCount is read from
							// the building, which decides whether to centre a single cost line.
							if (bld.ConsumeCount == 1)
								rc.y = 12;
							drawBar(bld.data.gold_consume, _iconGold, ref rc, ref idx);
							drawBar(bld.data.wood_consume, _iconWood, ref rc, ref idx);
							drawBar(bld.data.mine_consume, _iconMine, ref rc, ref idx);
							drawBar(bld.data.mana_consume, _iconMana, ref rc, ref idx);

							GUI.DrawTexture(_rect(280, 13, 34, 34), texArrow);

							rc = _rect(360, 0, 120, 70);
							idx = 0;
							Database.BuildingProduct product = null;
							foreach (Database.BuildingProduct product2 in bld.m_products)
								if (product2.gold_consume == 0)
								{
									product = product2;
									break;
								}
							if (product != null)
							{
								if (product.OutputCount == 1)
									rc.y = 12;
								drawBar(product.money_output, _iconMoney, ref rc, ref idx);
								drawBar(product.exp_output, _iconExp, ref rc, ref idx);
								drawBar(product.spirit_output, _iconWood, ref rc, ref idx);
								drawBar(product.enchant_output, _iconMine, ref rc, ref idx);
								drawBar(product.mana_output, _iconMana, ref rc, ref idx);
							}

							GUI.DrawTexture(_rect(500, 0, 81, 47), texBuild);
						}
						else if (bld.isProducing())
						{
							if (bld.product.texIcon != null)
								GUI.DrawTexture(_rect(33, 13, 34, 34), bld.product.texIcon);
							Label(_rect(180, 20, 100, 20), "生产", _textLeft, _clrCyan, 16);
							string product = "【" + bld.product.name + "】";
							// The bracketed product name is measured so that the trailing text
							// starts right after it, whatever the name's length.
							Vector2 size = CalcSize(product, _textLeft, 16);
							Label(_rect(212, 20, 100, 20), product, _textLeft, _clrGreen, 16);
							Label(_rect(212 + size.x, 20, 100, 20), "中...", _textLeft, _clrCyan, 16);

							Rect rc = _rect(360, 0, 120, 70);
							int idx = 0;
							if (bld.product.OutputCount == 1)
								rc.y = 12;
							drawBar(bld.product.money_output, _iconMoney, ref rc, ref idx);
							drawBar(bld.product.exp_output, _iconExp, ref rc, ref idx);
							drawBar(bld.product.spirit_output, _iconWood, ref rc, ref idx);
							drawBar(bld.product.enchant_output, _iconMine, ref rc, ref idx);
							drawBar(bld.product.mana_output, _iconMana, ref rc, ref idx);
						}
						else if (bld.build_time > TimeUtil.Now)
						{
							GUI.DrawTexture(_rect(33, 13, 34, 34), CapitalUI.texCD);
							Label(_rect(200, 20, 200, 20), "建造中...", _textLeft, _clrGreen, 16);
							// The remaining time is the build end minus now, truncated to whole
							// units before it is formatted. This branch runs only while build_time
							// is still in the future.
							Label(_rect(300, 20, 200, 20), Global.getFormatTime((int)(bld.build_time - TimeUtil.Now)), _numLeft, _clrGreen, 20);
						}
						else if (bld.cd_time > TimeUtil.Now)
						{
							GUI.DrawTexture(_rect(33, 13, 34, 34), CapitalUI.texCD);
							Label(_rect(200, 20, 200, 20), "冷却中...", _textLeft, _clrRed, 16);
							Label(_rect(300, 20, 200, 20), Global.getFormatTime((int)(bld.cd_time - TimeUtil.Now)), _numLeft, _clrRed, 20);
						}
					}
					EndGroup();
					i += 1;
				}

			}
			GUI.EndScrollView();
		}
		EndGroup();

		// EndGUI returning true closes this sub-panel.
		if (EndGUI())
			MainUI.SetSubUI(null);
	}

	/// <summary>
	/// Entries are laid out two per column, and zero values are skipped without advancing idx, so
	/// gaps never appear. Example, starting at x=360, y=0: the first entry goes at (360,0), the
	/// second at (360,23), then rc moves back up and right to (455,0) for the third. rc and idx are
	/// passed by ref so the caller's next call continues the layout.
	/// </summary>
	private void drawBar(uint output, Texture2D tex, ref Rect rc, ref int idx)
	{
		if (output > 0)
		{
			BeginGroup(rc);
			GUI.DrawTexture(_rect(0, 8, 23, 23), tex);
			Label(_rect(30, 8, 80, 23), output.ToString(), _numLeft, _clrYellowDark);
			if (idx % 2 == 0)
			{
				rc.y += 23;
			}
			else
			{
				rc.y -= 23;
				rc.x += 95;
			}
			idx += 1;
			EndGroup();
		}
	}
}
