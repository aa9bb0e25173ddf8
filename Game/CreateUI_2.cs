/*
 * Runs the character creation screen. SubLoading requests a batch of random nicknames, and the
 * first reply picks a starting name and starts loading the screen's asset bundles, after which
 * Show builds the styles and reveals the panel. Web_OnGUI draws the sex choice, the name field and
 * the join button each frame; joining sends a create request whose reply either starts the level
 * or shows a name message. Update drives a looping glow on the join button and a timer that feeds
 * NextEvent, which adds weighted random lines to a rolling seven-line feed once the creation
 * tables are loaded.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Database;
using game.net.data.CtoS;
using game.net.data.GtoC;

public class CreateUI_2 : BaseUI
{
	public CreateUI_2() { }

	#region Evaluate

	/// <summary>
	/// Set to true only on a successful create reply; being static, it outlives this instance.
	/// </summary>
	static public bool _player_create = false;

	/// <summary>
	/// Set in SubLoading; Show and sc_playercreate report the milliseconds elapsed since then.
	/// </summary>
	DateTime m_startTime;

	public override void Start()
	{
		base.Start();
		// Start disables IMGUI input, and Show turns it back on once the assets are in place.
		GUI.enabled = false;
	}

	/// <summary>
	/// Phase of the join-button glow cycle, 0 to 3; grow_timer counts down the current phase and
	/// grow_alpha is the resulting opacity.
	/// </summary>
	int grow_anim;
	float grow_timer = 0.7f;
	float grow_alpha;

	float movie_delay = 2f;

	bool preped;

	/// <summary>
	/// Nicknames from the server, only ever appended to; male_count and female_count are the next
	/// unused index in each list.
	/// </summary>
	List<string> male_name = new List<string>(), female_name = new List<string>();

	int male_count = 0, female_count = 0;

	/// <summary>
	/// 0 when the female button is chosen and 1 for male; also sent as the icon in the create
	/// request.
	/// </summary>
	uint cur_sex = 0;

	/// <summary>
	/// autonick keeps the last generated name, so the code can tell whether the player has typed
	/// over it.
	/// </summary>
	string nickname, autonick;

	Texture2D iosbgimg;
	GUIStyle createbg, createmask;
	Texture2D bgrow;
	_ButtonStyle b_random = new _ButtonStyle();
	_ButtonStyle b_join = new _ButtonStyle();
	_RadioStyle b_male = new _RadioStyle(), b_female = new _RadioStyle();
	GUIStyle t_name = new GUIStyle(), t_event = new GUIStyle(), t_cache = new GUIStyle();

	Texture2D bgcolor;

	WWW www_movie;

	private void Update()
	{
		// Glow cycle: fade in over 0.7 s (alpha = 1 - timer/0.7, so 0.5 with 0.35 s left), hold at
		// 1 for 0.2 s, fade out over 1 s with alpha equal to the time left, hold at 0 for 0.2 s,
		// then repeat.
		if (grow_timer > 0)
		{
			grow_timer -= Time.deltaTime;
			switch (grow_anim)
			{
			case 0:
				grow_alpha = 1f - grow_timer / 0.7f;
				break;
			case 1:
				grow_alpha = 1f;
				break;
			case 2:
				grow_alpha = grow_timer;
				break;
			case 3:
				grow_alpha = 0f;
				break;
			}
		}
		else
		{
			// The phase changes on the frame after the timer runs out, and grow_alpha keeps its
			// last value for that frame.
			switch (grow_anim)
			{
			case 0:
				grow_anim = 1;
				grow_timer = 0.2f;
				break;
			case 1:
				grow_anim = 2;
				grow_timer = 1f;
				break;
			case 2:
				grow_anim = 3;
				grow_timer = 0.2f;
				break;
			case 3:
				grow_anim = 0;
				grow_timer = 0.7f;
				break;
			}
		}

		// NextEvent is called on every frame while the timer is spent, and it resets the timer
		// only after posting a line, so until the event tables load it is retried each frame.
		if (event_timer > 0)
		{
			event_timer -= Time.deltaTime;
		}
		else
		{
			NextEvent();
		}

		was.GetComponent<WebAssetBGLoader>().BgLoadPrep(70);
	}

	public void SubLoading()
	{
		Global.ExternalCall("LoadFinish");
		Global.ExternalCall("StartCreation");
		Global.ExternalCall("SetReturnVisitsTracker");
		m_startTime = System.DateTime.Now;
		AddAsset("ui_create");
		AddAsset("db_create");
		cs_randomname(0);
	}

	void cs_randomname(uint sex)
	{
		var cs = new CSCreateRandomNickname_0xF10d();
		cs.sex = sex;
		RootUI.m_client.Send(0xF10d, cs, sc_randomname);
	}

	/// <summary>
	/// A null stream adds no names, and the loading chain below is not started by this reply.
	/// </summary>
	void sc_randomname(System.IO.MemoryStream stream, object arg)
	{
		if (stream == null)
			return;

		var gd = JSProtoBuf.Serializer.Deserialize<GCCreateRandomNickname_0xF10d>(stream);
		foreach (string n in gd.nick_male)
			male_name.Add(n);

		foreach (string n in gd.nick_female)
			female_name.Add(n);

		// Only the first reply arrives while the panel is hidden: it picks the starting name and
		// starts loading the assets queued in SubLoading. Later refill replies only extend the
		// lists.
		if (IsVisible() == false)
		{
			SetNewNick();
			lds.StartLoading();
			CollectingStart();
			StartLoading();
		}
	}

	void SetNewNick()
	{
		// Takes the next unused name for the current sex and asks for more once fewer than five
		// remain. With 20 female names, taking index 15 brings female_count to 16, which is more
		// than 15, so a request with sex 2 is sent.
		if (cur_sex == 0)
		{
			nickname = female_name[female_count];
			female_count++;
			if (female_count > female_name.Count - 5)
			{
				cs_randomname(2);
			}
		}
		else
		{
			nickname = male_name[male_count];
			male_count++;
			if (male_count > male_name.Count - 5)
			{
				cs_randomname(1);
			}
		}

		autonick = nickname;
	}

	protected override void Show()
	{
		base.Show();
		// Styles and button art come from the ui_create bundle queued in SubLoading, so Show needs
		// that bundle to have been collected.
		AssetBundle ui_create = was.GetAsset("ui_create");
		init_lable(ui_create, "ui_bar1", ref createbg);
		init_lable(ui_create, "ui_bar2", ref createmask);
		// A 100-pixel border on each side lets the mask stretch over the whole 960x540 group
		// without stretching its edges.
		createmask.border = new RectOffset(100, 100, 100, 100);
		bgrow = ui_create.Load("button_kaishi_light") as Texture2D;
		b_random.make(ui_create, "button_denglu_suiji");
		b_join.make(ui_create, "button_kaishi");
		b_male.make(ui_create, "button_nan");
		b_female.make(ui_create, "button_nv");
		t_name.alignment = TextAnchor.MiddleCenter;
		t_name.normal.textColor = _clrCyan;
		t_name.fontSize = 16;
		t_event.alignment = TextAnchor.MiddleLeft;
		t_event.normal.textColor = _clrWhite;
		t_event.fontSize = 12;
		t_cache.alignment = TextAnchor.MiddleCenter;
		t_cache.normal.textColor = Color.white;
		t_cache.fontSize = 16;
		bgcolor = new Texture2D(1, 1);
		bgcolor.SetPixel(0, 0, Color.black);
		bgcolor.Apply();
        
		lds.Hide();
		
		Visible();
		GUI.enabled = true;
		Enable();

		TimeSpan ts = System.DateTime.Now - m_startTime;
		Global.ExternalCall("FinishCreation", ts.TotalMilliseconds);
		Global.ExternalCall("CreateNew");
		
		// The creation tables are optional: the event feed is switched on, and its first line
		// posted at once, only if the db_create text asset loads.
		AssetBundle db_create = was.GetAsset("db_create");
		TextAsset ta_db = null;
		if (db_create != null)
			ta_db = db_create.Load("db_create") as TextAsset;
		if (ta_db != null)
		{
			CreateUI.loadCreateProto(ta_db.bytes);
			event_data = true;
			NextEvent();
		}

		string movie = string.Empty;
		movie = "m_184s_high.ogv";
		Application.ExternalCall("EnterNewRolePage", movie);
		Logger.Log(movie);
	}

	/// <summary>
	/// Set before sending, so the join button ignores further clicks until the create reply clears the
	/// flag.
	/// </summary>
	void OnClickNext()
	{
		subphase_namecheck = true;
		Disable();
		cs_playercreate();
	}

	void cs_playercreate()
	{
		Global.ExternalCall("CreateClick");
		var cs = new CSPlayerCreate_0xF004();
		// Name and sex come from the form. The account, source and channel fields come from
		// Global.game_data, with created_time, from_server_id and channel_id parsed as unsigned
		// integers.
		cs.name = nickname;
		cs.icon = (int)cur_sex;
		cs.accname = Global.game_data["username"].ToString();
		cs.source = Global.game_data["source"].ToString();
		cs.createtime = UInt32.Parse(Global.game_data["created_time"].ToString());
		cs.from_server_id = UInt32.Parse(Global.game_data["from_server_id"].ToString());
		cs.client_type = Global.game_data["login_type"].ToString();
		cs.channel_id = UInt32.Parse(Global.game_data["channel_id"].ToString());
		RootUI.m_client.Send(0xF004, cs, sc_playercreate);
	}

	void sc_playercreate(System.IO.MemoryStream stream, object arg)
	{
		Logger.Log("createback");
		// The UI is re-enabled and the pending flag cleared before the null check, so a failed
		// request still lets the player press join again.
		Camera.main.gameObject.GetComponent<AudioListener>().enabled = false;
		Enable();
		subphase_namecheck = false;
		if (stream == null)
			return;

		var gds = JSProtoBuf.Serializer.Deserialize<GCPlayerCreate_0xF004>(stream);

		if (gds.result == 0)
		{
			_player_create = true;
			GameObject.Find("Share").GetComponent<RootMessenger>().LevelStart(false, false);
			lds.Visible();

			TimeSpan ts = System.DateTime.Now - m_startTime;
			Global.ExternalCall("StayCreation", ts.TotalMilliseconds);
			Global.ExternalCall("CreateFinish");
			Global.ExternalCall("CreateCharacter");

			if (BaseUI.GetRootUI() != null)
				BaseUI.GetRootUI().HDTAdvert("http://map.ra.icast.cn/event?id=EVENT_ID_PLACEHOLDER");
		}
		else
		{
			// Result 1 leads to text 20211 and the NameExist call, and result 2 leads to text
			// 20210 and NameForbiden. Any other nonzero code returns with no message, and the
			// panel stays open.
			if (gds.result == 1)
				ShowMessage_NameUnusable(1);
			else if (gds.result == 2)
				ShowMessage_NameUnusable(0);
			return;
		}

		Hide();
	}

	void ShowMessage_NameUnusable(int error)
	{
		string title = string.Empty, text = string.Empty;
		if (error == 0)
		{
			text = load_str_create(20210);
			Application.ExternalCall("NameForbiden");
		}
		else
		{
			text = load_str_create(20211);
			Application.ExternalCall("NameExist");
		}
		GetMessageBox().setMessage(title, text, rmg);
		subphase_namecheck = false;
	}

	bool input_focused;
	/// <summary>
	/// True while a create request is pending.
	/// </summary>
	bool subphase_namecheck;

	protected override void Web_OnGUI()
	{
		LoginUI.initFont();

		int _GUI_W = 960;
		int _GUI_H = 540;

		// The 960x540 layout is centred: on a 1280x720 screen the group starts at (160, 90).
		BeginGroup(_rect((Screen.width - _GUI_W) / 2, (Screen.height - _GUI_H) / 2, _GUI_W, _GUI_H));

		Label(_rect(0, 0, _GUI_W, _GUI_H), string.Empty, createmask);

		Label(_rect(666, -1, 212, 462), string.Empty, createbg);

		if (b_male.Button(cur_sex != 1, _rect(772, 201, 82, 82), string.Empty))
		{
			Global.ExternalCall("SelectCharacter");
			cur_sex = 1;
			// A new name is drawn on a sex switch only when the field still shows the generated
			// name or is empty, so a typed name survives.
			if (autonick == nickname || nickname == string.Empty)
				SetNewNick();
		}
		if (b_female.Button(cur_sex != 0, _rect(691, 201, 82, 82), string.Empty))
		{
			Global.ExternalCall("SelectCharacter");
			cur_sex = 0;
			if (autonick == nickname || nickname == string.Empty)
				SetNewNick();
		}

		GUI.SetNextControlName("nameinput");

		// The field is redrawn from nickname each frame. The edited text is trimmed and stripped
		// of backslash, quotes, comma and colon, then kept only if at most six characters remain,
		// so a seventh typed character is dropped.
		string _text = GUI.TextField(_rect(714, 331, 107, 22), nickname, t_name).Trim();
		_text = _text.Replace("\\", string.Empty);
		_text = _text.Replace("\"", string.Empty);
		_text = _text.Replace("\'", string.Empty);
		_text = _text.Replace(",", string.Empty);
		_text = _text.Replace(":", string.Empty);

		if (_text.Length <= 6)
			nickname = _text;

		// On gaining focus, a still-generated name is cleared for typing; on losing focus, an
		// empty field gets the generated name back.
		if (!input_focused && GUI.GetNameOfFocusedControl() == "nameinput")
		{
			if (autonick == nickname)
				nickname = string.Empty;
			input_focused = true;
		}
		else if (input_focused && GUI.GetNameOfFocusedControl() != "nameinput")
		{
			if (nickname == string.Empty)
				nickname = autonick;
			input_focused = false;
		}

		if (b_random.Button(true, _rect(824, 330, 25, 25), string.Empty))
		{
			SetNewNick();
		}

		if (b_join.Button(true, _rect(683, 398, 177, 43), string.Empty))
		{
			if (subphase_namecheck == false)
			{
				if (nickname == string.Empty)
					GetMessageBox().setMessage(load_str_create(20208), load_str_create(20209), rmg);
				else
					OnClickNext();
			}
		}

		// The glow uses grow_alpha as its content alpha, and the old colour is restored afterwards
		// so later controls are not faded.
		UnityEngine.Color old_C = GUI.contentColor;
		UnityEngine.GUI.contentColor = new Color(old_C.r, old_C.g, old_C.b, grow_alpha);
		GUI.Label(_rect(663, 375, 215, 87), bgrow, normalStyle);
		UnityEngine.GUI.contentColor = old_C;

		EndGroup();
	}

	#endregion

	#region Event

	float event_timer = 3f;

	bool event_data;
	int name_pos;
	List<Database._create_events> cevents;
	List<string> cnames = new List<string>();

	System.Random rand = new System.Random();

	ScenarioSection cont;

	List<string> show_events = new List<string>();

	void NextEvent()
	{
		if (event_data == false)
			return;

		// The name pool is refilled from create_names only when it is empty. Each posted line
		// removes its name, so names do not repeat until the pool is used up.
		if (cnames.Count == 0)
			foreach (DictionaryEntry de in db_loader.getTableCreate("create_names"))
				cnames.Add((de.Value as Database._create_names).cname);

		// Moves one or two places forward with wrap-around: with 5 names at position 4 and a step
		// of 2, the position becomes 1.
		name_pos = (name_pos + rand.Next(1, 3)) % cnames.Count;

		Database._create_events ce = RandEvent();
		if (ce == null)
			return;

		// The first line is preceded by seven blank entries, and each new line drops the oldest,
		// so the feed always holds seven lines and scrolls upward.
		if (show_events.Count < 7)
		{
			for (int h = show_events.Count; h < 7; h++)
				show_events.Add("\n");
		}

		show_events.Add("#c=FF8000" + cnames[name_pos] + ce.cevent + "\n");
		if (show_events.Count > 7)
			show_events.RemoveAt(0);

		string _event = string.Empty;

		foreach (string c in show_events)
			_event += c;

		cont = new ScenarioSection();
		cont.setParams(1000, 1000, 14);
		// The wrap width grows with the screen: a width of 1280 gives (1280 - 600) / 2 = 340, and
		// widths of 1000 or less use 200.
		if (UnityEngine.Screen.width > 1000)
			cont.max_width = (UnityEngine.Screen.width - 600) / 2;
		else
			cont.max_width = 200;
		cont.makes_string(_event, t_event);

		cnames.RemoveAt(name_pos);

		// The next line comes after a random 0 to 3 seconds.
		event_timer = (float)(rand.NextDouble() * 3d);
	}

	Database._create_events RandEvent()
	{
		if (cevents == null)
		{
			cevents = new List<Database._create_events>();
			foreach (DictionaryEntry de in db_loader.getTableCreate("create_events"))
				cevents.Add(de.Value as Database._create_events);
		}

		// Weighted pick: range is one more than the sum of the rates, so r runs from 1 to that
		// sum. With rates 3 and 1, r from 1 to 3 picks the first event and 4 picks the second.
		// Null is returned when the table is empty or all rates are zero.
		int range = 1;
		foreach (Database._create_events ce in cevents)
			range += ce.rate;

		int r = rand.Next(1, range);

		foreach (Database._create_events ce in cevents)
		{
			r -= ce.rate;

			if (r <= 0)
				return ce;
		}
		return null;
	}

	/// <summary>
	/// Returns the text_chs field of the texts row with this id, or an empty string when the id is
	/// missing.
	/// </summary>
	string load_str_create(uint id)
	{
		System.Collections.Hashtable ht = db_loader.getTableCreate("texts");
		Database._text te = ht[id] as Database._text;
		if (te != null)
			return te.text_chs;
		return string.Empty;
	}
	#endregion
}
