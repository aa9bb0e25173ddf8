/*
 * Shows a read-only inspection window for another character (or oneself) with five tabs: basic
 * stats, generals, star tech, spirit pet and honors. SubLoading sends an inspect request, and
 * sc_inspect copies the reply into the shared InspectInfo, derives totals and bonuses, and queues
 * the UI bundles. Show builds styles from those bundles and queues the face and skill icons, which
 * LoadSuccessSub turns into textures keyed by general or skill id. General equipment and
 * achievements are requested only when their tab is first opened, and their replies fill
 * gen_equips, pktgen, achievements and HonorDesc. Phone_OnGUI then draws from that state each
 * frame, and drawTooltips resolves hover tags of the form kind plus id back into gen_equips
 * entries.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using game.net.data.CtoS;
using game.net.data.StoC;
using JSProtoBuf;
using Database;

public class InspectUI : BaseUI
{
	/// <summary>
	/// Sizes both battle_param_name and battle_param_value, and bounds the loop in
	/// drawBattleParam_Phone, so all three must agree on 19 entries.
	/// </summary>
	private const int param_count = 19;
	/// <summary>
	/// Flat snapshot of the inspected character, overwritten by sc_inspect on each request and read
	/// by every Draw*_Phone method.
	/// </summary>
	private class InspectInfo
	{
		public ulong id = 0;
		public string name = string.Empty;
		public uint level = 0;
		public uint battle_score = 0;
		public uint battle_initiative = 0;
		public uint arena_rank = 0;
		public uint brawl_rank = 0;
		public uint total_gen = 0;
		public uint blue_gen = 0;
		public uint purple_gen = 0;
		public uint orange_gen = 0;
		public uint startech = 0;
		public string startech_name = string.Empty;
		public uint startech_attack = 0;
		public uint startech_defense = 0;
		public uint startech_spell = 0;
		public uint startech_soldier = 0;
		public string pet_rank = string.Empty;
		public string pet_star = string.Empty;
		public uint pet_type = 0;
		public uint pet_level = 0;
		public uint pet_heroism = 0;
		public uint pet_resilience = 0;
		public uint pet_damage = 0;
		public uint pet_damage_reduce = 0;
		public string pet_name = string.Empty;
		public Texture2D pet_icon;
		public uint icon = 0;
		/// <summary>
		/// General ids in formation order; id 0 stands for the inspected player, whose face comes
		/// from icon instead of a general template.
		/// </summary>
		public List<int> formgens = new List<int>();
		public List<uint> pet_skills = new List<uint>();
		/// <summary>
		/// Face textures keyed by general id, filled in LoadSuccessSub only for icons that loaded,
		/// so drawing code checks ContainsKey first.
		/// </summary>
		public Dictionary<uint, Texture2D> faces = new Dictionary<uint, Texture2D>();
		public Dictionary<uint, Texture2D> skills = new Dictionary<uint, Texture2D>();
	}

	/// <summary>
	/// Single instance reused across inspections; each sc_inspect overwrites its fields in place.
	/// </summary>
	InspectInfo info = new InspectInfo();
	/// <summary>
	/// Last general-info reply; while null, DrawGeneral_Phone stops after the summary counts.
	/// </summary>
	SCInspectGenInfo_0x15a pktgen = null;
	/// <summary>
	/// Entry of pktgen for the hovered general; while null, drawBattleParam_Phone draws nothing.
	/// </summary>
	SCInspectGenInfo_0x15a.GenInfo hovergen_info = null;
	/// <summary>
	/// Index into info.formgens of the hovered face, or -1 when none is hovered.
	/// </summary>
	int hovergen = -1;
	string page = string.Empty;
	/// <summary>
	/// Display copy of one piece of general equipment, with the name and color taken from templates
	/// and the forge and rune lists narrowed to short and byte for the tooltip call.
	/// </summary>
	public class InspectEquipment
	{
		public uint id = 0;
		public string name = string.Empty;
		public Color clr;
		public List<short> typelist = new List<short>();
		public List<short> paramlist = new List<short>();
		public List<byte> runelist = new List<byte>();
		public uint level;
		public short rank;
	}

	/// <summary>
	/// The four slots of one general; a null slot is drawn with the matching "inspect_no..."
	/// string.
	/// </summary>
	private class InspectGenEquip
	{
		public InspectEquipment weapon;
		public InspectEquipment armor;
		public InspectEquipment artifact;
		public Amulet amulet;
	}

	/// <summary>
	/// Keyed by general id and rebuilt only in sc_geninfo; a general without an entry shows empty
	/// equipment slots.
	/// </summary>
	private Dictionary<uint, InspectGenEquip> gen_equips = new Dictionary<uint, InspectGenEquip>();
	public bool InspectingSelf
	{
		get
		{
			// Compares by name, so any character that shares the local character's name counts as
			// self.
			return Global.character_.name == info.name;
		}
	}

	/// <summary>
	/// Kept index-aligned with achievements: both rebuild paths add exactly one Honor per
	/// achievement, so DrawHonor_Phone can read HonorDesc[i] for row i.
	/// </summary>
	List<Honor> HonorDesc = new List<Honor>();
	List<Achievement> achievements = new List<Achievement>();
	/// <summary>
	/// Cleared in Show so the honor tab refetches once per opening.
	/// </summary>
	bool achievement_loaded = false;
	/// <summary>
	/// realtimeSinceStartup at the achievement reply; DrawHonor_Phone subtracts the time elapsed
	/// since then from seconds_left to count down.
	/// </summary>
	float achievement_last_inspect_time;
	private uint active_achievement = 0;
	public uint ActiveAchievement
	{
		get { return active_achievement; }
		set { active_achievement = value; }
	}
	/// <summary>
	/// Slot indices from ScrollControl.RegisterInfo, used to keep scroll positions in
	/// ScrollControl.infos across frames.
	/// </summary>
	int geninfo_scrollid;
	int scroll_index_honor;
	/// <summary>
	/// Pre-laid-out description text for one achievement row, cyan when acquired and grey
	/// otherwise.
	/// </summary>
	public class Honor
	{
		public ScenarioSection sstext = new ScenarioSection();
		public Honor(string desc, bool acquired)
		{
			sstext.font_size = _fontSize;
			sstext.start_color = acquired ? _clrCyanDark : new Color(0.5f, 0.5f, 0.5f);
			// The same 211 is the width DrawHonor_Phone uses when it draws this text.
			sstext.setParams(211);
			sstext.makes_string(desc, _textLeft);
		}
	}
	/// <summary>
	/// Compared with info.name to decide whether opening the general tab must send cs_geninfo.
	/// </summary>
	string geninfo_owner = string.Empty;
	GUIStyle thick_frame = new GUIStyle();
	GUIStyle thin_frame = new GUIStyle();
	GUIStyle head_frame = new GUIStyle();
	GUIStyle sep;
	GUIStyle charinfo = new GUIStyle();
	GUIStyle geninfo = new GUIStyle();
	GUIStyle startechinfo = new GUIStyle();
	GUIStyle spiritinfo = new GUIStyle();
	GUIStyle honor = new GUIStyle();
	GUIStyle icon_panel = new GUIStyle();

	GUIStyle uibar1 = new GUIStyle();
	GUIStyle uidi1 = new GUIStyle();
	GUIStyle uidi2 = new GUIStyle();
	GUIStyle zhankai = new GUIStyle();
	GUIStyle shouqi = new GUIStyle();
	
	_RadioStyle b_page = new _RadioStyle();
	_ButtonStyle b_close = new _ButtonStyle();
	_ButtonStyle shanchu = new _ButtonStyle();
	_ButtonStyle shiyong = new _ButtonStyle();
	_ButtonStyle tempbtn = new _ButtonStyle();
	Vector2 scrollHonor = new Vector2(0f, 0f);
	/// <summary>
	/// Row of the expanded achievement, or -1 when all rows are collapsed; reset in Show.
	/// </summary>
	private int current_expand_achievement_index = -1;

	Texture2D icon_face;
	/// <summary>
	/// Offset for the hover stat panel; the name overloads use the given or default position, the
	/// id overload always uses (300, 100).
	/// </summary>
	UnityEngine.Vector2 startpos;

	/// <summary>
	/// The two scroll slots are registered once here, so their indices are valid before any draw
	/// call uses them.
	/// </summary>
	public override void Start()
	{
		base.Start();
		
		geninfo_scrollid = ScrollControl.RegisterInfo();
		scroll_index_honor = ScrollControl.RegisterInfo();
	}
	
	void Update()
	{
	}
	
	/// <summary>
	/// Entry point: it only sends the request, and the window fills in later from sc_inspect.
	/// </summary>
	public void SubLoading(string name, Vector2 pos)
	{
		cs_inspect(name);
		startpos = pos;
	}
	public void SubLoading(string name)
	{
		this.SubLoading(name, new Vector2(300, 100));
	}

	public void SubLoading(ulong id)
	{
		cs_inspect(id);
		startpos = new Vector2(300, 100);
	}
	
	/// <summary>
	/// Name lookup: id is sent as 0 so the reply is selected by name alone.
	/// </summary>
	void cs_inspect(string name)
	{
		CSInspect_0x159 csinspect = new CSInspect_0x159();
		csinspect.id = 0;
		csinspect.name = name;
		RootUI.m_client.Send<CSInspect_0x159>(0x0159, csinspect, sc_inspect);
	}

	/// <summary>
	/// Id lookup: name is sent empty; both overloads route their reply to sc_inspect.
	/// </summary>
	void cs_inspect(ulong id)
	{
		CSInspect_0x159 csinspect = new CSInspect_0x159();
		csinspect.id = id;
		csinspect.name = string.Empty;
		RootUI.m_client.Send<CSInspect_0x159>(0x0159, csinspect, sc_inspect);
	}
	
	/// <summary>
	/// A null stream ends processing with no state change and no loading started.
	/// </summary>
	void sc_inspect(MemoryStream stream, object arg)
	{
		if (stream == null)
			return;
		
		SCInspect_0x159 scinspect = Serializer.Deserialize<SCInspect_0x159>(stream);
		
		info.id = scinspect.id;
		info.name = scinspect.name;
		info.level = scinspect.level;
		info.battle_score = scinspect.battle_score;
		info.battle_initiative = scinspect.battle_initiative;
		info.arena_rank = scinspect.arena_rank;
		info.brawl_rank = scinspect.brawl_rank;
		info.icon = scinspect.icon;
		info.blue_gen = scinspect.gen_blue;
		info.purple_gen = scinspect.gen_purple;
		info.orange_gen = scinspect.gen_orange;
		// Totals the three quality counts, e.g. 3 blue, 2 purple and 1 orange give 6.
		info.total_gen = scinspect.gen_blue + scinspect.gen_orange + scinspect.gen_purple;
		
		info.formgens.Clear();
		foreach (int geni in scinspect.form_general)
			info.formgens.Add(geni);
		
		info.startech = scinspect.startech;
		info.startech_attack = 0;
		info.startech_defense = 0;
		info.startech_spell = 0;
		info.startech_soldier = 0;
		// The star tech level doubles as the template id, and the name gets one of four suffixes
		// by band of 49 levels.
		_star_tech st = (Global.getTemplate("star_tech", scinspect.startech) as _star_tech);
		if (st != null)
		{
			info.startech_name = st.name;
			// Levels 1 to 49 give 0, 50 to 98 give 1, 99 to 147 give 2 and 148 to 196 give 3;
			// higher levels get no suffix, and level 0 wraps the unsigned subtraction to a huge
			// value that matches no case.
			switch ((scinspect.startech - 1) / 49)
			{
			case 0: info.startech_name += load_str(20350); break;
			case 1: info.startech_name += load_str(20351); break;
			case 2: info.startech_name += load_str(20352); break;
			case 3: info.startech_name += load_str(20353); break;
			}
		}
		else
			info.startech_name = string.Empty;
		// Bonuses accumulate over every level up to the current one, e.g. level 3 sums the four
		// bonus pairs of templates 1, 2 and 3; the four totals were zeroed above so repeat
		// inspections do not add up.
		for (int i = 0; i < scinspect.startech; ++ i)
		{
			_star_tech t = (Global.getTemplate("star_tech", (uint)i + 1) as _star_tech);
			getAddPoint(t.bonus1_type, t.bonus1_param);
			getAddPoint(t.bonus2_type, t.bonus2_param);
			getAddPoint(t.bonus3_type, t.bonus3_param);
			getAddPoint(t.bonus4_type, t.bonus4_param);
		}
		info.pet_type = scinspect.pet_type;
		info.pet_level = scinspect.pet_level;
		// Heroism is 20 per level, e.g. level 7 gives 140, and damage is a tenth of it, 14.
		info.pet_heroism = scinspect.pet_level * 20;
		// Resilience is 200 for each full ten levels after the first, e.g. level 25 gives (24 /
		// 10) * 200 = 400 and a reduction of 40; the level 0 check keeps the unsigned subtraction
		// from wrapping.
		info.pet_resilience = scinspect.pet_level > 0 ? (scinspect.pet_level - 1) / 10 * 200 : 0u;
		info.pet_damage = info.pet_heroism / 10;
		info.pet_damage_reduce = info.pet_resilience / 10;
		info.pet_skills.Clear();
		// Spirit skill ids are mapped to their underlying skill ids, and ids with no spirit_skill
		// template are dropped.
		foreach (uint skill in scinspect.pet_skills)
		{
			_spirit_skill s = (Global.getTemplate("spirit_skill", skill) as _spirit_skill);
			if (s != null)
				info.pet_skills.Add((uint)s.idskill);
		}
		
		// Queues the two bundles that Show reads with GetAsset, then starts loading them.
		AddAsset("ui_inspect");
		AddAsset("ui_main");
		CollectingStart(false);
		StartLoading();
	}
	
	/// <summary>
	/// Adds one bonus to the star tech total named by type; spec_hp counts toward soldier, and any
	/// other type is ignored.
	/// </summary>
	void getAddPoint(string type, uint param)
	{
		switch (type)
		{
		case "spec_attack" : info.startech_attack += param; break;
		case "spec_defence" : info.startech_defense += param; break;
		case "spec_spell" : info.startech_spell += param; break;
		case "spec_hp" : info.startech_soldier += param; break;
		}
	}
	
	/// <summary>
	/// Reads the ui_main and ui_inspect bundles that sc_inspect queued and relies on info already
	/// holding the reply.
	/// </summary>
	protected override void Show()
	{
		AssetBundle ui_main = BaseAsset.was.GetAsset("ui_main");
		// The portrait texture name is the prefix plus the numeric icon id from the inspect reply.
		icon_face = ui_main.Load("ui_zhu_xitong" + info.icon) as Texture2D;
		AssetBundle bundle = BaseAsset.was.GetAsset("ui_inspect");

		thick_frame.normal.background = bundle.Load("ui_miliao_di3") as Texture2D;
		thick_frame.border = new RectOffset(16, 16, 16, 16);
		thin_frame.normal.background = bundle.Load("ui_miliao_di4") as Texture2D;
		thin_frame.border = new RectOffset(16, 16, 16, 16);
		head_frame.normal.background = bundle.Load("ui_miliao_di2") as Texture2D;

		scrollHonor.y = 0;
		current_expand_achievement_index = -1;
		charinfo.normal.background = bundle.Load("ui_zi1") as Texture2D;
		geninfo.normal.background = bundle.Load("ui_zi2") as Texture2D;
		startechinfo.normal.background = bundle.Load("ui_zi3") as Texture2D;
		spiritinfo.normal.background = bundle.Load("ui_zi4") as Texture2D;
		honor.normal.background = bundle.Load("ui_zi5") as Texture2D;
		icon_panel.normal.background = bundle.Load("ui_miliao_di5") as Texture2D;
		icon_panel.border = new RectOffset(16, 16, 16, 16);

		init_lable(bundle, "ui_line", ref sep);
		init_lable(bundle, "ui_di1", ref uidi1);
		uidi1.border = new RectOffset(24, 24, 24, 24);
		init_lable(bundle, "ui_di2", ref uidi2);
		uidi2.border = new RectOffset(24, 24, 24, 24);
		init_lable(bundle, "ui_icon_shouqi", ref shouqi);
		init_lable(bundle, "ui_icon_zhankai", ref zhankai);
		init_lable(bundle, "ui_bar1", ref uibar1);
		b_page.make(bundle, "button_di");
		b_close.make(bundle, "button_guanbi2");
		shanchu.make(bundle, "button_shanchu");
		shiyong.make(bundle, "button_shiyong");

		// Resets the achievement state so the honor tab sends a fresh request the first time it is
		// opened.
		achievements.Clear();
		achievement_loaded = false;

		Visible();
		Enable();
		
		// Every opening starts on the basic tab.
		page = "basic";
		
		// Queues one face bundle per formation general, using the player's own icon for id 0;
		// generals with no template are skipped here and again in LoadSuccessSub.
		foreach (int geni in info.formgens)
		{
			_general_template gentemp = Global.getTemplate("general_template", (uint)geni) as _general_template;
			if (gentemp != null)
				if (geni != 0)
					AddAssetSub("face" + gentemp.icon);
				else
					AddAssetSub("face" + info.icon);
		}
		// Queues one icon bundle per pet skill, plus the spirit icon bundle, before starting the
		// sub-load.
		foreach (uint skillid in info.pet_skills)
		{
			_skill s = Global.getSkillTemplate(skillid);
			AddAssetSub("skill" + s.icon);
		}
		AddAssetSub("ui_spiriticon");
		StartLoadingSub();

		// Rebuilds the honor rows from achievements, which was cleared above;
		// sc_inspect_achievement rebuilds them again when its reply arrives.
		HonorDesc.Clear();
		if (achievements.Count > 0)
		{
			for (int i = 0; i < achievements.Count; i++)
			{
				_achievement a = Global.getTemplate("achievement", achievements[i].id) as _achievement;
				if (a != null)
				{
					Honor item = new Honor(a.desc, achievements[i].acquired);
					HonorDesc.Add(item);
				}
				else
					HonorDesc.Add(new Honor(string.Empty, achievements[i].acquired));
			}
		}

		// Labels for the hover panel, index-aligned with battle_param_value; it is static and
		// rebuilt on each Show because it depends on loaded strings.
		battle_param_name = new string[]
		{
			load_str(20089), load_str(708), load_str(709), load_str(710), load_str(711), load_str(713), load_str(715), load_str(717),
			load_str(700), load_str(701), load_str(702), load_str(703), load_str(704), load_str(705), load_str(706), load_str(707),
			load_str(721), load_str(21259), load_str(21260)
		};
	}

	/// <summary>
	/// Runs once per finished sub-asset and rescans every general and skill each time, so a texture
	/// appears as soon as its asset is available; later passes overwrite earlier ones.
	/// </summary>
	public override void LoadSuccessSub(string AssetName)
	{
		base.LoadSuccessSub(AssetName);

		if (AssetName == "ui_spiriticon")
		{
			// The pet portrait is picked by pet type from the spirit icon bundle.
			info.pet_icon = BaseAsset.was.GetAsset("ui_spiriticon").Load("icon_long" + info.pet_type) as Texture2D;
		}

		foreach (uint geni in info.formgens)
		{
			_general_template tgen = Global.getTemplate("general_template", geni) as _general_template;
			if (tgen == null)
				continue;
			
			int icon;
			if (geni != 0)
				icon = (int)tgen.icon;
			else
				icon = (int)info.icon;
			
			Texture2D t = BaseAsset.LoadTexture("face" + icon) as Texture2D;
			if (t != null)
				info.faces[geni] = t;
		}

		foreach (uint skillid in info.pet_skills)
		{
			_skill s = Global.getSkillTemplate(skillid);
			int icon = s.icon;
			
			Texture2D t = BaseAsset.LoadTexture("skill" + icon) as Texture2D;
			if (t != null)
				info.skills[skillid] = t;
		}
	}

	/// <summary>
	/// Draws the frame, the five tab buttons and the active page inside one GUI group, then draws
	/// the portrait and the hover panel after EndGUI so they are placed outside that group.
	/// </summary>
	protected override void Phone_OnGUI()
	{
		int width = 563, height = 536;
		GUI.depth = 0;
		BeginGUI(_rect(238, 97, width, height), 0);
		
		Label(_rect(0, 0, 519, 495), string.Empty, _boxmsgStyle);
		Label(_rect(10, 18, 338, 460), string.Empty, _boxnew11Style);
		if (b_page.Button(page != "basic", _rect(330, 19, 172, 50), string.Empty))
			this.page = "basic";
		Label(_rect(330, 19, 172, 50), string.Empty, charinfo);
		// Opening the general tab fetches equipment only when the stored owner differs from the
		// inspected name.
		if (b_page.Button(page != "general", _rect(330, 92, 172, 50), string.Empty))
		{
			this.page = "general";
			if (this.geninfo_owner != this.info.name)
				cs_geninfo();
		}
		Label(_rect(330, 92, 172, 50), string.Empty, geninfo);
		if (b_page.Button(page != "startech", _rect(330, 165, 172, 50), string.Empty))
			this.page = "startech";
		Label(_rect(330, 165, 172, 50), string.Empty, startechinfo);
		if (b_page.Button(page != "spirit", _rect(330, 238, 172, 50), string.Empty))
			this.page = "spirit";
		Label(_rect(330, 238, 172, 50), string.Empty, spiritinfo);
		// Opening the honor tab fetches achievements once per Show.
		if (b_page.Button(page != "honor", _rect(330, 311, 172, 50), string.Empty))
		{
			this.page = "honor";
			if (!achievement_loaded)
				cs_inspect_achievement();
		}
		Label(_rect(330, 311, 172, 50), string.Empty, honor);
		// Closing also clears the RankListUI_2 flag before hiding.
		if (b_close.Button(true, _rect(373, 430, 108, 42), string.Empty))
		{
			GetRootUI().GetComponent<RankListUI_2>().SetOpenInspectUI = false;
			Hide();
		}

		switch (page)
		{
			case "basic": DrawBasic_Phone(); break;
			case "general": DrawGeneral_Phone(); break;
			case "startech": DrawStartech_Phone(); break;
			case "spirit": DrawSpirit_Phone(); break;
			case "honor": DrawHonor_Phone(); break;
		}		
		EndGUI(false);
		
		Label(_rect(195, 61, 98, 98), string.Empty, head_frame);
		GUI.DrawTexture(_rect(205, 71, 78, 78), this.icon_face);
		
		// Drawn last so the stat panel sits over the page; hovergen is set during
		// DrawGeneral_Phone.
		if (hovergen >= 0)
			drawBattleParam_Phone();
	}
	
	void DrawBasic_Phone()
	{
		Label(_rect(66, 49, 160, 20), load_str(20354), _textLeft, _clrCyan, 20);
		Label(_rect(130, 49, 160, 20), info.name, _textRight, _clrGreen, 20);
		Label(_rect(66, 82, 160, 20), load_str(20355), _textLeft, _clrCyan, 20);
		Label(_rect(130, 82, 160, 20), load_str(20088, new object[]{info.level}), _textRight, _clrYellowLight, 20);
		Label(_rect(66, 115, 160, 20), load_str(20089), _textLeft, _clrCyan, 20);
		Label(_rect(130, 115, 160, 20), info.battle_score.ToString(), _numRight, _clrYellow, 20);
		Label(_rect(46, 146, 235, 1), string.Empty, sep);
		Label(_rect(60, 162, 160, 20), load_str(20356), _textLeft, _clrCyan, 20);
		// A rank of 0 shows the unranked text instead of a number.
		if (info.arena_rank > 0)
			Label(_rect(130, 162, 160, 20), load_str(20330, new object[]{info.arena_rank}), _textRight, _clrYellowLight, 20);
		else
			Label(_rect(130, 162, 160, 20), load_str(20357), _textRight, _clrYellowLight, 20);
		Label(_rect(60, 195, 150, 20), load_str(20358), _textLeft, _clrCyan, 20);
		if (info.brawl_rank > 0)
			Label(_rect(130, 195, 160, 20), load_str(20330, new object[]{info.brawl_rank}), _textRight, _clrYellowLight, 20);
		else
			Label(_rect(130, 195, 160, 20), load_str(20357), _textRight, _clrYellowLight, 20);
	}
	
	/// <summary>
	/// Draws the quality counts, then once pktgen has arrived a scroll list of generals, and tracks
	/// which face is hovered to fill the stat panel values.
	/// </summary>
	void DrawGeneral_Phone()
	{
		Label(_rect(65, 59, 150, 20), load_str(20359), _textLeft, _clrCyan, 20);
		Label(_rect(122, 59, 150, 20), info.total_gen.ToString(), _numRight, _clrGreen, 20);
		Label(_rect(65, 95, 150, 20), load_str(20360), _textLeft, clrQuality(3u), 20);
		Label(_rect(122, 95, 150, 20), info.blue_gen.ToString(), _numRight, _clrYellowLight, 20);
		Label(_rect(65, 131, 150, 20), load_str(20361), _textLeft, clrQuality(4u), 20);
		Label(_rect(122, 131, 150, 20), info.purple_gen.ToString(), _numRight, _clrYellowLight, 20);
		Label(_rect(65, 167, 150, 20), load_str(20362), _textLeft, clrQuality(5u), 20);
		Label(_rect(122, 167, 150, 20), info.orange_gen.ToString(), _numRight, _clrYellowLight, 20);
		Label(_rect(46, 200, 235, 1), string.Empty, sep);
		
		if (pktgen == null)
			return;
		
		// Index of the face hovered in this pass, -1 if none.
		int rob = -1;

		// Each general takes 120 units and the view shows two rows (240), so the scrollbar appears
		// only for more than two generals.
		int step = 120;
		int count = info.formgens.Count;
		Rect viewrect = _rect(0.0f, 200, 350, step * 2);
		Rect scrollrect = _rect(0.0f, 0.0f, 350, step * count);
		Vector2 pos = ScrollControl.infos[geninfo_scrollid].scrollpos;
		pos = GUIHacks.BeginScrollView(viewrect, pos, scrollrect, false, count > 2, normalStyle, _vertScroll1[0]);
		ScrollControl.infos[geninfo_scrollid].scrollpos = pos;
		for (int i = 0; i < info.formgens.Count; i ++)
		{
			bool hovered = false;
			DrawOneGen_Phone(i, step, out hovered);
			if (hovered)
				rob = i;
		}
		GUIHacks.EndScrollView();
		
		// Hover state changes only on Repaint, the only event in which DrawOneGen_Phone reports a
		// hover, so Layout and input events never reset it to -1.
		if (Event.current.type == EventType.Repaint)
		{
			if (rob != hovergen)
			{
				hovergen = rob;
				if (hovergen == -1)
					hovergen_info = null;
				else
				{
					// Finds the reply entry for the hovered general by id; if none matches,
					// hovergen_info keeps its previous value.
					foreach (SCInspectGenInfo_0x15a.GenInfo gi in pktgen.geninfo)
					{
						if (gi.genid == info.formgens[hovergen])
						{
							this.hovergen_info = gi;
							// Scores above 99999 are shown in units of ten thousand with a suffix,
							// e.g. 123456 gives 12 plus the suffix; drawBattleParam_Phone checks
							// for that suffix to pick a text style.
							battle_param_value[0] = (gi.battle_score > 99999) ? (gi.battle_score / 10000) + load_str(20374) : gi.battle_score.ToString();
							battle_param_value[1] = gi.strength.ToString();
							battle_param_value[2] = gi.leadership.ToString();
							battle_param_value[3] = gi.power.ToString();
							battle_param_value[4] = gi.hp.ToString();
							battle_param_value[5] = gi.attack.ToString();
							battle_param_value[6] = gi.defense.ToString();
							battle_param_value[7] = gi.spell.ToString();
							battle_param_value[8] = gi.hit.ToString();
							battle_param_value[9] = gi.dodge.ToString();
							battle_param_value[10] = gi.crit.ToString();
							battle_param_value[11] = gi.crit_reduce.ToString();
							battle_param_value[12] = gi.block.ToString();
							battle_param_value[13] = gi.counter.ToString();
							battle_param_value[14] = gi.damage_mod.ToString();
							battle_param_value[15] = gi.protection_mod.ToString();
							battle_param_value[16] = gi.initiative.ToString();
							break;
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Grey used for achievements not yet acquired.
	/// </summary>
	Color clrGrey = new Color(0.5f, 0.5f, 0.5f);

	string[] battle_param_value = new string[param_count];
	static string[] battle_param_name = new string[param_count];

	/// <summary>
	/// Draws one general row at vertical offset i * step: the face, which is the hover target, and
	/// four equipment slots whose tooltip tags are the slot kind plus the general id.
	/// </summary>
	void DrawOneGen_Phone(int i, int step, out bool hovered)
	{
		Rect rectface = _rect(30, i * step + 30, 87, 91);
		// Hover is reported only during Repaint, when the mouse position matches what is drawn.
		if (Event.current.type == EventType.Repaint && rectface.Contains(Event.current.mousePosition))
			hovered = true;
		else
			hovered = false;

		Rect rectweapon = _rect(132, i * step + 48, 100, 27);
		Label(rectweapon, string.Empty, this.icon_panel);
		Rect rectarmor = _rect(235, i * step + 48, 100, 27);
		Label(rectarmor, string.Empty, this.icon_panel);
		Rect rectartifact = _rect(132, i * step + 80, 100, 27);
		Label(rectartifact, string.Empty, icon_panel);
		Rect rectamulet = _rect(235, i * step + 80, 100, 27);
		Label(rectamulet, string.Empty, icon_panel);

		uint id = (uint)info.formgens[i];

		if (info.faces.ContainsKey(id))
			GUI.Label(_rect(30, i * step + 30, 85, 93), new GUIContent(info.faces[id], "general"), normalStyle);

		// Until sc_geninfo has an entry for this general, only the empty slot frames and face are
		// shown.
		if (!gen_equips.ContainsKey(id))
			return;

		// Changes the shared _textNCenter style's font size before the equipment labels are drawn.
		_textNCenter.fontSize = 16;
		if (gen_equips[id].weapon == null)
			Label(rectweapon, get_string("inspect_noweapon"), _textNCenter, _clrWhite, 20);
		else
			Label(rectweapon, new GUIContent(gen_equips[id].weapon.name, "weapon" + id), _textNCenter, gen_equips[id].weapon.clr);

		if (gen_equips[id].armor == null)
			Label(rectarmor, get_string("inspect_noarmor"), _textNCenter, _clrWhite, 20);
		else
			Label(rectarmor, new GUIContent(gen_equips[id].armor.name, "armor" + id), _textNCenter, gen_equips[id].armor.clr);

		if (gen_equips[id].artifact == null)
			Label(rectartifact, get_string("inspect_noartifact"), _textNCenter, _clrWhite, 20);
		else
			Label(rectartifact, new GUIContent(gen_equips[id].artifact.name, "artifact" + id), _textNCenter, gen_equips[id].artifact.clr);

		// Amulets keep their name and color on the Amulet object rather than in InspectEquipment.
		if (gen_equips[id].amulet == null)
			Label(rectamulet, get_string("inspect_noamulet"), _textNCenter, _clrWhite, 20);
		else
			Label(rectamulet, new GUIContent(gen_equips[id].amulet.data.name, "amulet" + id), _textNCenter, gen_equips[id].amulet.color);

	}

	/// <summary>
	/// Shows the star tech name with its band suffix and the four bonus totals summed in
	/// sc_inspect.
	/// </summary>
	void DrawStartech_Phone()
	{
		Label(_rect(66, 59, 110, 20), load_str(20363), _textLeft, _clrCyan, 20);
		Label(_rect(150, 59, 150, 20), info.startech_name, _textRight, _clrGreen, 20);
		Label(_rect(66, 94, 110, 20), load_str(20364), _textLeft, _clrCyan, 20);
		Label(_rect(177, 94, 110, 20), "+" + info.startech_attack, _numRight, _clrYellowLight, 20);
		Label(_rect(66, 129, 110, 20), load_str(20365), _textLeft, _clrCyan, 20);
		Label(_rect(177, 129, 110, 20), "+" + info.startech_defense, _numRight, _clrYellowLight, 20);
		Label(_rect(66, 164, 110, 20), load_str(20366), _textLeft, _clrCyan, 20);
		Label(_rect(177, 164, 110, 20), "+" + info.startech_spell, _numRight, _clrYellowLight, 20);
		Label(_rect(66, 199, 110, 20), load_str(20367), _textLeft, _clrCyan, 20);
		Label(_rect(177, 199, 110, 20), "+" + info.startech_soldier, _numRight, _clrYellowLight, 20);
		Label(_rect(41, 230, 235, 1), string.Empty, sep);
	}
	
	void DrawSpirit_Phone()
	{
		// Pet type and the level within its band of ten are turned into display strings, e.g.
		// level 20 gives 10 and level 23 gives 3.
		string str1 = Global.getStringFromInt((int)info.pet_type); 
		string str2 = Global.getStringFromInt(info.pet_level % 10 == 0 ? 10 : (int)info.pet_level % 10);
		Label(_rect(153, 54, 150, 20), load_str(20368, new object[]{str1, str2}) + info.pet_name, _textNLeft, _clrYellow, 20);
		Label(_rect(153, 87, 100, 20), load_str(20369), _textNLeft, _clrCyan, 20);
		Label(_rect(215, 87, 100, 20), "+" + info.pet_heroism, _numRight, _clrYellowLight, 20);
		// Builds a right-aligned line from three labels: the suffix at a fixed x, then the percent
		// and the prefix moved left by the measured widths so they sit before it.
		int w = (int)_textRight.CalcSize(new GUIContent(load_str(20372))).x;
		Label(_rect(200, 120, 110, 20), load_str(20372), _textRight, _clrGreen, 20);
		// The percent equals the damage value from sc_inspect, e.g. heroism 140 gives +14%.
		string percent = String.Format("+{0}%", info.pet_heroism / 10);
		Label(_rect(143 - w, 120, 150, 20), percent, _numRight, _clrGreen, 20);
		w += (int)_numRight.CalcSize(new GUIContent(percent)).x;
		Label(_rect(150 - w, 120, 110, 20), load_str(20371), _textRight, _clrGreen, 20);

		Label(_rect(153, 153, 100, 20), load_str(20370), _textNLeft, _clrCyan, 20);
		Label(_rect(215, 153, 100, 20), "+" + info.pet_resilience, _numRight, _clrYellowLight, 20);
		percent = String.Format("+{0}%", info.pet_resilience / 10);
		w = (int)_textRight.CalcSize(new GUIContent(load_str(20372))).x;
		Label(_rect(200, 186, 110, 20), load_str(20372), _textRight, _clrGreen, 20);
		Label(_rect(143 - w, 186, 150, 20), percent, _numRight, _clrGreen, 20);
		w += (int)_numRight.CalcSize(new GUIContent(percent)).x;
		Label(_rect(150 - w, 186, 110, 20), load_str(20373), _textRight, _clrGreen, 20);

		GUI.Label(_rect(21, 39, 128, 159), info.pet_icon, normalStyle);
		// Lays out pet skills three per row 80 apart, with rows after the first shifted 50 right:
		// i = 0 is at (66, 242) and i = 3 at (116, 322).
		for (int i = 0; i < info.pet_skills.Count; i ++)
		{
			int x = (i % 3) * 80 + 66;
			if (i > 2)
				x += 50;
			int y = (i / 3) * 80 + 242;
			
			// Skills whose icon has not loaded yet are skipped and leave their grid cell empty.
			if (info.skills.ContainsKey(info.pet_skills[i]))
			{
				Label(_rect(x - 3, y - 3, 64.8f, 64.8f), string.Empty, icon_panel);
				GUI.Label(_rect(x, y, 57.6f, 57.6f), new GUIContent(info.skills[info.pet_skills[i]], "skill" + info.pet_skills[i]), normalStyle);
			}
		}

		Label(_rect(46, 219, 235, 1), string.Empty, sep);
	}
	
	/// <summary>
	/// Draws the active title bar and a scroll list of achievement rows, each row 35 high when
	/// collapsed, with one row able to expand to show its description and, for one's own
	/// achievements, a countdown and a use button.
	/// </summary>
	void DrawHonor_Phone()
	{
		Label(_rect(27, 43, 302, 40), string.Empty, uibar1);

		_achievement a = Global.getTemplate("achievement", active_achievement) as _achievement;
		if (a != null)
		{
			Label(_rect(164, 48, 100, 24), a.name, _textCenter, clrQuality((uint)a.color));
		}
			
		// The remove button appears only when inspecting oneself with an active achievement, and
		// sends the character's own active id with activate false.
		if (Global.character_.name == info.name && Global.character_.active_achievement > 0 &&
			shanchu.Button(IsEnable(), _rect(267, 53, 14, 14), string.Empty))
		{
			CSAchievementChange_0x270 achievementchg = new CSAchievementChange_0x270();
			achievementchg.id = (uint)Global.character_.active_achievement;
			achievementchg.activate = false;
			RootUI.m_client.Send<CSAchievementChange_0x270>(0x270, achievementchg);
		}
		
		int bary = 35;
		int expandy = 70;
		Debug.Log(current_expand_achievement_index + "  " + HonorDesc.Count);
		// Expanded height is the description height plus 60 for oneself or 50 for others, which
		// room covers the countdown line drawn near the row bottom.
		if (current_expand_achievement_index >= 0)
			expandy = (int)HonorDesc[current_expand_achievement_index].sstext.height + 
					((Global.character_.name == info.name) ? 60 : 50);
		
		// Content height, e.g. 10 rows with one expanded to 100 give 10 * 35 + 65 = 415, which is
		// over the 320 view, so the scrollbar is shown.
		int w = this.achievements.Count * bary + (this.current_expand_achievement_index >= 0 ? expandy - bary : 0);
		this.scrollHonor = ScrollControl.infos[scroll_index_honor].scrollpos;
		scrollHonor = GUIHacks.BeginScrollView(_rect(27, 81, 302, 320), scrollHonor, _rect(0, 0, 302, w), false, w > 320, new GUIStyle(), _vertScroll1[0]);
		ScrollControl.infos[scroll_index_honor].scrollpos = scrollHonor;
		
		// Flips the screen mouse y, which counts from the bottom, into GUI coordinates, which
		// count from the top, and subtracts the _rcCur offset so the hover test matches the row
		// rects.
		Vector2 mp = new Vector2(Input.mousePosition.x - _rcCur.x, Screen.height - Input.mousePosition.y - _rcCur.y);
		int y = 0;
		// The toggled row is stored here and applied only after the loop, so every row in this
		// pass is laid out with the same expanded index.
		int nextecai = current_expand_achievement_index;
		Debug.Log(achievements.Count);
		for (int i = 0; i < achievements.Count; i ++)
		{
			Rect r = new Rect(0, y + 2, 302, current_expand_achievement_index == i ? expandy - 4 : bary - 4);
			// A use button appears on each acquired achievement other than the current active one,
			// and only for oneself.
			if (Global.character_.name == info.name && Global.character_.active_achievement != achievements[i].id && achievements[i].acquired &&
				shiyong.Button(IsEnable(), _rect(234, r.y, 52, 16), string.Empty))
			{
				CSAchievementChange_0x270 achievementchg = new CSAchievementChange_0x270();
				achievementchg.id = achievements[i].id;
				achievementchg.activate = true;
				RootUI.m_client.Send<CSAchievementChange_0x270>(0x270, achievementchg);
			}
			string cap = string.Empty;
			// The invisible full-row button toggles expansion: clicking the expanded row collapses
			// it, and clicking another row moves the expansion to it.
			if (tempbtn.Button(IsEnable(), _rect(r.x, r.y, r.width, r.height), cap))
			{
				nextecai = (current_expand_achievement_index == i) ? -1 : i;
			}
			Label(_rect(0, r.y, r.width, r.height), string.Empty, uidi1);
			if (r.Contains(mp))
			{
				Label(_rect(0, r.y, r.width, r.height), string.Empty, uidi2);
			}

			Label(_rect(5, r.y + 4, 22, 22), string.Empty, current_expand_achievement_index == i ? shouqi : zhankai);

			_achievement achievement = (Global.getTemplate("achievement", achievements[i].id) as _achievement);
			if (achievement != null)
			{
				if (this.current_expand_achievement_index == i)
					HonorDesc[i].sstext.draw(_rect(10, r.y + 4 + 30, 211, 22), _textLeft);
				if (achievements[i].seconds_left > 0)
				{
					if (this.current_expand_achievement_index == i && Global.character_.name == info.name)
					{
						// Subtracts the time since the reply from seconds_left; truncating the
						// days and adding 1 makes 1.5 days show as 2.
						System.TimeSpan ts = System.TimeSpan.FromSeconds(achievements[i].seconds_left - (Time.realtimeSinceStartup - achievement_last_inspect_time));
						Label(_rect(150, r.y + expandy - 27, 200, 22), string.Format(load_str(20809), (int)ts.TotalDays + 1), _textNLeft, _clrGreen);
					}
					Label(_rect(30, r.y + 4, 196, 22), string.Format(load_str(20810), achievement.name), _textLeft, achievements[i].acquired ? clrQuality((uint)achievement.color) : clrGrey);
				}
				else
					Label(_rect(30, r.y + 4, 196, 22), achievement.name, _textLeft, achievements[i].acquired ? clrQuality((uint)achievement.color) : clrGrey);
			}
			if (Global.character_.active_achievement == achievements[i].id)
			{
				Label(_rect(155, r.y + 7, 100, 16), load_str(20811), _textNLeft, _clrGreen);
			}
			
			y += (current_expand_achievement_index == i ? expandy : bary);
		}
		current_expand_achievement_index = nextecai;

		GUIHacks.EndScrollView();
	}
	
	/// <summary>
	/// Draws the hovered general's name, colored by template quality except for the player at id 0,
	/// and a grid of the stat labels and values.
	/// </summary>
	void drawBattleParam_Phone()
	{
		if (hovergen_info == null)
			return;
		
		BeginGroup(_rect(startpos.x + 294, startpos.y + 193, 250, 236));
		GUI.Box(_rect(0, 0, 250, 236), string.Empty, _tooltipStyle);
		
		if (hovergen_info.genid == 0)
			Label(_rect(18, 12, 90, 20), hovergen_info.name, _textLeft, _clrYellow, 20);
		else
		{
			_general_template tgen = Global.getTemplate("general_template", hovergen_info.genid) as _general_template;
			if (tgen != null)
			{
				uint q = tgen.color;
				Label(_rect(18, 12, 90, 20), hovergen_info.name, _textLeft, clrQuality(q), 20);
			}
		}
		Label(_rect(156, 12, 50, 20), load_str(20088, new object[]{hovergen_info.level}), _textLeft, _clrYellow, 20);

		for (int i = 0; i < param_count; i ++)
		{
			// Eight rows per column, 116 apart: i = 0 sits at (17, 49), i = 8 at (133, 49) and i =
			// 16 at (249, 49), so the 19 entries fill columns of 8, 8 and 3.
			int x = (int)(i / 8) * 116 + 17, y = (i % 8) * 21 + 49;
			Label(_rect(x, y, 65, 20), battle_param_name[i], _textNLeft, _clrYellow, 20);
			// The null check covers slots not filled by DrawGeneral_Phone; values with the
			// ten-thousand suffix use a text style instead of the number style.
			if (battle_param_value[i] != null && battle_param_value[i].Contains(load_str(20374)))
				Label(_rect(x + 62, y, 50, 20), battle_param_value[i], _textNRight, Color.white, 20);
			else
				Label(_rect(x + 62, y, 50, 20), battle_param_value[i], _numNRight, Color.white, 20);
		}
		
		EndGroup();
	}
	
	/// <summary>
	/// Turns a hover tag into a tooltip by stripping the kind word and parsing the rest as an id,
	/// e.g. "weapon1203" gives general 1203; the skill branch parses a skill id, and the tag
	/// "general" matches no branch.
	/// </summary>
	public override void drawTooltips(string tip)
	{
		base.drawTooltips(tip);
		
		if (tip.Contains("skill"))
		{
			uint skillid = uint.Parse(tip.Replace("skill", string.Empty));
			TooltipSkill ttskl = GetTooltipUI().make_TooltipSkill(skillid, this.tt_owner);
			GetTooltipUI().ShowTooltipSkill(ttskl);
		}
		else if (tip.Contains("weapon"))
		{
			uint id = uint.Parse(tip.Replace("weapon", string.Empty));
			// The lookup is repeated at hover time because gen_equips may have been rebuilt since
			// the label was drawn.
			if (gen_equips.ContainsKey(id) && gen_equips[id].weapon != null)
				GetTooltipUI().ShowTooltipItemByTemplate(tt_owner, (byte)gen_equips[id].weapon.id, (byte)gen_equips[id].weapon.level, gen_equips[id].weapon.typelist, gen_equips[id].weapon.paramlist, gen_equips[id].weapon.rank, gen_equips[id].weapon.runelist);
		}
		else if (tip.Contains("armor"))
		{
			uint id = uint.Parse(tip.Replace("armor", string.Empty));
			if (gen_equips.ContainsKey(id) && gen_equips[id].armor != null)
				GetTooltipUI().ShowTooltipItemByTemplate(tt_owner, (byte)gen_equips[id].armor.id, (byte)gen_equips[id].armor.level, gen_equips[id].armor.typelist, gen_equips[id].armor.paramlist, gen_equips[id].armor.rank, gen_equips[id].armor.runelist);
		}
		else if (tip.Contains("artifact"))
		{
			uint id = uint.Parse(tip.Replace("artifact", string.Empty));
			if (gen_equips.ContainsKey(id) && gen_equips[id].artifact != null)
				GetTooltipUI().ShowTooltipArtifacTemplate(tt_owner, (ushort)gen_equips[id].artifact.id, (ushort)gen_equips[id].artifact.rank, (ushort)gen_equips[id].artifact.level);
		}
		else if (tip.Contains("amulet"))
		{
			uint id = uint.Parse(tip.Replace("amulet", string.Empty));
			if (gen_equips.ContainsKey(id) && gen_equips[id].amulet != null)
				GetTooltipUI().ShowTooltipAmulet(gen_equips[id].amulet, tt_owner);
		}
	}
	
	/// <summary>
	/// Compact version of DrawOneGen_Phone with a 54-unit face and a framed face slot, using the
	/// same hover rule and tooltip tags.
	/// </summary>
	void DrawOneGen(int i, int step, out bool hovered)
	{
		Rect rectface = _rect(0, i * step + 7, 54, 54);
		if (Event.current.type == EventType.Repaint && rectface.Contains(Event.current.mousePosition))
			hovered = true;
		else
			hovered = false;

		Label(rectface, string.Empty, icon_panel);
		Rect rectweapon = _rect(57, i * step + 8, 80, 25);
		Label(rectweapon, string.Empty, icon_panel);
		Rect rectarmor = _rect(140, i * step + 8, 80, 25);
		Label(rectarmor, string.Empty, icon_panel);
		Rect rectartifact = _rect(57, i * step + 36, 80, 25);
		Label(rectartifact, string.Empty, icon_panel);
		Rect rectamulet = _rect(140, i * step + 36, 80, 25);
		Label(rectamulet, string.Empty, icon_panel);
		
		uint id = (uint)info.formgens[i];
		
		if (info.faces.ContainsKey(id))
			GUI.Label(_rect(3, i * step + 10, 48, 48), new GUIContent(info.faces[id], "general"), normalStyle);
		
		if (!gen_equips.ContainsKey(id))
			return;

		if (gen_equips[id].weapon == null)
			Label(rectweapon, get_string("inspect_noweapon"), _textNCenter, _clrWhite);
		else
			Label(rectweapon, new GUIContent(gen_equips[id].weapon.name, "weapon" + id), _textNCenter, gen_equips[id].weapon.clr);
		
		if (gen_equips[id].armor == null)
			Label(rectarmor, get_string("inspect_noarmor"), _textNCenter, _clrWhite);
		else
			Label(rectarmor, new GUIContent(gen_equips[id].armor.name, "armor" + id), _textNCenter, gen_equips[id].armor.clr);
		
		if (gen_equips[id].artifact == null)
			Label(rectartifact, get_string("inspect_noartifact"), _textNCenter, _clrWhite);
		else
			Label(rectartifact, new GUIContent(gen_equips[id].artifact.name, "artifact" + id), _textNCenter, gen_equips[id].artifact.clr);

		if (gen_equips[id].amulet == null)
			Label(rectamulet, get_string("inspect_noamulet"), _textNCenter, _clrWhite);
		else
			Label(rectamulet, new GUIContent(gen_equips[id].amulet.data.name, "amulet" + id), _textNCenter, gen_equips[id].amulet.color);
	}

	/// <summary>
	/// Requests achievements by the inspected name; the reply goes to sc_inspect_achievement.
	/// </summary>
	void cs_inspect_achievement()
	{
		CSInspectAchievement_0x271 pkt = new CSInspectAchievement_0x271();
		pkt.name = info.name;
		RootUI.m_client.Send<CSInspectAchievement_0x271>(0x271, pkt, sc_inspect_achievement);
	}

	private void sc_inspect_achievement(System.IO.MemoryStream stream, object arg)
	{
		if (stream == null)
			return;
		SCInspectAchievement_0x271 pkt = JSProtoBuf.Serializer.Deserialize<SCInspectAchievement_0x271>(stream);
		if (pkt != null)
		{
			// Replaces the achievements list with the reply's list and stamps the time used by the
			// countdown.
			achievements = pkt.achievements;
			active_achievement = pkt.active_achievement;
			achievement_loaded = true;
			achievement_last_inspect_time = Time.realtimeSinceStartup;
			// Rebuilds HonorDesc one entry per achievement, with an empty text when the template
			// is missing, so indices stay aligned with achievements.
			HonorDesc.Clear();
			if (achievements.Count > 0)
			{
				for (int i = 0; i < achievements.Count; i++)
				{
					_achievement a = Global.getTemplate("achievement", achievements[i].id) as _achievement;
					if (a != null)
					{
						Honor honor = new Honor(a.desc, achievements[i].acquired);
						HonorDesc.Add(honor);
					}
					else
						HonorDesc.Add(new Honor(string.Empty, achievements[i].acquired));
				}
			}
		}
	}

	/// <summary>
	/// 346 is 0x15A, the same value as the packet's type name; the request carries both the id and
	/// the name of the inspected character.
	/// </summary>
	void cs_geninfo()
	{
		CSInspectGenInfo_0x15a geni = new CSInspectGenInfo_0x15a();
		geni.id = info.id;
		geni.name = info.name;
		RootUI.m_client.Send<CSInspectGenInfo_0x15a>(346, geni, sc_geninfo);
	}
	
	/// <summary>
	/// Replaces pktgen and rebuilds gen_equips from scratch, so stale equipment never survives a
	/// new reply.
	/// </summary>
	void sc_geninfo(MemoryStream stream, object arg)
	{
		if (stream == null)
			return;
		
		SCInspectGenInfo_0x15a g = Serializer.Deserialize<SCInspectGenInfo_0x15a>(stream);
		pktgen = g;
		gen_equips.Clear();
		// Every general in the reply gets an entry, even with all slots empty, so DrawOneGen_Phone
		// shows the "no item" texts for it.
		foreach(SCInspectGenInfo_0x15a.GenInfo gi in g.geninfo)
		{
			gen_equips[gi.genid] = null;
			if (gen_equips[gi.genid] == null)
				gen_equips[gi.genid] = new InspectGenEquip();
			
			if (gi.weapon != null)
			{
				gen_equips[gi.genid].weapon = new InspectEquipment();
				gen_equips[gi.genid].weapon.id = gi.weapon.id;
				gen_equips[gi.genid].weapon.level = gi.weapon.level;
				// Name and color come from the equipment template, and a missing template would
				// fail on the name read.
				_equipment_main main = Global.getTemplate("equipment_main", gi.weapon.id) as _equipment_main;
				gen_equips[gi.genid].weapon.name = main.name_fix;
				gen_equips[gi.genid].weapon.clr = clrQuality((uint)main.idequipment_color);
				for (int k = 0; k < gi.weapon.forgeparams.Count; k ++)
					gen_equips[gi.genid].weapon.paramlist.Add((short)gi.weapon.forgeparams[k]);
				for (int k = 0; k < gi.weapon.forgetypes.Count; k ++)
					gen_equips[gi.genid].weapon.typelist.Add((short)gi.weapon.forgetypes[k]);
				
				foreach (uint runeid in gi.weapon.runeid)
					gen_equips[gi.genid].weapon.runelist.Add((byte)runeid);
				gen_equips[gi.genid].weapon.rank = (short)gi.weapon.rank;
				
				Logger.Log("weapon " + gi.genid + " " + gen_equips[gi.genid].weapon.name);
			}
			if (gi.armor != null)
			{
				gen_equips[gi.genid].armor = new InspectEquipment();
				gen_equips[gi.genid].armor.id = gi.armor.id;
				gen_equips[gi.genid].armor.level = gi.armor.level;
				_equipment_main main = Global.getTemplate("equipment_main", gi.armor.id) as _equipment_main;
				gen_equips[gi.genid].armor.name = main.name_fix;
				gen_equips[gi.genid].armor.clr = clrQuality((uint)main.idequipment_color);
				for (int k = 0; k < gi.armor.forgeparams.Count; k ++)
					gen_equips[gi.genid].armor.paramlist.Add((short)gi.armor.forgeparams[k]);
				for (int k = 0; k < gi.armor.forgetypes.Count; k ++)
					gen_equips[gi.genid].armor.typelist.Add((short)gi.armor.forgetypes[k]);
				
				foreach (uint runeid in gi.armor.runeid)
					gen_equips[gi.genid].armor.runelist.Add((byte)runeid);
				gen_equips[gi.genid].armor.rank = (short)gi.armor.rank;
				
				Logger.Log("armor " + gi.genid + " " + gen_equips[gi.genid].armor.name);
			}
			if (gi.artifact != null)
			{
				gen_equips[gi.genid].artifact = new InspectEquipment();
				gen_equips[gi.genid].artifact.id = gi.artifact.id;
				gen_equips[gi.genid].artifact.rank = (short)gi.artifact.rank;
				gen_equips[gi.genid].artifact.level = gi.artifact.level;
				_artifact_template main =  Global.getTemplate("artifact_template", gi.artifact.id) as _artifact_template;

				// Artifacts take their name and color from the forge info for the given id and
				// rank rather than from the template.
				_artifact_forge_info info = Database.Artifact.get_forge_info(gi.artifact.id, (byte)gen_equips[gi.genid].artifact.rank);
				gen_equips[gi.genid].artifact.name = info.name;
				gen_equips[gi.genid].artifact.clr = clrQuality((uint)info.color);

				Logger.Log("artifact " + gi.genid + " " + gen_equips[gi.genid].artifact.name);
			}
		}
		
		// Amulets are attached to a general only if that general has an entry, and are also
		// indexed by amulet id for the gem pass below.
		Dictionary<uint, Amulet> ams = new Dictionary<uint, Amulet>();
		foreach (db_character_amulet ca in g.amulets)
		{
			Amulet a = new Amulet(ca);
			if (gen_equips.ContainsKey(ca.idgeneral_template))
				gen_equips[ca.idgeneral_template].amulet = a;
			ams[ca.id] = a;
		}
		foreach (db_character_gem cg in g.gems)
		{
			// Each gem must refer to an amulet in the same reply, because the dictionary indexer
			// throws for a missing key.
			Gem g1 = new Gem(cg, ams[cg.idamulet]);
		}
	}
}
