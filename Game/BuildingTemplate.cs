/*
 * Wraps building and building-type records, copying them with Set and adding an icon per building,
 * and a radio style and building list per type.
 */
using UnityEngine;
using Database;

public class BuildingTemplate : _building
{
	public Texture2D texIcon;

	public BuildingTemplate(_building d)
	{
		Set(d);
	}
}

public class BuildingType : _building_type
{
	public _RadioStyle			btnStyle = new _RadioStyle();
	public System.Collections.Generic.List<BuildingTemplate> buildings = new System.Collections.Generic.List<BuildingTemplate>();
	
	public BuildingType(_building_type d)
	{
		Set(d);
	}
}
