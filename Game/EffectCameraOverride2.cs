using UnityEngine;

// An EffectCameraOverride made for one side of the battle: the battle tells it the side of the
// effect's owner, and on the other side the camera override is switched off with its object.
public class EffectCameraOverride2 : EffectCameraOverride {

	public bool for_attacker = true;

	public void SetSide(bool attacker) {
		if(attacker != for_attacker)
			gameObject.SetActiveRecursively(false);
	}
}
