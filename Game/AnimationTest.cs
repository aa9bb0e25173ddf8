using UnityEngine;

// On model prefabs: plays the model's clips one after another, to look them over. The screens
// that pose a model or drive its animation themselves switch it off.
public class AnimationTest : MonoBehaviour {

	private int m_index;

	void Update() {
		Animation anim = animation;
		if(anim == null || anim.isPlaying)
			return;
		int i = 0, count = 0;
		foreach(AnimationState s in anim)
			++count;
		if(count == 0)
			return;
		foreach(AnimationState s in anim) {
			if(i++ == m_index % count) {
				anim.Play(s.clip.name);
				break;
			}
		}
		++m_index;
	}
}
