/*
 * Runs a character-creation screen. It fetches batches of random nicknames from the server, lets
 * the player pick a sex and edit a name, then sends a create request; on success it calls
 * LevelStart. SubLoading must run first: it queues assets and requests nicknames, and only the
 * first nickname reply starts loading. Show builds the styles and reads the event database. After
 * that, Update and OnGUI run each frame: Update pulses the start-button glow and advances a feed
 * of name-plus-event lines, and OnGUI draws the screen and handles input. The subphase_namecheck
 * flag, shared by OnGUI, OnClickNext, the create reply and Show, keeps a single create request in
 * flight.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;

using System.IO;

using BPSerializer = global::JSProtoBuf.Serializer;

using SENDDATA = global::game.net.data.CtoS;
using RAWDATA = global::game.net.data.StoC;
using RECVDATA = global::game.net.data.GtoC;

//======================================================================
public class CreateUI : BaseUI
{
	/// <summary>
	/// Set true only when the server accepts a create request; being static, the value outlasts
	/// this component.
	/// </summary>
	public static bool _player_create = false;

	/// <summary>
	/// Recorded in SubLoading; Show and the success reply both report the milliseconds elapsed
	/// since then.
	/// </summary>
	System.DateTime m_startTime;

	public override void Start()
	{
		base.Start();
		// Input stays off until Show sets GUI.enabled back to true.
		GUI.enabled = false;
		visible_count = false;
	}

	/// <summary>
	/// Drives a four-phase glow cycle: fade in over 0.7 s, hold for 0.2 s, fade out over 1 s, stay
	/// dark for 0.2 s. grow_alpha tints the light texture drawn over the start button.
	/// </summary>
	private float grow_timer = 0.7f;
	int  grow_anim;
	float grow_alpha;

	void Update()
	{
		if (grow_timer > 0)
		{
			grow_timer -= Time.deltaTime;
			switch (grow_anim)
			{
				case 0:
					// Example: with 0.35 s left, alpha = 1 - 0.35 / 0.7 = 0.5.
					grow_alpha = 1 - grow_timer / 0.7f;
					break;
				case 1:
					grow_alpha = 1;
					break;
				case 2:
					// This phase lasts exactly 1 s, so the remaining time itself runs alpha from 1
					// down to 0.
					grow_alpha = grow_timer;
					break;
				case 3:
					grow_alpha = 0;
					break;
			}
		}
		else
		{
			// When a phase's timer runs out, it moves to the next phase with a fixed new duration,
			// dropping any overshoot. grow_alpha keeps its last value for that frame.
			switch (grow_anim)
			{
				case 0: grow_anim = 1; grow_timer = 0.2f; break;
				case 1: grow_anim = 2; grow_timer = 1; break;
				case 2: grow_anim = 3; grow_timer = 0.2f; break;
				case 3: grow_anim = 0; grow_timer = 0.7f; break;
			}
		}
		// NextEvent resets event_timer only when it adds a line, so before the event data loads it
		// is called every frame.
		if (event_timer > 0) { event_timer -= Time.deltaTime; }
		else { NextEvent(); }
	}

	/// <summary>
	/// Read positions in the nickname lists. The lists only grow as replies append to them.
	/// </summary>
	private int male_count;
	private int female_count;
	private List<string> male_name = new List<string>();
	private List<string> female_name = new List<string>();

	private uint cur_sex = 0;
	private string nickname;
	private string autonick;

	/// <summary>
	/// Entry point of the screen. Loading starts later, from sc_randomname, so without a nickname
	/// reply the screen never loads.
	/// </summary>
	public void SubLoading()
	{
		Global.ExternalCall("StartCreation");
		Global.ExternalCall("SetReturnVisitsTracker");
		m_startTime = System.DateTime.Now;
		AddAsset("ui_createold");
		AddAsset("db_create");
		if (Global.need_font)
		{
			AddAsset("font/font_and");
			BaseAsset.IncrAssetRef("font/font_and");
		}
		cs_randomname(0);
	}

	//--------------------------------------------------------------------
	void cs_randomname (uint sex)
	{
		SENDDATA.CSCreateRandomNickname_0xF10d p = new SENDDATA.CSCreateRandomNickname_0xF10d();
		p.sex = sex;
		RootUI.m_client.Send<SENDDATA.CSCreateRandomNickname_0xF10d>((ushort)0xF10D, p, sc_randomname);
	}
	
	//--------------------------------------------------------------------
	void sc_randomname (MemoryStream stream, object arg)
	{
		// A null stream is ignored, which leaves the name lists unchanged.
		if (stream == null) return;
		RECVDATA.GCCreateRandomNickname_0xF10d p = BPSerializer.Deserialize<RECVDATA.GCCreateRandomNickname_0xF10d>(stream);
		foreach (string name in p.nick_male)
		{
			male_name.Add(name);
		}
		foreach (string name in p.nick_female)
		{
			female_name.Add(name);
		}
		// Only a reply that arrives while the screen is hidden seeds the nickname and starts
		// loading; later refill replies just append names.
		if (!this.IsVisible())
		{
			SetNewNick();
			BaseAsset.lds.StartLoading();
			this.CollectingStart();
			this.StartLoading();
		}
	}

	//--------------------------------------------------------------------
	void SetNewNick()
	{
		// Sex 0 takes from the female list. Precondition: an entry must exist at female_count. A
		// refill is requested once fewer than five unused names remain. Example: with 20 names,
		// taking index 15 makes the count 16 > 15, so a sex-2 request is sent, and one is sent on
		// every later call until a reply grows the list.
		if (cur_sex == 0)
		{
			nickname = female_name[female_count];
			female_count++;
			if (female_count > female_name.Count - 5) { cs_randomname(2); }
		}
		else
		{
			nickname = male_name[male_count];
			male_count++;
			if (male_count > male_name.Count - 5) { cs_randomname(1); }
		}
		// autonick keeps the generated name so OnGUI can tell whether the player has typed their
		// own.
		autonick = nickname;
	}

	//--------------------------------------------------------------------
	private GUIStyle input = new GUIStyle();
	private GUIStyle logo = new GUIStyle();
	private _ButtonStyle b_random = new _ButtonStyle();
	private _ButtonStyle b_join = new _ButtonStyle();
	private _RadioStyle b_male = new _RadioStyle();
	private _RadioStyle b_female = new _RadioStyle();

	private Texture2D createbg;
	private Texture2D bgrow;

	private GUIStyle male_normal;
	private GUIStyle male_hover;
	private GUIStyle female_normal;
	private GUIStyle female_hover;

	private GUIStyle t_name = new GUIStyle();
	private GUIStyle t_event = new GUIStyle();

	private List<string> cnames = new List<string>();
	private System.Random rand = new System.Random();
	/// <summary>
	/// Index into cnames of the name used for the current event line.
	/// </summary>
	private int name_pos = 0;
	private List<string> show_events = new List<string>();
	private List<Database._create_events> cevents;
	private bool event_data = false;
	private float event_timer = 3f;
	private ScenarioSection cont;

	//--------------------------------------------------------------------
	private Texture2D bgcolor;

	/// <summary>
	/// Holds last frame's focus state of the name field, so OnGUI can act on focus changes only.
	/// </summary>
	bool input_focused;

	//--------------------------------------------------------------------
	protected override void Show()
	{
		base.Show();
		// Clears any pending-submit lock left from before, so the join button works again.
		subphase_namecheck = false;
		AssetBundle ui = BaseAsset.was.GetAsset("ui_createold");
		if (Global.need_font)
		{
			ShareUI.set_andFont();
		}

		createbg = ui.Load("tga_di") as Texture2D;
		input.normal.background = ui.Load("ui_bar1") as Texture2D;
		logo.normal.background = ui.Load("tga_logo") as Texture2D;
		bgrow = ui.Load("button_kaishi_light") as Texture2D;

		init_lable(ui, "button_zi1_normal", ref male_normal);
		init_lable(ui, "button_zi1_hover", ref male_hover);
		init_lable(ui, "button_zi2_normal", ref female_normal);
		init_lable(ui, "button_zi2_hover", ref female_hover);

		b_random.make(ui, "button_denglu_suiji");
		b_join.make(ui, "button_kaishi");
		b_male.make(ui, "button_nan");
		b_female.make(ui, "button_nv");

		t_name.alignment = TextAnchor.MiddleCenter;
		t_name.normal.textColor = _clrYellowLight;
		t_name.fontSize = 27;
		t_event.alignment = TextAnchor.MiddleLeft;
		t_event.normal.textColor = _clrWhite;
		t_event.fontSize = 12;

		// A 1x1 black texture that OnGUI stretches over the whole screen as a backdrop.
		bgcolor = new Texture2D(1, 1);
		bgcolor.SetPixel(0, 0, Color.black);
		bgcolor.Apply();

		BaseAsset.lds.Hide();

		Visible();

		GUI.enabled = true;
		Enable();

		System.TimeSpan timeSpan = System.DateTime.Now - m_startTime;
		Global.ExternalCall("FinishCreation", timeSpan.TotalMilliseconds);
		Global.ExternalCall("CreateNew");

		AssetBundle db = BaseAsset.was.GetAsset("db_create");
		TextAsset ta = null;
		// The event feed runs only if both the db_create bundle and its text asset are found;
		// otherwise event_data stays false and NextEvent does nothing.
		if (db != null) { ta = db.Load("db_create") as TextAsset; }
		if (ta != null)
		{
			loadCreateProto(ta.bytes);
			event_data = true;
			NextEvent();
		}
		BaseAsset.was.GetComponent<WebAssetBGLoader>().BgLoadPrep(70);
	}

	/// <summary>
	/// Deserializes the create database, then indexes its events, names and texts into Hashtables
	/// keyed by id under GlobalCreate. When ids repeat, the later entry replaces the earlier one.
	/// Any exception is only logged, so tables built before the failure stay in place.
	/// </summary>
	public static void loadCreateProto(byte[] bytes) {
		try {
			DBTSerializer1 serializer = new DBTSerializer1();
			MemoryStream msRead = new MemoryStream(bytes);
			if (msRead != null)
			{
				Database.db_loader.GlobalCreateProto = (game.net.data.StoC.db_creates)serializer.Deserialize(msRead, null, typeof(game.net.data.StoC.db_creates));
				Hashtable tble = new Hashtable();
				foreach (game.net.data.StoC.db_create_events e in Database.db_loader.GlobalCreateProto.create_events)
				{
					Database._create_events _e = new Database._create_events();
					_e.Set(e);
					// Event and name keys are boxed as uint, so lookups must use uint keys.
					tble[(uint)_e.id] = _e;
				}
				Database.db_loader.GlobalCreate["create_events"] = tble;
				
				Hashtable tble2 = new Hashtable();
				foreach (game.net.data.StoC.db_create_names e in Database.db_loader.GlobalCreateProto.create_names)
				{
					Database._create_names _e = new Database._create_names();
					_e.Set(e);
					tble2[(uint)_e.id] = _e;
				}
				Database.db_loader.GlobalCreate["create_names"] = tble2;

				Hashtable tble3 = new Hashtable();
				foreach (game.net.data.StoC.db_text e in Database.db_loader.GlobalCreateProto.texts)
				{
					Database._text _e = new Database._text();
					_e.Set(e);
					// Text keys are stored uncast, keeping the type of _e.id.
					tble3[_e.id] = _e;
				}
				Database.db_loader.GlobalCreate["texts"] = tble3;

				msRead.Close();
			}
		}
		catch (Exception e)
		{
			Logger.Log(e.Message);
		}
	}

	//--------------------------------------------------------------------
	void OnGUI()
	{
		LoginUI.initFont();
		int width = Screen.width;
		int height = Screen.height;
		// Draw order matters: the black fill first, then the background aligned to the bottom
		// edge, then the logo on top.
		GUI.DrawTexture(_rect(0, 0, (float)width, (float)height), bgcolor);
		GUI.DrawTexture(_rect(0, (float)(height - createbg.height), (float)width, (float)createbg.height), createbg);

		Label(_rect(0, 0, 106, 136), string.Empty, logo);

		int context_wid = 563;
		int context_hei = 463;
		// Centres the 563x463 group; every rect until EndGroup is relative to it.
		int sx = (width - context_wid) / 2;
		int sy = (height - context_hei) / 2;
		GUI.BeginGroup(_rect(sx, sy, context_wid, context_hei));

		// The first argument is true while the other sex is selected. Switching sex replaces the
		// name only if it is still the generated one or empty, so a typed name survives.
		if (b_male.Button(cur_sex != 1, _rect(355, 0, 208, 288), string.Empty))
		{
			Application.ExternalCall("SelectCharacter");
			cur_sex = 1;
			if (autonick == nickname || nickname == string.Empty)
			{
				SetNewNick();
			}
		}

		if (b_female.Button(cur_sex != 0, _rect (0, 0, 208, 288), string.Empty))
		{
			Application.ExternalCall("SelectCharacter");
			cur_sex = 0;
			if (autonick == nickname || nickname == string.Empty)
			{
				SetNewNick();
			}
		}

		Label(_rect(121, 240, 326, 114), string.Empty, input);

		GUI.SetNextControlName("nameinput");
		// The field's text is trimmed and stripped of backslash, double quote, apostrophe, comma
		// and colon.
		string s1 = GUI.TextField(_rect(140, 295, 260, 40), nickname, t_name).Trim();
		s1 = s1.Replace(@"\", string.Empty);
		s1 = s1.Replace(@"""", string.Empty);
		s1 = s1.Replace(@"'", string.Empty);
		s1 = s1.Replace(@",", string.Empty);
		s1 = s1.Replace(@":", string.Empty);
		// Results longer than six characters are dropped, so a seventh typed character leaves the
		// previous nickname in place.
		if (s1.Length <= 6) { nickname = s1;}
		// When the field gains focus, an untouched generated name is cleared for typing; when it
		// loses focus, an empty field gets the generated name back.
		if (!input_focused && GUI.GetNameOfFocusedControl() == "nameinput")
		{
			if (autonick == nickname) { nickname = string.Empty; }
			input_focused = true;
		}
		else if (input_focused && GUI.GetNameOfFocusedControl() != "nameinput")
		{
			if (nickname == string.Empty) { nickname = autonick; }
			input_focused = false;
		}
		if (b_random.Button(true, _rect(383, 288, 60, 60), string.Empty))
		{
			SetNewNick();
		}

		// subphase_namecheck blocks repeat submits while a create request is pending; it is
		// cleared when a create reply arrives or when the screen is shown again.
		if (b_join.Button(true, _rect(165, 391, 240, 74), string.Empty))
		{
			if (subphase_namecheck) { Debug.Log("subphase_namecheck"); }
			else if (nickname == string.Empty)
			{
				GetMessageBox().setMessage("创建失败", "请输入名字", rmg);
				Debug.Log("创建失败请输入名字");
			}
			else
			{
				Debug.Log("OnClickNext");
				OnClickNext();
			}
		}

		// The glow is drawn after the button, with Update's alpha; contentColor is restored so
		// later controls are not tinted.
		Color tmp = GUI.contentColor;
		GUI.contentColor = new Color(tmp.r, tmp.g, tmp.b, grow_alpha);
		GUI.Label(_rect(165, 391, 240, 74), new GUIContent(bgrow));
		GUI.contentColor = tmp;

		GUI.EndGroup();
	}

	//--------------------------------------------------------------------
	bool subphase_namecheck;
	/// <summary>
	/// Locks the screen before sending, so one click yields one request.
	/// </summary>
	void OnClickNext()
	{
		subphase_namecheck = true;
		Disable();
		cs_playercreate();
	}

	//--------------------------------------------------------------------
	void cs_playercreate ()
	{
		Global.ExternalCall("CreateClick");
		SENDDATA.CSPlayerCreate_0xF004 p = new SENDDATA.CSPlayerCreate_0xF004();
		p.name = nickname;
		p.icon = (int)cur_sex;
		// Global.game_data must hold every key read here, and uint.Parse throws on a non-numeric
		// value.
		p.accname = Global.game_data["username"].ToString();
		p.source = Global.game_data["source"].ToString();
		p.createtime = uint.Parse(Global.game_data["created_time"].ToString());
		p.from_server_id = uint.Parse(Global.game_data["from_server_id"].ToString());
		p.client_type = Global.game_data["login_type"].ToString();
		p.channel_id = uint.Parse(Global.game_data["channel_id"].ToString());
		RootUI.m_client.Send<SENDDATA.CSPlayerCreate_0xF004>((ushort)0xF004, p, sc_playercreate);
	}
	
	//--------------------------------------------------------------------
	void sc_playercreate (MemoryStream stream, object arg)
	{
		// Input is re-enabled and the lock cleared before the null check, so even an empty reply
		// lets the player retry.
		Logger.Log("createback");
		Enable();
		subphase_namecheck = false;
		if (stream == null) return;
		RECVDATA.GCPlayerCreate_0xF004 p = BPSerializer.Deserialize<RECVDATA.GCPlayerCreate_0xF004>(stream);
		if (p.result == 0)
		{
			_player_create = true;
			GameObject Share = GameObject.Find("Share");
			Share.GetComponent<RootMessenger>().LevelStart(false, false);
			BaseAsset.lds.Visible();
			System.TimeSpan timeSpan = System.DateTime.Now - m_startTime;
			Global.ExternalCall("StayCreation", timeSpan.TotalMilliseconds);
			Global.ExternalCall("CreateFinish");
			Global.ExternalCall("CreateCharacter");
		}
		else
		{
			// Result 1 means the name is taken, result 2 means it has forbidden characters; other
			// non-zero codes return without a message.
			if (p.result == 1) ShowMessage_NameUnusable (1);
			else if (p.result == 2) ShowMessage_NameUnusable (0);
			// Returns before Hide, so the screen stays up for another try.
			return;
		}
		Hide();
	}

	//--------------------------------------------------------------------
	void ShowMessage_NameUnusable(int error)
	{
		string szTitle = string.Empty;
		string szContext = string.Empty;
		if (error == 0)
		{
			szContext = "名称中包含不可使用的字符，请改变以后再试。";
			Application.ExternalCall("NameForbiden");
		}
		else
		{
			szContext = "已存在同名玩家，请改变昵称后再尝试。";
			Application.ExternalCall("NameExist");
		}
		GetMessageBox().setMessage(szTitle, szContext, rmg);
		subphase_namecheck = false;
	}


	//--------------------------------------------------------------------
	void NextEvent()
	{
		if (!event_data){return ;}
		if (cnames.Count == 0)
		{
			foreach (System.Collections.DictionaryEntry s in Database.db_loader.getTableCreate("create_names"))
			{
				cnames.Add((s.Value as Database._create_names).cname);
			}
		}
		// Steps forward 1 or 2 positions, because Next's upper bound is exclusive, and wraps
		// around. Example: 10 names at position 9 plus a step of 2 gives 1.
		name_pos = (name_pos + rand.Next(1, 3)) % cnames.Count;

		Database._create_events evt = RandEvent();
		if (evt == null) { return; }

		// Pads with blank lines up to seven, so new lines appear at the bottom and scroll upward.
		if (show_events.Count < 7)
		{
			for (int i = show_events.Count; i < 7; i++)
			{
				show_events.Add("\n");
			}
		}
		show_events.Add("#c=FF8000" + cnames[name_pos] + evt.cevent + "\n");
		// Keeps only the seven newest lines.
		if (show_events.Count > 7) { show_events.RemoveAt(0); }
		string et = string.Empty;
		foreach (string se in show_events)
		{
			et += se;
		}
		cont = new ScenarioSection();
		cont.setParams(1000, 1000, 14);
		// Wide screens get (width - 600) / 2 pixels: at 1280 that is 340. Other screens get 200.
		if (Screen.width > 1000) { cont.max_width = (Screen.width - 600) / 2; }
		else { cont.max_width = 200; }
		cont.makes_string(et, t_event);
		cnames.RemoveAt(name_pos);
		// The next line comes after a random 0 to 3 seconds.
		event_timer = (float)(rand.NextDouble() * 3);
	}

	/// <summary>
	/// Weighted random pick, with the list cached on the first call. sum starts at 1 so that
	/// Next(1, sum) draws from 1 to the total rate. Example: rates 2 and 3 give sum 6 and a draw of
	/// 1 to 5; a draw of 1 or 2 picks the first event, 3 to 5 the second. If every rate is zero,
	/// the draw is 1, no event brings it to zero or below, and the result is null.
	/// </summary>
	private Database._create_events RandEvent()
	{
		if (cevents == null)
		{
			cevents = new List<Database._create_events>();
			foreach (System.Collections.DictionaryEntry e in Database.db_loader.getTableCreate("create_events"))
			{
				cevents.Add(e.Value as Database._create_events);
			}
		}
		int sum = 1;
		foreach (Database._create_events evt in cevents)
		{
			sum += evt.rate;
		}
		int ending = rand.Next(1, sum);
		foreach (Database._create_events evt in cevents)
		{
			ending -= evt.rate;
			if (ending <= 0)
			{
				return evt;
			}
		}
		return null;
	}
}
