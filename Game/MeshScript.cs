/*
 * Base behaviour for clickable 3D objects. Unity mouse events reach the virtual MyMouse* hooks
 * only while no sub UI is open. Hover brightens every non-particle material under the object, and
 * leaving reverses it. checkHover gives the same enter and exit from a screen rectangle, with a
 * raycast so the object stays lit while the pointer is still over it.
 */
using System;
using UnityEngine;

public class MeshScript : BaseUI
{
	/// <summary>
	/// Keeps the brighten and darken steps paired; without it, repeated enters would multiply the
	/// colours again and again.
	/// </summary>
	protected bool bBright;
	protected bool ShowTooltip = false;
	/// <summary>
	/// Hover state from the last checkHover call, so the hooks fire only when it changes.
	/// </summary>
	protected bool m_bHover;
	
	public MeshScript ()
	{
	}
	
	// Use this for initialization
	public override void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
	
	public override void Resume()
	{
	}
	
	public void VisibleMesh()
	{
		enabled = true;
		if(collider != null)
			collider.enabled = true;
		BoxCollider box = GetComponent<BoxCollider>();
		if(box != null)
			box.enabled = true;
	}
	
	public void HideMesh()
	{
		enabled = false;
		if(collider != null)
			collider.enabled = false;
		BoxCollider box = GetComponent<BoxCollider>();
		if(box != null)
			box.enabled = false;
	}
	
	void OnMouseEnter()
	{
		BaseUI subUI = MainUI.GetSubUI();
		if(subUI != null)
			return;
		
		MyMouseEnter();
	}
	void OnMouseExit()
	{
		BaseUI subUI = MainUI.GetSubUI();
		if(subUI != null)
			return;
		
		MyMouseExit();
	}
	void OnMouseDown()
	{
		BaseUI subUI = MainUI.GetSubUI();
		if(subUI != null)
			return;
		
		// Any tooltip is cleared before the press hook runs.
		ShowTooltip = false;
		TooltipUI.setTooltip(this, string.Empty);
		
		MyMouseDown();
	}

	void OnMouseUp()
	{
		BaseUI subUI = MainUI.GetSubUI();
		if(subUI != null)
			return;
		
		MyMouseUp();
	}

	void OnMouseOver()
	{
		BaseUI subUI = MainUI.GetSubUI();
		if(subUI != null)
			return;
		
		MyMouseOver();
	}

	protected virtual void MyMouseEnter()
	{
		if(!bBright)
		{
			Renderer [] renderers = GetComponentsInChildren<Renderer>();
            foreach (var renderer in renderers) {
                if (renderer.materials == null)
                    continue;

                foreach (var material in renderer.materials) {
                    if (material.shader.name.Contains ("Particles"))
                        continue;

                    if (material.HasProperty ("_Color")) {
                        Color clr = material.color;
                        // The factors are 2, 1.8 and 1.4: a colour of (0.5, 0.5, 0.5) becomes
                        // (1.0, 0.9, 0.7), and MyMouseExit divides by the same factors.
                        clr.r *= 2;
                        clr.g *= 1.8f;
                        clr.b *= 1.4f;
                        material.color = clr;
                    }
                }
            }
			bBright = true;
		}
	}
	
	protected virtual void MyMouseExit()
	{
		if(bBright)
		{
			Renderer [] renderers = GetComponentsInChildren<Renderer>();
            foreach (var renderer in renderers)
            {
                if (renderer.materials == null)
                    continue;

                foreach (var material in renderer.materials) {
                    if (material.shader.name.Contains ("Particles"))
                        continue;

                    if (material.HasProperty ("_Color")) {
                        Color clr = material.color;
                        clr.r /= 2;
                        clr.g /= 1.8f;
                        clr.b /= 1.4f;
                        material.color = clr;
                    }
                }
            }
			bBright = false;
		}
	}
	
	protected virtual void MyMouseDown()
	{
	}
	protected virtual void MyMouseUp()
	{
	}
	protected virtual void MyMouseOver()
	{
	}
	public void Select(bool bSelect)
	{
		// Sets RGB to 2 or 1, whatever the current tint, without checking for _Color and without
		// changing bBright.
		float clr = bSelect ? 2 : 1;
		
		Renderer [] renderers = GetComponentsInChildren<Renderer>();
		foreach(Renderer renderer in renderers)
		{
            if (renderer.materials == null)
                continue;

            foreach (var material in renderer.materials) {
                if (material.shader.name.Contains ("Particles"))
                    continue;
                Color c = material.color;
                c.r = c.g = c.b = clr;
                material.color = c;
            }
		}
	}
	
	protected void checkHover(Rect rc, string script_name)
	{
		BaseUI subUI = MainUI.GetSubUI();
		if(subUI != null)
			return;
		
		// Input's origin is bottom-left, so y is flipped into GUI coordinates and then offset by
		// this UI's rectangle.
		Vector2 pos = new Vector2(Input.mousePosition.x - _rcCur.x, Screen.height - Input.mousePosition.y - _rcCur.y);
		bool bHover = false;
		if(rc.Contains(pos)) 
		{
			bHover = true;
			// Holding the left button counts as not hovering.
			if(Input.GetMouseButton(0))
				bHover = false;
		}
		
		if(bHover != m_bHover)
		{
			m_bHover = bHover;
			if(bHover)
			{
				MyMouseEnter();
				return;
			}
			else
			{
				Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				RaycastHit hitInfo;
				// 1024 is the layer mask for layer 10 only.
				int hitLayer = 1024;
				bool bResult = true;
				if(Physics.Raycast(ray, out hitInfo, 1000, hitLayer))
				{
					MeshScript MS = hitInfo.transform.GetComponent(script_name) as MeshScript;
					// If the ray still hits this object, leaving the rectangle does not remove the
					// highlight.
					if(MS != this)
						bResult = false;
				}
				else
				{
					bResult = false;
				}
				
				if(!bResult)
					MyMouseExit();
			}
		}
	}
}
