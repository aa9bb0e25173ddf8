/// <summary>
/// Shows the messages in Global.login_messages one page at a time in a dialog. MyLoading queues the
/// dialog's asset bundle and any message textures not yet loaded, disables the other UI and starts
/// loading. Show then takes the title, the buttons and the textures from the loaded assets and
/// makes the dialog visible. On the last page the next button is replaced by a finish button, which
/// notifies the server, hides the dialog, clears need_show and re-enables the other UI.
/// </summary>
public class LoginMessageUI : BaseUI
{
	public static bool isshowing;
	private UnityEngine.Texture2D texTitle;
	private int msg_idx;
	private _ButtonStyle btnNext = new _ButtonStyle();
	private _ButtonStyle btnEnd = new _ButtonStyle();
	public static bool need_show = false;
	public override void Start()
	{
		base.Start();
	}
	private void Update()
	{
	}
	public void MyLoading()
	{
		AddAsset("ui_login");
		foreach ( Database.LoginMessage current in Global.login_messages )
		{
			if (current.tex == null)
			{
				AddAsset(current.name, true, true);
			}
		}
		DisableAll();
		BaseAsset.lds.Visible_sub();
		CollectingStart(false);
		StartLoading();
	}
	protected override void Show()
	{
		UnityEngine.AssetBundle asset = BaseAsset.was.GetAsset("ui_login");
		this.texTitle = (asset.Load("ui_biaoti1") as UnityEngine.Texture2D);
		this.btnNext.make(asset, "button_xiayiye", false);
		this.btnEnd.make(asset, "button_zhidao", false);
		foreach ( Database.LoginMessage current in Global.login_messages )
		{
			if (current.tex == null)
			{
				current.tex = BaseAsset.was.GetAssetAsTexture(current.name);
			}
		}
		Visible();
		Enable();
		BaseAsset.lds.Hide();
	}
	protected override void Phone_OnGUI()
	{
		if (!BeginGUI(__BaseUI._rectC(337f, 227f, 675f, 464f), __BaseUI.UIDepth_Sub, __BaseUI._bgStyle, null, null, __BaseUI._rect(0f, 18f, 675f, 446f)))
		{
			return;
		}
		__BaseUI.Box(__BaseUI._rect(this.w / 2f - 111f, 8f, 222f, 44f), this.texTitle);
		__BaseUI.Label(__BaseUI._rect(18f, 63f, 639f, 383f), string.Empty, __BaseUI._box3Style);
		// Wraps the index back to the first page if the message list has shrunk. With an empty
		// list no image is drawn, and because 0 is not below Count - 1, the finish button appears
		// at once.
		if (this.msg_idx >= Global.login_messages.Count)
		{
			this.msg_idx = 0;
		}
		if (this.msg_idx < Global.login_messages.Count)
		{
			Database.LoginMessage loginMessage = Global.login_messages[this.msg_idx];
			if (loginMessage.tex != null)
			{
				__BaseUI.Box(__BaseUI._rect(this.w / 2f - loginMessage.tex.width / 2, 75f, (float)loginMessage.tex.width, (float)loginMessage.tex.height), loginMessage.tex);
			}
		}
		bool flag = false;
		if (this.msg_idx < Global.login_messages.Count - 1)
		{
			if (this.btnNext.Button(true, __BaseUI._rect(530f, 390f, 108f, 50f), string.Empty))
			{
				this.msg_idx++;
			}
		}
		else if (this.btnEnd.Button(true, __BaseUI._rect(530f, 390f, 108f, 50f), string.Empty))
		{
			flag = true;
			// Message id 52 is passed to Send together with this finish object.
			game.net.data.CtoS.CSLoginMessageFinish_0x34 finishMessage = new game.net.data.CtoS.CSLoginMessageFinish_0x34();
			global::Global.m_client.Send(52, finishMessage, null);
		}
		if (base.EndGUI(false))
		{
		}
		// Hiding waits until EndGUI has closed this frame's GUI block.
		if (flag)
		{
			Hide();
			LoginMessageUI.need_show = false;
			EnableAll();
		}
	}
}
