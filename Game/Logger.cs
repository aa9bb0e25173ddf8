/*
 * Collects log lines in a shared in-memory buffer and shows them in a panel toggled on screen. It
 * can also mirror the buffer to a file and send that file to the game server. Log splits text into
 * chunks, keeps the newest 100 under a lock, then signals the writer thread started by
 * StartWriter. On each signal the writer rewrites the file with the whole buffer, but only after
 * Upload_Logger has set uploadcheck.
 */
using UnityEngine;
using System;
using System.Threading;
using System.Collections.Generic;
using game.net.data.CtoS;
using static game.net.tcp_client;
using System.IO;

public class Logger : MonoBehaviour {
	private static List<string> messages = new List<string>();
	private static bool bHide = true;
	private static float scroll_pos = 0.0f;

	/// <summary>
	/// Only Start and timed Log calls update this, so "Used" is the time since the previous timed
	/// message.
	/// </summary>
	private static DateTime prevTime = new DateTime();

	private static Thread writer;
	private static AutoResetEvent are = null;
	public static bool needlog = false;

	private static bool uploadcheck = false;
	private static string filepath = string.Empty;

	// Use this for initialization
	void Start () {
		prevTime = System.DateTime.Now;
		filepath =  Application.persistentDataPath+"/assets/logger.txt";
		Logger.bHide = true;
	}
	
	void OnGUI () {
		Event e = Event.current;

		// Ctrl plus the backquote key toggles the panel.
		if (e.type == EventType.KeyDown && e.control && e.keyCode ==  KeyCode.BackQuote)
		{
			bHide = !bHide;			
		}
		if (bHide)
			return ;
		GUI.depth = -300;
		GUI.BeginGroup(new Rect(0.0f, Screen.height - 200.0f, Screen.width, 200));
		GUI.Box(new Rect(0.0f, 0.0f, Screen.width, 200), "");

		if (messages.Count > 10)
		{
			scroll_pos = GUI.VerticalScrollbar(new Rect(Screen.width - 20.0f, 0.0f, 20.0f, 200.0f), scroll_pos, 10, 0, messages.Count);
		}
		lock (messages)
		for (int i=0; i<messages.Count; i++)
		{
			// Only rows near scroll_pos are drawn, each 20 pixels tall and shifted up by
			// scroll_pos rows.
			if (i > scroll_pos + 10)
				break;
			if (i+1 < scroll_pos)
				continue;
			__BaseUI.Label(new Rect(10, 0.0f + (i - scroll_pos) * 20, Screen.width - 22, 20), messages[i], __BaseUI._textLeft, __BaseUI._clrWhite, 14);
		}
		GUI.EndGroup();		
	}
	



	static public void IOSLog(String msg)
	{
		Log(msg, false);
	}

	static public void Log(String msg)
	{
		Log(msg, false);
	}
	static public void Log(String msg, bool bTime)
	{
		if (bTime)
		{
			TimeSpan ts = System.DateTime.Now - prevTime;
			prevTime = System.DateTime.Now;
			msg = msg + " Now:" + System.DateTime.Now + "Used:" + ts.TotalSeconds;
		}
		lock (messages)
		{
			// Long messages become 180-character lines; a 400-character message adds 180, 180 and
			// 40. An empty message adds nothing.
			for (int start = 0; start < msg.Length; start += 180)
			{
				messages.Add(msg.Substring(start, start + 180 < msg.Length ? 180 : msg.Length - start));
				// Trimming right after each add keeps the buffer at 100 lines or fewer.
				if (messages.Count == 101)
					messages.RemoveAt(0);
			}
		}
		if (Logger.messages.Count > 10)
			Logger.scroll_pos = Logger.messages.Count - 10;
		if (are != null)
			are.Set();
	}


	/// <summary>
	/// messages is guarded by lock(messages); the writer thread copies it under the lock. The
	/// writer thread never exits.
	/// </summary>
	public static void StartWriter(bool flag)
	{
		if(flag)
		{
			if(File.Exists(Logger.filepath) == false)
			{
				File.Create(Application.persistentDataPath+"/assets/logger.txt").Close();
			}
			are = new AutoResetEvent(false);
			writer = new Thread(new ThreadStart(Logger.writelog));
			writer.Start();
		}
	}

	static void writelog()
	{
		while(true)
		{
			// Nothing is written until Upload_Logger has run once; AutoResetEvent merges several
			// Log signals into one wake, and each wake writes a full snapshot.
			if(uploadcheck)
			{
				if(File.Exists(Logger.filepath) == true)
				{
					string[] lines;
					lock(Logger.messages)
					{
						// Copying under the lock lets the slower file write run without blocking
						// Log.
						lines = Logger.messages.ToArray();
					}
					File.WriteAllLines(Logger.filepath,lines);
				}
			}
			are.WaitOne();
		}
	}

	private static void ClearLog()
	{
		string[] cont = new string[1];
		File.WriteAllLines(Logger.filepath,cont);
	}

	public static void Upload_Logger(bool flag)
	{
		if(flag)
		{
			if(File.Exists(Logger.filepath) == true)
			{
				// The file's earlier contents are sent and cleared before writing resumes, so the
				// next upload holds only new lines.
				string[] cont = File.ReadAllLines(Logger.filepath);
				cs_upload_logger(cont);
				ClearLog();
			}
		}
		Logger.uploadcheck = true;
		return ;
	}

	private static void cs_upload_logger(string[] cont)
	{
		game.net.data.CtoS.CSUploadLog_0x1e0 send_data = new game.net.data.CtoS.CSUploadLog_0x1e0();
		if(Global.game_data.Contains("channel_id"))
		{
			send_data.channelid = Global.game_data["channel_id"].ToString();
		}
		else
		{
			send_data.channelid = "unknown";
		}
		if(Global.game_data.Contains("zone_id"))
		{
			send_data.zoneid = Global.game_data["zone_id"].ToString();
		}
		else
		{
			send_data.zoneid = "unknown";
		}
		send_data.id = Global.userid.ToString();
		send_data.name = Global.character_.name;
		send_data.os_type = "Android";
		send_data.os_version = SystemInfo.operatingSystem;
		send_data.device_name = SystemInfo.deviceModel;
		send_data.client_version = "v1_39";
		for(int i =0; i<cont.Length; i++)
		{
			send_data.logger.Add(cont[i]);
		}
		// 480 is the 0x1e0 in the message type name.
		Global.m_client.Send<game.net.data.CtoS.CSUploadLog_0x1e0>((ushort)480,send_data,null);
	}
}
