using UnityEngine;

/// <summary>
/// Debug helper on a campaign scene for placing its camera; CampaignBaseUI enables it only in
/// debug mode.
/// </summary>
public class CameraPositionHelper : MonoBehaviour {
}
