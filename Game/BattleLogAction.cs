/*
 * Command-style steps for replaying a battle report: each BattleAction2 stores its arguments and,
 * when run, calls the matching method on the BattleReportInterpreter2 held by ActionQueue2. The
 * queue runs actions first in, first out through ExecQueuedAction and also keeps a single wait
 * deadline that WaitAction2 sets. ExecQueuedAction does not check that deadline itself, so pacing
 * depends on the caller testing isWaiting or isFinished between steps. FlyEffectAction2 adds its
 * own follow-up wait to the queue when it runs.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public abstract class BattleAction2 {
    protected BattleAction2() {
    }
    public abstract void Exec(ActionQueue2 queue);
}

public class ActionQueue2 {
    private float wait_til_time = -1.0f;
    List<BattleAction2> _queue = new List<BattleAction2>();
    BattleReportInterpreter2 _interp;
    public BattleReportInterpreter2 battleinterp {
        get { return _interp; }
    }
    public ActionQueue2(BattleReportInterpreter2 interp) {
        _interp = interp;
    }

    public bool isActionQueued() {
        return _queue.Count > 0;
    }
    public void AddAction(BattleAction2 action) {
        _queue.Add( action );
    }

    /// <summary>
    /// Exec runs before the removal, and anything it enqueues goes to the end, so index 0 is still
    /// the action that just ran when it is removed.
    /// </summary>
    public void ExecQueuedAction() {
        if (_queue.Count > 0) {
            _queue[0].Exec( this );
            _queue.RemoveAt( 0 );
        }
    }

    public void Clear() {
        wait_til_time = -1.0f;
        _queue.Clear();
    }

    /// <summary>
    /// A span of zero or less leaves any earlier deadline in place rather than cancelling it.
    /// </summary>
    public void Wait(float span) {
        if (span > 0) {
            wait_til_time = Time.time + span;
        }
    }
    public bool isWaiting() {
        return (Time.time < wait_til_time);
    }

    /// <summary>
    /// True only when the deadline has passed and nothing remains queued.
    /// </summary>
    public bool isFinished() {
        return !isWaiting() && !isActionQueued();
    }
}

public class WaitAction2 : BattleAction2 {

    float m_wait_time;
    public WaitAction2(float span)
        : base() {
        m_wait_time = span;
    }
    public override void Exec(ActionQueue2 queue) {
		queue.Wait( m_wait_time );
	}
}

public class MoveAction2 : BattleAction2 {
	int m_location;
	bool m_attacker;
	Vector3 m_pos;
	float m_move_time;

	public MoveAction2(int location, bool isAttacker, Vector3 pos, float time_span)
		: base() {
		m_location = location;
		m_attacker = isAttacker;
		m_pos = pos;
		m_move_time = time_span;
	}
	public override void Exec(ActionQueue2 queue) {
        queue.battleinterp.MoveLegion(m_location, m_attacker, m_pos, m_move_time);
    }
}

public class TroopAnimAction2 : BattleAction2 {
	int m_location;
	bool m_attacker;
	TroopActionID action_id;

	public TroopAnimAction2(int location, bool isAttacker, TroopActionID id)
		: base() {
		m_location = location;
		m_attacker = isAttacker;
		action_id = id;
	}
	public override void Exec(ActionQueue2 queue) {
		queue.battleinterp.TroopAction( m_location, m_attacker, action_id );
	}

}

public class EffectAction2 : BattleAction2 {
	int m_location;
	bool m_attacker;
	uint m_effect_id;
	float m_span;
	bool m_attach_to_unit;
	string se_name;
	public EffectAction2(int location, bool isAttacker, uint id, float span, bool attach_to_unit)
		: base() {
		m_location = location;
		m_attacker = isAttacker;
		m_effect_id = id;
		m_span = span;
		m_attach_to_unit = attach_to_unit;
		// Without a sound name the interpreter receives null for the sound.
		se_name = null;
	}
	public EffectAction2(int location, bool isAttacker, uint id, float span, bool attach_to_unit, string se)
		: base() {
		m_location = location;
		m_attacker = isAttacker;
		m_effect_id = id;
		m_span = span;
		m_attach_to_unit = attach_to_unit;
		se_name = se;
	}
	public override void Exec(ActionQueue2 queue) {
		queue.battleinterp.AddEffect( m_location, m_attacker, m_effect_id, m_span, m_attach_to_unit, se_name );
	}

}


public class FlyEffectAction2 : BattleAction2 {
	int m_location;
	bool m_attacker;
	uint m_effect_id;
	List<int> m_target_loc;
	bool m_target_side;
	float m_speed;
	float m_destroy_delay;
	public FlyEffectAction2(int loc, bool attacker, uint id, List<int> target_loc, bool target_side, float speed, float destroy_delay)
		: base() {
		m_location = loc;
		m_attacker = attacker;
		m_effect_id = id;
		m_target_loc = target_loc;
		m_target_side = target_side;
		m_speed = speed;
		m_destroy_delay = destroy_delay;
	}
	public override void Exec(ActionQueue2 queue) {
		queue.battleinterp.AddFlyEffect( m_effect_id, m_location, m_attacker, m_target_loc, m_target_side, m_speed, m_destroy_delay );
		// The wait goes to the end of the queue, so it only pauses playback after any actions that
		// were already queued.
		queue.AddAction( new WaitAction2(queue.battleinterp.GetFlyEffectDuration()) );
	}

}



public class QueuedDoAction2 : BattleAction2 {
	int m_location;
	bool m_attacker;
	string m_op;
	Hashtable m_param;

	public QueuedDoAction2(int loc, bool attacker, string op_str, Hashtable param)
		: base() {
		m_location = loc;
		m_attacker = attacker;
		m_op = op_str;
		m_param = param;
	}
	public override void Exec(ActionQueue2 queue) {
		queue.battleinterp.doAction( m_location, m_attacker, m_op, m_param );
	}

}
