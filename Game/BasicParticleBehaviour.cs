using UnityEngine;

public class BasicParticleBehaviour : MonoBehaviour {
	// Use this for initialization
	
	void Awake() {
		// Nothing is emitted until Emit is called.
		particleEmitter.emit = false;
	} 
	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Emission is switched off again whenever no particles are alive.
		if(particleEmitter.particleCount == 0) {
			particleEmitter.emit = false;
		}
	}
	
	void Emit() {
		particleEmitter.emit = true;
		particleEmitter.Emit();
	}
	
	void Stop() {
		particleEmitter.emit = false;
	}
}
