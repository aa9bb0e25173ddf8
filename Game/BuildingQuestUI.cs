/*
 * Shows a building quest's goals and rewards and sends the player to the screen needed for an
 * unfinished goal. MyLoading queues the ui_building bundle and four goal icons, AssetLoaded stores
 * those icons in quest.texIcons, and Show registers the popup as the sub UI. Web_OnGUI sizes the
 * window by the number of goals and draws one build goal and up to three production goals.
 * Clicking an unfinished build goal asks BuildingUI to build and closes the popup if that
 * succeeds. Clicking a production goal opens the construct, harvest or product screen for the
 * matching building.
 */
using UnityEngine;
using Database;

public class BuildingQuestUI : BaseUI
{
	private	BuildingQuest quest;
	
	Texture2D texQuest;
	Texture2D texCircle;

	public BuildingQuestUI()
	{
	}
	
	public override void Start()
	{
		base.Start();
	}
	
	void Update()
	{
	}

	public void MyLoading(BuildingQuest _quest)
	{
		quest = _quest;

		BaseAsset.lds.Visible_sub();

		AddAsset("ui_building");
		// Icon 0 belongs to the build goal and icons 1 to 3 to the product goals, matching the
		// texIcons indices used in Web_OnGUI.
		for (byte i = 0; i < 4; i++)
		{
			AddAssetSub(quest.getIconName(i));
		}
		CollectingStart(false);
		StartLoading();
	}

	void MyClose()
	{
		Hide();
		// Show always registers this popup as the sub UI, so closing always clears it.
		MainUI.SetSubUI(null);
		quest = null;
	}

	protected override void AssetLoaded(string AssetName)
	{
		for (byte i = 0; i < 4; i++)
		{
			quest.texIcons[i] = BaseAsset.LoadTexture(quest.getIconName(i));
		}
	}

	protected override void Show()
	{
		MainUI.SetSubUI(this);

		BaseAsset.lds.Hide();
		Visible();
		Enable();

		AssetBundle ab = BaseAsset.was.GetAsset("ui_building");
		texQuest = ab.Load("ui_icon1") as Texture2D;
		texCircle = ab.Load("ui_icondi2") as Texture2D;
	}

	protected override void Web_OnGUI()
	{
		int goalcount = 0;
		if (quest.data.idbuilding != 0)
			goalcount++;
		if (quest.data.idproduct1 != 0)
			goalcount++;
		if (quest.data.idproduct2 != 0)
			goalcount++;
		if (quest.data.idproduct3 != 0)
			goalcount++;

		// Each goal row takes 70, the same step drawGoal uses; a build goal plus one product goal
		// gives 340.
		int h = 200 + goalcount * 70;

		if (!BeginGUI(373, h, __BaseUI.UIDepth_Sub, __BaseUI._bgStyle, null))
			return;

		GUI.Label(_rect(25, 17, w - 50, 36), "", _box15Style);
		GUI.DrawTexture(_rect(26, 17, 36, 36), texCircle);
		GUI.DrawTexture(_rect(28, 25, 31, 23), texQuest);

		Label(_rect(45, 18, w - 90, 36), quest.data.name, _textCenter, _clrYellowLight, 16);

		GUI.Label(_rect(20, 55, w - 40, h - 160), "", _box6Style);
		
		Rect rc = _rect(40, 80, w - 80, 60);
		// The close is deferred so the rest of the window is still drawn this frame.
		bool bNeedClose = false;

		_building building = Global.getTemplate("building", quest.data.idbuilding) as _building;
		if (building != null)
		{
			// The build goal shows 1/1 once progress is above 0; the && means BuildBuilding runs
			// only when the row is clicked.
			if (drawGoal(ref rc,
			             "建造一座" + building.name,
			             quest.texIcons[0], 
			             quest.progress > 0 ? 1 : 0, 
			             1) && GetComponent<BuildingUI>().BuildBuilding(building))
			{
				bNeedClose = true;
			}
		}
		
		_building_product bp = Global.getTemplate("building_product", quest.data.idproduct1) as _building_product;
		if (bp != null && drawGoal(ref rc, 
		          "生产" + quest.data.idproduct1_count + "个" + bp.name, 
		          quest.texIcons[1],
		          quest.count1, 
		          quest.data.idproduct1_count))
		{
			ProductBuilding(bp);
		}
		
		bp = Global.getTemplate("building_product", quest.data.idproduct2) as _building_product;
		if (bp != null && drawGoal(ref rc, 
		          "生产" + quest.data.idproduct2_count + "个" + bp.name,
		          quest.texIcons[2],
		          quest.count2, 
		          quest.data.idproduct2_count))
		{
			ProductBuilding(bp);
		}
		
		bp = Global.getTemplate("building_product", quest.data.idproduct3) as _building_product;
		if (bp != null && drawGoal(ref rc, 
		          "生产" + quest.data.idproduct3_count + "个" + bp.name,
		          quest.texIcons[3],
		          quest.count3, 
		          quest.data.idproduct3_count))
		{
			ProductBuilding(bp);
		}

		BeginGroup(_rect(20, h - 100, w - 40, 30));
		GUI.Label(_rect(0, 0, w - 40, 30), "", _barStyle);
		Label(_rect(10, 5, 30, 20), "奖励", _textNLeft, _clrCyan);
		
		rc = _rect(50, 0, 100, 30);
		drawBonus(ref rc, quest.data.money, _iconMoney);
		drawBonus(ref rc, quest.data.exp, _iconExp);
		drawBonus(ref rc, quest.data.spirit, _iconWood);
		drawBonus(ref rc, quest.data.enchant, _iconMine);
		drawBonus(ref rc, quest.data.mana, _iconMana);
		EndGroup();

		if (_btnnewOK.Button(true, _rect(w / 2 - 49, h - 55, 98, 30), ""))
		{
			MyClose();
		}

		if (bNeedClose)
			MyClose();

		EndGUI(false);
	}
	
