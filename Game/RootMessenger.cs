/*
 * Coordinates level loading for a UI hierarchy. LevelStart resets a pending-work counter, shows
 * the load screen if asked, and broadcasts PrepareLoading and StartLoading to child components.
 * Children raise the counter through CollectLoading and lower it through CollectFinish. When the
 * counter reaches zero while loading is active, EndLoading closes the load screen. After one
 * fixed-update wait it broadcasts Resume, PostInit and StartLoadingSub, and then sets
 * Global.extern_enabled.
 */
using System;
using System.Collections;
using UnityEngine;

public class RootMessenger : MonoBehaviour {
    public delegate void delegate_NewbieQuest(string id);
    public static delegate_NewbieQuest delegate_newbieQuest = null;
    
	private void Awake () {
	}
	
	private void Start () {
		// Assumes an object named LoadUI exists at the scene root with a LoadScreen component;
		// otherwise lds stays unusable for the loading calls below.
		lds = ((GameObject.Find("/LoadUI").GetComponent("LoadScreen")) as LoadScreen);
	}
	
	private void Update () {
		// Catches the case where no child called CollectLoading during the StartLoading broadcast:
		// the counter is still zero, so loading ends on the next frame.
		if(bLoading == true && ExpectingCount == 0) {
			EndLoading();
		}
	}
	
	public void ToEnable () {
		Global.extern_enabled = true;
		BroadcastMessage("Enable", SendMessageOptions.DontRequireReceiver);
	}
	
	public void ToDisable () {
		Global.extern_enabled = false;
		BroadcastMessage("Disable", SendMessageOptions.DontRequireReceiver);
	}
	
	public void ToHide () {
		BroadcastMessage("Hide", SendMessageOptions.DontRequireReceiver);
	}
	
	public void ToVisible ()
    {
		BroadcastMessage("Visible", SendMessageOptions.DontRequireReceiver);
	}
	
	public void ToResume () {
		BroadcastMessage("Resume", SendMessageOptions.DontRequireReceiver);
	}
	
	public void ToDestroy () {
		BroadcastMessage("Destroy", SendMessageOptions.DontRequireReceiver);
	}
	
	public void LevelStart() {
		LevelStart(true);
	}
	
	public void LevelStart(bool _bLoadScreen) {
		LevelStart(_bLoadScreen, true);
	}
	
	public void LevelStart(bool _bLoadScreen, bool _bLoadingVisible) {
		Logger.Log("LevelStart Start bLoadScreen:"+_bLoadScreen+" bLoadingVisible:"+_bLoadingVisible);
		
		bLoadScreen   = _bLoadScreen;
		bLoadingVisible = _bLoadingVisible;
		
		// The counter is reset before the broadcasts, so only work registered for this level is
		// counted.
		ExpectingCount = 0;
		
		if(bLoadScreen == true)	lds.StartLoading();

		// bLoading must be true before the broadcasts, or a CollectFinish fired during them could
		// not end the loading.
		bLoading = true;

		TooltipUI.setTooltip(null, string.Empty, true);
		
		// The previous UI is torn down only if a load screen is in use and that UI is not this
		// object.
		if(_bLoadScreen == true && this != lds.GetOldUI() && lds.GetOldUI() != null)
			lds.GetOldUI().ToDestroy();
		
		if(delegate_newbieQuest != null)    delegate_newbieQuest(LevelID);
		
		BroadcastMessage("PrepareLoading", LevelID, SendMessageOptions.DontRequireReceiver);
		BroadcastMessage("StartLoading", SendMessageOptions.DontRequireReceiver);

		Logger.Log("LevelStart End "+this.ToString());
	}
	
	/// <summary>
	/// No shown code calls this; because it is private, it can be reached by name through Unity
	/// messages such as SendMessage.
	/// </summary>
	private void CollectLoading() {
		ExpectingCount++;
	}

	private void EndLoading() {
		Logger.Log("EndLoading Start");

		bLoading = false;
		
		// The argument tells the load screen whether a different UI took over; without a load
		// screen, the loading display is just hidden when it is visible.
		if(bLoadScreen == true) lds.EndLoading(this != lds.GetOldUI());
		else	if(bLoadingVisible == true)	lds.Hide();
        StartCoroutine(EndLoadingWait());	
	}
    private System.Collections.IEnumerator EndLoadingWait()
    {
        // Waiting one fixed update puts the resume and PostInit broadcasts after the loading
        // screen's own end step.
        yield return new WaitForFixedUpdate();
        EndLoadingWaitEnd();
    }
    private void EndLoadingWaitEnd()
    {
        ToResume();
        if (DelegateFunc.EnableChatBehaviour != null)
        {
            DelegateFunc.EnableChatBehaviour();
        }
        BroadcastMessage("PostInit", SendMessageOptions.DontRequireReceiver);
        BroadcastMessage("StartLoadingSub", SendMessageOptions.DontRequireReceiver);
        Global.extern_enabled = true;
        GC.Collect();
    }
	
	private void CollectFinish() {
		// With matched CollectLoading and CollectFinish calls, loading ends on the last finish.
		// Example: two collects followed by two finishes take the count 2, 1, 0, and EndLoading
		// runs on the second finish.
		ExpectingCount--;
		if(bLoading == true && ExpectingCount == 0)
			EndLoading();
	}
	
	/// <summary>
	/// Abandons any load in progress without calling EndLoading, so no Resume or PostInit is
	/// broadcast.
	/// </summary>
	public void Clear () {
		ExpectingCount = 0;
		bLoading = false;
	}
	
	public string LevelID;
	
	private bool bLoading;
	private bool bLoadScreen      = true;
	private bool bLoadingVisible  = true;

	
	private int  ExpectingCount;
	private LoadScreen lds;
}
