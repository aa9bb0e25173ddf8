/*
 * When a scene plays, the first scene_list entry with a matching name activates its active_list
 * objects and then deactivates its deactive_list objects, skipping nulls. An object in both lists
 * therefore ends up inactive.
 */
using UnityEngine;
using System;

[Serializable]
public class CutSceneSwitch {
	public string scene_name;
	public GameObject[] active_list;
	public GameObject[] deactive_list;
}

public class CutSceneObjectSwitch : MonoBehaviour {
	public CutSceneSwitch[] scene_list;
	
	// Use this for initialization
	void Start () {
	
	}
	
	void PlayCutScene(CutSceneSeq param) {
		for(int i=0;i<scene_list.Length;i++) {
			if(scene_list[i].scene_name == param.scene_name) {
				switch_scene_obj(scene_list[i]);
				break;
			}
		}
	}
	
	void switch_scene_obj(CutSceneSwitch current_scene) {
		if(current_scene == null) return;
		
		for(int i=0;i<current_scene.active_list.Length;i++) {
			if(current_scene.active_list[i] != null)
				current_scene.active_list[i].SetActiveRecursively(true);
		}
		
		for(int i=0;i<current_scene.deactive_list.Length;i++) {
			if(current_scene.deactive_list[i] != null)
				current_scene.deactive_list[i].SetActiveRecursively(false);
		}
	}
}
