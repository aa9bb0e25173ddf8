/*
 * After Emit, each frame sends a sine camera offset up the hierarchy, starting once delay has
 * passed and lasting duration, then stops itself. vertical chooses which axis message is sent.
 */
using UnityEngine;

public class ShakeEffectCamera : MonoBehaviour {
	
	public float duration = 0.2f;
	public int cycles_in_duration = 1;
	public float amp = 1.0f;
	public bool vertical = true;
	
	private bool playing;
	private float start_time;
	
	public float delay = 0;
	
	private float param = 0;
	
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
		if( playing && Time.time > (start_time + delay) && Time.time < (start_time + delay + duration )){
			
			float offset = amp * Mathf.Sin( param * (Time.time -start_time - delay ));
			
			if( vertical ){
				SendMessageUpwards("AccumulateCameraShakeVertical", offset, SendMessageOptions.DontRequireReceiver);		
			}else{
				SendMessageUpwards("AccumulateCameraShakeHorizontal", offset, SendMessageOptions.DontRequireReceiver);	
			}
			
		}
		
		if( playing ){
			// Stops once the window ends, even if no offset was sent in the last frame.
			if( Time.time > start_time + delay + duration  ){
				Stop();
			}
		}
		
	}
	
	void Emit(){
		
		playing = true;
		start_time = Time.time;
		
		// Angular frequency: a duration of 0.2 with 1 cycle gives 2π/0.2 ≈ 31.4 rad/s, so one full
		// sine fits the window.
		param = 2.0f*Mathf.PI * cycles_in_duration / duration;
		
	}
	
	void Stop(){
		playing = false;
	}
	
}