	/// <summary>
	/// max 0 hides the row without moving rc; the text turns green at count == max, and the row is
	/// clickable only while count &lt; max.
	/// </summary>
	bool drawGoal(ref Rect rc, string msg, Texture2D icon, int count, int max)
	{
		if (max == 0) return false;

		GUI.Label(rc, "", _box8Style);
		
		BeginGroup(rc);
		GUI.Label(_rect(8, 6, 48, 48), "", _box14Style);
		Box(_rect(8, 6, 48, 48), new GUIContent("", ""), icon);
		
		Color clr = _clrWhite;
		if (count == max)
			clr = _clrGreen;
		
		Label(_rect(60, 5, 140, 48), msg, _textCenter, clr);
		
		GUI.Label(_rect(220, 16, 60, 24), "", _barStyle);
		Label(_rect(220, 16, 60, 24), count + "/" + max, _numCenter, clr);
		EndGroup();

		bool ret = false;
		if (count < max && _hover3Button.Button(true, rc, ""))
		{
			ret = true;
		}

		rc.y += 70;
		return ret;
	}
	
	void drawBonus(ref Rect rc, uint count, Texture2D icon)
	{
		// Each shown reward shifts rc right by 90, so five rewards start at x 50, 140, 230, 320
		// and 410.
		if (count == 0)
			return;
		
		BeginGroup(rc);
		Box(_rect(0, 4, 23, 23), icon);
		Label(_rect(25, 0, 65, 30), "+" + count, _numLeft, _clrWhite, 18);
		EndGroup();
		rc.x += 90;
	}
	
	bool ProductBuilding(_building_product bp)
	{
		// Returns false when the character has no building for this product; otherwise it opens
		// the construct screen while building, the harvest screen while a product exists or
		// cooldown runs, else the product screen.
		Building building = Global.character_.getBuildingByID(bp.idbuilding);
		if (building != null)
		{
			if (building.build_time > TimeUtil.Now)
			{
				GetComponent<BuildingConstructUI>().MyLoading(building);
			}
			else if (building.product != null || building.cd_time > TimeUtil.Now)
			{
				GetComponent<BuildingHarvestUI>().MyLoading(building);
			}
			else
			{
				GetComponent<BuildingProductUI>().MyLoading(building, true, null);
			}
			return true;
		}
		return false;
	}
}
