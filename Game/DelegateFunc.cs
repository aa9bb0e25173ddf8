/*
 * Static delegate slots let data classes call into UI code without referencing it; for example,
 * Demon.make passes its new mesh through Demon_make. Each slot stays null until other code assigns
 * a handler. Invoking an unassigned slot throws, so handlers must be set before the calling code
 * runs.
 */
using UnityEngine;
using Database;
using game.net.data;

public class DelegateFunc
{
	/// <summary>
	/// Shared signatures used by the slots that take no argument or a single ushort id.
	/// </summary>
	public delegate void Void_Noarg();
	public delegate void Void_Ushort(ushort id);

	public delegate void delegate_BaseAsset_ResourceLoadFailed(BaseAsset ui);
	public static delegate_BaseAsset_ResourceLoadFailed BaseAsset_ResourceLoadFailed;
	
	public delegate void delegate_Brawl_MakeLegion(
		uint pos,
		uint team,
		Database.BrawlInfo.Legion legion
		);
	/// <summary>
	/// Starts null like the other slots and must be assigned before anything invokes it.
	/// </summary>
	public static delegate_Brawl_MakeLegion brawl_make_legion = null;
	
	public delegate void delegate_OnCoin();
	public static delegate_OnCoin OnCoin;
	
	public delegate void delegate_Building_makeMesh(GameObject mesh, Database.Building d);
	public static delegate_Building_makeMesh Building_makeMesh;
	
	public delegate void delegate_Demon_make(GameObject mesh, __BaseUI parentUI, Database.Demon demon, bool bFriend);
	/// <summary>
	/// Invoked by Demon.make with the new mesh, the parent UI, the demon and the friend flag.
	/// </summary>
	public static delegate_Demon_make Demon_make;
	
	public delegate void delegate_Building_playAnim(GameObject mesh, Database.Building d);
	public static delegate_Building_playAnim Building_playAnim;
	
	//equipment ui
	public static Void_Noarg EquipmentUI_ToSellArtifact;	
	public static Void_Noarg EquipmentUI_SetMessage422;
	
	public static Void_Ushort EquipmentReinforceUI_Myloading;
	public static Void_Ushort EquipmentReinforceUI_Myloading_Artifact;
	public static Void_Ushort EquipmentReinforceUI_Myloading_Weapon;
	public static Void_Ushort EquipmentReinforceUI_Myloading_Armor;
		
	public delegate void delegate_EquipmentUI_ToSellEquipment(Database.Equipment e);
	public static delegate_EquipmentUI_ToSellEquipment EquipmentUI_ToSellEquipment;
	
	public static Void_Noarg EquipmentUI_XQbaoshiFUC;

	public static Void_Noarg BaseUI_EnableOthers;
	public static Void_Noarg BaseUI_DisableOthers;
	
	public static Void_Noarg MainUI_Amulet;
	
	public static DelegateFunc.Void_Ushort ArtifactDowngradeUI_MyLoading;
	
	//chat
	public static Void_Noarg EnableChatBehaviour;
}
