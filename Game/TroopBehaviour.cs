/*
 * Controls one battle troop model: it maps TroopActionID values to animation clip names, plays
 * them, reports their timings, and attaches cached particle effects. Init must run before any
 * other call, because it fills action_table, records the rest position and rotation, moves action
 * clips to animation layer 1, and adds end-of-clip events to the death clips. When the dead or
 * blow clip ends, its event calls TroopDie, which hides the object unless it is the main
 * character; TroopRevive shows it again and restores the saved transform. Awake adds a
 * TroopColorControl, which OnDamage uses to flash the model red.
 */
using System.Collections.Generic;
using UnityEngine;

public class TroopBehaviour : BaseAsset
{
    // indentifier
    public bool isMainCharacter = false;

    // damage effect
    private GameObject damage_effect;

    // color control
    TroopColorControl color_ctrl;

    // drawing
    Dictionary <string, GameObject> m_Effects = new Dictionary<string, GameObject>();

    // misc
    private int m_side = 0; // 0 for left side, 1 for right

    // anim control
    private static string[] anim_names = { 
        "attack01",  "attack02",  "attack03",  "attack04",  "damage",  "charge",  "dead",  "jump",  "blow"
    };

    // anims
    private Vector3 m_localPositionBackup;
    /// <summary>
    /// Taken in Init and restored by ResetLocalPR, so the random turn applied on blow-away does not
    /// carry over after a revive.
    /// </summary>
    private Quaternion m_localRotationBackup;
	private bool is_dead = false;

    /// <summary>
    /// Without a config, all four attacks play attack01 and the trigger times stay at -1; any value
    /// that is not positive means "use the default" in GetAnimTriggerTime and the move getters.
    /// </summary>
    private string anim_attack01 = "attack01";
    private string anim_attack02 = "attack01";
    private string anim_attack03 = "attack01";
    private string anim_attack04 = "attack01";
    private float attack01_trigger_time = -1;
    private float attack02_trigger_time = -1;
    private float attack03_trigger_time = -1;
    private float attack04_trigger_time = -1;

    private float move_action_start = -1;
    private float move_action_end = -1;

    // property
    public int Side
    {
        set
        {
            m_side = value;
        }
    }

    // action
    Dictionary<TroopActionID, string> action_table = new Dictionary<TroopActionID, string>();

    /// <summary>
    /// action_table is filled before the animation check, so even a troop without an Animation
    /// component gets a full table, and its timing getters still return 0.
    /// </summary>
    public void Init(Database._troop_animation config)
    {
        m_localPositionBackup = transform.localPosition;
        m_localRotationBackup = transform.localRotation;

        if (config != null)
        {
            anim_attack01 = config.attack01_anim;
            anim_attack02 = config.attack02_anim;
            anim_attack03 = config.attack03_anim;
            anim_attack04 = config.attack04_anim;

            attack01_trigger_time = config.attack01_trigger_time;
            attack02_trigger_time = config.attack02_trigger_time;
            attack03_trigger_time = config.attack03_trigger_time;
            attack04_trigger_time = config.attack04_trigger_time;

            move_action_start = config.move_start;
            move_action_end = config.move_end;
        }


        action_table[TroopActionID.Attack] = anim_attack01;
        action_table[TroopActionID.Attack2] = anim_attack02;
        action_table[TroopActionID.Attack3] = anim_attack03;
        action_table[TroopActionID.Attack4] = anim_attack04;

        action_table[TroopActionID.Damage] = "damage";
        action_table[TroopActionID.Charge] = "charge";
        action_table[TroopActionID.Dead] = "dead";
        action_table[TroopActionID.Jump] = "jump";
        action_table[TroopActionID.BlowAway] = "blow";
        action_table[TroopActionID.Stand] = "stand";

        // set animation layer
        if (animation == null)
            return;
        // The action clips go on layer 1 so that they take priority over stand, which stays on the
        // base layer; clips the model lacks are skipped.
        for (int i = 0; i < anim_names.Length; ++i)
        {
            if (animation[anim_names[i]] != null)
                animation[anim_names[i]].layer = 1;
        }

        // add call back for dead anim
        if (animation["dead"] != null)
        {
            // Adds an event at the end of the death clip that calls TroopDie; DontRequireReceiver
            // stops an error from being logged if nothing handles it.
            AnimationClip dead_clip = animation["dead"].clip;
            AnimationEvent event_dead = new AnimationEvent();

            event_dead.functionName = "TroopDie";
            event_dead.time = dead_clip.length;
            event_dead.messageOptions = SendMessageOptions.DontRequireReceiver;
            dead_clip.AddEvent(event_dead);
        }

        // Blow-away ends the same way as death. Init then plays stand with StopAll, which stops
        // every other clip.
        if (animation["blow"] != null)
        {
            AnimationClip dead_clip2 = animation["blow"].clip;
            AnimationEvent event_dead2 = new AnimationEvent();

            event_dead2.functionName = "TroopDie";
            event_dead2.time = dead_clip2.length;
            event_dead2.messageOptions = SendMessageOptions.DontRequireReceiver;
            dead_clip2.AddEvent(event_dead2);
        }

        // reset animation weight
        animation.Play("stand", PlayMode.StopAll);
    }

