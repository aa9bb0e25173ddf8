using System;
using UnityEngine;

namespace Database {
/// <summary>
/// Fields such as gold, level, experience, money, reputation and the other resource counters used
/// below are not declared here and come from the base type _character. Many members reach the hero,
/// formation and rune collections through Global.character_ rather than through this, so they only
/// touch this object's data when that global refers to it.
/// </summary>
public class Character : _character
{
	public Character()
	{
	}
	# region 可暴露的属性和方法
	/// <summary>
	/// Of the public fields in this region, methods below read cur_form to pick a formation,
	/// craft_match for hero tokens and the hero shop, SID for name suffixes, and sd_detail on an
	/// error message. They also maintain idguild, active_guilds, capacityMax, the three yield
	/// totals and battlescore_form.
	/// </summary>
	public Texture2D texIcon = null;
	public Texture2D texIcon2 = null;
	public bool isFromOldSrv = false;
	/// <summary>
	/// GetTreasureOpen passes this to Getdays, which reads it as seconds since 1970-01-01.
	/// </summary>
	public int server_open_time;
	public int server_hequ_time;
	/// <summary>
	/// Assigned only in init, from the VIPLEVEL at that moment.
	/// </summary>
	public _vip_template vip_template = null;
	/// <summary>
	/// patrolSlotBought and patrolRefreshTime are copied as sent by handlePatrol.
	/// </summary>
	public uint patrolSlotBought = 0;
	public uint patrolRefreshTime = 0;
	public uint city_days = 0;
	public uint city_level = 0;
	/// <summary>
	/// Key into formations_. battle_init, get_battle_score, calc_battlescore_form,
	/// AddOneGenToCurForm and ChangeGen_OutUI index formations_[cur_form] directly, so the value
	/// has to be a key there when any of them runs.
	/// </summary>
	public int cur_form = 0;
	/// <summary>
	/// addParam copies this into hero_token_time whenever hero tokens change, and GetTreasureOpen
	/// compares it with the hero shop open_time.
	/// </summary>
	public uint craft_match = 0;
	public int generalbookcount = 0;
	public CampaignAuto auto_ = null;
	public ulong idguild = 0;
	/// <summary>
	/// Kept by addGuild: it is raised for each stored active guild and lowered when an active guild
	/// is replaced.
	/// </summary>
	public int active_guilds = 0;
	/// <summary>
	/// Sort directions for member_sorted and guilds_sorted. false means descending, and picking a
	/// new column resets it to false.
	/// </summary>
	private bool member_sort_asc = false;
	private bool guild_sort_asc = false;
	public SealDevilGroupDetail sd_detail = null;
	public GatherSoul gather_souls = null;
	public int recharge_activity_haveReward = 0;
	public UInt16 id_forging = 0;
	public UInt16 today_is_forged = 0;
	public int capacityMax = 0;
	/// <summary>
	/// Hourly output totals over automatic gathering buildings, kept by addBuilding and
	/// remBuilding. With spirit_output 10 and time 600, 10 * 60 * 60 / 600 adds 60 to woodYield.
	/// </summary>
	public uint woodYield = 0;
	public uint mineYield = 0;
	public uint manaYield = 0;
	public Building capital = null;
	public BuildingArea curArea = null;
	/// <summary>
	/// Backing field of UnreadMailNum.
	/// </summary>
	private uint unread_mail_num = 0;
    public TrialCampaign trial_campaign = null;
    public GraveCampaign grave_campaign = null;
    public Demon m_demon = null;
    public MysteryShop mystery_shop = null;
    public game.net.data.StoC.DummyChallengeStatus dummy_challenge_status = null;
    public uint battlescore_form = 0;
    /// <summary>
    /// Static, so one battle-value animation state is shared by every Character instance.
    /// bvbar_change sets these from Global.character_.battlescore_form.
    /// </summary>
    public static int target_bv_value = 0;
    public static int cur_bv_value = 0;
    public static float bvanim_time = 0f;
    public static bool bvanim_start = false;
     
    public UInt16 active_achievement = 0;
    /// <summary>
    /// Compared with each guild member's sid and with makeFullName's sid to decide whether a ".s"
    /// suffix is added.
    /// </summary>
    public uint SID = 0;
    public bool is_zhounianfanli_open = false;
    public uint daily_ranking_next_refresh_time = 0;
    public bool isordered = false;
    public bool isGrouponOpen = false;
	#endregion

	/// <summary>
	/// Rebuilds the template-driven tables. addCampaign ignores campaigns not created here, and
	/// addBuilding increments building_counts entries seeded here. campaigns_ is cleared first, but
	/// building_areas and building_counts are only overwritten key by key, so on a repeat call
	/// entries for keys no longer in the templates stay.
	/// </summary>
	public void init()
	{
		campaigns_.Clear();
		foreach (System.Collections.DictionaryEntry e in Global.getTemplates("campaign"))
		{
			_campaign c = e.Value as _campaign;
			_campaign_type ct = Global.getTemplate("campaign_type", c.idcampaign_type) as _campaign_type;
			// Campaigns whose type template is missing are skipped and never tracked.
			if (ct == null) continue;
			Campaign campaign = new Campaign(c);
			// Keyed by the id the Campaign takes from its template, which is the key addCampaign
			// and getCampaign look up.
			campaigns_[campaign.id] = campaign;
		}
		// The VIP template comes from VIPLEVEL, so negative gold loads level 0.
		vip_template = Global.getTemplate("vip_template", VIPLEVEL) as _vip_template;
		foreach (System.Collections.DictionaryEntry e in Global.getTemplates("building_area"))
		{
			_building_area ba = e.Value as _building_area;
			// One BuildingArea per template, keyed by the template id. curArea and
			// getFirstBuildingPos both index key 1 directly.
			building_areas[ba.id] = new BuildingArea(ba);
		}
		// Area 1 is the starting area, and getFirstBuildingPos reads it as well.
		curArea = building_areas[1];
		foreach (System.Collections.DictionaryEntry e in Global.getTemplates("building"))
		{
			_building b = e.Value as _building;
			// Every building template starts at count 0, so the ++ in addBuilding and the -- in
			// remBuilding find an existing entry.
			building_counts[b.id] = 0;
		}
		// The three craft helpers on Global each load their text again on every init call.
		Global.craft_.loadCraftText();
		Global.craft_world.loadCraftText();
		Global.craft_tactic.loadCraftText();
	}
	/// <summary>
	/// Recomputes each stored amulet with false. Amulets added after this call are not covered, so
	/// it belongs after the initial addAmulet calls.
	/// </summary>
	public void post_init() {
		foreach (Amulet genamulet in amulets.Values)
			genamulet.recalulate(false);
	}
	/// <summary>
	/// Looks up level + 1, the same key addExp uses for the requirement of the next level.
	/// </summary>
	public float getExpRequire() {
		return Global.get_exp_require_character(level + 1);
	}
	/// <summary>
	/// init reads this when choosing vip_template, so a later change in gold or vip_level does not
	/// refresh vip_template on its own.
	/// </summary>
	public byte VIPLEVEL {
		// While gold is negative the VIP level reads as 0, whatever vip_level holds.
		get { return gold < 0 ? (byte)0 : vip_level; }
	}

	/// <summary>
	/// Set of unlocked UI names. The value is always 1, and only the presence of a key matters.
	/// </summary>
	private System.Collections.Generic.Dictionary<string, int> uis_ = new System.Collections.Generic.Dictionary<string, int>();
	public System.Collections.Generic.List<string> newuis_ = new System.Collections.Generic.List<string>();
	/// <summary>
	/// Ids without a ui_button template are ignored. Known ids unlock under the template's name, so
	/// id-based and name-based calls share one set.
	/// </summary>
	public void addUI(uint id)
	{
		_ui_button ui = Global.getTemplate("ui_button", id) as _ui_button;
		if (ui != null)
			uis_[ui.name] = 1;
	}
	public void addUI(string name)
	{
		uis_[name] = 1;
	}
	/// <summary>
	/// A null or empty name counts as unlocked, so elements with no gating name always pass.
	/// </summary>
	public bool checkUI(string name) {
		if (name == null || name == String.Empty) return true;
		return uis_.ContainsKey(name);
	}
	public bool checkUI(uint id)
	{
		// An id of 0, like an empty name below, counts as always unlocked.
		if (id == 0) return true;
		_ui_button ui = Global.getTemplate("ui_button", id) as _ui_button;
		if (ui != null)
			return uis_.ContainsKey(ui.name);
		return false;
	}
	/// <summary>
	/// Ids without a template are left alone. Otherwise the template's name is dropped from the set
	/// if present.
	/// </summary>
	public void removeUI(uint id)
	{
		_ui_button ui = Global.getTemplate("ui_button", id) as _ui_button;
		if (ui != null && checkUI(id))
			uis_.Remove(ui.name);
	}
	public void removeUI(string name)
	{
		if (checkUI(name))
			uis_.Remove(name);
	}

	/// <summary>
	/// Used as a set of boxed uint ids. Values are always 1 and never read.
	/// </summary>
	private System.Collections.Hashtable consume_tips_ = new System.Collections.Hashtable();
	public void addConsumeTip(uint id) {
		consume_tips_[id] = 1;
	}
	public void remConsumeTip(uint id) {
		consume_tips_.Remove(id);
	}
	public bool checkConsumeTip(uint id) {
		return consume_tips_.Contains(id);
	}
	/// <summary>
	/// Copies the id set into a new dictionary with every value true, so callers can change the
	/// result without touching consume_tips_.
	/// </summary>
	public System.Collections.Generic.Dictionary<uint, bool> getConsumTip() {
		System.Collections.Generic.Dictionary<uint, bool> result = new System.Collections.Generic.Dictionary<uint, bool>();
		foreach (uint k in consume_tips_.Keys)
			result[k] = true;
		return result;
	}
	
	/// <summary>
	/// addScenario appends without a duplicate check, so an id can appear more than once.
	/// </summary>
	public System.Collections.Generic.List<uint> scenarios_ = new System.Collections.Generic.List<uint>();
	public void addScenario(uint id)
	{
		scenarios_.Add(id);
	}

	/// <summary>
	/// Filled only by init. Packet data merges into existing entries through addCampaign and never
	/// creates new ones.
	/// </summary>
	public System.Collections.Generic.Dictionary<ushort, Campaign> campaigns_ = new System.Collections.Generic.Dictionary<ushort, Campaign>();
	public System.Collections.Generic.List<NewbieQuest> newbiequests = new System.Collections.Generic.List<NewbieQuest>();
	public _character_newbie newbieinfo = new _character_newbie();
	public TrialInfo trialinfo = new TrialInfo();
	public void addCampaign(game.net.data.StoC.Campaign c)
	{
		// Updates for campaigns not created in init are ignored. Chests and troops are filled in
		// before the campaign itself.
		if (!campaigns_.ContainsKey((ushort)c.campaign.idcampaign))
			return;
		Campaign campaign = campaigns_[(ushort)c.campaign.idcampaign];
		// Chest and troop records whose ids are not in the campaign's own tables are dropped.
		foreach (game.net.data.StoC.db_character_campaign_chest chest in c.chests) {
			if (campaign.chests_.ContainsKey((byte)chest.idchest))
				campaign.chests_[(byte)chest.idchest].make(chest, campaign);
		}
		foreach (game.net.data.StoC.db_character_campaign_troop troop in c.troops) {
			if (campaign.troops_.ContainsKey((byte)troop.idtroop))
				campaign.troops_[(byte)troop.idtroop].make(troop, campaign, campaign.anecdote);
		}
		campaign.make(c.campaign);
	}
	/// <summary>
	/// null for ids not created by init.
	/// </summary>
	public Campaign getCampaign(ushort id) {
		if (campaigns_.ContainsKey(id))
			return campaigns_[id];
		return null;
	}

	/// <summary>
	/// Keyed by artifact template id, so only one artifact per template is held, and a later record
	/// replaces the earlier one.
	/// </summary>
	public System.Collections.Generic.Dictionary<ushort, Artifact> artifacts = new System.Collections.Generic.Dictionary<ushort, Artifact>();
	/// <summary>
	/// Maps a special artifact's template id to the hero template linked to it. check_genshow reads
	/// the values to decide whether a hero shows.
	/// </summary>
	public System.Collections.Generic.Dictionary<ushort, ushort> arti_gens = new System.Collections.Generic.Dictionary<ushort, ushort>();
	
	/// <summary>
	/// Army id to star level, read by GetArmyStarTemplate. Level 0 and a missing key both mean no
	/// stars.
	/// </summary>
	public System.Collections.Generic.Dictionary<ushort, ushort> armystars = new System.Collections.Generic.Dictionary<ushort, ushort>();
	/// <summary>
	/// Stores the artifact, attaches it to its owning hero, and for special artifacts records a
	/// linked hero. The hero collections are read through Global.character_, not this.
	/// </summary>
	public Artifact addArtifacts(game.net.data.StoC.Artifact a)
	{
		Artifact ba = new Artifact(a);
		artifacts[ba.idartifact_template] = ba;
		// 65535 means the artifact is not equipped. Otherwise it is attached to the squad hero, or
		// failing that to the hero outside the squad with that id.
		if (ba.idgeneral_template != 65535)
		if (Global.character_.form_generals_.ContainsKey(ba.idgeneral_template)) {
			FormGeneral gen = Global.character_.form_generals_[ba.idgeneral_template];
			if (gen != null) {
				// The squad hero is recalculated after the artifact is attached so its stats
				// include it. A hero outside the squad only gets the reference.
				gen.artifact = ba;
				gen.CalcAllParam();
			}
		}
		else {
			ushort gid = ba.idgeneral_template;
			for (int i = 0; i < Global.character_.GeneralsOutSquad.Count; i++) {
				if (Global.character_.GeneralsOutSquad[i].id == gid) {
					Global.character_.GeneralsOutSquad[i].artifact = ba;
					break;
				}
			}
		}
		// For special artifacts, the origin's hero with the lowest form is recorded once per
		// artifact. Later calls keep the first entry.
		if (ba.template.isspecial > 0) {
			if (arti_gens.ContainsKey(ba.idartifact_template))
				return ba;
			// Holds the lowest form seen so far for this origin. -1 means none has been seen yet.
			int origin = -1;
			foreach (System.Collections.DictionaryEntry de in Global.getTemplates("general_origin")) {
				_general_origin item = de.Value as _general_origin;
				if (item.origin == ba.template.origin) {
					// Example: with forms 2, 0 and 1 for the same origin in that order, the entry
					// is set at form 2, replaced at form 0, and form 1 is skipped, so the form-0
					// hero is kept. On equal forms the first one seen stays.
					if (origin == -1 || origin > item.form) { 
						arti_gens[ba.idartifact_template] = item.idgeneral_template;
						origin = item.form;
					}
				}
			}
		}
		return ba;
	}
	/// <summary>
	/// Squad heroes keyed by hero template id. Heroes beyond the slot limit live in
	/// GeneralsOutSquad instead.
	/// </summary>
	public System.Collections.Generic.Dictionary<ushort, FormGeneral> form_generals_ = new System.Collections.Generic.Dictionary<ushort, FormGeneral>();
    private bool check_gen_slot()
    {
        // Heroes go into the squad only while its size is under the level-based slots plus the
        // bought slots. Any extra is added to GeneralsOutSquad.
        return Global.character_.form_generals_.Count < Global.CalcLevelSlot() + Global.character_.general_carry_slot_bought;
    }
	/// <summary>
	/// A hero that goes out of the squad keeps only its id, level, upgrade level and upgrade
	/// experience, in a GeneralsSimple. Anything else in the packet is dropped.
	/// </summary>
	public void addGenerals(game.net.data.StoC.GeneralData gen)
	{
		FormGeneral g = new FormGeneral(gen);
        if (check_gen_slot())
            form_generals_[g.idgeneral_template] = g;
        else
            addGeneralsOutSquad(g.idgeneral_template, g.level, g.upgrade_lv, g.upgrade_exp);
	}
	/// <summary>
	/// null for heroes outside the squad as well as for unknown ids.
	/// </summary>
	public FormGeneral getFormGeneral(ushort id)
	{
		if (form_generals_.ContainsKey(id))
			return form_generals_[id];
		return null;
	}
	
