/*
 * Holds global server addresses and the session id, and builds the URL for form posts to the
 * backend's command script.
 */
using System.Collections.Generic;
using UnityEngine;

public static class	ServerSetting {
    public static string url_base       = "http://203.0.113.1/js_qiantai/";
	// The backend LoginUI.Load points url_base at in the editor; a setting may point it elsewhere.
	public static string url_editor     = "http://172.26.48.1/js_qiantai/";
	
	public static string url_asset      = "";
	public static string url_qiantai	= "";
	public static  List<string>  url_assets = new List<string>();

	public static string session_id     = "";
    public static string cdn_path       = "";
	/// <summary>
	/// Builds url_base plus "command.php". In the editor it also adds a debug-session field to the
	/// form. Outside web-player builds it appends the session as a query string, so a session_id of
	/// "abc" gives url_base + "command.php?PHPSESSID=abc".
	/// </summary>
	public static void MakeFormURL(ref WWWForm form, ref string url)
	{
		url = url_base + "command.php";
		if( Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor ) {
			form.AddField("XDEBUG_SESSION_START", "netbeans-xdebug");
		}
		if(Application.platform != RuntimePlatform.WindowsWebPlayer && Application.platform != RuntimePlatform.OSXWebPlayer){
			url = url+"?PHPSESSID="+session_id;
		}
	}
}
