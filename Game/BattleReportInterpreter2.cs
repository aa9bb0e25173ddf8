using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Ionic.Zlib;
using game.net.data.StoC;
using GameTurn = game.net.data.StoC.BattleReport.GameTurn;
using GameAction = game.net.data.StoC.BattleReport.GameTurn.Action;
using ActionType = game.net.data.StoC.BattleReport.GameTurn.Action.ActionType;

/// <summary>
/// Plays a battle report on the armies under the root object. The report's turns are read one
/// action at a time while the main queue is idle; each action drives the legions through
/// doAction and queues its waits, effects and moves. Reactions of the targets of a skill
/// (between targetHandleBegin and targetHandleEnd, or inside a pass) go to the target legions'
/// own queues, and the main reading waits until those have played.
/// </summary>
public class BattleReportInterpreter2 {
	public delegate void HandleCallback(bool b_attacker, int actor_loc, GameAction action);
	public delegate void NewTurnCallback();

	/// <summary>
	/// One effect shown for a limited time; Update removes it when its time is up.
	/// </summary>
	class EffectTimer {
		public int location;
		public bool attacker;
		public uint id;
		public string name;
		public float end_time;
	}

	/// <summary>
	/// One flying effect object moving from the caster to a target.
	/// </summary>
	class FlyEffect {
		public GameObject obj;
		public Vector3 from;
		public Vector3 to;
		public float start_time;
		public float fly_time;
		public float destroy_delay;
	}

	class Banner {
		public string text;
		public float end_time;
	}

	// Seconds between two turns, and how long a skill banner stays.
	const float turnWaitSpan = 0.2f;
	const float bannerSpan = 1.5f;

	protected BaseAsset m_asset;
	protected GameObject m_root;

	public BattleReport packet;
	public ArmyBehaviour[] m_ArmyBehaviour = new ArmyBehaviour[2];
	protected SpiritBeastTooltip[] m_SpiritTooltip = new SpiritBeastTooltip[2];

	protected ActionQueue2 m_MainQueue;
	protected Dictionary<int, ActionQueue2>[] m_LegionQueue = new Dictionary<int, ActionQueue2>[] { new Dictionary<int, ActionQueue2>(), new Dictionary<int, ActionQueue2>() };
	/// <summary>
	/// The skill animation of the pass in progress (one_pass_begin to one_pass_end).
	/// </summary>
	protected Database._skill_animation current_pass_troop_anim;
	/// <summary>
	/// Set when the targets' reactions are queued; the report is read on only once every legion
	/// queue has played.
	/// </summary>
	protected bool bLegionBlocking;
	protected int playedTurnCount;

	Database._skill_animation m_curSkillAnim;
	bool m_targetPhase;
	int m_turnIndex;
	int m_actionIndex;
	bool m_finished = true;

	bool m_showEffect = true;
	bool m_showSpiritAnim = true;

	Dictionary<ActionType, HandleCallback> m_Callbacks = new Dictionary<ActionType, HandleCallback>();
	NewTurnCallback m_NewTurnCallback;

	List<EffectTimer> m_EffectTimers = new List<EffectTimer>();
	Dictionary<string, List<uint>> m_BuffEffects = new Dictionary<string, List<uint>>();
	List<FlyEffect> m_FlyEffects = new List<FlyEffect>();
	float m_lastFlyDuration;
	List<Banner> m_Banners = new List<Banner>();

	List<string> m_SoundAssets = new List<string>();
	Dictionary<string, AudioClip> m_Clips = new Dictionary<string, AudioClip>();

	float m_shakeVertical;
	float m_shakeHorizontal;
	Vector3 m_appliedShake = Vector3.zero;

	public BattleReportInterpreter2(BaseAsset a, GameObject root) {
		m_asset = a;
		m_root = root;
		m_MainQueue = new ActionQueue2(this);
	}

	public GameObject gameObject {
		get { return m_root; }
	}

	public bool ShowEffect {
		get { return m_showEffect; }
		set { m_showEffect = value; }
	}

	public bool ShowSpiritAnim {
		get { return m_showSpiritAnim; }
		set { m_showSpiritAnim = value; }
	}

	/// <summary>
	/// True once every action of the report has been read (or there is no report).
	/// </summary>
	public bool isFinished {
		get { return m_finished; }
	}

	public bool MainQueueFinished {
		get { return m_MainQueue.isFinished(); }
	}

	public int PlayedTurnCount {
		get { return playedTurnCount; }
	}

	#region report

	/// <summary>
	/// The report as the server and the report pages send it: a raw deflate stream holding a
	/// protobuf BattleReport.
	/// </summary>
	public void setReport(byte[] report_string) {
		MemoryStream stream = new MemoryStream(report_string);
		DeflateStream zip_stream = new DeflateStream(stream, CompressionMode.Decompress);
		setReport(JSProtoBuf.Serializer.Deserialize<BattleReport>(zip_stream));
	}

	public void setReport(BattleReport report) {
		packet = report;
		m_SpiritTooltip[0] = packet.left_army.beast != null ? new SpiritBeastTooltip(packet.left_army.beast) : null;
		m_SpiritTooltip[1] = packet.right_army.beast != null ? new SpiritBeastTooltip(packet.right_army.beast) : null;
		playedTurnCount = 0;
		Reset();
	}

