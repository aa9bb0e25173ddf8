/*
 * For listed scene names, broadcasts StartPlay with a negative scene_time turned into a positive
 * offset, and 0 otherwise.
 */
using UnityEngine;

public class CutSceneParticleControl : MonoBehaviour {
	public string[] scene_name;
	
	// Use this for initialization
	void Start () {
	}
	
	void PlayCutScene(CutSceneSeq param) {
		if(param.scene_name == null) return;
		for(int i=0;i<scene_name.Length;i++) {
			if(scene_name[i] == param.scene_name) {
				this.BroadcastMessage("StartPlay", param.scene_time < 0 ? -param.scene_time : 0f, SendMessageOptions.DontRequireReceiver);
				break;
			}
		}
	}
}
