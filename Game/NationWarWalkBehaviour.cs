/*
 * Moves a unit one way along its parent's waypoint chain and stops at the end. Init only stores a
 * start percentage, direction and speed. Restart, which Start calls, plays the walk animation and
 * places the unit at that fraction of the route. It then aims the unit at the next waypoint
 * through the private init. Update slides the unit until the leg's time is up, snaps it to the
 * waypoint, and starts the next leg. Past the last waypoint it switches to the stand animation and
 * IsStandby reports true.
 */
using UnityEngine;

public class NationWarWalkBehaviour : MonoBehaviour {

	private int m_curWayPoint;
	private float m_fStartTime;
	bool inited;
	bool standby;
	bool m_bWalkForward = true;
	float m_fSpeed = 1.0f;
	Vector3 m_DestPosition = Vector3.zero;
	float m_fTimeSpan = 10000;
	Vector3 m_Offset = Vector3.zero;

	bool finished;

	public int StartWayPoint;

	public bool Forward = true;
	
	public float Speed = 1.0f;
	
	public float start_percent;
	
	public string walk_anim="run";
	public string stand_anim="stand";

	void Start () 
	{
		if(gameObject.GetComponent<BoxCollider>() == null)
		{
			BoxCollider bc = gameObject.AddComponent<BoxCollider>();
			bc.size = new Vector3(1.5f, 1.8f, 1.1f);
			bc.center = new Vector3(0,0.9f, -0.3f);
			bc.isTrigger = true;
		}
		
		Restart();
	}
	
	void OnEnable()
	{
		if(animation != null && animation[walk_anim] !=null)
		{
			animation[walk_anim].speed = 1.0f;
			// Starting the walk cycle at a random point means several units do not step in unison.
			animation[walk_anim].normalizedTime = Random.Range(0.0f, 1.0f);
			animation.CrossFade(walk_anim);
		}
	}
	
	public void Restart()
	{
		if(animation != null && animation[walk_anim] !=null)
		{
			animation[walk_anim].speed = 1.0f;
			animation[walk_anim].normalizedTime = Random.Range(0.0f, 1.0f);
			animation.CrossFade(walk_anim);
		}
		else
		{
			Debug.Log(gameObject.name+" has no walk");
		}
		
		WaypointContainer wc = transform.parent.GetComponent<WaypointContainer>();
		if(wc != null)
		{
			// Backward walkers use 1-start_percent, so the percentage is measured from their own
			// starting end. Going backward with 0.25, a unit starts three quarters along from the
			// first waypoint.
			transform.position = Forward ? wc.GetPercentPoint(start_percent, Forward, out StartWayPoint) : wc.GetPercentPoint(1-start_percent, Forward, out StartWayPoint);
			init(StartWayPoint, Forward, Speed);
		}
		
		standby = false;
		finished = false;
	}

	// Update is called once per frame
	void Update () 
	{
		if(!inited) return;
		
		if(!standby){
			
			if(Time.time-m_fStartTime>m_fTimeSpan && !finished)
			{
				// Snapping to the destination discards any overshoot left by the per-frame
				// offsets.
				transform.localPosition = m_DestPosition;
			
				WaypointContainer wc = transform.parent.GetComponent<WaypointContainer>();
                if(wc != null)
				{
					if(Forward)
						{
						// Walking forward stops after waypoint WayPointNumber-1, and walking
						// backward stops after waypoint 0.
						if(m_curWayPoint+1<wc.WayPointNumber) 
							init(m_curWayPoint+1, true, m_fSpeed);
						else
							Standby();
					}
					else
					{
						if(m_curWayPoint-1>=0) 
							init(m_curWayPoint-1, false, m_fSpeed);
						else
							Standby();
					}
				}
			}
			else
			{
				transform.localPosition += m_Offset*Time.deltaTime;
			}
		}
	}
	
	public void Init(float percent, bool forward, float speed)
	{
		start_percent = percent;
		Forward = forward;
		Speed = speed;
	}
	
	private void init(int waypoint_index, bool walk_forward, float speed)
	{
		m_curWayPoint = waypoint_index;
		m_fSpeed = speed;
		m_bWalkForward = walk_forward;

		WaypointContainer wc = transform.parent.GetComponent<WaypointContainer>();
		if( wc != null )
		{
			m_DestPosition = wc.GetWaypointPosition(waypoint_index);
		}
		else
		{
			m_DestPosition = Vector3.zero;
		}
		// Waypoint positions are in world space. They are turned into the parent's local space
		// because Update moves localPosition.
		m_DestPosition = transform.parent.InverseTransformPoint(m_DestPosition);
		
		Vector3 local_vec = m_DestPosition-transform.localPosition;
		float length = local_vec.magnitude;
		// When the unit already stands on the target, the target moves one waypoint further. This
		// avoids a zero-length leg, whose offset would divide by a zero time span.
		if(local_vec.magnitude<0.001f)
		{
			m_curWayPoint += (m_bWalkForward ?  1 : -1);
			if( wc != null )
			{
				m_DestPosition = wc.GetWaypointPosition(m_curWayPoint);
			}
			else
			{
				m_DestPosition = Vector3.zero;
			}
			m_DestPosition = transform.parent.InverseTransformPoint(m_DestPosition);
			
			local_vec = m_DestPosition-transform.localPosition;
			length = local_vec.magnitude;
		}
		
		Vector3 dir = transform.parent.TransformDirection(local_vec);
		// Crossing up with the direction and back again drops the vertical part. LookAt then turns
		// the unit only about the vertical axis, even on slopes.
		Vector3 h_ori = Vector3.Cross(Vector3.up, dir);
		Vector3 ref_free = Vector3.Cross(h_ori, Vector3.up);
		
		transform.LookAt(transform.position+ref_free);
		
		// A 6-unit leg at speed 2 lasts 3 seconds, and the offset is local_vec/3 per second.
		m_fTimeSpan = length/m_fSpeed;
		m_Offset = local_vec/m_fTimeSpan;

		m_fStartTime = Time.time;

		inited = true;
	}
	private void Standby()
	{
		standby = true;
		//all party units are at the last way points
		if(animation!= null && animation[stand_anim]!=null)
		{
			animation.CrossFade(stand_anim);
		}
	}
	public bool IsStandby()
	{
		return standby;
	}
}
