/*
 * Draws a full-screen map sub UI with only its background: MyLoading shows and registers it
 * directly without loading assets, and Show and drawCitys do nothing.
 */
using UnityEngine;

public class NationMapUI : BaseUI
{
	public override void Start()
	{
		base.Start();
	}

	private void Update()
	{
	}

	public void MyLoading()
	{
		base.Visible();
		base.Enable();
		MainUI.SetSubUI(this);
	}

	protected override void Show()
	{
	}

	protected override void Web_OnGUI()
	{
		if (!base.BeginGUI((float)Screen.width, (float)Screen.height, __BaseUI.UIDepth_Sub, __BaseUI._bgStyle, null))
		{
			return;
		}
		this.drawCitys();
		if (base.EndGUI())
		{
			MainUI.SetSubUI(null);
		}
	}

	private void drawCitys()
	{
	}
}
