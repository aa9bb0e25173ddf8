using Database;

/// <summary>
/// Clicking the mask toggles the building edit mode on and off.
/// </summary>
public class BuildingMaskScript : UnityEngine.MonoBehaviour
{
	// Use this for initialization
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}

    void OnMouseDown()
    {
        BuildingBehaviourScript.EditVisible(!BuildingBehaviourScript.m_bEditVisible);
    }
}