	/// <summary>
	/// The squad is checked first. Only when the id is absent there is the out-of-squad list
	/// searched, and only the first entry with that id is removed.
	/// </summary>
	public void RemoveGeneral(ushort id)
	{
		if(form_generals_.ContainsKey(id))
			form_generals_.Remove(id);
		else{
			GeneralsSimple tmpgen = null;
			foreach(GeneralsSimple onegen in GeneralsOutSquad)
			{
				if(onegen.id == id)
				{
					tmpgen = onegen;
					break;
				}
			}
			// When the id is in neither collection, null is passed to Remove, which finds nothing
			// to remove.
			GeneralsOutSquad.Remove(tmpgen);
		}
	}
	
	/// <summary>
	/// Handles a hero switching to another form. A null stream means there is no packet, and
	/// nothing changes.
	/// </summary>
	public void handle_genswitch(System.IO.MemoryStream stream, object arg) {
		if (stream == null) return;
		game.net.data.StoC.SCSwitchGen_0x182 pkt = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCSwitchGen_0x182>(stream);
		// addGeneral finds the hero to replace by origin, not by pkt.oldid, so oldid only matters
		// for the formation rewrite below.
		addGeneral((ushort)pkt.newid, pkt.insquad, pkt.weaponid, pkt.armorid, pkt.artifactid, pkt.amuletid);
		// The hero's id changes on a switch, so every formation slot holding the old id is
		// rewritten to the new one.
		foreach (Formation f in formations_.Values) {
			for (int i = 0; i < f.spotgen.Count; i++)
				if (f.spotgen[i] == (int)pkt.oldid)
					f.spotgen[i] = (int)pkt.newid;
		}
	}

	public GraveInfo grave = new GraveInfo();
	public System.Collections.Generic.Dictionary<ushort, _character_grave> graves = new System.Collections.Generic.Dictionary<ushort, _character_grave>();
	public System.Collections.Generic.List<GravePocketItem> gravepocketitem = new System.Collections.Generic.List<GravePocketItem>();
    
	/// <summary>
	/// Dictionary.Add throws when idgrave is already present, so each grave can be added only once
	/// per load.
	/// </summary>
	public void addGrave(game.net.data.StoC.db_character_grave g) {
		_character_grave one = new _character_grave();
		one.Set(g);
		graves.Add(one.idgrave, one);
	}
	/// <summary>
	/// Appends with no duplicate check.
	/// </summary>
	public void addGravePocketItem(game.net.data.StoC.db_character_grave_pocket g) {
		GravePocketItem one = new GravePocketItem(g);
		gravepocketitem.Add(one);
	}

	public int get_GenCount() {
		return (form_generals_.Count + GeneralsOutSquad.Count);
	}
	/// <summary>
	/// Squad heroes report their level through get_level(), and out-of-squad heroes through their
	/// level field. Both are summed, so the result is the total over every owned hero.
	/// </summary>
	public int get_GenLevel() {
		int level = 0;
		foreach (System.Collections.Generic.KeyValuePair<ushort, FormGeneral> pair in form_generals_)
			level += pair.Value.get_level();
		foreach (GeneralsSimple pair in GeneralsOutSquad)
			level += (int)pair.level;
		return level;
	}


	/* patrol stuff */
	public System.Collections.Generic.List<patrolSlotInfo> patrolSlot = new System.Collections.Generic.List<patrolSlotInfo>();
	/// <summary>
	/// Keyed by rune id. addParam removes an entry when its num reaches 0, so a stored rune always
	/// has num above 0 unless it is changed elsewhere.
	/// </summary>
	public System.Collections.Generic.Dictionary<byte, Rune> runes = new System.Collections.Generic.Dictionary<byte, Rune>();
	
	public void handlePatrol(game.net.data.StoC.CharPatrol pkt) {
		patrolSlotBought = pkt.slot_bought;
		patrolRefreshTime = pkt.refresh_time;
		patrolSlot.Clear();
		// The packet carries exactly 5 slots. Cooldown seconds are turned into an absolute local
		// time.
		for (int i = 0; i < 5; i++) {
			patrolSlotInfo p = new patrolSlotInfo();
			p.level = pkt.slot_level[i];
			// DateTime.Now is local time, so cd is a local wall-clock instant. With slot_cd[i] =
			// 90, the slot is ready 90 s after this packet was handled, whatever the device clock
			// says.
			p.cd = System.DateTime.Now.AddSeconds(pkt.slot_cd[i]);
			p.cd_times = pkt.cdtimes[i];
			p.genid = pkt.slot_gen[i];
            p.refresh_times = pkt.reftimes[i];
            p.old_level = pkt.slot_oldlevel[i];
            p.old_mode = pkt.slot_oldmode[i];
            p.lastgot = pkt.lastgot[i];
			patrolSlot.Add(p);
		}
	}

	/// <summary>
	/// Copies city days and level as sent.
	/// </summary>
	public void handleCity(game.net.data.StoC.City pkt) {
		city_days = pkt.days;
		city_level = pkt.level;
	}

		/* spirt exchange*/
	public exchangeInfo exchange = new exchangeInfo();

	public void handleExchange(game.net.data.StoC.Exchange pkt) {
		// Only the value 1 means automatic. Any other number reads as off.
		exchange.is_auto = pkt.is_auto == 1 ? true : false;
		exchange.refresh_time = pkt.refresh_time;
		exchange.auto_money = pkt.auto_money;
		exchange.today_times = pkt.today_times;
	}


	/* formation stuff */
	public System.Collections.Generic.Dictionary<int, Formation> formations_ = new System.Collections.Generic.Dictionary<int, Formation>();
	/// <summary>
	/// Heroes beyond the squad limit, as GeneralsSimple. Lookups by id are linear scans over this
	/// list.
	/// </summary>
	public System.Collections.Generic.List<GeneralsSimple> GeneralsOutSquad = new System.Collections.Generic.List<GeneralsSimple>();
	public Convoy convoy = new Convoy();
	public System.Collections.Generic.List<BatchForge> forginglist = new System.Collections.Generic.List<BatchForge>();
	public PuzzleShop puzzleshop = new PuzzleShop();
	public System.Collections.Generic.Dictionary<byte, Puzzle> puzzles = new System.Collections.Generic.Dictionary<byte, Puzzle>();

	/// <summary>
	/// Replaces the whole Formation for that id, including its spot list.
	/// </summary>
	public void addFormations(game.net.data.StoC.FormMap formdata) {
		Formation f = new Formation(formdata);
		formations_[formdata.id] = f;
	}

	public Formation getFormation(int id) {
		if (formations_.ContainsKey(id))
			return formations_[id];
		return null;
	}
	
	/// <summary>
	/// Later reads index formations_[cur_form] directly, so id has to be a key of formations_.
	/// </summary>
	public void set_cur_form(int id) {
		cur_form = id;
	}
	
	public void handelFormUnlock(System.IO.MemoryStream stream, object arg) {
		if (stream == null) return;
		game.net.data.StoC.SCFormationUnlock_0x135 pkt = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCFormationUnlock_0x135>(stream);
		// On a first unlock, spot 0 is set to 0 and the formation is marked new. The spot count is
		// updated on every call.
		if (!formations_[(int)pkt.id].availability)
        {
			formations_[(int)pkt.id].availability = true;
			if (formations_[(int)pkt.id].spotgen.Count == 0)
				formations_[(int)pkt.id].spotgen.Add(0);
			else
				formations_[(int)pkt.id].spotgen[0] = 0;
            // The new id feeds the hint that check_hint type 1 reports and removehint type 1
            // clears. The formation id itself has to be in formations_ already, since it is
            // indexed directly.
            newformid.Add(pkt.id);
		}
		formations_[(int)pkt.id].spotnum = (int)pkt.spot;
	}

	/// <summary>
	/// Returns true when the hero already stands in the current formation or was just placed, and
	/// false when the hero is not in the squad or no free spot exists inside spotnum.
	/// </summary>
	public bool AddOneGenToCurForm(uint id) {
		if (!form_generals_.ContainsKey((ushort)id))
			return false;
		bool yes = false;
		int index = -1;
		Formation f = formations_[cur_form];

		game.net.data.CtoS.CSFormationUpdate_0x12a pkt = new game.net.data.CtoS.CSFormationUpdate_0x12a();
		pkt.cur_formation = true;
		pkt.formid = (uint)f.id;
		// Exactly 8 spots are sent. If the hero already stands anywhere in the formation, true is
		// returned at once and nothing is sent. Otherwise the first empty spot (-1) inside spotnum
		// is filled.
		for (int i = 0; i < 8; i++) {
			if (f.spotgen[i] == (long)id)
				return true;
			// With spotnum 3 and spots [5, -1, -1, -1, ...], hero 7 takes index 1. Index 2 is
			// copied unchanged because yes is already set, and index 3 is skipped even though
			// empty, since it lies outside spotnum.
			if(!yes && f.spotgen[i] == -1 && i < f.spotnum)
			{
				pkt.genid.Add((int)id);
				index = i;
				yes = true;
			}
			else
            {
                pkt.genid.Add(f.spotgen[i]);
            }
		}
		// The local formation changes only when a spot was found. The full 8-spot list then goes
		// to the server.
		if (yes) {
			f.spotgen[index] = (int)id;
			Global.m_client.Send(0x12A, pkt, null);
		}
		return yes;
	}

	/// <summary>
	/// Puts a squad hero on a 1-based spot of the current formation and sends the full eight-spot
	/// list. Example: spots [3, 8, -1] and hero 3 moved to spot 2 give [8, 3, -1], because the
	/// hero's old index takes the displaced id.
	/// </summary>
	public void ChangeGen_OutUI(int genid, int spot) {
		if (!form_generals_.ContainsKey((ushort)genid))
			return;
		Formation f = formations_[cur_form];
		// spot is 1-based, so spotnum itself is valid.
		if (spot > f.spotnum)
			return;
		int old_spot = -1;
		if (f.spotgen.Contains(genid))
			old_spot = f.spotgen.IndexOf(genid);
		// A hero not yet in the formation cannot be placed on a spot holding 0.
		if (old_spot == -1 && f.spotgen[spot - 1] == 0)
			return;
		int olds = f.spotgen[spot - 1];
		// A hero already in the formation swaps places with the spot's current occupant.
		if(old_spot != -1)
			f.spotgen[old_spot] = olds;
		// For a hero that was not in the formation, the previous occupant is overwritten and is no
		// longer in the formation.
		f.spotgen[spot - 1] = genid;
		
		game.net.data.CtoS.CSFormationUpdate_0x12a pkt = new game.net.data.CtoS.CSFormationUpdate_0x12a();
		pkt.cur_formation = true;
		pkt.formid = (uint)f.id;
		for (int i = 0; i < 8; i++)
			pkt.genid.Add(f.spotgen[i]);

		Global.m_client.Send(0x12A, pkt, null);
	}

	/// <summary>
	/// Each formation in the packet replaces the stored one for its id. Formations not listed keep
	/// their current data.
	/// </summary>
	public void handle_formforceupdate(System.IO.MemoryStream stream, object arg) {
		if (stream == null) return;		
		game.net.data.StoC.SCFormForceUpdate_0x181 pkt = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCFormForceUpdate_0x181>(stream);
		foreach (game.net.data.StoC.FormMap m in pkt.form)
			addFormations(m);
	}

	/// <summary>
	/// Appends without checking for an existing entry with the same id.
	/// </summary>
	public void addGeneralsOutSquad(uint id, uint level, byte upgrade_lv, uint upgrade_exp)
	{
		GeneralsSimple g = new GeneralsSimple(id, id, level, upgrade_lv, upgrade_exp);
		GeneralsOutSquad.Add(g);
	}

	/// <summary>
	/// param0 defaults to 0. remParam("money", 50) becomes addParam("money", 0, -50), which lowers
	/// money by 50.
	/// </summary>
	public void remParam(string name, int param1) {
		remParam(name, 0, param1);
	}

	public void remParam(string name, int param0, int param1) {
		addParam(name, param0, 0 - param1);
	}

	/// <summary>
	/// Resolves a treasure type id to its name. Ids without a treasure_type template do nothing.
	/// </summary>
	public void remParam(uint _treasuretype, int _param0, int _param1) {
		_treasure_type tt = Global.getTemplate("treasure_type", _treasuretype) as _treasure_type;
		if (tt != null)
			addParam(tt.name, _param0, 0 - _param1);
	}

