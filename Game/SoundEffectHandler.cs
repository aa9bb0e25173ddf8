/*
 * Plays one-shot sound effects on its own AudioSource and keeps a list of other registered
 * sources, so Volume and Mute apply to all of them together. Instance finds the handler through a
 * GameObject named AudioSE on every access.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[RequireComponent(typeof(AudioSource))]
public class SoundEffectHandler : MonoBehaviour {

	List<AudioSource> se_source_list = new List<AudioSource>();

	void Start () {
		audio.volume = 0.5f;
	}

	public float Volume {
		get { 
			return audio.volume;
		}
		set {
			audio.volume = Mathf.Clamp01(value);
			for (int i=0;i<se_source_list.Count;++i) {
				se_source_list[i].volume = Mathf.Clamp01(value);
			}
		}
	}

	/// <summary>
	/// PlayOneShot lets effects overlap on one source, each at the source's current volume.
	/// </summary>
	public void Play(AudioClip c) {
		audio.PlayOneShot(c);
	}

	public bool Mute {
		get { return audio.mute; }
		set {
			audio.mute = value;
			for (int i=0;i<se_source_list.Count;++i) {
				se_source_list[i].mute = value;
			}
		}
	}

	public static SoundEffectHandler Instance {
		get {
			return (GameObject.Find("AudioSE")==null)?(null):(GameObject.Find("AudioSE").GetComponent<SoundEffectHandler>());
		}
	}

	public void AddSource(AudioSource src) {
		if (!se_source_list.Contains(src)) {
			se_source_list.Add(src);
		}
	}

	public void RemSource(AudioSource src) {
		if (se_source_list.Contains(src)) {
			se_source_list.Remove(src);
		}
	}
}
