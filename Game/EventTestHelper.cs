using UnityEngine;
using System;

public class EventTestHelper : MonoBehaviour
{
    float random_time;
	// Use this for initialization
	void Start () {
        // Every 5 to 15 seconds a "ShowEvent" message goes to this object's components; the
        // integer Range excludes 15.
        random_time = Time.time + UnityEngine.Random.Range( 5, 15 );
	}
	
	// Update is called once per frame
	void Update () {
	    if(Time.time > random_time)
        {
            random_time = Time.time + UnityEngine.Random.Range( 5, 15 );
            SendMessage( "ShowEvent" );
        }
	}
}
