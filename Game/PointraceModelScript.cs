/*
 * Passes mouse-down on this mesh to the parent PointraceUI through checkGameObject. setParentUI
 * must run before any click.
 */
using UnityEngine;

public class PointraceModelScript : MeshScript
{
	private PointraceUI mParentUI;
	
	public PointraceModelScript ()
	{
		
	}
	
	public void setParentUI(PointraceUI ui)
	{
		mParentUI = ui;
	}
	
	protected override void MyMouseDown()
	{
		mParentUI.checkGameObject(gameObject);
	}
}
