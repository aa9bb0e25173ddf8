/*
 * Asks for a count of experience injections on one general, shows the cost and experience gain for
 * that count, and sends the request to the server. MyLoading takes the general id, the largest
 * allowed count and a success callback, and Show then loads the cost template and textures.
 * Phone_OnGUI keeps mTimes inside 1..mMaxTimes through the text field and the up and down buttons.
 * A send flag blocks repeat requests until the reply fails or animIsOk is called after a success.
 */
using System.IO;
using static game.net.tcp_client;
using UnityEngine;
using game.net.data.CtoS;
using game.net.data.StoC;
using JSProtoBuf;

public class GeneralUpgradeInjectUI : BaseUI
{	
	public delegate void delegate_injectOk_func(SCGeneralUpgradeInject_0x808 pkt);
	
	/// <summary>
	/// Upper limit for mTimes, supplied by the caller of MyLoading.
	/// </summary>
	private uint	mMaxTimes;
	private ushort 	mGenId;
	private uint	mTimes = 1;
	
	private Database._general_upgrade_exp_consume mExpConsume;
	private GUIStyle ui_font = new GUIStyle();
	
	/// <summary>
	/// True when a new inject request may be sent; cleared on send and restored on failure or by
	/// animIsOk.
	/// </summary>
	private bool    mCanSendMsg = true;
	private delegate_injectOk_func injectOk_func;
	#region UI
	private GUIStyle ui_huode = new GUIStyle();
	private GUIStyle ui_xiaohao = new GUIStyle();
	private GUIStyle ui_piliangduihuan = new GUIStyle();
	private GUIStyle ui_biaoti_duihuansuo = new GUIStyle();
	private GUIStyle ui_duihuan_cishukuang = new GUIStyle();
	#endregion
	
	public GeneralUpgradeInjectUI()
	{
	}
	
	// Use this for initialization
	public override void Start()
	{
		base.Start();
	}

	public void MyLoading(ushort gen_id, uint maxTimes, delegate_injectOk_func _injectOk_func)
	{
		BaseAsset.lds.Visible_sub();
		
		mGenId = gen_id;
		mMaxTimes = maxTimes;
		injectOk_func = _injectOk_func;
		
		AddAsset("ui_artifactforge");
		DisableAll();
		CollectingStart(false);		
		StartLoading();
	}
	
	protected override void Show()
	{
		base.Show();
		
		// Template id 1 supplies the per-injection cost (param1) and experience gained (exp).
		mExpConsume = Global.getTemplate("general_upgrade_exp_consume", 1) as Database._general_upgrade_exp_consume;
		
		AssetBundle ad = BaseAsset.was.GetAsset("ui_generalupgrade");
		
		ui_font.font = ArialFont;
		ui_font.fontStyle = FontStyle.Bold;
		ui_font.alignment = TextAnchor.MiddleCenter;
		ui_font.normal.textColor = Color.white;
		ui_font.fontSize = 22;
		ui_huode.normal.background = ad.Load("ui_huode") as Texture2D;
		ui_xiaohao.normal.background = (ad.Load("ui_xiaohao")) as Texture2D;
		ui_piliangduihuan.normal.background = (ad.Load("ui_piliangduihuan")) as Texture2D;
		ui_biaoti_duihuansuo.normal.background = (ad.Load("ui_biaoti_duihuansuo")) as Texture2D;
		ui_duihuan_cishukuang.normal.background = (ad.Load("ui_duihuan_cishukuang")) as Texture2D;

        BaseAsset.lds.Hide();
		Visible();
		EnableAll();
	}
	
