/*
 * Shows a spinning panel while the client retries its connection, driven by static state. Show
 * enters phase 1 with a 30-second deadline, 10 retries and a 1-second delay. Update counts these
 * down and calls RootUI.reconnect_fast while the connection is idle or lost. When the deadline
 * passes or the retries run out, RetryFailed moves to phase 2, hides the panel and shows a message
 * box tied to RootUI.reconnect_full.
 */
using UnityEngine;
using game.net.data.CtoS;
using game.net.data.StoC;
using game.net;
using JSProtoBuf;

public class RetryConnectUI : BaseUI {
	private static float timer = -1;
	public static float tryconnect_timer = 1;
	/// <summary>
	/// In phase 2 the panel is not drawn, and Update makes no further retries or failure calls.
	/// </summary>
	public static int phase;
	public static int retry_count = 0;
	
	GUIStyle msg_bg;
	Texture2D msg_icon;
	GUIStyle msg_text;
	bool initflag;
	float angle;
	
	public override void Start()
	{
		base.Start();
	}

	void Update()
	{
		if (timer > 0) {
			timer -= Time.deltaTime;
		}
		else if (phase == 1)
		{
			RetryFailed();
		}
		
		if (tryconnect_timer > 0) {
			tryconnect_timer -= Time.deltaTime;
		}
		else if (tcp_client.connection_state == tcp_client.CONNECTION_STATE.IDLE ||
		         Global.m_client.IsReconnectLost())
		{
			if (retry_count > 0 && phase == 1)
			{
				Logger.Log("retry" + retry_count);
				retry_count--;
				RootUI.reconnect_fast();
			}
			else if (retry_count == 0 && phase == 1)
			{
				RetryFailed();
			}
		}
		
		// Turns the icon one full revolution per second.
		angle += 360*Time.deltaTime;
		if (angle > 360)
			angle -= 360;
	}

	/// <summary>
	/// Returns early when already visible, so repeated calls do not reset the counters.
	/// </summary>
	public void Myloading()
	{
		if (IsVisible())
			return;

		timer = -1;
		DisableAll();
		Show();
	}
	
	protected override void Show()
	{
		Enable();
		Visible();

		phase = 1;
		timer = 30;
		retry_count = 10;
		tryconnect_timer = 1;

		AssetBundle ab = BaseAsset.was.GetAsset("ui_share2");;
		
		if (ab != null)
		{
			init_lable(ab, "ui_yichang2", ref msg_bg);
			msg_icon = ab.Load("ui_yichang1") as Texture2D;
			init_lable(ab, "ui_yichang3", ref msg_text);
			initflag = true;
		}
	}
	
	protected override void Web_OnGUI()
	{
		if(phase == 2) return;
		if (!initflag)
			return;
		
		base.BeginGUI(319, 65, UIDepth_Tooltip);
		Label(_rect(0, 0, 319, 65), string.Empty, msg_bg);
		Label(_rect(97, 25, 170, 18), string.Empty, msg_text);
		
		Matrix4x4 matrix = GUI.matrix;
		Vector2 pivpos = new Vector2(60, 34);
		GUIUtility.RotateAroundPivot(angle, pivpos);
		GUI.Label(_rect(pivpos.x-16, pivpos.y-16, 32, 32), msg_icon, normalStyle);
		GUI.matrix = matrix;
		
		base.EndGUI(false);
		
		// A full-screen button with no action absorbs clicks while the panel shows.
		if(GUI.Button(_rect(0 , 0, Screen.width, Screen.height), string.Empty, normalStyle))
		{
		}
	}
	
	public override void Hide()
	{
		base.Hide();
		timer = -1;
	}

	public static void RetryFailed()
	{
		phase = 2;
		
		MessageBox msgbox = BaseUI.GetMessageBox();
		if (msgbox == null)
			return;
		
		msgbox.setMessage(string.Empty,
                  "网络连接中断，请重新登录游戏", BaseAsset.lds.GetCurUI(), RootUI.reconnect_full);
		msgbox.bNoButton = true;
		msgbox.setDepth(-300);
	}
}