	/// <summary>
	/// Back to the first action of the report.
	/// </summary>
	public void Reset() {
		m_turnIndex = 0;
		m_actionIndex = 0;
		m_targetPhase = false;
		m_curSkillAnim = null;
		m_finished = (packet == null);
	}

	/// <summary>
	/// Troops at the start and troops lost over the report: attacker (left army) and defender.
	/// </summary>
	public void getArmyNum(out int attacker_num, out int attacker_lose_num, out int defender_num, out int defender_lose_num) {
		attacker_num = attacker_lose_num = defender_num = defender_lose_num = 0;
		foreach (BattleReport.ArmyInfo.LegionInfo l in packet.left_army.legions) {
			attacker_num += l.troop_start_num;
			attacker_lose_num += l.troop_lose_num;
		}
		foreach (BattleReport.ArmyInfo.LegionInfo l in packet.right_army.legions) {
			defender_num += l.troop_start_num;
			defender_lose_num += l.troop_lose_num;
		}
	}

	/// <summary>
	/// Queues on the owner every asset the report's armies use: the troop models (also those of
	/// their transforms), the effects and sounds of their skills and buffs, and the beasts' models
	/// (not in brawl mode, where beasts have no model).
	/// </summary>
	public void initBattleAsset(bool brawl_mode) {
		m_SoundAssets.Clear();
		m_asset.AddAsset("ui_battle");
		m_asset.AddAsset("blob_shadow");
		BattleReport.ArmyInfo[] armies = new BattleReport.ArmyInfo[] { packet.left_army, packet.right_army };
		for (int side = 0; side < 2; side++) {
			foreach (BattleReport.ArmyInfo.LegionInfo l in armies[side].legions) {
				addArmyAsset((uint)l.army_id, l.male_model);
				foreach (int idarmy in l.used_armys) {
					addArmyAsset((uint)idarmy, l.male_model);
				}
				foreach (int idskill in l.used_skills) {
					addSkillAsset((uint)idskill);
				}
				foreach (uint idbuff in l.used_buffs) {
					addBuffAsset(idbuff);
				}
				foreach (uint ideffect in l.used_damages) {
					addEffectAsset(ideffect);
				}
			}
			BattleReport.ArmyInfo.SpiritBeastInfo beast = armies[side].beast;
			if (beast != null) {
				Database._spirit_beast st = Global.getTemplate("spirit_beast", beast.id) as Database._spirit_beast;
				if (st != null && !brawl_mode) {
					m_asset.AddAsset("battle/" + st.model_name);
				}
				foreach (int idskill in beast.skill_id) {
					addSkillAsset((uint)idskill);
				}
				foreach (uint idbuff in beast.used_buffs) {
					addBuffAsset(idbuff);
				}
				foreach (uint ideffect in beast.used_damages) {
					addEffectAsset(ideffect);
				}
			}
		}
	}

	void addArmyAsset(uint idarmy, bool male_model) {
		Database._army_template at = Global.getTemplate("army_template", idarmy) as Database._army_template;
		if (at != null) {
			m_asset.AddAsset("battle/" + ((male_model || at.model_name_female.Length == 0) ? at.model_name_male : at.model_name_female));
		}
	}

	void addSkillAsset(uint idskill) {
		Database._skill skill = Global.getTemplate("skill", idskill) as Database._skill;
		if (skill == null) {
			return;
		}
		List<uint> anims = new List<uint>();
		anims.Add(skill.idskill_animation);
		Hashtable overrides = Global.getTemplates("skill_animation_override");
		if (overrides != null) {
			foreach (DictionaryEntry de in overrides) {
				Database._skill_animation_override o = de.Value as Database._skill_animation_override;
				if (o.idskill == idskill) {
					anims.Add(o.idskill_animation);
				}
			}
		}
		foreach (uint idanim in anims) {
			Database._skill_animation sa = Global.getTemplate("skill_animation", idanim) as Database._skill_animation;
			if (sa == null) {
				continue;
			}
			addEffectAsset(sa.skill_action_effect);
			addEffectAsset(sa.skill_handle_effect);
			addEffectAsset(sa.skill_attack_effect);
			addEffectAsset(sa.skill_fly_effect_id);
			addEffectAsset(sa.skill_hit_effect);
			addEffectAsset(sa.skill_transform_effect);
			Database._skill_sound ss = Global.getTemplate("skill_sound", (uint)sa.id) as Database._skill_sound;
			if (ss != null) {
				addSoundAsset(ss.handle);
				addSoundAsset(ss.action);
				addSoundAsset(ss.attack);
				addSoundAsset(ss.fly_effect);
				addSoundAsset(ss.hit_effect);
				addSoundAsset(ss.transform_effect);
			}
		}
	}

	void addBuffAsset(uint idbuff) {
		Database._buff_table bt = Global.getTemplate("buff_table", idbuff) as Database._buff_table;
		if (bt != null) {
			addEffectAsset(bt.effect_id);
			addEffectAsset(bt.trigger_effect_id);
			addEffectAsset(bt.hit_effect_id);
		}
	}

