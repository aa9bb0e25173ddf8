/*
 * Turns touch presses on iPhone and Android players into OnMouseDown messages. While no sub UI is
 * open, each touch that began this frame is raycast from the main camera, and the object whose
 * collider is hit receives OnMouseDown.
 */
using UnityEngine;

public class OnTouchDown : MonoBehaviour 
{
	void Start () 
    {
	}

	void Update () 
    {
        if(Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android) 
        {
            if (MainUI.IsSubUI (null)) {
                RaycastHit hit;
                hit = new RaycastHit ();
                for (int index = 0; index < Input.touchCount; index ++) {
                    // Only the Began phase counts, so a finger held down sends a single message.
                    if (Input.GetTouch (index).phase.Equals (TouchPhase.Began)) {
                        if(Camera.main != null){
                            Ray ray = Camera.main.ScreenPointToRay (Input.GetTouch (index).position);
                            if (Physics.Raycast (ray, out hit)) {
                                hit.transform.gameObject.SendMessage ("OnMouseDown");
                            }
                        }
                    }
                }
            }
        }
	}
}
