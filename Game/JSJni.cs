/*
 * Declares native functions exported by the jsjni plugin library so game code can call them as
 * static methods through P/Invoke. The class holds no state and adds no behaviour of its own.
 */
using UnityEngine;
using System.Runtime.InteropServices;

public class JSJni : MonoBehaviour {

	/// <summary>
	/// Binding happens at the first call, so a missing library or symbol throws then, as
	/// DllNotFoundException or EntryPointNotFoundException, rather than when the class loads.
	/// </summary>
	[DllImport("jsjni")]
	public static extern float FooPluginFunction(float order);

	[DllImport("jsjni")]
	public static extern void ShowLogin();

	[DllImport("jsjni")]
	public static extern void IosBuyGold1(int nu);

	[DllImport("jsjni")]
	public static extern void IosBuyGold2(int nu);

	[DllImport("jsjni")]
	public static extern void IosBuyGold3(int nu);

	[DllImport("jsjni")]
	public static extern void BackLand();

	/// <summary>
	/// Level and sex are passed as strings, so callers convert them first.
	/// </summary>
	[DllImport("jsjni")]
	public static extern void PlayerName(string name, string lv, string sex);

	[DllImport("jsjni")]
	public static extern void OptionUserCenter();

	[DllImport("jsjni")]
	public static extern void OptionServiceList();

	[DllImport("jsjni")]
	public static extern void SendTrackView(string value);

	[DllImport("jsjni")]
	public static extern void DisconnectMsg(string serverID, string userID);

	[DllImport("jsjni")]
	public static extern void SetScreenSleep(int sleepValue);

	[DllImport("jsjni")]
	public static extern void JoinPasteboard(string msg);

	[DllImport("jsjni")]
	public static extern void ReLogin(string app, string name, string sid);

	[DllImport("jsjni")]
	public static extern void SaveUserid(string userid);

	[DllImport("jsjni")]
	public static extern void ServerDomain(string host);

	[DllImport("jsjni")]
	public static extern void KeyBack();
}
