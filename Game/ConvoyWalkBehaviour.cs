/*
 * Walks a convoy model along the waypoints of a WaypointContainer on its parent, in straight
 * segments at a fixed speed. Restart places the object at start_percent along the path and calls
 * Init for the first segment. Init computes a per-second offset and a segment duration; Update
 * adds that offset each frame until the duration runs out, then snaps to the waypoint and starts
 * the next segment. After the last waypoint the convoy stands facing the camera.
 * ConvoyPlayerFinish sends it off along its current heading at a random higher speed, and Run
 * turns it in a random horizontal direction at speed 10.
 */
using UnityEngine;

public class ConvoyWalkBehaviour : MonoBehaviour
{
    public bool Forward = true;
    public float Speed = 1f;
    int m_curWayPoint;
    bool m_bWalkForward = true;
    float m_fSpeed = 1f;
    bool inited = false;
    bool standby = false;
    bool finished = false;
    Vector3 m_DestPosition = Vector3.zero;
    float m_fStartTime = 0;
    float m_fTimeSpan = 10000f;
    Vector3 m_Offset = Vector3.zero;
    public int StartWayPoint;
    public float start_percent;

    // Use this for initialization
    void Start( )
    {
        // A trigger box is added only when the object has no BoxCollider, so a collider set up on
        // the prefab is kept.
        if ( gameObject.GetComponent<BoxCollider>( ) == null )
        {
            var bc = gameObject.AddComponent<BoxCollider>( );
            bc.size = new Vector3( 1.5f, 1.8f, 1.1f );
            bc.center = new Vector3( 0, 0.9f, -0.3f );
            bc.isTrigger = true;
        }

        Restart( );
    }

    /// <summary>
    /// Re-enabling restarts the walk loop at a random phase, unless the convoy is standing at its
    /// last waypoint.
    /// </summary>
    void OnEnable( )
    {
        if ( !standby )
        {
            if ( animation != null && animation[ "walk" ] != null )
            {
                animation[ "walk" ].speed = 1f;
                animation[ "walk" ].normalizedTime = Random.Range( 0f, 1f );
                animation.CrossFade( "walk" );
            }
        }
    }

    /// <summary>
    /// A random normalizedTime keeps neighbouring convoys' walk cycles out of step. Without a
    /// WaypointContainer on the parent, the object stays where it is and Init is not called, so
    /// Update stays idle. Both standby and finished are cleared either way.
    /// </summary>
    public void Restart( )
    {
        if ( animation != null && animation[ "walk" ] != null )
        {
            animation[ "walk" ].speed = 1f;
            animation[ "walk" ].normalizedTime = Random.Range( 0f, 1f );
            animation.CrossFade( "walk" );
        }
        else
        {
            Debug.Log( gameObject.name + " has no walk" );
        }

        // The parent must exist here. GetPercentPoint also reports a waypoint index through
        // StartWayPoint, and that index becomes the first segment's target.
        WaypointContainer wpc = transform.parent.GetComponent<WaypointContainer>( );
        if ( wpc != null )
        {
            transform.position = wpc.GetPercentPoint( start_percent, out StartWayPoint );
            Init( StartWayPoint, Forward, Speed );
        }
        standby = false;
        finished = false;
    }

    // Update is called once per frame
    void Update( )
    {
        if ( !inited ) return;

        if ( !standby )
        {
            // A segment ends by elapsed time, not distance: after m_fTimeSpan seconds the object
            // is snapped onto m_DestPosition, which removes drift from per-frame stepping.
            if ( Time.time - m_fStartTime > m_fTimeSpan && !finished )
            {
                transform.localPosition = m_DestPosition;
                if ( transform.parent != null )
                {
                    WaypointContainer wpc = transform.parent.GetComponent<WaypointContainer>( );
                    if ( wpc != null )
                    {
                        // The next segment always walks forward. At the last index, for example
                        // index 4 of 5 waypoints, 4 + 1 < 5 fails and the convoy stands by.
                        if ( m_curWayPoint + 1 < wpc.WayPointNumber )
                        {
                            Init( m_curWayPoint + 1, true, m_fSpeed );
                        }
                        else
                        {
                            Standby( );
                        }
                    }
                }
            }
            else
            {
                // m_Offset is in parent-local units per second, so multiplying by deltaTime moves
                // speed * deltaTime along the segment.
                transform.localPosition += m_Offset * Time.deltaTime;
            }
        }
    }

