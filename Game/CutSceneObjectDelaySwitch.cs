/*
 * When a scene plays, activates and deactivates its listed objects. Entries with delay_time below
 * 0.01 switch at once. Others are queued by index and switched in Update once delay_time seconds
 * have passed since cut_time. Finished queue entries are set to -1, and has_delay_cut drops once
 * none remain. A different scene name clears the queues first. Replaying the same scene appends
 * its indices again and resets cut_time.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

[Serializable]
public class CutSceneDelaySwitch {
	[Serializable]
	public class ControlObject {
		public float delay_time;
		public GameObject obj;
	}
	
	public string scene_name;
	public ControlObject[] active_list;
	public ControlObject[] deactive_list;
}

public class CutSceneObjectDelaySwitch : MonoBehaviour {
	private CutSceneDelaySwitch current_scene;
	
	private float cut_time;
	private bool has_delay_cut = false;
	private List<int> delay_active_list = new List<int>();
	private List<int> delay_deactive_list = new List<int>();
	
	public CutSceneDelaySwitch[] scene_list;
	
	// Use this for initialization
	void Start () {
	
	}
	void Update() {
		// After a reset cut_time is -1, so nothing runs until a scene with delayed entries starts.
		if(cut_time > 0f && has_delay_cut && current_scene != null) {
			for(int i = 0; i < delay_active_list.Count; i ++) {
				if(delay_active_list[i] < 0) {
					continue;
				}
				
				int idx = delay_active_list[i];
				
				if(current_scene.active_list[idx] != null && current_scene.active_list[idx].delay_time > 0.01f &&
				   cut_time + current_scene.active_list[idx].delay_time < Time.time) {
					if(current_scene.active_list[idx].obj != null)
						current_scene.active_list[idx].obj.SetActiveRecursively(true);
					delay_active_list[i] = -1;
				}
			}
			
			for(int i = 0; i < delay_deactive_list.Count; i ++) {
				if(delay_deactive_list[i] < 0) {
					continue;
				}
				
				int idx = delay_deactive_list[i];
				if(current_scene.deactive_list[idx] != null && current_scene.deactive_list[idx].delay_time > 0.01f &&
				   cut_time + current_scene.deactive_list[idx].delay_time < Time.time) {
					if(current_scene.deactive_list[idx].obj != null)
						current_scene.deactive_list[idx].obj.SetActiveRecursively(false);
					delay_deactive_list[i] = -1;
				}
			}
			
			// Pending work is re-checked every frame, and the method returns as soon as any queued
			// index remains.
			has_delay_cut = false;
			for(int i = 0; i < delay_active_list.Count; i ++) {
				if(delay_active_list[i] >= 0) {
					has_delay_cut = true;
					return;
				}
			}
			for(int i = 0; i < delay_deactive_list.Count; i ++) {
				if(delay_deactive_list[i] >= 0) {
					has_delay_cut = true;
					return;
				}
			}
		}
	}
	
	void PlayCutScene(CutSceneSeq param) {
		// An unknown scene name still clears the queues, but current_scene keeps its earlier
		// value.
		if(current_scene == null || 
		   param.scene_name != current_scene.scene_name) {
			// New Scene
			reset_delay_list();
		}
		
		for(int i=0;i<scene_list.Length;i++) {
			if(scene_list[i].scene_name == param.scene_name) {
				current_scene = scene_list[i];
				
				for(int j = 0; j < current_scene.active_list.Length; j ++) {
					if(current_scene.active_list[j] != null) {
						if(current_scene.active_list[j].delay_time < 0.01f) {
							// active now
							if(current_scene.active_list[j].obj != null)
								current_scene.active_list[j].obj.SetActiveRecursively(true);
						}
						else {
							// delay active cut
							delay_active_list.Add(j);
						}
					}
				}
				
				for(int j = 0; j < current_scene.deactive_list.Length; j ++) {
					if(current_scene.deactive_list[j] != null) {
						if(current_scene.deactive_list[j].delay_time < 0.01f) {
							// deactive now
							if(current_scene.deactive_list[j].obj != null)
								current_scene.deactive_list[j].obj.SetActiveRecursively(false);
						}
						else {
							// delay deactive cut
							delay_deactive_list.Add(j);
						}
					}
				}
				
				
				// cut_time is set only when something was queued.
				if(delay_active_list.Count > 0 || delay_deactive_list.Count > 0) {
					has_delay_cut = true;
					cut_time = Time.time;
				}
				
				
				break;
			}
		}
	}
	void reset_delay_list() {
		this.cut_time = -1;
		this.has_delay_cut = false;
		delay_active_list.Clear();
		delay_deactive_list.Clear();
	}
}
