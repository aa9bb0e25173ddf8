/*
 * Links a team-fight player to a mesh so that hovering over it shows that player's tooltip.
 * Entering the mesh registers the "TeamFightPlayer" key once, leaving clears it, and drawTooltips
 * answers only that key, using the player set by SetPlayer.
 */
using UnityEngine;
using Database;

public class TeamFightPlayerScript : MeshScript {
    TeamFightPlayer player;

	// Use this for initialization
	public override void Start () {
	}

    // Update is called once per frame
    void Update()
    {
    }

    public void SetPlayer(TeamFightPlayer p)
    {
        player = p;
    }

    protected override void MyMouseEnter()
    {
        base.MyMouseEnter();
        // The ShowTooltip flag stops repeated enter events from registering the tooltip again.
        if (!ShowTooltip)
        {
            ShowTooltip = true;
            TooltipUI.setTooltip(this, "TeamFightPlayer");
        }
    }

    protected override void MyMouseExit()
    {
        base.MyMouseExit();
        if (ShowTooltip)
        {
            ShowTooltip = false;
            TooltipUI.setTooltip(this, string.Empty);
        }
    }

    public override void drawTooltips(string tip)
    {
        TooltipUI tui = GetTooltipUI();
        if (tip == "TeamFightPlayer")
        {
            tui.ShowTooltipTeamFightPlayer(string.Empty, player, false, false);
        }
    }
}
