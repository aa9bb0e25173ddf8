/*
 * Warns the player after each full hour of online time. From three hours on it shows a final
 * message, after which a full-screen button covers the screen and opens the configured page.
 * Update checks the time, getWaitTimeMsg chooses the message and the next check time, and func
 * shows the pending message through ShowMessageBox.
 */
using UnityEngine;
using game.net.data.CtoS;

public class AntiAddictedUI : BaseUI {
	public int seconds_in_hour = 3600;          //每小时秒数
	private bool has_msg;                       //消息
	private float next_message_time;            //下次消息
	private string message_text;                    
	private bool time_over;                     //时间结束
	private bool lock_down;             
	
#region BaseUI
	public override void Start() {
		base.Start();
		visible_count = false;
	}
#endregion

	public void Initialize()
	{
		enabled = false;
	}

	public bool HasMessage	{
		get { return has_msg;}
	}
	
	public void func() {
		ShowMessageBox(message_text);
		has_msg = false;
	}
	
	// Update is called once per frame
	void Update () {
		// Once time_over is set, no further checks are made.
		if (Time.realtimeSinceStartup > next_message_time && !time_over) {  //计时
			// Online time is the stored accumulated time plus the seconds since this session
			// started.
			int online_time = (int)Global.character_.online_accumulated_time + (int)Time.realtimeSinceStartup;
			getWaitTimeMsg(online_time);
		}
	}
	
	protected override void Web_OnGUI() {
		if (lock_down) {//如果强制下线
			GUI.depth = UIDepth_Message;
			// The screen-covering button blocks other input while locked.
			if (GUI.Button(new Rect(0, 0, Screen.width, Screen.height), string.Empty ,normalStyle)) {
				string url1 = Global.game_data["fcm_url"].ToString();
				Global.IEExplore(url1, "addict");
			}
		}		
	}
	
	//根据等待时间确定消息
	private void getWaitTimeMsg(int online_time) {
		if (online_time < seconds_in_hour*3) {                		//在三个小时以内
			time_over = false;
			int howManyHour = online_time / seconds_in_hour;    	//比当前时间下一个小时
			// The next check falls on the next hour boundary; e.g. 5400 seconds online gives hour
			// 1 and a check 1800 seconds later.
			next_message_time = Time.realtimeSinceStartup + ((howManyHour+1) * seconds_in_hour - online_time);
			
			if (howManyHour <= 0) {
				return;
			}
			else if (howManyHour < 3) {
				message_text = string.Format(load_str(20004),howManyHour.ToString());
			}
			else {
				message_text = load_str(20005);
				time_over = true;
			}
			has_msg = true;
		}
		else {                                                                //超过三个小时
			message_text = load_str(20005);
			has_msg = true;
			time_over = true;
		}
	}
	
	//显示消息
	private void ShowMessageBox(string msg) {
		GetMessageBox().setMessage(load_str(20006), msg, rmg, on_msgbox_close);
		GetMessageBox().bNoButton = false;
		DisableAll();
		if (time_over) {//时间结束，强制下线
			lock_down = true;
		}
	}
	
	private void on_msgbox_close()
	{
		// After the final message the UI stays disabled.
		if (time_over==false) {
				EnableAll();
		}
	}
}
