/*
 * Blends RenderSettingValue.current from its value at PlayCutScene to the matching entry's setting
 * over elapsed_time seconds, starting after start_delay. The script is disabled in Awake and
 * enabled only while a blend runs, and Update turns it off once elapsed_time has passed. With
 * use_aspect set, it acts only when the screen aspect fits for_16_9: above 1.55 for 16:9, at most
 * 1.55 otherwise.
 */
using UnityEngine;

[System.Serializable]
public class CutSceneRenderSetting {
	public string scene_name;
	public float start_delay;
	public float elapsed_time;
	public RenderSettingValue setting;
}

public class CutSceneRenderSettingControl : MonoBehaviour {
	public bool use_aspect = false;
	public bool for_16_9 = false;
	
	public CutSceneRenderSetting[] scene_list;
	
	private int m_current_setting_index = -1;
	private RenderSettingValue m_startValue;
	private float m_switch_start_time;
	
	void Awake() {
		this.enabled = false;
	}
	
	void Update() {
		if(m_current_setting_index >= 0 && Time.time >= m_switch_start_time) {
			// For example, with elapsed_time 2 and one second past the start, t is 0.5.
			RenderSettingValue.current = RenderSettingValue.Lerp(m_startValue, scene_list[m_current_setting_index].setting, Mathf.Clamp01((Time.time-m_switch_start_time)/scene_list[m_current_setting_index].elapsed_time));
			if(Time.time-m_switch_start_time > scene_list[m_current_setting_index].elapsed_time) {
				m_current_setting_index = -1;
				this.enabled = false;
			}
		}
	}
	
	void PlayCutScene(CutSceneSeq param) {
		if(this.use_aspect) {
			float current_aspect = (float)Screen.width/(float)Screen.height;
			if(for_16_9 == true && current_aspect > 1.55f) {
			}
			else if(for_16_9 == false && current_aspect <= 1.55f) {
			}
			else {
				return;
			}
		}
		
		for(int i=0;i<scene_list.Length;i++) {
			if(scene_list[i].scene_name == param.scene_name) {
				m_startValue = RenderSettingValue.current;
				m_switch_start_time = Time.time + scene_list[i].start_delay;
				m_current_setting_index = i;
				
				this.enabled = true;
				break;
			}
		}
	}
}