    void ConvoyPlayerFinish( )
    {
        // Keeps the current heading but sets its length to a random 3 to 7 per second, and speeds
        // the walk animation up by the same factor. Setting finished stops Update from snapping,
        // so the convoy keeps moving on.
        float speed_factor = Random.Range( 3f, 7f );
        m_Offset.Normalize( );
        m_Offset *= speed_factor;
        
        if ( animation != null && animation[ "walk" ] != null )
        {
            animation[ "walk" ].speed = speed_factor;
        }
        transform.LookAt( transform.parent != null ? transform.parent.TransformPoint( transform.localPosition + m_Offset ) : transform.localPosition + m_Offset );
        collider.enabled = false;

        finished = true;
        standby = false;
    }
    /// <summary>
    /// Targets waypoint_index and converts its world position into parent space. If the object is
    /// already within 0.001 of that point, it moves on one index in the walk direction, so a
    /// zero-length first segment is skipped. Timing example: distance 5 at speed 2 gives a 2.5 s
    /// span and an offset of length 2 per second.
    /// </summary>
    public void Init( int waypoint_index, bool walk_forward, float speed )
    {
        if ( transform.parent == null )
        {
            return;
        }
        m_curWayPoint = waypoint_index;
        m_fSpeed = speed;

        m_bWalkForward = walk_forward;

        WaypointContainer wpc = transform.parent.GetComponent<WaypointContainer>( );
        if ( wpc != null )
        {
            m_DestPosition = wpc.GetWaypointPosition( waypoint_index );
        }
        else
        {
            m_DestPosition = Vector3.zero;
        }

        m_DestPosition = transform.parent.InverseTransformPoint( m_DestPosition );

        Vector3 offset = m_DestPosition - transform.localPosition;
        float distance = offset.magnitude;

        if ( offset.magnitude < 0.001f )
        {
            m_curWayPoint += m_bWalkForward ? 1 : -1;

            if ( wpc != null )
            {
                m_DestPosition = wpc.GetWaypointPosition( m_curWayPoint );
            }
            else
            {
                m_DestPosition = Vector3.zero;
            }

            m_DestPosition = transform.parent.InverseTransformPoint( m_DestPosition );
            offset = m_DestPosition - transform.localPosition;
            distance = offset.magnitude;
        }

        // Crossing with up twice keeps only the horizontal part of the segment direction, so the
        // model turns toward the waypoint without pitching on slopes.
        Vector3 worldOffset = transform.parent.TransformDirection( offset );
        Vector3 worldRight = Vector3.Cross( Vector3.up, worldOffset );
        Vector3 LookAtDest = Vector3.Cross( worldRight, Vector3.up );

        transform.LookAt( transform.position + LookAtDest );

        m_fTimeSpan = distance / m_fSpeed;
        m_Offset = offset / m_fTimeSpan;
        m_fStartTime = Time.time;

        inited = true;
    }

    void Run( )
    {
        if ( transform.parent == null )
        {
            return;
        }

        // Picks a random horizontal heading in parent space and moves along it at 10 units per
        // second, with the walk animation at ten times normal speed.
        Vector3 nextWalk = Quaternion.AngleAxis( Random.Range( 0f, 360f ), Vector3.up ) * Vector3.forward;
        Vector3 toward = transform.parent.TransformDirection( nextWalk );
        m_Offset = toward * 10f;
        transform.LookAt( transform.position + m_Offset );

        if ( animation != null && animation[ "walk" ] != null )
        {
            animation[ "walk" ].speed = 10f;
        }
    }
    /// <summary>
    /// Faces the camera using the same horizontal projection as Init; with standby set, Update no
    /// longer moves the object.
    /// </summary>
    void Standby( )
    {
        standby = true;

        Vector3 faceCamera = Camera.main.transform.position - transform.position;
        Vector3 worldRight = Vector3.Cross( Vector3.up, faceCamera );
        Vector3 LookAtDest = Vector3.Cross( worldRight, Vector3.up );

        transform.LookAt( transform.position + LookAtDest );
    }
}
