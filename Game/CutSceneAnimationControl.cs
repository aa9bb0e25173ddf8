/*
 * Plays the clip named in a PlayCutScene message, using a per-scene delay and crossfade from
 * scene_timetable, and can chain to one following scene. When crossfading is allowed and nothing
 * is playing, PlayCutScene first runs a generated "default_current" clip that holds the current
 * local pose for delay+cross_fade seconds, so the crossfade starts from that pose. The
 * play_cut_scene coroutine waits, plays or crossfades, and after the clip's length sends
 * PlayCutScene for next_scene. StopCutScene cancels pending coroutines and stops the animation.
 */
using UnityEngine;
using System.Collections;

public class CutSceneAnimationControl : MonoBehaviour {
	/// <summary>
	/// One timetable row; a cross_fade of 0 or less keeps the default of 0.3.
	/// </summary>
	[System.Serializable]
	public class AnimationDelay {
		public string scene_name;
		public float  delay;
		public float  cross_fade = 0.3f;
	}
	
	public AnimationDelay[] scene_timetable;
	
	// Use this for initialization
	void Start () {
	}
	
	void PlayCutScene(CutSceneSeq param) {
		if(this.animation == null) return;
		
		// Scene names with no matching clip on this object are ignored.
		if(animation[param.scene_name] != null) {
			float delay = 0f;
			float cross_fade = 0.3f;
			// The first matching row wins, and no match means no delay and a 0.3 crossfade.
			for(int i=0;i<scene_timetable.Length;i++) {
				if(scene_timetable[i].scene_name == param.scene_name) {
					delay = scene_timetable[i].delay;
					if(scene_timetable[i].cross_fade > 0f)
						cross_fade = scene_timetable[i].cross_fade;
					break;
				}
			}

			
			if(param.no_crossfade == false && this.animation.isPlaying == false) {
				makeCurrentAnimation(delay+cross_fade);
			}
			
			StartCoroutine(play_cut_scene(delay,cross_fade,param));
		}
	}
	
	void StopCutScene() {
		StopAllCoroutines();
		if(this.animation == null) return;
		this.animation.Stop();
	}
	
	IEnumerator play_cut_scene(float delay, float cross_fade, CutSceneSeq param) {
		if(delay > 0) {
			yield return new WaitForSeconds(delay);
		}

		if(param.no_crossfade) {
			this.animation.Play(param.scene_name);
		}
		else {
			this.animation.CrossFade(param.scene_name, cross_fade);
		}
		
		// SendMessage reaches every component on this GameObject that has PlayCutScene. The
		// chained message has a null next_scene, so the chain stops after one step.
		if(param.next_scene != null && animation[param.next_scene] != null) {
			yield return new WaitForSeconds(animation[param.scene_name].length);
			this.SendMessage("PlayCutScene", new CutSceneSeq(param.next_scene,null), SendMessageOptions.DontRequireReceiver);
		}
	}
	
	/// <summary>
	/// Each curve has two keys with the same value at 0 and len, so the clip holds still.
	/// ClampForever keeps the pose after len, and Rewind restarts it from 0.
	/// </summary>
	void makeCurrentAnimation(float len) {
		if(animation["default_current"] == null) {
			AnimationClip anim = new AnimationClip();
			this.animation.AddClip(anim, "default_current");
		}
		
		AnimationClip clip = animation["default_current"].clip;
		
		clip.ClearCurves();
		
		AnimationCurve px = new AnimationCurve(new Keyframe(0, transform.localPosition.x),
												new Keyframe(len, transform.localPosition.x));
		AnimationCurve py = new AnimationCurve(new Keyframe(0, transform.localPosition.y),
												new Keyframe(len, transform.localPosition.y));
		AnimationCurve pz = new AnimationCurve(new Keyframe(0, transform.localPosition.z),
												new Keyframe(len, transform.localPosition.z));
		
		AnimationCurve rx = new AnimationCurve(new Keyframe(0, transform.localRotation.x),
												new Keyframe(len, transform.localRotation.x));
		
		AnimationCurve ry = new AnimationCurve(new Keyframe(0, transform.localRotation.y),
												new Keyframe(len, transform.localRotation.y));
		
		AnimationCurve rz = new AnimationCurve(new Keyframe(0, transform.localRotation.z),
												new Keyframe(len, transform.localRotation.z));
		
		AnimationCurve rw = new AnimationCurve(new Keyframe(0, transform.localRotation.w),
												new Keyframe(len, transform.localRotation.w));
		
		
		clip.SetCurve("", typeof(Transform), "localPosition.x", px );
		clip.SetCurve("", typeof(Transform), "localPosition.y", py );
		clip.SetCurve("", typeof(Transform), "localPosition.z", pz );
		
		clip.SetCurve("", typeof(Transform), "localRotation.x", rx );
		clip.SetCurve("", typeof(Transform), "localRotation.y", ry );
		clip.SetCurve("", typeof(Transform), "localRotation.z", rz );
		clip.SetCurve("", typeof(Transform), "localRotation.w", rw );
		
		clip.wrapMode = WrapMode.ClampForever;
		
		this.animation.Rewind("default_current");
		this.animation.Play("default_current");
	}
}
