/*
 * Plays looping background music by attaching a new AudioSource to this GameObject on each Play
 * call and wrapping it in a BGMControl, which handles fades, pausing and stopping. Update drives
 * every control each frame, then destroys the sources of controls whose clip was cleared by Stop.
 * Volume and Mute apply to all current controls. A volume change is flagged for one frame so that
 * each control rescales, and Awake publishes this component as the static Instance.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
// BGM Manager

public class BGMHandler : MonoBehaviour {

	static BGMHandler instance = null;

	public AudioClip[] bgm_clips;

	bool volume_changed = false;
	bool global_muted = false;

	float volume_limit = 0.5f;

	// manages currently playing music
	List<BGMControl> bgm_list = new List<BGMControl>();

	// Play a new music
	public BGMControl Play(string bgm_name) {

		// With the "music/" prefix stripped, "music/theme" matches a clip named "theme". A name
		// with no matching clip returns null and adds nothing.
		bgm_name = bgm_name.Replace("music/", string.Empty);

		for (int i=0; i<bgm_clips.Length; ++i) {
			if (bgm_clips[i].name == bgm_name) {
				return addBGM(bgm_clips[i], bgm_name);
			}
		}

		return null;
	}

	BGMControl addBGM(AudioClip c, string fname) {

		BGMControl ctrl = new BGMControl();
		ctrl.src           = gameObject.AddComponent<AudioSource>();
		ctrl.src.loop      = true;
		ctrl.src.spread    = 0;
		ctrl.src.mute      = global_muted;
		ctrl.src.volume    = volume_limit;

		ctrl.src.Stop();

		ctrl.asset_name    = fname;

		ctrl.src.clip = c;
		// A null clip marks the control as loading, which keeps Update from discarding it before a
		// clip is assigned.
		ctrl.loading = (c == null);

		bgm_list.Add(ctrl);

		return ctrl;
	}

	void delBGM(BGMControl ctrl) {

		Destroy(ctrl.src);
		ctrl.src = null;
	}

	void Awake() {
		instance = this;
	}

	void Update() {
		foreach (BGMControl ctrl in bgm_list) {
			ctrl.Update(volume_limit, volume_changed);
		}

		// The index only advances when nothing is removed, so a removal does not skip the next
		// element.
		for (int i=0; i<bgm_list.Count;) {
			if (bgm_list[i].src.clip == null && !bgm_list[i].loading) {
				delBGM(bgm_list[i]);
				bgm_list.RemoveAt(i);
			} else {
				++i;
			}
		}

		volume_changed = false;
	}

	public float Volume {
		get {
			return volume_limit;
		}
		set {
			volume_limit = Mathf.Clamp01(value);
			volume_changed = true;
		}
	}

	public bool Mute {
		get {
			return global_muted;
		}
		set {
			global_muted = value;
			foreach (BGMControl ctrl in bgm_list) {
				ctrl.src.mute = global_muted;
			}
		}
	}

	public static BGMHandler Instance {
		get {
			return instance;
		}
	}

	public class BGMControl {

		public AudioSource src;
		enum Fade {In, Out, None}
		Fade stat = Fade.None;
		float fade_rate;

		float relative_volume = 1f;

		bool paused = false;

        public string asset_name;

		public bool loading = false;

		public void Update(float volume_limit, bool volume_changed) {

			// some workaround:
			//   'src.isPlaying==true' will not be set until the first Update() after src.Play() is called.
			//   this breaks Fade (which depends on src.isPlaying)
			if (!paused && !src.isPlaying && src.clip != null && src.clip.isReadyToPlay) {
				src.Play();
			}

			if (volume_changed) {
				src.volume = relative_volume * volume_limit;
			}

			if (src.isPlaying && src.clip != null) {
				switch (stat) {
				case Fade.In: 
					if ((1f - relative_volume) < Time.deltaTime*fade_rate) {
						relative_volume = 1f;
						stat = Fade.None;
					} else {
						relative_volume += Time.deltaTime*fade_rate;
					}
					src.volume = relative_volume * volume_limit;
					break;
				// The fade steps by deltaTime*fade_rate per frame. FadeOut(2) gives a rate of 0.5,
				// so at 60 fps the relative volume drops about 0.0083 per frame and reaches 0
				// after two seconds. Stop then clears the clip and the handler removes the
				// control.
				case Fade.Out:
					if (relative_volume < Time.deltaTime*fade_rate) {
						relative_volume = 0f;
						stat = Fade.None;
						Stop();
					} else {
						relative_volume -= Time.deltaTime*fade_rate;
					}
					src.volume = relative_volume * volume_limit;
					break;
				case Fade.None:
					if (volume_changed) {
						src.volume = relative_volume * volume_limit;
					}
					break;
				}
				
			}
		}

		public void FadeOut(float span) {
			stat = Fade.Out;
			fade_rate = 1f / span;
		}

		public void FadeIn(float span) {
			stat = Fade.In;
			fade_rate = 1f / span;

			if (!src.isPlaying) {
				src.volume = 0f;
				relative_volume = 0f;
			}
		}

		public void Stop() {
			src.Stop();
			src.clip = null;
		}

		/// <summary>
		/// Both true and false stop the source. After Pause(false), the check at the top of Update
		/// starts it playing again.
		/// </summary>
		public void Pause(bool flag) {

			paused = flag;

			src.Stop();
		}

		public bool IsSameFile(string filename) {
			if (src == null || src.clip == null) return false;
			return asset_name == filename;
		}
	}
}