	/// <summary>
	/// Applies a signed delta param1 to the counter named by name. param0 is a sub-id for material,
	/// artifact and rune, or a flag for experience. Names that match no branch change nothing.
	/// </summary>
	public void addParam(string name, int param0, int param1) {
		if (name == "gold") {
			// A negative gold balance is left untouched. VIPLEVEL reads 0 while gold is negative.
			if (gold >= 0)
				gold += param1;
		} else if (name == "money") {
			money += param1;
		} else if (name == "stamina") {
			stamina += (short)param1;
		} else if (name == "practice") {
			practice += param1;
		} else if (name == "experience") {
			// Any nonzero param0 also passes the experience on to squad heroes.
			addExp(param1, param0 == 0 ? false : true);
		} else if (name == "material") {
			if (materials.ContainsKey((ushort)param0)) {
				materials[(ushort)param0].count += (ushort)param1;
				materials[(ushort)param0].isnew = true;
			} else {
				game.net.data.StoC.db_character_material info = new game.net.data.StoC.db_character_material();
				// The material key packs the treasure type in the high byte and the level in the
				// low byte. Key 0x0305 means type 3, level 5.
				info.idtreasure_type = (uint)((byte)(param0 >> 8));
				info.level = (uint)((byte)(param0 & 0xff));
				info.count = (uint)param1;
				info.isnew = true;
				Material m = new Material(info);
				materials.Add((ushort)param0, m);
			}
		} else if (name == "spirit_food") {
			spirit_food += param1;
		} else if (name == "enchant_stone") {
			enchant_stone += param1;
		} else if (name == "mana") {
			mana += param1;
		} else if (name == "enchant_pick") {
			// The "enchant_pick" name is stored in sliver_pick.
			sliver_pick += param1;
		} else if (name == "stone") {
			stone += param1;
		} else if (name == "reputation") {
			// The level is sampled before and after the change, so the reminder is raised only
			// when the new reputation passes a purchase threshold.
			uint prev = CheckRepLevel();
			reputation += (uint)param1;
			uint now = CheckRepLevel();
			if (now > prev)
				artifact_remind = 1;
		} else if (name == "generalsoul_blue") {
			generalsoul_blue += (short)param1;
		} else if (name == "generalsoul_purple") {
			generalsoul_purple += (short)param1;
		} else if (name == "generalsoul_orange") {
			generalsoul_orange += (short)param1;
		} else if (name == "generalsoul_red") {
			generalsoul_red += (short)param1;
		} else if (name == "fruit1") {
			fruit1 += param1;
		} else if (name == "fruit2") {
			fruit2 += param1;
		} else if (name == "fruit3") {
			fruit3 += param1;
		} else if (name == "fruit4") {
			fruit4 += param1;
		} else if (name == "fruit5") {
			fruit5 += param1;
		} else if (name == "gem_essence") {
			gem_essence += param1;
		} else if (name == "gem_shard") {
			gem_shard += param1;
		} else if (name == "skill_point") {
			skill_point += param1;
		} else if (name == "artifact") {
			// An artifact granted here is built from its template id alone and is not attached to
			// a hero. When the template is already owned, the stored artifact is kept and the new
			// one discarded.
			Artifact ba = new Artifact((ushort)param0);
			if (!Global.character_.artifacts.ContainsKey(ba.idartifact_template))
				Global.character_.artifacts.Add(ba.idartifact_template, ba);
		} else if (name == "nation_contribution") {
			nation_contribution += param1;
		}else if (name == "nation_reputation") {
			nation_reputation += (uint)param1;
		} else if (name == "hero_token") {
			// hero_token_time is stamped with the current craft_match on every hero token change,
			// whether the tokens go up or down.
			Global.character_.hero_token += (uint)param1;
			Global.character_.hero_token_time = Global.character_.craft_match;
		} else if (name == "spirit_skill_money") {
			// Spirit skill money lives on the spirit object, and nation resources below live on
			// Global.nation_.me, not on this character.
			spirit.skill_money += (uint)param1;
		} else if (name == "dark_iron") {
			dark_iron += param1;
		} else if (name == "skytower_challenge") {
			Global.character_.skytower.challenge_times += param1;
		} else if (name == "generalbookcount") {
			Global.character_.generalbookcount += param1;
		} else if (name == "nation_resource") {
			Global.nation_.me.resource += (uint)param1;
		} else if (name == "rune") {
			// A rune is only lowered when the result stays at or above zero; a larger decrease is
			// ignored. A rune that reaches 0 is removed from the map.
			if (Global.character_.runes.ContainsKey((byte)param0)) {
				if (param1 > 0)
					Global.character_.runes[(byte)param0].num += (uint)param1;
				else if ((int)Global.character_.runes[(byte)param0].num + param1 >= 0) {
					Global.character_.runes[(byte)param0].num += (uint)param1;
					if (Global.character_.runes[(byte)param0].num == 0)
						Global.character_.runes.Remove((byte)param0);
				}
			} else if (param1 > 0) {
				Rune r = new Rune();
				r.id_rune = (byte)param0;
				r.num = (uint)param1;
				Global.character_.runes.Add(r.id_rune, r);
			}
		} else if(name == "diamond") {
            diamond += param1;
        } else if (name == "high_stone") {
            high_stone += param1;
        }
	}

	/// <summary>
	/// Installs genid as the hero of its origin. Origin and form come from general_origin, and a
	/// hero with no entry is its own origin. The method returns true on both branches. The
	/// out-of-squad branch copies upgrade data from the hero it replaces, so a hero of that origin
	/// must exist in one of the two collections.
	/// </summary>
	public bool addGeneral(ushort genid, bool isInSquad, uint weaponid, uint armorid, uint artifactid, uint amuletid) {
		ushort origin = genid;
		byte form = 0;
		_general_origin g_o = Global.getTemplate("general_origin", genid) as _general_origin;
		if (g_o != null) {
			origin = g_o.origin;
			form = g_o.form;
		}
		FormGeneral info = null;
		// Any existing hero, in or out of the squad, with the same origin is removed first, so
		// each origin appears only once after the switch.
		foreach (FormGeneral fg in Global.character_.form_generals_.Values) {
			if (fg.origin != null && fg.origin.origin == origin) {
				info = fg;
				// The break right after Remove leaves the loop before the enumerator moves on,
				// which a dictionary changed during enumeration would not allow. The same holds
				// for the list below.
				Global.character_.form_generals_.Remove(info.idgeneral_template);
				break;
			}
		}
		
		GeneralsSimple outinfo = null;
		foreach (GeneralsSimple gs in Global.character_.GeneralsOutSquad) {
			if (gs.origin != null && gs.origin.origin == origin) {
				outinfo = gs;
				Global.character_.GeneralsOutSquad.Remove(gs);
				break;
			}
		}

		if (isInSquad) {
			// Unlike addGenerals, this branch does not check free squad slots. The new hero is
			// built from the given equipment ids and recalculated once stored.
			FormGeneral _g = new FormGeneral(genid, weaponid, armorid, artifactid, amuletid);
			Global.character_.form_generals_[genid] = _g;
			_g.CalcAllParam();
			return true;
		} else {
			// The hero moved out of the squad restarts at level 1 but keeps the upgrade level and
			// experience of the form it replaces.
			GeneralsSimple g = info != null
				? new GeneralsSimple(genid, genid, 1, info.upgrade_lv, info.upgrade_exp)
				: new GeneralsSimple(genid, genid, 1, outinfo.upgrade_lv, outinfo.upgrade_exp);
			Global.character_.GeneralsOutSquad.Add(g);
			return true;
		}
	}

	uint CheckRepLevel() // 检查我的声望可以买到的ID最高的装备ID
	{
		System.Collections.Generic.List<_artifact_template> st_reps = new System.Collections.Generic.List<_artifact_template>();
		st_reps.Clear();

		System.Collections.Hashtable ht = Global.getTemplates("artifact_template");
		foreach (System.Collections.DictionaryEntry item in ht)
		{
			_artifact_template _at = (_artifact_template)item.Value;
			if (_at.canbuy == 1)
				st_reps.Add(item.Value as _artifact_template);
		}
		// List.Sort is not stable, so templates with equal reputation may come out in any order,
		// and on a tie either id can be returned.
		st_reps.Sort(delegate(_artifact_template _a, _artifact_template _b) {
			return _a.reputation.CompareTo(_b.reputation);
		} );

		// Templates are sorted by ascending reputation, so this returns the id of the dearest one
		// the current reputation can afford. It returns 0 when even the cheapest is out of reach.
		// If every template is affordable the loop ends and 0 is also returned.
		for (int i = 0; i < st_reps.Count; i++){
			// Example: with thresholds 100, 200 and 300 and reputation 250, the loop stops at 300
			// and returns the id of the 200 template. With reputation 50 it stops at index 0 and
			// returns 0.
			if (Global.character_.reputation < st_reps[i].reputation){
				uint _id = 0;
				if (i >= 1)
					_id = st_reps[i - 1].idartifact_template;
				return _id;
			}                
		}
		return 0;
	}

	/// <summary>
	/// Adds experience to the character, levels up as far as the pooled total pays, raises
	/// milestone and per-level events, and can also pass the experience on to squad heroes.
	/// </summary>
	public void addExp(int _exp, bool bGeneral) {
		int newexp = experience + _exp;
		short newlevel = level;
		bool is_up = false;
		// Each pass pays for one level out of the pooled experience. With a level 5 requirement of
		// 100 and 250 total, level 4 becomes 5 and 150 is carried forward.
		while (true) {
			// At or beyond max_level, experience is clamped to one below the next requirement so
			// the loop cannot level again. When no such template exists the method returns without
			// changing anything.
			if (newlevel >= Global.max_level) {
				// Example: at max_level with a next requirement of 5000 and newexp 6000, newexp
				// becomes 4999, so the check below breaks the loop and the surplus is lost.
				if (Global.getTemplate("exp_require_character", (uint)(newlevel + 1)) is _exp_require_character topexp) {
					if (newexp >= topexp.exp) {
						newexp = (int)topexp.exp - 1;
					}
				} else return;
			}
			_exp_require_character expinfo = Global.getTemplate("exp_require_character", (uint)(newlevel + 1)) as _exp_require_character;
			if (expinfo == null || newexp < expinfo.exp)
				break;
			++newlevel;
			is_up = true;
			newexp -= (int)expinfo.exp;
		}
		// Milestones compare the old level with the new one, so each fires only on the call that
		// crosses it, even when several levels are gained at once.
		if (level < 10 && newlevel >= 10) { // set role level to 10
			Global.Level10Http();
			__BaseUI.GetMessageBox().HDTAdvert("http://ads.example/event?id=EVENT_ID_LEVEL10");
		}
		if (level < 30 && newlevel >= 30) {
			__BaseUI.GetMessageBox().HDTAdvert("http://ads.example/event?id=EVENT_ID_LEVEL30");
		}
		// The external call fires once per level gained, in ascending order.
		for (short i = (short)(level + 1); i <= newlevel; ++i)
        {
			Global.ExternalCall("LevelUpTo", i);
        }
        // level is assigned before the unlock count below, which compares unlock_level with the
        // new level.
        level = newlevel;
		experience = newexp;
		if (is_up) {
			int new_count = 0;
			// This counts pending new heroes that the new level has now unlocked.
			foreach (uint id in newgenid) {
				_general_template _gt = Global.getGeneralTemplate(id);
				if (_gt.unlock_level <= level)
					new_count++;
			}
			if (new_count > 0)
				Global.newgen_reset(new_count);
            // The battle score is recalculated only when at least one level was gained.
            Global.character_.change_bvscore();
			Logger.Log("Levelup");
			// A channel-specific level-up message is shown when game_data's channel equals one
			// particular value.
			if (Global.game_data["channel"].ToString() == "51") {
				__BaseUI.GetMessageBox().LevelUPTo51(level);
			}
		}
		// Hero experience is shared only when requested. For "experience" rewards, param0 decides
		// this.
		if (!bGeneral)
			return;
		// Each squad hero receives the full _exp amount passed in, not the remainder left after
		// levelling, along with the new character level. The early return in the max-level case
		// skips this as well.
		foreach (FormGeneral info in form_generals_.Values)
			info.addExp(_exp, (ushort)level);
	}
	
#region equipment
	/// <summary>
	/// Keyed by equipment id. An equipped item is referenced both here and from its hero's
	/// equipments array.
	/// </summary>
	public System.Collections.Generic.Dictionary<byte, Equipment> equipments = new System.Collections.Generic.Dictionary<byte, Equipment>();
	public System.Collections.Generic.Dictionary<byte, Amulet> amulets = new System.Collections.Generic.Dictionary<byte, Amulet>();
	public System.Collections.Generic.List<EventTimeline> Events = new System.Collections.Generic.List<EventTimeline>();
	public System.Collections.Generic.List<EventTimeline> FlowerEvents = new System.Collections.Generic.List<EventTimeline>();
	public Equipment addEquipment(game.net.data.StoC.db_character_equipment d) {
		Equipment e = new Equipment(d);
		equipments[e.id] = e;
		// 65535 means not equipped. Type 1 goes into equipment slot 0, and every other type into
		// slot 1.
		if (e.idgeneral_template != 65535) {
			FormGeneral g = getFormGeneral(e.idgeneral_template);
			// Equipment owned by a hero outside the squad is stored but not attached to anyone.
			if (g != null) {
				_equipment_main em = Global.getTemplate("equipment_main", e.idequipment_main) as _equipment_main;
				if (em.idequipment_type == 1)
					g.equipments[0] = e;
				else
					g.equipments[1] = e;
			}
		}
		return e;
	}
	/// <summary>
	/// Only the record here is dropped. A FormGeneral that holds this item in equipments[0] or [1]
	/// keeps its reference.
	/// </summary>
	public void remEquipment(byte id) {
		Equipment ge = getEquipment(id);
		if (ge == null) return;
		equipments.Remove(id);
	}
	public Equipment getEquipment(byte id) {
		if (equipments.ContainsKey(id))
			return equipments[id];
		return null;
	}
	public Amulet addAmulet(game.net.data.StoC.db_character_amulet d) {
		Amulet a = new Amulet(d);
		amulets[a.id] = a;
		
		// 65535 means the amulet is not equipped. An equipped amulet triggers a recalculation of
		// the owner's parameters.
		if (a.idgeneral_template != 65535)
			if (form_generals_.ContainsKey(a.idgeneral_template)) {
				FormGeneral g = form_generals_[a.idgeneral_template];
				if (g != null) {
					g.amulet = a;
					g.CalcAllParam();
				}
			}
		return a;
	}
	/// <summary>
	/// As with equipment, the owning hero's amulet field is not cleared.
	/// </summary>
	public void remAmulet(byte id) {
		Amulet ge = getAmulet(id);
		if (ge == null) return;
		amulets.Remove(id);
	}
	public Amulet getAmulet(byte id) {
		if (amulets.ContainsKey(id))
			return amulets[id];
		return null;
	}
#endregion

#region gem
	/// <summary>
	/// Keyed by gem id, and a later record for the same id replaces the earlier one.
	/// </summary>
	public System.Collections.Generic.Dictionary<UInt16, Gem> gems = new System.Collections.Generic.Dictionary<ushort, Gem>();
	public Gem addGem(game.net.data.StoC.db_character_gem d) {
		Gem g = new Gem(d);
		gems[g.id] = g;
		return g;
	}
	public void remGem(UInt16 id) {
		Gem ge = getGem(id);
		if (ge == null) return;
		gems.Remove(id);
	}
	public Gem getGem(UInt16 id) {
		if (gems.ContainsKey(id))
			return gems[id];
		return null;
	}
	/// <summary>
	/// Counts gems not set into an amulet (idamulet 0) whose slot value is below 16.
	/// </summary>
	public int gem_slot_count() {
		int c = 0;
		foreach (Gem g in gems.Values)
			if (g.idamulet == 0 && g.slot < 16)
				c++;
		return c;
	}
	/// <summary>
	/// Counts amulets not worn by a hero (65535) whose slot value is below 16.
	/// </summary>
	public int amulet_slot_count() {
		int c = 0;
		foreach (Amulet a in amulets.Values)
			if (a.idgeneral_template == 65535 && a.slot < 16)
				c++;
		return c;
	}
#endregion

#region quest
	// <data.quest.id, quest.data>
	public System.Collections.Generic.Dictionary<ushort, Quest> quests = new System.Collections.Generic.Dictionary<ushort, Quest>();
	// 已经完成的 和 记录的任务的列表
	public System.Collections.Generic.Dictionary<ushort, Quest> trace_finished = new System.Collections.Generic.Dictionary<ushort, Quest>();
	/// <summary>
	/// trace_main, trace_sub and trace_daily hold quests whose condition is not yet met, split by
	/// quest types 1, 8 and 2. updateQuest moves a quest from them into trace_finished.
	/// </summary>
	public System.Collections.Generic.Dictionary<ushort, Quest> trace_main = new System.Collections.Generic.Dictionary<ushort, Quest>();
	public System.Collections.Generic.Dictionary<ushort, Quest> trace_sub = new System.Collections.Generic.Dictionary<ushort, Quest>();
	public System.Collections.Generic.Dictionary<ushort, Quest> trace_daily = new System.Collections.Generic.Dictionary<ushort, Quest>();
	public OnlineInfo OnlineGift = new OnlineInfo();
	public SealMonsterInfo sealmonsterinfo = new SealMonsterInfo();
	/// <summary>
	/// The quest is stored in quests before it is filed. Unfinished quests need a quest template,
	/// because its idquest_type picks the list.
	/// </summary>
	public void addQuests(game.net.data.StoC.db_character_quest quest) {
		Quest Q = new Quest(quest);
		quests[Q.idquest] = Q;
		// Quests whose condition is met go to the finished list. Others are filed by type: 1 main,
		// 2 daily, 8 sub. Any other type is tracked only in quests.
		if (Q.condition_flag) {
			trace_finished[Q.idquest] = Q;
		}
		else {
			_quest _q = Global.getTemplate("quest", Q.idquest) as _quest;
			int type = _q.idquest_type;
			if (type == 1) {
				trace_main[Q.idquest] = Q;
			} else if (type == 2) {
				trace_daily[Q.idquest] = Q;
			} else if (type == 8) {
				trace_sub[Q.idquest] = Q;
			}
		}
	}
	public Quest getQuest(UInt16 id) {
		if (quests.ContainsKey(id))
			return quests[id];
		return null;
	}
	//返回领取奖励的第一个任务
	public Quest getFirstQuest() {
		Quest q = null;
		// The finished list takes priority. Within a list, the quest with the earliest
		// refresh_time wins.
		if (trace_finished.Count > 0)
		{
			foreach (System.Collections.Generic.KeyValuePair<ushort, Quest> pair in trace_finished)
			{
				if (q == null)
					q = pair.Value;
				else {
					// The strict comparison keeps the quest seen first on a tie, and that order is
					// whatever the dictionary enumerates. Example: refresh times 30 then 10 pick
					// the second quest.
					if (q.refresh_time > pair.Value.refresh_time)
						q = pair.Value;
				}
			}
		}
		else if (trace_main.Count > 0)
		{
			foreach (System.Collections.Generic.KeyValuePair<ushort, Quest> pair in trace_main)
			{
				if (q == null)
					q = pair.Value;
				else {
					if (q.refresh_time > pair.Value.refresh_time)
						q = pair.Value;
				}
			}
		}
		return q;
	}

