/*
 * Each time it is enabled, it stops and rewinds the Animation, then plays it after delay_time
 * seconds; without an Animation it disables itself.
 */
using UnityEngine;

public class ForceAnimationDelay : MonoBehaviour {

	public float delay_time;

	float start_time;
	bool delay_on;

	void Update()
	{
		if(delay_on && Time.time > start_time + delay_time)
		{
			animation.Play();
			delay_on = false;
		}
	}

	void OnEnable()
	{
		if(animation == null)
		{
			enabled = false;
			return;
		}

		animation.Stop();
		animation.Rewind();
		start_time = Time.time;
		delay_on = true;
	}
}
