/*
 * Swaps two objects on mouse hover. normal_obj is shown at start and after the pointer leaves, and
 * hover_obj while the pointer is over it; a null object is skipped, and the object being hidden is
 * turned off first.
 */
using UnityEngine;

public class HoverSwitch : MonoBehaviour
{
	public GameObject normal_obj;
	public GameObject hover_obj;
		
	// Use this for initialization
	void Start ()
	{
        switch_obj(normal_obj, hover_obj);	
	}
	
	void OnMouseEnter()
	{
        switch_obj(hover_obj, normal_obj);
	}
	
	void OnMouseExit()
	{
        switch_obj(normal_obj, hover_obj);
	}
	
	void switch_obj(GameObject on_obj, GameObject off_obj)
	{
		if (off_obj != null)
		{
			off_obj.SetActiveRecursively(false);
		}
		if (on_obj != null)
		{
			on_obj.SetActiveRecursively(true);
		}
	}
}
