/*
 * Forwards game events (login, purchases, player info, session and clipboard data) to the native
 * layer through JSJni. Every method is guarded by a platform check, so the calls reach JSJni only
 * on Android and do nothing on any other platform. The class keeps no state, and its methods can
 * be called in any order.
 */
using UnityEngine;

public static class PluginsCtl {
	/// <summary>
	/// Callers need no platform test of their own, because this guard drops the call everywhere
	/// except Android.
	/// </summary>
	public static void ShowLogin(){
		if(Application.platform == RuntimePlatform.Android){
			JSJni.ShowLogin();
		}
	}
	public static void KeyBack(){
		if(Application.platform == RuntimePlatform.Android){
			JSJni.KeyBack();
		}
	}
	/// <summary>
	/// The Android guard applies here as it does in every other method, and nu is forwarded
	/// unchanged; the two sibling methods below have the same shape.
	/// </summary>
	public static void IosBuyGold1(int nu){
		if(Application.platform == RuntimePlatform.Android){
			JSJni.IosBuyGold1(nu);
		}
	}
	public static void IosBuyGold2(int nu){
		if(Application.platform == RuntimePlatform.Android){
			JSJni.IosBuyGold2(nu);
		}
	}
	public static void IosBuyGold3(int nu){
		if(Application.platform == RuntimePlatform.Android){
			JSJni.IosBuyGold3(nu);
		}
	}
	public static void BackLand(){
		if(Application.platform == RuntimePlatform.Android){
			JSJni.BackLand();
		}
	}
	/// <summary>
	/// Level and sex are passed as strings, so callers must format them before the call.
	/// </summary>
	public static void PlayerName(string name,string lv,string sex){
		if(Application.platform == RuntimePlatform.Android){
			JSJni.PlayerName(name,lv,sex);
		}
	}
	public static void OptionUserCenter(){
		if(Application.platform == RuntimePlatform.Android){
			JSJni.OptionUserCenter();
		}
	}
	public static void OptionServiceList(){
		if(Application.platform == RuntimePlatform.Android){
			JSJni.OptionServiceList();
		}
	}
	public static void SendTrackView(string value){
		if(Application.platform == RuntimePlatform.Android){
			JSJni.SendTrackView(value);
		}
	}
	
	/// <summary>
	/// Both ids go to JSJni as given; nothing here checks whether they are null or empty.
	/// </summary>
	public static void DisconnectMsg(string serverID, string userID){
		if(Application.platform == RuntimePlatform.Android){
			JSJni.DisconnectMsg(serverID, userID);
		}
	}
	
	/// <summary>
	/// The int is passed through untouched, and its meaning is decided on the native side.
	/// </summary>
	public static void SetScreenSleep(int sleepValue){
		if(Application.platform == RuntimePlatform.Android){
			JSJni.SetScreenSleep(sleepValue);
		}
	}
	
	public static void JoinPasteboard(string msg){
		
		if(Application.platform == RuntimePlatform.Android){
			JSJni.JoinPasteboard(msg);
		}
	}
	
	public static void ReLogin(string app, string name, string sid){
		
		if(Application.platform == RuntimePlatform.Android){
			JSJni.ReLogin(app,name, sid);
		}
	}
	
	public static void SaveUserid(string userid){
		
		if(Application.platform == RuntimePlatform.Android){
			JSJni.SaveUserid(userid);
		}
	}
	
	public static void ServerDomain(string host){
		
		if(Application.platform == RuntimePlatform.Android){
			JSJni.ServerDomain(host);
		}
	}
}