	/// <summary>
	/// Quest updates are applied before activity updates, each in packet order.
	/// </summary>
	public void handleQuests(System.IO.MemoryStream stream, object arg) {
		game.net.data.StoC.SCQuest_0x106 p = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCQuest_0x106>(stream);
		foreach (game.net.data.StoC.SCQuestOne oneQuest in p.quests) {
			updateQuest(oneQuest);
		}
		foreach (game.net.data.StoC.db_character_activity oneAct in p.acts) {
			updateActivity(oneAct);
		}
	}

	/// <summary>
	/// Keyed by hero origin id. Each entry holds star counts per tree, read by
	/// GetDivineGeneralLevel and GetDivineGeneralTemplate.
	/// </summary>
	public System.Collections.Generic.Dictionary<ushort, DivineGeneralStar> divinegeneralstars = new System.Collections.Generic.Dictionary<ushort, DivineGeneralStar>();
	/// <summary>
	/// The first time an origin and tree pair is seen it starts at 1 star. Each later call adds
	/// one.
	/// </summary>
	public void addDivineGeneralStar(ushort origin, byte treeid) {
		if (divinegeneralstars.ContainsKey(origin)) {
			divinegeneralstars[origin].setTreeStar(treeid, (ushort)(divinegeneralstars[origin].getTreeStar(treeid) + 1));
		} else {
			DivineGeneralStar dgs = new DivineGeneralStar();
			dgs.origin = origin;
			dgs.setTreeStar(treeid, 1);
			divinegeneralstars.Add(origin, dgs);
		}
	}

	/// <summary>
	/// Decides whether a special-event hero is visible. special_event 0, any value other than 1,
	/// and a missing template all give false. For special_event 1, only ids 211, 234, 239 and 37
	/// can be visible, and any other id gives false.
	/// </summary>
	public bool isGeneralVisible(UInt16 genid) {
		_general_template _gt = Global.getTemplate("general_template", genid) as _general_template;
		if (_gt != null)
		{
			switch (_gt.special_event)
			{
				case 0:
					return false;
				case 1:
					switch (genid)
					{
						// 211 shows once hero 22 is owned, in the squad or out of it. 234 always
						// shows. 239 needs campaign 72 finished. 37 needs character level 80 or
						// more and campaign 313 finished.
						case 211:
							bool has_linjun = false;
							foreach (GeneralsSimple gs in GeneralsOutSquad) {
								if (gs.id == 22)
									has_linjun = true;
							}
							if (form_generals_.ContainsKey(22) || has_linjun)
								return true;
							return false;
						case 234:
							{
								return true;
							}
						case 239:
							{
								if (Global.character_.campaigns_.ContainsKey(72))
								{
									if (Global.character_.campaigns_[72].finished)
										return true;
									return false;
								}
								return false;
							}
						case 37:
							{
								if (Global.character_.level >= 80)
								{
									if (Global.character_.campaigns_.ContainsKey(313))
									{
										if (Global.character_.campaigns_[313].finished)
											return true;
										return false;
									}
									return false;
								}
								return false;
							}
					}
					return false;
			}
		}
		return false;
	}

	public void updateQuest(game.net.data.StoC.SCQuestOne onequest) {
		ushort idquest = (ushort)onequest.info.idquest;
		// State 0 adds the quest if it is new, state 1 updates progress, and state 2 marks the
		// reward as taken.
		if (onequest.state == 0) {
			// A state-0 update for a quest already known is ignored, so it cannot reset stored
			// progress.
			if (!quests.ContainsKey(idquest))
				addQuests(onequest.info);
		} else if (onequest.state == 1) {
			if (quests.ContainsKey(idquest)) {
				quests[idquest].condition_param = onequest.info.condition_param;
				quests[idquest].condition_flag = onequest.info.condition_flag;
				// A quest whose condition is met leaves its type list and joins the finished list.
				if (onequest.info.condition_flag) {
					if (!trace_finished.ContainsKey(idquest))
						trace_finished[idquest] = quests[idquest];
					// Only the first matching type list is cleared, through the else-if chain.
					if (trace_main.ContainsKey(idquest))
						trace_main.Remove(idquest);
					else if (trace_sub.ContainsKey(idquest))
						trace_sub.Remove(idquest);
					else if (trace_daily.ContainsKey(idquest))
						trace_daily.Remove(idquest);
				}
			}
		} else if (onequest.state == 2) {
			if (quests.ContainsKey(idquest)) {
				// The quest stays in quests with state true, so getQuest still returns it after
				// the reward is taken.
				quests[idquest].state = true;
				if (trace_finished.ContainsKey(idquest))
					trace_finished.Remove(idquest);
			}
		}
	}

	/// <summary>
	/// A later record for the same activity id replaces the stored Activity object.
	/// </summary>
	public void addActs(game.net.data.StoC.db_character_activity d) {
		Activity a = new Activity(d);
		acts[a.idactivity] = a;
	}
	public void updateActivity(game.net.data.StoC.db_character_activity oneact) {
		addActs(oneact);
	}
#endregion

#region 活动奖励
	public System.Collections.Generic.Dictionary<uint, Activity> acts = new System.Collections.Generic.Dictionary<uint, Activity>();
	public System.Collections.Generic.Dictionary<uint, Activity_Reward> act_rewards = new System.Collections.Generic.Dictionary<uint, Activity_Reward>();
	public System.Collections.Generic.Dictionary<ushort, GeneralBook> generalbooks = new System.Collections.Generic.Dictionary<ushort, GeneralBook>();
	/// <summary>
	/// An existing reward is updated in place through Set, so references already held to it stay
	/// valid.
	/// </summary>
	public void addActReward(game.net.data.StoC.db_character_activity_reward d) {
		if (act_rewards.ContainsKey(d.idact_reward)) {
			act_rewards[d.idact_reward].Set(d);
		} else {
			Activity_Reward a = new Activity_Reward(d);
			act_rewards[a.idact_reward] = a;
		}
	}
	public System.Collections.Generic.Dictionary<uint, Sevenday> sevendays = new System.Collections.Generic.Dictionary<uint, Sevenday>();
	public System.Collections.Generic.List<bool> sevendaysopen = new System.Collections.Generic.List<bool>();
	/// <summary>
	/// 0 when no record exists for idx.
	/// </summary>
	public byte getSevendaysGot(uint idx) {
		byte ret = 0;
		if (sevendays.ContainsKey(idx))
			ret = sevendays[idx].got;
		return ret;
	}
	/// <summary>
	/// Reward records are merged and counted before the activities are stored, so set_reward_num
	/// sees flags from this packet but not the changes made by update below.
	/// </summary>
	public void handelActvity(System.IO.MemoryStream stream, object arg) {
		if (stream == null)
			return;
		game.net.data.StoC.SCActivity_0x163 pkt = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCActivity_0x163>(stream);
		foreach (game.net.data.StoC.db_character_activity_reward act_re in pkt.act_rewards)
			Global.character_.addActReward(act_re);
		set_reward_num();
		foreach (game.net.data.StoC.db_character_activity act in pkt.acts) {
			Global.character_.addActs(act);
			// The activity is read back after addActs so the entry just stored updates its reward
			// record.
			Activity a = acts[act.idactivity];
			// The reward named by the activity's template must already be in act_rewards, since it
			// is indexed directly.
			act_rewards[a.temp.idreward].update(a);
		}
	}
    /// <summary>
    /// The global count is reset to 0 first, so it reflects only act_rewards as it stands now.
    /// </summary>
    public void set_reward_num() {
        Global._quest_act_num = 0;
        foreach (Activity_Reward a in act_rewards.Values) {
            // This counts rewards that are finished and whose refresh time has already passed.
            if (a.finished_flag && a.refresh <= TimeUtil.Now)
                Global._quest_act_num++;
        }
    }

#endregion

#region cooldown
	/// <summary>
	/// Cooldowns are keyed by a byte id, and campaign cooldowns below by a uint id. Both getters
	/// return null for unknown ids.
	/// </summary>
	public System.Collections.Generic.Dictionary<byte, Cooldown> cooldowns = new System.Collections.Generic.Dictionary<byte, Cooldown>();
	public Cooldown getCooldown(byte id) {
		if (cooldowns.ContainsKey(id))
			return cooldowns[id];
		return null;
	}
    public System.Collections.Generic.Dictionary<uint, Cooldown> campaign_cooldowns = new System.Collections.Generic.Dictionary<uint, Cooldown>();
    public Cooldown getCampaignCooldown(uint id) {
        if (campaign_cooldowns.ContainsKey(id))
            return campaign_cooldowns[id];
        return null;
    }
#endregion

#region anecdote
	// <data.Anecdote.id, Anecdote.data>
	public System.Collections.Generic.Dictionary<ushort, AnecdoteReward> anecdoterewards = new System.Collections.Generic.Dictionary<ushort, AnecdoteReward>();
#endregion

#region material
	// <data.material.id, material.data>
	public System.Collections.Generic.Dictionary<ushort, Material> materials = new System.Collections.Generic.Dictionary<ushort, Material>();
	public Material getMaterial(UInt16 id) {
		if (id == 0) return null;
		if (materials.ContainsKey(id))
			return materials[id];
		else {
			game.net.data.StoC.db_character_material info = new game.net.data.StoC.db_character_material();
			info.count = 0;
			// A material not yet owned is created with count 0 and cached, so callers always get
			// an object for a nonzero id. The id is split into high byte type and low byte level.
			info.idtreasure_type = (uint)((byte)(id >> 8));
			info.level = (uint)((byte)(id & 0xff));
			materials[id] = new Material(info);
		}
		return materials[id];
	}
#endregion

#region guild
	// <data.guilds.id, Guild>
	public System.Collections.Generic.Dictionary<ulong, Guild> guilds = new System.Collections.Generic.Dictionary<ulong, Guild>();
	/// <summary>
	/// Recruit requests keyed by applicant user id. request_sorted is the ordered copy shown after
	/// each change.
	/// </summary>
	public System.Collections.Generic.Dictionary<ulong, GuildRecruitList> recruits = new System.Collections.Generic.Dictionary<ulong, GuildRecruitList>();
	/// <summary>
	/// Guild members keyed by member id. member_sorted and members_sort are views rebuilt from it.
	/// </summary>
	public System.Collections.Generic.Dictionary<ulong, GuildMember> members = new System.Collections.Generic.Dictionary<ulong, GuildMember>();
	/// <summary>
	/// handelGuilds and pos_guildinfo run msgs_sort after appending, which puts the newest time_tag
	/// first.
	/// </summary>
	public System.Collections.Generic.List<GuildMessage> msgs = new System.Collections.Generic.List<GuildMessage>();

	/// <summary>
	/// Kept in step with guilds by addGuild, which removes a replaced guild before adding the new
	/// one.
	/// </summary>
	public System.Collections.Generic.List<Guild> guilds_sort = new System.Collections.Generic.List<Guild>();
	/// <summary>
	/// Donation ranking built by make_member_sort. It is separate from member_sorted, which lists
	/// every member.
	/// </summary>
	public System.Collections.Generic.List<GuildMember> members_sort = new System.Collections.Generic.List<GuildMember>();
	/// <summary>
	/// Column for member_sorted. It is set to an empty string when the player leaves a guild, which
	/// falls through to the name-only default in tosort_member.
	/// </summary>
	public string member_sort_by = "class";

	/// <summary>
	/// At most one application per guild id, since the key is idguild.
	/// </summary>
	public System.Collections.Generic.Dictionary<ulong, _recruit_list> apply_list = new System.Collections.Generic.Dictionary<ulong, _recruit_list>();
	/// <summary>
	/// Rebuilt from recruits by make_request and sorted by apply_time, newest first.
	/// </summary>
	public System.Collections.Generic.List<GuildRecruitList> request_sorted = new System.Collections.Generic.List<GuildRecruitList>();
	public System.Collections.Generic.List<GuildMember> member_sorted = new System.Collections.Generic.List<GuildMember>();
	public System.Collections.Generic.List<Guild> guilds_sorted = new System.Collections.Generic.List<Guild>();
	private string guild_sort_by = "level";
	
