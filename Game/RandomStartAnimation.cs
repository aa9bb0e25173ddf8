using UnityEngine;

// On a model idling on its default clip: after a random wait of interval_min to interval_max
// seconds it plays one of SecondaryAnimation, then goes back to the default clip.
public class RandomStartAnimation : MonoBehaviour {

	public string[] SecondaryAnimation = new string[0];
	public float interval_min = 3f;
	public float interval_max = 8f;

	private float m_next;
	private bool m_secondary;

	void Start() {
		m_next = Time.time + Random.Range(interval_min, interval_max);
	}

	void Update() {
		Animation anim = animation;
		if(anim == null || anim.clip == null)
			return;
		if(m_secondary) {
			if(!anim.isPlaying) {
				anim.CrossFade(anim.clip.name);
				m_secondary = false;
				m_next = Time.time + Random.Range(interval_min, interval_max);
			}
		}
		else if(Time.time >= m_next && SecondaryAnimation.Length > 0) {
			anim.CrossFade(SecondaryAnimation[Random.Range(0, SecondaryAnimation.Length)]);
			m_secondary = true;
		}
	}
}
