using UnityEngine;

// One set of the scene's render settings (fog and ambient light). current reads the engine's
// RenderSettings and writes them back; Lerp blends two sets, t from 0 (from) to 1 (to).
[System.Serializable]
public class RenderSettingValue {
	public bool fog;
	public Color fogColor;
	public float fogDensity;
	public float fogStartDistance;
	public float fogEndDistance;
	public Color ambientLight;

	public static RenderSettingValue current {
		get {
			RenderSettingValue v = new RenderSettingValue();
			v.fog = RenderSettings.fog;
			v.fogColor = RenderSettings.fogColor;
			v.fogDensity = RenderSettings.fogDensity;
			v.fogStartDistance = RenderSettings.fogStartDistance;
			v.fogEndDistance = RenderSettings.fogEndDistance;
			v.ambientLight = RenderSettings.ambientLight;
			return v;
		}
		set {
			RenderSettings.fog = value.fog;
			RenderSettings.fogColor = value.fogColor;
			RenderSettings.fogDensity = value.fogDensity;
			RenderSettings.fogStartDistance = value.fogStartDistance;
			RenderSettings.fogEndDistance = value.fogEndDistance;
			RenderSettings.ambientLight = value.ambientLight;
		}
	}

	// Fog stays on while either end has it, and takes the target's state once t reaches 1.
	public static RenderSettingValue Lerp(RenderSettingValue from, RenderSettingValue to, float t) {
		RenderSettingValue v = new RenderSettingValue();
		v.fog = t >= 1f ? to.fog : (from.fog || to.fog);
		v.fogColor = Color.Lerp(from.fogColor, to.fogColor, t);
		v.fogDensity = Mathf.Lerp(from.fogDensity, to.fogDensity, t);
		v.fogStartDistance = Mathf.Lerp(from.fogStartDistance, to.fogStartDistance, t);
		v.fogEndDistance = Mathf.Lerp(from.fogEndDistance, to.fogEndDistance, t);
		v.ambientLight = Color.Lerp(from.ambientLight, to.ambientLight, t);
		return v;
	}
}
