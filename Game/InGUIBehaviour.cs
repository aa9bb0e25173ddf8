/*
 * Keeps an optional camera disabled from Awake, so it draws only through explicit Render calls in
 * InGUIRender, into the pixel rectangle set by SetViewport. SetLayerRecursively assigns a layer to
 * an object and to every descendant.
 */
using UnityEngine;

public class InGUIBehaviour : MonoBehaviour {
	
	public Camera InGUI_Camera;
	
	void Awake () 
    {
		if (InGUI_Camera != null)
			InGUI_Camera.enabled = false;
        
    }
	
	void Start () 
    {
	}
	
    void InGUIRender()
    {
		if (InGUI_Camera != null)
			InGUI_Camera.Render();
	}
	
	void SetViewport(Rect rc)
	{
		if (InGUI_Camera != null)
			InGUI_Camera.pixelRect = rc;
	}	
	
	public static void SetLayerRecursively(GameObject obj, int newLayer)
	{
	    obj.layer = newLayer;
		
		foreach (Transform child in obj.transform)
		{
	        SetLayerRecursively(child.gameObject, newLayer);
		}
	}
}
