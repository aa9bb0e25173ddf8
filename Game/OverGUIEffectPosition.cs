/*
 * Serializable pairing of a GameObject with a 2D position, editable in the Inspector.
 */
using UnityEngine;

[System.Serializable]
public class OverGUIEffectPosition
{
	public GameObject obj;
	public Vector2 pos;
}
