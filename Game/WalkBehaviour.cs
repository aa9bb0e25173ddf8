/*
 * Walks a character back and forth along its parent's waypoint chain, with random pauses. Init
 * aims it from where it stands at a target waypoint and works out the leg's duration and
 * per-second offset. Update slides it until that time passes and snaps it onto the target. It then
 * either hands control to IdleBehaviour or starts the next leg. The two components pass the
 * waypoint index, direction and speed between them, each adding the other and destroying itself.
 * Clicking the character speeds up its current leg.
 */
using System;
using UnityEngine;

public class WalkBehaviour : MonoBehaviour
{
    float m_fStartTime;
    int m_curWayPoint;
    bool m_bWalkForward = true;
    float m_fSpeed = 1.0f;
    bool inited = false;
    Vector3 m_DestPosition = Vector3.zero;
    float m_fTimeSpan = 10000;
    Vector3 m_Offset = Vector3.zero;
	
	void Start()
	{
        // OnMouseDown only fires on objects that have a collider, so a trigger box is added when
        // none exists.
        BoxCollider mc = GetComponent<BoxCollider>();
        if(mc == null)
        {
            mc = gameObject.AddComponent<BoxCollider>();
            mc.isTrigger = true;
            mc.center = new Vector3(0,1.5f,0);
            mc.size = new Vector3(0.8f,3,0.8f);
        }
	}
	
	void OnEnable()
	{
		if(animation["walk"] != null)
		{
			animation.CrossFade("walk");
		}
	}

    // Update is called once per frame
    void Update()
    {
		if(!inited) return;
		
        if (Time.time - m_fStartTime > m_fTimeSpan)
        {
			transform.localPosition = m_DestPosition;
            float rnd = UnityEngine.Random.value;
            // Below 0.25 the character idles for 1 to 6 seconds. Above 0.75 it reverses direction
            // first, and between those it keeps going.
            if (rnd < 0.25f)
            {
                IdleBehaviour ib = gameObject.AddComponent<IdleBehaviour>();
                ib.Init(UnityEngine.Random.value * 5 + 1, m_curWayPoint, m_bWalkForward, m_fSpeed);
                this.enabled = false;
                Destroy(this);
            }
            else
            {
                if (rnd > 0.75f)
                {
                    m_bWalkForward = !m_bWalkForward;
                }
                // GetWaypointPosition wraps indices past either end. With 5 waypoints, index 5
                // targets waypoint 0 and index -1 targets waypoint 4.
                Init(m_curWayPoint + (m_bWalkForward ? 1 : -1), m_bWalkForward, m_fSpeed);
            }
        }
        else
        {
            transform.localPosition += m_Offset * Time.deltaTime;
        }
    }
	
	void SwitchToIdle()
	{
		IdleBehaviour ib = gameObject.AddComponent<IdleBehaviour>();
        ib.Init(UnityEngine.Random.value * 5 + 1, m_curWayPoint, m_bWalkForward, m_fSpeed);
        this.enabled = false;
        Destroy(this);
	}

    public void Init(int waypoint_index, bool walk_forward, float speed)
    {
		// Without a parent there is no waypoint chain and no local space. The component then stays
		// uninitialised and Update never moves it.
		if(transform.parent == null)
		{
			return;
		}
		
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
		m_DestPosition = transform.parent.InverseTransformPoint(m_DestPosition);
		
		Vector3 local_vec = m_DestPosition-transform.localPosition;
		float length = local_vec.magnitude;
		// Standing on the target already would give a zero-length leg and a divide by zero, so the
		// next waypoint in the walk direction is taken.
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
		// The double cross product removes the vertical part of the direction, so the character
		// turns only about the vertical axis.
		Vector3 h_ori = Vector3.Cross(Vector3.up, dir);
		Vector3 ref_free = Vector3.Cross(h_ori, Vector3.up);
		
		transform.LookAt(transform.position+ref_free);
		
		m_fTimeSpan = length/m_fSpeed;
		m_Offset = local_vec/m_fTimeSpan;

		m_fStartTime = Time.time;

		inited = true;
    }

    private void OnMouseDown()
    {
        // Each click multiplies speed by 1.2 and retimes the rest of the leg from the current
        // position. For example, 3 units left at speed 1 drops from 3 s to 2.5 s, and the walk
        // animation speeds up to match.
        m_fSpeed *= 1.2f;

        m_fTimeSpan = (m_DestPosition - transform.localPosition).magnitude / m_fSpeed;
        m_Offset = (m_DestPosition - transform.localPosition) / m_fTimeSpan;

        m_fStartTime = Time.time;

        if(animation["walk"] != null)
            animation["walk"].speed *= 1.2f;
    }
}