	public void addGuild(game.net.data.StoC.SCGuildOne ginfo)
	{
		// A new Guild object replaces any stored one rather than being updated in place, so
		// references to the old object go stale.
		Guild g = new Guild();
		g.Set(ginfo.guild);
		g.master_name = ginfo.master_name;
		g.size = (int)ginfo.member_count;
		// A guild being replaced is taken out of the sort list and the active count first, so
		// active_guilds is never counted twice.
		if (guilds.ContainsKey(ginfo.guild.id))
		{
			Guild og = guilds[ginfo.guild.id];
			guilds_sort.Remove(og);
			if (og.active)
				active_guilds--;
		}
		guilds[ginfo.guild.id] = g;
		guilds_sort.Add(g);
		if (g.active)
			active_guilds++;
	}
	public Guild getGuild(ulong id) {
		if (guilds.ContainsKey(id))
			return guilds[id];
		return null;
	}
	public void addGuildRecruit(game.net.data.StoC.SCGuildRecruitListOne rinfo) {
		// A delete for an unknown user falls through and stores the record.
		if (rinfo.todelete && recruits.ContainsKey(rinfo.data.iduser)) {
			recruits.Remove(rinfo.data.iduser);
		} else {
			GuildRecruitList r = new GuildRecruitList();
			r.Set(rinfo.data);
			r.level = (int)rinfo.level;
			r.name = rinfo.name;
			r.arena_rank = (int)rinfo.arena_rank;
			recruits[rinfo.data.iduser] = r;
		}
		// request_sorted is rebuilt and sorted after every single record, so a packet with n
		// recruit records sorts n times.
		make_request();
	}
	public void addGuildMember(game.net.data.StoC.SCGuildMemberOne minfo) {
		if (minfo.isleave) {
			// When the player leaves, all guild state is cleared and the kick flag is raised.
			if (Global.character_.id == minfo.id) { // it's me ~!
				LoadScreen ls = UnityEngine.GameObject.Find("LoadUI").GetComponent("LoadScreen") as LoadScreen;
				idguild = 0;
				guilds.Clear();
				recruits.Clear();
				members.Clear();
				msgs.Clear();
				guilds_sort.Clear();
				members_sort.Clear();
				// With an empty column, tosort_member uses its name-only default. apply_list and
				// the sorted lists are not cleared here.
				member_sort_by = String.Empty;
				Guild.kicked = true;
			} else {
				if (members.ContainsKey(minfo.id)) {
					GuildMember m = members[minfo.id];
					members_sort.Remove(m);
					members.Remove(minfo.id);
				}
			}
		} else {
			GuildMember m = new GuildMember();
			m.Set(minfo.data);
			m.sid = minfo.sid;
			m.id = minfo.id;
			m.name = minfo.name;
			// Members from another server get a ".s" plus server id suffix, as in makeFullName.
			if (m.sid != Global.character_.SID)
				m.name = m.name + ".s" + minfo.sid;
			// The icon value becomes a resource name with a "face" prefix.
			m.icon = "face" + minfo.icon;
			m.last_login = minfo.last_login;
			m.level = (UInt16)minfo.level;
			m.sex = minfo.sex;
			m.last_logout = minfo.last_logout;
			m.isonline = minfo.isonline;
			m.calc_today();
			// The replaced member keeps its loaded icon texture.
			if (members.ContainsKey(minfo.id)) {
				GuildMember old = members[minfo.id];
				members_sort.Remove(old);
				m.texIcon = old.texIcon;
			}
			members[minfo.id] = m;
		}
		// member_sorted is rebuilt on every call, including departures and the player's own leave.
		make_member();
	}
	public GuildMember getGuildMember(ulong id) {
		if (members.ContainsKey(id))
			return members[id];
		return null;
	}
	/// <summary>
	/// The template's :str1:, :str2: and :str3: placeholders are replaced in that order. The text
	/// is then laid out at width 500 in cyan, left-aligned. The message is appended unsorted, and
	/// callers sort msgs afterwards.
	/// </summary>
	public void addGuildMessage(game.net.data.StoC.db_guild_message minfo) {
		GuildMessage m = new GuildMessage();
		m.Set(minfo);
		_guild_message_type gmt = Global.getTemplate("guild_message_type", minfo.type) as _guild_message_type;
		string str = gmt.message.Replace(":str1:", minfo.msg_str1);
		str = str.Replace(":str2:", minfo.msg_str2);
		str = str.Replace(":str3:", minfo.msg_str3);
		m.drawsect = new ScenarioSection();
		m.drawsect.max_width = 500;
		m.drawsect.start_color = __BaseUI._clrCyan;
		m.drawsect.makes_string(str, __BaseUI._textNLeft);
		msgs.Add(m);
	}
	/// <summary>
	/// Applies the guild, then members, messages and recruits, then rebuilds the donation ranking
	/// and re-sorts messages. The stream is not null-checked before deserializing.
	/// </summary>
	public void handelGuilds(System.IO.MemoryStream stream, object arg) {
		Logger.Log("handelGuilds");
		game.net.data.StoC.SCGuildUpdates_0x116 pkt = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCGuildUpdates_0x116>(stream);
		if (pkt.guild != null)
			addGuild(pkt.guild);
		foreach (game.net.data.StoC.SCGuildMemberOne minfo in pkt.member)
			addGuildMember(minfo);
		foreach (game.net.data.StoC.db_guild_message minfo in pkt.messages)
			addGuildMessage(minfo);
		foreach (game.net.data.StoC.SCGuildRecruitListOne minfo in pkt.recruit)
			addGuildRecruit(minfo);
		make_member_sort();
		msgs_sort();
	}
	public void make_member_sort() {
		members_sort.Clear();
		// Example: if NextOClock(5) is tomorrow at 05:00, the cutoff is today at 05:00, and a
		// member whose donate_refresh is after it and whose today_donate is nonzero is listed.
		foreach (GuildMember m in members.Values) {
			// This lists only members who donated since the last 05:00 reset. NextOClock(5) minus
			// one day gives that reset.
			if (m.donate_refresh > TimeUtil.NextOClock(5) - 86400 && m.today_donate != 0)
				members_sort.Add(m);
		}
		// Members are sorted by donation, highest first, with ties broken by name in reverse
		// order.
		members_sort.Sort(delegate(GuildMember a, GuildMember b) {
			if (b.today_donate != a.today_donate)
				return b.today_donate.CompareTo(a.today_donate);
			return b.name.CompareTo(a.name);
		});
	}
	/// <summary>
	/// idguild 0 means no guild, and then only the id changes. Guild data already stored is left as
	/// it is.
	/// </summary>
	public void pos_guildinfo(game.net.data.StoC.SCGuildInfo pkt) {
		Global.character_.idguild = pkt.myguild;
		if (Global.character_.idguild > 0) {
			Global.character_.addGuild(pkt.guild);
			foreach (game.net.data.StoC.SCGuildRecruitListOne rinfo in pkt.recruits)
			{
				Global.character_.addGuildRecruit(rinfo);
			}
			foreach (game.net.data.StoC.SCGuildMemberOne minfo in pkt.members)
				Global.character_.addGuildMember(minfo);
			foreach (game.net.data.StoC.db_guild_message minfo in pkt.msgs)
				Global.character_.addGuildMessage(minfo);
		}
		msgs_sort();
	}
	public void add_apply_list(game.net.data.StoC.db_recruit_list d) {
		_recruit_list r = new _recruit_list();
		r.Set(d);
		apply_list[d.idguild] = r;
	}
	public void handelMyguild(System.IO.MemoryStream stream, object arg) {
		Logger.Log("handelMyguild");
		game.net.data.StoC.SCMyGuildInfo_0x12f pkt = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCMyGuildInfo_0x12f>(stream);
		if (pkt.info != null)
			pos_guildinfo(pkt.info);
	}
	public void handelApplyList(System.IO.MemoryStream stream, object arg) {
		Logger.Log("handelMyApply");
		game.net.data.StoC.SCApplyListDelete_0x130 pkt = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCApplyListDelete_0x130>(stream);
		if (pkt.info != null) {
			pos_guildinfo(pkt.info);
			// The apply list is cleared only after the guild info has been applied.
			apply_list.Clear();
		}
	}
	public void msgs_sort() {
		msgs.Sort(delegate(GuildMessage a, GuildMessage b) {
			return (int)(b.time_tag - a.time_tag);
		});
	}
	/// <summary>
	/// Recruits are cleared only when the packet's state is true.
	/// </summary>
	public void handelRecruitsClear(System.IO.MemoryStream stream, object arg) {
		game.net.data.StoC.SCGuildRecruitClear_0x15e pkt = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCGuildRecruitClear_0x15e>(stream);
		if (pkt.state) {
			recruits.Clear();
			make_request();
		}
	}
	private void make_request() {
		request_sorted.Clear();
		foreach (GuildRecruitList r in recruits.Values) {
			request_sorted.Add(r);
		}
		tosort_request();
	}
	/// <summary>
	/// Newest application first, by apply_time.
	/// </summary>
	public void tosort_request() {
		request_sorted.Sort(delegate(GuildRecruitList a, GuildRecruitList b) {
			return (int)(b.apply_time - a.apply_time);
		});
	}
	public void change_member_sort(string sort_by) {
		// Choosing the same column again flips the direction. A new column starts descending.
		if (member_sort_by == sort_by)
			member_sort_asc = !member_sort_asc;
		else
			member_sort_asc = false;
		member_sort_by = sort_by;
		make_member();
	}
	/// <summary>
	/// Lists every member, then sorts by the current column and direction.
	/// </summary>
	private void make_member() {
		member_sorted.Clear();
		foreach (GuildMember m in members.Values) {
			member_sorted.Add(m);
		}
		tosort_member(member_sort_by);
	}
	/// <summary>
	/// Each column compares ascending or descending by member_sort_asc, with the name as tiebreak
	/// in the same direction. The "logout" column orders by online status first, and in descending
	/// order online members come first, since true compares greater than false.
	/// </summary>
	public void tosort_member(string sort_by) {
		member_sorted.Sort(delegate(GuildMember a, GuildMember b) {
			switch (sort_by) {
				case "today_contribution":
					if (member_sort_asc) {
						if (a.today_contribution != b.today_contribution)
							return a.today_contribution.CompareTo(b.today_contribution);
						return a.name.CompareTo(b.name);
					} else {
						if (a.today_contribution != b.today_contribution)
							return b.today_contribution.CompareTo(a.today_contribution);
						return b.name.CompareTo(a.name);
					}
				case "total_contribution":
					if (member_sort_asc) {
						if (a.total_contribution != b.total_contribution)
							return a.total_contribution.CompareTo(b.total_contribution);
						return a.name.CompareTo(b.name);
					} else {
						if (a.total_contribution != b.total_contribution)
							return b.total_contribution.CompareTo(a.total_contribution);
						return b.name.CompareTo(a.name);
					}
				case "level":
					if (member_sort_asc) {
						if (a.level != b.level)
							return a.level.CompareTo(b.level);
						return a.name.CompareTo(b.name);
					} else {
						if (a.level != b.level)
							return b.level.CompareTo(a.level);
						return b.name.CompareTo(a.name);
					}
				case "class":
					if (member_sort_asc) {
						if (a.class_type != b.class_type)
							return a.class_type.CompareTo(b.class_type);
						return a.name.CompareTo(b.name);
					} else {
						if (a.class_type != b.class_type)
							return b.class_type.CompareTo(a.class_type);
						return b.name.CompareTo(a.name);
					}
				case "logout":
					if (member_sort_asc) {
						if (a.isonline != b.isonline)
							return a.isonline.CompareTo(b.isonline);
						if (a.last_logout != b.last_logout)
							return a.last_logout.CompareTo(b.last_logout);
						return a.name.CompareTo(b.name);
					} else {
						if (a.isonline != b.isonline)
							return b.isonline.CompareTo(a.isonline);
						if (a.last_logout != b.last_logout)
							return b.last_logout.CompareTo(a.last_logout);
						return b.name.CompareTo(a.name);
					}
				default:
					if (member_sort_asc) {
						return a.name.CompareTo(b.name);
					} else
						return b.name.CompareTo(a.name);
			}
		});
	}
	public void change_guild_sort(string sort_by) {
		change_guild_sort(sort_by, false);
	}
	public void change_guild_sort(string sort_by, bool force_order) {
		// force_order resets the direction to descending even for the same column.
		if (guild_sort_by == sort_by && ! force_order)
			guild_sort_asc = !guild_sort_asc;
		else {
			guild_sort_asc = false;
			guild_sort_by = sort_by;
		}
		make_guild();
	}
	/// <summary>
	/// Lists every stored guild, then sorts by the current column.
	/// </summary>
	private void make_guild() {
		guilds_sorted.Clear();
		foreach (Guild g in guilds.Values) {
			guilds_sorted.Add(g);
		}
		tosort_guilds(guild_sort_by);
	}
	/// <summary>
	/// Unknown columns always sort by name descending and ignore guild_sort_asc.
	/// </summary>
	private void tosort_guilds(string sort_by) {
		guilds_sorted.Sort(delegate(Guild a, Guild b) {
			switch (sort_by) {
				case "member":
					if (guild_sort_asc) {
						if (a.size != b.size)
							return a.size.CompareTo(b.size);
						return a.name.CompareTo(b.name);
					} else {
						if (a.size != b.size)
							return b.size.CompareTo(a.size);
						return b.name.CompareTo(a.name);
					}
				case "level":
					if (guild_sort_asc) {
						if (a.level != b.level)
							return a.level.CompareTo(b.level);
						return a.name.CompareTo(b.name);
					} else {
						if (a.level != b.level)
							return b.level.CompareTo(a.level);
						return b.name.CompareTo(a.name);
					}
				default:
					return b.name.CompareTo(a.name);
			}
		});
	}
#endregion

#region world map

	public System.Collections.Generic.Dictionary<ushort, System.Collections.Generic.List<TalentArmy>> campaignTalentArmys = new System.Collections.Generic.Dictionary<ushort, System.Collections.Generic.List<TalentArmy>>();
	public void handleTalentArmy(System.Collections.Generic.List<game.net.data.StoC.db_character_talent_army> armys, ushort idcampaign) {
		// The troop list for a campaign is fully replaced on every call.
		if (campaignTalentArmys.ContainsKey(idcampaign))
        {
			campaignTalentArmys.Remove(idcampaign);
        }
		campaignTalentArmys.Add(idcampaign, new System.Collections.Generic.List<TalentArmy>());
		foreach (game.net.data.StoC.db_character_talent_army p in armys) {
			TalentArmy t = new TalentArmy();
			t.Set(p);
			campaignTalentArmys[idcampaign].Add(t);
		}
	}
#endregion

#region sealdevil
	/// <summary>
	/// Seal devil campaign ids, added once each by handleSealDevilUnlock.
	/// </summary>
	public System.Collections.Generic.List<uint> sd_campaign = new System.Collections.Generic.List<uint>();
	public void handleSealDevilUnlock(System.IO.MemoryStream stream, object arg) {
		game.net.data.StoC.SCSealDevilUnlock_0x16b pkt = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCSealDevilUnlock_0x16b>(stream);
		if (!sd_campaign.Contains(pkt.id))
			sd_campaign.Add(pkt.id);
	}

