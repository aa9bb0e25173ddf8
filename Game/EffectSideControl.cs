using UnityEngine;


// add this component to effect gameobject
// will destroy the particle depend on effect side(attacker or defender)
// if (for_attacker xor effect_side) is true then destroy
public class EffectSideControl : MonoBehaviour {
	public bool for_attacker = true;
	
	public bool effect_side = true;
	
	void Start()
	{
		// Only renderers are destroyed, so scripts and children stay. SetSide must run before
		// Start to count.
		bool same_side = (effect_side == for_attacker);
		if(!same_side)
		{
			Renderer[] renders = gameObject.GetComponentsInChildren<Renderer>();
			for(int i=0;i<renders.Length;++i)
				MonoBehaviour.Destroy(renders[i]);
		}
	}
	
	public void SetSide(bool attacker)
	{
		effect_side = attacker;
	}
}
