/*
 * Shows a friend's capital: PrepareLoading queues UI bundles, the capital scene, building models,
 * product icons and monster and demon models, then AssetLoaded instantiates whatever has arrived
 * under the shared scene mesh. The static myfriend must be set before loading starts, and mesh is
 * static too, so it outlives any one instance until Destroy clears it. Each instantiation is
 * guarded by a null mesh check, so repeated AssetLoaded calls build only objects whose bundles
 * were missing before. Phone_OnGUI draws the remaining interaction count and a column of two
 * buttons, one opening the buddy flower UI and one loading the Capital level.
 */
using UnityEngine;

using Database;
using System.Collections.Generic;

public class CapitalFriendUI : BaseUI
{
    public static GameObject mesh;
    public static Friend myfriend;

    Texture2D texInteractBar = null;



    List<_ButtonMain> btnLeft = new List<_ButtonMain>();

    public override void Start()
    {
        visible_count = false;

        base.Start();
    }

    public override void PrepareLoading(string id)
    {
        AddAsset("ui_main");
	    AddAsset("ui_capital");

        CapitalUI.Set(true, myfriend.building_areas, myfriend.curArea);
        string path = "capital0/";

        AddAsset(path + "capital");

        // The current area is queued first and skipped in the loop below, so its building models
        // are requested ahead of the other areas.
        LoadArea(myfriend.curArea);
        foreach (BuildingArea area in  myfriend.building_areas.Values)
        {
            if (area.id == myfriend.curArea.id)
                continue;
            LoadArea(area);
        }
        foreach (BuildingMonster monster in myfriend.building_monsters.Values)
        {
            AddAssetSub(monster.model_name);
        }
        if (myfriend.m_demon != null)
            AddAssetSub(myfriend.m_demon.model_name);

        CollectingStart();
    }

    /// <summary>
    /// Product icons are queued for every interactable building with a product, whatever its
    /// island, while models are queued only for buildings on this area's islands.
    /// </summary>
    void LoadArea(BuildingArea area)
    {
        foreach (Building b in myfriend.buildings.Values)
        {
            if ( b.data.interact && b.product != null)
            {
                AddAssetSub("product" + b.product.icon + "_c");
            }
            if (area.m_islands.ContainsKey(b.idisland))
                AddAssetSub(b.data.model_name);
		}
    }
    /// <summary>
    /// The icon texture is loaded only while texIcon is null, so each product's icon is fetched
    /// once even though this runs for every area.
    /// </summary>
    void CreateArea(BuildingArea area)
    {
        foreach (Building b in myfriend.buildings.Values)
        {
            if (b.data.interact && b.product != null && b.product.texIcon == null)
            {
                string icon_name = "product" + b.product.icon + "_c";
                b.product.texIcon = LoadTexture(icon_name);
            }
            if (area.m_islands.ContainsKey(b.idisland) && b.mesh == null)
			{
				// When GetAsset yields null the building keeps a null mesh, so the next
				// AssetLoaded call tries it again.
				AssetBundle bundle = was.GetAsset(b.data.model_name);
				if (bundle != null)
				{
					// The root carries position and rotation with the model as its child;
					// parenting it under the static scene mesh means destroying that mesh removes
					// the building too.
					b.root = new GameObject();
                    b.root.transform.parent = mesh.transform;

					b.mesh = GameObject.Instantiate(bundle.mainAsset) as GameObject;
                    b.mesh.transform.parent = b.root.transform;
                    SetLayerRecursively(b.mesh, 10);
                    BuildingIsland island = myfriend.getIsland(b.idisland);
                    b.root.transform.position = b.makePos(island.pos);
                    // Rotation is stored as 0 to 255 and scaled to degrees, e.g. 128 gives 360 *
                    // 128 / 255, about 180.7 degrees.
                    b.root.transform.eulerAngles = new Vector3(0, 360 * b.rotation / 255.0f, 0);

                    BuildingBehaviourScript bbscript = b.mesh.AddComponent<BuildingBehaviourScript>();
                    bbscript.setBuilding(b, false, true);
				}
            }
		}
    }
    /// <summary>
    /// The asset name is ignored: each call rescans every area, every monster and the demon, and
    /// relies on the null mesh guards to build only what is still missing.
    /// </summary>
    protected override void AssetLoaded(string AssetName)
    {
        foreach (BuildingArea area in myfriend.building_areas.Values)
        {
            CreateArea(area);
        }

        foreach (BuildingMonster monster in myfriend.building_monsters.Values)
        {
			if ( monster.mesh == null )
            {
                AssetBundle bundle = was.GetAsset(monster.model_name);
                if (bundle != null)
                {
                    monster.mesh = GameObject.Instantiate(bundle.mainAsset) as GameObject;
                    SetLayerRecursively(monster.mesh, 10);
                    monster.mesh.transform.position = monster.pos;
                    monster.mesh.transform.eulerAngles = monster.rot;
                    monster.mesh.transform.localScale = new Vector3(3, 3, 3);
                    monster.mesh.transform.parent = mesh.transform;

                    BuildingMonsterScript bscript = monster.mesh.AddComponent<BuildingMonsterScript>();
                    bscript.setMonster(this, monster, true);
                    // A nonzero idkiller marks the monster as killed, so its model starts in the
                    // dead animation.
                    if (monster.idkiller != 0)
                    {
                        monster.mesh.animation.Play("dead");
                    }
                }
            }
        }

        if (myfriend.m_demon != null && myfriend.m_demon.mesh == null)
        {
            myfriend.m_demon.make(was.GetAsset(myfriend.m_demon.model_name), mesh.transform, this, true);
        }

    }
    protected override void Show()
    {
        lds.Hide();
        Visible();
	    AssetBundle bundle = was.GetAsset("ui_main");

        btnLeft.Clear();
	    btnLeft.AddRange(new _ButtonMain[]
	                     {
	                         new _ButtonMain(bundle, "icon_songhua", string.Empty, 62.0f, _iconMask2, _flower, null),
	                         new _ButtonMain(bundle, "icon_huijia", string.Empty, 62.0f,   _iconMask2, _home, null)
	                     }
	        );
        AssetBundle capital_bundle = was.GetAsset("ui_capital");
        texInteractBar = capital_bundle.Load("ui_zhu_hudong") as Texture2D;
        CapitalUI.texSword = capital_bundle.Load("ui_icon5") as Texture2D;

        // The scene is instantiated only once because mesh is static; later Show calls reuse it.
        if (mesh == null)
        {
            mesh = GameObject.Instantiate( was.GetAsset("capital0/capital").mainAsset) as GameObject;
            mesh.transform.parent = gameObject.transform;
            CloseGlobalFog(mesh);

        }
    }
    /// <summary>
    /// Runs again over objects already built, replaying the dead animation for killed monsters and
    /// a killed demon.
    /// </summary>
    protected override void PostInit()
    {
        foreach (BuildingMonster monster in myfriend.building_monsters.Values)
        {
            if (monster.mesh != null && monster.idkiller != 0)
                monster.mesh.animation.Play("dead");
        }
        if (myfriend.m_demon != null && myfriend.m_demon.mesh != null && myfriend.m_demon.killed)
        {
            myfriend.m_demon.mesh.animation.Play("dead");
        }
    }
    public override void Destroy()
    {
        base.Destroy();
        if (mesh != null)
            GameObject.Destroy(mesh);
        mesh = null;
        // Buildings and monsters were parented under the destroyed scene mesh, so only their
        // references are cleared here, which lets a later load rebuild them.
        foreach (BuildingArea area in myfriend.building_areas.Values)
        {
            foreach (Building b in myfriend.buildings.Values)
                b.mesh = null;
        }
        foreach (BuildingMonster monster in myfriend.building_monsters.Values)
        {
			monster.mesh = null;
        }
        
    }
    void Update()
    {
    }

