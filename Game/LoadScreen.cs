/*
 * Draws either a full-screen loading view with a progress bar and rotating quotes or a smaller
 * centered bar for sub-loads, chosen by m_load_state. Start loads the "Loader" scene additively
 * and moves the state from 0 to 1. Visible and Visible_sub switch views, and Hide ends them,
 * waiting two OnGUI calls in the sub view. Progress comes from the scene load, a database
 * percentage or WebAssetsManager, depending on state and waitdb. It also tracks current and
 * previous UI messengers with one-step backups that Clear restores and EndLoading discards.
 */
using UnityEngine;

using System.Collections;
using System.Collections.Generic;
using GcmData = global::System.Collections.Hashtable;
using GcmEntry = global::System.Collections.DictionaryEntry;



using DBDATA = Database;

public class LoadScreen :  MonoBehaviour
{
	public TextAsset		m_quote_text;
	public const int load_in_prepare = 0;
	public const int load_in_prepare_loading = 1;
	public const int load_sub = 2;
	public Texture2D		m_progress_bar;
	public Texture2D		m_sub_progress_bar;
	public GUIStyle			m_bg = new GUIStyle();
	public GUIStyle			m_blackStyle = new GUIStyle();
	public GUIStyle			m_main = new GUIStyle();
	public GUIStyle			m_progress_light = new GUIStyle();
	public GUIStyle			m_quoteStyle = new GUIStyle();
	private GUIStyle		m_quote_font = new GUIStyle();
	public GUIStyle			m_sub_progress_light = new GUIStyle();

	private static List<uint> m_quotes = new List<uint>();
	private static int m_quote_index = -1;
	private static float m_quote_time = 0.0f;
	private string m_process_info = "{0}";
	// 以下是bg 的大小，用来做当做尺寸。
	private static int bgx = 630;
	private static int bgy = 393;

	/// <summary>
	/// 0 means no pending hide; Hide sets 1 in the sub view, OnGUI moves it to 2, and the following
	/// OnGUI call hides the screen and resets it to 0.
	/// </summary>
	private int WantHide;

	public Font font
	{
		set { m_quote_font.font = value; }
	}

	public void Start()
	{
		m_quote_font.alignment = TextAnchor.MiddleCenter;
		m_quote_font.normal.textColor = new Color(0.8f, 1.0f, 1.0f, 1.0f);
		m_quote_font.wordWrap = true;
		// The same minimum fill width is applied in _draw, so the bar's right cap always shows.
		m_progress_light.border.right = 28;
		
		this.enabled = true;

		if (this.m_load_state == load_in_prepare)
		{
			StartCoroutine(Loader());
		}

		GUIStyle glyph_style = new GUIStyle();
		// If the default style measures this CJK sample narrower than 16 pixels, the glyphs are
		// taken as unsupported and Global.need_font is set.
		Vector2 width_sub = glyph_style.CalcSize(new GUIContent("中文测试",string.Empty));
		if(width_sub.x < 16)
		{
			Global.need_font = true;
			Logger.Log("NEED FONT");
		}

	}
	private AsyncOperation m_loader_info;
	public int m_load_state = load_in_prepare;//0 未进入 1 进入主界面但未加载 2 在不能加载时主界面
	IEnumerator Loader()
	{
		Debug.Log("Loader");
		m_loader_info = Application.LoadLevelAdditiveAsync("Loader");
		yield return m_loader_info;
		m_load_state = 1;//载入状态完成，准备载入
		Debug.Log("m_load_state "+m_load_state);
	}

	public bool isVisible()
	{
		return this.enabled;
	}

	public void Hide()
	{
		// Unused assets are freed only under memory policy 0 and only when the full loading view
		// is being hidden.
		if(BaseAsset.memory_policy == 0 && m_load_state == 1)
		{
			Resources.UnloadUnusedAssets();
		}
		if (this.enabled)
		{		
			if (m_load_state == load_sub)
			{
				WantHide = 1;
				CurCount = 0;
			}
			else
			{
				MaxCount = 0;
				CurCount = 0;
				this.enabled = false;
				// Restores the background-run setting that Visible and Visible_sub forced on.
				Application.runInBackground = Global.bgmode_run;
			}

		}
	}

	public void Visible()
	{
		random_quote();
		this.enabled = true;
		m_load_state = load_in_prepare_loading;
		MaxCount = 0;
		CurCount = 0;
		Application.runInBackground = true;
	}

	public void Visible_sub()
	{
		this.enabled = true;
		m_load_state = load_sub;
		MaxCount = 0;
		CurCount = 0;
		Application.runInBackground = true;
	}
	
	void Update()
	{
		if (this.m_load_state == load_in_prepare_loading)
		{
			m_quote_time += Time.deltaTime;
			// Quotes change every five seconds, and only in the full loading view.
			if (m_quote_time > 5.0f)
			{
				random_quote();
			}
		}
	}
	