	void addEffectAsset(uint ideffect) {
		Database._battle_effect be = Global.getTemplate("battle_effect", ideffect) as Database._battle_effect;
		if (be != null) {
			m_asset.AddAsset("battle/" + be.name);
		}
	}

	void addSoundAsset(string se_name) {
		if (string.IsNullOrEmpty(se_name) || m_SoundAssets.Contains("battle/" + se_name)) {
			return;
		}
		m_SoundAssets.Add("battle/" + se_name);
		m_asset.AddAsset("battle/" + se_name);
	}

	/// <summary>
	/// Told of each asset the owner has loaded: the sounds of the report are kept as clips.
	/// </summary>
	public void CheckAssetLoaded(string AssetName) {
		if (m_SoundAssets.Contains(AssetName)) {
			AssetBundle ab = GameObject.Find("/AssetManager").GetComponent<WebAssetsManager>().GetAsset(AssetName);
			if (ab != null) {
				m_Clips[AssetName] = ab.mainAsset as AudioClip;
			}
		}
	}

	AudioClip getClip(string se_name) {
		AudioClip clip = null;
		if (!string.IsNullOrEmpty(se_name)) {
			m_Clips.TryGetValue("battle/" + se_name, out clip);
		}
		return clip;
	}

	#endregion

	#region troops

	/// <summary>
	/// Builds both armies under the root: slot 0 holds the left army and slot 1 the right army,
	/// drawn on swapped sides when invert_side is set. Anything left from a previous replay is
	/// cleared first.
	/// </summary>
	public virtual void InitTroop(bool invert_side) {
		for (int nn = 0; nn < 2; nn++) {
			if (m_ArmyBehaviour[nn] != null) {
				UnityEngine.Object.Destroy(m_ArmyBehaviour[nn].gameObject);
			}
		}
		RemoveFlyEffect();
		ClearActionQueue();
		clearEffectTimer();
		current_pass_troop_anim = null;
		m_Banners.Clear();
		m_BuffEffects.Clear();
		for (int nn = 0; nn < 2; nn++) {
			m_ArmyBehaviour[nn] = (new GameObject()).AddComponent<ArmyBehaviour>();
			m_ArmyBehaviour[nn].transform.parent = gameObject.transform;
			int new_side = invert_side ? 1 - nn : nn;
			m_ArmyBehaviour[nn].SetSide(new_side);
			m_ArmyBehaviour[nn].transform.localPosition = new Vector3(0, 0, 6 * (new_side == 0 ? 1 : -1));
			m_ArmyBehaviour[nn].transform.localEulerAngles = new Vector3(0, new_side == 0 ? 180 : 0, 0);
			m_ArmyBehaviour[nn].gameObject.layer = 9;
			if (getSpiritTooltip(nn) != null) {
				getSpiritTooltip(nn).skill_used = 0;
			}
		}
		m_ArmyBehaviour[0].Init(packet.left_army, 1, false);
		m_ArmyBehaviour[1].Init(packet.right_army, 1, false);
		bLegionBlocking = false;
		playedTurnCount = 0;
		Reset();
	}

	public virtual void Destroy() {
		RemoveFlyEffect();
		ClearActionQueue();
		clearEffectTimer();
		for (int nn = 0; nn < 2; nn++) {
			if (m_ArmyBehaviour[nn] != null) {
				UnityEngine.Object.Destroy(m_ArmyBehaviour[nn].gameObject);
			}
		}
	}

	public ArmyBehaviour getArmyBehaviour(int index) {
		return m_ArmyBehaviour[index];
	}

	public SpiritBeastTooltip getSpiritTooltip(int index) {
		return m_SpiritTooltip[index];
	}

	/// <summary>
	/// Skips to the end: nothing queued plays on, and every legion shows its troops as they stand
	/// after the report.
	/// </summary>
	public void SetArmyToFinalState() {
		ClearActionQueue();
		clearEffectTimer();
		RemoveFlyEffect();
		current_pass_troop_anim = null;
		bLegionBlocking = false;
		BattleReport.ArmyInfo[] armies = new BattleReport.ArmyInfo[] { packet.left_army, packet.right_army };
		for (int nn = 0; nn < 2; nn++) {
			if (m_ArmyBehaviour[nn] == null) {
				continue;
			}
			foreach (BattleReport.ArmyInfo.LegionInfo l in armies[nn].legions) {
				m_ArmyBehaviour[nn].SetToFinal(l.location, l);
			}
		}
		m_turnIndex = packet.game_turns.Count;
		m_finished = true;
	}

	ArmyBehaviour getArmy(bool isAttacker) {
		return m_ArmyBehaviour[isAttacker ? 0 : 1];
	}

	BattleReport.ArmyInfo.LegionInfo getLegionInfo(bool isAttacker, int location) {
		foreach (BattleReport.ArmyInfo.LegionInfo l in (isAttacker ? packet.left_army : packet.right_army).legions) {
			if (l.location == location) {
				return l;
			}
		}
		return null;
	}

	#endregion

	#region playing

	public void setCallback(ActionType type, HandleCallback c) {
		m_Callbacks[type] = c;
	}

	public void setNewTurnCallback(NewTurnCallback c) {
		m_NewTurnCallback = c;
	}

