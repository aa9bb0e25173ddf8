/*
 * Shows a slot-machine style roll that ends on the chance type the caller passes to MyLoading.
 * Phone_Show loads one picture per type into mChanceList. Each frame, Update moves two adjacent
 * entries down a 105-unit window along a speed curve. After the slow-down ends, the roll stops on
 * the first entry of target_type that reaches the top, and the window closes 1.5 seconds later.
 */
using System.Collections.Generic;
using UnityEngine;

public class MazeChanceUI : BaseUI
{
	public class ChanceInfo
	{
		public enum TYPE
		{
			TREASURE = 1,
			TELEPORT,
			LIFE,
			MONSTER,
			KEY,
			DICE,
			GOD,
			BOX,
			ELITE
		}

		public bool visible;

		public uint type;

		public GUIStyle style = new GUIStyle();

		public Rect rect = default(Rect);
	}

	private GUIStyle ui_bar1 = new GUIStyle();

	private GUIStyle ui_bar2 = new GUIStyle();

	private GUIStyle ui_icon = new GUIStyle();

	private bool mStopRoll;

	private bool mFirstIn;

	private float mBeginTime;

	private float mDurTime;

	/// <summary>
	/// Index 0 is the entry in the window and index 1 is the next one in list order, placed 105
	/// units above it.
	/// </summary>
	private int[] mRollingIndex = new int[2];

	private List<ChanceInfo> mChanceList = new List<ChanceInfo>();

	private uint target_type = 1u;

	private bool is_running;

	private float close_time = float.PositiveInfinity;

	private bool auto_close;

	public bool Running
	{
		get
		{
			return is_running;
		}
	}

	public override void Start()
	{
		base.Start();
	}

	public void MyLoading(uint t)
	{
		target_type = t;
		is_running = true;
		BaseAsset.lds.Visible_sub();
		AddAsset("ui_maze");
		CollectingStart(false);
		StartLoading();
	}

	public override void Hide()
	{
		is_running = false;
		base.Hide();
		EnableAll();
	}

	protected override void Phone_Show()
	{
		base.Phone_Show();
		AssetBundle asset = BaseAsset.was.GetAsset("ui_maze");
		init();
		ui_bar1.normal.background = (asset.Load("ui_shilian_bar5_2") as Texture2D);
		ui_bar2.normal.background = (asset.Load("ui_shilian_bar7") as Texture2D);
		ui_icon.normal.background = (asset.Load("ui_shilian_zi_jh") as Texture2D);
		// List order, not type number, sets the order the roll moves through: 4, 1, 2, 3, 6, 8, 9,
		// 7, 5.
		initChanceList(asset, 4u, "ui_shilian_tu1");
		initChanceList(asset, 1u, "ui_shilian_tu2");
		initChanceList(asset, 2u, "ui_shilian_tu3");
		initChanceList(asset, 3u, "ui_shilian_tu4");
		initChanceList(asset, 6u, "ui_shilian_tu5");
		initChanceList(asset, 8u, "ui_shilian_tu6");
		initChanceList(asset, 9u, "ui_shilian_tu7");
		initChanceList(asset, 7u, "ui_shilian_tu8");
		initChanceList(asset, 5u, "ui_shilian_tu9");
		BaseAsset.lds.Hide();
		Visible();
		Enable();
		auto_close = false;
		close_time = float.PositiveInfinity;
	}

	protected override void Phone_OnGUI()
	{
		if (!BeginGUI(401f, 220f, UIDepth_Sub, normalStyle, normalStyle.normal.background))
		{
			return;
		}
		Label(_rect(0f, 10f, 401f, 210f), string.Empty, ui_bar1);
		Label(_rectCT(77f, 0f, 154f, 66f), string.Empty, ui_icon);
		BeginGroup(_rect(99f, 77f, 205f, 105f));
		drawMain();
		EndGroup();
		Label(_rectCT(173f, 59f, 345f, 140f), string.Empty, ui_bar2);
		if (Time.time > close_time)
		{
			EnableAll();
			MainUI.SetSubUI(null);
		}
		EndGUI(false);
	}