    /// <summary>
    /// Calls base.Awake, then attaches the TroopColorControl that OnDamage later uses, so the flash
    /// needs this Awake to have run.
    /// </summary>
    public override void Awake()
    {
        base.Awake();

        // a component for color control
        color_ctrl = this.gameObject.AddComponent<TroopColorControl>() as TroopColorControl;
    }

    public override void Start()
    {
        base.Start();
    }

    void Update()
    {
    }

    public void ResetLocalPR()
    {
        transform.localPosition = m_localPositionBackup;
        transform.localRotation = m_localRotationBackup;
    }

    public float getMoveTimeSpan()
    {
        if (animation == null)
            return 0.0f;
        // With no jump clip, the move span is 0.
        if (!animation["jump"])
            return 0.0f;
        return animation["jump"].length;
    }

    void OnDamage()
    {
        color_ctrl.FlashColor(new Color(1f, 0.3f, 0.3f, 1f), 0.3f);
    }

    public void PlayAnim(TroopActionID action_id)
    {
        if (animation == null)
            return;

        if (action_table.ContainsKey(action_id))
        {
            /* play attack/damage animation from start */
            if (action_id == TroopActionID.Attack || 
                action_id == TroopActionID.Attack2 ||
                action_id == TroopActionID.Attack3 ||
                action_id == TroopActionID.Attack4 ||
                action_id == TroopActionID.Damage || 
                action_id == TroopActionID.Jump)
            {
                // One-shot actions are rewound so that a repeated call restarts the clip instead
                // of blending into a clip that is already playing.
                if (animation[action_table[action_id]] != null)
                    animation.Rewind(action_table[action_id]);
            }

            if (action_id == TroopActionID.BlowAway)
            {
                if (animation[action_table[action_id]] != null)
                {
                    // random blow-away direction
                    Vector3 rot = transform.localEulerAngles;
                    // Adds a random turn of up to 30 degrees either way; when the model has no
                    // blow clip, the action falls back to Dead instead.
                    rot.y += UnityEngine.Random.Range(-30f, 30f);
                    transform.localEulerAngles = rot;
                }
                else
                {
                    action_id = TroopActionID.Dead;
                }

            }

            /* mark dead */
            if (action_id == TroopActionID.Dead || action_id == TroopActionID.BlowAway)
                this.is_dead = true;

			// A missing clip is only logged. Damage still flashes the colour and the dead flag is
			// still set.
			if (animation[action_table[action_id]] == null)
			{
				Debug.Log("Model " + this.name + " has no anim " + action_table[action_id]);
			}
            else
            {
                // The clip is blended in over 0.1 seconds rather than cut to.
                animation.CrossFade(action_table[action_id], 0.1f);
            }

            if (action_id == TroopActionID.Damage)
            {
                // damage effect
                OnDamage();
            }
        }
    }

    public void TroopHide()
    {
        // hide troop
        gameObject.SetActiveRecursively(false);
    }

    public void TroopDie()
    {
        // Main characters stay visible after their death clip ends; all other troops are
        // deactivated along with their children.
        if (!isMainCharacter)
        {
            // hide troop
            gameObject.SetActiveRecursively(false);
        }
    }

    public void TroopRevive()
    {
        // show troop
        gameObject.SetActiveRecursively(true);

        /* unmark dead */
        this.is_dead = false;
        // Also resets the transform, undoing the blow-away turn.
        ResetLocalPR();
    }

    void ChangeColor(Color c)
    {
    }