	public System.Collections.Generic.Dictionary<ulong, SealDevilGroup> sealdevilgroups = new System.Collections.Generic.Dictionary<ulong, SealDevilGroup>();
	public void handleSealDevilGroup(System.IO.MemoryStream stream, object arg) {
		game.net.data.StoC.SCSealDevilGroups_0x169 pkt = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCSealDevilGroups_0x169>(stream);
		foreach (game.net.data.StoC.SealDevilGroupOne pkt_g in pkt.groups) {
			// Groups are keyed by leader id, and a disbanded group is dropped.
			if (pkt_g.disband) {
				sealdevilgroups.Remove(pkt_g.idleader);
			} else {
				SealDevilGroup sdg = new SealDevilGroup();
				sdg.unpack(pkt_g);
				sealdevilgroups[pkt_g.idleader] = sdg;
			}
		}
	}
#endregion

#region viprewards
	public System.Collections.Generic.List<uint> viprewards = new System.Collections.Generic.List<uint>();
#endregion

#region skill
	// 角色拥有的技能，不是模版
	public System.Collections.Generic.Dictionary<ushort, Skill> skills = new System.Collections.Generic.Dictionary<ushort, Skill>();
	/// <summary>
	/// The first ArmyType seen for an id is kept. Later records for the same id are ignored, and
	/// the stored one is returned.
	/// </summary>
	public ArmyType addArmyType(game.net.data.StoC.db_character_armytype d) {
		ushort id = (ushort)d.idarmy_template;
		if (!army_types.ContainsKey(id)) {
			ArmyType a = new ArmyType(d);
			army_types[id] = a;
		}
		return army_types[id];
	}
	public void remArmyType(ushort id) {
		if (army_types.ContainsKey(id))
			army_types.Remove(id);
	}
	public ArmyType getArmyType(ushort id) {
		if (army_types.ContainsKey(id))
			return army_types[id];
		return null;
	}
#endregion

#region armytype
	// 角色拥有的兵种，不是模版
	public System.Collections.Generic.Dictionary<ushort, ArmyType> army_types = new System.Collections.Generic.Dictionary<ushort, ArmyType>();
	public Skill addSkill(game.net.data.StoC.db_character_skill d) {
		ushort id = (ushort)d.idskill;
		// A skill id already owned is returned unchanged, without reading d.
		if (!skills.ContainsKey(id)) {
			Skill a = new Skill(d);
			skills[id] = a;
			_skill skilltemplate = Global.getTemplate("skill", id) as _skill;
			// A skill that upgrades a former one replaces it. If the hero under key 0 had the
			// former skill active, it switches to the new one.
			if (skilltemplate != null && skilltemplate.former_skill != 0) {
				skills.Remove(skilltemplate.former_skill);
				// form_generals_[0] is indexed directly, so a squad hero with key 0 has to exist
				// when an upgraded skill arrives.
				if (Global.character_.form_generals_[0].activeskill == skilltemplate.former_skill) {
					Global.character_.form_generals_[0].activeskill = skilltemplate.id;
					Global.character_.form_generals_[0].activeskillinfo = skilltemplate;
				}
			}
		}
		return skills[id];
	}
	public void remSkill(UInt16 id) {
		if (skills.ContainsKey(id))
			skills.Remove(id);
	}
	public Skill getSkill(UInt16 id) {
		if (skills.ContainsKey(id))
			return skills[id];
		return null;
	}
#endregion

#region multi_param
	public RechargeActivity recharge_activity = new RechargeActivity();
	public bool[] recharge_activity_open = new bool[3];
	/// <summary>
	/// Bonus type mapped to its summed value. refreshMultiParams rebuilds it from hero upgrade
	/// levels, and addMultiParams adds to it.
	/// </summary>
	public System.Collections.Generic.Dictionary<byte, ushort> mMultiParams = new System.Collections.Generic.Dictionary<byte, ushort>();
	public void refreshMultiParams() {
		mMultiParams.Clear();
		foreach (System.Collections.Generic.KeyValuePair<ushort, FormGeneral> p in form_generals_)
		{
			_general_template gt = Global.getTemplate("general_template", p.Key) as _general_template;
			if (gt != null)
			{
				foreach (System.Collections.DictionaryEntry d in gt.m_upgrades)
				{
					_general_upgrade gu = d.Value as _general_upgrade;
					// This relies on m_upgrades yielding upgrades in ascending gen_lv, since it
					// stops at the first one not yet reached. Bonuses of the same type add
					// together.
					if (gu.gen_lv <= p.Value.upgrade_lv)
					{
						// Example: two heroes, each past an upgrade giving type 3 a bonus of 10,
						// leave mMultiParams[3] at 20.
						if (mMultiParams.ContainsKey(gu.total_type))
							mMultiParams[gu.total_type] += gu.total_param;
						else
							mMultiParams.Add(gu.total_type, gu.total_param);
					}
					else
						break;
				}
			}
		}
		// Out-of-squad heroes follow the same rule and use their upgrade_lv field.
		foreach (GeneralsSimple p in GeneralsOutSquad)
		{
			_general_template gt = Global.getTemplate("general_template", p.id) as _general_template;
			if (gt != null)
			{
				foreach (System.Collections.DictionaryEntry d in gt.m_upgrades)
				{
					_general_upgrade gu = d.Value as _general_upgrade;
					if (gu.gen_lv <= p.upgrade_lv)
					{
						if (mMultiParams.ContainsKey(gu.total_type))
							mMultiParams[gu.total_type] += gu.total_param;
						else
							mMultiParams.Add(gu.total_type, gu.total_param);
					}
					else
						break;
				}
			}
		}
	}

	/// <summary>
	/// Adds to any existing value for the type and returns true in every case.
	/// </summary>
	public bool addMultiParams(byte type, ushort param) {
		if (mMultiParams.ContainsKey(type))
			mMultiParams[type] += param;
		else
			mMultiParams.Add(type, param);
		return true;
	}
#endregion

#region treasures
	public System.Collections.Generic.List<_Treasure> treasures_ = new System.Collections.Generic.List<_Treasure>();

	#region fruit
	/// <summary>
	/// Only ids 1 to 5 map to a fruit counter. Other ids change nothing.
	/// </summary>
	public void change_fruit(uint id, int amount)
	{
		switch (id)
		{
			case 1:
				fruit1 += amount;
				break;
			case 2:
				fruit2 += amount;
				break;
			case 3:
				fruit3 += amount;
				break;
			case 4:
				fruit4 += amount;
				break;
			case 5:
				fruit5 += amount;
				break;
		}
	}
	#endregion

#endregion

#region arena & pointrace
	public Arena arena = new Arena();
	public Pointrace pointrace = new Pointrace();
	public int checkArenaToday() {
		uint today = TimeUtil.ThisDay;
		// Until 20:00 (ThisDay + 72000 s) the arena day still counts as the previous day. The
		// first bonus stamped on or after that day start gives the index returned.
		if (TimeUtil.Now <= TimeUtil.ThisDay + 72000.0)
			today = TimeUtil.ThisDay - 86400;
		// Example: before 20:00 today counts from the previous day's start, so a bonus stamped
		// yesterday evening matches. After 20:00 only bonuses stamped from today's start on match.
		// -1 means none qualifies.
		for (int i = 0; i < arena.bonuses.Count; i++) {
			_character_arena_bonus _cab = arena.bonuses[i];
			if (_cab.time >= today)
				return i;
		}
		return -1;
	}
	public int checkPointRaceToday() {
		uint today = TimeUtil.ThisDay;
		// The point race uses the same rule with a cutoff at 21:00 (ThisDay + 75600 s).
		if (TimeUtil.Now <= TimeUtil.ThisDay + 75600)
			today = TimeUtil.ThisDay - 86400;
		for (int i = 0; i < pointrace.bonuses.Count; i++) {
			_character_pointrace_bonus _cpb = pointrace.bonuses[i];
			if (_cpb.time >= today)
				return i;
		}
		return -1;
	}
#endregion

#region dailyEvent
	/// <summary>
	/// Open strictly between the hours of event_timer templates 1002 and 1003 on the current day.
	/// With hours 12 and 14, it is true after ThisDay + 43200 and before ThisDay + 50400. Both
	/// templates must exist, since their hour fields are read without a check.
	/// </summary>
	public bool getDailyEventState() {
		int beginTime = (int)TimeUtil.ThisDay + (Global.getTemplate("event_timer", 1002) as _event_timer).hour * 3600;
		int endTime = (int)TimeUtil.ThisDay + (Global.getTemplate("event_timer", 1003) as _event_timer).hour * 3600;
		if (TimeUtil.Now > beginTime && TimeUtil.Now < endTime)
			return true;
		return false;
	}
#endregion
#region quiz
	public Quiz quiz = new Quiz();
	public void SetQuizInfo(game.net.data.StoC.Quiz d) {
		quiz.unpack(d);
	}
	/// <summary>
	/// A null stream is ignored. Otherwise the ranking packet's info replaces the quiz state
	/// through unpack.
	/// </summary>
	public void handelQuiz(System.IO.MemoryStream stream, object arg) {
		if (stream == null)
			return;
		game.net.data.StoC.SCQuizRanking_0x13e pkt = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCQuizRanking_0x13e> (stream);
		quiz.unpack(pkt.info);
	}
#endregion
#region building
	public Spirit spirit = new Spirit();

	/// <summary>
	/// Buildings keyed by instance id. building_counts is keyed by building type id (idbuilding),
	/// which is how many of each type exist.
	/// </summary>
	public System.Collections.Generic.Dictionary<byte, Building> buildings = new System.Collections.Generic.Dictionary<byte, Building>();
	public System.Collections.Generic.Dictionary<byte, byte> building_counts = new System.Collections.Generic.Dictionary<byte, byte>();
	public System.Collections.Generic.Dictionary<byte, BuildingArea> building_areas = new System.Collections.Generic.Dictionary<byte, BuildingArea>();
	public System.Collections.Generic.Dictionary<byte, BuildingQuest> building_quests = new System.Collections.Generic.Dictionary<byte, BuildingQuest>();
	public System.Collections.Generic.Dictionary<byte, BuildingMonster> building_monsters = new System.Collections.Generic.Dictionary<byte, BuildingMonster>();
	public System.Collections.Generic.List<_character_building_interact> building_interacts = new System.Collections.Generic.List<_character_building_interact>();

	public Building addBuilding(game.net.data.StoC.db_character_building d) {
		Building b = new Building(d, false);
		buildings[b.id] = b;
		// A building of type 1 becomes capital. A later one of that type replaces it, and
		// remBuilding does not reset capital.
		if (b.idbuilding == 1)
			capital = b;
		// This indexer increments an existing entry. init seeds every building template with 0
		// beforehand.
		building_counts[b.idbuilding]++;
		capacityMax += (int)b.data.capacity;
		// Only automatic gathering buildings with a product add to the hourly yields. remBuilding
		// subtracts the same amounts by the same formula.
		if (b.product != null && b.gathering && b.automatic) {
			if (b.product.spirit_output > 0)
				woodYield += b.product.spirit_output * 60 * 60 / b.product.time;
			if (b.product.enchant_output > 0)
				mineYield += b.product.enchant_output * 60 * 60 / b.product.time;
			if (b.product.mana_output > 0)
				manaYield += b.product.mana_output * 60 * 60 / b.product.time;
		}
		// Only quests that have not started (progress 0) and match this building type move to
		// progress 1.
		foreach (BuildingQuest bq in building_quests.Values) {
			if (bq.progress != 0)
				continue;
			if (bq.data.idbuilding == b.idbuilding) {
				bq.progress = 1;
				bq.progressQuest();
			}
		}
		return b;
	}
	/// <summary>
	/// Reverses addBuilding's count, capacity and yield changes for the removed building. Building
	/// quests are not touched.
	/// </summary>
	public void remBuilding(byte id) {
		Building b = getBuilding(id);
		if (b == null) return;
		building_counts[b.idbuilding]--;
		buildings.Remove(id);
		capacityMax -= (int)b.data.capacity;
		if (b.product != null && b.gathering && b.automatic) {
			if (b.product.spirit_output > 0)
				woodYield -= b.product.spirit_output * 60 * 60 / b.product.time;
			if (b.product.enchant_output > 0)
				mineYield -= b.product.enchant_output * 60 * 60 / b.product.time;
			if (b.product.mana_output > 0)
				manaYield -= b.product.mana_output * 60 * 60 / b.product.time;
		}
	}
	public Building getBuilding(byte id) {
		if (buildings.ContainsKey(id))
			return buildings[id];
		return null;
	}
	/// <summary>
	/// Returns the first building of that type in dictionary order. Type 0 gives null, while
	/// hasBuilding treats 0 as present.
	/// </summary>
	public Building getBuildingByID(byte idbuilding) {
		if (idbuilding == 0)
			return null;
		foreach (Building b in buildings.Values)
		if (b.idbuilding == idbuilding)
			return b;
		return null;
	}
	public bool hasBuilding(byte idbuilding) {
		// An id of 0 counts as already present, so requirements naming no building always pass.
		if (idbuilding == 0)
			return true;
		foreach (Building b in buildings.Values)
			if (b.idbuilding == idbuilding)
				return true;
		return false;
	}
	/// <summary>
	/// True when any building has a data.type other than 1.
	/// </summary>
	public bool hasAnyBuildingBuild() {
		foreach (Building b in buildings.Values)
		if (b.data.type != 1)
			return true;
		return false;
	}
	public Vector3 getFirstBuildingPos() {
		// The screen y axis is flipped so the result is measured from the top of the screen.
		Vector3 pos = Camera.main.WorldToScreenPoint(building_areas[1].m_islands[5].pos);
		pos.y = (float)Screen.height - pos.y;
		return pos;
	}
	/// <summary>
	/// Example: with limit 2 and two buildings of the type, 2 &lt; 2 fails and false is returned. A
	/// type with no count entry also gives false, and init seeds one for every template id.
	/// </summary>
	public bool limitBuildingCount(_building b) {
		// A limit of 0 or less means unlimited.
		if (b.limit <= 0)
			return true;
		if (building_counts.ContainsKey(b.id))
			return building_counts[b.id] < b.limit;
		return false;
	}
	/// <summary>
	/// 0 for types with no entry.
	/// </summary>
	public byte getBuildingCount(byte idbuilding) {
		if (building_counts.ContainsKey(idbuilding))
			return building_counts[idbuilding];
		return 0;
	}
	/// <summary>
	/// One product can advance several slots of the same quest when it matches more than one of
	/// them. Example: count1 at 3 of 5 becomes 4, and progressQuest runs after each increment.
	/// </summary>
	public void progressBuildingQuest(byte idproduct)  {
		foreach (BuildingQuest bq in building_quests.Values) {
			// Only quests in progress (progress 1) count products. Each of the three slots stops
			// counting at its required amount.
			if (bq.progress != 1) continue;
			_building_quest bqt = Global.getTemplate("building_quest", bq.id) as _building_quest;
			if (bqt.idproduct1 == idproduct)
			if (bq.count1 < bqt.idproduct1_count) {
				bq.count1++;
				bq.progressQuest();
			}
			if (bqt.idproduct2 == idproduct)
			if (bq.count2 < bqt.idproduct2_count) {
				bq.count2++;
				bq.progressQuest();
			}
			if (bqt.idproduct3 == idproduct)
			if (bq.count3 < bqt.idproduct3_count) {
				bq.count3++;
				bq.progressQuest();
			}
		}
	}
#endregion
#region brawl
	public Brawl brawl = new Brawl();//擂台
	public BrawlInfo brawlinfo = new BrawlInfo();

	/// <summary>
	/// Applies the brawl result and its rank, money and fame, then rebuilds the top list from the
	/// packet.
	/// </summary>
	public void handelBrawlEnd(System.IO.MemoryStream stream, object arg) {
		if (stream == null)
			return;
		game.net.data.StoC.SCBrawlEnd_0x140 pkt = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCBrawlEnd_0x140> (stream);
		brawl.unpackBrawl(pkt.brawl);		
		brawl.rank = pkt.rank;
		brawl.money = pkt.money;
		brawl.fame = pkt.fame;
		brawl.breaker_count = pkt.breaker_count;
		brawl.breaker_fame = pkt.breaker_fame;
		brawl.breaker_money = pkt.breaker_money;
		// Brawl fame and money go through addParam, so the reputation threshold check still runs.
		addParam("reputation", 0, (int)pkt.fame);
		addParam("money", 0, (int)pkt.money);
		brawl.top.Clear();
		foreach(game.net.data.StoC.SCBrawlEnd_0x140.ResultRank rr in pkt.ranker) {
			Brawl.RankTop rt = new Brawl.RankTop(rr);
			brawl.top.Add(rt);
		}
	}
#endregion

