/*
 * Holds the capital scene's asset state: a list of city event records whose meshes it owns, the
 * three ps_obj slots that can be switched on or off together, and maps keyed by building id.
 * Loading starts only when PrepareLoading receives the "Capital" id, which empties the building
 * asset map before CollectingStart runs. Destroy runs the base teardown first, then drops the
 * ps_obj references and destroys each event's mesh.
 */
using UnityEngine;
using Database;
using System.Collections.Generic;

/// <summary>
/// Data for one city event; mesh is the only field CapitalAsset acts on, destroying it in Destroy
/// when it is non-null.
/// </summary>
public class CityEventParam
{
    public int	   id;
    public int     route_id;
    public Vector3 postion1;
    public int     walk_time1;
    public int     action1;
    public int     act_time1;
    public string  route_type;
    public int     event_id;
    public string  name;
    public string  desc;
    public int     meshid;
    public GameObject	mesh;
    public string  choice1;
    public string  choice2;
}

public class CapitalAsset : BaseAsset
{
    class BuildingAssetInfo
    {
        public string bundleName;
        public string assetName;
        public string buildingName;
        public BuildingAssetInfo(string b, string a, string n) { bundleName = b; assetName = a; buildingName = n; }
    }
    class BuildingObject
    {
        public string asset_name;
        public int obj_index;

        public BuildingObject(string n, int o) { asset_name = n; obj_index = o; }
    }
    /// <summary>
    /// Exactly three slots: ActivePSObj and Destroy both loop to a literal 3, so resizing this
    /// array means changing those loops too.
    /// </summary>
    GameObject[] ps_obj			= new GameObject[3];
    int m_curEvent				= 0;

    static readonly string[] m_strMonsters = {  "battle/swordmaster01",
											    "battle/wizard01",
											    "battle/ape01",
										    };

    Dictionary<int, BuildingAssetInfo> building_asset = new Dictionary<int, BuildingAssetInfo>();
    Dictionary<int, BuildingObject> exist_building_asset = new Dictionary<int, BuildingObject>();
    List<CityEventParam> CityEvents		= new List<CityEventParam>();
    bool b_showDg				= false;
    bool b_loaded				= false;
    System.DateTime refreshtime = new System.DateTime(); 
    bool m_bUpper = true;

    void Update()
    {
    }

    public void refreshnow() { refreshtime = System.DateTime.Now; } 
    public override void PrepareLoading(string id)
	{
		if (id != "Capital")
			return;

        building_asset.Clear();
		CollectingStart();
	}
    void myLoading()
    {
    }

    /// <summary>
    /// Ids 10 through 80 in steps of ten always give 1; any other id gives 1 when level is non-null
    /// and 2 when it is null, e.g. id 15 with a null level returns 2.
    /// </summary>
    int get_building_model_lvl_id(int idbuilding, string level)
    {
        switch (idbuilding)
        {
            case 10: return 1;
            case 20: 
            case 30:
            case 40:
            case 50:
            case 60:
            case 70:
            case 80: return 1;
        }
        return level != null ? 1 : 2;
    }
	protected override void Show()
	{
	}

    public override void Destroy()
    {
        base.Destroy();
        for (int i = 0; i < 3; ++i) ps_obj[i] = null;
        // Only the event meshes are destroyed; the CityEvents list keeps its records, whose mesh
        // fields still point at the destroyed objects.
        for (int i = 0; i < CityEvents.Count; ++i)
        {
            if (CityEvents[i].mesh != null)
                Object.Destroy(CityEvents[i].mesh);
            
        }
    }
    
    public void ActivePSObj(bool bActive)
    {
        for (int i = 0; i < 3; ++i)
        {
            // Empty slots are skipped, so this can be called before all three objects exist.
            if (ps_obj[i] != null)
            {
                ps_obj[i].SetActiveRecursively(bActive);
            }
        }
    }
    public void CheckBuildingUpdate()
    {
    }
} // end of class CapitalAsset
