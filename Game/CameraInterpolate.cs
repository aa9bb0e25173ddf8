using UnityEngine;

// Blends its camera back into place: InterpolateFrom starts the camera at another camera's pose
// and moves it to the pose it had when called, over delta seconds. It is enabled only while a
// blend is under way.
public class CameraInterpolate : MonoBehaviour {

	private Vector3 m_startPosition;
	private Quaternion m_startRotation;
	private Vector3 m_targetPosition;
	private Quaternion m_targetRotation;
	private float m_delta;
	private float m_time;

	void Awake() {
		if(m_delta == 0f)
			enabled = false;
	}

	public void InterpolateFrom(Camera from, float delta) {
		m_targetPosition = transform.position;
		m_targetRotation = transform.rotation;
		m_startPosition = from.transform.position;
		m_startRotation = from.transform.rotation;
		m_delta = delta;
		m_time = 0f;
		transform.position = m_startPosition;
		transform.rotation = m_startRotation;
		enabled = true;
	}

	void Update() {
		m_time += Time.deltaTime;
		float t = m_delta > 0f ? m_time / m_delta : 1f;
		transform.position = Vector3.Lerp(m_startPosition, m_targetPosition, t);
		transform.rotation = Quaternion.Slerp(m_startRotation, m_targetRotation, t);
		if(t >= 1f)
			enabled = false;
	}
}
