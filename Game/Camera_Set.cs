using UnityEngine;

/// <summary>
/// Camera setting script on a stage camera; AnecdoteSelectUI turns it off with the camera.
/// </summary>
public class Camera_Set : MonoBehaviour {
}
