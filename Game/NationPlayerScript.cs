/*
 * Gives a nation player's mesh a hover tooltip. Entering sets the "NationPlayer" key once, exiting
 * clears it, and drawTooltips shows the player stored by SetPlayer for that key.
 */
using UnityEngine;

public class NationPlayerScript : MeshScript
{
	Database.NationPlayer player;
	
	public NationPlayerScript()
	{
	}
	
	public override void Start(){}
	private void Update(){}
	
	public void SetPlayer(Database.NationPlayer p)
	{
		player = p;
	}

	protected override void MyMouseEnter()
	{
		base.MyMouseEnter();
		// The flag stops repeated enter events from setting the tooltip again.
		if(!ShowTooltip) {
			ShowTooltip = true;
			TooltipUI.setTooltip(this, "NationPlayer");
		}
	}
	
	protected override void MyMouseExit()
	{
		base.MyMouseExit();
		if(ShowTooltip) {
			ShowTooltip = false;
			TooltipUI.setTooltip(this, string.Empty);
		}
	}
	
	public override void drawTooltips(string tip)
	{
		TooltipUI script = GetTooltipUI();
		if(tip == "NationPlayer") {
			script.ShowTooltipNationPlayer(string.Empty, player, false, false);
		}
	}
}
