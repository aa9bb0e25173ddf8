/*
 * Moves the camera when the pointer is beyond a screen edge and dollies it along its view with the
 * scroll wheel. It can optionally clamp the camera to a box, and it glides toward a target that
 * LookAt sets. Update applies edge panning, zoom, clamping and then the glide, in that order.
 */
using UnityEngine;

	public class RTSCameraControl : MonoBehaviour
	{
		public float moveSpeed;

		public float zoomSpeed;

		private bool moving;

		private Vector3 target_pos;

		public Vector3 camera_position_limit_lobound;

		public Vector3 camera_position_limit_hibound;

		public bool limit_camera_position;

		public RTSCameraControl()
		{
			this.moveSpeed = 60f;
			this.zoomSpeed = 60f;
			this.target_pos = Vector3.zero;
		}

		private void Start()
		{
		}

		private void Update()
		{
			float axis = Input.GetAxis("Mouse ScrollWheel");
			float single = this.moveSpeed * Time.deltaTime;
			// Triggers only when the pointer lies outside the screen bounds, not merely at the
			// edge.
			if (Input.mousePosition.x > (float)Screen.width) {
				base.transform.position = base.transform.position + base.transform.right * single; //right
			}

			if (Input.mousePosition.x < 0f) {
				base.transform.position = base.transform.position - base.transform.right * single;
			}

			// This is a horizontal right vector. Crossing it with up below gives a forward vector
			// with no vertical part, so panning never changes height; when the camera looks
			// straight down both are zero and vertical-edge panning does nothing.
			Vector3 vector31 = Vector3.Cross(Vector3.up, base.transform.forward);

			if (Input.mousePosition.y > (float)Screen.height) {
				Vector3 vector32 = Vector3.Cross(vector31, Vector3.up);
				base.transform.position = base.transform.position + vector32 * single;
			}

			if (Input.mousePosition.y < 0f) {
				Vector3 vector33 = Vector3.Cross(vector31, Vector3.up);
				base.transform.position = base.transform.position - vector33 * single;
			}

			float single1 = this.zoomSpeed * Time.deltaTime;
			if (axis > 0f) {
				base.transform.position = base.transform.position + base.transform.forward * single1;
			}

			if (axis < 0f) {
				base.transform.position = base.transform.position - base.transform.forward * single1;
			}

			if (this.limit_camera_position) {
				Vector3 vector34 = base.transform.position;
				float single2 = Mathf.Clamp(vector34.x, this.camera_position_limit_lobound.x, this.camera_position_limit_hibound.x);
				float single3 = Mathf.Clamp(vector34.y, this.camera_position_limit_lobound.y, this.camera_position_limit_hibound.y);
				float single4 = Mathf.Clamp(vector34.z, this.camera_position_limit_lobound.z, this.camera_position_limit_hibound.z);
				base.transform.position = new Vector3(single2, single3, single4);
				// The target is clamped too, so the glide never aims outside the box.
				this.target_pos = new Vector3(Mathf.Clamp(this.target_pos.x, this.camera_position_limit_lobound.x, this.camera_position_limit_hibound.x), Mathf.Clamp(this.target_pos.y, this.camera_position_limit_lobound.y, this.camera_position_limit_hibound.y), Mathf.Clamp(this.target_pos.z, this.camera_position_limit_lobound.z, this.camera_position_limit_hibound.z));
			}

			if (this.moving) {
				// Moves up to one unit per frame, so the glide speed depends on frame rate. The
				// glide ends only on reaching the target exactly.
				base.transform.position = Vector3.MoveTowards(base.transform.position, this.target_pos, 1f);
				if ((base.transform.position - this.target_pos).sqrMagnitude < float.Epsilon) {
					this.moving = false;
				}
			}
		}

		public void LookAt(Vector3 pos)
		{
			// Finds the point on the view ray through pos that sits at the camera's current
			// height. For example, camera y 20, pos y 0 and forward.y -0.5 give -40, so the target
			// is pos moved 40 units back along forward, at height 20.
			float single = (base.transform.position.y - pos.y) / base.transform.forward.y;
			this.target_pos = pos + base.transform.forward * single;
			this.moving = true;
		}
	}
