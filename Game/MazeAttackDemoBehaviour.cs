/*
 * Plays timed animation clips on several objects and reports when all are done.
 * MazeAttackDemoBehaviour starts every AnimSequence at the current time, then advances them each
 * frame and recomputes AllFinished. Each sequence cross-fades its clips in order.
 */
using UnityEngine;

[System.Serializable]
public class AnimSequence
{
    [System.Serializable]
    public class Anim
    {
        public float delay;
        public string anim;
    }
    public GameObject target;
    public Anim[] anim_list;

    private float current_time;
    private int current_index;

    private static string[] anim_names = new string [] { "attack01", "attack02", "attack03", "attack04", "damage", "charge", "dead", "jump", "blow" };

    public void Start(float t)
    {
        // Listed clips that the target has are moved to layer 1, above the default layer 0.
        for (int i = 0; i < anim_names.Length; i++) {
            if (target != null && target.animation != null && target.animation[anim_names[i]] != null) {
                target.animation[anim_names[i]].layer = 1;
            }
        }
        current_time = t;
        current_index = 0;

        check_next();
    }

    private void check_next()
    {
        if (!finished()) {
            // Delays count from the previous entry's scheduled time, not from when it actually
            // played. Started at 10 with delays 0.5 and 1.0, the clips fire after 10.5 and 11.5.
            current_time += anim_list[current_index].delay;
        }
    }

    public bool finished()
    {
        return current_index >= anim_list.Length;
    }

    public void Update()
    {
        // At most one clip starts per frame, even when several scheduled times have passed.
        if (target != null && target.animation != null && !finished() && Time.time > current_time) {
            target.animation.CrossFade(anim_list[current_index++].anim);
            check_next();
        }
    }
}

public class MazeAttackDemoBehaviour : MonoBehaviour {
	
    public AnimSequence[] seq_list;
    private bool all_finished = false;

	void Start () {
        foreach (AnimSequence s in seq_list) {
            s.Start(Time.time);
        }
        all_finished = false;
	}	

	void Update () {
        // Stays false until the first Update; with an empty seq_list it then reports true.
        all_finished = true;
        foreach (AnimSequence s in seq_list) {
            s.Update();
            all_finished = all_finished && s.finished();
        }
	}

    public bool AllFinished
    {
        get {
            return all_finished;
        }
    }
}
