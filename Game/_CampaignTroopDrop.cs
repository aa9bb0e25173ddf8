/*
 * Plain holder for one troop drop entry: treasure type, two parameters, visibility, name, icon and
 * an opaque green colour by default.
 */
using UnityEngine;

public class _CampaignTroopDrop
{
	public int idtreasure_type;
	public int param0;
	public int param1;
	public bool show;
	public string name;
	public Color clr = new Color(0, 1, 0, 1);
	public int icon;
	
	public _CampaignTroopDrop()
	{
	}
}
