/*
 * Handles offline meditation through a corner button. StartMeditation sends request 0x15c; its
 * reply, in sc_medstart, stores the start time and calls SubLoading, which loads and shows the
 * button. The button displays experience earned so far, and clicking it sends request 0x15b.
 * sc_getexp takes the end reply's stream, adds the experience, resets the start time and hides the
 * button.
 */
using System.IO;
using UnityEngine;
using JSProtoBuf;
using IxroDex;
using game.net.data.StoC;
using game.net.data.CtoS;
using Database;

public class MeditationUI : BaseUI {
	_ButtonStyle b_med = new _ButtonStyle();

	public MeditationUI ()
    {
    }

	/// <summary>
	/// Set when SubLoading starts loading and cleared in sc_getexp.
	/// </summary>
	public static bool toshow = false;

	public override void Start()
	{
		base.Start ();
		visible_count = false;
	}
	
	void Update() {
	}

	/// <summary>
	/// While true, SubLoading does nothing; this class never sets it.
	/// </summary>
	static public bool waitflag = false;
	public void SubLoading(bool showui)
	{
		if(waitflag)
			return;

		// Nothing loads without a current UI, in the Brawl or SealDevil levels, while the loading
		// screen is visible or during a battle.
		if (BaseAsset.lds.GetCurUI () != null) {
			switch (BaseAsset.lds.GetCurUI().LevelID) {
				case "Brawl":
				case "SealDevil":
				return;
				default:
				if(BaseAsset.lds.isVisible())
					return;
				if(BaseAsset.lds.IsBattling())
					return;
				break;
			}
		}
		else
			return;

		// Without showui, the button waits one minute: started at 1000 and now 1030 gives 30 < 60,
		// so it returns.
		if (showui == false && (int)TimeUtil.Now - (long)Global.character_.meditation_start < 60)
			return;

		toshow = true;
		AddAsset("ui_meditation");
		CollectingStart (false);
		StartLoading();
	}
	
	protected override void Show()
	{
		base.Show ();
		
		AssetBundle temp = BaseAsset.was.GetAsset("ui_meditation");
		b_med.make(temp, "tga_di");
		
		Visible();
		Enable();
	}

	protected override void Phone_OnGUI ()
	{
		BeginGUI(_rectRB(386, 217, 340, 112), __BaseUI.UIDepth_Main);

		if(b_med.Button(true, _rect(0,0,340,112), string.Empty)) {
			Disable();
			cs_getexp();
		}
		// Elapsed seconds are capped at 28800 below VIP level 2 and at 86400 from level 2 up.
		int meditation_time = (int)(TimeUtil.Now - Global.character_.meditation_start);
		if(Global.character_.VIPLEVEL < 2 && meditation_time > 28800)
			meditation_time = 28800;
		else if(Global.character_.VIPLEVEL >= 2 && meditation_time > 86400)
			meditation_time = 86400;
		// Experience is earned per whole minute at the level's template rate: a rate of 10 and 125
		// seconds give 2 minutes, so 20.
		int jingyan = (Global.getTemplate ("meditation_exp", (uint)Global.character_.level) as Database._meditation_exp).exp * (meditation_time / 60);

		Label(_rect(157, 45, 140, 23), jingyan + get_string("med_exp"), _textNLeft, _clrYellow);
		Label(_rect(157, 71, 140, 23), Global.getStringTime(meditation_time), _textNLeft, _clrGreen);

		EndGUI(false);
	}

	/// <summary>
	/// Same calculation as Phone_OnGUI, on a narrower layout.
	/// </summary>
	protected override void Web_OnGUI ()
	{
		BeginGUI(_rectRB(366, 217, 279, 112), __BaseUI.UIDepth_Main);
		
		if(b_med.Button(true, _rect(0,0,279,112), string.Empty)) {
			Disable();
			cs_getexp();
		}
		int meditation_time = (int)(TimeUtil.Now - Global.character_.meditation_start);
		if(Global.character_.VIPLEVEL < 2 && meditation_time > 28800)
			meditation_time = 28800;
		else if(Global.character_.VIPLEVEL >= 2 && meditation_time > 86400)
			meditation_time = 86400;
		int jingyan = (Global.getTemplate ("meditation_exp", (uint)Global.character_.level) as Database._meditation_exp).exp * (meditation_time / 60);

		Label(_rect(157, 33, 98, 23), jingyan + get_string("med_exp"), _textNLeft, _clrYellow);
		Label(_rect(157, 61, 98, 23), Global.getStringTime(meditation_time), _textNLeft, _clrGreen);

		EndGUI(false);
	}

	private void cs_getexp()
	{
		CSMeditationEnd_0x15b meditation_end = new CSMeditationEnd_0x15b();
		// The end request has no reply handler here.
		RootUI.m_client.Send<CSMeditationEnd_0x15b>((ushort)0x15b,
		                                meditation_end, (game.net.tcp_client.delegate_handler)null);  
	}

	public void sc_getexp(MemoryStream stream, object arg)
	{
		// A null stream means the request failed; the button is re-enabled so it can be clicked
		// again.
		if(stream == null) {
			Enable();
			return;
		}

		SCMeditationEnd_0x15b temp = Serializer.Deserialize<SCMeditationEnd_0x15b>(stream);
		if(temp.exp > 0) {
			Global.character_.addExp((int)temp.exp, true);

			if(IsVisible()) {
				GetRootUI()._drawBubble((int)temp.exp, _rectRB(260, 180, 200, 30), __BaseUI._iconExp, 1f, -5f, -20f);
			}
		}

		// Resetting the start time to 0 ends the session, so the next StartMeditation begins a new
		// one.
		Global.character_.meditation_start = 0;
		MeditationUI.toshow = false;
		Hide();
	}

	void OnResume()
	{
		EnableAll();
	}

	public void StartMeditation(bool showui)
	{
		if (!Global.character_.checkUI(1))
			return;
		
		CSMeditationStart_0x15c meditation_start = new CSMeditationStart_0x15c();
		// showui travels as the reply argument and reaches SubLoading, where true skips the
		// one-minute wait.
		RootUI.m_client.Send<CSMeditationStart_0x15c>((ushort)0x15c,
		                                meditation_start, new game.net.tcp_client.delegate_handler(sc_medstart), showui);  
	}

	void sc_medstart(MemoryStream stream, object arg)
	{
		if(stream == null) {
			return;
		}
		
		SCMeditationStart_0x15c temp = Serializer.Deserialize<SCMeditationStart_0x15c>(stream);
		Global.character_.meditation_start = (uint)temp.med_starts;

		SubLoading((bool)arg);
	}
}
