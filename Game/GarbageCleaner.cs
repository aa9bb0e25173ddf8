/*
 * Forces a full garbage collection on every 30th frame.
 */
using UnityEngine;

public class GarbageCleaner : MonoBehaviour
{
	void Start () 
    {
	}

    void Update()
    {
        if (Time.frameCount % 30 == 0) {
            System.GC.Collect();
        }
    }
}
