/*
 * Gives UI scripts a shared base class and static lookups for UI components on fixed scene objects
 * such as Root/RootUI, Battle/BattleUI, Nation/NationUI and TeamFight/TeamFightUI. The chat, root,
 * formation, nation and team-fight components are kept in static fields after the first successful
 * find. The other getters search the scene on every call and return null when the object is
 * absent. Instance methods switch this UI on or off together with chat and the loader's current
 * UI.
 */
using UnityEngine;

/// <summary>
/// 
/// UIクラス。
/// 
/// </summary>
public class BaseUI : __BaseUI{
	/// <summary>
	/// These static caches are shared by every BaseUI subclass, and each stays null until its
	/// getter finds the scene object.
	/// </summary>
	static ChatBehaviour chatBehaviour;
	static FormationUI formationUI;
	public static NationUI _nation_ui;
	public static TeamFightUI _teamfight_ui;
	
	//============================ Behaviour ==================================

	static RootUI rootUI = null;

	public static ChatBehaviour GetChatBehaviour(){
		// Unity's overloaded null check also counts a destroyed component as null, so after a
		// scene change this falls through to a fresh search.
		if(chatBehaviour != null) return chatBehaviour;
		// If Root/RootUI is missing, the cache stays null and the next call searches again rather
		// than storing the failure.
		if(GameObject.Find ("Root/RootUI") != null)
			chatBehaviour = GameObject.Find ("Root/RootUI").GetComponent<ChatBehaviour>();
		return chatBehaviour;
	}

	public static RootUI GetRootUI(){
		if(rootUI != null) return rootUI;
		if(GameObject.Find ("Root/RootUI") != null)
			rootUI = GameObject.Find ("Root/RootUI").GetComponent<RootUI>();
		return rootUI;
	}

	public static FormationUI GetFormationUI(){
		if(formationUI != null) return formationUI;
		if(GameObject.Find ("Root/RootUI") != null)
			formationUI = GameObject.Find ("Root/RootUI").GetComponent<FormationUI>();
		return formationUI;
	}

	/// <summary>
	/// This getter is not cached, so each call runs GameObject.Find twice: once to test and once to
	/// fetch.
	/// </summary>
	public static BonusListUI GetBonusListUI(){
		if(GameObject.Find ("Root/RootUI") != null)
			return GameObject.Find ("Root/RootUI").GetComponent<BonusListUI>();
		return null;
	}

	public static MainUI GetMainUI(){
		// The loader must have a current UI, because its result is used without a check.
		return BaseAsset.lds.GetCurUI ().GetComponentInChildren<MainUI>();
	}


    public BaseUI GetMainUI_Level()
    {
        // The result depends on this object's name: SealDevil yields its SealDevilUI, Brawl yields
        // BrawlUI, and any other name falls back to MainUI.
        if (name == "SealDevil")
        {
            return BaseAsset.lds.GetCurUI().GetComponentInChildren<SealDevilUI>();
        }
        if (name == "Brawl")
        {
            return BaseAsset.lds.GetCurUI().GetComponentInChildren<BrawlUI>();
        }
        return BaseAsset.lds.GetCurUI().GetComponentInChildren<MainUI>();
    }
	
	public static ConsumeUI GetConsumeUI(){
		if(GameObject.Find ("Root/RootUI") != null)
			return GameObject.Find ("Root/RootUI").GetComponent<ConsumeUI>();
		return null;
	}
	
	public static BattleUI GetBattleUI(){
		if(GameObject.Find ("Battle/BattleUI") != null)
			return GameObject.Find ("Battle/BattleUI").GetComponent<BattleUI>();
		return null;
	}
	
	public static BattleResultUI GetBattleResultUI(){
		if(GameObject.Find ("Battle/BattleUI") != null)
			return GameObject.Find ("Battle/BattleUI").GetComponent<BattleResultUI>();
		return null;
	}
	
