using UnityEngine;

// Added by the battle to an effect that has no DetailEffectControl, so that the Emit and Stop it
// sends start and stop the effect's particle emitters and animations.
public class BasicEffectBehaviour : MonoBehaviour {

	void Emit() {
		foreach(ParticleEmitter pe in GetComponentsInChildren<ParticleEmitter>()) {
			pe.emit = true;
			pe.Emit();
		}
		foreach(Animation a in GetComponentsInChildren<Animation>())
			a.Play();
	}

	void Stop() {
		foreach(ParticleEmitter pe in GetComponentsInChildren<ParticleEmitter>())
			pe.emit = false;
	}
}
