using UnityEngine;

/**
 * Attach to any object with a renderer
 * and it will get a collider to enable GUI
 * OnMouse events.
 */
public class LegionHoverDetector : MonoBehaviour {

	public bool bMouseOver = false;
	
	// Use this for initialization
	void Start () {

		// A trigger collider is enough for OnMouseEnter and OnMouseExit without pushing other
		// colliders.
		BoxCollider c = gameObject.AddComponent<BoxCollider>();
        c.isTrigger = true;

        // Centre at half the height, so the 0.5 high box rests on the object's origin plane.
        c.center = new Vector3(0.0f, 0.25f, 0.0f);
        c.size = new Vector3(2.5f, 0.5f, 2.5f);
	}
	
	void OnMouseEnter() {
		bMouseOver = true;
	}
	
	void OnMouseExit() {
		bMouseOver = false;
	}

}