	public static BattleValueUI GetBattleFailedUI(){
		// This looks up a BattleValueUI on Root/RootUI, not on the battle object.
		if(GameObject.Find ("Root/RootUI") != null)
			return GameObject.Find ("Root/RootUI").GetComponent<BattleValueUI>();
		return null;
	}
	
	public static BattleGuideUI GetBattleGuideUI(){
		if(GameObject.Find ("Root/RootUI") != null)
			return GameObject.Find ("Root/RootUI").GetComponent<BattleGuideUI>();
		return null;
	}
	
	public static BonusUI GetBonusUI(){
		if(GameObject.Find ("Root/RootUI") != null)
			return GameObject.Find ("Root/RootUI").GetComponent<BonusUI>();
		return null;
	}

    public static BonusGetUI GetBonusGetUI()
    {
        if (GameObject.Find("Root/RootUI") != null)
            return GameObject.Find("Root/RootUI").GetComponent<BonusGetUI>();
        return null;
    }
	
	public static ChestLotUI GetChestLotUI(){
		if(GameObject.Find ("Root/RootUI") != null)
			return GameObject.Find ("Root/RootUI").GetComponent<ChestLotUI>();
		return null;
	}
	
	public static NationUI GetNationUI(){
        if (_nation_ui != null) return _nation_ui; 
		if(GameObject.Find ("Nation/NationUI") != null)
            _nation_ui = GameObject.Find ("Nation/NationUI").GetComponent<NationUI>();
        return _nation_ui;
    }

    public static TeamFightUI GetTeamFightUI()
    {
        if (_teamfight_ui != null) return _teamfight_ui;
        if (GameObject.Find("TeamFight/TeamFightUI") != null)
            _teamfight_ui = GameObject.Find("TeamFight/TeamFightUI").GetComponent<TeamFightUI>();
        return _teamfight_ui;
	}

    public static void drawStateBubble(string valuekind)
    {
        // Root/RootUI with a RootUI component must exist, since the result is used without a null
        // check.
        GameObject.Find("Root/RootUI").GetComponent<RootUI>()._drawStateBubble(valuekind);
    }	

	
	// ---------- メインUI -----------------------------------------------------
	
	// Canvasのアクセス事由可とする（移譲元はRootBehaviour）
	protected void setScrollLock(bool slock){
		// GUIHacks.scrolllock is static, so this lock reaches every UI that reads it, not just
		// this one.
		GUIHacks.scrolllock = slock;
	}
	
	// 各メインUIから呼び出す
	public virtual void EnableAll(){
		// The steps run in this order: this UI, then chat, then the loader's current UI, with the
		// click flag set last. Chat must be findable, because its getter's result is used
		// directly.
		Enable ();
		GetChatBehaviour().Enable ();
		if (BaseAsset.lds.GetCurUI () != null) {
			BaseAsset.lds.GetCurUI().ToEnable();
		}
		my_mouseclick = true;
	}
	
	// 各メインUIから呼び出す
	public virtual void DisableAll(){
		Disable ();
		GetChatBehaviour().Disable ();
		if (BaseAsset.lds.GetCurUI () != null) {
			BaseAsset.lds.GetCurUI().ToDisable();
		}
		my_mouseclick = false;
	}

	//全局雾效设置
	public static void CloseGlobalFog(GameObject mesh) {
		// Only the first GlobalFog and the first GlowEffect found on the object or its children
		// are disabled. A null object or a missing component is skipped.
		if ((mesh != null) && (mesh.GetComponentInChildren (typeof(GlobalFog)) != null)) {
			((GlobalFog)mesh.GetComponentInChildren (typeof(GlobalFog))).enabled = false;
		}
		if ((mesh != null) && (mesh.GetComponentInChildren (typeof(GlowEffect)) != null)) {
			((GlowEffect)mesh.GetComponentInChildren (typeof(GlowEffect))).enabled = false;
		}
	}
}
