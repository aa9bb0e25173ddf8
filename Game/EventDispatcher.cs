using UnityEngine;

/// <summary>
/// The behaviour every asset and screen stands on (BaseAsset derives from it). It adds nothing
/// to MonoBehaviour that they call.
/// </summary>
public class EventDispatcher : MonoBehaviour
{
}
