/*
 * Builds and drives one side of a battle scene: Init creates a child LegionBehaviour per legion on
 * a four-column grid, plus an optional spirit beast and, for battle-report armies, hover detectors
 * for tooltips. Outside code addresses units by location id; getLegionControl resolves that id to
 * a legion, or to the beast for id 0, and most public methods just forward to it. Effects with
 * area_type above 1 are kept here in m_Effects, pooled by name with a reference count, while lower
 * area types are passed to the unit. ForceJump records per-legion timings that Update later uses
 * to move each legion to its brawl fight position. SetSide should run before Init, because legions
 * are placed using m_side when they are added and are not moved again when it changes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ArmyBehaviour : BaseAsset {
	public static Texture2D [] CriticalEffectTextures = null;
	public static Texture2D [] ExecutionEffectTextures = null;

	BubbleManager bubbleMgr = new BubbleManager();
	List<NumEffectData> anim_effects = new List<NumEffectData>();

	class EffectData
	{
		public GameObject obj = null;
		public Vector3 pos;
		public Quaternion rot;
		public bool activated;
		public int ref_cnt = 1;
		public EffectData() { }
		public void addRef() { ref_cnt++; }
		public int decRef() { return --ref_cnt; }
	}
	
	Dictionary<string, EffectData> m_Effects = new Dictionary<string, EffectData>();
	Dictionary<int, LegionBehaviour> Legions  = new Dictionary<int, LegionBehaviour>();
    Dictionary<int, LegionHoverDetector> HoverDetectors = new Dictionary<int, LegionHoverDetector>();
	LegionBehaviour beast_control;
	int m_side;

    float wait_troop_jump_start = -1.0f;
    Dictionary<int, float> legion_jump_wait = new Dictionary<int, float>();
    Dictionary<int, float> legion_jump_move = new Dictionary<int, float>();

	public override void Start()
	{
		base.Start();
		// The AudioSource is added here if missing so the settings below have a source to act on;
		// it is registered with SoundEffectHandler so global volume and mute reach it, and
		// OnDestroy unregisters it.
		if (audio == null) {
			gameObject.AddComponent<AudioSource>();					
		}

		audio.minDistance = 20.0f;
		audio.maxDistance = 120.0f;
		audio.volume = SoundEffectHandler.Instance.Volume;
		audio.mute = SoundEffectHandler.Instance.Mute;

		SoundEffectHandler.Instance.AddSource(audio);
	}

	/// <summary>
	/// Advances every number popup and drops finished ones; after RemoveAt the next item shifts
	/// into slot i, so i is stepped back to avoid skipping it.
	/// </summary>
	void updateAnimEffect()
	{
		for (int i = 0; i < anim_effects.Count; i++) {
			if (anim_effects[i].finished) {
				anim_effects.RemoveAt(i);
				i--;
				continue;
			}
			anim_effects[i].update();
		}
	}

	/// <summary>
	/// Runs from OnGUI; the list is pruned in Update, and NumEffectData.draw also skips anything
	/// that has already finished.
	/// </summary>
	void drawAnimEffect()
	{
		for (int i = 0; i < anim_effects.Count; i++) {
			anim_effects[i].draw();
		}
	}

	/// <summary>
	/// Queues a popup using the shared critical textures: 0.1 s of animation, 0.5 s holding the
	/// last frame and 0.2 s of fade, so it is dropped about 0.8 s after it is added.
	/// </summary>
	public void addCriticalNumEffect(Vector2 pos)
	{
		anim_effects.Add(new NumEffectData(
			pos, 
			CriticalEffectTextures, 
			0.1f, 
			0.5f, 
			0.2f)
		);
	}

	/// <summary>
	/// Same timings as the critical popup, but with the execution textures.
	/// </summary>
	public void addExecutionNumEffect(Vector2 pos)
	{
		anim_effects.Add(new NumEffectData(
			pos, 
			ExecutionEffectTextures, 
			0.1f, 
			0.5f, 
			0.2f)
		);
	}

	// Update is called once per frame
    void Update()
    {
        // A positive start time means a ForceJump is pending; each legion with an entry still
        // waiting is moved once the time since the start exceeds its recorded wait, e.g. a wait of
        // 0.3 starts its move on the first frame more than 0.3 s after ForceJump.
        if (wait_troop_jump_start > 0f)
        {
            foreach (KeyValuePair<int, LegionBehaviour> pair in Legions)
            {
                if (legion_jump_wait.ContainsKey(pair.Key) &&
                    (Time.time - wait_troop_jump_start) > legion_jump_wait[pair.Key])
                {
                    pair.Value.Move(getLegionBrwalFightPos(pair.Key), legion_jump_move[pair.Key]);
                    // Removing the entries makes each legion move only once per jump; Legions is
                    // the collection being enumerated, so these removals are allowed.
                    legion_jump_wait.Remove(pair.Key);
                    legion_jump_move.Remove(pair.Key);
                }
            }

            // Once every legion has started moving, the pending state is cleared so later frames
            // skip this block.
            if (legion_jump_wait.Count == 0)
            {
                wait_troop_jump_start = -1.0f;
            }
        }

        bubbleMgr.Update();
		updateAnimEffect();
    }
		
    void OnDestroy()
    {
        // Pooled area effects are parented to this army but are also destroyed here, including
        // ones that were stopped and kept for reuse.
        foreach (KeyValuePair<string, EffectData> pair in m_Effects)
        {
            Destroy(pair.Value.obj);
        }

		// The handler may already be gone when objects are torn down, so unregistering is skipped
		// in that case.
		if (SoundEffectHandler.Instance != null) {
			SoundEffectHandler.Instance.RemSource(audio);
		}
    }
		
    public BubbleManager BubbleMgr {
        get {
            return bubbleMgr;
        }
    }

    void OnGUI()
    {
        GUI.depth = __BaseUI.UIDepth_Announce;

        // 部隊情報表示
        foreach (KeyValuePair<int, LegionHoverDetector> pair in HoverDetectors)
        {
            // Legions is indexed directly because each hover detector is created together with a
            // legion under the same location key; the name bar is forced only while the mouse is
            // over it.
            Legions[pair.Key].ForceNameBar = pair.Value.bMouseOver;
            if (pair.Value.bMouseOver)
            {
                Legions[pair.Key].drawGeneralTooltip();
            }
        }

		drawAnimEffect();
        bubbleMgr.Draw();
    }
	
	/// <summary>
	/// Builds the army from a battle report: one legion per entry, then the beast if the report has
	/// one.
	/// </summary>
	public void Init(game.net.data.StoC.BattleReport.ArmyInfo army_info, int model_num, bool brawl_mode)
	{
		gameObject.name = army_info.name;
		foreach (game.net.data.StoC.BattleReport.ArmyInfo.LegionInfo info in army_info.legions) {
			AddLegion(info, model_num, brawl_mode);
		}
		if (army_info.beast != null) {
			AddBeast(army_info.beast, brawl_mode);
		}
	}
	
	/// <summary>
	/// Builds the army from brawl data; this path adds legions in brawl mode with no hover
	/// detectors and no beast, so these legions show no tooltip.
	/// </summary>
	public void Init(Database.BrawlInfo.Legion army_info, int model_num)
	{
		gameObject.name = army_info.name;
		foreach (Database.BrawlInfo.Legion.Army info in army_info.army) {
			AddLegion(info, model_num);
		}
	}
	
	void AddBeast(game.net.data.StoC.BattleReport.ArmyInfo.SpiritBeastInfo beast_info, bool brawl_mode)
	{
		// With no matching template no beast is created and beast_control stays null, so commands
		// for id 0 are silently ignored.
		Database._spirit_beast template = Global.getTemplate("spirit_beast", beast_info.id) as Database._spirit_beast;
		if (template != null) {
			GameObject obj = new GameObject(template.name);
			obj.transform.parent = transform;
			obj.layer = gameObject.layer;
			beast_control = obj.AddComponent<LegionBehaviour>();
			beast_control.Init(beast_info, brawl_mode);
			
			// set position
			beast_control.SetGlobalPosition(new Vector3(0.0f, 0.0f, 0.0f));
			beast_control.Side = m_side;
		}
	}
	
	void AddLegion(game.net.data.StoC.BattleReport.ArmyInfo.LegionInfo legion_info, int model_num, bool brawl_mode)
	{
		GameObject obj = new GameObject(legion_info.name);
		obj.transform.parent = transform;
		obj.layer = gameObject.layer;

        GameObject hover = new GameObject();
        hover.name = legion_info.name + "_hover";
        hover.transform.parent = transform;

		// Locations are 1-based and form rows of four; a repeated location replaces the earlier
		// entry in Legions and HoverDetectors.
		int location = legion_info.location;
		Legions[location] =  obj.AddComponent<LegionBehaviour>();
		Legions[location].ForceModelNum(model_num);
		Legions[location].BrawlMode = brawl_mode;
		Legions[location].Init(legion_info);

		
		// set position
		int row = (location - 1) / 4;
		// Worked example: location 6 gives row 1, col 1, so x = -4.5 + 3 = -1.5 (1.5 for side 1,
		// which mirrors x) and z = 4.5 - 3 = 1.5; columns span x -4.5 to 4.5 and rows step back 3
		// units in z.
		int col = (location - 1) % 4;
		Legions[location].SetPosition( new Vector3(
			(-4.5f + col * 3.0f) * (m_side == 0 ? 1.0f : -1.0f), 
			0.0f,
			(4.5f - row * 3.0f))
			);
		
		Legions[location].Side = m_side;

        HoverDetectors[location] = hover.AddComponent<LegionHoverDetector>();
        // Placed after SetPosition so the detector sits where the legion was just put.
        HoverDetectors[location].transform.position = Legions[location].transform.position;
	}
	
	/// <summary>
	/// Same grid placement as the battle-report overload, but always in brawl mode and without a
	/// hover detector.
	/// </summary>
	void AddLegion(Database.BrawlInfo.Legion.Army legion_info, int model_num)
	{
		GameObject obj = new GameObject(legion_info.name);
		obj.transform.parent = transform;
		obj.layer = gameObject.layer;

		int location = (int)legion_info.location;
		Legions[location] =  obj.AddComponent<LegionBehaviour>();
		Legions[location].ForceModelNum(model_num);
		Legions[location].BrawlMode = true;
		Legions[location].Init(legion_info);

		
		// set position
		int row = (location - 1) / 4;
		int col = (location - 1) % 4;
		Legions[location].SetPosition( new Vector3(
			(-4.5f + col * 3.0f) * (m_side == 0 ? 1.0f : -1.0f), 
			0.0f,
			(4.5f - row * 3.0f))
			);
		
		Legions[location].Side = m_side;
	}



	/// <summary>
	/// Ratio of the current troop total to the starting total over all legions; the beast is not
	/// counted, and with no legions both totals are 0 and the division yields NaN.
	/// </summary>
	public float HP_Percent
	{
		get {
			return (float)GetTotalNum() / (float)GetBaseNum();
		}
	}
	
	public void SetSide(int side)
	{
		m_side = side;
	}
	
	public int Side
	{
		get {
			return m_side;
		}
	}

    /// <summary>
    /// Locations with no legion are ignored.
    /// </summary>
    public void SetToFinal(int location, game.net.data.StoC.BattleReport.ArmyInfo.LegionInfo legion_info)
    {
        if (Legions.ContainsKey(location))
        {
            Legions[location].SetToFinal(legion_info);
        }
    }

	/// <summary>
	/// Legion locations are checked first, so id 0 only reaches the beast when no legion uses that
	/// key; returns null for any other unknown id.
	/// </summary>
	LegionBehaviour getLegionControl(int id)
	{
		if (Legions.ContainsKey(id)) {
			return Legions[id];
		} else if (id == 0) {
			return beast_control;
		}
		return null;
	}
	
	/// <summary>
	/// Only legions are searched; the beast and unknown ids give null.
	/// </summary>
	public Database._troop_animation getLegionTroopAnimation(int id)
	{
		if (Legions.ContainsKey(id)) {
			return Legions[id].TroopAnimation;
		}
		return null;
	}
	
	/// <summary>
	/// Area types above 1 are effects shared by the whole army and pooled here by name; all others
	/// are passed to the addressed legion or beast.
	/// </summary>
	public void AddEffect(int id, string name, float speed_scale, float size_scale, int area_type, bool attach_to_unit)
	{
        if (area_type > 1)
        {
            if (!m_Effects.ContainsKey(name))
            {
                // A missing asset is replaced by an empty object so the setup and pooling below
                // still work and later Emit/Stop messages have a target.
                GameObject obj = Instantiate_mainAsset("battle/" + name) as GameObject;
                if (obj == null)
                {
                    obj = new GameObject();
                }
                SetLayerRecursively(obj, gameObject.layer);

                // Objects without a DetailEffectControl get BasicEffectBehaviour, which is given
                // the Emit and Stop messages sent below.
                if (obj.GetComponent<DetailEffectControl>() == null)
                {
                    obj.AddComponent<BasicEffectBehaviour>();
                }

                DetailEffectTest[] tests = obj.GetComponents<DetailEffectTest>();
                for (int i = 0; i < tests.Length; ++i) {
                    tests[i].enabled = false;
                }
                
                // Speed and size are applied only when the object is first created, so later calls
                // that reuse a pooled name do not change them.
                obj.BroadcastMessage("SetSpeed", speed_scale, SendMessageOptions.DontRequireReceiver);
                EffectCameraOverride2[] controls = obj.GetComponentsInChildren<EffectCameraOverride2>();
                for (int i = 0; i < controls.Length; ++i)
                {
                    // Effect side components get true for side 0 and false otherwise.
                    controls[i].SetSide(m_side == 0);
                }

                EffectSideControl[] sctls = obj.GetComponentsInChildren<EffectSideControl>();
                for (int n = 0; n < sctls.Length; ++n)
                {
                    sctls[n].SetSide(m_side == 0);
                }
                
                // 登録
                Vector3 pos = obj.transform.localPosition;
                Quaternion rot = obj.transform.localRotation;
                EffectData tmp = new EffectData();
                tmp.pos = pos;
                tmp.rot = rot;
                tmp.obj = obj;
                obj.transform.localScale *= size_scale;

                m_Effects[name] = tmp;
            }
            else
            {
                // A second request for an already pooled name only raises its count; RemoveEffect
                // must then be called as many times before the effect stops.
                m_Effects[name].addRef();
            }
            
            // Type 3 is moved and re-emitted on every call, even while active, centred in x at the
            // addressed row; e.g. id 6 gives z = 4.5 - 1 * 3 = 1.5.
            if (area_type == 3)
            {
                m_Effects[name].obj.transform.parent = transform;
                m_Effects[name].obj.transform.localPosition = new Vector3(0.0f, 0.0f, (4.5f - (((id - 1) / 4) * 3.0f)));
                m_Effects[name].obj.transform.localRotation = m_Effects[name].rot;
                m_Effects[name].obj.SendMessage("Emit");
                m_Effects[name].activated = true;
            }
            else if (!m_Effects[name].activated)
            {
                if (area_type == 2)
                {
                    m_Effects[name].obj.transform.parent = transform;
                    m_Effects[name].obj.transform.localPosition = m_Effects[name].pos;
                    m_Effects[name].obj.transform.localRotation = m_Effects[name].rot;
                }
                else if (area_type == 4)
                {
                    m_Effects[name].obj.transform.parent = transform;
                    // Type 4 uses the id's column (mirrored by side) at z 7.5, one 3-unit step in
                    // front of the first row at 4.5.
                    m_Effects[name].obj.transform.localPosition = new Vector3(
						(-4.5f + ((id - 1) % 4) * 3.0f) * (m_side == 0 ? 1.0f : -1.0f),
						0.0f,
						7.5f);
                    m_Effects[name].obj.transform.localRotation = m_Effects[name].rot;
                }
                else if (area_type == 5)
                {
                    m_Effects[name].obj.transform.parent = transform;
                    // Type 5 uses the full grid cell of the id, the same cell AddLegion gives that
                    // location.
                    m_Effects[name].obj.transform.localPosition = new Vector3(
						(-4.5f + ((id - 1) % 4) * 3.0f) * (m_side == 0 ? 1.0f : -1.0f),
						0.0f,
						(4.5f - (((id - 1) / 4) * 3.0f)));
                    m_Effects[name].obj.transform.localRotation = m_Effects[name].rot;
                }
                m_Effects[name].obj.SendMessage("Emit");
                m_Effects[name].activated = true;
            }
        }
        else
        {
            if (getLegionControl(id) != null)
            {
                getLegionControl(id).AddEffect(name, speed_scale, size_scale, area_type, attach_to_unit);
            }
        }
    }

	/// <summary>
	/// Same as the overload above, plus a sound clip; a null name skips the visual part but the
	/// clip still plays.
	/// </summary>
	public void AddEffect(int id, string name, float speed_scale, float size_scale, int area_type, bool attach_to_unit, AudioClip se_clip)
	{
        if (area_type > 1)
        {
            if (name != null) {
                if (!m_Effects.ContainsKey(name))
                {
                    GameObject obj = Instantiate_mainAsset("battle/" + name) as GameObject;
                    if (obj == null)
                    {
                        obj = new GameObject();
                    }
                    SetLayerRecursively(obj, gameObject.layer);
                    
                    if (obj.GetComponent<DetailEffectControl>() == null)
                    {
                        obj.AddComponent<BasicEffectBehaviour>();
                    }
                    
                    DetailEffectTest[] tests = obj.GetComponents<DetailEffectTest>();
                    for (int i = 0; i < tests.Length; ++i) {
                        tests[i].enabled = false;
                    }

                    obj.BroadcastMessage("SetSpeed", speed_scale, SendMessageOptions.DontRequireReceiver);
                    EffectCameraOverride2[] controls = obj.GetComponentsInChildren<EffectCameraOverride2>();
                    for (int i = 0; i < controls.Length; ++i)
                    {
                        controls[i].SetSide(m_side == 0);
                    }

                    EffectSideControl[] sctls = obj.GetComponentsInChildren<EffectSideControl>();
                    for (int n = 0; n < sctls.Length; ++n)
                    {
                        sctls[n].SetSide(m_side == 0);
                    }
                    
                    // 登録
                    Vector3 pos = obj.transform.localPosition;
                    Quaternion rot = obj.transform.localRotation;
                    EffectData tmp = new EffectData();
                    tmp.pos = pos;
                    tmp.rot = rot;
                    tmp.obj = obj;
                    obj.transform.localScale *= size_scale;

                    m_Effects[name] = tmp;
                }
                else
                {
                    m_Effects[name].addRef();
                }
                
                if (area_type == 3)
                {
                    m_Effects[name].obj.transform.parent = transform;
                    m_Effects[name].obj.transform.localPosition = new Vector3(0.0f, 0.0f, (4.5f - (((id - 1) / 4) * 3.0f)));
                    m_Effects[name].obj.transform.localRotation = m_Effects[name].rot;
                    m_Effects[name].obj.SendMessage("Emit");
                    m_Effects[name].activated = true;
                }
                else if (!m_Effects[name].activated)
                {
                    if (area_type == 2)
                    {
                        m_Effects[name].obj.transform.parent = transform;
                        m_Effects[name].obj.transform.localPosition = m_Effects[name].pos;
                        m_Effects[name].obj.transform.localRotation = m_Effects[name].rot;
                    }
                    else if (area_type == 4)
                    {
                        m_Effects[name].obj.transform.parent = transform;
                        m_Effects[name].obj.transform.localPosition = new Vector3(
							(-4.5f + ((id - 1) % 4) * 3.0f) * (m_side == 0 ? 1.0f : -1.0f),
							0.0f,
							7.5f);
                        m_Effects[name].obj.transform.localRotation = m_Effects[name].rot;
                    }
                    else if (area_type == 5)
                    {
                        m_Effects[name].obj.transform.parent = transform;
                        m_Effects[name].obj.transform.localPosition = new Vector3(
							(-4.5f + ((id - 1) % 4) * 3.0f) * (m_side == 0 ? 1.0f : -1.0f),
							0.0f,
							(4.5f - (((id - 1) / 4) * 3.0f)));
                        m_Effects[name].obj.transform.localRotation = m_Effects[name].rot;
                    }
                    m_Effects[name].obj.SendMessage("Emit");
                    m_Effects[name].activated = true;
                }
            }

            // For area effects the clip plays on this army's own AudioSource; for unit effects it
            // is handed on with the effect.
            if (se_clip != null) {
                audio.PlayOneShot(se_clip);
            }
        }
        else
        {
            if (getLegionControl(id) != null)
            {
                getLegionControl(id).AddEffect(name, speed_scale, size_scale, area_type, attach_to_unit, se_clip);
            }
        }
    }

    /// <summary>
    /// Names found in the pool are handled here regardless of id; only unknown names are forwarded
    /// to the unit.
    /// </summary>
    public void RemoveEffect(int id, string name)
    {
        if (m_Effects.ContainsKey(name))
        {
            // At a count below 1 the effect is stopped and marked inactive so the next AddEffect
            // emits it again; the object stays in the pool for reuse.
            if (m_Effects[name].decRef() < 1)
            {
                m_Effects[name].obj.SendMessage("Stop");
                m_Effects[name].activated = false;
            }
        }
        else
        {
            if (getLegionControl(id) != null)
            {
                getLegionControl(id).RemoveEffect(name);
            }
        }
    }

    /// <summary>
    /// Returns -1 when no unit matches the id, so callers can tell that apart from a real length.
    /// </summary>
    public float GetLegionActionLength(int id, string op, Hashtable param)
    {
        if (getLegionControl(id) != null)
        {
            return getLegionControl(id).GetActionLength(op, param);
        }
        return -1.0f;
    }
	
	public float DoAction(int id, string op, Hashtable param)
	{
		if (getLegionControl(id) != null) {
			return getLegionControl(id).DoAction(op, param);
		}
		return -1.0f;
	}
	
	public void TroopAction(int id, TroopActionID action)
	{
		if (getLegionControl(id) != null) {
			getLegionControl(id).TroopAction(action);
		}
	}
	
	public float MoveAction(int id, Vector3 target_pos, float time_span)
	{
		if (getLegionControl(id) != null) {
			return getLegionControl(id).Move(target_pos, time_span);
		}
		return -1.0f;
	}
	
	/// <summary>
	/// When no unit matches, the ref values are left as the caller set them.
	/// </summary>
	public void GetMoveTime(int id, ref float wait_len, ref float move_len, ref float move_end)
	{
		if (getLegionControl(id) != null) {
			getLegionControl(id).GetMoveTime(ref wait_len, ref move_len, ref move_end);
		}
	}
	
	public bool NeedMove(int id, Vector3 pos)
	{
		if (getLegionControl(id) != null) {
			return getLegionControl(id).NeedMove(pos);
		}
		return false;
	}
	
	/// <summary>
	/// Computes a world-space target in the legion's column; move_type 1 targets one row forward
	/// (location 6, row 1, gives row 0, z 4.5, while a front-row legion gets z 7.5), move_type 2
	/// always targets z 7.5, and any other value gives the front row, z 4.5.
	/// </summary>
	public bool getTargetPosition(int location, byte move_type, ref Vector3 resultPos)
	{
		if (Legions.ContainsKey(location)) {
			// set position
			int col = (location - 1) % 4;
			int row = 0;
			switch (move_type) {
			case 1:
				row = (location - 1) / 4 - 1;
				break;
			case 2:
				row = -1;
				break;
			}
			
			resultPos = transform.TransformPoint(new Vector3(
				(-4.5f + col * 3.0f) * (m_side == 0 ? 1.0f : -1.0f),
				0.0f,
				(4.5f - row * 3.0f)));
			return true;
		}
		// Only legions are considered; on false, resultPos is left unchanged.
		return false;
	}
	
	/// <summary>
	/// Falls back to the army's own position when no unit matches the location.
	/// </summary>
	public Vector3 getLegionOriginPos(int location)
	{
		if (getLegionControl(location) != null) {
			return getLegionControl(location).OriginPos;
		}
		return transform.position;
	}
	
	/// <summary>
	/// Falls back to the army's own transform, so callers always get a non-null result.
	/// </summary>
	public Transform getLegionTransform(int location)
	{
		if (getLegionControl(location) != null) {
			return getLegionControl(location).transform;
		}
		return transform;
	}

	/// <summary>
	/// Sums current troop counts over legions only; the beast is not included.
	/// </summary>
	public int GetTotalNum()
	{
		int total = 0;
		foreach (KeyValuePair<int, LegionBehaviour> pair in Legions) {
			total += pair.Value.GetCurrentNum();
		}
		return total;
	}

	private int GetBaseNum()
	{
		int total = 0;
		foreach (KeyValuePair<int, LegionBehaviour> pair in Legions) {
			total += pair.Value.GetBaseNum();
		}
		return total;
	}
	
	public void SetBuff(int location, byte buff_id, bool flag)
	{
		if (Legions.ContainsKey(location)) {
			Legions[location].SetBuff(buff_id, flag);
		}
	}

    /// <summary>
    /// Returns the live dictionary itself, so callers see later changes and any change they make
    /// affects this army.
    /// </summary>
    public Dictionary<int, LegionBehaviour> ArmyLegions
    {
        get
        {
            return Legions;
        }
    }

    /// <summary>
    /// Restarts the jump sequence: earlier pending timings are discarded, each legion starts its
    /// Jump animation now, and Update performs the moves as each wait expires.
    /// </summary>
    public float ForceJump()
    {
        legion_jump_wait.Clear();
        legion_jump_move.Clear();

        // 全体で一番遅い移動時間を保持
        float longerMoveTime = 0f;
        foreach (var pair in Legions)
        {
            float wait_len = 0f;
            float move_len = 0f;
            float move_end = 0f;

            // ジャンプ待ち時間、ジャンプ移動時間を保存
            GetMoveTime(pair.Key, ref wait_len, ref move_len, ref move_end);
            
            TroopAction(pair.Key, TroopActionID.Jump);
            legion_jump_wait[pair.Key] = wait_len;
            legion_jump_move[pair.Key] = move_len;

            // もっとも遅い時間を保存
            if (wait_len + move_len + move_end > longerMoveTime)
            {
                longerMoveTime = wait_len + move_len + move_end;
            }
        }

        wait_troop_jump_start = Time.time;

        return longerMoveTime;
    }

    /// <summary>
    /// Returns 0 for a location with no legion.
    /// </summary>
    public int getLegionModelNum(int location)
    {
        if (!Legions.ContainsKey(location))
        {
            return 0;
        }

        return Legions[location].ModelNum;
    }

    /// <summary>
    /// Returns a world position offset from the parent's position, so this army must have a parent;
    /// the offset is not rotated by any transform.
    /// </summary>
    Vector3 getLegionBrwalFightPos(int location)
    {
        // 割り当てられた部隊の座標取得
        int row = (location - 1) / 4;
        int col = (location - 1) % 4;

        // X座標はV5合戦の戦闘座標
        Vector3 Xcoord = transform.parent.position + new Vector3(0, 0, 6 * (m_side == 0 ? 1 : -1));

        // Z座標はV5合戦での割り当て部隊の座標
        Vector3 Zcoord = new Vector3(
            -(-4.5f + col * 3.0f),
            0,
            (4.5f - row * 3.0f) * (m_side == 0 ? -1 : 1)
            );

        // Worked example for location 1 on side 0 (row 0, col 0): parent + (0, 0, 6) + (4.5, 0,
        // -4.5) = parent + (4.5, 0, 1.5); side 1 gives parent + (4.5, 0, -1.5), with x not
        // mirrored by side.
        return (Xcoord + Zcoord);
    }
}
