using UnityEngine;

public class FPS_Helper : MonoBehaviour {
	
	bool once = true;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Sent from the first Update, after every Start, so FPS_Script's Start can't disable it
		// again.
		if(once)
		{
			SendMessage("StartFPS");
			once = false;
		}
	}
}