	/// <summary>
	/// One frame of playing: the queues run, and while nothing is waiting the next actions of the
	/// report are read. False once the whole report has been read; the queues may still be
	/// playing then.
	/// </summary>
	public bool fight() {
		runQueue(m_MainQueue);
		for (int side = 0; side < 2; side++) {
			foreach (ActionQueue2 q in m_LegionQueue[side].Values) {
				runQueue(q);
			}
		}
		if (bLegionBlocking) {
			if (!allLegionFinished()) {
				return !m_finished;
			}
			bLegionBlocking = false;
		}
		while (!m_finished && !bLegionBlocking && m_MainQueue.isFinished()) {
			readAction();
			runQueue(m_MainQueue);
		}
		return !m_finished;
	}

	void runQueue(ActionQueue2 q) {
		while (!q.isWaiting() && q.isActionQueued()) {
			q.ExecQueuedAction();
		}
	}

	public bool allLegionFinished() {
		for (int side = 0; side < 2; side++) {
			foreach (ActionQueue2 q in m_LegionQueue[side].Values) {
				if (!q.isFinished()) {
					return false;
				}
			}
		}
		return true;
	}

	public void AddMainAction(BattleAction2 action) {
		m_MainQueue.AddAction(action);
	}

	void AddLegionAction(bool isAttacker, int location, BattleAction2 action) {
		Dictionary<int, ActionQueue2> queues = m_LegionQueue[isAttacker ? 0 : 1];
		if (!queues.ContainsKey(location)) {
			queues[location] = new ActionQueue2(this);
		}
		queues[location].AddAction(action);
	}

	public void ClearActionQueue() {
		m_MainQueue.Clear();
		m_LegionQueue[0].Clear();
		m_LegionQueue[1].Clear();
	}

	/// <summary>
	/// Reads the next action of the report (at a new turn, tells of the turn first); at the end of
	/// a turn a short wait is queued.
	/// </summary>
	void readAction() {
		if (packet == null || m_turnIndex >= packet.game_turns.Count) {
			m_finished = true;
			return;
		}
		GameTurn turn = packet.game_turns[m_turnIndex];
		if (m_actionIndex == 0) {
			playedTurnCount++;
			OnNewTurn(turn);
			if (m_NewTurnCallback != null) {
				m_NewTurnCallback();
			}
		}
		if (m_actionIndex >= turn.actions.Count) {
			m_turnIndex++;
			m_actionIndex = 0;
			AddMainAction(new WaitAction2(turnWaitSpan));
			return;
		}
		GameAction action = turn.actions[m_actionIndex++];
		bool b_attacker = action.side == GameAction.LegionSide.LEGION_LEFT;
		int actor_loc = action.location;
		float wait = handleAction(b_attacker, actor_loc, action);
		HandleCallback c;
		if (m_Callbacks.TryGetValue(action.type, out c) && c != null) {
			c(b_attacker, actor_loc, action);
		}
		if (wait > 0) {
			AddMainAction(new WaitAction2(wait));
		}
	}

	float handleAction(bool b_attacker, int actor_loc, GameAction action) {
		bool target_attacker = action.target_side == GameAction.LegionSide.LEGION_LEFT;
		switch (action.type) {
		case ActionType.skillActionHead:
			m_curSkillAnim = getSkillAnimation(b_attacker, actor_loc, (uint)action.skill_id);
			return skillAction(b_attacker, actor_loc, action);
		case ActionType.skillActionEnd:
			return actionBack(b_attacker, actor_loc);
		case ActionType.skillHandle:
			return doActionHandle(action.skill_id, actor_loc, b_attacker, action.target_locations, target_attacker);
		case ActionType.skillHandleEnd:
			return -1;
		case ActionType.targetHandleBegin:
			return targetHandleBegin(action.target_locations, target_attacker);
		case ActionType.targetHandleEnd:
			m_targetPhase = false;
			bLegionBlocking = true;
			return -1;
		case ActionType.one_pass_begin:
			current_pass_troop_anim = m_curSkillAnim;
			m_targetPhase = true;
			return -1;
		case ActionType.one_pass_end:
			current_pass_troop_anim = null;
			m_targetPhase = false;
			bLegionBlocking = true;
			return -1;
		case ActionType.move:
			return actionMove(b_attacker, actor_loc, action);
		case ActionType.block:
			return reaction(b_attacker, actor_loc, "ShowInfo", infoParam(BattleShowInfo.Block));
		case ActionType.dodge:
			return reaction(b_attacker, actor_loc, "ShowInfo", infoParam(BattleShowInfo.Dodge));
		case ActionType.counterBegin:
			return reaction(b_attacker, actor_loc, "ShowInfo", infoParam(BattleShowInfo.Counter));
		case ActionType.counterEnd:
			return -1;
		case ActionType.beHit:
			return beHit(b_attacker, actor_loc, action);
		case ActionType.addRage: {
			Hashtable param = new Hashtable();
			param["point"] = action.add_rage_num;
			return reaction(b_attacker, actor_loc, "addRage", param);
		}
		case ActionType.buffOperation:
			return buffOperation(b_attacker, actor_loc, action);
		case ActionType.dead:
			if (m_targetPhase) {
				AddLegionAction(b_attacker, actor_loc, new QueuedDoAction2(actor_loc, b_attacker, "dead", null));
				return -1;
			}
			return doDead(actor_loc, b_attacker);
		case ActionType.revive: {
			Hashtable param = new Hashtable();
			param["point"] = action.hit_point;
			param["critical"] = action.critical;
			return reaction(b_attacker, actor_loc, "revive", param);
		}
		case ActionType.transform:
		case ActionType.transformBack:
			return transform(b_attacker, actor_loc, action);
		}
		return -1;
	}

