/*
 * Records whether the mouse pointer is over this object's collider, readable through MouseOver.
 */
using UnityEngine;

public class HoverTooltipHelper : MonoBehaviour 
{
	public string tooltipString;
	private bool bMouseOver = false;
	public bool MouseOver
	{
		get
		{
			return bMouseOver;
		}
	}
	void OnMouseEnter()
	{
	    bMouseOver = true;
	}
	
	void OnMouseExit()
	{
	    bMouseOver = false;
	}
}