	public uint UnreadMailNum {
		get {
			return unread_mail_num;
		}
		set {
			unread_mail_num = value;
		}
	}

#region star_tech
	public System.Collections.Generic.List<uint> unavailable_army_type = new System.Collections.Generic.List<uint>();
	public System.Collections.Generic.List<uint> unavailable_skill = new System.Collections.Generic.List<uint>();
	/// <summary>
	/// Example: at star_tech 2, entries with id 3 and above are scanned, and a bonus of type
	/// "army_type" with param 14 adds 14 to unavailable_army_type. The same value can be added more
	/// than once.
	/// </summary>
	public void scanStarTech() {
		unavailable_army_type.Clear();
		unavailable_skill.Clear();
		System.Collections.Hashtable ht = Global.getTemplates("star_tech");
		foreach (System.Collections.DictionaryEntry de in ht) {
			_star_tech st = de.Value as _star_tech;
			// Star tech entries beyond the current level mark their army types and skills as
			// unavailable. The list is rebuilt from scratch on every scan.
			if (star_tech < st.id) {
				string[] types = new string[4] { st.bonus1_type, st.bonus2_type, st.bonus3_type, st.bonus4_type };
				uint[] values =  new uint[4] {st.bonus1_param, st.bonus2_param, st.bonus3_param, st.bonus4_param};
				for (int i = 0; i < 4; i++)
				{
					if (types[i] == "army_type")
						unavailable_army_type.Add(values[i]);
					else if (types[i] == "skill")
						unavailable_skill.Add(values[i]);
				}
			}
		}
	}
	public int NextStarTechPractice {
		get {
			_star_tech st = Global.getTemplate("star_tech", (uint)(star_tech + 1)) as _star_tech;
			// -1 means no further star tech level exists.
			if (st == null)
				return -1;
			return (int)st.require_practice;
		}
	}
#endregion

#region god_troops
	/// <summary>
	/// Entries stay null until makeGodTroops fills them. Its unlocking loop reads all five, so the
	/// troops sent must cover every index before that loop runs.
	/// </summary>
	public GodTroop[] god_troops = new GodTroop[5];
	public void makeGodTroops(game.net.data.StoC.GodTroops troops) {
		if (troops == null)
			return;
		// The troop id is used directly as the array index, so it has to fall in 0..4.
		foreach (game.net.data.StoC.GodTroop t in troops.troops)
			god_troops[t.troop.idtroop] = new GodTroop(t);
		bool can_attack = true;
		// Only the first troop not yet killed, and every troop before it, can be attacked. With
		// kills at 0 and 1, troops 0, 1 and 2 are attackable and 3 and 4 are not.
		for (int i = 0; i < 5; i++) {
			god_troops[i].canattack = can_attack;
			if (!god_troops[i].killed)
				can_attack = false;
		}
	}
#endregion

#region plotUI新生成战役
	public System.Collections.Generic.List<uint> newgenid = new System.Collections.Generic.List<uint>();
	public System.Collections.Generic.List<uint> newformid = new System.Collections.Generic.List<uint>();
	public System.Collections.Generic.List<uint> newarmyid = new System.Collections.Generic.List<uint>();
	public System.Collections.Generic.List<uint> newskillid = new System.Collections.Generic.List<uint>();
	public System.Collections.Generic.List<uint> newspecgenid = new System.Collections.Generic.List<uint>();
	public System.Collections.Generic.List<uint> newpageid_blue = new System.Collections.Generic.List<uint>();
	public System.Collections.Generic.List<uint> newpageid_purple = new System.Collections.Generic.List<uint>();
	public System.Collections.Generic.List<game.net.data.StoC.Treasure> shop_buyback = new System.Collections.Generic.List<game.net.data.StoC.Treasure>();
    /// <summary>
    /// A null packet leaves the previous trial campaign in place, and grave campaigns below follow
    /// the same rule.
    /// </summary>
    public void makeTrialCampaign(game.net.data.StoC.SCTrialLoadCampaign_0x331 troops)
    {
        if (troops == null)
            return;
        trial_campaign = new TrialCampaign(troops);
    }
    public void makeGraveCampaign(game.net.data.StoC.SCGraveLoadCampaign_0x341 troops)
    {
        if (troops == null)
            return;
        grave_campaign = new GraveCampaign(troops);
    }
    /// <summary>
    /// Hint types map to lists: 1 formations, 2 army types, 3 skills, 4 heroes, 5 special heroes, 6
    /// blue pages and 7 purple pages. Any other type gives false.
    /// </summary>
    public bool check_hint(uint type, uint id) {
		switch (type) {
			case 1:
				if (newformid.Contains(id))
					return true;
				break;
			case 2:
				if (newarmyid.Contains(id))
					return true;
				break;
			case 3:
				if (newskillid.Contains(id))
					return true;
				break;
			case 4:
				if (newgenid.Contains(id))
					return true;
				break;
			case 5:
				if (newspecgenid.Contains(id))
					return true;
				break;
			case 6:
				if (newpageid_blue.Contains(id))
					return true;
				break;
			case 7:
				if (newpageid_purple.Contains(id))
					return true;
				break;
		}
		return false;
	}

	public void removehint(uint type, uint id) {
		bool b = false;
		switch (type) {
			case 1:
				b = newformid.Remove(id);
				break;
			case 2:
				b = newarmyid.Remove(id);
				break;
			case 3:
				b = newskillid.Remove(id);
				break;
			case 4:
				b = newgenid.Remove(id);
				// This runs for type 4 even when the id was not in the list.
				Global.newgen_remove();
				break;
			case 5:
				b = newspecgenid.Remove(id);
				break;
			case 6:
				b = newpageid_blue.Remove(id);
				break;
			case 7:
				b = newpageid_purple.Remove(id);
				break;
		}
		if (!b)
			return;
		// The server is told only when a hint was actually removed.
		game.net.data.CtoS.CSOldgen_0x156 c = new game.net.data.CtoS.CSOldgen_0x156();
		c.type = type;
		c.newid = id;
		Global.m_client.Send(0x156, c, null);
	}
#endregion

#region generalstar
    public GeneralStar generalstar = new GeneralStar();
#endregion

#region 触发战役
    /// <summary>
    /// 创建剧情解锁关卡
    /// </summary>
    public void makeAnecdoteUnlock() {
        // Picks the first campaign template whose type is a chapter and which is flagged start.
        // Hashtable order decides which one if several qualify, and one must exist, since start.id
        // is read afterwards.
        System.Collections.Generic.List<Campaign> vcs = new System.Collections.Generic.List<Campaign>();
        System.Collections.Hashtable ht = Global.getTemplates("campaign");
        _campaign start = null;
        foreach (System.Collections.DictionaryEntry de in ht) {
            _campaign _c = de.Value as _campaign;
            _campaign_type c_t = Global.getTemplate("campaign_type", _c.idcampaign_type) as _campaign_type;
            if (c_t != null) {
                if (c_t.chapter && _c.start) {
                    start = _c;
                    break;
                }
            }
        }
        vcs.Add(Global.character_.getCampaign(start.id));

        // This is a breadth-first walk from the starting chapter campaign along m_next_campaigns.
        // Contains stops repeats.
        for (int i = 0; i < vcs.Count; i++) {
            Campaign c = vcs[i];
            foreach (ushort next_c in c.m_next_campaigns) {
                Campaign _next_c = Global.character_.getCampaign(next_c);
                if (_next_c != null) {
                    if (!vcs.Contains(_next_c))
                        vcs.Add(_next_c);
                }
            }
        }

        // Chapter campaigns (type 2) unlock in order. The first one after a chapter not yet
        // finished is locked and the walk stops.
        Campaign pre_chapter = null;
        foreach (Campaign c in vcs) {
            if (c.idcampaign_type != 2 || !c.unlocked)
                continue;
            c.real_unlocked = true;
            // Example: chapters A finished, B unfinished, then C. A and B get real_unlocked true,
            // C is set true then false, and the loop stops, so later chapters keep their previous
            // value. Chapters not yet unlocked are skipped and never become pre_chapter.
            if (pre_chapter != null && !pre_chapter.finished) {
                c.real_unlocked = false;
                break;
            }
            pre_chapter = c;
        }
    }
#endregion
#region 血咒大魔
    /// <summary>
    /// Every error message is logged. Only "not in group" changes state, by marking the current
    /// seal devil group detail as disbanded.
    /// </summary>
    public void handleErrorMsg(System.IO.MemoryStream stream, object arg) {
        game.net.data.StoC.SCErrorMsg_0x1ff pkt = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCErrorMsg_0x1ff>(stream);
        Logger.Log(pkt.errormsg);
        switch (pkt.errormsg) {
            case "not in group":
                if (sd_detail != null)
                    sd_detail.disband = true;
                break;
        }
    }
#endregion
#region battle_record
    /// <summary>
    /// 战报相关存储
    /// </summary>

    public System.Collections.Generic.List<CharacterBattleReport> recent_battle_report = new System.Collections.Generic.List<CharacterBattleReport>();
    public System.Collections.Generic.List<CharacterBattleReport> saved_battle_report = new System.Collections.Generic.List<CharacterBattleReport>();
    public void unpack_recent_battle_record(System.Collections.Generic.List<game.net.data.StoC.BattleReportRecord> records) {
        unpack_battle_record(recent_battle_report, records);
    }
    public void unpack_saved_battle_record(System.Collections.Generic.List<game.net.data.StoC.BattleReportRecord> records) {
        unpack_battle_record(saved_battle_report, records);
    }
    /// <summary>
    /// The destination list is cleared first, so each call replaces its contents with the records
    /// in packet order.
    /// </summary>
    private void unpack_battle_record(System.Collections.Generic.List<CharacterBattleReport> dest, System.Collections.Generic.List<game.net.data.StoC.BattleReportRecord> records) {
        dest.Clear();
        for (int i = 0; i < records.Count; i++)
            dest.Add(new CharacterBattleReport(records[i]));
    }
#endregion

    public System.Collections.Generic.List<uint> gen_quests = new System.Collections.Generic.List<uint>();
    public System.Collections.Generic.Dictionary<uint, bool> quest_gens = new System.Collections.Generic.Dictionary<uint, bool>();
    public System.Collections.Generic.Dictionary<int, FestivalConsume> festivalconsumes = new System.Collections.Generic.Dictionary<int, FestivalConsume>();

#region 战斗力

    #region 光卡
    public Battle_Value battle_value = new Battle_Value();
    /// <summary>
    /// Recalculates every squad hero, which does not touch out-of-squad heroes or the formation
    /// score.
    /// </summary>
    public void recalc_all_gen()
    {
        foreach (FormGeneral fg in form_generals_.Values)
        {
            fg.CalcAllParam();
        }
    }
    // The character's own data, under the name the troops give theirs.
    public Character data_ { get { return this; } }
    public float battle_init { get {
		float num = 0f;
		foreach (int onegen in formations_[cur_form].spotgen) {
			// Negative ids mark empty spots. Any other id has to be a squad hero.
			if (onegen < 0) continue;
			num += form_generals_[(ushort)onegen].param.initiative;
		}
		return num;
	} }
	/// <summary>
	/// Sums the stored battle_score of each placed hero without recalculating, unlike
	/// calc_battlescore_form. Every non-negative id in the formation has to be a squad hero.
	/// </summary>
	public uint get_battle_score() {
		uint num = 0;
		foreach (int onegen in formations_[cur_form].spotgen) {
			if (onegen < 0) continue;
			num += form_generals_[(ushort)onegen].battle_score;
		}
		return num;
	}

    public void calc_battlescore_form() { // 计算当前阵法的军力
        battlescore_form = 0;
        // Ids not in the squad, including -1 and 0, add nothing.
        foreach (int onegen in formations_[cur_form].spotgen)
            if (form_generals_.ContainsKey((ushort)onegen)) {
                // Each hero is recalculated before its score is read, so this total reflects
                // current equipment and upgrades.
                form_generals_[(ushort)onegen].CalcAllParam();
                battlescore_form += form_generals_[(ushort)onegen].battle_score;
            }
    }
    public static void bvbar_change() {
        // A rise starts a 1.8 s animation. A fall only shortens the time to 1 s and does not start
        // the animation.
        if (target_bv_value < Global.character_.battlescore_form) {
            target_bv_value = (int)Global.character_.battlescore_form;
            bvanim_time = 1.8f; // 动画时间
            bvanim_start = true;

            Logger.Log("bvbar increase");
        } else if (target_bv_value > Global.character_.battlescore_form) {
            target_bv_value = (int)Global.character_.battlescore_form;
            bvanim_time = 1f;
        }
        
    }
    public void change_bvscore()
    {
        calc_battlescore_form();
        // While paused, the score is still worked out but the bar is not animated.
        if (bvchange_state)
            bvbar_change();
    }
    /// <summary>
    /// True by default. pause_bvchange and restart_bvchange switch whether change_bvscore animates
    /// the bar.
    /// </summary>
    private bool bvchange_state = true;
    public void pause_bvchange() {
        bvchange_state = false;
    }
    public void restart_bvchange() {
        bvchange_state = true;
    }
    #endregion

    #region 血咒大魔
    public bool isGraveEnd()
    {
        foreach (_character_grave g in graves.Values)
        {
            // This is true when any grave is a finished last stage (nextid 0), or when an
            // unfinished grave needs a higher level than the character has.
            if (g.isfinish)
            {
                _grave _g = Global.getTemplate("grave", g.idgrave) as _grave;
                if (_g != null)
                {
                    if (_g.nextid == 0)
                        return true;
                }
            }
            else
            {
                _grave _g = Global.getTemplate("grave", g.idgrave) as _grave;
                if (_g != null)
                {
                    if (_g.min_level > level)
                        return true;
                }
            }
        }
        return false;
    }
    #endregion

    #region 3yue! Game feature!
    public System.Collections.Generic.Dictionary<ushort, _character_hero_treasure> herotreasures = new System.Collections.Generic.Dictionary<ushort, _character_hero_treasure>();
    private int Getdays(double seconds)
    {
        int type = 0;
        System.DateTime dt = new System.DateTime(1970, 1, 1);
        System.DateTime dtNew = dt.AddSeconds(seconds);
        // This adds the lengths of the two calendar months after the month of the given UTC epoch
        // second, wrapping into January and February of the next year as needed. A November date
        // gives 31 + 31 = 62.
        if (dtNew.Month + 1 > 12)
            type += System.DateTime.DaysInMonth(dtNew.Year + 1, 1);
        else 
            type += System.DateTime.DaysInMonth(dtNew.Year, dtNew.Month + 1);
		if (dtNew.Month + 2 > 12)
			type += System.DateTime.DaysInMonth(dtNew.Year + 1, dtNew.Month + 2 - 12);
		else
			type += System.DateTime.DaysInMonth(dtNew.Year, dtNew.Month + 2);
        return type;
    }

    public bool GetTreasureOpen()
    {
        System.Collections.Hashtable ht_henshi = Global.getTemplates("hero_shop");
        float Days = Global.CalcServerOpenDays();
        foreach(System.Collections.DictionaryEntry de in ht_henshi)
        {
            // Only the hero_shop template with id 1 can open it. Other entries are looped over but
            // never match.
            _hero_shop _hs = de.Value as _hero_shop;
            if (_hs != null)
            {
                // The shop opens only when both conditions hold: craft_match has reached the
                // template open_time, and the server has been open at least as many days as
                // Getdays returns.
                if (_hs.id == 1 && Global.character_.craft_match >= _hs.open_time && Days >= Getdays(Global.character_.server_open_time))
                {
                    return true;
                }
            }
        }
        return false;
    }
    #endregion

