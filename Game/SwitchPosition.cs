using UnityEngine;

// Moves its object to a position and rotation over delta seconds. It is enabled only while a move
// is under way, so an enabled SwitchPosition means the object is still on its way to the target.
public class SwitchPosition : MonoBehaviour {

	public Vector3 m_targetPositon;
	public Quaternion m_targetRotation = Quaternion.identity;

	private Vector3 m_startPosition;
	private Quaternion m_startRotation;
	private float m_delta;
	private float m_time;

	void Awake() {
		if(m_delta == 0f)
			enabled = false;
	}

	public void MoveTo(Vector3 position, Quaternion rotation, float delta) {
		m_startPosition = transform.position;
		m_startRotation = transform.rotation;
		m_targetPositon = position;
		m_targetRotation = rotation;
		m_delta = delta;
		m_time = 0f;
		enabled = true;
	}

	void Update() {
		m_time += Time.deltaTime;
		float t = m_delta > 0f ? m_time / m_delta : 1f;
		transform.position = Vector3.Lerp(m_startPosition, m_targetPositon, t);
		transform.rotation = Quaternion.Slerp(m_startRotation, m_targetRotation, t);
		if(t >= 1f)
			enabled = false;
	}
}
