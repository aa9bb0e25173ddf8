using UnityEngine;

// On effect prefabs: emits the effect again every interval seconds, to look it over. The battle
// switches it off and sends Emit and Stop itself.
public class DetailEffectTest : MonoBehaviour {

	public float interval = 3f;

	private float m_next;

	void Update() {
		if(Time.time < m_next)
			return;
		m_next = Time.time + interval;
		SendMessage("Stop", SendMessageOptions.DontRequireReceiver);
		SendMessage("Emit", SendMessageOptions.DontRequireReceiver);
	}
}
