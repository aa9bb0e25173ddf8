/*
 * Defines the CutSceneSeq message passed to every PlayCutScene handler. CutSceneManager broadcasts
 * it to this object and its children.
 */
using UnityEngine;
using System;

[Serializable]
public class CutSceneSeq {
	public CutSceneSeq(string n1, string n2) {
		scene_name = n1;
		next_scene = n2;
		scene_time = 0f;
	}
	public CutSceneSeq(string n1, string n2, float stime, bool n_cross) {
		scene_name = n1;
		next_scene = n2;
		scene_time = stime;
		no_crossfade = n_cross;
	}
	
	public string scene_name, next_scene;
	public float scene_time;
	public bool no_crossfade = false;
}

public class CutSceneManager : MonoBehaviour {
	public CutSceneSeq[] SceneList;
	public void Play(int index) {
		if(index < 0 || index >= SceneList.Length) return;
		
		this.BroadcastMessage("PlayCutScene", SceneList[index], SendMessageOptions.DontRequireReceiver);
	}

	/// <summary>
	/// Sends next_scene with scene_time negated and no crossfade. For example, a scene_time of 2
	/// becomes -2, which CutSceneParticleControl turns into a start offset of 2.
	/// </summary>
	public void PlayEnd(int index) {
		if(index < 0 || index >= SceneList.Length) return;
		
		this.BroadcastMessage("PlayCutScene", new CutSceneSeq(SceneList[index].next_scene, null, -SceneList[index].scene_time, true), SendMessageOptions.DontRequireReceiver);
	}
	
	public void Stop() {
		this.BroadcastMessage("StopCutScene", SendMessageOptions.DontRequireReceiver);
	}
}