	Hashtable infoParam(BattleShowInfo info) {
		Hashtable param = new Hashtable();
		param["info"] = (int)info;
		return param;
	}

	/// <summary>
	/// A legion's reaction: in the targets' phase it waits in the legion's own queue, else it
	/// plays at once.
	/// </summary>
	float reaction(bool b_attacker, int loc, string op, Hashtable param) {
		if (m_targetPhase) {
			AddLegionAction(b_attacker, loc, new QueuedDoAction2(loc, b_attacker, op, param));
			return -1;
		}
		return doAction(loc, b_attacker, op, param);
	}

	protected virtual void OnNewTurn(GameTurn turn) {
	}

	/// <summary>
	/// The actor jumps to where its skill is cast from: in front of the first target (move type
	/// TARGET), before the targets' front line (LINE), or nowhere (STAND). The wait is queued, so
	/// nothing is returned to wait for.
	/// </summary>
	public virtual float actionMove(bool b_attacker, int actor_loc, GameAction action) {
		Database._skill_animation skill_anim = action.skill_id != 0 ? getSkillAnimation(b_attacker, actor_loc, (uint)action.skill_id) : m_curSkillAnim;
		if (skill_anim == null || skill_anim.skill_move_type == (byte)Database._skill_animation.SKILL_MOVE_TYPE.STAND || action.target_locations.Count == 0) {
			return -1;
		}
		ArmyBehaviour target_army = getArmy(action.target_side == GameAction.LegionSide.LEGION_LEFT);
		Vector3 pos = Vector3.zero;
		if (target_army == null || !target_army.getTargetPosition(action.target_locations[0], skill_anim.skill_move_type, ref pos)) {
			return -1;
		}
		return jumpTo(b_attacker, actor_loc, pos);
	}

	/// <summary>
	/// After its skill the actor jumps back to its place, if it has left it.
	/// </summary>
	float actionBack(bool b_attacker, int actor_loc) {
		ArmyBehaviour army = getArmy(b_attacker);
		if (army == null) {
			return -1;
		}
		Vector3 origin = army.getLegionOriginPos(actor_loc);
		if (!army.NeedMove(actor_loc, origin)) {
			return -1;
		}
		return jumpTo(b_attacker, actor_loc, origin);
	}

	float jumpTo(bool b_attacker, int actor_loc, Vector3 pos) {
		ArmyBehaviour army = getArmy(b_attacker);
		float wait_len = 0f;
		float move_len = 0f;
		float move_end = 0f;
		army.GetMoveTime(actor_loc, ref wait_len, ref move_len, ref move_end);
		AddMainAction(new TroopAnimAction2(actor_loc, b_attacker, TroopActionID.Jump));
		AddMainAction(new WaitAction2(wait_len));
		AddMainAction(new MoveAction2(actor_loc, b_attacker, pos, move_len));
		AddMainAction(new WaitAction2(move_len + move_end));
		return -1;
	}

	/// <summary>
	/// The head of a skill: a skill other than a normal attack is named on a banner when the main
	/// character or the beast casts it (a beast's cast is counted on its tooltip), then the actor
	/// plays the skill's action with its effect. A beast's animation is left out while the beast
	/// is hidden.
	/// </summary>
	public virtual float skillAction(bool b_attacker, int actor_loc, GameAction action) {
		if (actor_loc == 0) {
			SpiritBeastTooltip tooltip = getSpiritTooltip(b_attacker ? 0 : 1);
			if (tooltip != null) {
				tooltip.skill_used++;
			}
		}
		if (!action.is_normal && !action.is_sub_skill) {
			BattleReport.ArmyInfo.LegionInfo info = getLegionInfo(b_attacker, actor_loc);
			Database._skill skill = Global.getTemplate("skill", (uint)action.skill_id) as Database._skill;
			if (skill != null && ((actor_loc == 0 && ShowSpiritAnim) || (info != null && info.isMainCharacter))) {
				Banner b = new Banner();
				b.text = skill.name;
				b.end_time = Time.time + bannerSpan;
				m_Banners.Add(b);
			}
		}
		if (actor_loc == 0 && !ShowSpiritAnim) {
			return -1;
		}
		Database._skill_animation skill_anim = m_curSkillAnim;
		if (skill_anim == null) {
			return -1;
		}
		Database._skill_sound skillsound = Global.getTemplate("skill_sound", (uint)skill_anim.id) as Database._skill_sound;
		AddEffect(actor_loc, b_attacker, skill_anim.skill_action_effect, skill_anim.skill_action_time, true, skillsound == null ? null : skillsound.action);
		Hashtable args = new Hashtable();
		args["action"] = (int)skill_anim.skill_action_animation;
		return doAction(actor_loc, b_attacker, "Action", args);
	}