    /// <summary>
    /// Gives the time into an attack at which its hit should land: the configured time when it is
    /// positive, otherwise the full clip length. For example, 0.4 gives 0.4, and -1 with a
    /// 1.2-second clip gives 1.2. Non-attack actions return 0.
    /// </summary>
    public float GetAnimTriggerTime(TroopActionID action_id)
    {
        if (animation == null)
            return 0.0f;

        if (action_table.ContainsKey(action_id))
        {
            if (action_id == TroopActionID.Attack && attack01_trigger_time > 0)
                return attack01_trigger_time;
            if (action_id == TroopActionID.Attack2 && attack02_trigger_time > 0)
                return attack02_trigger_time;
            if (action_id == TroopActionID.Attack3 && attack03_trigger_time > 0)
                return attack03_trigger_time;
            if (action_id == TroopActionID.Attack4 && attack04_trigger_time > 0)
                return attack04_trigger_time;

            if (action_id == TroopActionID.Attack ||
                action_id == TroopActionID.Attack2 ||
                action_id == TroopActionID.Attack3 ||
                action_id == TroopActionID.Attack4)
            {
                string name = action_table[action_id];
                if (animation[name] != null)
                    return animation[name].length;
            }
        }
        return 0.0f;
    }

    public float GetAnimLength(TroopActionID action_id)
    {
        if (animation == null)
        {
            return 0.0f;
        }
        if (action_table.ContainsKey(action_id))
        {
            string name = action_table[action_id];
            if (animation[name] != null)
            {
                return animation[name].length;
            }
        }
        return 0.0f;
    }

    public float GetMoveStartTime()
    {
        return move_action_start > 0 ? move_action_start : 0.0f;
    }

    public float GetMoveEndTime()
    {
        // When no positive move end is configured, the move ends with the jump clip.
        return move_action_end > 0 ? move_action_end : GetAnimLength(TroopActionID.Jump);
    }

    /// <summary>
    /// Effects are cached by name. Only the first call loads and configures the effect, so
    /// speed_scale and size_scale from later calls are ignored and those calls only send Emit
    /// again. Nothing happens while the troop is inactive.
    /// </summary>
    public void AddEffect(string name, float speed_scale, float size_scale)
    {
        if (!this.gameObject.active)
            return;

        if (!m_Effects.ContainsKey(name))
        {
            GameObject effect = BaseAsset.Instantiate_mainAsset("battle/" + name) as GameObject;
            if (effect == null)
            {
                // When the asset is missing, an empty object is used in its place so the cache
                // entry and the message calls still have a target.
                effect = new GameObject();
            }
            BaseAsset.SetLayerRecursively(effect, this.gameObject.layer);
            // The prefab's own local offset and rotation are read before parenting and reapplied
            // after it, so they end up relative to the troop.
            Vector3 position = effect.transform.localPosition;
            Quaternion rotation = effect.transform.localRotation;
            effect.transform.parent = this.transform;
            effect.transform.localPosition = position;
            effect.transform.localRotation = rotation;
            effect.transform.localScale = effect.transform.localScale * size_scale;
            if (effect.GetComponent<DetailEffectControl>() == null)
            {
                effect.AddComponent<BasicEffectBehaviour>();
            }
            DetailEffectTest[] detail_effects = effect.GetComponents<DetailEffectTest>();
            for (int i = 0; i < detail_effects.Length; ++i)
            {
                detail_effects[i].enabled = false;
            }
            effect.BroadcastMessage("SetSpeed", speed_scale, SendMessageOptions.DontRequireReceiver);
            EffectCameraOverride2[] eco = effect.GetComponentsInChildren<EffectCameraOverride2>();
            for (int i = 0; i < eco.Length; ++i)
            {
                eco[i].gameObject.SetActiveRecursively(false);
            }

            EffectSideControl[] ecs = effect.GetComponentsInChildren<EffectSideControl>();
            for (int i = 0; i < ecs.Length; ++i)
            {
                // Side-aware parts are told whether the troop is on the left; the side is read
                // once, when the effect is created.
                ecs[i].SetSide(m_side == 0);
            }

            m_Effects[name] = effect;
        }
        m_Effects[name].SendMessage("Emit");
    }

    void RemoveTroopEffect(string name)
    {
        // Stop is sent to the effect, but it stays in the cache so a later AddEffect can emit it
        // again.
        if (m_Effects.ContainsKey(name))
        {
            m_Effects[name].SendMessage("Stop");
        }
    }
}
