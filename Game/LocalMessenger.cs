using UnityEngine;

public class LocalMessenger : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	
	/// <summary>
	/// SendMessage calls LoadSuccess or LoadFail on this GameObject's components.
	/// </summary>
	public void LoadFinishedFlag(string AssetName)
	{
		SendMessage("LoadSuccess",AssetName);

	}
	
	public void LoadFailedFlag(string AssetName)
	{
		SendMessage("LoadFail",AssetName);		
	}
	
}
