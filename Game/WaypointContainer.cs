/*
 * Builds an ordered route from a chain of nested transforms and answers position queries on it.
 * Awake starts at the child named FirstWaypointName and follows each waypoint's first child to
 * build the list. It also sums the segment lengths into total_length. Positions are read live from
 * the transforms, but total_length is fixed at Awake. GetWaypointPosition fetches a waypoint by
 * wrapped index. The GetPercentPoint overloads map a fraction of the total length to a point and
 * give the waypoint index to head for next.
 */
using UnityEngine;
using System.Collections.Generic;

public class WaypointContainer : MonoBehaviour
{
    public string FirstWaypointName;
    float total_length = 0;
    List<Transform> m_WaypointList = new List<Transform>();

	void Awake () 
    {
        Transform tf = transform.Find(FirstWaypointName);
        while(tf!=null)
        {
            m_WaypointList.Add(tf.transform);
            if(tf.childCount == 0)
                break;

            // Only the first child is followed; its siblings are not part of the route.
            foreach (Transform child in tf)
            {
                tf = child;
                break;
            }
        }

        total_length = 0;
        for (int i = 0; i < m_WaypointList.Count - 1; i++)
        {
            total_length += Vector3.Distance(m_WaypointList[i+1].position, m_WaypointList[i].position);
        }
	}
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public Vector3 GetWaypointPosition(int index)
	{
		if(m_WaypointList.Count == 0) return Vector3.zero;
		while(index<0) index += m_WaypointList.Count;
	    return m_WaypointList[index%m_WaypointList.Count].position;
	}
	
	//next_index is the position on waypoints where the positon is
	public Vector3 GetPercentPoint(float percent, out int next_index)
	{
		if(m_WaypointList.Count == 0) 
		{
			next_index = 0;
			return Vector3.zero;
		}		

		int i;
		float length = 0;
		for (i = 0; i < m_WaypointList.Count - 1; i++)
		{
			float this_length = Vector3.Distance(m_WaypointList[i+1].position, m_WaypointList[i].position);
			// With segments of 2 and 3 (total 5) and percent 0.6, the target length is 3. The loop
			// passes segment 0 and breaks at segment 1. The lerp factor is (3-2)/3, a third of the
			// way from waypoint 1 to 2, and next_index is 2.
			if(length + this_length > total_length * percent)
				break ;
			length += this_length;
		}
		
		if(i<m_WaypointList.Count - 1)
		{
			next_index = i+1;
			return Vector3.Lerp(m_WaypointList[i].position, m_WaypointList[i+1].position, (total_length*percent-length)/Vector3.Distance(m_WaypointList[i+1].position, m_WaypointList[i].position));
		}
		else
		{
			next_index = (m_WaypointList.Count-1);
			return m_WaypointList[next_index].position;
		}
	}
	
	public Vector3 GetPercentPoint(float percent, bool forward, out int next_index)
	{
		if(m_WaypointList.Count == 0) 
		{
			next_index = 0;
			return Vector3.zero;
		}		

		int i;
		float length = 0;
		for (i = 0; i < m_WaypointList.Count - 1; i++)
		{
			float this_length = Vector3.Distance(m_WaypointList[i+1].position, m_WaypointList[i].position);
			if(length + this_length > total_length * percent)
				break ;
			length += this_length;
		}
		
		if(i<m_WaypointList.Count - 1)
		{
			// A backward walker gets the segment's lower waypoint, the one behind the point, as
			// its next target.
			next_index = forward?(i+1):i;
			return Vector3.Lerp(m_WaypointList[i].position, m_WaypointList[i+1].position, (total_length*percent-length)/Vector3.Distance(m_WaypointList[i+1].position, m_WaypointList[i].position));
		}
		else
		{
			i = (m_WaypointList.Count-1);
			// At the end, a backward walker heads for the second-to-last waypoint, or waypoint 0
			// when there is only one.
			next_index = forward?(i):(i-1<0?0:(i-1));
			return m_WaypointList[i].position;
		}
	}
	
	public float TotalLength{
		get { return total_length; }
	}

    public int WayPointNumber
    {
        get { return m_WaypointList.Count; }
    }
}