	private void init()
	{
		mChanceList.Clear();
		mStopRoll = false;
		mFirstIn = false;
		mBeginTime = 0f;
		mDurTime = 0f;
	}

	private void initChanceList(AssetBundle ui_maze, uint type, string path)
	{
		ChanceInfo chanceInfo = new ChanceInfo();
		chanceInfo.type = type;
		chanceInfo.style.normal.background = (ui_maze.Load(path) as Texture2D);
		chanceInfo.rect = _rect(0f, 0f, 205f, 105f);
		mChanceList.Add(chanceInfo);
	}

	private void drawMain()
	{
		foreach (ChanceInfo mChance in mChanceList)
		{
			if (mChance.visible)
			{
				Label(mChance.rect, string.Empty, mChance.style);
			}
		}
	}

	private void Update()
	{
		rollingLogic();
		if (mStopRoll)
		{
			theEnd();
		}
	}

	private void rollingLogic()
	{
		// The first frame picks a random starting entry and places its successor directly above
		// it. rect is a field of a class instance, so setting rect.y changes the stored value.
		if (!mFirstIn)
		{
			mFirstIn = true;
			mBeginTime = Time.time;
			mRollingIndex[0] = UnityEngine.Random.Range(0, mChanceList.Count);
			mRollingIndex[1] = (mRollingIndex[0] + 1) % mChanceList.Count;
			ChanceInfo chanceInfo = mChanceList[mRollingIndex[0]];
			chanceInfo.visible = true;
			chanceInfo.rect.y = 0f;
			chanceInfo = mChanceList[mRollingIndex[1]];
			chanceInfo.visible = true;
			chanceInfo.rect.y = -105f;
		}
		// Once the current entry has scrolled past the bottom, its successor becomes current and
		// the following entry, wrapped with modulo, becomes visible above it.
		if (mChanceList[mRollingIndex[0]].rect.y > 105f)
		{
			mChanceList[mRollingIndex[0]].visible = false;
			mRollingIndex[0] = mRollingIndex[1];
			mRollingIndex[1] = (mRollingIndex[0] + 1) % mChanceList.Count;
			mChanceList[mRollingIndex[1]].visible = true;
		}
		mDurTime = Time.time - mBeginTime;
		float num = 1200f;
		float num2 = 0f;
		float num3 = 0.5f;
		float num4 = 1.5f;
		float num5 = 1.5f;
		float num6 = 3f;
		// Speed in units per second rises from 0 to 100 over 0.5 s, then to 1200 by 2.0 s. It
		// holds 1200 until 3.5 s, then falls to 200 by 6.5 s. At 5 s, for example, it is 1200 +
		// (-1000 / 3) * 1.5 = 700.
		if (mDurTime < num3)
		{
			float num7 = 100f / num3;
			num2 = num7 * mDurTime;
		}
		else if (mDurTime < num3 + num4)
		{
			float num8 = (num - 100f) / num4;
			num2 = 100f + num8 * (mDurTime - num3);
		}
		else if (mDurTime < num3 + num4 + num5)
		{
			num2 = num;
		}
		else if (mDurTime < num3 + num4 + num5 + num6)
		{
			float num9 = (200f - num) / num6;
			num2 = num + num9 * (mDurTime - (num3 + num4 + num5));
		}
		else
		{
			num2 = 200f;
			// After 6.5 s it rolls at 200 until the current entry has the target type and is at or
			// below the top edge, then snaps both entries back into place.
			if (mChanceList[mRollingIndex[0]].type == target_type && mChanceList[mRollingIndex[0]].rect.y >= 0f)
			{
				mStopRoll = true;
				mChanceList[mRollingIndex[0]].rect.y = 0f;
				mChanceList[mRollingIndex[1]].rect.y = -105f;
			}
		}
		if (!mStopRoll)
		{
			mChanceList[mRollingIndex[0]].rect.y += Time.deltaTime * num2;
			mChanceList[mRollingIndex[1]].rect.y = mChanceList[mRollingIndex[0]].rect.y - 105f;
		}
	}

	private void theEnd()
	{
		// Sets the close time only once, although Update keeps calling this every frame after the
		// stop.
		if (!auto_close)
		{
			auto_close = true;
			close_time = Time.time + 1.5f;
		}
	}
}
