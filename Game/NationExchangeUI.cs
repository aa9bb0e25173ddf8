/*
 * Presents a two-choice exchange panel on phone. A caller first passes setParam a texture-name
 * prefix, two label strings, two callbacks and an optional remaining-uses count, then calls
 * MyLoading, which registers the panel as the sub UI and queues the "ui_nationexchange" bundle.
 * Show reads texname after loading, so setParam must come before it. Phone_OnGUI then draws each
 * option as a clickable card that runs its callback and closes the panel.
 */
using UnityEngine;

public class NationExchangeUI : BaseUI
{
	public delegate void delegate_handle();

	public NationExchangeUI.delegate_handle handler1;

	public NationExchangeUI.delegate_handle handler2;

	private string texname = string.Empty;

	public string param1 = string.Empty;

	public string param2 = string.Empty;

	private bool hasLimit;

	private int restTimes;

	/// <summary>
	/// Card backgrounds for the two options, filled in Show; with texname "ui_ex" they come from
	/// textures "ui_ex1" and "ui_ex2".
	/// </summary>
	private GUIStyle[] exchangeSty = new GUIStyle[2];

	private _ButtonStyle btn = new _ButtonStyle();

	private GUIStyle ui_bar_shengyu = new GUIStyle();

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
		MainUI.SetSubUI(this);
		base.AddAsset("ui_nationexchange");
		base.CollectingStart(false);
		base.StartLoading();
	}

	protected override void Show()
	{
		base.Show();
		AssetBundle asset = BaseAsset.was.GetAsset("ui_nationexchange");
		for (int i = 0; i < 2; i++)
		{
			this.exchangeSty[i] = new GUIStyle();
			this.exchangeSty[i].normal.background = (asset.Load(this.texname + (i + 1)) as Texture2D);
		}
		this.btn.make(asset, "ui_bar");
		this.ui_bar_shengyu.normal.background = (asset.Load("ui_bar_shengyu") as Texture2D);
		BaseAsset.lds.Hide();
		base.EnableAll();
		base.Visible();
	}

	protected override void Phone_OnGUI()
	{
		if (!base.BeginGUI(__BaseUI._rectC(226f, 155f, 452f, 310f), __BaseUI.UIDepth_Sub, __BaseUI._boxmsgStyle, null))
		{
			return;
		}
		__BaseUI.Label(__BaseUI._rect(42f, 58f, 164f, 218f), string.Empty, this.exchangeSty[0]);
		__BaseUI.Label(__BaseUI._rect(109f, 227f, 76f, 20f), this.param1, __BaseUI._numNLeft, __BaseUI._clrWhite, 20);
		// The button shares the card label's rect, so the whole card image is the click target;
		// the callback runs before the panel hides and the sub UI is cleared.
		if (this.btn.Button(base.IsEnable(), __BaseUI._rect(42f, 58f, 164f, 218f), string.Empty))
		{
			this.handler1();
			base.Hide();
			MainUI.SetSubUI(null);
		}
		__BaseUI.Label(__BaseUI._rect(246f, 58f, 164f, 218f), string.Empty, this.exchangeSty[1]);
		__BaseUI.Label(__BaseUI._rect(313f, 227f, 76f, 20f), this.param2, __BaseUI._numNLeft, __BaseUI._clrWhite, 20);
		if (this.btn.Button(base.IsEnable(), __BaseUI._rect(246f, 58f, 164f, 218f), string.Empty))
		{
			this.handler2();
			base.Hide();
			MainUI.SetSubUI(null);
		}
		// The remaining count appears only when setParam was given the limit flag; the
		// five-argument overload always leaves it hidden.
		if (this.hasLimit)
		{
			__BaseUI.Label(__BaseUI._rect(164f, 18f, 126f, 26f), string.Empty, this.ui_bar_shengyu);
			__BaseUI.Label(__BaseUI._rect(227f, 21f, 40f, 20f), this.restTimes.ToString(), __BaseUI._numNCenter, __BaseUI._clrWhite, 20);
		}
		if (base.EndGUI_PHONE(true, true, true))
		{
			MainUI.SetSubUI(null);
		}
	}

	public void setParam(string _texname, string _param1, NationExchangeUI.delegate_handle _handler1, string _param2, NationExchangeUI.delegate_handle _handler2)
	{
		this.setParam(_texname, _param1, _handler1, _param2, _handler2, false, 0);
	}

	public void setParam(string _texname, string _param1, NationExchangeUI.delegate_handle _handler1, string _param2, NationExchangeUI.delegate_handle _handler2, bool _haslimit, int _restTimes)
	{
		this.texname = _texname;
		this.handler1 = _handler1;
		this.handler2 = _handler2;
		this.param1 = _param1;
		this.param2 = _param2;
		this.hasLimit = _haslimit;
		this.restTimes = _restTimes;
	}
}
