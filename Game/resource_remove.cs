/*
 * At start, collects every child of the scene objects "ground/RegionCityBase/location0" up to
 * location_count-1 and then destroys them all.
 */
using UnityEngine;
using System.Collections.Generic;

public class resource_remove : MonoBehaviour {

    public int location_count = 32;

    // Use this for initialization
    void Start()
    {
        List<GameObject> resource_nodes = new List<GameObject>();
        for (int i = 0; i < location_count; ++i)
        {
            // With the default count of 32, the names run from location0 to location31. The '/'
            // path makes Find look down the hierarchy from "ground".
            string location_name = "ground/RegionCityBase/location" + i;
            GameObject location = GameObject.Find(location_name);
            for (int j = 0; j < location.transform.GetChildCount(); ++j) 
            {
                Transform child = location.transform.GetChild(j);
                resource_nodes.Add(child.gameObject);
            }
        }

        foreach (GameObject node in resource_nodes)
        {
            Destroy(node);
        }
    }

	// Update is called once per frame
	void Update () 
	{
	
	}
}
