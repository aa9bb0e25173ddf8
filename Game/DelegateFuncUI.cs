/*
 * Binds UI-side handlers into the static delegate slots of DelegateFunc when the component starts,
 * so code that holds only those delegates can build building and demon meshes, pick cutscene
 * clips, open equipment and artifact panels, toggle the main and capital UIs and enable chat. Most
 * handlers fetch a component from the root UI object and forward the call to it. The reinforce and
 * downgrade handlers first pass their panel to MainUI.handle_sub_ui and load it only when that
 * returns true. None of these slots are set by this class until Start has run.
 */
using UnityEngine;
using static game.net.tcp_client;
using game.net.data.CtoS;
using game.net.data.StoC;
using ProtoBuf;
using Database;
using JSProtoBuf;

public class DelegateFuncUI : MonoBehaviour {
    /// <summary>
    /// Static, so it is shared by every instance; EnableChatBehaviour fills it on first success and
    /// reuses it after that.
    /// </summary>
    private static ChatBehaviour chatBehaviour;

    public DelegateFuncUI() {

    }
        
	/// <summary>
	/// Each assignment replaces whatever the slot held, so a later instance's Start rebinds every
	/// slot to its own methods. RootUI.Coin and MainUI._amulet are bound directly, without a
	/// wrapper here.
	/// </summary>
	public void Start () {
        DelegateFunc.Building_makeMesh = new DelegateFunc.delegate_Building_makeMesh(Building_makeMesh);
        DelegateFunc.Building_playAnim = new DelegateFunc.delegate_Building_playAnim(Building_playAnim);
        DelegateFunc.Demon_make = new DelegateFunc.delegate_Demon_make(Demon_make);
        DelegateFunc.BaseAsset_ResourceLoadFailed = new DelegateFunc.delegate_BaseAsset_ResourceLoadFailed(BaseAsset_ResourceLoadFailed);
        DelegateFunc.OnCoin = new DelegateFunc.delegate_OnCoin(RootUI.Coin);
        DelegateFunc.brawl_make_legion = new DelegateFunc.delegate_Brawl_MakeLegion(brawl_make_legion);
        DelegateFunc.EquipmentUI_ToSellArtifact = new DelegateFunc.Void_Noarg(EquipmentUI_ToSellArtifact);
        DelegateFunc.EquipmentReinforceUI_Myloading = new DelegateFunc.Void_Ushort(EquipmentReinforceUI_Myloading);
        DelegateFunc.EquipmentUI_ToSellEquipment = new DelegateFunc.delegate_EquipmentUI_ToSellEquipment(EquipmentUI_ToSellEquipment);
        DelegateFunc.BaseUI_EnableOthers = new DelegateFunc.Void_Noarg(BaseUI_EnableOthers);
        DelegateFunc.BaseUI_DisableOthers = new DelegateFunc.Void_Noarg(BaseUI_DisableOthers);
        DelegateFunc.MainUI_Amulet        = new DelegateFunc.Void_Noarg(MainUI._amulet);
        DelegateFunc.EquipmentReinforceUI_Myloading_Artifact = new DelegateFunc.Void_Ushort(EquipmentReinforceUI_Myloading_Artifact);
        DelegateFunc.EquipmentUI_SetMessage422 = new DelegateFunc.Void_Noarg(EquipmentUI_SetMessage422);
        DelegateFunc.ArtifactDowngradeUI_MyLoading = new DelegateFunc.Void_Ushort(ArtifactDowngradeUI_MyLoading);
        DelegateFunc.EquipmentReinforceUI_Myloading_Weapon = new DelegateFunc.Void_Ushort(EquipmentReinforceUI_Myloading_Weapon);
        DelegateFunc.EquipmentReinforceUI_Myloading_Armor = new DelegateFunc.Void_Ushort(EquipmentReinforceUI_Myloading_Armor);
        DelegateFunc.EquipmentUI_XQbaoshiFUC           = new DelegateFunc.Void_Noarg(EquipmentUI_XQbaoshiFUC);
        DelegateFunc.EnableChatBehaviour               = new DelegateFunc.Void_Noarg(EnableChatBehaviour);
    }

