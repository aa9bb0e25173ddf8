/*
 * Broadcasts StartPlay with 0 or StopPlay to this object and its children; children without that
 * method are skipped.
 */
using UnityEngine;
[AddComponentMenu(        "Effects/DetailEffectControl")]
public class DetailEffectControl : MonoBehaviour
{
    //particle emit the particles
    public void Emit()
    {
        BroadcastMessage("StartPlay", 0, SendMessageOptions.DontRequireReceiver);

    }

	public void Stop()
	{
		BroadcastMessage("StopPlay", SendMessageOptions.DontRequireReceiver);
	}
}
