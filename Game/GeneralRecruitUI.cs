/*
 * Builds and draws a screen where the player browses generals, recruits them with soul currency
 * and moves owned ones in and out of the squad, using Unity's immediate-mode GUI. SubLoading turns
 * every general template into a Soul_Gen record, sorts the records by sortid and groups them into
 * pages per tab, then queues the main asset bundle; Show builds the styles and queues face and
 * skill textures, which LoadSuccessSub fills in as they arrive. Phone_OnGUI draws either the paged
 * grid or a detail page, picked by `page`, while Update slides the page strip between pages.
 * Recruit and squad actions pass through confirmation boxes, send a request through
 * RootUI.m_client and apply the reply to Global.character_. The caller-supplied OnDetailClose and
 * sc_callback are cleared after one use.
 */
using game.net.data.CtoS;
using game.net.data.StoC;
using static game.net.tcp_client;
using JSProtoBuf;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class GeneralRecruitUI : BaseUI
{
	/// <summary>
	/// View record for one general, rebuilt on every SubLoading call. It holds the template, its
	/// first skill, the two textures and the state flags the drawing code reads each frame. face
	/// and skill stay null until LoadSuccessSub finds the loaded textures.
	/// </summary>
	private class Soul_Gen
	{
		/// <summary>
		/// The general template this record shows; its id is also the key in allgens.
		/// </summary>
		public Database._general_template temp;

		/// <summary>
		/// Template of the general's skill1, used for the skill icon name.
		/// </summary>
		public Database._skill sktemp;

		public Texture2D face;

		public Texture2D skill;

		/// <summary>
		/// True when the recruit button must be disabled. For normal generals this depends on level
		/// and campaign progress; for event, nation and divine generals it is simply "not owned".
		/// </summary>
		public bool locked;

		/// <summary>
		/// Owned state. For normal, event and nation generals it is the inverse of
		/// check_recruit_gen, so owning a higher form of the same origin also counts; divine
		/// generals take it from quest_gens.
		/// </summary>
		public bool alreadygot;

		public bool isnew;

		/// <summary>
		/// Set by check_geninsquad, which also returns true for bench entries. For an owned general
		/// it is false only when just a higher form is owned.
		/// </summary>
		public bool insquad;

		/// <summary>
		/// Set inside check_recruit_gen when the owned general matched a different template id than
		/// this one, which means a higher form is held.
		/// </summary>
		public bool upgraded;

		public Color clrname;
	}

	/// <summary>
	/// Invoked with the outcome of a squad change, then cleared so that it fires at most once.
	/// </summary>
	public delegate void SquadChange_CallBack(bool success);

	/// <summary>
	/// Receives the template id of the general whose detail page closed or could not be shown.
	/// </summary>
	public delegate void delegate_detail_close(uint id);

	/// <summary>
	/// Slide duration in seconds. Update and the paging buttons use the literal 0.3f, which has the
	/// same value.
	/// </summary>
	private const float paging_time = 0.3f;

	private bool prepdata;

	/// <summary>
	/// Template id of the general on the detail page, or 0 while the list page is shown.
	/// </summary>
	private int cur_gen;

	/// <summary>
	/// Record shown on the detail page. It is null on the list page, and DrawDetail_phone and
	/// getGenid dereference it, so `page` must only become "detail" after it is set.
	/// </summary>
	private Soul_Gen curinfo;

	/// <summary>
	/// Screen rectangle of the recruit button of template 71 or of the detail page's recruit area,
	/// captured while drawing and returned by getRecruitRc.
	/// </summary>
	private Rect recruitRc;

	public delegate_detail_close OnDetailClose;

	private string subwindow = string.Empty;

	/// <summary>
	/// Show fills indexes 3 to 6 with loaded strings and leaves indexes 0 to 2 empty.
	/// </summary>
	private string[] currency_name = new string[7];

	private GUIStyle title;

	private GUIStyle panel_dark;

	private GUIStyle panel_light;

	private GUIStyle mask_blue;

	private GUIStyle mask_purple;

	private GUIStyle mask_orange;

	private GUIStyle mask_black;

	private GUIStyle mask_lock;

	private GUIStyle mask_upgraded;

	private GUIStyle mask_upgradebg;

	private GUIStyle state_new;

	private GUIStyle state_recommend;

	private GUIStyle state_formgen;

	private GUIStyle state_benchgen;

	private GUIStyle state_alreadygot;

	private GUIStyle state_recruitable;

	private GUIStyle param_star;

	private GUIStyle warning;

	private GUIStyle face_mask;

	private GUIStyle mask_nogen;

	private GUIStyle bluebg;

	private GUIStyle member_count;

	private GUIStyle gen_param2;

	private GUIStyle recruit_cost;

	private GUIStyle title2;

	private GUIStyle gen_typedef;

	private GUIStyle gen_jldw;

	private GUIStyle gen_hp;

	private GUIStyle gen_defense1;

	private GUIStyle gen_defense2;

	/// <summary>
	/// Indexed by battle_type - 1, so valid battle types are 1 to 6.
	/// </summary>
	private GUIStyle[] gentype = new GUIStyle[6];

	private _ButtonStyle b_genpanel = new _ButtonStyle();

	/// <summary>
	/// Indexed by type_attack - 1 on the detail page, so valid attack types are 1 to 4.
	/// </summary>
	private GUIStyle[] gen_attack = new GUIStyle[4];

	/// <summary>
	/// Nine page header labels loaded from ui_zi_1 to ui_zi_9. The phone grid draws the first
	/// eight, one per page of the blue or purple strip.
	/// </summary>
	private GUIStyle[] gen_levelrank = new GUIStyle[9];

	private _ButtonStyle b_recruit = new _ButtonStyle();

	private _ButtonStyle b_insquad = new _ButtonStyle();

	private _ButtonStyle b_outsquad = new _ButtonStyle();

	private _ButtonStyle b_bio = new _ButtonStyle();

	private _ButtonStyle b_detail = new _ButtonStyle();

	private _ButtonStyle b_back = new _ButtonStyle();

	private _ButtonStyle b_gather = new _ButtonStyle();

	private _ButtonStyle b_goAnecdote = new _ButtonStyle();

	private _RadioStyle b_blue = new _RadioStyle();

	private _RadioStyle b_purple = new _RadioStyle();

	private _RadioStyle b_orange = new _RadioStyle();

	private _RadioStyle b_special = new _RadioStyle();

	private _RadioStyle b_nation = new _RadioStyle();

	private _ButtonStyle b_genhover = new _ButtonStyle();

	private _ButtonStyle b_list_recruit = new _ButtonStyle();

	private _ButtonStyle b_list_insquad = new _ButtonStyle();

	private _ButtonStyle b_list_outsquad = new _ButtonStyle();

	private _ButtonStyle b_gosmall = new _ButtonStyle();

	private GUIStyle t_bio = new GUIStyle();

	private Rect btnRc = default(Rect);

	/// <summary>
	/// "recruit" shows the paged list and "detail" shows one general; Phone_OnGUI switches on it.
	/// </summary>
	public string page = string.Empty;

	/// <summary>
	/// Scroll offset of the desktop list. Each frame it is copied to and from the ScrollControl
	/// slot registered in Start.
	/// </summary>
	private Vector2 scroll_pos = new Vector2(0f, 0f);

	private int scroll_index;

	/// <summary>
	/// Current tab: "purple", "blue", "orange", "special" or "nation". DrawRecruit2_phone treats
	/// empty as "purple", and SubLoading(id) sets it from the template.
	/// </summary>
	public string genpage = string.Empty;

	/// <summary>
	/// Index of the visible page within the current tab. The strip rests at posx = genlevel *
	/// -pagewidth.
	/// </summary>
	public uint genlevel = 0u;

	/// <summary>
	/// Maps a page index to the key of blue_gens and purple_gens, where the key is sortid / 10. For
	/// example, page 0 shows key 2, which holds sortids 20 to 29, and page 3 shows key 6. The same
	/// value is passed to removehint and shown in the page tooltip as key * 10, for example
	/// "level20".
	/// </summary>
	private uint[] gen_level_index = new uint[7]
	{
		2u,
		3u,
		4u,
		6u,
		7u,
		8u,
		9u
	};

	/// <summary>
	/// Current horizontal offset of the page strip. It is zero or negative and is animated toward
	/// its target by Update.
	/// </summary>
	private float posx;

	/// <summary>
	/// True while a slide is running; the page buttons are disabled while it is set.
	/// </summary>
	private bool paging = false;

	/// <summary>
	/// Counts down from 0.3 after a page button press; Update stops the slide when it drops below
	/// zero.
	/// </summary>
	private float paging_timer;

	private float target_posx;

	/// <summary>
	/// Number of pages in the current tab, recomputed on each draw of the phone grid.
	/// </summary>
	private int levelcount;

	/// <summary>
	/// Normal generals whose template has islow set, sorted by sortid; they become the blue pages.
	/// </summary>
	private List<Soul_Gen> lowgen_sort = new List<Soul_Gen>();

	/// <summary>
	/// Normal generals without islow, sorted by sortid; they become the purple pages.
	/// </summary>
	private List<Soul_Gen> highgen_sort = new List<Soul_Gen>();

	/// <summary>
	/// Every record built by SubLoading, keyed by template id. The tooltip code and SubLoading(id)
	/// look generals up here, and a later loop overwrites an earlier entry with the same id.
	/// </summary>
	private Dictionary<uint, Soul_Gen> allgens = new Dictionary<uint, Soul_Gen>();

	/// <summary>
	/// Pages of lowgen_sort keyed by sortid / 10, filled in sorted order.
	/// </summary>
	private Dictionary<uint, List<Soul_Gen>> blue_gens = new Dictionary<uint, List<Soul_Gen>>();

	/// <summary>
	/// Pages of highgen_sort keyed by sortid / 10, filled in sorted order.
	/// </summary>
	private Dictionary<uint, List<Soul_Gen>> purple_gens = new Dictionary<uint, List<Soul_Gen>>();

	/// <summary>
	/// Event generals in sortid order, before they are split into pages of six.
	/// </summary>
	private List<Soul_Gen> eventgen_sort = new List<Soul_Gen>();

	private List<Soul_Gen> nationgen_sort = new List<Soul_Gen>();

	/// <summary>
	/// Event generals in pages of at most six, keyed 0, 1, 2 and so on.
	/// </summary>
	private Dictionary<uint, List<Soul_Gen>> event_gens = new Dictionary<uint, List<Soul_Gen>>();

	/// <summary>
	/// Nation generals in pages of at most six, keyed 0, 1, 2 and so on.
	/// </summary>
	private Dictionary<uint, List<Soul_Gen>> nation_gens = new Dictionary<uint, List<Soul_Gen>>();

	/// <summary>
	/// Generals listed in the character's quest_gens. They are drawn as the single "orange" page.
	/// </summary>
	private List<Soul_Gen> divine_gen = new List<Soul_Gen>();

	/// <summary>
	/// Screen rectangle of the card for template 71, captured while that card is drawn and returned
	/// by getGen71Rc.
	/// </summary>
	private Rect m_gen71Rc = default(Rect);

	private uint selectid;

	/// <summary>
	/// When set, the detail page shows the skill, army and speciality panel; it takes precedence
	/// over detail_bio.
	/// </summary>
	private bool detail_detail = false;

	private bool detail_bio = false;

	/// <summary>
	/// Set by formgen_leave and read by the squad-change reply and On_GenLeave, which call it once
	/// and then clear it.
	/// </summary>
	public SquadChange_CallBack sc_callback;

	/// <summary>
	/// Template id waiting in the leave confirmation box; On_GenLeave reads it when the player
	/// confirms.
	/// </summary>
	private ushort genleave_id;

	/// <summary>
	/// Record waiting in the recruit confirmation box; OnRecruit sends the request for it.
	/// </summary>
	private Soul_Gen torecruit_geninfo;

	/// <summary>
	/// Speciality templates for the detail view, cleared and rebuilt on each frame that view is
	/// drawn.
	/// </summary>
	private List<Database._speciality> s = new List<Database._speciality>();

	/// <summary>
	/// Cache of formatted type_def text per template id. The first frame only builds the entry and
	/// later frames draw it.
	/// </summary>
	private Dictionary<ushort, ScenarioSection> gendesc = new Dictionary<ushort, ScenarioSection>();

	public override void Start()
	{
		base.Start();
		// Reserves a scroll slot once; DrawRecruit reads and writes its offset through this index.
		this.scroll_index = ScrollControl.RegisterInfo();
	}

	/// <summary>
	/// Animates the page strip. Each frame moves posx toward genlevel * -width at width / 0.3
	/// pixels per second, so one page slides in 0.3 seconds. Example on phone: genlevel goes from 1
	/// to 2, posx starts at -870 and the target is -1740. posx is not below the target, so it moves
	/// left by 2900 * dt until the timer runs out, then it is snapped to -1740.
	/// </summary>
	private void Update()
	{
		// Page width: 762 on desktop, 870 on phone. It must match the 870 used by the phone grid
		// and the widths used in SubLoading.
		int num = 762;
		if (BaseUI._PHONEUI)
		{
			num = 870;
		}
		if (this.paging_timer > 0f)
		{
			this.paging_timer -= Time.deltaTime;
			if (this.paging_timer < 0f)
			{
				this.paging = false;
				// Snapping to the exact target removes any overshoot left by uneven frame times.
				this.posx = (float)((long)this.genlevel * -num);
			}
			else
			{
				float num2;
				// The step sign is chosen from which side of the target posx lies on, so sliding
				// works in both directions.
				if (this.posx < (float)((long)this.genlevel * -num))
				{
					num2 = (float)num * Time.deltaTime / 0.3f;
				}
				else
				{
					num2 = (float)(-num) * Time.deltaTime / 0.3f;
				}
				this.posx += num2;
			}
		}
	}

	public Rect getGen71Rc()
	{
		return this.m_gen71Rc;
	}

	/// <summary>
	/// Needs curinfo to be set, that is, the detail page must be open.
	/// </summary>
	public ushort getGenid()
	{
		return this.curinfo.temp.id;
	}

	/// <summary>
	/// Returns the last rectangle captured while drawing a recruit button; it stays at its default
	/// until one has been drawn.
	/// </summary>
	public Rect getRecruitRc()
	{
		return this.recruitRc;
	}

	/// <summary>
	/// Rebuilds every list and page from the templates and the character state, sets the starting
	/// tab page and posx, then queues the UI asset bundle and disables input until Show runs.
	/// Existing textures are discarded with the old records, and Show queues them again.
	/// </summary>
	public void SubLoading()
	{
		// Chapter ids from both campaign UIs are merged into one list; a normal general is listed
		// only if its idcampaign is in it.
		AnecdoteSelectUI component = GameObject.Find("/Anecdote/AnecdoteUI").GetComponent<AnecdoteSelectUI>();
		if (component != null)
		{
			component._makeCampaigns();
		}
		List<uint> all_chapters = component.get_all_chapters();
		CampaignChapterUI component2 = GameObject.Find("/Campaign/CampaignUI").GetComponent<CampaignChapterUI>();
		if (component2 != null)
		{
			component2._makeCampaigns();
		}
		List<uint> all_chapets = component2.get_all_chapets();
		List<uint> list = new List<uint>();
		foreach (uint item in all_chapters)
		{
			list.Add(item);
		}
		foreach (uint item2 in all_chapets)
		{
			list.Add(item2);
		}
		// All collections are cleared first so that repeated calls do not duplicate records.
		this.lowgen_sort.Clear();
		this.highgen_sort.Clear();
		this.blue_gens.Clear();
		this.purple_gens.Clear();
		this.divine_gen.Clear();
		this.event_gens.Clear();
		this.eventgen_sort.Clear();
		this.nation_gens.Clear();
		this.nationgen_sort.Clear();
		this.allgens.Clear();
		// Each template falls into at most one group. Normal generals are active, have no special
		// flag, pass check_genshow and have a listed campaign. Event generals have special_event >
		// 0 and pass check_special. Nation generals have special_nation at or below the
		// character's rank. Templates flagged only with special_quest are skipped here.
		Hashtable templates = Global.getTemplates("general_template");
		foreach (DictionaryEntry item3 in templates)
		{
			Database._general_template general_template = item3.Value as Database._general_template;
			if (general_template.active && general_template.special_quest == 0 && general_template.special_event == 0 && general_template.special_nation == 0 && this.check_genshow(general_template) && list.Contains((uint)general_template.idcampaign))
			{
				Soul_Gen soul_Gen = new Soul_Gen();
				soul_Gen.temp = general_template;
				// Passed by ref so check_recruit_gen can also set upgraded on the record.
				soul_Gen.alreadygot = !this.check_recruit_gen(ref soul_Gen);
				soul_Gen.insquad = this.check_geninsquad(soul_Gen);
				soul_Gen.sktemp = Global.getSkillTemplate(general_template.skill1);
				soul_Gen.isnew = Global.character_.newgenid.Contains(general_template.id);
				// Unlocked only when the level requirement is met and the campaign troop condition
				// holds; for example, a level 20 general stays locked at level 19 even after its
				// campaign is done.
				if (general_template.unlock_level <= ((Database._character)Global.character_).level && this.check_recruit_campaign(soul_Gen))
				{
					soul_Gen.locked = false;
				}
				else
				{
					soul_Gen.locked = true;
				}
				soul_Gen.clrname = __BaseUI.clrQuality(general_template.color);
				// islow decides whether the general goes to the blue or the purple list.
				if (general_template.islow)
				{
					this.lowgen_sort.Add(soul_Gen);
				}
				else
				{
					this.highgen_sort.Add(soul_Gen);
				}
				this.allgens[general_template.id] = soul_Gen;
			}
			else if (general_template.special_event > 0 && general_template.active && this.check_special(general_template.id))
			{
				// Event and nation records are locked whenever they are not owned, because they
				// are not recruited from this screen.
				Soul_Gen soul_Gen2 = new Soul_Gen();
				soul_Gen2.temp = general_template;
				soul_Gen2.alreadygot = !this.check_recruit_gen(ref soul_Gen2);
				soul_Gen2.insquad = this.check_geninsquad(soul_Gen2);
				soul_Gen2.sktemp = Global.getSkillTemplate(general_template.skill1);
				soul_Gen2.isnew = Global.character_.newgenid.Contains(general_template.id);
				soul_Gen2.locked = !soul_Gen2.alreadygot;
				soul_Gen2.clrname = __BaseUI.clrQuality(general_template.color);
				this.eventgen_sort.Add(soul_Gen2);
				this.allgens[general_template.id] = soul_Gen2;
			}
			else if (general_template.special_nation > 0 && general_template.active && Global.character_.nation_rank_self >= general_template.special_nation)
			{
				Soul_Gen soul_Gen3 = new Soul_Gen();
				soul_Gen3.temp = general_template;
				soul_Gen3.alreadygot = !this.check_recruit_gen(ref soul_Gen3);
				soul_Gen3.insquad = this.check_geninsquad(soul_Gen3);
				soul_Gen3.sktemp = Global.getSkillTemplate(general_template.skill1);
				soul_Gen3.isnew = Global.character_.newgenid.Contains(general_template.id);
				soul_Gen3.locked = !soul_Gen3.alreadygot;
				soul_Gen3.clrname = __BaseUI.clrQuality(general_template.color);
				this.nationgen_sort.Add(soul_Gen3);
				this.allgens[general_template.id] = soul_Gen3;
			}
		}
		// Sorting must happen before paging, because the grouping loops keep list order.
		this.sort_lowgen();
		this.sort_highgen();
		this.sort_eventgen();
		this.sort_nationgen();
		// Divine records come from the character's quest_gens. The stored bool is the owned flag,
		// and keys without a template are skipped.
		using (Dictionary<uint, bool>.KeyCollection.Enumerator enumerator4 = Global.character_.quest_gens.Keys.GetEnumerator())
		{
			while (enumerator4.MoveNext())
			{
				uint current4 = enumerator4.Current;
				Database._general_template general_template2 = Global.getTemplate("general_template", current4) as Database._general_template;
				if (general_template2 == null)
				{
					continue;
				}
				Soul_Gen soul_Gen4 = new Soul_Gen();
				soul_Gen4.temp = general_template2;
				soul_Gen4.alreadygot = Global.character_.quest_gens[current4];
				soul_Gen4.insquad = this.check_geninsquad(soul_Gen4);
				soul_Gen4.sktemp = Global.getSkillTemplate(general_template2.skill1);
				soul_Gen4.isnew = Global.character_.newgenid.Contains(general_template2.id);
				soul_Gen4.locked = !soul_Gen4.alreadygot;
				soul_Gen4.clrname = __BaseUI.clrQuality(general_template2.color);
				this.divine_gen.Add(soul_Gen4);
				this.allgens[general_template2.id] = soul_Gen4;
			}
		}
		this.sort_divinegen();
		// Blue pages are keyed by sortid / 10. For example, sortids 47 and 41 both land on key 4
		// (page index 2 via gen_level_index), in ascending sortid order.
		foreach (Soul_Gen item4 in this.lowgen_sort)
		{
			uint key = (uint)item4.temp.sortid / 10u;
			if (!this.blue_gens.ContainsKey(key))
			{
				this.blue_gens[key] = new List<Soul_Gen>();
			}
			this.blue_gens[key].Add(item4);
		}
		foreach (Soul_Gen item5 in this.highgen_sort)
		{
			uint key2 = (uint)item5.temp.sortid / 10u;
			if (!this.purple_gens.ContainsKey(key2))
			{
				this.purple_gens[key2] = new List<Soul_Gen>();
			}
			this.purple_gens[key2].Add(item5);
		}
		// Event pages hold six entries each: items 0 to 5 go to page 0 and items 6 to 11 to page
		// 1. For example, 13 items give pages of 6, 6 and 1.
		for (uint num = 0u; num < this.eventgen_sort.Count; num++)
		{
			uint key3 = num / 6u;
			if (!this.event_gens.ContainsKey(key3))
			{
				this.event_gens[key3] = new List<Soul_Gen>();
			}
			this.event_gens[key3].Add(this.eventgen_sort[(int)num]);
		}
		for (uint num2 = 0u; num2 < this.nationgen_sort.Count; num2++)
		{
			uint key4 = num2 / 6u;
			if (!this.nation_gens.ContainsKey(key4))
			{
				this.nation_gens[key4] = new List<Soul_Gen>();
			}
			this.nation_gens[key4].Add(this.nationgen_sort[(int)num2]);
		}
		// The blue, purple and empty pages open on the last purple page. Its index is Count - 1,
		// or 0 if purple_gens is empty.
		if (this.genpage == "orange")
		{
			this.genlevel = 0u;
		}
		else if (this.genpage == "special")
		{
			this.genlevel = 0u;
		}
		else if (this.genpage == "nation")
		{
			this.genlevel = 0u;
		}
		else
		{
			this.genlevel = (uint)Math.Max(this.purple_gens.Count - 1, 0);
			// Clears the character's hint for the page being opened, using the same first argument
			// as purple paging.
			Global.character_.removehint(7u, this.gen_level_index[this.genlevel]);
		}
		// posx is set directly so the screen opens on its page without sliding.
		if (BaseUI._PHONEUI)
		{
			this.posx = (float)((long)this.genlevel * -870L);
		}
		else
		{
			this.posx = (float)((long)this.genlevel * -762L);
		}
		// The list page is the default; SubLoading(id) switches to the detail page after this call
		// returns.
		this.page = "recruit";
		// Registers the bundle, shows the loading overlay and blocks input; Show runs once loading
		// completes and re-enables everything.
		base.AddAsset("ui_generalrecruit");
		BaseUI.lds.Visible_sub();
		this.DisableAll();
		base.CollectingStart(false);
		this.StartLoading();
	}

	/// <summary>
	/// Decides whether an event general is listed. It is listed if it is in the squad or on the
	/// bench, or if its id is 211. For id 234 the PremiumUI check decides. Otherwise the
	/// character's isGeneralVisible decides.
	/// </summary>
	private bool check_special(ushort id)
	{
		if (Global.character_.form_generals_.ContainsKey(id))
		{
			return true;
		}
		foreach (Database.GeneralsSimple generalsSimple in Global.character_.GeneralsOutSquad)
		{
			if (generalsSimple.id == id)
			{
				return true;
			}
		}
		if (id == 211)
		{
			return true;
		}
		if (id == 234)
		{
			return this.check_camp(id);
		}
		if (Global.character_.isGeneralVisible(id))
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Ignores its argument and returns the result of a check on the root object's PremiumUI
	/// component.
	/// </summary>
	private bool check_camp(ushort id)
	{
		if (BaseUI.GetRootUI().GetComponent<PremiumUI>().checkZhaoZiLong())
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Opens the screen straight onto one general's detail page. The tab is chosen from the
	/// template, everything is rebuilt, and if the general made it into allgens the detail page
	/// shows and close_func is kept for when it closes. Otherwise the screen hides at once and
	/// close_func, if given, receives the id.
	/// </summary>
	public void SubLoading(uint id, delegate_detail_close close_func)
	{
		Logger.Log("Recruit Detail " + id);
		Database._general_template general_template = Global.getTemplate("general_template", id) as Database._general_template;
		if (general_template == null)
		{
			return;
		}
		// The order of these checks matters: a template with special_event 1 goes to "special"
		// even if other flags are set. Colors other than 4 and 5 leave genpage as it was.
		if (general_template.special_event == 1)
		{
			this.genpage = "special";
		}
		else if (general_template.special_quest == 1)
		{
			this.genpage = "orange";
		}
		else if (general_template.special_nation > 0)
		{
			this.genpage = "nation";
		}
		else if (general_template.color == 4)
		{
			this.genpage = "blue";
		}
		else if (general_template.color == 5)
		{
			this.genpage = "purple";
		}
		this.SubLoading();
		if (this.allgens.ContainsKey(id))
		{
			this.page = "detail";
			this.OnDetailClose = close_func;
			this.cur_gen = (int)this.allgens[id].temp.id;
			this.curinfo = this.allgens[id];
		}
		else if (close_func != null)
		{
			// Hide runs before the callback, so the callback sees this screen already hidden.
			this.Hide();
			close_func(id);
		}
		else
		{
			this.Hide();
		}
	}

	/// <summary>
	/// A normal general is listed when the character level reaches unlock_level or the id is among
	/// arti_gens values. Failing both, its campaign troop must be done: killed, finish_count at
	/// finish_max, or campaign finished. A missing campaign or troop hides it.
	/// </summary>
	private bool check_genshow(Database._general_template onetemp)
	{
		if (onetemp.unlock_level <= ((Database._character)Global.character_).level)
		{
			return true;
		}
		if (Global.character_.arti_gens.ContainsValue(onetemp.id))
		{
			return true;
		}
		Database.Campaign campaign = Global.character_.getCampaign((ushort)onetemp.idcampaign);
		if (campaign == null)
		{
			return false;
		}
		Database.CampaignTroop campaignTroop = campaign.troops_[onetemp.idtroop];
		if (campaignTroop == null)
		{
			return false;
		}
		if (!campaignTroop.killed && campaignTroop.finish_count < ((Database._campaign_troop)campaignTroop).finish_max && !campaign.finished)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Returns false when this general or any higher form of the same origin is in the squad or on
	/// the bench. When the owned match is a different template, upgraded is set. Example: origin
	/// forms 1, 2 and 3, viewing form 1 while the squad holds form 3 gives false with upgraded
	/// true. With no origin template, only this id is checked.
	/// </summary>
	private bool check_recruit_gen(ref Soul_Gen geninfo)
	{
		// An origin entry is looked up with the general's template id; when none exists, the
		// higher-form list stays empty.
		Database._general_origin general_origin = Global.getTemplate("general_origin", geninfo.temp.id) as Database._general_origin;
		List<ushort> list = new List<ushort>();
		if (general_origin != null)
		{
			Hashtable templates = Global.getTemplates("general_origin");
			foreach (DictionaryEntry item in templates)
			{
				Database._general_origin general_origin2 = item.Value as Database._general_origin;
				// Only forms strictly above this one in the same origin are added, so a lower
				// owned form does not make this one count as owned.
				if (general_origin2.origin == general_origin.origin && general_origin2.form > general_origin.form)
				{
					list.Add(general_origin2.idgeneral_template);
				}
			}
		}
		// The template's own id is added so that owning exactly this general also counts.
		list.Add(geninfo.temp.id);
		foreach (KeyValuePair<ushort, Database.FormGeneral> form_general_ in Global.character_.form_generals_)
		{
			if (list.Contains(form_general_.Value.idgeneral_template))
			{
				if (form_general_.Value.idgeneral_template != geninfo.temp.id)
				{
					geninfo.upgraded = true;
				}
				return false;
			}
		}
		// Bench entries are matched by idtemplate against the list, and upgraded compares the
		// bench entry's id.
		foreach (Database.GeneralsSimple generalsOutSquad in Global.character_.GeneralsOutSquad)
		{
			if (list.Contains((ushort)generalsOutSquad.idtemplate))
			{
				if (generalsOutSquad.id != geninfo.temp.id)
				{
					geninfo.upgraded = true;
				}
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// True when the id is a squad key or matches a bench entry's id, so benched generals count
	/// too.
	/// </summary>
	private bool check_geninsquad(Soul_Gen geninfo)
	{
		if (Global.character_.form_generals_.ContainsKey(geninfo.temp.id))
		{
			return true;
		}
		foreach (Database.GeneralsSimple generalsSimple in Global.character_.GeneralsOutSquad)
		{
			if (generalsSimple.id == geninfo.temp.id)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// The comparators subtract sortid values, giving ascending sortid order; equal sortids keep no
	/// guaranteed order.
	/// </summary>
	private void sort_lowgen()
	{
		this.lowgen_sort.Sort((Soul_Gen a, Soul_Gen b) => a.temp.sortid - b.temp.sortid);
	}

	private void sort_highgen()
	{
		this.highgen_sort.Sort((Soul_Gen a, Soul_Gen b) => a.temp.sortid - b.temp.sortid);
	}

	private void sort_eventgen()
	{
		this.eventgen_sort.Sort((Soul_Gen a, Soul_Gen b) => a.temp.sortid - b.temp.sortid);
	}

	private void sort_nationgen()
	{
		this.nationgen_sort.Sort((Soul_Gen a, Soul_Gen b) => a.temp.sortid - b.temp.sortid);
	}

	private void sort_divinegen()
	{
		this.divine_gen.Sort((Soul_Gen a, Soul_Gen b) => a.temp.sortid - b.temp.sortid);
	}

	/// <summary>
	/// Runs once the main bundle has loaded. It builds every style and button from the bundle and
	/// queues one face and one skill asset for each record. It clears the selection only when
	/// opened on the list page, fills currency names, then removes the loading overlay and
	/// re-enables input.
	/// </summary>
	protected override void Show()
	{
		base.Show();
		AssetBundle asset = BaseUI.was.GetAsset("ui_generalrecruit");
		this.title = new GUIStyle();
		__BaseUI.init_lable(asset, "ui_panel1", ref this.panel_dark);
		__BaseUI.init_lable(asset, "ui_panel2", ref this.panel_light);
		__BaseUI.init_lable(asset, "ui_bulebar_normal", ref this.mask_blue);
		__BaseUI.init_lable(asset, "ui_zibar_normal", ref this.mask_purple);
		__BaseUI.init_lable(asset, "ui_chengbar_normal", ref this.mask_orange);
		__BaseUI.init_lable(asset, "ui_mask_black", ref this.mask_black);
		__BaseUI.init_lable(asset, "ui_suo", ref this.mask_lock);
		__BaseUI.init_lable(asset, "ui_property5", ref this.gentype[4]);
		__BaseUI.init_lable(asset, "ui_property2", ref this.gentype[1]);
		__BaseUI.init_lable(asset, "ui_property3", ref this.gentype[2]);
		__BaseUI.init_lable(asset, "ui_property1", ref this.gentype[0]);
		__BaseUI.init_lable(asset, "ui_property4", ref this.gentype[3]);
		__BaseUI.init_lable(asset, "ui_property6", ref this.gentype[5]);
		__BaseUI.init_lable(asset, "ui_status6", ref this.state_recruitable);
		__BaseUI.init_lable(asset, "ui_status4", ref this.state_new);
		__BaseUI.init_lable(asset, "ui_status5", ref this.state_recommend);
		__BaseUI.init_lable(asset, "ui_status2", ref this.state_formgen);
		__BaseUI.init_lable(asset, "ui_status1", ref this.state_benchgen);
		__BaseUI.init_lable(asset, "ui_status3", ref this.state_alreadygot);
		__BaseUI.init_lable(asset, "ui_star", ref this.param_star);
		__BaseUI.init_lable(asset, "ui_warning", ref this.warning);
		__BaseUI.init_lable(asset, "ui_face_mask", ref this.face_mask);
		__BaseUI.init_lable(asset, "ui_title", ref this.title);
		__BaseUI.init_lable(asset, "ui_title2", ref this.title2);
		__BaseUI.init_lable(asset, "ui_wu", ref this.mask_nogen);
		__BaseUI.init_lable(asset, "ui_landi", ref this.bluebg);
		__BaseUI.init_lable(asset, "ui_zi_dwrs", ref this.member_count);
		__BaseUI.init_lable(asset, "ui_zi_ysj", ref this.mask_upgraded);
		__BaseUI.init_lable(asset, "ui_shengjie_bar", ref this.mask_upgradebg);
		// Page headers ui_zi_1 to ui_zi_9 go to gen_levelrank[0] to gen_levelrank[8].
		for (int i = 0; i < 9; i++)
		{
			__BaseUI.init_lable(asset, "ui_zi_" + (i + 1), ref this.gen_levelrank[i]);
		}
		this.b_genpanel.make_nonormal_1pic(asset, "ui_select_hover", 0, 0);
		this.b_genhover.make_nonormal_1pic(asset, "ui_bar_hover", 16, 0);
		this.b_genhover.setOverflow(new RectOffset(0, 0, 0, 30));
		__BaseUI.init_lable(asset, "ui_bar2", ref this.gen_param2);
		__BaseUI.init_lable(asset, "ui_bar3", ref this.recruit_cost);
		__BaseUI.init_lable(asset, "ui_bar1", ref this.gen_typedef);
		__BaseUI.init_lable(asset, "ui_jianglingdingwei", ref this.gen_jldw);
		__BaseUI.init_lable(asset, "ui_bar_bl", ref this.gen_hp);
		__BaseUI.init_lable(asset, "ui_bar_fsfy", ref this.gen_defense2);
		__BaseUI.init_lable(asset, "ui_bar_fsgj", ref this.gen_attack[3]);
		__BaseUI.init_lable(asset, "ui_bar_fz", ref this.gen_attack[0]);
		__BaseUI.init_lable(asset, "ui_bar_wlfy", ref this.gen_defense1);
		__BaseUI.init_lable(asset, "ui_bar_wlgj", ref this.gen_attack[1]);
		__BaseUI.init_lable(asset, "ui_bar_zl", ref this.gen_attack[2]);
		this.b_recruit.make(asset, "button_zhaomu");
		this.b_insquad.make(asset, "button_chuzhan");
		this.b_outsquad.make(asset, "button_leave");
		this.b_bio.make(asset, "button_story");
		this.b_detail.make(asset, "button_detail");
		this.b_back.make(asset, "button_back");
		this.b_gather.make(asset, "button_jianghun");
		this.b_goAnecdote.make(asset, "button_qianwang");
		this.b_blue.make(asset, "button_lanjiang");
		this.b_purple.make(asset, "button_zijiang");
		this.b_orange.make(asset, "button_chengjiang");
		this.b_special.make(asset, "button_teshu");
		this.b_nation.make(asset, "button_guozhan");
		this.b_list_recruit.make(asset, "button_zhaomu2");
		this.b_list_insquad.make(asset, "button_guidui");
		this.b_list_outsquad.make(asset, "button_lidui");
		this.b_gosmall.make(asset, "button_qianwang2");
		this.t_bio.wordWrap = true;
		this.t_bio.fontSize = 12;
		this.t_bio.fontSize = 20;
		// Each record queues two sub-assets named "face" + icon and "skill" + skill icon.
		// LoadSuccessSub loads textures under the same names.
		for (int num = this.highgen_sort.Count; num > 0; num--)
		{
			Soul_Gen soul_Gen = this.highgen_sort[num - 1];
			base.AddAssetSub("face" + soul_Gen.temp.icon);
			base.AddAssetSub("skill" + soul_Gen.sktemp.icon);
		}
		for (int num2 = this.lowgen_sort.Count; num2 > 0; num2--)
		{
			Soul_Gen soul_Gen2 = this.lowgen_sort[num2 - 1];
			base.AddAssetSub("face" + soul_Gen2.temp.icon);
			base.AddAssetSub("skill" + soul_Gen2.sktemp.icon);
		}
		for (int num3 = this.divine_gen.Count; num3 > 0; num3--)
		{
			Soul_Gen soul_Gen3 = this.divine_gen[num3 - 1];
			base.AddAssetSub("face" + soul_Gen3.temp.icon);
			base.AddAssetSub("skill" + soul_Gen3.sktemp.icon);
		}
		for (int num4 = this.eventgen_sort.Count; num4 > 0; num4--)
		{
			Soul_Gen soul_Gen4 = this.eventgen_sort[num4 - 1];
			base.AddAssetSub("face" + soul_Gen4.temp.icon);
			base.AddAssetSub("skill" + soul_Gen4.sktemp.icon);
		}
		for (int num5 = this.nationgen_sort.Count; num5 > 0; num5--)
		{
			Soul_Gen soul_Gen5 = this.nationgen_sort[num5 - 1];
			base.AddAssetSub("face" + soul_Gen5.temp.icon);
			base.AddAssetSub("skill" + soul_Gen5.sktemp.icon);
		}
		base.StartLoadingSub();
		// When opened through SubLoading(id), page is already "detail", so curinfo and cur_gen are
		// kept.
		if (this.page == "recruit")
		{
			this.cur_gen = 0;
			this.curinfo = null;
		}
		// Rebuilt on every Show, with the first three entries left empty.
		this.currency_name = new string[7]
		{
			string.Empty,
			string.Empty,
			string.Empty,
			__BaseUI.load_str(549u),
			__BaseUI.load_str(550u),
			__BaseUI.load_str(551u),
			__BaseUI.load_str(553u)
		};
		// The loading overlay is hidden and input re-enabled here, undoing what SubLoading
		// disabled.
		BaseUI.lds.Hide();
		this.Visible();
		this.EnableAll();
	}

	/// <summary>
	/// Called as each sub-asset finishes. It scans every record and loads any face or skill texture
	/// still missing, so a texture already assigned is not loaded again, whichever asset arrived.
	/// </summary>
	public override void LoadSuccessSub(string AssetName)
	{
		base.LoadSuccessSub(AssetName);
		foreach (Soul_Gen item in this.lowgen_sort)
		{
			if (item.face == null)
			{
				item.face = BaseUI.LoadTexture("face" + item.temp.icon);
			}
			if (item.skill == null)
			{
				item.skill = BaseUI.LoadTexture("skill" + item.sktemp.icon);
			}
		}
		foreach (Soul_Gen item2 in this.highgen_sort)
		{
			if (item2.face == null)
			{
				item2.face = BaseUI.LoadTexture("face" + item2.temp.icon);
			}
			if (item2.skill == null)
			{
				item2.skill = BaseUI.LoadTexture("skill" + item2.sktemp.icon);
			}
		}
		foreach (Soul_Gen item3 in this.divine_gen)
		{
			if (item3.face == null)
			{
				item3.face = BaseUI.LoadTexture("face" + item3.temp.icon);
			}
			if (item3.skill == null)
			{
				item3.skill = BaseUI.LoadTexture("skill" + item3.sktemp.icon);
			}
		}
		foreach (Soul_Gen item4 in this.eventgen_sort)
		{
			if (item4.face == null)
			{
				item4.face = BaseUI.LoadTexture("face" + item4.temp.icon);
			}
			if (item4.skill == null)
			{
				item4.skill = BaseUI.LoadTexture("skill" + item4.sktemp.icon);
			}
		}
		foreach (Soul_Gen item5 in this.nationgen_sort)
		{
			if (item5.face == null)
			{
				item5.face = BaseUI.LoadTexture("face" + item5.temp.icon);
			}
			if (item5.skill == null)
			{
				item5.skill = BaseUI.LoadTexture("skill" + item5.sktemp.icon);
			}
		}
	}

	public Rect getBtnRc()
	{
		return this.btnRc;
	}

	/// <summary>
	/// Draws the current page, then tooltips. The detail page returns to the list when closed; if
	/// it was opened with a callback, the callback gets the id, is cleared and the screen hides.
	/// The list page draws the soul balances and a gather button, and closing it clears the main
	/// sub-UI.
	/// </summary>
	protected override void Phone_OnGUI()
	{
		string text = this.page;
		if (text != null)
		{
			if (!(text == "recruit"))
			{
				if (text == "detail")
				{
					// A false return from BeginGUI_PHONE skips the rest of the frame for this
					// page.
					if (!this.BeginGUI_PHONE(__BaseUI.UIDepth_Sub, __BaseUI._bgStyle_phone, this.title2.normal.background))
					{
						return;
					}
					__BaseUI.BeginGroup(__BaseUI._rect_beginGroup(0f, 0f, 960f, 640f));
					this.DrawDetail_phone();
					__BaseUI.EndGroup();
					if (this.EndGUI_PHONE(true, true, true, true))
					{
						if (this.OnDetailClose != null)
						{
							this.OnDetailClose(this.curinfo.temp.id);
							this.OnDetailClose = null;
							this.Hide();
						}
						this.curinfo = null;
						this.cur_gen = 0;
						this.page = "recruit";
					}
				}
			}
			else
			{
				if (!this.BeginGUI_PHONE(__BaseUI.UIDepth_Sub, __BaseUI._bgStyle_phone, this.title.normal.background))
				{
					return;
				}
				__BaseUI.BeginGroup(__BaseUI._rect_beginGroup(0f, 0f, 960f, 640f));
				float num = this.DrawTopBar(__BaseUI._soulblue.normal.background, ((Database._character)Global.character_).generalsoul_blue.ToString(), __BaseUI._soulpurple.normal.background, ((Database._character)Global.character_).generalsoul_purple.ToString(), __BaseUI._soulorange.normal.background, ((Database._character)Global.character_).generalsoul_orange.ToString(), true);
				// The gather button is centred in the space right of the top bar. Example: a bar
				// width of 600 and a topButtonWidth of 108 give x = (960 - 600 - 108) * 0.5 + 600
				// = 726.
				if (this.b_gather.Button(true, __BaseUI._rect((960f - num - __BaseUI.topButtonWidth) * 0.5f + num, 10f, 108f, 42f), string.Empty))
				{
					this.go_gather();
				}
				// Stores the container rectangle in screen coordinates for getBtnRc.
				this.btnRc = base.GUITOScreen(__BaseUI._rect_container(552f, 10f, 132f, 36f));
				this.DrawRecruit2_phone();
				__BaseUI.EndGroup();
				if (this.EndGUI_PHONE())
				{
					MainUI.SetSubUI(null);
				}
			}
		}
		// Tooltips are drawn after either page so they sit on top of it.
		this.drawTooltips();
	}

	/// <summary>
	/// Draws the phone grid: tab buttons, the frame, the squad count, a strip of levelcount pages
	/// offset by posx, and previous and next buttons that start a slide. Each page shows six card
	/// slots, with empty placeholders where a page has fewer generals.
	/// </summary>
	private void DrawRecruit2_phone()
	{
		// An empty tab name, as on first use, falls back to purple.
		if (this.genpage == string.Empty)
		{
			this.genpage = "purple";
		}
		// A tab's button is disabled while that tab is active, so clicking only happens when
		// switching.
		if (this.b_purple.Button(this.genpage != "purple", __BaseUI._rect_container(52f, 86f, 160f, 38f), string.Empty))
		{
			this.genpage = "purple";
			// Clamps to the last page when switching tabs, or to 0 for an empty dictionary.
			if (this.genlevel >= this.purple_gens.Count - 1)
			{
				this.genlevel = (uint)Math.Max(this.purple_gens.Count - 1, 0);
				this.posx = (float)((long)this.genlevel * -870L);
			}
			Global.character_.removehint(7u, this.gen_level_index[this.genlevel]);
		}
		// Blue repeats the purple clamp on blue_gens and clears the blue hint for the resulting
		// page.
		if (this.b_blue.Button(this.genpage != "blue", __BaseUI._rect_container(210f, 86f, 160f, 38f), string.Empty))
		{
			this.genpage = "blue";
			if (this.genlevel >= this.blue_gens.Count - 1)
			{
				this.genlevel = (uint)Math.Max(this.blue_gens.Count - 1, 0);
				this.posx = (float)((long)this.genlevel * -870L);
			}
			Global.character_.removehint(6u, this.gen_level_index[this.genlevel]);
		}
		// Optional tabs are laid out from x = 368 in steps of 158 and appear only when they have
		// content. For example, with no divine generals but some event generals, the special tab
		// takes x = 368.
		int num = 368;
		if (Global.character_.quest_gens.Count > 0)
		{
			if (this.b_orange.Button(this.genpage != "orange", __BaseUI._rect_container((float)num, 86f, 160f, 38f), string.Empty))
			{
				// Single-page tabs reset to page 0 with no slide.
				this.genlevel = 0u;
				this.posx = 0f;
				this.genpage = "orange";
				Global.character_.removehint(8u, 0u);
			}
			num += 158;
		}
		if (this.event_gens.Count > 0)
		{
			if (this.b_special.Button(this.genpage != "special", __BaseUI._rect_container((float)num, 86f, 160f, 38f), string.Empty))
			{
				this.genlevel = 0u;
				this.posx = 0f;
				this.genpage = "special";
			}
			num += 158;
		}
		if (this.nation_gens.Count > 0)
		{
			if (this.b_nation.Button(this.genpage != "nation", __BaseUI._rect((float)num, 86f, 160f, 38f), string.Empty))
			{
				this.genlevel = 0u;
				this.posx = 0f;
				this.genpage = "nation";
			}
			num += 158;
		}
		__BaseUI.Label(__BaseUI._rect_container(32f, 118f, 898f, 491f), string.Empty, __BaseUI._boxnew11Style);
		__BaseUI.Label(__BaseUI._rect_container(47f, 203f, 868f, 396f), string.Empty, this.bluebg);
		__BaseUI.Label(__BaseUI._rect_container(360f, 553f, 244f, 22f), string.Empty, this.member_count);
		// Squad size shown against a fixed 16.
		__BaseUI.Label(__BaseUI._rect_container(480f, 553f, 80f, 22f), Global.character_.form_generals_.Count + "/16", __BaseUI._numNCenter, __BaseUI._clrWhite, 22);
		// Page count per tab; the divine tab always has one page, even when divine_gen is empty.
		string text = this.genpage;
		if (text != null)
		{
			if (!(text == "purple"))
			{
				if (!(text == "blue"))
				{
					if (!(text == "orange"))
					{
						if (!(text == "special"))
						{
							if (text == "nation")
							{
								this.levelcount = this.nation_gens.Count;
							}
						}
						else
						{
							this.levelcount = this.event_gens.Count;
						}
					}
					else
					{
						this.levelcount = 1;
					}
				}
				else
				{
					this.levelcount = this.blue_gens.Count;
				}
			}
			else
			{
				this.levelcount = this.purple_gens.Count;
			}
		}
		// The outer group clips to one 870-wide page. The inner group is the whole strip, shifted
		// by posx + 15, with page i starting at i * 870.
		__BaseUI.BeginGroup(__BaseUI._rect_container(43f, 151f, 870f, 400f));
		__BaseUI.BeginGroup(__BaseUI._rect_container((float)((int)this.posx + 15), 0f, (float)(870 * this.levelcount), 400f));
		// Page header labels are drawn for the blue and purple tabs only, at the same 870 spacing
		// as the pages.
		if (this.genpage == "blue" || this.genpage == "purple")
		{
			for (int i = 0; i < 8; i++)
			{
				__BaseUI.Label(__BaseUI._rect_container((float)(393 + i * 870 - 47), 0f, 154f, 30f), string.Empty, this.gen_levelrank[i]);
			}
		}
		// Page i of the blue or purple tab shows the dictionary entry for gen_level_index[i];
		// event and nation pages use i itself as the key. For example, purple page 1 draws
		// purple_gens[3].
		for (int i = 0; i < this.levelcount; i++)
		{
			int startx = i * 870;
			List<Soul_Gen> list = new List<Soul_Gen>();
			string text2 = this.genpage;
			if (text2 != null)
			{
				if (!(text2 == "purple"))
				{
					if (!(text2 == "blue"))
					{
						if (!(text2 == "orange"))
						{
							if (!(text2 == "special"))
							{
								if (text2 == "nation")
								{
									list = this.nation_gens[(uint)i];
								}
							}
							else
							{
								list = this.event_gens[(uint)i];
							}
						}
						else
						{
							list = this.divine_gen;
						}
					}
					else
					{
						list = this.blue_gens[this.gen_level_index[i]];
					}
				}
				else
				{
					list = this.purple_gens[this.gen_level_index[i]];
				}
			}
			// Cards are 145 apart. Slots past the end of the list are drawn as empty placeholders,
			// so every page shows six.
			for (int j = 0; j < list.Count; j++)
			{
				int startx2 = startx + j * 145;
				this.DrawOneGen2_phone(list[j], startx2);
			}
			for (int j = list.Count; j < 6; j++)
			{
				int startx3 = startx + j * 145;
				this.DrawOneGen2_phone(null, startx3);
			}
		}
		__BaseUI.EndGroup();
		__BaseUI.EndGroup();
		// Shown only above page 0 and disabled during a slide. Its tooltip names the target page
		// as key * 10; going back from page 1 shows "level20". Pressing it lowers genlevel and
		// starts the 0.3 s timer that Update uses to slide, then clears that page's hint on the
		// purple or blue tab.
		if (this.genlevel > 0u && __BaseUI._btnPageDown5.Button(!this.paging, __BaseUI._rect_container(0f, 313f, 50f, 80f), new GUIContent(string.Empty, "level" + (this.gen_level_index[this.genlevel - 1u] * 10u))))
		{
			this.paging = true;
			this.genlevel -= 1u;
			this.paging_timer = 0.3f;
			if (this.genpage == "purple")
			{
				Global.character_.removehint(7u, this.gen_level_index[this.genlevel]);
			}
			else if (this.genpage == "blue")
			{
				Global.character_.removehint(6u, this.gen_level_index[this.genlevel]);
			}
		}
		// Next page, shown only before the last page. Otherwise it mirrors the previous-page
		// button.
		if (this.genlevel < this.levelcount - 1 && __BaseUI._btnPageUp5.Button(!this.paging, __BaseUI._rect_container(910f, 313f, 50f, 80f), new GUIContent(string.Empty, "level" + (this.gen_level_index[this.genlevel + 1u] * 10u))))
		{
			this.paging = true;
			this.genlevel += 1u;
			this.paging_timer = 0.3f;
			if (this.genpage == "purple")
			{
				Global.character_.removehint(7u, this.gen_level_index[this.genlevel]);
			}
			else if (this.genpage == "blue")
			{
				Global.character_.removehint(6u, this.gen_level_index[this.genlevel]);
			}
		}
	}

	/// <summary>
	/// Draws one phone card at horizontal offset startx. A null record draws an empty placeholder.
	/// Otherwise it draws the face, a quality frame (color 3 blue, 4 or 7 purple, 5 orange, others
	/// none), the name, status badges and one action button that depends on ownership and tab.
	/// </summary>
	private void DrawOneGen2_phone(Soul_Gen geninfo, int startx)
	{
		if (geninfo == null)
		{
			__BaseUI.Label(__BaseUI._rect_container((float)(2 + startx), 46f, 126f, 306f), string.Empty, this.mask_nogen);
			return;
		}
		GUI.Label(__BaseUI._rect_container((float)(12 + startx), 85f, 96f, 96f), geninfo.face, __BaseUI.normalStyle);
		// The rectangle of template 71's card is recorded each time it is drawn.
		if (geninfo.temp.id == 71)
		{
			this.m_gen71Rc = base.GUITOScreen(__BaseUI._rect_container((float)(2 + startx), 46f, 126f, 306f));
		}
		int color = geninfo.temp.color;
		if (color != 3)
		{
			if (color != 4 && color != 7)
			{
				if (color == 5)
				{
					__BaseUI.Label(__BaseUI._rect_container((float)(2 + startx), 46f, 126f, 306f), string.Empty, this.mask_orange);
				}
			}
			else
			{
				__BaseUI.Label(__BaseUI._rect_container((float)(2 + startx), 46f, 126f, 306f), string.Empty, this.mask_purple);
			}
		}
		else
		{
			__BaseUI.Label(__BaseUI._rect_container((float)(2 + startx), 46f, 126f, 306f), string.Empty, this.mask_blue);
		}
		__BaseUI.Label(__BaseUI._rect_container((float)(12 + startx), 55f, 95f, 39f), geninfo.temp.name, __BaseUI._textCenter, __BaseUI.clrQuality(geninfo.temp.color), 20);
		// The invisible hover button opens the detail page. Its tooltip key "general" + id is
		// parsed back by drawTooltips, and opening clears the new flag and hint.
		if (this.b_genhover.Button(true, __BaseUI._rect_container((float)startx, 40f, 118f, 263f), new GUIContent(string.Empty, "general" + geninfo.temp.id)))
		{
			this.cur_gen = (int)geninfo.temp.id;
			this.curinfo = geninfo;
			this.page = "detail";
			if (geninfo.isnew)
			{
				Global.character_.removehint(4u, geninfo.temp.id);
				geninfo.isnew = false;
			}
		}
		base.setTooltip_hold(__BaseUI._rect_container((float)startx, 40f, 120f, 223f), "general" + geninfo.temp.id);
		// Upgraded records skip status badges; the overlay below covers them instead.
		if (!geninfo.upgraded)
		{
			if (geninfo.alreadygot)
			{
				__BaseUI.Label(__BaseUI._rect_container((float)(10 + startx), 217f, 100f, 25f), string.Empty, this.state_alreadygot);
				if (Global.character_.form_generals_.ContainsKey(geninfo.temp.id))
				{
					__BaseUI.Label(__BaseUI._rect_container((float)(19 + startx), 166f, 84f, 22f), string.Empty, this.state_formgen);
				}
				else
				{
					__BaseUI.Label(__BaseUI._rect_container((float)(19 + startx), 166f, 84f, 22f), string.Empty, this.state_benchgen);
				}
			}
			else
			{
				if (geninfo.isnew)
				{
					__BaseUI.Label(__BaseUI._rect_container((float)(-5 + startx), 37f, 37f, 35f), string.Empty, this.state_new);
				}
				if (geninfo.temp.recomanded)
				{
					__BaseUI.Label(__BaseUI._rect_container((float)(87 + startx), 37f, 35f, 32f), string.Empty, this.state_recommend);
				}
				// battle_type must be 1 to 6 to index gentype.
				__BaseUI.Label(__BaseUI._rect_container((float)(29 + startx), 191f, 70f, 70f), string.Empty, this.gentype[geninfo.temp.battle_type - 1]);
				if (geninfo.locked)
				{
					__BaseUI.Label(__BaseUI._rect_container((float)(50 + startx), 162f, 22f, 32f), string.Empty, this.mask_lock);
				}
			}
		}
		// Owned generals get: a leave button if in the squad, an "upgraded" overlay if only a
		// higher form is owned, or else a join button that first checks for a free slot.
		if (geninfo.alreadygot)
		{
			if (Global.character_.form_generals_.ContainsKey(geninfo.temp.id))
			{
				if (this.b_list_outsquad.Button(true, __BaseUI._rect_container((float)(6 + startx), 330f, 100f, 32f), string.Empty))
				{
					this.Disable();
					this.gen_leave(geninfo.temp.id);
				}
			}
			else if (geninfo.upgraded)
			{
				__BaseUI.Label(__BaseUI._rect_container((float)(2 + startx), 46f, 128f, 306f), string.Empty, this.mask_upgradebg);
				__BaseUI.Label(__BaseUI._rect_container((float)(35 + startx), 106f, 51f, 140f), string.Empty, this.mask_upgraded);
			}
			else if (this.b_list_insquad.Button(true, __BaseUI._rect_container((float)(6 + startx), 330f, 100f, 32f), string.Empty))
			{
				this.Disable();
				if (this.check_gen_slot())
				{
					this.cs_general_change_in_squad(geninfo.temp.id, true);
				}
				else
				{
					__BaseUI.GetMessageBox().setMessage(__BaseUI.load_str(20260u), __BaseUI.load_str(20261u), this.rmg);
				}
			}
		}
		else
		{
			if (geninfo.temp.id == 71)
			{
				this.recruitRc = base.GUITOScreen(__BaseUI._rect_container((float)(4 + startx), 330f, 112f, 38f));
			}
			// Unowned generals: divine ones get a go button to their source screen. Event ones
			// open the chest lottery for ids 37 and 239, hiding this screen first, or the premium
			// screen otherwise. All others get a recruit button that is disabled while locked.
			if (this.genpage == "orange" || geninfo.temp.special_quest > 0)
			{
				if (this.b_gosmall.Button(true, __BaseUI._rect_container((float)(4 + startx), 330f, 112f, 38f), new GUIContent(string.Empty, "divine" + geninfo.temp.id)))
				{
					MainUI._divine_general(geninfo.temp.id);
				}
			}
			else if (this.genpage == "special" || geninfo.temp.special_event > 0)
			{
				if (this.b_gosmall.Button(true, __BaseUI._rect_container((float)(4 + startx), 330f, 112f, 38f), new GUIContent(string.Empty, "special" + geninfo.temp.id)))
				{
					switch (geninfo.temp.id)
					{
					case 37:
					case 239:
						this.Hide();
						BaseUI.GetChestLotUI().MyLoading((int)geninfo.temp.id);
						break;
					default:
						MainUI._premium((uint)geninfo.temp.id);
						break;
					}
				}
			}
			else if (this.b_list_recruit.Button(!geninfo.locked, __BaseUI._rect_container((float)(startx - 14), 330f, 148f, 56f), new GUIContent(string.Empty, "recruit" + geninfo.temp.id)))
			{
				// cost_soul_type picks which balance to compare against the cost. An unlisted type
				// leaves the balance at 0 and an empty currency name. Example: type 4, cost 30 and
				// 20 purple souls fail check_recruit and show the no-money box with 30.
				int generalsoul_blue = 0;
				GUIStyle soulblue;
				string arg = string.Empty;
				switch (geninfo.temp.cost_soul_type)
				{
				case 3:
					generalsoul_blue = ((Database._character)Global.character_).generalsoul_blue;
					soulblue = __BaseUI._soulblue;
					arg = __BaseUI.get_string("grecruit_bluesoul");
					break;
				case 4:
					generalsoul_blue = ((Database._character)Global.character_).generalsoul_purple;
					soulblue = __BaseUI._soulpurple;
					arg = __BaseUI.get_string("grecruit_purplesoul");
					break;
				case 5:
					generalsoul_blue = ((Database._character)Global.character_).generalsoul_orange;
					soulblue = __BaseUI._soulorange;
					arg = __BaseUI.get_string("grecruit_orangesoul");
					break;
				case 6:
					generalsoul_blue = ((Database._character)Global.character_).generalsoul_red;
					soulblue = __BaseUI._soulred;
					arg = __BaseUI.get_string("grecruit_redsoul");
					break;
				default:
					soulblue = new GUIStyle();
					break;
				}
				// Checks run in order: funds and campaign, then a free squad slot, then the
				// confirmation box. Input stays disabled while a box with a callback is open.
				if (!this.check_recruit(generalsoul_blue, geninfo))
				{
					this.Disable();
					string message = __BaseUI.get_string("grecruit_nomoney");
					message = message.Replace(":str:", arg);
					message = message.Replace(":num:", geninfo.temp.cost_value.ToString());
					__BaseUI.GetMessageBox().setMessage(string.Empty, message, this.rmg, new __BaseUI.delegate_OnOK(this.OnNomoney), true);
				}
				else if (!this.check_gen_slot())
				{
					// On a full squad no Disable call is made, so the list stays usable behind the
					// box.
					__BaseUI.GetMessageBox().setMessage(__BaseUI.load_str(20262u), __BaseUI.load_str(20261u), this.rmg);
				}
				else
				{
					this.Disable();
					this.ToRecruit(geninfo);
				}
			}
		}
	}

	/// <summary>
	/// Turns tooltip keys set by the buttons into tooltip panels. "general" + id shows the general
	/// panel. "recruit" + id shows the campaign lock text, or the purchase text for cost types 3
	/// and 4. "level" + number shows the page tip, and "common" + text shows the text as is. Other
	/// keys only get the base handling.
	/// </summary>
	public override void drawTooltips(string tip)
	{
		base.drawTooltips(tip);
		if (tip.Contains("general"))
		{
			// The prefix is removed and the rest parsed as the id; "general71" gives 71.
			Soul_Gen soul_Gen = this.allgens[uint.Parse(tip.Replace("general", string.Empty))];
			if (soul_Gen != null)
			{
				__BaseUI.GetTooltipUI().ShowTooltipGR(this.tt_owner, soul_Gen.temp.id, soul_Gen.face, soul_Gen.locked);
			}
		}
		else
		{
			if (tip.Contains("recruit"))
			{
				Soul_Gen soul_Gen2 = this.allgens[uint.Parse(tip.Replace("recruit", string.Empty))];
				if (soul_Gen2 != null)
				{
					// A locked recruit button names the campaign the general depends on.
					if (soul_Gen2.locked)
					{
						string name = (Global.getTemplate("campaign", (uint)soul_Gen2.temp.idcampaign) as Database._campaign).name;
						__BaseUI.GetTooltipUI().ShowTooltipCommon2(__BaseUI.get_string("grecruit_lock").Replace(":str:", name), this.tt_owner, 250);
					}
					else if (soul_Gen2.temp.cost_soul_type == 4 || soul_Gen2.temp.cost_soul_type == 3)
					{
						// The treasure type looked up is cost_soul_type + 35; cost type 3 reads
						// treasure type 38.
						string arg = Global.getTreasureTypeTemplate(soul_Gen2.temp.cost_soul_type + 35u).desc;
						string text = __BaseUI.get_string("grecruit_buy");
						text = text.Replace(":str:", arg);
						text = text.Replace(":num:", soul_Gen2.temp.cost_value.ToString());
						__BaseUI.GetTooltipUI().ShowTooltipCommon2(text, this.tt_owner, 250);
					}
				}
			}
			else if (tip.Contains("level"))
			{
				// The number after "level" is inserted as is, so "level20" fills :num: with 20.
				__BaseUI.GetTooltipUI().ShowTooltipCommon2(__BaseUI.get_string("grecruit_pagetip").Replace(":num:", tip.Replace("level", string.Empty)), this.tt_owner, 250);
			}
			else if (tip.Contains("common"))
			{
				string text2 = tip.Replace("common", string.Empty);
				__BaseUI.GetTooltipUI().ShowTooltipCommon2(text2, this.tt_owner, 250);
			}
		}
	}

	/// <summary>
	/// Draws the desktop list: purple generals in a left column and blue ones in a right column at
	/// x 361, 94 px per row, in a viewport four rows high minus 10 (366 px). Only rows that overlap
	/// the visible band are drawn. Example: at scroll y 200, row i needs -5 + 94(i + 1) &gt;= 200
	/// and -5 + 94i &lt;= 566, so rows 2 to 6.
	/// </summary>
	private void DrawRecruit()
	{
		// The scroll content is as tall as the longer column.
		int num = (this.lowgen_sort.Count > this.highgen_sort.Count) ? this.lowgen_sort.Count : this.highgen_sort.Count;
		int num2 = 10;
		int num3 = 94;
		int height = num3 * 4 - num2;
		Rect position = __BaseUI._rect(30f, 76f, 740f, (float)height);
		int num4 = -5;
		Rect viewRect = __BaseUI._rect(0f, 0f, 720f, (float)(num3 * num - num2));
		// The offset is loaded from and saved back to the shared slot, so ScrollControl and this
		// view see the same value.
		this.scroll_pos = ScrollControl.infos[this.scroll_index].scrollpos;
		this.scroll_pos = GUIHacks.BeginScrollView(position, this.scroll_pos, viewRect, false, true, new GUIStyle(), __BaseUI._vertScroll1[0], num3, num2, this.scroll_index);
		ScrollControl.infos[this.scroll_index].scrollpos = this.scroll_pos;
		for (int i = 0; i < this.highgen_sort.Count; i++)
		{
			if ((float)(num4 + num3 * (i + 1)) >= this.scroll_pos.y && (float)(num4 + num3 * i) <= this.scroll_pos.y + (float)height)
			{
				this.DrawOneGen(true, i, num3);
			}
		}
		for (int j = 0; j < this.lowgen_sort.Count; j++)
		{
			if ((float)(num4 + num3 * (j + 1)) >= this.scroll_pos.y && (float)(num4 + num3 * j) <= this.scroll_pos.y + (float)height)
			{
				this.DrawOneGen(false, j, num3);
			}
		}
		// The shorter column gets one placeholder row right after its last general.
		if (this.highgen_sort.Count > this.lowgen_sort.Count)
		{
			int num5 = 361;
			int t = num3 * this.lowgen_sort.Count - 5;
			__BaseUI.Label(__BaseUI._rect((float)(num5 + 11), (float)t, 338f, 96f), string.Empty, this.mask_nogen);
			__BaseUI.Label(__BaseUI._rect((float)num5, (float)t, 359f, 92f), string.Empty, this.panel_dark);
		}
		else if (this.highgen_sort.Count < this.lowgen_sort.Count)
		{
			int num6 = 0;
			int t2 = num3 * this.highgen_sort.Count - 5;
			__BaseUI.Label(__BaseUI._rect((float)(num6 + 11), (float)t2, 338f, 96f), string.Empty, this.mask_nogen);
			__BaseUI.Label(__BaseUI._rect((float)num6, (float)t2, 359f, 92f), string.Empty, this.panel_dark);
		}
		GUIHacks.EndScrollView();
	}

	/// <summary>
	/// Draws one desktop row. A squad member gets a black mask with the squad badge, an owned one
	/// gets the bench badge, and an unowned one gets its quality frame. Unowned rows also get the
	/// dark panel, type icon and a recommend or new badge. Rows with only a higher form owned get
	/// the lock mask and no button; all others get a panel button that opens the detail page.
	/// </summary>
	private void DrawOneGen(bool ishigh, int i, int step)
	{
		Soul_Gen soul_Gen;
		int num;
		if (ishigh)
		{
			soul_Gen = this.highgen_sort[i];
			num = 0;
		}
		else
		{
			soul_Gen = this.lowgen_sort[i];
			num = 361;
		}
		// Rows are 94 apart, shifted up 5 px.
		int y = step * i - 5;
		if (soul_Gen.face != null)
		{
			GUI.Label(__BaseUI._rect((float)(num + 11), (float)(y + 1), 96f, 96f), soul_Gen.face, __BaseUI.normalStyle);
		}
		if (Global.character_.form_generals_.ContainsKey(soul_Gen.temp.id))
		{
			__BaseUI.Label(__BaseUI._rect((float)(num + 11), (float)y, 338f, 96f), string.Empty, this.mask_black);
			__BaseUI.Label(__BaseUI._rect((float)(num + 86), (float)(y + 16), 134f, 27f), string.Empty, this.state_formgen);
		}
		else if (soul_Gen.alreadygot)
		{
			__BaseUI.Label(__BaseUI._rect((float)(num + 11), (float)y, 338f, 96f), string.Empty, this.mask_black);
			__BaseUI.Label(__BaseUI._rect((float)(num + 86), (float)(y + 16), 134f, 27f), string.Empty, this.state_benchgen);
		}
		else if (ishigh)
		{
			__BaseUI.Label(__BaseUI._rect((float)(num + 11), (float)y, 338f, 96f), string.Empty, this.mask_purple);
		}
		else
		{
			__BaseUI.Label(__BaseUI._rect((float)(num + 11), (float)y, 338f, 96f), string.Empty, this.mask_blue);
		}
		if (!soul_Gen.alreadygot)
		{
			__BaseUI.Label(__BaseUI._rect((float)num, (float)y, 359f, 92f), string.Empty, this.panel_dark);
		}
		__BaseUI.Label(__BaseUI._rect((float)(num + 124), (float)(y + 45), 120f, 32f), soul_Gen.temp.name, __BaseUI._textLeft, __BaseUI.clrQuality(soul_Gen.temp.color), 28);
		if (!soul_Gen.alreadygot && soul_Gen.temp.battle_type >= 1 && soul_Gen.temp.battle_type <= 6)
		{
			__BaseUI.Label(__BaseUI._rect((float)(num + 266), (float)(y + 16), 60f, 60f), string.Empty, this.gentype[soul_Gen.temp.battle_type - 1]);
		}
		if (!soul_Gen.alreadygot)
		{
			if (soul_Gen.temp.recomanded)
			{
				__BaseUI.Label(__BaseUI._rect((float)(num + 10), (float)(y + 10), 37f, 35f), string.Empty, this.state_recommend);
			}
			else if (soul_Gen.isnew)
			{
				__BaseUI.Label(__BaseUI._rect((float)(num + 10), (float)(y + 10), 37f, 35f), string.Empty, this.state_new);
			}
		}
		if (soul_Gen.locked)
		{
			__BaseUI.Label(__BaseUI._rect((float)num, (float)y, 359f, 92f), string.Empty, this.mask_lock);
		}
		// alreadygot without insquad happens when only a higher form is owned, so the row is
		// covered and not clickable.
		if (soul_Gen.alreadygot && !soul_Gen.insquad)
		{
			__BaseUI.Label(__BaseUI._rect((float)num, (float)y, 359f, 92f), string.Empty, this.mask_lock);
		}
		else if (this.b_genpanel.Button(true, __BaseUI._rect((float)(num + 13), (float)(y + 13), 336f, 67f), string.Empty))
		{
			this.cur_gen = (int)soul_Gen.temp.id;
			this.curinfo = soul_Gen;
			this.page = "detail";
			if (soul_Gen.isnew)
			{
				Global.character_.removehint(4u, soul_Gen.temp.id);
				soul_Gen.isnew = false;
			}
		}
	}

	/// <summary>
	/// Desktop version of the card with the same flow as DrawOneGen2_phone. It uses smaller button
	/// rectangles at y 273 and also gives nation generals a button that opens the fame hall.
	/// </summary>
	private void DrawOneGen2(Soul_Gen geninfo, int startx)
	{
		if (geninfo == null)
		{
			__BaseUI.Label(__BaseUI._rect((float)(2 + startx), 46f, 128f, 261f), string.Empty, this.mask_nogen);
			return;
		}
		// The face is drawn before the quality frame so the frame overlays it.
		GUI.Label(__BaseUI._rect((float)(12 + startx), 85f, 96f, 96f), geninfo.face, __BaseUI.normalStyle);
		if (geninfo.temp.id == 71)
		{
			this.m_gen71Rc = base.GUITOScreen(__BaseUI._rect((float)(2 + startx), 46f, 128f, 261f));
		}
		int color = geninfo.temp.color;
		if (color != 3)
		{
			if (color != 4 && color != 7)
			{
				if (color == 5)
				{
					__BaseUI.Label(__BaseUI._rect((float)(2 + startx), 46f, 128f, 261f), string.Empty, this.mask_orange);
				}
			}
			else
			{
				__BaseUI.Label(__BaseUI._rect((float)(2 + startx), 46f, 128f, 261f), string.Empty, this.mask_purple);
			}
		}
		else
		{
			__BaseUI.Label(__BaseUI._rect((float)(2 + startx), 46f, 128f, 261f), string.Empty, this.mask_blue);
		}
		__BaseUI.Label(__BaseUI._rect((float)(12 + startx), 52f, 95f, 39f), geninfo.temp.name, __BaseUI._textCenter, __BaseUI.clrQuality(geninfo.temp.color));
		if (this.b_genhover.Button(true, __BaseUI._rect((float)startx, 40f, 120f, 223f), new GUIContent(string.Empty, "general" + geninfo.temp.id)))
		{
			this.cur_gen = (int)geninfo.temp.id;
			this.curinfo = geninfo;
			this.page = "detail";
			if (geninfo.isnew)
			{
				Global.character_.removehint(4u, geninfo.temp.id);
				geninfo.isnew = false;
			}
		}
		base.setTooltip_hold(__BaseUI._rect((float)startx, 40f, 120f, 223f), "general" + geninfo.temp.id);
		if (!geninfo.upgraded)
		{
			if (geninfo.alreadygot)
			{
				__BaseUI.Label(__BaseUI._rect((float)(10 + startx), 217f, 100f, 25f), string.Empty, this.state_alreadygot);
				if (Global.character_.form_generals_.ContainsKey(geninfo.temp.id))
				{
					__BaseUI.Label(__BaseUI._rect((float)(19 + startx), 166f, 84f, 22f), string.Empty, this.state_formgen);
				}
				else
				{
					__BaseUI.Label(__BaseUI._rect((float)(19 + startx), 166f, 84f, 22f), string.Empty, this.state_benchgen);
				}
			}
			else
			{
				if (geninfo.isnew)
				{
					__BaseUI.Label(__BaseUI._rect((float)(-5 + startx), 37f, 37f, 35f), string.Empty, this.state_new);
				}
				if (geninfo.temp.recomanded)
				{
					__BaseUI.Label(__BaseUI._rect((float)(87 + startx), 37f, 35f, 32f), string.Empty, this.state_recommend);
				}
				__BaseUI.Label(__BaseUI._rect((float)(29 + startx), 191f, 70f, 70f), string.Empty, this.gentype[geninfo.temp.battle_type - 1]);
				if (geninfo.locked)
				{
					__BaseUI.Label(__BaseUI._rect((float)(50 + startx), 162f, 22f, 32f), string.Empty, this.mask_lock);
				}
			}
		}
		// The owned-state buttons follow the same rules as the phone card, with 52×16 buttons.
		if (geninfo.alreadygot)
		{
			if (Global.character_.form_generals_.ContainsKey(geninfo.temp.id))
			{
				if (this.b_list_outsquad.Button(true, __BaseUI._rect((float)(35 + startx), 277f, 52f, 16f), string.Empty))
				{
					this.Disable();
					this.gen_leave(geninfo.temp.id);
				}
			}
			else if (geninfo.upgraded)
			{
				__BaseUI.Label(__BaseUI._rect((float)(2 + startx), 46f, 128f, 261f), string.Empty, this.mask_upgradebg);
				__BaseUI.Label(__BaseUI._rect((float)(35 + startx), 106f, 51f, 140f), string.Empty, this.mask_upgraded);
			}
			else if (this.b_list_insquad.Button(true, __BaseUI._rect((float)(35 + startx), 277f, 52f, 16f), string.Empty))
			{
				this.Disable();
				if (this.check_gen_slot())
				{
					this.cs_general_change_in_squad(geninfo.temp.id, true);
				}
				else
				{
					__BaseUI.GetMessageBox().setMessage(__BaseUI.load_str(20260u), __BaseUI.load_str(20261u), this.rmg);
				}
			}
		}
		else
		{
			if (geninfo.temp.id == 71)
			{
				this.recruitRc = base.GUITOScreen(__BaseUI._rect((float)(20 + startx), 273f, 80f, 22f));
			}
			if (this.genpage == "orange" || geninfo.temp.special_quest > 0)
			{
				if (this.b_gosmall.Button(true, __BaseUI._rect((float)(20 + startx), 273f, 80f, 22f), new GUIContent(string.Empty, "divine" + geninfo.temp.id)))
				{
					MainUI._divine_general(geninfo.temp.id);
				}
			}
			else if (this.genpage == "special" || geninfo.temp.special_event > 0)
			{
				if (this.b_gosmall.Button(true, __BaseUI._rect((float)(20 + startx), 273f, 80f, 22f), new GUIContent(string.Empty, "special" + geninfo.temp.id)))
				{
					switch (geninfo.temp.id)
					{
					case 37:
					case 239:
						this.Hide();
						BaseUI.GetChestLotUI().MyLoading((int)geninfo.temp.id);
						break;
					default:
						MainUI._premium((uint)geninfo.temp.id);
						break;
					}
				}
			}
			else if (this.genpage == "nation" || geninfo.temp.special_nation > 0)
			{
				// Nation generals are sent to the FameHallUI on this same object, with no further
				// checks.
				if (this.b_gosmall.Button(true, __BaseUI._rect((float)(20 + startx), 273f, 80f, 22f), new GUIContent(string.Empty, "special" + geninfo.temp.id)))
				{
					base.GetComponent<FameHallUI>().MyLoading();
				}
			}
			else if (this.b_list_recruit.Button(!geninfo.locked, __BaseUI._rect((float)(20 + startx), 273f, 80f, 22f), new GUIContent(string.Empty, "recruit" + geninfo.temp.id)))
			{
				int generalsoul_blue = 0;
				GUIStyle soulblue;
				string arg = string.Empty;
				switch (geninfo.temp.cost_soul_type)
				{
				case 3:
					generalsoul_blue = ((Database._character)Global.character_).generalsoul_blue;
					soulblue = __BaseUI._soulblue;
					arg = __BaseUI.get_string("grecruit_bluesoul");
					break;
				case 4:
					generalsoul_blue = ((Database._character)Global.character_).generalsoul_purple;
					soulblue = __BaseUI._soulpurple;
					arg = __BaseUI.get_string("grecruit_purplesoul");
					break;
				case 5:
					generalsoul_blue = ((Database._character)Global.character_).generalsoul_orange;
					soulblue = __BaseUI._soulorange;
					arg = __BaseUI.get_string("grecruit_orangesoul");
					break;
				case 6:
					generalsoul_blue = ((Database._character)Global.character_).generalsoul_red;
					soulblue = __BaseUI._soulred;
					arg = __BaseUI.get_string("grecruit_redsoul");
					break;
				default:
					soulblue = new GUIStyle();
					break;
				}
				if (!this.check_recruit(generalsoul_blue, geninfo))
				{
					this.Disable();
					string message = __BaseUI.get_string("grecruit_nomoney");
					message = message.Replace(":str:", arg);
					message = message.Replace(":num:", geninfo.temp.cost_value.ToString());
					__BaseUI.GetMessageBox().setMessage(string.Empty, message, this.rmg, new __BaseUI.delegate_OnOK(this.OnNomoney), true);
				}
				else if (!this.check_gen_slot())
				{
					__BaseUI.GetMessageBox().setMessage(__BaseUI.load_str(20262u), __BaseUI.load_str(20261u), this.rmg);
				}
				else
				{
					this.Disable();
					this.ToRecruit(geninfo);
				}
			}
		}
	}

	/// <summary>
	/// Draws the phone detail page. The left panel holds the face, a status badge, strength,
	/// leadership and power, and the name header. The right panel shows one of three views: skill
	/// and army details, biography, or overview with stars. The top bar shows the balance for this
	/// general's cost type. Below the face is the action area that matches the general's state.
	/// </summary>
	private void DrawDetail_phone()
	{
		__BaseUI.Label(__BaseUI._rect_container(20f, 60f, 920f, 560f), string.Empty, __BaseUI._boxnew2Style);
		__BaseUI.BeginGroup(__BaseUI._rect_container(38f, 80f, 280f, 523f));
		__BaseUI.Label(__BaseUI._rect_container(0f, 0f, 280f, 523f), string.Empty, __BaseUI._boxnewStyle);
		GUI.Label(__BaseUI._rect_container(95f, 79f, 96f, 96f), this.curinfo.face, __BaseUI.normalStyle);
		__BaseUI.Label(__BaseUI._rect_container(95f, 79f, 96f, 96f), string.Empty, this.face_mask);
		// Badge priority: in squad, then owned without an upgrade, then recruitable; an upgraded
		// general gets no badge here.
		if (Global.character_.form_generals_.ContainsKey(this.curinfo.temp.id))
		{
			__BaseUI.Label(__BaseUI._rect_container(98f, 186f, 84f, 22f), string.Empty, this.state_formgen);
		}
		else if (this.curinfo.alreadygot)
		{
			if (!this.curinfo.upgraded)
			{
				__BaseUI.Label(__BaseUI._rect_container(98f, 186f, 84f, 22f), string.Empty, this.state_benchgen);
			}
		}
		else
		{
			__BaseUI.Label(__BaseUI._rect_container(73f, 186f, 134f, 27f), string.Empty, this.state_recruitable);
		}
		__BaseUI.Label(__BaseUI._rect_container(39f, 225f, 214f, 126f), string.Empty, this.gen_param2);
		__BaseUI.Label(__BaseUI._rect_container(159f, 229f, 60f, 20f), this.curinfo.temp.strength.ToString(), __BaseUI._numNRight, Color.white, 20);
		__BaseUI.Label(__BaseUI._rect_container(159f, 273f, 60f, 20f), this.curinfo.temp.leadership.ToString(), __BaseUI._textNRight, Color.white, 20);
		__BaseUI.Label(__BaseUI._rect_container(159f, 316f, 60f, 20f), this.curinfo.temp.power.ToString(), __BaseUI._textNRight, Color.white, 20);
		__BaseUI.EndGroup();
		__BaseUI.BeginGroup(__BaseUI._rect_container(38f, 80f, 280f, 523f));
		__BaseUI.BeginGroup(__BaseUI._rectCT(72f, 30f, 143f, 36f));
		__BaseUI.Label(__BaseUI._rectCT(72f, 0f, 143f, 36f), string.Empty, __BaseUI._box20Style);
		__BaseUI.Label(__BaseUI._rectCT(72f, 0f, 143f, 36f), this.curinfo.temp.name, __BaseUI._textNCenter, this.curinfo.clrname, 20);
		__BaseUI.EndGroup();
		__BaseUI.EndGroup();
		Debug.Log("detail_detail : " + this.detail_detail + " detail_bio : " + this.detail_bio);
		// Details view: rows are stacked by measuring text heights at the label widths, so longer
		// skill text pushes the rows below it down.
		if (this.detail_detail)
		{
			__BaseUI.Label(__BaseUI._rect_container(323f, 80f, 588f, 523f), string.Empty, __BaseUI._boxnew11Style);
			__BaseUI.BeginGroup(__BaseUI._rect_container(348f, 101f, 558f, 423f));
			__BaseUI.Label(__BaseUI._rect_container(0f, 0f, 558f, 423f), string.Empty, __BaseUI._boxnew9Style);
			__BaseUI.Label(__BaseUI._rect_container(22f, 23f, 109f, 33f), string.Empty, __BaseUI._barStyle);
			Database._skill skill = Global.getSkillTemplate(this.curinfo.temp.skill1);
			__BaseUI.Label(__BaseUI._rect_container(36f, 30f, 81f, 20f), skill.name, __BaseUI._textNCenter, __BaseUI._clrGreen, 20);
			// Example: a skill description measured at 60 px makes num 70 after the 10 px gap, so
			// the army bar sits at y 93.
			float num = this.t_bio.CalcHeight(new GUIContent(skill.desc_detail, string.Empty), 400f);
			__BaseUI.Label(__BaseUI._rect_container(143f, 30f, 400f, num), skill.desc_detail, this.t_bio, __BaseUI._clrCyan, 20);
			num += 10f;
			__BaseUI.Label(__BaseUI._rect_container(22f, 23f + num, 109f, 33f), string.Empty, __BaseUI._barStyle);
			Database._army_template army_template = Global.getArmyTemplate(this.curinfo.temp.idarmy_template);
			__BaseUI.Label(__BaseUI._rect_container(36f, 30f + num, 81f, 20f), army_template.name, __BaseUI._textNCenter, __BaseUI._clrYellow, 20);
			__BaseUI.Label(__BaseUI._rect_container(143f, 30f + num, 400f, 60f), army_template.desc_detail, this.t_bio, __BaseUI._clrCyan, 20);
			num += 20f;
			num += this.t_bio.CalcHeight(new GUIContent(army_template.desc_detail, string.Empty), 400f);
			__BaseUI.Label(__BaseUI._rect_container(36f, 23f + num, 108f, 20f), __BaseUI.load_str(21413u), __BaseUI._textNCenter, __BaseUI._clrYellowDark, 20);
			this.s.Clear();
			Database._general_template general_template = Global.getTemplate("general_template", this.curinfo.temp.id) as Database._general_template;
			if (general_template != null)
			{
				// Speciality ids come from the army template's nonzero spec1 to spec3. For
				// templates with color 5 or higher, apply_divine_general_star receives the lists
				// by ref and may change them. The list is rebuilt on every frame.
				List<Database.Param_Mod> list = new List<Database.Param_Mod>();
				List<ushort> list2 = new List<ushort>();
				if (army_template.spec1 != 0)
				{
					list2.Add(army_template.spec1);
				}
				if (army_template.spec2 != 0)
				{
					list2.Add(army_template.spec2);
				}
				if (army_template.spec3 != 0)
				{
					list2.Add(army_template.spec3);
				}
				Database.FormGeneral formGeneral = new Database.FormGeneral((uint)this.curinfo.temp.id);
				if (general_template.color >= 5)
				{
					formGeneral.apply_divine_general_star(ref list, ref list2);
				}
				foreach (ushort baseId in list2)
				{
					this.s.Add(Global.getTemplate("speciality", baseId) as Database._speciality);
				}
			}
			// Speciality rows start below the army block. Each row advances by its description
			// height measured at 280 px.
			float num2 = 23f + num;
			foreach (Database._speciality speciality in this.s)
			{
				float num3 = this.t_bio.CalcHeight(new GUIContent(speciality.desc, string.Empty), 280f);
				__BaseUI.Label(__BaseUI._rect_container(143f, num2, 120f, 20f), "【" + speciality.name + "】", __BaseUI._textNLeft, __BaseUI._clrGreen, 20);
				__BaseUI.Label(__BaseUI._rect_container(251f, num2, 280f, 20f * num3), speciality.desc, this.t_bio, __BaseUI._clrCyan, 20);
				num2 += num3;
			}
			__BaseUI.EndGroup();
			if (this.b_back.Button(true, __BaseUI._rect_container(795f, 541f, 112f, 40f), string.Empty))
			{
				this.detail_detail = false;
			}
		}
		else if (this.detail_bio)
		{
			__BaseUI.Label(__BaseUI._rect_container(323f, 77f, 598f, 529f), string.Empty, __BaseUI._boxnew11Style);
			__BaseUI.BeginGroup(__BaseUI._rect_container(348f, 101f, 558f, 423f));
			__BaseUI.Label(__BaseUI._rect_container(0f, 0f, 558f, 423f), string.Empty, __BaseUI._boxnew9Style);
			__BaseUI.Label(__BaseUI._rect_container(21f, 23f, 518f, 377f), this.curinfo.temp.biography, this.t_bio, __BaseUI._clrCyan, 20);
			__BaseUI.EndGroup();
			if (this.b_back.Button(true, __BaseUI._rect_container(795f, 541f, 112f, 40f), string.Empty))
			{
				this.detail_bio = false;
			}
		}
		else
		{
			__BaseUI.BeginGroup(__BaseUI._rect_container(323f, 77f, 598f, 529f));
			__BaseUI.Label(__BaseUI._rect_container(0f, 0f, 598f, 529f), string.Empty, __BaseUI._boxnew11Style);
			__BaseUI.Label(__BaseUI._rect_container(142f, 33f, 313f, 36f), string.Empty, this.gen_typedef);
			__BaseUI.Label(__BaseUI._rect_container(160f, 41f, 82f, 24f), string.Empty, this.gen_jldw);
			// The formatted type text is built on the first frame and drawn from the second frame
			// onward.
			if (!this.gendesc.ContainsKey(this.curinfo.temp.id))
			{
				ScenarioSection scenarioSection = new ScenarioSection();
				scenarioSection.font_size = 20;
				scenarioSection.makes_string(this.curinfo.temp.type_def, __BaseUI._textNLeft);
				this.gendesc[this.curinfo.temp.id] = scenarioSection;
			}
			else
			{
				this.gendesc[this.curinfo.temp.id].draw_center(__BaseUI._rect_container(250f, 41f, 210f, 20f), __BaseUI._textNLeft);
			}
			__BaseUI.Label(__BaseUI._rect_container(129f, 93f, 356f, 48f), string.Empty, this.gen_hp);
			// One star per point, 20 px apart from x 319; for example, hp_stars 3 draws stars at
			// 319, 339 and 359.
			for (int i = 0; i < this.curinfo.temp.hp_stars; i++)
			{
				GUI.Label(__BaseUI._rect_container((float)(319 + i * 20), 89f, 28f, 29f), string.Empty, this.param_star);
			}
			// type_attack picks which attack label to show, from 1 to 4.
			__BaseUI.Label(__BaseUI._rect_container(129f, 142f, 356f, 48f), string.Empty, this.gen_attack[this.curinfo.temp.type_attack - 1]);
			for (int i = 0; i < this.curinfo.temp.attack_stars; i++)
			{
				GUI.Label(__BaseUI._rect_container((float)(319 + i * 20), 138f, 28f, 29f), string.Empty, this.param_star);
			}
			__BaseUI.Label(__BaseUI._rect_container(129f, 191f, 356f, 48f), string.Empty, this.gen_defense1);
			for (int i = 0; i < this.curinfo.temp.defense_stars; i++)
			{
				GUI.Label(__BaseUI._rect_container((float)(319 + i * 20), 187f, 28f, 29f), string.Empty, this.param_star);
			}
			__BaseUI.Label(__BaseUI._rect_container(129f, 240f, 356f, 48f), string.Empty, this.gen_defense2);
			for (int i = 0; i < this.curinfo.temp.spell_stars; i++)
			{
				GUI.Label(__BaseUI._rect_container((float)(319 + i * 20), 236f, 28f, 29f), string.Empty, this.param_star);
			}
			__BaseUI.EndGroup();
			__BaseUI.BeginGroup(__BaseUI._rect_container(348f, 393f, 558f, 131f));
			__BaseUI.Label(__BaseUI._rect_container(0f, 0f, 558f, 131f), string.Empty, __BaseUI._boxnew9Style);
			__BaseUI.Label(__BaseUI._rect_container(22f, 23f, 109f, 33f), string.Empty, __BaseUI._barStyle);
			Database._skill skill2 = Global.getSkillTemplate(this.curinfo.temp.skill1);
			__BaseUI.Label(__BaseUI._rect_container(36f, 30f, 81f, 20f), skill2.name, __BaseUI._textNCenter, __BaseUI._clrGreen, 20);
			__BaseUI.Label(__BaseUI._rect_container(149f, 30f, 400f, 34f), skill2.desc_common, this.t_bio, __BaseUI._clrGreen, 20);
			__BaseUI.Label(__BaseUI._rect_container(22f, 74f, 109f, 33f), string.Empty, __BaseUI._barStyle);
			Database._army_template army_template2 = Global.getArmyTemplate(this.curinfo.temp.idarmy_template);
			__BaseUI.Label(__BaseUI._rect_container(36f, 80f, 81f, 20f), army_template2.name, __BaseUI._textNCenter, __BaseUI._clrYellow, 20);
			__BaseUI.Label(__BaseUI._rect_container(149f, 80f, 400f, 34f), army_template2.desc_common, this.t_bio, __BaseUI._clrYellow, 20);
			__BaseUI.EndGroup();
			if (this.b_bio.Button(true, __BaseUI._rect_container(667f, 541f, 108f, 42f), string.Empty))
			{
				this.detail_bio = true;
			}
			if (this.b_detail.Button(true, __BaseUI._rect_container(795f, 541f, 108f, 42f), string.Empty))
			{
				this.detail_detail = true;
			}
		}
		// Picks the balance, icon and currency name for the cost type; an unlisted type shows 0
		// with an empty style.
		int generalsoul_blue;
		GUIStyle soulblue;
		string arg;
		switch (this.curinfo.temp.cost_soul_type)
		{
		case 3:
			generalsoul_blue = ((Database._character)Global.character_).generalsoul_blue;
			soulblue = __BaseUI._soulblue;
			arg = __BaseUI.get_string("grecruit_bluesoul");
			break;
		case 4:
			generalsoul_blue = ((Database._character)Global.character_).generalsoul_purple;
			soulblue = __BaseUI._soulpurple;
			arg = __BaseUI.get_string("grecruit_purplesoul");
			break;
		case 5:
			generalsoul_blue = ((Database._character)Global.character_).generalsoul_orange;
			soulblue = __BaseUI._soulorange;
			arg = __BaseUI.get_string("grecruit_orangesoul");
			break;
		case 6:
			generalsoul_blue = ((Database._character)Global.character_).generalsoul_red;
			soulblue = __BaseUI._soulred;
			arg = __BaseUI.get_string("grecruit_redsoul");
			break;
		default:
			generalsoul_blue = 0;
			soulblue = new GUIStyle();
			arg = string.Empty;
			break;
		}
		this.DrawTopBar(soulblue.normal.background, generalsoul_blue.ToString());
		__BaseUI.BeginGroup(__BaseUI._rect_container(38f, 80f, 280f, 523f));
		// Shared rectangle for the various go buttons in the action area.
		Rect bg = new Rect(72f, 454f, 148f, 56f);
		// Action area. A squad member gets a leave button. An owned, non-upgraded general gets a
		// join button. An unowned one gets a go button for divine, event or nation sources, or the
		// normal recruit flow. An upgraded general that is not in the squad gets nothing.
		if (Global.character_.form_generals_.ContainsKey(this.curinfo.temp.id))
		{
			__BaseUI.Label(__BaseUI._rectCT(100f, 380f, 199f, 52f), __BaseUI.load_str(20263u), this.t_bio, __BaseUI._clrCyan, 20);
			if (this.b_outsquad.Button(true, __BaseUI._rectCT(54f, 454f, 108f, 50f), string.Empty))
			{
				this.Disable();
				this.gen_leave(this.curinfo.temp.id);
			}
		}
		else if (!this.curinfo.upgraded)
		{
			if (this.curinfo.alreadygot)
			{
				__BaseUI.Label(__BaseUI._rectCT(100f, 380f, 199f, 52f), __BaseUI.load_str(20263u), this.t_bio, __BaseUI._clrCyan, 20);
				if (this.b_insquad.Button(true, __BaseUI._rectCT(54f, 454f, 108f, 50f), string.Empty))
				{
					this.Disable();
					if (this.check_gen_slot())
					{
						this.cs_general_change_in_squad(this.curinfo.temp.id, true);
						// After the join request is sent, the page returns to the list, or hides
						// and notifies the caller, without waiting for the reply.
						if (this.OnDetailClose == null)
						{
							this.page = "recruit";
						}
						else
						{
							this.Hide();
							this.OnDetailClose(this.curinfo.temp.id);
						}
					}
					else
					{
						__BaseUI.GetMessageBox().setMessage(__BaseUI.load_str(20260u), __BaseUI.load_str(20261u), this.rmg);
					}
				}
			}
			else if (this.genpage == "orange" || this.curinfo.temp.special_quest > 0)
			{
				__BaseUI.Label(__BaseUI._rect_container(46f, 380f, 200f, 52f), __BaseUI.get_string("recruit_orange"), this.t_bio, Color.red, 22);
				if (this.b_goAnecdote.Button(true, __BaseUI._rect_container(bg), string.Empty))
				{
					MainUI._divine_general(this.curinfo.temp.id);
				}
			}
			else if (this.genpage == "special" || this.curinfo.temp.special_event > 0)
			{
				Debug.Log(__BaseUI.get_string("recruit_special" + this.curinfo.temp.special_event));
				__BaseUI.Label(__BaseUI._rect_container(46f, 380f, 200f, 52f), __BaseUI.get_string("recruit_special" + this.curinfo.temp.special_event), this.t_bio, Color.red, 22);
				if (this.b_goAnecdote.Button(true, __BaseUI._rect_container(bg), string.Empty))
				{
					Debug.Log("zhaomu tujian : " + this.curinfo.temp.id);
					switch (this.curinfo.temp.id)
					{
					case 37:
					case 239:
						this.Hide();
						BaseUI.GetChestLotUI().MyLoading((int)this.curinfo.temp.id);
						break;
					default:
						MainUI._premium((uint)this.curinfo.temp.id);
						break;
					}
				}
			}
			else if (this.genpage == "nation" || this.curinfo.temp.special_event > 0)
			{
				__BaseUI.Label(__BaseUI._rect_container(46f, 380f, 200f, 52f), __BaseUI.get_string("recruit_nation"), this.t_bio, Color.red, 22);
				if (this.b_goAnecdote.Button(true, __BaseUI._rect_container(bg), string.Empty))
				{
					base.GetComponent<FameHallUI>().MyLoading();
				}
			}
			else
			{
				string text = string.Empty;
				// A level lock hides the cost and the recruit button entirely.
				if (this.curinfo.temp.unlock_level > ((Database._character)Global.character_).level)
				{
					__BaseUI.Label(__BaseUI._rect_container(46f, 380f, 200f, 44f), __BaseUI.get_string("grecruit_levellock").Replace(":num:", this.curinfo.temp.unlock_level.ToString()), this.t_bio, Color.red, 22);
				}
				else if (this.check_recruit_campaign(this.curinfo, out text))
				{
					__BaseUI.Label(__BaseUI._rect_container(52f, 381f, 82f, 24f), string.Empty, this.recruit_cost);
					__BaseUI.Label(__BaseUI._rect_container(144f, 373f, 46f, 46f), string.Empty, soulblue);
					// The cost is drawn red when check_recruit fails.
					if (this.check_recruit(generalsoul_blue, this.curinfo))
					{
						__BaseUI.Label(__BaseUI._rect_container(185f, 382f, 100f, 20f), this.curinfo.temp.cost_value.ToString(), __BaseUI._numNCenter, Color.white, 20);
					}
					else
					{
						__BaseUI.Label(__BaseUI._rect_container(185f, 382f, 100f, 20f), this.curinfo.temp.cost_value.ToString(), __BaseUI._numNCenter, Color.red, 20);
					}
					// The recorded rectangle comes from fixed container coordinates, not from
					// where the recruit button is drawn below.
					this.recruitRc = base.GUITOScreen(__BaseUI._rect_container(640f, 33f, 110f, 40f));
					if (this.b_recruit.Button(true, __BaseUI._rect_container(72f, 454f, 110f, 40f), string.Empty))
					{
						if (!this.check_recruit(generalsoul_blue, this.curinfo))
						{
							this.Disable();
							string message = __BaseUI.get_string("grecruit_nomoney");
							message = message.Replace(":str:", arg);
							message = message.Replace(":num:", this.curinfo.temp.cost_value.ToString());
							__BaseUI.GetMessageBox().setMessage(string.Empty, message, this.rmg, new __BaseUI.delegate_OnOK(this.OnNomoney), true);
						}
						else if (!this.check_gen_slot())
						{
							__BaseUI.GetMessageBox().setMessage(__BaseUI.load_str(20262u), __BaseUI.load_str(20261u), this.rmg);
						}
						else
						{
							this.Disable();
							this.ToRecruit(this.curinfo);
						}
					}
				}
				else
				{
					// When the campaign condition fails, the campaign name from
					// check_recruit_campaign is shown with a button to the anecdote screen.
					__BaseUI.Label(__BaseUI._rect_container(54f, 383f, 180f, 20f), __BaseUI.get_string("grecruit_lock").Replace(":str:", text), this.t_bio, Color.red, 20);
					if (this.b_goAnecdote.Button(true, __BaseUI._rect_container(bg), string.Empty))
					{
						MainUI._anecdote();
					}
				}
			}
		}
		__BaseUI.EndGroup();
	}

	/// <summary>
	/// Callback of the no-money box. OK opens the soul resource screen; both answers re-enable
	/// input, because Disable was called before the box opened.
	/// </summary>
	private void OnNomoney(bool bOK, object[] objs)
	{
		if (bOK)
		{
			this.go_gather();
		}
		this.Enable();
	}

	/// <summary>
	/// Recruitable when the balance covers cost_value and the campaign condition holds. For
	/// example, a balance of 30 against a cost of 30 passes.
	/// </summary>
	private bool check_recruit(int mymoney, Soul_Gen geninfo)
	{
		if (mymoney < geninfo.temp.cost_value)
		{
			return false;
		}
		return this.check_recruit_campaign(geninfo);
	}

	private bool check_recruit_campaign(Soul_Gen geninfo)
	{
		string text;
		return this.check_recruit_campaign(geninfo, out text);
	}

	/// <summary>
	/// Reports the campaign name, or a fallback string when the character has no such campaign. It
	/// returns true only when the troop tied to the general is killed, has reached finish_max, or
	/// its campaign is finished.
	/// </summary>
	private bool check_recruit_campaign(Soul_Gen geninfo, out string name)
	{
		Database.Campaign campaign = Global.character_.getCampaign((ushort)geninfo.temp.idcampaign);
		if (campaign != null)
		{
			name = campaign.name;
		}
		else
		{
			name = __BaseUI.load_str(20265u);
		}
		if (campaign == null)
		{
			return false;
		}
		// The troop is looked up by the template's idtroop in the campaign's troop table.
		Database.CampaignTroop campaignTroop = campaign.troops_[geninfo.temp.idtroop];
		if (!campaignTroop.killed && campaignTroop.finish_count < ((Database._campaign_troop)campaignTroop).finish_max && !campaign.finished)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Sends the recruit request with the template id. The record travels as the request argument
	/// so that sc_recruit knows which general it concerns.
	/// </summary>
	private void cs_recruit(Soul_Gen geninfo)
	{
		CSRecruitSoul_0x131 cSRecruitSoul_0x = new CSRecruitSoul_0x131();
		cSRecruitSoul_0x.id = geninfo.temp.id;
		RootUI.m_client.Send<CSRecruitSoul_0x131>(305, cSRecruitSoul_0x, new delegate_handler(this.sc_recruit), geninfo);
	}

	/// <summary>
	/// Handles the recruit reply. A null stream only re-enables input. On success the general is
	/// added to the squad or the bench as the reply says, the cost is deducted locally and a
	/// replaced general is removed. The record is then marked owned and the screen hides and shows
	/// the acquisition popup. On failure, input is re-enabled.
	/// </summary>
	private void sc_recruit(MemoryStream stream, object arg)
	{
		Soul_Gen soul_Gen = arg as Soul_Gen;
		if (stream == null)
		{
			this.Enable();
			return;
		}
		SCRecruitSoul_0x131 sCRecruitSoul_0x = Serializer.Deserialize<SCRecruitSoul_0x131>(stream);
		if (sCRecruitSoul_0x.state)
		{
			if (sCRecruitSoul_0x.insquad)
			{
				// The squad entry is built from the ids in the reply, and its parameters are
				// computed once it is stored.
				Database.FormGeneral formGeneral = new Database.FormGeneral(sCRecruitSoul_0x.genid, sCRecruitSoul_0x.weaponid, sCRecruitSoul_0x.armorid, sCRecruitSoul_0x.artifactid, sCRecruitSoul_0x.amuletid);
				Global.character_.form_generals_[(ushort)sCRecruitSoul_0x.genid] = formGeneral;
				formGeneral.CalcAllParam();
			}
			else
			{
				// A bench entry uses the template id for both of its first two arguments and takes
				// upgrade level and experience from the reply.
				Database.GeneralsSimple item = new Database.GeneralsSimple(soul_Gen.temp.id, soul_Gen.temp.id, 1u, (byte)sCRecruitSoul_0x.upgrade_lv, sCRecruitSoul_0x.upgrade_exp);
				Global.character_.GeneralsOutSquad.Add(item);
			}
			// The local balance is reduced without waiting for a fresh value. For example, 50
			// purple souls and a cost of 30 leave 20; an unlisted cost type deducts nothing.
			switch (soul_Gen.temp.cost_soul_type)
			{
			case 3:
				((Database._character)Global.character_).generalsoul_blue -= (short)soul_Gen.temp.cost_value;
				break;
			case 4:
				((Database._character)Global.character_).generalsoul_purple -= (short)soul_Gen.temp.cost_value;
				break;
			case 5:
				((Database._character)Global.character_).generalsoul_orange -= (short)soul_Gen.temp.cost_value;
				break;
			case 6:
				((Database._character)Global.character_).generalsoul_red -= (short)soul_Gen.temp.cost_value;
				break;
			}
			// A nonzero oldid names a general the server replaced, which is removed from the
			// character.
			if (sCRecruitSoul_0x.oldid > 0u)
			{
				Global.character_.RemoveGeneral((ushort)sCRecruitSoul_0x.oldid);
			}
			// Only this record's alreadygot changes; other flags stay as they were until the next
			// SubLoading.
			soul_Gen.alreadygot = true;
			this.Enable();
			this.Hide();
			BaseUI.GetRootUI().GetComponent<SpecialGetUI>().ShowSPGet_General(soul_Gen.temp.id);
		}
		else
		{
			this.Enable();
		}
	}

	/// <summary>
	/// A squad slot is free when the squad has fewer members than the level-based slots plus bought
	/// slots. For example, with 10 plus 2 slots, 11 members pass and 12 fail.
	/// </summary>
	private bool check_gen_slot()
	{
		Logger.Log("mycount " + Global.character_.form_generals_.Count);
		Logger.Log("buycount " + ((Database._character)Global.character_).general_carry_slot_bought);
		if (Global.character_.form_generals_.Count < Global.CalcLevelSlot() + ((Database._character)Global.character_).general_carry_slot_bought)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Entry point for other screens to remove a squad member. The callback is stored before
	/// gen_leave, so every later outcome can report back through it.
	/// </summary>
	public void formgen_leave(ushort genid, bool insquad, SquadChange_CallBack delfunc)
	{
		this.sc_callback = delfunc;
		this.gen_leave(genid);
	}

	/// <summary>
	/// Sends a squad join or leave request. The id and direction go into a Hashtable passed as the
	/// request argument, and sc_general_change_in_squad reads them back from it.
	/// </summary>
	public void cs_general_change_in_squad(ushort genid, bool insquad)
	{
		CSGeneralChangeInSquad_0x301 cSGeneralChangeInSquad_0x = new CSGeneralChangeInSquad_0x301();
		cSGeneralChangeInSquad_0x.genid = (int)genid;
		// The request encodes the direction as 1 for joining and 0 for leaving.
		cSGeneralChangeInSquad_0x.isinsquad = (insquad ? 1 : 0);
		Hashtable hashtable = new Hashtable();
		hashtable["genid"] = genid;
		hashtable["insquad"] = insquad;
		RootUI.m_client.Send<CSGeneralChangeInSquad_0x301>(769, cSGeneralChangeInSquad_0x, new delegate_handler(this.sc_general_change_in_squad), hashtable);
	}

	/// <summary>
	/// A null stream re-enables the UI and reports failure through sc_callback.
	/// </summary>
	public void sc_general_change_in_squad(MemoryStream stream, object arg)
	{
		if (stream == null)
		{
			this.Enable();
			if (this.sc_callback != null)
			{
				this.sc_callback(false);
				this.sc_callback = null;
			}
			return;
		}
		// On OK, a join builds the squad entry from the reply's general, removes the first bench
		// entry with that id and attaches a matching amulet, recalculating parameters. A leave
		// detaches the general from formations, equipment and artifacts, moves it to the bench and
		// reports success. Full shows the squad-full message and reports failure.
		SCGeneralChangeInSquad_0x301 sCGeneralChangeInSquad_0x = Serializer.Deserialize<SCGeneralChangeInSquad_0x301>(stream);
		Hashtable hashtable = (Hashtable)arg;
		ushort num = (ushort)hashtable["genid"];
		bool flag = (bool)hashtable["insquad"];
		switch (sCGeneralChangeInSquad_0x.operate)
		{
		case SCGeneralChangeInSquad_0x301.Operate.OK:
			if (flag)
			{
				Database.FormGeneral formGeneral = new Database.FormGeneral(sCGeneralChangeInSquad_0x.general);
				// Dictionary.Add needs the id not yet to be a squad key.
				Global.character_.form_generals_.Add(formGeneral.idgeneral_template, formGeneral);
				for (int i = 0; i < Global.character_.GeneralsOutSquad.Count; i++)
				{
					if (Global.character_.GeneralsOutSquad[i].id == formGeneral.idgeneral_template)
					{
						Global.character_.GeneralsOutSquad.RemoveAt(i);
						break;
					}
				}
				// Only the first amulet owned by this general is attached, and parameters are
				// recalculated only when one is found.
				foreach (Database.Amulet amulet in Global.character_.amulets.Values)
				{
					if (amulet.idgeneral_template == formGeneral.idgeneral_template)
					{
						formGeneral.amulet = amulet;
						formGeneral.CalcAllParam();
						break;
					}
				}
			}
			else
			{
				// The leave is applied only if the general is still in the squad; the success
				// callback runs in either case.
				if (Global.character_.form_generals_.ContainsKey(num))
				{
					// Every formation slot holding this general is set to -1.
					foreach (Database.Formation formation in Global.character_.formations_.Values)
					{
						for (int j = 0; j < formation.spotgen.Count; j++)
						{
							if (formation.spotgen[j] == num)
							{
								formation.spotgen[j] = -1;
							}
						}
					}
					Database.FormGeneral formGeneral2 = Global.character_.form_generals_[num];
					// Each equipped item gets its owner field set to 0xFFFF and is removed from
					// the general's slots.
					for (int k = 0; k < formGeneral2.equipments.Length; k++)
					{
						if (formGeneral2.equipments[k] != null)
						{
							formGeneral2.equipments[k].idgeneral_template = 0xFFFF;
							formGeneral2.equipments[k] = null;
						}
					}
					// The bench entry is built while the squad entry still exists, because it is
					// read from the dictionary before Remove.
					Database.GeneralsSimple item = new Database.GeneralsSimple(Global.character_.form_generals_[num]);
					Global.character_.GeneralsOutSquad.Add(item);
					Global.character_.form_generals_.Remove(num);
					// Artifacts whose owner is this general get their owner field set to 0xFFFF,
					// and the bench entry's artifact is cleared.
					foreach (Database.Artifact artifact in Global.character_.artifacts.Values)
					{
						if (artifact != null && artifact.idgeneral_template == item.id)
						{
							item.artifact = null;
							artifact.idgeneral_template = 0xFFFF;
						}
					}
				}
				// Only a leave reports through sc_callback on OK; a successful join does not call
				// it.
				if (this.sc_callback != null)
				{
					this.sc_callback(true);
					this.sc_callback = null;
				}
			}
			break;
		// Any other operate value falls through to Enable without calling the callback.
		case SCGeneralChangeInSquad_0x301.Operate.Full:
			__BaseUI.GetMessageBox().setMessage(__BaseUI.load_str(20260u), __BaseUI.load_str(20261u), this.rmg);
			if (this.sc_callback != null)
			{
				this.sc_callback(false);
				this.sc_callback = null;
			}
			break;
		}
		// Input is re-enabled after every non-null reply.
		this.Enable();
	}

	/// <summary>
	/// Opens the screen where soul currency is gathered; used by the gather button and the no-money
	/// box.
	/// </summary>
	private void go_gather()
	{
		MainUI._resource_soul();
	}

	/// <summary>
	/// Starts removing a squad member. The id must be a squad key. Warnings are collected for being
	/// in the current formation, wearing equipment slot 0 or 1 or an artifact, and wearing an
	/// amulet. With no warnings the leave is sent at once; otherwise a confirmation lists them.
	/// </summary>
	private void gen_leave(ushort id)
	{
		string empty = string.Empty;
		// Only the current formation is checked, although the reply handler clears the general
		// from every formation.
		if (Global.character_.formations_[Global.character_.cur_form].spotgen.Contains((int)id))
		{
			empty += __BaseUI.get_string("grecruit_inform");
		}
		if (Global.character_.form_generals_[id].equipments[0] != null || Global.character_.form_generals_[id].equipments[1] != null || Global.character_.form_generals_[id].artifact != null)
		{
			empty += __BaseUI.get_string("grecruit_equip");
		}
		if (Global.character_.form_generals_[id].amulet != null)
		{
			empty += __BaseUI.get_string("grecruit_amulet");
		}
		// An empty warning text means nothing is lost, so no confirmation is shown.
		if (empty == string.Empty)
		{
			this.cs_general_change_in_squad(id, false);
		}
		else
		{
			empty += __BaseUI.get_string("grecruit_leave");
			// The id is stored for On_GenLeave, since the message box callback receives no id.
			this.genleave_id = id;
			__BaseUI.GetMessageBox().setRect(__BaseUI._rect(0f, 0f, 400f, 300f));
			__BaseUI.GetMessageBox().setMessage(__BaseUI.get_string("grecruit_genleave"), empty, this.rmg, new __BaseUI.delegate_OnOK(this.On_GenLeave), true);
		}
	}

	/// <summary>
	/// Callback of the leave confirmation. OK sends the leave request, and the reply handler
	/// re-enables input. Cancel re-enables input and reports failure through sc_callback.
	/// </summary>
	private void On_GenLeave(bool bOK, object[] args)
	{
		if (bOK)
		{
			this.cs_general_change_in_squad(this.genleave_id, false);
		}
		else
		{
			this.Enable();
			if (this.sc_callback != null)
			{
				this.sc_callback(false);
				this.sc_callback = null;
			}
		}
	}

	/// <summary>
	/// Builds the recruit confirmation text and stores the record for OnRecruit. The cost, the
	/// colored currency name and the colored general name fill the three format arguments of the
	/// confirmation string.
	/// </summary>
	private void ToRecruit(Soul_Gen info)
	{
		string arg = info.temp.cost_value.ToString();
		string arg2;
		// Only cost types 3 and 4 have a colored currency name; any other type shows "??".
		if (info.temp.cost_soul_type == 3)
		{
			arg2 = __BaseUI.get_string("grecruit_bluesoul_clr");
		}
		else if (info.temp.cost_soul_type == 4)
		{
			arg2 = __BaseUI.get_string("grecruit_purplesoul_clr");
		}
		else
		{
			arg2 = "??";
		}
		// The name is prefixed with its quality color code and followed by "#c=ccffff".
		string arg3 = __BaseUI.clrQualityString(info.temp.color) + info.temp.name + "#c=ccffff";
		string message = string.Format(__BaseUI.get_string("grecruit_confirm"), arg, arg2, arg3);
		this.torecruit_geninfo = info;
		__BaseUI.GetMessageBox().setMessage(string.Empty, message, this.rmg, new __BaseUI.delegate_OnOK(this.OnRecruit), true);
	}

	/// <summary>
	/// Callback of the recruit confirmation. OK sends the request, and sc_recruit re-enables input
	/// when its reply arrives; cancel re-enables input at once.
	/// </summary>
	private void OnRecruit(bool bOK, object[] args)
	{
		if (bOK)
		{
			this.cs_recruit(this.torecruit_geninfo);
		}
		else
		{
			this.Enable();
		}
	}
}
