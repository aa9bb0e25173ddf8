/*
 * Shows a gold figure and a reduced figure worth 80 percent of it over a background from the
 * "ui_nation" bundle, with a help icon whose hover text is shown by drawTooltips; the close button
 * hides the panel and clears the sub UI.
 */
using UnityEngine;

public class NationGoldUI : BaseUI
{
	private uint gold;

	private GUIStyle bgSty = new GUIStyle();

	public override void Start()
	{
		base.Start();
	}

	private void Update()
	{
	}

	public void MyLoading(uint _gold)
	{
		BaseAsset.lds.Visible_sub();
		this.DisableAll();
		base.AddAsset("ui_nation");
		this.gold = _gold;
		base.CollectingStart(false);
		base.StartLoading();
	}

	protected override void Show()
	{
		base.Show();
		AssetBundle asset = BaseAsset.was.GetAsset("ui_nation");
		this.bgSty.normal.background = (asset.Load("ui_bar_binbifanhuan") as Texture2D);
		BaseAsset.lds.Hide();
		base.EnableAll();
		base.Visible();
	}

	protected override void Web_OnGUI()
	{
		if (!base.BeginGUI(557f, 310f, __BaseUI.UIDepth_Sub, this.bgSty, null))
		{
			return;
		}
		__BaseUI._btnHelp3.Button(true, __BaseUI._rect(507f, 187f, 23f, 23f), new GUIContent(string.Empty, __BaseUI.load_str(21078u)));
		__BaseUI.Label(__BaseUI._rect(390f, 234f, 18f, 16f), string.Empty, __BaseUI._goldIcon);
		__BaseUI.Label(__BaseUI._rect(410f, 234f, 100f, 16f), this.gold.ToString(), __BaseUI._numNLeft, __BaseUI._clrWhite, 13);
		__BaseUI.Label(__BaseUI._rect(390f, 254f, 18f, 16f), string.Empty, __BaseUI._goldIcon);
		// Multiplies in float and truncates toward zero, so 1000 shows 800 and 999 shows 799.
		__BaseUI.Label(__BaseUI._rect(410f, 254f, 100f, 16f), ((int)((float)this.gold * 0.8f)).ToString(), __BaseUI._numNLeft, __BaseUI._clrWhite, 13);
		if (__BaseUI._btnX.Button(base.IsEnable(), new Rect(516f, 55f, 24f, 24f), string.Empty))
		{
			base.Hide();
			MainUI.SetSubUI(null);
		}
		base.EndGUI(false);
	}

	public override void drawTooltips(string tip)
	{
		// Null means nothing is hovered, so no tooltip is drawn this frame.
		if (tip != null)
		{
			__BaseUI.GetTooltipUI().ShowTooltipContent(string.Empty, tip, 500, __BaseUI._fontSize);
		}
	}
}