	void OnGUI()
	{
		// A lower depth draws on top; the Logger panel uses -300 and so stays above this screen.
		GUI.depth = -200;
		
		float precent = get_percent();
		
		if (this.m_load_state == load_sub)
		{
			_draw_sub(precent);
		}
		else
		{
			_draw(precent);
		}

		//	hide
		if(WantHide > 0)
		{
			if(WantHide == 2)
			{
				MaxCount = 0;
				CurCount = 0;
				this.enabled = false;
				Application.runInBackground = Global.bgmode_run;
				WantHide = 0;
			}
			else
			{
				WantHide++;
			}
		}
	}
	void draw_progress(int x,int y)
	{
		if(WebAssetsManager.LoadingNames == string.Empty){
			return;
		}
		
		string speed;
		if(WebAssetsManager.speed > 1048576){
			speed = (WebAssetsManager.speed/1048576)+"MB/S";
		}else if(WebAssetsManager.speed > 1024){
			speed = (WebAssetsManager.speed/1024)+"KB/S";
		}else{
			speed = (WebAssetsManager.speed)+"B/S";
		}
		Rect pos1 = new Rect(x - 300, y, 300, 20);
		// m_quote_font is shared with the loading label and the quote, so right alignment is set
		// only for this label and centered alignment is restored after it.
		m_quote_font.alignment = TextAnchor.MiddleRight;
		GUI.Label(pos1,__BaseUI.load_str(20375),m_quote_font);
		Rect pos2 = new Rect(x+20,y,60,20);
		m_quote_font.alignment = TextAnchor.MiddleCenter;
	}
	void draw_progress_sub(int x,int y)
	{
		if(WebAssetsManager.LoadingNames == string.Empty){
			return;
		}
		string speed;
		if(WebAssetsManager.speed > 1048576){
			speed = (WebAssetsManager.speed/1048576)+"MB/S";
		}else if(WebAssetsManager.speed > 1024){
			speed = (WebAssetsManager.speed/1024)+"KB/S";
		}else{
			speed = (WebAssetsManager.speed)+"B/S";
		}
		Rect pos1 = new Rect(x - 260, y, 300, 20);
		m_quote_font.alignment = TextAnchor.MiddleRight;
		GUI.Label(pos1,__BaseUI.load_str(20375),m_quote_font);
		Rect pos2 = new Rect(x+20,y,60,20);
		m_quote_font.alignment = TextAnchor.MiddleCenter;
	}

	public void change_bg(Texture2D pic)
	{
		m_main.normal.background = pic;
		// bgx and bgy are static, so the new size applies to every LoadScreen and to the layout in
		// _draw.
		bgx = pic.width;
		bgy = pic.height;
	}

	void _draw(float precent)
	{
		GUI.Box(new Rect(0, 0, Screen.width, Screen.height), string.Empty, m_blackStyle);
		
		m_quote_font.fontSize = 21;
		
		GUI.Box(new Rect(Screen.width/2 - bgx/2, Screen.height/2 -bgy/2 - 60, bgx, bgy), string.Empty, m_main);

		// The bar sits below the centered background but at least 200 pixels above the screen
		// bottom; height 768 and bgy 393 give 580, which is clamped to 568.
		int loadbar_y = (Screen.height + bgy)/2;
		if(loadbar_y > Screen.height - 200)
		{
			loadbar_y = Screen.height - 200;
		}
		GUI.DrawTexture(new Rect(Screen.width/2-406, loadbar_y+53, 812, 97), m_progress_bar);

		// The fill scales the light texture's width by the fraction; a 360-pixel texture at 0.05
		// gives 18, which is raised to the 28-pixel border so the cap is drawn.
		float size_x = m_progress_light.normal.background.width * precent;
		if ((int) size_x < m_progress_light.border.right)
			size_x = m_progress_light.border.right;
		GUI.Box(new Rect(Screen.width/2-180, loadbar_y+86, size_x, 40), string.Empty, m_progress_light);
		
		//ZH
		string loading = "读取中 ...";

		//ZHTW
		if(Global.i18n == "zh-tw")
		{
			loading = "讀取中 ...";
		}

		GUI.Label(new Rect(Screen.width/2 - 118, loadbar_y +40, 238, 15), loading, m_quote_font);
		draw_progress(Screen.width/2,loadbar_y+60);
		GUI.Label(new Rect(Screen.width/2-216, loadbar_y+130, 432, 60), string.Empty, m_quoteStyle);
		// Nothing is drawn until init_quote has filled the list and the index lies inside it.
		if (m_quote_index != -1 && m_quote_index < m_quotes.Count)
		{
			string quote = Global.getText(m_quotes[m_quote_index]);
			GUI.Label(new Rect(0, Screen.height - 65, Screen.width, 54), quote, m_quote_font);
		}
	}