	/// <summary>
	/// The skill takes effect: the handle effect on the actor, the attack effect, then after the
	/// fly start time either one-shot effects on every target or one flying effect; the handle
	/// animation is played last and its time is waited for.
	/// </summary>
	protected virtual float doActionHandle(int skill_id, int actor_loc, bool b_attacker, List<int> target_loc, bool target_attacker) {
		Database._skill_animation skill_anim = getSkillAnimation(b_attacker, actor_loc, (uint)skill_id);
		m_curSkillAnim = skill_anim;
		if (skill_anim == null || (actor_loc == 0 && !ShowSpiritAnim)) {
			return -1;
		}
		Database._skill_sound skillsound = Global.getTemplate("skill_sound", (uint)skill_anim.id) as Database._skill_sound;
		AddEffect(actor_loc, b_attacker, skill_anim.skill_handle_effect, skill_anim.skill_handle_time, true, skillsound == null ? null : skillsound.handle);

		Hashtable args1 = new Hashtable();
		args1["action"] = skill_anim.skill_handle_animation;

		AddMainAction(new EffectAction2(actor_loc, b_attacker, skill_anim.skill_attack_effect, skill_anim.skill_attack_effect_time, false, skillsound == null ? null : skillsound.attack));
		if (skill_anim.skill_fly_effect_id > 0) {
			AddMainAction(new WaitAction2(skill_anim.skill_fly_effect_start_time));
			if (skill_anim.skill_fly_effect_during_time == 0) {
				for (int ii = 0; ii < target_loc.Count; ii++) {
					AddMainAction(new EffectAction2(target_loc[ii], target_attacker, skill_anim.skill_fly_effect_id, skill_anim.skill_fly_effect_time, true, skillsound == null ? null : skillsound.fly_effect));
				}
			}
			if (skill_anim.skill_fly_effect_during_time > 0) {
				AddMainAction(new FlyEffectAction2(actor_loc, b_attacker, skill_anim.skill_fly_effect_id, target_loc, target_attacker, skill_anim.skill_fly_effect_during_time, skill_anim.skill_fly_effect_time));
			}
		}
		return doAction(actor_loc, b_attacker, "ActionHandle", args1);
	}

	/// <summary>
	/// The targets are hit: each target's reactions that follow wait in its own queue for the
	/// hit delay (one delay per target from the distributed table, when the skill uses it) and
	/// its hit effect.
	/// </summary>
	float targetHandleBegin(List<int> target_loc, bool target_attacker) {
		m_targetPhase = true;
		Database._skill_animation skill_anim = m_curSkillAnim;
		if (skill_anim == null) {
			return -1;
		}
		Database._skill_sound skillsound = Global.getTemplate("skill_sound", (uint)skill_anim.id) as Database._skill_sound;
		string[] delays = (skill_anim.b_use_distributed_delay && skill_anim.distributed_delay_table != null) ? skill_anim.distributed_delay_table.Split(',') : new string[0];
		for (int ii = 0; ii < target_loc.Count; ii++) {
			float delay = skill_anim.skill_hit_delay_time;
			if (ii < delays.Length) {
				float.TryParse(delays[ii], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out delay);
			}
			AddLegionAction(target_attacker, target_loc[ii], new WaitAction2(delay));
			AddLegionAction(target_attacker, target_loc[ii], new EffectAction2(target_loc[ii], target_attacker, skill_anim.skill_hit_effect, skill_anim.skill_hit_effect_time, true, skillsound == null ? null : skillsound.hit_effect));
		}
		return -1;
	}

	/// <summary>
	/// Troops lost (or absorbed) by a hit; a deadly hit of a skill that blows away flings the
	/// troops, and skills that shake the camera shake it.
	/// </summary>
	float beHit(bool b_attacker, int actor_loc, GameAction action) {
		Database._skill_animation skill_anim = current_pass_troop_anim != null ? current_pass_troop_anim : m_curSkillAnim;
		Hashtable param = new Hashtable();
		param["point"] = action.hit_point;
		param["critical"] = action.critical;
		param["can_blow"] = skill_anim != null && skill_anim.blow_away_when_dead;
		param["executed"] = action.executed;
		param["absorb"] = action.absorb_point;
		if (skill_anim != null && skill_anim.damage_shake_camera && action.hit_point > 0) {
			AccumulateCameraShakeVertical(0.2f);
		}
		return reaction(b_attacker, actor_loc, "beHit", param);
	}

	/// <summary>
	/// A buff is added to or removed from the legion's icons. The effects an added buff names stay
	/// on the legion until the buff is removed.
	/// </summary>
	float buffOperation(bool b_attacker, int actor_loc, GameAction action) {
		ArmyBehaviour army = getArmy(b_attacker);
		if (army == null) {
			return -1;
		}
		bool add = action.buff_op == GameAction.BuffOperationType.add_buff;
		army.SetBuff(actor_loc, (byte)action.buff, add);
		string key = (b_attacker ? "L" : "R") + actor_loc + ":" + action.buff;
		List<uint> shown;
		if (m_BuffEffects.TryGetValue(key, out shown)) {
			foreach (uint ideffect in shown) {
				Database._battle_effect be = Global.getTemplate("battle_effect", ideffect) as Database._battle_effect;
				if (be != null) {
					army.RemoveEffect(actor_loc, be.name);
				}
			}
			m_BuffEffects.Remove(key);
		}
		if (add && ShowEffect) {
			foreach (uint ideffect in action.buff_effects) {
				AddEffect(actor_loc, b_attacker, ideffect, 0, true);
			}
			m_BuffEffects[key] = new List<uint>(action.buff_effects);
		}
		return -1;
	}

