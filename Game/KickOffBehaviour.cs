/*
 * At start, puts the object on waypoint StartWayPoint of its parent's WaypointContainer and sets a
 * WalkBehaviour moving from there. It does nothing when the parent has no container.
 */
using UnityEngine;

public class KickOffBehaviour : MonoBehaviour {

    public int StartWayPoint;

    public bool Forward = true;

    public float Speed = 1.0f;

    void Start () {
        WaypointContainer wc = transform.parent.GetComponent<WaypointContainer>();
        if (wc != null)
        {
            Vector3 pos = Vector3.zero;

            pos = wc.GetWaypointPosition(StartWayPoint);

            transform.position = pos;

            WalkBehaviour wb = GetComponent<WalkBehaviour>();
            if (wb == null)
            {
                wb = gameObject.AddComponent<WalkBehaviour>();
            }
            
            // The object already sits on StartWayPoint, so WalkBehaviour.Init finds a near-zero
            // distance and targets the next waypoint instead.
            wb.Init(StartWayPoint, Forward, Speed);
        }
	}
	

	void Update () {
		
	}
}
