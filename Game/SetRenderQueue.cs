using UnityEngine;

/**
 * Sets the renderer's material render queue.
 * Allows you to set which order things will be rendered in.
 */
[AddComponentMenu("Effects/SetRenderQueue")]
[RequireComponent(typeof(Renderer))]
public class SetRenderQueue : MonoBehaviour {
	public int[] queues;
	public int queue = 1;
	protected void Start()
	{
		// Nothing is applied unless queues is set, even for queue alone.
		if ((renderer)&&(renderer.sharedMaterial) && queues != null)
		{
			// Shared materials change for every renderer using them.
			renderer.sharedMaterial.renderQueue = queue;
			// queues[i] goes to material i, and entries beyond either length are ignored;
			// queues[0] overrides queue on the first material.
			for (int i = 0; i < queues.Length && i < renderer.sharedMaterials.Length; i++) {
					renderer.sharedMaterials[i].renderQueue = queues[i];
			}
		}
	}
}