	protected virtual float doDead(int actor_loc, bool b_attacker) {
		return doAction(actor_loc, b_attacker, "dead", null);
	}

	/// <summary>
	/// The legion turns into another army (or back): the skill's transform effect, then after its
	/// delay the new models with their rage limits and skill.
	/// </summary>
	float transform(bool b_attacker, int actor_loc, GameAction action) {
		Hashtable param = new Hashtable();
		param["idarmy"] = action.army_id;
		param["rage_max"] = action.rage_max_transform;
		param["rage_cast"] = action.rage_cast_transform;
		param["idskill"] = action.transform_skill_id;
		string op = action.type == ActionType.transform ? "transform" : "transformBack";
		Database._skill_animation skill_anim = m_curSkillAnim;
		if (skill_anim == null) {
			return doAction(actor_loc, b_attacker, op, param);
		}
		Database._skill_sound skillsound = Global.getTemplate("skill_sound", (uint)skill_anim.id) as Database._skill_sound;
		AddEffect(actor_loc, b_attacker, skill_anim.skill_transform_effect, skill_anim.skill_transform_effect_time, true, skillsound == null ? null : skillsound.transform_effect);
		AddMainAction(new WaitAction2(skill_anim.skill_transform_delay));
		AddMainAction(new QueuedDoAction2(actor_loc, b_attacker, op, param));
		return -1;
	}

	/// <summary>
	/// The skill's animation row: the skill's own, or the override for the actor's variation
	/// (beast at location 0, else the male or female model).
	/// </summary>
	protected Database._skill_animation getSkillAnimation(bool b_attacker, int actor_loc, uint skill_id) {
		Database._skill skill = Global.getTemplate("skill", skill_id) as Database._skill;
		if (skill == null) {
			return null;
		}
		uint idanim = skill.idskill_animation;
		BattleReport.ArmyInfo.LegionInfo info = getLegionInfo(b_attacker, actor_loc);
		byte variation = (byte)(actor_loc == 0 ? Database._skill_animation_override.VARIATION.BEAST
			: (info == null || info.male_model) ? Database._skill_animation_override.VARIATION.MALE : Database._skill_animation_override.VARIATION.FEMALE);
		Hashtable overrides = Global.getTemplates("skill_animation_override");
		if (overrides != null) {
			foreach (DictionaryEntry de in overrides) {
				Database._skill_animation_override o = de.Value as Database._skill_animation_override;
				if (o.idskill == skill_id && o.variation == variation) {
					idanim = o.idskill_animation;
					break;
				}
			}
		}
		return Global.getTemplate("skill_animation", idanim) as Database._skill_animation;
	}

	public float doAction(int location, bool isAttacker, string op, Hashtable param) {
		ArmyBehaviour army = getArmy(isAttacker);
		if (army == null) {
			return -1;
		}
		return army.DoAction(location, op, param == null ? new Hashtable() : param);
	}

	public void MoveLegion(int location, bool isAttacker, Vector3 pos, float time_span) {
		ArmyBehaviour army = getArmy(isAttacker);
		if (army != null) {
			army.MoveAction(location, pos, time_span);
		}
	}

	public void TroopAction(int location, bool isAttacker, TroopActionID action_id) {
		ArmyBehaviour army = getArmy(isAttacker);
		if (army != null) {
			army.TroopAction(location, action_id);
		}
	}

	#endregion

	#region effects

	public virtual void AddEffect(int location, bool isAttacker, uint id, float span, bool attach_to_unit) {
		AddEffect(location, isAttacker, id, span, attach_to_unit, null);
	}

	/// <summary>
	/// Shows battle effect id on the legion (or army-wide, by the effect's area type) with its
	/// sound, for span seconds (0: until it ends by itself or is removed). An effect still shown
	/// there only has its time renewed. Nothing is shown while effects are hidden.
	/// </summary>
	public virtual void AddEffect(int location, bool isAttacker, uint id, float span, bool attach_to_unit, string se_name) {
		Database._battle_effect be = Global.getTemplate("battle_effect", id) as Database._battle_effect;
		ArmyBehaviour army = getArmy(isAttacker);
		if (!ShowEffect || be == null || army == null) {
			return;
		}
		int index = hasEffectTimed(location, isAttacker, id);
		if (index >= 0) {
			m_EffectTimers[index].end_time = Time.time + span;
			return;
		}
		army.AddEffect(location, be.name, be.speed_scale, be.mobile_scale, be.area_type, attach_to_unit, getClip(se_name));
		if (span > 0) {
			EffectTimer t = new EffectTimer();
			t.location = location;
			t.attacker = isAttacker;
			t.id = id;
			t.name = be.name;
			t.end_time = Time.time + span;
			m_EffectTimers.Add(t);
		}
	}