    /// <summary>
    /// Chooses clip 2 for a finished (build_time 0), gathering building whose product costs gold,
    /// clip 1 for the same state when gold_consume is 0 or less, and clip 0 otherwise. For example,
    /// product.gold_consume 5, build_time 0 and gathering true plays 2; a building still under
    /// construction or with no product plays 0. A mesh without CutSceneManager is left alone.
    /// </summary>
    void Building_playAnim(GameObject mesh, Building d) {
        CutSceneManager scene = mesh.GetComponent<CutSceneManager>();
        if (scene == null) {
            return;
        }
        if (d.product != null && d.build_time == 0 && d.gathering) {
            if (d.product.gold_consume > 0) {
                scene.Play(2);
            } else {
                scene.Play(1);
            }
        } else {
            scene.Play(0);
        }
    }
    /// <summary>
    /// While edit visibility is on or a building is being placed, the new mesh starts hidden and
    /// ignores clicks.
    /// </summary>
    public void Building_makeMesh(GameObject mesh, Building d) {
        BuildingBehaviourScript cscript = mesh.AddComponent<BuildingBehaviourScript>();
        cscript.setBuilding(d, false, false);
        if (BuildingBehaviourScript.m_bEditVisible == true || BuildingBuildUI.building != null) {
            cscript.detectMouseClick = false;
            cscript.HideMesh();
        }
    }
    /// <summary>
    /// setDemon runs right after AddComponent, before DemonScript's first OnGUI, which reads the
    /// demon; a killed demon starts on its "dead" clip.
    /// </summary>
    void Demon_make(GameObject mesh, __BaseUI parentUI, Database.Demon demon, bool bFriend) {
        DemonScript cscript = mesh.AddComponent<DemonScript>();
        cscript.setDemon(parentUI, demon, bFriend);
        if (demon.killed == true) {
            mesh.animation.Play("dead");
        }
    }

    /// <summary>
    /// Clears the sub UI only when the failed asset is the current sub UI, so a failure elsewhere
    /// leaves the open panel in place.
    /// </summary>
    void BaseAsset_ResourceLoadFailed(BaseAsset ui) {
        if (MainUI.IsSubUI(ui)) {
            MainUI.SetSubUI(null);
        }
    }

    /// <summary>
    /// Looks the brawl UI up by hierarchy path on every call.
    /// </summary>
    void brawl_make_legion(uint pos, uint team, BrawlInfo.Legion army_info) {
        GameObject obj = GameObject.Find("Brawl/BrawlUI");
        BrawlFightUI brawl = obj.GetComponent<BrawlFightUI>();
        brawl.setWaitStatus(pos, team, army_info);
    }

	void EquipmentUI_ToSellArtifact()
	{
	    EquipmentUI myEquipmentUI = BaseUI.GetRootUI().GetComponent<EquipmentUI>();
		myEquipmentUI.ToSellArtifact();
	}

	/// <summary>
	/// Opens the artifact page like EquipmentReinforceUI_Myloading_Artifact, but sets no close
	/// callback.
	/// </summary>
	void EquipmentReinforceUI_Myloading(ushort _genid)
	{
		EquipmentReinforceUI x=BaseUI.GetRootUI().GetComponent<EquipmentReinforceUI>();
        if (MainUI.handle_sub_ui(x, "") == true)
        {
            EquipmentReinforceUI.pageItem p = EquipmentReinforceUI.pageItem.artifact;
            x.MyLoading(_genid, p);
        }
	}

	void EquipmentUI_ToSellEquipment(Database.Equipment e)
	{
	    EquipmentUI myEquipmentUI = BaseUI.GetRootUI().GetComponent<EquipmentUI>();
		myEquipmentUI.ToSellEquipment(e);
	}

