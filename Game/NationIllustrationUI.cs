/*
 * Shows a static phone help page: MyLoading queues the "ui_nation" bundle, Show loads a title
 * texture and three images from it, and Phone_OnGUI lays them out in a 960 by 640 group over a box
 * background, with closing clearing the sub UI.
 */
using UnityEngine;

public class NationIllustrationUI : BaseUI
{
	private Texture2D texTitle;

	private GUIStyle ui_zi_gzbd = new GUIStyle();

	private GUIStyle ui_bar_bangzhu1 = new GUIStyle();

	private GUIStyle ui_bar_bangzhu2 = new GUIStyle();

	public override void Start()
	{
		base.Start();
	}

	private void Update()
	{
	}

	public void MyLoading()
	{
		BaseAsset.lds.Visible_sub();
		this.DisableAll();
		base.AddAsset("ui_nation");
		base.CollectingStart(false);
		base.StartLoading();
	}

	protected override void Show()
	{
		base.Show();
		AssetBundle asset = BaseAsset.was.GetAsset("ui_nation");
		this.texTitle = (asset.Load("ui_biaoti4") as Texture2D);
		this.ui_zi_gzbd.normal.background = (asset.Load("ui_zi_gzbd") as Texture2D);
		this.ui_bar_bangzhu1.normal.background = (asset.Load("ui_bar_bangzhu1") as Texture2D);
		this.ui_bar_bangzhu2.normal.background = (asset.Load("ui_bar_bangzhu2") as Texture2D);
		BaseAsset.lds.Hide();
		base.EnableAll();
		base.Visible();
	}

	protected override void Phone_OnGUI()
	{
		if (!base.BeginGUI_PHONE(__BaseUI.UIDepth_Sub, __BaseUI._bgStyle_phone, this.texTitle))
		{
			return;
		}
		// Coordinates inside the group follow a 960 by 640 layout; the heading sits at the top
		// left and the two help panels of equal size are stacked, the second placed 246 units
		// lower.
		__BaseUI.BeginGroup(__BaseUI._rect_beginGroup(0f, 0f, 960f, 640f));
		__BaseUI.Label(__BaseUI._rectCT(468f, 53f, 937f, 576f), string.Empty, __BaseUI._boxnew4Style);
		__BaseUI.Label(__BaseUI._rectCT(104f, 31f, 209f, 77f), string.Empty, this.ui_zi_gzbd);
		__BaseUI.Label(__BaseUI._rectCT(445f, 108f, 890f, 251f), string.Empty, this.ui_bar_bangzhu1);
		__BaseUI.Label(__BaseUI._rectCT(445f, 354f, 890f, 251f), string.Empty, this.ui_bar_bangzhu2);
		__BaseUI.EndGroup();
		if (base.EndGUI_PHONE(true, true))
		{
			MainUI.SetSubUI(null);
		}
	}
}