    #region 51需求-国战
    public System.Collections.Generic.Dictionary<uint, NationRankItem> nationrankitems = new System.Collections.Generic.Dictionary<uint, NationRankItem>();
    public System.Collections.Generic.Dictionary<byte, NationRankItemTemp> nationrankitemtemps = new System.Collections.Generic.Dictionary<byte, NationRankItemTemp>();
    /// <summary>
    /// Example: chest thresholds 0, 100 and 500 with reputation 300 give rank 2.
    /// </summary>
    public int GetNationRank(int rep)
    {
        System.Collections.Hashtable ht_node = Global.getTemplates("nation_rank_chest");
        int _level = 0;
        foreach(System.Collections.DictionaryEntry de in ht_node)
        {
            _nation_rank_chest _nodes = de.Value as _nation_rank_chest;
            if (_nodes != null)
            {
                // The rank equals how many chest thresholds the reputation meets.
                if (rep >= _nodes.require_rank)
                    _level+= 1;
            }
        }
        return _level;
    }

    public int nation_rank_self
    {
        get { return GetNationRank((int)Global.character_.nation_reputation); }
    }
    #endregion

    #region 51需求-群英谱
    /// <summary>
    /// True when the general book of the hero's origin exists and is finished.
    /// </summary>
    private bool GetGroupSpecActive(int generalid)
    {
        int Generalid = GetGeneralID(generalid);

        if (Global.character_.generalbooks.ContainsKey((ushort)Generalid) 
            && Global.character_.generalbooks[(ushort)Generalid].finish)
        {
            return true;
        }

        return false;
    }

    public int GetGeneralID(int generalid)
    {
        // Forms are mapped to their origin id. An id with no origin entry is its own origin.
        int Generalid = -1;
        _general_origin _go = Global.getTemplate("general_origin", (uint)generalid) as _general_origin;
        if (_go != null)
        {
            Generalid = _go.origin;
        }
        else
            Generalid = generalid;

        return Generalid;
    }
    #endregion

    #region 主公说─
    public bool check_genshow(_general_template onetemp)
    {
        // A hero shows once unlocked by level, once linked to an artifact, or once its campaign
        // troop is beaten or its campaign is finished.
        if (onetemp.unlock_level <= Global.character_.level)
            return true;
        if (Global.character_.arti_gens.ContainsValue(onetemp.id))
            return true;
        Campaign theone = Global.character_.getCampaign(onetemp.idcampaign);
        if (theone == null)
            return false;
        else
        {
            // troops_ is indexed directly, so onetemp.idtroop must be a key of the campaign's
            // troops.
            CampaignTroop ct = theone.troops_[onetemp.idtroop];
            if (ct == null) return false;
            // The hero stays hidden only while its troop is alive, below finish_max, and the
            // campaign is unfinished. Any one of those failing shows it.
            if (!ct.killed && ct.finish_count < ct.finish_max && !theone.finished)
                return false;
        }
        return true;
    }
    #endregion

    #region 51需求
    /// <summary>
    /// True when the hero is owned, in the squad or out of it, or else when isGeneralVisible allows
    /// it.
    /// </summary>
    public bool check_special(ushort id)
    {
        if (Global.character_.form_generals_.ContainsKey(id))
            return true;
        else
        {
            foreach (GeneralsSimple one in Global.character_.GeneralsOutSquad)
            {
                if (one.id == id)
                    return true;
            }

        }
        if (Global.character_.isGeneralVisible(id))
            return true;
        else return false;
    }

    /// <summary>
    /// Example: name "abc" with sid 7, while SID is 3, gives "abc.s7".
    /// </summary>
    public string makeFullName(string name, uint sid)
    {
        // Names from the player's own server get no suffix.
        if (sid == SID)
            return name;
        return name + ".s" + sid.ToString();
    }
    #endregion    

    #region zhounian
    public SkyTower skytower = new SkyTower();
    public FestivalLottery festival_lottery = new FestivalLottery();

    public int isInAnniersary()
    {
        foreach (object o in Global.getTemplates("calendar").Values)
        {
            _calendar onetemp = o as _calendar;

            // Anniversary dates are checked before test_day on each calendar entry, and the first
            // match wins.
            if (isInFestival(onetemp.anniversary))
                return onetemp.anniversary;
            // GM characters also match the test_day dates.
            if (gm)
            {
                if (isInFestival(onetemp.test_day))
                    return onetemp.test_day;
            }
        }

        return 0;
    }

    /// <summary>
    /// Uses the same order as isInAnniersary, anniversary first and test_day for GM characters, but
    /// with the after-event window.
    /// </summary>
    public int isAfterAnniersary()
    {
        foreach (object o in Global.getTemplates("calendar").Values)
        {
            _calendar onetemp = o as _calendar;

            if (isAfterFestival(onetemp.anniversary))
                return onetemp.anniversary;
            if (gm)
            {
                if (isAfterFestival(onetemp.test_day))
                    return onetemp.test_day;
            }
        }

        return 0;
    }

    /// <summary>
    /// Example: event time 2000000 gives a window from 722000 up to, but not including, 2018000.
    /// </summary>
    private bool isInFestival(int time)
    {
        // The window is the 15 days (1296000 s) before the event time shifted by 18000 s. The end
        // is exclusive.
        int firstday = time + 18000;
        int start = firstday - 1296000;
        int end = firstday;
        int calcTime = (int)TimeUtil.Now;

        if (calcTime >= start && calcTime < end)
            return true;
        return false;
    }

    /// <summary>
    /// For each calendar entry money_god is checked before national_day, and the first match is
    /// returned. 0 means no festival window is open.
    /// </summary>
    public int isInFestival()
    {
        foreach (object o in Global.getTemplates("calendar").Values)
        {
            _calendar onetemp = o as _calendar;

            if (isInFestival(onetemp.money_god))
                return onetemp.money_god;
            if (isInFestival(onetemp.national_day))
                return onetemp.national_day;
        }

        return 0;
    }

    public int isAfterFestival()
    {
        foreach (object o in Global.getTemplates("calendar").Values)
        {
            _calendar onetemp = o as _calendar;

            if (isAfterFestival(onetemp.money_god))
                return onetemp.money_god;
            if (isAfterFestival(onetemp.national_day))
                return onetemp.national_day;
        }

        return 0;
    }

    private bool isAfterFestival(int time)
    {
        // The window runs from the shifted event time for 3 days (259200 s). The end is exclusive.
        int firstday = time + 18000;
        int start = firstday;
        int end = firstday + 259200;
        int calcTime = (int)TimeUtil.Now;

        if (calcTime >= start && calcTime < end)
            return true;
        return false;
    }
    #endregion

    #region 器学
    /// <summary>
    /// Resolves the hero to its origin, then reads the star count of tree k_id from
    /// divinegeneralstars. The start-template search does not affect the result.
    /// </summary>
    public ushort GetDivineGeneralLevel(ushort g_id, int k_id)
    {
        _general_origin _go = Global.getTemplate("general_origin", g_id) as _general_origin;
        ushort origin_id = g_id;
        if (_go != null)
        {
            origin_id = _go.origin;
        }

        _divine_general_star_start _dgss = null;
        System.Collections.Hashtable ht = Global.getTemplates("divine_general_star_start");
        foreach (System.Collections.DictionaryEntry de in ht)
        {
            _divine_general_star_start d_t = (_divine_general_star_start)de.Value;
            if (origin_id == d_t.origin && k_id == d_t.treeid)
            {
                _dgss = d_t;
                break;
            }
        }

        // Level 0 means no stars in that tree.
        ushort level = 0;
        if (Global.character_.divinegeneralstars.ContainsKey(origin_id))
        {
            DivineGeneralStar dps = Global.character_.divinegeneralstars[origin_id];
            level = dps.getTreeStar((byte)k_id);
        }
        return level;
    }

    /// <summary>
    /// Returns null when there is no start template for the origin and tree, or when that tree has
    /// no stars yet.
    /// </summary>
    public _divine_general_star GetDivineGeneralTemplate(ushort g_id, int k_id)
    {
        _general_origin _go = Global.getTemplate("general_origin", g_id) as _general_origin;
        ushort origin_id = g_id;
        if (_go != null)
        {
            origin_id = _go.origin;
        }

        _divine_general_star_start _dgss = null;
        System.Collections.Hashtable ht = Global.getTemplates("divine_general_star_start");
        foreach (System.Collections.DictionaryEntry de in ht)
        {
            _divine_general_star_start d_t = (_divine_general_star_start)de.Value;
            if (origin_id == d_t.origin && k_id == d_t.treeid)
            {
                _dgss = d_t;
                break;
            }
        }

        ushort level = 0;
        if (Global.character_.divinegeneralstars.ContainsKey(origin_id))
        {
            DivineGeneralStar dps = Global.character_.divinegeneralstars[origin_id];
            level = dps.getTreeStar((byte)k_id);
        }

        if (_dgss != null && level > 0)
        {
            // Star templates for one tree are stored consecutively from start_id, so star level 3
            // with start_id 500 reads template 502.
            uint divine_id = _dgss.start_id + level - 1;
            _divine_general_star _dgs = Global.getTemplate("divine_general_star", divine_id) as _divine_general_star;
            return _dgs;
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Name of the hero template's first_skill1. Empty when either template is missing.
    /// </summary>
    public string GetDivineGeneralSkillName(uint id)
    {
        _general_template gte = Global.getTemplate("general_template", id) as _general_template;
        string strskillname = string.Empty;
        if (gte != null)
        {
            _skill skillt = Global.getTemplate("skill", gte.first_skill1) as _skill;
            if (skillt != null)
            {
                strskillname = skillt.name;
            }
        }
        return strskillname;
    }
    #endregion
      
    #region 军团升星
    /// <summary>
    /// Returns null when the army has no stars recorded or no army_star_start template exists.
    /// </summary>
    public _army_star GetArmyStarTemplate(ushort armyid)
    {
        uint level = 0;
        if (armystars.ContainsKey(armyid))
        {
            level = armystars[armyid];
        }
        if (level == 0)
            return null;

        _army_star_start _ass = Global.getTemplate("army_star_start", armyid) as _army_star_start;
        if (_ass != null)
        {
            // Army star templates run consecutively from start_id, so level 1 maps to start_id
            // itself and level 4 to start_id + 3.
            uint star_id = (uint)(_ass.start_id + level - 1);
            _army_star _as = Global.getTemplate("army_star", star_id) as _army_star;
            return _as;
        }
        else
        { 
            return null;
        }
    }
    #endregion

    #region 符文
    public int GetRuneNextMaxScore()
    {
        // The next score is the template id after the current rank. It is 0 when there is none.
        int next_rank = GetRuneMaxScore() + 1;
        _rune_score _rs = Global.getTemplate("rune_score", (uint)next_rank) as _rune_score;
        if (_rs != null)
            return _rs.rank;
        else
            return 0;
    }

    /// <summary>
    /// Example: ids 1 to 4 with required levels 1, 20, 40 and 60 and character level 45 give the
    /// rank of id 3.
    /// </summary>
    public int GetRuneMaxScore()
    {
        System.Collections.Hashtable ht = Global.getTemplates("rune_score");

        // This scans from the highest id down and returns the rank of the first entry whose level
        // requirement is met. It assumes ids run from 1 to Count.
        for (int i = ht.Count; i > 0; i--)
        {
            _rune_score _rs = Global.getTemplate("rune_score", (uint)i) as _rune_score;
            if (_rs != null)
                if (Global.character_.level >= _rs.required_level)
                    return _rs.rank;
        }

        return 0;
    }
    #endregion

    #region 月卡和成长计划
    public System.Collections.Generic.List<_character_bonus> character_bonuses = new System.Collections.Generic.List<_character_bonus>();
    public System.Collections.Generic.Dictionary<byte, ServerOpenTrialAward> trialawards = new System.Collections.Generic.Dictionary<byte, ServerOpenTrialAward>();
    /// <summary>
    /// Example: type "x", param1 "a" and param2 "" return the first entry of type x whose param1 is
    /// "a", whatever its param2.
    /// </summary>
    public _character_bonus getCharacterBonus(string type, string param1, string param2)
    {
        foreach (var onetype in character_bonuses)
        {
            if (onetype.type == type)
            {
                // Empty param1 or param2 act as wildcards, and the first match in list order is
                // returned.
                if (param1.Length != 0)
                {
                    if (onetype.param1 == param1)
                    {
                        if (param2.Length != 0)
                        {
                            if (onetype.param2 == param2)
                                return onetype;
                        }
                        else
                            return onetype;
                    }
                }
                else
                    return onetype;
            }
        }

        return null;
    }

    public bool checkBonus(int type, int param0, int param1)
    {
        // Types 0 to 3 always report false. Unlisted types do too.
        if (type == 0) // level
            return false;

        if (type == 1)
            return false;

        if (type == 2)
            return false;

        if (type == 3)
            return false;

        // The remaining types compare the required amount param1 with the matching counter, and
        // type 60 compares it with rune param0's num. Example: type 4 with param1 300 and money
        // 500 gives true.
        if (type == 4)//money
            return param1 <= money;

        if (type == 7)//gold
            return param1 <= gold;

        if (type == 10)//enchant_stone
            return param1 <= enchant_stone;

        if (type == 30)//stone
            return param1 <= stone;

        if (type == 38)//generalsoul_blue
            return param1 <= generalsoul_blue;

        if (type == 39)//generalsoul_purple
            return param1 <= generalsoul_purple;

        if (type == 40)//generalsoul_orange
            return param1 <= generalsoul_orange;

        if (type == 60)
        {
            if (runes.ContainsKey((byte)param0))
                return param1 <= runes[(byte)param0].num;
            return false;
        }

        if (type == 63)
            return param1 <= high_stone; //高级点金石

        return false;
    }

    /// <summary>
    /// Returns the current counter for a treasure id, and 0 for unlisted ids. Ids 4, 7, 10, 30, 38
    /// to 40 and 63 match the type numbers checkBonus uses for the same counters.
    /// </summary>
    public int getBonusByIdTreasure(ushort idtreasure)
    {
        int value = ((int)idtreasure);
        switch (value)
        {
            case 4://money
                return money;

            case 5://mana
                return mana;

            case 6://practice
                return practice;

            case 7://gold
                return gold;

            case 8://experience
                return experience;

            case 9://spirit_food
                return spirit_food;

            case 10://enchant_stone
                return enchant_stone;

            case 18://reputation
                return (int)reputation;

            case 30://stone
                return stone;

            case 38://generalsoul_blue
                return generalsoul_blue;

            case 39://generalsoul_purple
                return generalsoul_purple;

            case 40://generalsoul_orange
                return generalsoul_orange;

            case 48://fruit
                return fruit1;

            case 49://fruit
                return fruit2;

            case 50://fruit
                return fruit3;

            case 51://fruit
                return fruit4;

            case 52://fruit
                return fruit5;

            case 57:
                return dark_iron;//时空宝石

            case 61:
                return diamond; //钻石

            case 63:
                return high_stone; //高级点金石

            default:
                return 0;
        }
    } 
    #endregion

    #region 易经残本
    public EarthPavilion earthpavilion = new EarthPavilion();
    #endregion

    #region 开服51
    public System.Collections.Generic.List<uint> daily_ranking_types = new System.Collections.Generic.List<uint>();
    #endregion

    #region 大破关卡报名
    public System.Collections.Generic.Dictionary<uint, GrouponAward> grouponawards = new System.Collections.Generic.Dictionary<uint, GrouponAward>();
    /// <summary>
    /// True when a record exists and its got value is nonzero. An unknown idx gives false.
    /// </summary>
    public bool getGroupOnGot(uint idx)
    {
        if (grouponawards.ContainsKey(idx))
        {
            return grouponawards[idx].got != 0;
        }
        return false;
    }
    #endregion

#endregion

}
}