	/// <summary>
	/// The index of the timed effect id shown on that legion, or -1.
	/// </summary>
	protected virtual int hasEffectTimed(int loc, bool att, uint id) {
		for (int i = 0; i < m_EffectTimers.Count; i++) {
			if (m_EffectTimers[i].location == loc && m_EffectTimers[i].attacker == att && m_EffectTimers[i].id == id) {
				return i;
			}
		}
		return -1;
	}

	public void clearEffectTimer() {
		foreach (EffectTimer t in m_EffectTimers) {
			ArmyBehaviour army = getArmy(t.attacker);
			if (army != null) {
				army.RemoveEffect(t.location, t.name);
			}
		}
		m_EffectTimers.Clear();
	}

	/// <summary>
	/// One flying effect from the caster to each target, taking speed seconds, destroyed
	/// destroy_delay seconds after it lands.
	/// </summary>
	public virtual void AddFlyEffect(uint eff_id, int attacker_loc, bool attacker_side, List<int> target_loc, bool target_side, float speed, float destroy_delay) {
		m_lastFlyDuration = speed;
		Database._battle_effect be = Global.getTemplate("battle_effect", eff_id) as Database._battle_effect;
		ArmyBehaviour from_army = getArmy(attacker_side);
		ArmyBehaviour to_army = getArmy(target_side);
		if (!ShowEffect || be == null || from_army == null || to_army == null) {
			return;
		}
		Vector3 from = from_army.getLegionTransform(attacker_loc).position;
		foreach (int loc in target_loc) {
			GameObject obj = BaseAsset.Instantiate_mainAsset("battle/" + be.name) as GameObject;
			if (obj == null) {
				continue;
			}
			BaseAsset.SetLayerRecursively(obj, m_root.layer);
			obj.transform.parent = m_root.transform;
			obj.transform.position = from;
			obj.BroadcastMessage("SetSpeed", be.speed_scale, SendMessageOptions.DontRequireReceiver);
			FlyEffect f = new FlyEffect();
			f.obj = obj;
			f.from = from;
			f.to = to_army.getLegionTransform(loc).position;
			f.start_time = Time.time;
			f.fly_time = speed;
			f.destroy_delay = destroy_delay;
			m_FlyEffects.Add(f);
		}
	}

	/// <summary>
	/// How long the last flying effect takes to land.
	/// </summary>
	public virtual float GetFlyEffectDuration() {
		return m_lastFlyDuration;
	}

	public void RemoveFlyEffect() {
		foreach (FlyEffect f in m_FlyEffects) {
			if (f.obj != null) {
				UnityEngine.Object.Destroy(f.obj);
			}
		}
		m_FlyEffects.Clear();
	}

	#endregion

	#region frame

	/// <summary>
	/// Timed effects end, flying effects move on, banners expire.
	/// </summary>
	public void Update() {
		for (int i = 0; i < m_EffectTimers.Count; i++) {
			if (Time.time >= m_EffectTimers[i].end_time) {
				ArmyBehaviour army = getArmy(m_EffectTimers[i].attacker);
				if (army != null) {
					army.RemoveEffect(m_EffectTimers[i].location, m_EffectTimers[i].name);
				}
				m_EffectTimers.RemoveAt(i);
				i--;
			}
		}
		for (int i = 0; i < m_FlyEffects.Count; i++) {
			FlyEffect f = m_FlyEffects[i];
			float t = f.fly_time > 0 ? (Time.time - f.start_time) / f.fly_time : 1f;
			if (f.obj != null) {
				f.obj.transform.position = Vector3.Lerp(f.from, f.to, Mathf.Clamp01(t));
			}
			if (Time.time - f.start_time >= f.fly_time + f.destroy_delay) {
				if (f.obj != null) {
					UnityEngine.Object.Destroy(f.obj);
				}
				m_FlyEffects.RemoveAt(i);
				i--;
			}
		}
		for (int i = 0; i < m_Banners.Count; i++) {
			if (Time.time >= m_Banners[i].end_time) {
				m_Banners.RemoveAt(i);
				i--;
			}
		}
	}

	/// <summary>
	/// The camera shake gathered this frame moves the main camera until the next frame.
	/// </summary>
	public void LateUpdate() {
		Camera cam = Camera.main;
		if (cam == null) {
			return;
		}
		cam.transform.position -= m_appliedShake;
		m_appliedShake = cam.transform.right * m_shakeHorizontal + cam.transform.up * m_shakeVertical;
		cam.transform.position += m_appliedShake;
		m_shakeVertical = 0f;
		m_shakeHorizontal = 0f;
	}

	public void AccumulateCameraShakeVertical(float v) {
		m_shakeVertical += v;
	}

	public void AccumulateCameraShakeHorizontal(float v) {
		m_shakeHorizontal += v;
	}

	/// <summary>
	/// The skill banners still shown, one under another at the top of the screen.
	/// </summary>
	public void drawBanners(GUIStyle bannerStyle, GUIStyle textStyle) {
		for (int i = 0; i < m_Banners.Count; i++) {
			Rect rc = new Rect((Screen.width - bannerStyle.fixedWidth) / 2, 120 + i * bannerStyle.fixedHeight, bannerStyle.fixedWidth, bannerStyle.fixedHeight);
			GUI.Label(rc, string.Empty, bannerStyle);
			GUI.Label(rc, m_Banners[i].text, textStyle);
		}
	}

	#endregion
}
