/*
 * Hands rendering from the main camera to an effect camera and later back. Emit saves which camera
 * was active and the pose to return it to in a PreviousCameraHolder on the effect camera. If the
 * main camera already carries such a record, Emit reuses it, so the original camera comes back.
 * ResetCameraToPrevious restores that camera and pose and, if CameraInterpolate is present, blends
 * in from the effect camera. Stop or an event at the end of the clip calls it. m_Emitting blocks
 * repeat Emits until Stop.
 */
using UnityEngine;

public class EffectCameraOverride : MonoBehaviour {
	
	public Camera m_EffectCamera;
	public float moveBackDelta = 0.5f;

	private PreviousCameraHolder m_PrevCameraHolder;
	private Camera PrevCamera{ get{return m_PrevCameraHolder.m_Camera;} }
	private bool m_bReset = false;
	private bool m_Emitting = false;

	void Awake()
	{
		m_EffectCamera.enabled = false;
		if((m_PrevCameraHolder = m_EffectCamera.GetComponent<PreviousCameraHolder>()) == null)
		{
			m_PrevCameraHolder = m_EffectCamera.gameObject.AddComponent<PreviousCameraHolder>();
		}
		AnimationEvent ae = new AnimationEvent();
		ae.functionName = "ResetCameraToPrevious";
		// The event fires at the end of the clip, so the camera returns even if Stop is never
		// called; Awake needs an Animation with a clip.
		ae.time = animation.clip.length;
		animation.clip.AddEvent(ae);
	}

	void ResetCameraToPrevious()
	{
		if(!m_bReset && m_PrevCameraHolder.enabled && PrevCamera != null)
		{		
			Debug.Log("reset override");
			
			if(Camera.main == m_EffectCamera)
			{
				Debug.Log("in effect");
				Debug.Log("effect cam pos " + Camera.main.transform.position.ToString());
				Debug.Log("effect cam rot " + Camera.main.transform.rotation.ToString());
			}
			
			PrevCamera.transform.position = Camera.main.transform.position;
			PrevCamera.transform.rotation = Camera.main.transform.rotation;

			m_EffectCamera.enabled = false;
			PrevCamera.enabled = true;
			
			Debug.Log("back to prev cam");
			
			Debug.Log("prev cam pos " + Camera.main.transform.position.ToString());
			Debug.Log("prev cam rot " + Camera.main.transform.rotation.ToString());

			PrevCamera.transform.position = m_PrevCameraHolder.m_previousPos;
			PrevCamera.transform.rotation = m_PrevCameraHolder.m_previousRotation;

			CameraInterpolate ci = PrevCamera.GetComponent<CameraInterpolate>();
			if(ci != null)
			{
				ci.InterpolateFrom(m_EffectCamera,moveBackDelta);
			}
		}
		// This is set even when the guard fails, so a second call, such as Stop after the
		// animation event, does nothing until the next Emit.
		m_bReset = true;
	}

	void Emit()
	{
		if(m_Emitting)
			return;
		
		m_Emitting = true;
		// set current camera
		if(Camera.main != null)
		{			
			PreviousCameraHolder pch = Camera.main.GetComponent<PreviousCameraHolder>();
			if(pch != null && pch.m_Camera != null)
			{
				// Disabling the other holder makes its owner's reset skip, since
				// ResetCameraToPrevious checks the holder's enabled flag.
				pch.enabled = false;
				m_PrevCameraHolder.m_Camera = pch.m_Camera;
				m_PrevCameraHolder.m_previousPos = pch.m_previousPos;
				m_PrevCameraHolder.m_previousRotation = pch.m_previousRotation;
			}
			else
			{
				m_PrevCameraHolder.m_Camera = Camera.main;
				SwitchPosition sp = Camera.main.GetComponent<SwitchPosition>();
				if(sp != null && sp.enabled)
				{
					Debug.Log("emit override switch pos");
					m_PrevCameraHolder.m_previousPos = sp.m_targetPositon;
					m_PrevCameraHolder.m_previousRotation = sp.m_targetRotation;
					sp.enabled = false;
				}
				else
				{
					m_PrevCameraHolder.m_previousPos = Camera.main.transform.position;
					m_PrevCameraHolder.m_previousRotation = Camera.main.transform.rotation;
				}
			}


			if(PrevCamera.GetComponent<CameraInterpolate>() == null)
				PrevCamera.gameObject.AddComponent<CameraInterpolate>();
			m_PrevCameraHolder.enabled = true;
			Camera.main.enabled = false;
		}
		
		m_EffectCamera.enabled = true;
		
		Debug.Log("effect cam pos " + m_EffectCamera.transform.position.ToString());
		Debug.Log("effect cam rot " + m_EffectCamera.transform.rotation.ToString());
		
		m_bReset = false;
	}

	void Stop()
	{
		ResetCameraToPrevious();
		m_Emitting = false;
	}
}
