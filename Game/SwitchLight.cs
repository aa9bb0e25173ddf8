using UnityEngine;

/// <summary>
/// Scene script on a campaign scene: one light per scene set. Switch2Light turns on the light of
/// that set and turns the others off.
/// </summary>
public class SwitchLight : MonoBehaviour {
	public Light[] lights;

	public void Switch2Light(int scene_set) {
		for (int i = 0; i < lights.Length; i++) {
			lights[i].enabled = (i == scene_set);
		}
	}
}
