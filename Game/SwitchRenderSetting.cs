using UnityEngine;

/// <summary>
/// Scene script on a campaign scene: one render setting per scene set. LerpTo blends the scene's
/// render settings from the current ones to those of the set over the given seconds; 0 sets them
/// at once. A set past the end of the list does nothing.
/// </summary>
public class SwitchRenderSetting : MonoBehaviour {
	public RenderSettingValue[] settings;

	private RenderSettingValue m_startValue;
	private RenderSettingValue m_targetValue;
	private float m_startTime;
	private float m_time;

	void Awake() {
		// Update only runs while a blend is in progress.
		this.enabled = false;
	}

	void Update() {
		float t = Mathf.Clamp01((Time.time - m_startTime) / m_time);
		RenderSettingValue.current = RenderSettingValue.Lerp(m_startValue, m_targetValue, t);
		if (t >= 1f) {
			this.enabled = false;
		}
	}

	public void LerpTo(int scene_set, float time) {
		if (scene_set >= settings.Length) {
			return;
		}
		m_targetValue = settings[scene_set];
		if (time <= 0f) {
			RenderSettingValue.current = m_targetValue;
			this.enabled = false;
			return;
		}
		m_startValue = RenderSettingValue.current;
		m_startTime = Time.time;
		m_time = time;
		this.enabled = true;
	}
}
