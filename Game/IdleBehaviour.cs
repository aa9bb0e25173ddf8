/*
 * Makes a character wait at its waypoint for a set time. It then either waits again or hands its
 * waypoint, direction and speed to a new WalkBehaviour and removes itself.
 */
using System;
using UnityEngine;

public class IdleBehaviour : MonoBehaviour
{
    float m_startTime;
    float m_TimeSpan = 9999;
    int m_curWayPoint;
    bool m_bWalkForward = true;
    float m_fSpeed = 1.0f;

    private void Start()
    {
        if (animation["wait"] != null)
        {
            animation.CrossFade("wait");
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Until Init runs, the start time of 0 and span of 9999 keep the character idle.
        if (Time.time - m_startTime > m_TimeSpan)
        {
            float rnd = UnityEngine.Random.value;
            // Below 0.25 it idles again for 1 to 6 seconds. Above 0.75 it reverses direction
            // before walking. Otherwise it walks on in the same direction.
            if (rnd < 0.25f)
            {
                Init(UnityEngine.Random.value * 5 + 1, m_curWayPoint, m_bWalkForward, m_fSpeed);
            }
            else
            {
                if (rnd > 0.75f)
                {
                    m_bWalkForward = !m_bWalkForward;
                }
                WalkBehaviour wb = gameObject.AddComponent<WalkBehaviour>();
                wb.Init(m_curWayPoint + (m_bWalkForward ? 1 : -1), m_bWalkForward, m_fSpeed);
                this.enabled = false;
                Destroy(this);
            }
        }
    }

    public void Init(float time_span, int waypoint_index, bool walk_forward, float speed)
    {
        this.m_startTime = Time.time;
        this.m_TimeSpan = time_span;
        m_curWayPoint = waypoint_index;
        m_bWalkForward = walk_forward;
        m_fSpeed = speed;
    }
}
