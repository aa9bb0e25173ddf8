/*
 * Holds a camera reference with a stored position and rotation; it has no behaviour of its own.
 */
using UnityEngine;

public class PreviousCameraHolder : MonoBehaviour
{
	public Camera m_Camera;

	public Vector3 m_previousPos;

	public Quaternion m_previousRotation;

	public PreviousCameraHolder()
	{
	}
}