    /// <summary>
    /// Either UI may be absent; each is enabled only when found.
    /// </summary>
    void BaseUI_EnableOthers()
    {
        MainUI mainUI = BaseUI.GetMainUI();
        CapitalUI capitalUI = RootUI.GetCapitalUI();
        if (mainUI != null) {
            mainUI.Enable();
        }
        if (capitalUI != null) {
            capitalUI.Enable();
        }
    }

    /// <summary>
    /// Mirror of BaseUI_EnableOthers, disabling each UI that exists.
    /// </summary>
    void BaseUI_DisableOthers()
    {
        MainUI mainUI = BaseUI.GetMainUI();
        CapitalUI capitalUI = RootUI.GetCapitalUI();
        if (mainUI != null) {
            mainUI.Disable();
        }
        if (capitalUI != null) {
            capitalUI.Disable();
        }
    }

    /// <summary>
    /// Same as the plain artifact loader, plus MainUI._general_person as the close callback.
    /// </summary>
    void EquipmentReinforceUI_Myloading_Artifact(ushort genid)
    {
        EquipmentReinforceUI x = BaseUI.GetRootUI().GetComponent<EquipmentReinforceUI>();
        if (MainUI.handle_sub_ui(x, "") == true)
        {
            EquipmentReinforceUI.pageItem p = EquipmentReinforceUI.pageItem.artifact;
            x.MyLoading(genid, p);
            x.setOnClose(MainUI._general_person);
        }
    }

    /// <summary>
    /// Weapon page, with MainUI._general_person as the close callback.
    /// </summary>
    void EquipmentReinforceUI_Myloading_Weapon(ushort genid)
    {
        EquipmentReinforceUI x = BaseUI.GetRootUI().GetComponent<EquipmentReinforceUI>();
        if (MainUI.handle_sub_ui(x, "") == true)
        {
            EquipmentReinforceUI.pageItem p = EquipmentReinforceUI.pageItem.weapon;
            x.MyLoading(genid, p);
            x.setOnClose(MainUI._general_person);
        }
    }

    /// <summary>
    /// Armor page, with MainUI._general_person as the close callback.
    /// </summary>
    void EquipmentReinforceUI_Myloading_Armor(ushort genid)
    {
        EquipmentReinforceUI x = BaseUI.GetRootUI().GetComponent<EquipmentReinforceUI>();
        if (MainUI.handle_sub_ui(x, "") == true)
        {
            EquipmentReinforceUI.pageItem p = EquipmentReinforceUI.pageItem.armor;
            x.MyLoading(genid, p);
            x.setOnClose(MainUI._general_person);
        }
    }

    void EquipmentUI_SetMessage422()
    {
        EquipmentUI x = BaseUI.GetRootUI().GetComponent<EquipmentUI>();
        x.SetMessage422();
    }

    /// <summary>
    /// Loads the downgrade panel only when MainUI.handle_sub_ui accepts it.
    /// </summary>
    void ArtifactDowngradeUI_MyLoading(ushort idart)
    {
        ArtifactDowngradeUI x = BaseUI.GetRootUI().GetComponent<ArtifactDowngradeUI>();

        if (MainUI.handle_sub_ui(x, "") == true)
        {
            x.MyLoading(idart);
        }
    }

    void EquipmentUI_XQbaoshiFUC()
    {
		EquipmentUI myEquipmentUI = BaseUI.GetRootUI().GetComponent<EquipmentUI>();
		myEquipmentUI.XQbaoshiFUC();
    } 

    /// <summary>
    /// The first call that finds "Root/RootUI" caches the ChatBehaviour and enables it. If the cache
    /// is empty and RootUI is absent, nothing is enabled.
    /// </summary>
    public static void EnableChatBehaviour()
    {
        if (chatBehaviour == null && GameObject.Find("Root/RootUI") != null) {
            chatBehaviour = GameObject.Find("Root/RootUI").GetComponent<ChatBehaviour>();
        }
        // Unity's == treats a destroyed component as null, so a destroyed cached component makes
        // the next call search for RootUI again.
        if (chatBehaviour != null) {
            chatBehaviour.Enable();
        }
    }
}