	protected override void Phone_OnGUI()
	{
		if (BeginGUI(624, 308, UIDepth_Message, _bgStyle, ui_biaoti_duihuansuo.normal.background) == false) return;

		Label(_rect(19, 55, 586, 177), string.Empty, _boxnewStyle);
		Label(_rect(58, 125, 90, 24), string.Empty, ui_piliangduihuan);
		Label(_rect(229, 122, 88, 35), string.Empty, ui_duihuan_cishukuang);
		Label(_rect(401, 106, 46, 25), string.Empty, ui_xiaohao);
		Box(_rect(461, 108, 23, 23), _iconMoney);
		// Cost and gain scale linearly with the count; for example param1 = 100 with mTimes = 3
		// shows 300.
		Label(_rect(495, 106, 100, 22), string.Empty + (mExpConsume.param1 * mTimes), _numLeft, _clrWhite, 22);
		
		Label(_rect(401, 156, 46, 25), string.Empty, ui_huode);
		Box(_rect(454, 151, 30, 28), _iconPublicExp);
		Label(_rect(495, 157, 100, 22), string.Empty + (mExpConsume.exp * mTimes), _numLeft, _clrWhite, 22);
		
		string input = GUI.TextField(_rect(232, 123, 50, 30), string.Empty + mTimes, ui_font);
		uint input_uint = 0;
		
		// An empty field resets the count to 1; input that does not parse as uint leaves the
		// previous count unchanged.
		if (input == string.Empty)
		{
			mTimes = 1;
		}
		else if (mExpConsume == null)
		{
			mTimes = 0;
		}
		else if (uint.TryParse(input, out input_uint) == true)
		{
			// Typed values above the limit are clamped, so with mMaxTimes = 5, typing 9 gives 5.
			if (input_uint <= mMaxTimes)
				mTimes = input_uint;
			else
				mTimes = mMaxTimes;
		}
		
		if (_btnShang.Button(mTimes + 1 <= mMaxTimes, _rect(331, 112, 54, 54), string.Empty))
		{
			mTimes += 1;
		}
		
		if (_btnXia.Button(mTimes > 1, _rect(162, 112, 54, 54), string.Empty))
		{
			mTimes -= 1;
		}
		
		if (_btnnewOK.Button(true, _rect(158, 242, 98, 30), string.Empty))
		{
			cs_general_upgrade_inject_0x808(mGenId, mTimes);
		}
		
		if (_btnnewCancel.Button(true, _rect(357, 242, 98, 30), string.Empty))
		{
			Hide();
		}
		
		if (BaseUI.GetRootUI().GetComponent<GeneralUpgradeUI>().IsVisible() == false)
		{
			Hide();
		}
		
		if (EndGUI() == true)	
		{
		}
	}
	
	/// <summary>
	/// Re-enables sending after a successful injection; the success reply leaves sending blocked
	/// until this is called.
	/// </summary>
	public void animIsOk()
	{
		mCanSendMsg = true;
	}
	
	private void cs_general_upgrade_inject_0x808(ushort gen_id, uint exp_count)
	{
		// Drops clicks while a request is still pending, so at most one inject request is in
		// flight.
		if (mCanSendMsg == true)
		{
			mCanSendMsg = false;
		}
		else
		{
			return;
		}
		
		CSGeneralUpgradeInject_0x808 pak = new CSGeneralUpgradeInject_0x808();
		pak.gen_id = gen_id;
		pak.exp_count = exp_count;
		
		// 2056 is 0x808 in hexadecimal, the same code as the packet classes; the reply goes to
		// sc_general_upgrade_inject_0x808.
		RootUI.m_client.Send(2056, pak, sc_general_upgrade_inject_0x808);
	}

	private void sc_general_upgrade_inject_0x808(MemoryStream stream, object arg)
	{
		// A null stream is treated as a failed request and re-enables sending.
		if (stream == null)
		{
			mCanSendMsg = true;
			return;
		}
		
		SCGeneralUpgradeInject_0x808 msg = Serializer.Deserialize<SCGeneralUpgradeInject_0x808>(stream);
		
		if (msg.isOk == true)
		{
			// On success the panel closes before the caller's callback receives the reply.
			Hide();
			injectOk_func(msg);
		}
		else
		{
			mCanSendMsg = true;
		}
	}
}
