/*
 * Stores the LoginUI component on the same object at start; key defaults to "f5".
 */
using UnityEngine;

public class Reconnector : MonoBehaviour
{
	public string key = "f5";
	private LoginUI login;

	private void Start()
	{
		this.login = base.GetComponent<LoginUI>();
	}
}