    protected override void Phone_OnGUI()
    {
        GUI.depth = UIDepth_Main;
        // Drawing uses the IsEnable state, and my_enabled is set back to true after the bar is
        // drawn.
        my_enabled = IsEnable();

        draw_left_bar_Phone();
        GUI.BeginGroup(_rect(20, 110, 176, 31));
        Box(_rect(0, 0, 176, 31), new GUIContent(string.Empty, "resource"), texInteractBar);

        // Ten interactions are allowed; the count is clamped, so 12 recorded interactions show 0,
        // not -2.
        int remain = 10 - Global.character_.building_interacts.Count;
        if (remain < 0) remain = 0;
        Label(_rect(100, 0, 36, 31), remain.ToString(), _numCenter, _clrCyan);


        GUI.EndGroup();

        my_enabled = true;
    }

    void draw_left_bar_Phone()
    {
        int index = 0;
        foreach (_ButtonMain btn in btnLeft)
        {
            // Buttons sit 150 pixels from the right edge, stacked 62 pixels apart from y 138.
            BeginGroup(_rect(Screen.width - 75 - 75, 138 + index * (62), 75, 75));
            btn.Button(_rect(8, 7, 59, 59));
            ++index;
            EndGroup();
        }
    }
    void draw_left_bar()
    {
        int index = 0;
        foreach (_ButtonMain btn in btnLeft)
        {
            BeginGroup(_rect(15, 138 + index * (62), 75, 75));
            btn.Button(_rect(8, 7, 59, 59));
            ++index;
            EndGroup();
        }
    }
    void _flower()
    {
        var ui = (GameObject.Find("/Root/RootUI").GetComponent<BuddyFlowerUI>());

        // The sub UI is switched and the friend's flower info is requested only when handle_sub_ui
        // returns true.
        if (MainUI.handle_sub_ui(ui, "buddyflower"))
        {
            MainUI.SetSubUI(ui);
            ui.cs_buddy_flower_info(myfriend.id);
        }
    }
    void _home()
    {
        GetRootUI().LoadLevel("Capital", rmg);
    }
} // end of class CapitalFriendUI