	void _draw_sub(float precent)
	{
		//LOAD_BAR
		GUI.BeginGroup(ScreenRect._rect_center(m_sub_progress_bar.width,m_sub_progress_bar.height));
		GUI.DrawTexture(new Rect(0, 0, m_sub_progress_bar.width, m_sub_progress_bar.height), m_sub_progress_bar);
		draw_progress_sub(230,36);
		float size_x = m_sub_progress_light.normal.background.width * precent;
		if ((int) size_x < m_sub_progress_light.border.right)
		{
			size_x = m_sub_progress_light.border.right;
		}
		GUI.Box(new Rect(69, 62, size_x, m_sub_progress_light.normal.background.height), string.Empty, m_sub_progress_light);
		GUI.EndGroup();
	}

	float get_percent()
	{
		// to load the scene
		if (m_load_state == load_in_prepare)
		{
			// The scene load already reports 0 to 1; the other two sources are percentages and are
			// divided by 100.
			return m_loader_info.progress;
		}
		//to load the asset for the scene
		else 
		{
			if(waitdb)
			{
				return db_percent/100.0f;
			}
			else
			{
				return WebAssetsManager.perc/100.0f;
			}	
		}
	}


	/// <summary>
	/// Set while the database loads, so get_percent reports db_percent instead of download
	/// progress.
	/// </summary>
	public static bool waitdb = false;
	public static float db_percent = 0.0f;

	
	public static void init_quote()
	{
		m_quotes.Clear();

		Hashtable table = Global.getTemplates("quote");
		System.Random r = new System.Random();
		foreach (GcmEntry entry in table)
		{
			Database._quote q = entry.Value as Database._quote;
			// Inserting each item at a random slot from 0 to Count builds the list in random order
			// in one pass.
			int index = r.Next(m_quotes.Count+1);
			m_quotes.Insert(index, q.idtext);
		}
		if (m_quotes.Count > 0)
		{
			m_quote_index = 0;
			m_quote_time = 0.0f;
		}
	}

	protected static void random_quote()
	{
		if (m_quotes.Count > 0)
		{
			// When the index passes the list size, the list is reshuffled and restarts at 0.
			m_quote_index++;
			if (m_quote_index > m_quotes.Count)
			{
				init_quote();
			}
			m_quote_time = 0.0f;
		}
	}

	
	RootMessenger oldmainrmg, oldrmg;
	RootMessenger currmg;
	RootMessenger oldrmg_bak, oldmainrmg_bak, currmg_bak;

	/// <summary>
	/// The previous value goes to a backup before it is replaced; the four main level IDs also
	/// update the main messenger and its backup.
	/// </summary>
	public void SetOldUI(RootMessenger _oldrmg)
	{ 
		oldrmg_bak = oldrmg;
		oldrmg = _oldrmg;
		if (oldrmg != null)
		{
			if (oldrmg.LevelID == "Capital" 
			    || oldrmg.LevelID == "Campaign"
			    || oldrmg.LevelID == "Area"
			    || oldrmg.LevelID == "World")
			{
				oldmainrmg_bak = oldmainrmg;
				oldmainrmg = _oldrmg;
			}
		}		
	}

	public RootMessenger GetOldUI()
	{
		return oldrmg;
	}
	
	public RootMessenger GetOldMainUI()
	{
		return oldmainrmg;
	}	

	public void SetCurUI(RootMessenger _currmg)
	{
		currmg_bak = currmg;
		currmg = _currmg;	
	}	

	public RootMessenger GetCurUI()
	{
		return currmg;
	}
	
	int MaxCount = 0;
	int CurCount = 0;

	bool isBattling = false;
	
	public void StartLoading()
	{
		MaxCount = 0;
		CurCount = 0;
		Visible();

	}
	
	public void EndLoading(bool bDestroy = false)
	{
		MaxCount = 0;
		CurCount = 0;
		Hide();

		__BaseUI.GetTooltipUI().HideTooltip(string.Empty);

		oldrmg_bak = null;
		oldmainrmg_bak = null;
		// Dropping the backups keeps the current UI choices, so a later Clear no longer rolls them
		// back.
		currmg_bak = null;
	}

	public void SetMaxCount(int count)
	{
		MaxCount += count;
		CurCount += count;
	}

	public void SetCurCount(int count)
	{
		CurCount += count;
	}
	
	public void Clear()
	{
		// Rolls each messenger back one step to its value before the last Set call, then hides the
		// screen.
		if (currmg_bak != null)
		{
			currmg = currmg_bak;
			currmg_bak = null;
		}
		if (oldrmg_bak != null)
		{
			oldrmg = oldrmg_bak;
			oldrmg_bak = null;
		}
		if (oldmainrmg_bak != null)
		{
			oldmainrmg = oldmainrmg_bak;
			oldmainrmg_bak = null;
		}
		
		Hide();
	}
	
	public void SetBattling(bool bBattling)
	{
		isBattling = bBattling;
	}
	public bool IsBattling()
	{
		return isBattling;
	}
}
