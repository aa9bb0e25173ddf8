using UnityEngine;

// On the map sphere of the nation and team fight maps: rolls the sphere so that a point on it
// comes to face the camera, at once or at roll_speed degrees a second. A press on the sphere, or
// on a city, which passes SphereMouseDown/SphereMouseUp up to it, drags the sphere round.
public class SphereRoll : MonoBehaviour {

	public float roll_speed = 90f;
	public float drag_speed = 0.2f;

	private Vector3 m_axis;
	private float m_left;
	private bool m_dragging;
	private Vector3 m_lastMouse;

	public void RollToCenter(Vector3 position, bool instant) {
		if(Camera.main == null)
			return;
		Vector3 from = (position - transform.position).normalized;
		Vector3 to = (Camera.main.transform.position - transform.position).normalized;
		Vector3 axis = Vector3.Cross(from, to);
		if(axis.sqrMagnitude == 0f)
			return;
		float angle = 2f * Mathf.Atan2((from - to).magnitude, (from + to).magnitude) * Mathf.Rad2Deg;
		if(instant) {
			transform.rotation = Quaternion.AngleAxis(angle, axis) * transform.rotation;
			m_left = 0f;
		}
		else {
			m_axis = axis;
			m_left = angle;
		}
	}

	void SphereMouseDown() {
		m_dragging = true;
		m_left = 0f;
		m_lastMouse = Input.mousePosition;
	}

	void SphereMouseUp() {
		m_dragging = false;
	}

	void OnMouseDown() {
		SphereMouseDown();
	}

	void OnMouseUp() {
		SphereMouseUp();
	}

	void Update() {
		if(m_dragging && Camera.main != null) {
			Vector3 d = Input.mousePosition - m_lastMouse;
			m_lastMouse = Input.mousePosition;
			Transform cam = Camera.main.transform;
			transform.rotation = Quaternion.AngleAxis(-d.x * drag_speed, cam.up)
				* Quaternion.AngleAxis(d.y * drag_speed, cam.right) * transform.rotation;
		}
		else if(m_left > 0f) {
			float step = Mathf.Min(m_left, roll_speed * Time.deltaTime);
			transform.rotation = Quaternion.AngleAxis(step, m_axis) * transform.rotation;
			m_left -= step;
		}
	}
}
