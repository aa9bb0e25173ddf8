/*
 * Shows a route between two cities as a line through the waypoints of its own WaypointContainer.
 * Awake adds a hidden LineRenderer. StartDraw shows it and sets one vertex per waypoint, and every
 * later Update rewrites those vertices and cycles the end colours.
 */
using UnityEngine;

public class NationWarPath : MonoBehaviour {
	public int idcity0;
	public int idcity1;

	private WaypointContainer waypoint_container;
	private LineRenderer line_renderer;

	private bool draw_inverse;

	public bool isCityIdOK(uint id0, uint id1)
	{
		// The order of the ids does not matter: a path with idcity0 1 and idcity1 2 matches both
		// (1,2) and (2,1).
		return (idcity0 == (long)id0 && idcity1 == (long)id1 || idcity0 == (long)id1 && idcity1 == (long)id0);
	}

	private void Awake()
	{
		waypoint_container = GetComponent<WaypointContainer>();
		line_renderer = gameObject.AddComponent<LineRenderer>();
		line_renderer.material = new Material(Shader.Find("Particles/Additive"));
		line_renderer.enabled = false;
	}

	// Update is called once per frame
	void Update () 
	{
		if(line_renderer.enabled)
		{
			for(int i=0;i<waypoint_container.WayPointNumber;i++)
			{
				line_renderer.SetPosition(i, waypoint_container.GetWaypointPosition(i));
			}
			line_renderer.SetColors(new Color(Mathf.Sin(Time.time*2), 0.1f, Mathf.Sin(Time.time*2+Mathf.PI)),
                                new Color(Mathf.Sin(Time.time*2+Mathf.PI), 0.1f, Mathf.Sin(Time.time*2)));
		}
	}

	public WaypointContainer WayPoints
	{
		get { return waypoint_container; }
	}

	public void StartDraw(bool inverse)
	{
		line_renderer.enabled = true;
		draw_inverse = inverse;
		// This count must match the indices 0 to WayPointNumber-1 that Update writes.
		line_renderer.SetVertexCount(waypoint_container.WayPointNumber);
	}

	public void StopDraw()
	{
		line_renderer.enabled = false;
	}
}
