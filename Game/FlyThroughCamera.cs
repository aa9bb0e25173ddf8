/*
 * Lets a user fly a camera freely in one of two modes, switched by an on-screen button. In FPS
 * mode, holding the right mouse button turns the view and locks the cursor, and the movement axes
 * move the camera along its forward and right. There the scroll wheel doubles or halves look speed
 * while the button is held, or move speed otherwise. In RTS mode the camera pans while the mouse
 * is beyond a screen edge, and scrolling moves it forward or back. Buttons reset both speeds to 15
 * or restore the pose saved in Start.
 */
using UnityEngine;

public class FlyThroughCamera : MonoBehaviour
{
	private enum ControlMode
	{
		FPS,
		RTS,
	}

	public float lookSpeed = 8.0f;
	public float moveSpeed = 8.0f;
	public float rotationX = 0.0f;
	public float rotationY = 0.0f;

	private Vector3 originPosition ;
	private Quaternion originRotation ;
	private ControlMode mode = ControlMode.FPS;
	
	void Start()
	{
		// Yaw and pitch start from the current angles, so the first drag doesn't jump; pitch is
		// negated because it is applied about Vector3.left.
		rotationX = transform.localEulerAngles.y;
		rotationY = -transform.localEulerAngles.x;
		originPosition = transform.position;
		originRotation = transform.rotation;
	}
	
	void Update()
	{
		float scroll = Input.GetAxis("Mouse ScrollWheel");
		if(mode == ControlMode.FPS)
		{
			if (Input.GetKey ("mouse 1"))
			{
				rotationX += Input.GetAxis("Mouse X") * lookSpeed;
				rotationY += Input.GetAxis("Mouse Y") * lookSpeed;
				rotationY = Mathf.Clamp (rotationY, -90, 90);
				transform.localRotation = Quaternion.AngleAxis(rotationX, Vector3.up);
				transform.localRotation *= Quaternion.AngleAxis(rotationY, Vector3.left);
			}
			
			if (Input.GetKeyDown("mouse 1"))
			{
				Screen.lockCursor = true;
			}
			
			if (Input.GetKeyUp("mouse 1"))
			{
				Screen.lockCursor = false;
			}

			transform.position += transform.forward * moveSpeed * Input.GetAxis("Vertical");
			transform.position += transform.right * moveSpeed * Input.GetAxis("Horizontal");
			if(Input.GetKey("mouse 1"))
			{
				if(scroll > 0)
				{
					lookSpeed *= 2;
				}
				else if(scroll < 0)
				{
					lookSpeed *= 0.5f;
				}
			}
			else
			{
				if(scroll > 0)
				{
					moveSpeed *= 2;
				}
				else if(scroll < 0)
				{
					moveSpeed *= 0.5f;
				}
				
			}
		}
		else
		{
			if(Input.mousePosition.x > Screen.width)
			{
				transform.position += transform.right * moveSpeed;
			}
			else if(Input.mousePosition.x < 0)
			{
				transform.position -= transform.right * moveSpeed;
			}
			
			if(Input.mousePosition.y > Screen.height)
			{
				Vector3 direction = Vector3.Cross(Vector3.up,transform.forward);
				// Crossing twice drops the vertical part of forward, so panning stays level:
				// forward (0,-1,1) gives (1,0,0), then (0,0,1).
				transform.position += Vector3.Cross(direction,Vector3.up)*moveSpeed;
			}
			else if(Input.mousePosition.y < 0)
			{
				Vector3 direction = Vector3.Cross(Vector3.up,transform.forward);
				transform.position -= Vector3.Cross(direction,Vector3.up)*moveSpeed;
			}
			
			if(scroll > 0)
			{
				transform.position += transform.forward * moveSpeed;
			}
			else if(scroll < 0)
			{
				transform.position -= transform.forward * moveSpeed;
			}
			
			if(Input.GetKeyUp("w"))
			{
				moveSpeed *= 2;
			}
			if(Input.GetKeyUp("s"))
			{
				moveSpeed *= 0.5f;
			}
		}

	}
	
	void OnGUI()
	{
		if(GUI.Button(new Rect(100,100,100,25),"Reset Speed"))
		{
			lookSpeed = 15.0f;
			moveSpeed = 15.0f;
		}
		
		if(GUI.Button(new Rect(100,125,100,25),"Reset Camera"))
		{
			transform.position = originPosition;
			transform.rotation = originRotation;
		}
		
		if(GUI.Button(new Rect(100,150,100,25),mode == ControlMode.FPS?"Mode:FPS":"Mode:RTS"))
		{
			if(mode == ControlMode.FPS)
			{
				mode = ControlMode.RTS;
			}
			else
			{
				mode = ControlMode.FPS;
			}	
		}
	}
}
