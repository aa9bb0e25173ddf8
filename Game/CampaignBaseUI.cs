/*
 * Runs a campaign map screen. It copies the current campaign's troops, signs and chests into
 * hashtables keyed by id, queues their asset bundles, then builds the map, troop, sign and chest
 * models once loading ends. After a battle or dialog, PostInit starts a chain of steps: first
 * visit, chest opening, victory or failure scenario, sign model swap, scene-set move, troop birth,
 * visible scenario, battle result and bonus. Each step either shows a ScenarioUI dialog whose
 * close callback is the next step, or arms a flag and timer that Update counts down before calling
 * the next step. The chain shares m_delta, which is both a countdown and the transition time given
 * to the map's scene components, along with m_activeSign and m_activeSignWant. GameConstants
 * supplies the campaign type values tested here.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using game.net;
using game.net.data.StoC;
using game.net.data.CtoS;

/// <summary>
/// Input is blocked with rmg.ToDisable before each dialog and timed step, and turned back on by
/// Show (unless PostInit has run), BonusClose and ScenarioClickEnd.
/// </summary>
public class CampaignBaseUI : BaseUI
{
	/// <summary>
	/// When true: wantCombat and wantChest do nothing, killed troops that disappear stay visible,
	/// kill signs keep their enemy state, and the map's CameraPositionHelper and CutSceneHelper
	/// stay enabled. It is also passed to each record's setDebug.
	/// </summary>
	protected bool m_bDebug = false;
	/// <summary>
	/// Passed as is to CampaignTroopUI.MyLoading by wantReport and wantTroopUI.
	/// </summary>
	protected bool m_bInGUI = false;
	protected bool m_bCopy = false;

	/// <summary>
	/// Sent with the troop click request and form. DestroyCampaign(false) resets it to 0.
	/// </summary>
	protected long m_campaignID = 0;
	/// <summary>
	/// Id of the troop the player last reported on or clicked. wantReport and wantCombat set it.
	/// setTroopAttacks and ScenarioClickEnd read it as the hashtable key, and DestroyTroops(false)
	/// resets it to 0.
	/// </summary>
	protected byte m_troopID = 0;

	/// <summary>
	/// Filled by setTroops, setSigns and setChests from m_campaign, keyed by each record's id.
	/// Lookups here use byte values such as m_troopID or (byte)1. A boxed Hashtable key matches
	/// only a key of the same type, so an int key would not find the entry.
	/// </summary>
	public Hashtable m_troops = new Hashtable();		//Database.CampaignTroop
	public Hashtable m_signs = new Hashtable();			//Database.CampaignSign
	public Hashtable m_chests = new Hashtable();			//Database.CampaignChest

	/// <summary>
	/// Set outside this class. setTroops, setSigns, setChests, createATroop and the chain steps
	/// read it without a null check, so it must be set before they run.
	/// </summary>
	public Database.Campaign m_campaign = null;

	/// <summary>
	/// m_activeSign is the sign whose scene set the map shows now. m_activeSignWant is the target
	/// that ChangeActiveSign moves to. makeSignVisible and setTroopAttacks choose the target.
	/// </summary>
	protected Database.CampaignSign m_activeSign = null;
	protected Database.CampaignSign m_activeSignWant = null;
	/// <summary>
	/// Chest that ChestOpen animates on the next pass. ChestOpen takes it and clears it, so it
	/// plays once.
	/// </summary>
	protected Database.CampaignChest m_activeChest = null;

	/// <summary>
	/// ChestOpen sets this to 1 second. When it runs out, Update calls ScenarioBattle.
	/// </summary>
	protected bool m_bChestOpening = false;
	protected float m_fChestOpeningTime = 0f;
	/// <summary>
	/// Armed by ChangeActiveSign. When m_delta reaches zero, Update calls TroopBorn.
	/// </summary>
	protected bool m_bSignActiving = false;
	/// <summary>
	/// Shared timer and transition time. SwitchSceneSet may set it to a cut scene's scene_time, and
	/// several steps set it to 0 or 1. Both the sign move and the special sign steps in Update
	/// count it down.
	/// </summary>
	protected float m_delta = 1f;

	protected bool m_bShowArmy = true;

	/// <summary>
	/// Read once by BonusOpen and then cleared: whether to open the treasure bonus dialog, and how
	/// many treasures to give it.
	/// </summary>
	protected bool m_bTreasureShow = false;
	protected int m_iTreasureCount = 0;
	protected bool m_bCertainBonus = false;
	protected List<_Treasure> m_vctCertainBonuses = new List<_Treasure>();
	/// <summary>
	/// BattleResult checks these in this order and handles only the first that is set: result, then
	/// guide, then failure. If none is set, it opens the bonus instead.
	/// </summary>
	protected bool m_bBattleResult = false;
	protected bool m_bBattleGuide = false;
	protected bool m_bBattleFailed = false;
	protected bool isChallenge = false;

	/// <summary>
	/// Set by setTroopAttacks when a troop becomes visible. TroopBorn then runs the birth effect
	/// and delayed spawn instead of going straight to the visible scenario. Show also skips
	/// building troops, signs and chests while it is set.
	/// </summary>
	protected bool m_bBornWant = false;
	/// <summary>
	/// 0.5-second spawn timer armed by TroopBorn. Update builds the visible troops and signs when
	/// it runs out.
	/// </summary>
	protected bool m_bBorning = false;
	protected float m_fBornTime = 0f;

	/// <summary>
	/// 1-second timer armed together with the birth timer. Its expiry runs ScenarioVisible and
	/// removes the birth effects.
	/// </summary>
	protected bool m_bScenarioVisible = false;
	protected float m_fScenarioVisibleTime = 0f;

	/// <summary>
	/// 0.5-second delay armed by ChangeSignModel before the friendly sign model is built.
	/// </summary>
	protected bool m_bSignModel = false;
	protected float m_fSignModelTime = 0f;
	
	/// <summary>
	/// New player level applied in MainLevelOK only when above zero, then reset.
	/// </summary>
	protected int m_iMainLevel = 0;
	protected int m_iMainExp = 0;
	/// <summary>
	/// Stamina spent by the last battle. Show subtracts it once when m_bMainShow is set, then
	/// zeroes it.
	/// </summary>
	protected short m_iStaminaConsume = 0;
	
    protected int m_iPracticeGet = 0;
    protected int m_iExpGet = 0;

	/// <summary>
	/// Objects destroyed and the list emptied at the start of every Show.
	/// </summary>
	protected List<GameObject> m_destroyPools = new List<GameObject>();

	protected bool m_bMainShow = false;

	/// <summary>
	/// Troop just defeated. PostInit handles it once and clears it: boss clear effect, arrow
	/// removal, hiding if it disappears.
	/// </summary>
	protected Database.CampaignTroop m_troopKilled = null;
	/// <summary>
	/// Set at the end of PostInit and cleared by BonusClose. While set, Show does not re-enable
	/// input, so the post-battle chain keeps control.
	/// </summary>
	protected bool m_bPostInit = false;
	
	/// <summary>
	/// Scenarios waiting to play. ScenarioVisible plays m_scenarioVisible; ScenarioBattle plays
	/// victory or failure. m_scenarioSystem is handed to Global.scenario by MainLevelOK. Each is
	/// cleared after use.
	/// </summary>
	protected Scenario m_scenarioVisible = null;
	protected Scenario m_scenarioVictoryF = null;
	protected Scenario m_scenarioFailure = null;
	protected Scenario m_scenarioSystem = null;
	/// <summary>
	/// Chapter-clear dialog callback. MainLevelOK queues it on the root UI once.
	/// </summary>
	protected __BaseUI.delegate_OnClose m_chapterClearFunc = null;
	
	/// <summary>
	/// Filled in by Show and used by ShowName for the title bar background and text.
	/// </summary>
	protected GUIStyle titleStyle = new GUIStyle();
    protected GUIStyle titleFont = new GUIStyle();
	
	/// <summary>
	/// Added to this GameObject on the first PostInit and reused afterwards.
	/// </summary>
	protected AnimEffect clear_effect = null;
	
	/// <summary>
	/// Handle of the music playing now. It lets playBGM avoid restarting the same track and fade
	/// out the previous one.
	/// </summary>
	protected BGMHandler.BGMControl bgm_ctrl = null;
	
	public long CampaignID{
		get { return m_campaignID; }
	}
	
	public override void Start()
	{
		// Cleared before base.Start runs, so the base class reads false during its own start-up.
		visible_count = false;
		base.Start();
	}

    /// <summary>
    /// Flags for a two-step special sequence. SpecialActiveSign1 moves to scene set 0 and arms flag
    /// 1. When m_delta expires, Update plays scenario 12, whose close runs SpecialActiveSign2. That
    /// moves to scene set 1 and arms flag 2, and its expiry plays scenario 13 and then ChestOpen.
    /// </summary>
    private bool m_bSignSpecial1 = false;
    private bool m_bSignSpecial2 = false;
    /// <summary>
    /// Each block is an independent countdown driven by frame time. When its timer reaches zero it
    /// clears its own flag before calling the next step, so each step fires once. Blocks armed in
    /// the same frame also run in the order written below.
    /// </summary>
    public virtual void Update()
    {   
        if (m_bSignSpecial1) {
            m_delta -= Time.deltaTime;

            if (m_delta <= 0f) {
                m_bSignSpecial1 = false;

                // Input stays blocked for the dialog. ScenarioUI takes rmg so it can restore it,
                // and calls SpecialActiveSign2 on close.
                rmg.ToDisable();
                ScenarioUI s = GameObject.Find ("Root/RootUI").GetComponent<ScenarioUI> ();
                s.setScenario (new Scenario (12), rmg, SpecialActiveSign2);
            }
        }
        
        if (m_bSignSpecial2) {
            m_delta -= Time.deltaTime;

            if (m_delta <= 0f) {
                m_bSignSpecial2 = false;

                rmg.ToDisable();
                ScenarioUI s = GameObject.Find ("Root/RootUI").GetComponent<ScenarioUI> ();
                s.setScenario (new Scenario (13), rmg, ChestOpen);
            }
        }
        
        if (m_bChestOpening) {
            m_fChestOpeningTime -= Time.deltaTime;
            
            if (m_fChestOpeningTime <= 0f) {
                m_bChestOpening = false;
                ScenarioBattle();
            }
        }

        if (m_bSignModel == true) {
            m_fSignModelTime -= Time.deltaTime;

            if (m_fSignModelTime <= 0f) {
                // ChangeSignModel armed this only for a friendly active sign without a friendly
                // model. createASign therefore swaps the enemy model for the friendly one before
                // the scene moves.
                createASign (m_activeSign);

                m_bSignModel = false;
                ChangeActiveSign ();
            }
        }

        if (m_bSignActiving) {
            m_delta -= Time.deltaTime;

            if (m_delta <= 0f) {
                m_bSignActiving = false;
                
                // Runs once the scene transition time in m_delta has passed. If SwitchSceneSet
                // left m_delta at 0, this happens on the next frame.
                TroopBorn();
                // Campaign 70 opens combat with troop 1 as soon as the sign move ends. This
                // assumes troop 1 exists in that campaign; otherwise the cast gives null.
                // wantCombat still returns early in debug mode or while the UI is disabled.
                if (m_campaign.id == 70 && !(m_troops[(byte)1] as Database.CampaignTroop).killed) {
                    wantCombat(1); //如果昏睡已经被击败，就不再播放开门动画
                }
            }
        }

        if (m_bBorning) {
            m_fBornTime -= Time.deltaTime;
            
            if (m_fBornTime <= 0f) {
                // createATroop and createASign skip records whose model already exists, so only
                // the troops and signs that just became visible get new models here.
                foreach (DictionaryEntry pair in m_troops) {
                    Database.CampaignTroop troop = (Database.CampaignTroop)pair.Value;
                    if (troop.visible) {
                        createATroop(troop, 9);
                    }
                }
                foreach (DictionaryEntry pair in m_signs) {
                    Database.CampaignSign sign = (Database.CampaignSign)pair.Value;
                    if (sign.visible) {
                        createASign(sign);
                    }
                }

                m_bBorning = false;
            }
            // Called every frame while the birth timer runs, so input stays off for the whole
            // spawn delay.
            rmg.ToDisable();
        }

        // Started at the same moment as the 0.5-second birth timer but lasts 1 second, so the new
        // models appear before the birth effects are removed and the visible scenario starts.
        if (m_bScenarioVisible) {
            m_fScenarioVisibleTime -= Time.deltaTime;

            if (m_fScenarioVisibleTime <= 0f) {
                m_bScenarioVisible = false;
                
                ScenarioVisible();

                foreach (DictionaryEntry pair in m_troops) {
                    Database.CampaignTroop troop = (Database.CampaignTroop)pair.Value;
                    if (troop.visible && troop.born_mesh != null) {
                        Destroy (troop.born_mesh);

                        troop.born_mesh = null;
                    }
                }
            }
        }
	}

	/// <summary>
	/// Queues the bundles that later steps fetch by the same names: ui_campaign in Show and
	/// PostInit, born_effect0 in makeBornMesh.
	/// </summary>
	public override void PrepareLoading(string id)
	{
		base.AddAsset("ui_campaign");
		base.AddAsset("campaign/arrow_red");
		base.AddAsset("campaign/born_effect0");

		base.CollectingStart();
    }

	/// <summary>
	/// Dialog callback. Only a confirm (bOK true) leaves the map. It records this UI as the old UI,
	/// then loads the previous main UI's level, or the Campaign level when there is no previous UI
	/// or it was the login screen.
	/// </summary>
	protected void ReturnBack(bool bOK, object[] objs)
	{
		if (bOK)
		{
            RootMessenger oldmainui = BaseAsset.lds.GetOldMainUI();
            BaseAsset.lds.SetOldUI(rmg);

            if (oldmainui == null || oldmainui.LevelID == "Login")
                GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("Campaign", rmg);
            else
                GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel(oldmainui.LevelID, rmg);
        }
    }

    /// <summary>
    /// Queues the map bundle only while the map model is not built, so a second load with the map
    /// still alive fetches nothing.
    /// </summary>
    protected void LoadCampaignChapter() {
        if (m_campaign != null && m_campaign.mesh == null) {
            this.AddAsset("campaign/" + m_campaign.model_name);
        }
    }

    public void makeArrow(Database.CampaignTroop t, int layer) {
    	// Only flags the troop; no arrow model is built here.
    	t.show_arrow = true;
    }

    protected void makeBornMesh(Database.CampaignTroop t) {
        // born_want is cleared before any early return, so a troop that already has an effect, or
        // whose instantiate failed, is not picked again by the next TroopBorn.
        t.born_want = false;

        if (t.born_mesh != null) {
            return ;
        }

        t.born_mesh = (GameObject)Instantiate (BaseAsset.was.GetAsset ("campaign/born_effect0").mainAsset);
        if (t.born_mesh == null) {
            return ;
        }

        // The effect is placed at the troop's spot but parented to rmg rather than the map.
        // Update's visible-scenario block or DestroyTroops removes it.
        t.born_mesh.transform.position = t.pos;
        t.born_mesh.transform.eulerAngles = t.rot;
        t.born_mesh.transform.parent = rmg.transform;
    }

    /// <summary>
    /// The map model must exist before createATroop, createASign or createAChest run, because they
    /// parent their models under it. Show calls this first for that reason.
    /// </summary>
    protected void createCampaign(int layer)
    {
    	if (m_campaign.mesh == null)
        {
    		AssetBundle ab = BaseAsset.was.GetAsset("campaign/" + m_campaign.model_name);

            m_campaign.mesh = (GameObject)Instantiate(ab.mainAsset);
            // Turns off global fog on the map's objects as soon as they are built, before they are
            // parented.
            BaseUI.CloseGlobalFog(m_campaign.mesh);
            m_campaign.mesh.transform.parent = rmg.transform;

            Light[] lights = m_campaign.mesh.GetComponentsInChildren<Light>();
            foreach (Light light in lights)
            {
                // Clears bit 8 of each light's culling mask, leaving the other bits. For example,
                // a mask of all ones becomes all ones except 0x100, so the map's lights stop
                // lighting objects on layer 8.
                light.cullingMask = light.cullingMask & ~(1 << 8);
            }

            // Runs only on first build, after the map exists, so makeSignVisible can find the
            // map's CutSceneManager when it picks the sign to start on.
            makeSignVisible();
        }
        else
        {
            // With a map kept from before, its components' Awake methods are run again through a
            // broadcast instead of rebuilding it. Receivers without Awake are ignored.
            m_campaign.mesh.BroadcastMessage("Awake", SendMessageOptions.DontRequireReceiver);
        }

		if (m_campaign.mesh != null) {
	        if (m_campaign.mesh.GetComponent<CameraPositionHelper> () != null) {
	            // The map's camera and cut-scene helper scripts only run in debug mode.
	            m_campaign.mesh.GetComponent<CameraPositionHelper> ().enabled = m_bDebug;
	        }
	        if (m_campaign.mesh.GetComponent<CutSceneHelper> () != null) {
	            m_campaign.mesh.GetComponent<CutSceneHelper> ().enabled = m_bDebug;
	        }
        }
    }

    protected void createATroop(Database.CampaignTroop troop, int layer)
    {
        if (troop.mesh == null)
        {
            // The troop's model bundle name comes from the troop_animation template for its
            // idmodel. An empty name leaves the troop without a model. A missing template makes
            // the cast null, so .name would throw.
            string ta_name = ((Database._troop_animation)Global.getTemplate ("troop_animation", troop.idmodel)).name;
            if (ta_name.Length > 0) {
				AssetBundle ab = BaseAsset.was.GetAsset("battle/" + ta_name);

				if (ab != null) {
	                troop.mesh = (GameObject)Instantiate(ab.mainAsset);
	            }
            }
            
            if (troop.mesh != null) {
                // The layer is set on the whole hierarchy before the script is added. Show and the
                // birth step both pass layer 9.
                BaseAsset.SetLayerRecursively(troop.mesh, layer);
                CampaignTroopScript s = troop.mesh.AddComponent<CampaignTroopScript>();
                s.Init ();

                troop.mesh.transform.position = troop.pos;
                troop.mesh.transform.eulerAngles = troop.rot;

                	float scale = ((Database._campaign)m_campaign).model_scale;
                	// Troops get an absolute scale from the campaign's model_scale, while signs
                	// and chests multiply their prefab scale by it.
                	troop.mesh.transform.localScale = new Vector3 (scale, scale, scale);

                s.setTroop(this, troop);
                // Parented under the map, so destroying the map model also takes its troops with
                // it.
                troop.mesh.transform.parent = m_campaign.mesh.transform;

                RandomStartAnimation anim_randomer = troop.mesh.AddComponent<RandomStartAnimation>();
                // Adds an attack04 secondary clip to the RandomStartAnimation component placed on
                // every troop model.
                anim_randomer.SecondaryAnimation = new string[] {
                    "attack04"
                };

                GameObject go = null;
                go = BaseAsset.Instantiate_mainAsset ("blob_shadow") as GameObject;

                if (go != null) {
                    BaseAsset.SetLayerRecursively (go, layer);
                    go.tag = "blob_shadow";
                    go.transform.parent = troop.mesh.transform;

                    go.transform.localPosition = Vector3.zero;
                    // The shadow's prefab scale is multiplied by the same model_scale as its
                    // troop.
                    go.transform.localScale = go.transform.localScale * ((Database._campaign)m_campaign).model_scale;
                    // OptionUI.disable_blob_shadow runs on the shadow at every quality level
                    // except the one named Fastest.
                    if (QualitySettings.names[QualitySettings.GetQualityLevel ()] != "Fastest") {
                        OptionUI.disable_blob_shadow (go);
                    }
                }
            }
        }
    }

    /// <summary>
    /// The sign's enemy flag selects one of its two models. The other model is destroyed first, so
    /// at most one of mesh_me and mesh_enemy stays alive. A model that already exists is left as it
    /// is.
    /// </summary>
    protected void createASign(Database.CampaignSign sign)
    {
        if (sign.enemy == true)
        {
            if (sign.mesh_me != null)
            {
                Destroy(sign.mesh_me);
                sign.mesh_me = null;
            }

            if (sign.mesh_enemy == null)
            {
                Database._sign_model sm = Global.getTemplate("sign_model", (uint)sign.idsign_model) as Database._sign_model;
                // No model is built when the sign_model template is missing or names no enemy
                // model.
                if (sm != null && sm.model_enemy != string.Empty)
            	{
            		AssetBundle ab = BaseAsset.was.GetAsset("campaign/" + sm.model_enemy);
                    if (ab != null)
                    {
                        sign.mesh_enemy = (GameObject)Instantiate(ab.mainAsset);
                    }
                }
                if (sign.mesh_enemy != null)
                {
                    sign.mesh_enemy.AddComponent<CampaignSignScript>();
                    sign.mesh_enemy.GetComponent<CampaignSignScript>().Init();

                    sign.mesh_enemy.transform.position = sign.pos;
                    sign.mesh_enemy.transform.eulerAngles = sign.rot;
                    
                    float s = ((Database._campaign)m_campaign).model_scale;
                    sign.mesh_enemy.transform.localScale *= s;

                    // GetComponentInChildren checks the root object first, so it returns the
                    // CampaignSignScript added a few lines above.
                    sign.mesh_enemy.GetComponentInChildren<CampaignSignScript>().setSign(this, sign);
                    sign.mesh_enemy.transform.parent = m_campaign.mesh.transform;
                }
            }
        }
        else
        {
            if (sign.mesh_enemy != null)
            {
                Destroy(sign.mesh_enemy);
                sign.mesh_enemy = null;
            }

            if (sign.mesh_me == null)
            {
                Database._sign_model sm = Global.getTemplate("sign_model", (uint)sign.idsign_model) as Database._sign_model;
                if (sm != null && sm.model_me != string.Empty)
            	{
            		AssetBundle ab = BaseAsset.was.GetAsset("campaign/" + sm.model_me);
                    if (ab != null)
                    {
                        sign.mesh_me = (GameObject)Instantiate(ab.mainAsset);
                    }
                }
                if (sign.mesh_me != null)
                {
                    sign.mesh_me.AddComponent<CampaignSignScript>();
                    sign.mesh_me.GetComponent<CampaignSignScript>().Init();

                    sign.mesh_me.transform.position = sign.pos;
                    sign.mesh_me.transform.eulerAngles = sign.rot;
                    
                    float s = ((Database._campaign)m_campaign).model_scale;
                    sign.mesh_me.transform.localScale *= s;

                    sign.mesh_me.GetComponentInChildren<CampaignSignScript>().setSign(this, sign);
                    sign.mesh_me.transform.parent = m_campaign.mesh.transform;
                }
            }
        }
    }

    /// <summary>
    /// Destroys a model in each of the three slots unless the slot index equals chest.flag, then
    /// builds only slot 0 from model0 when it is empty. For example, with flag 1 and a model in
    /// slot 0, the i = 0 pass destroys and rebuilds it, and later passes find slot 0 filled and
    /// skip building.
    /// </summary>
    protected void createAChest(Database.CampaignChest chest) {
        for (int i = 0; i < 3; ++i) {
            if (chest.meshs[i] != null && chest.flag != i) {
                Destroy(chest.meshs[i]);
                chest.meshs[i] = null;
            }

            if (chest.meshs[0] == null) {
                Database._chest_model cm = Global.getTemplate ("chest_model", (uint)chest.idchest_model) as Database._chest_model;
                GameObject obj = null;
                
                if (cm != null) {
                    AssetBundle ab = BaseAsset.was.GetAsset ("campaign/" + cm.model0);
                    
                    if (ab != null) {
                        obj = chest.meshs[0] = (GameObject)Instantiate (ab.mainAsset);
                    }
                }

                if (obj != null) {
                    // The rebuilt model starts on the clip for its state, anims[flag], so flag
                    // must be a valid index into that array.
                    obj.animation.Play(Database.CampaignChest.anims[chest.flag]);

                    obj.AddComponent<CampaignChestScript>();
                    obj.GetComponent<CampaignChestScript>().Init();

                    obj.transform.position = chest.pos;
                    obj.transform.eulerAngles = chest.rot;
                    
                    float s = ((Database._campaign)m_campaign).model_scale;
                    obj.transform.localScale *= s;

                    // setChest links the script back to this UI and the chest record.
                    obj.GetComponentInChildren<CampaignChestScript>().setChest(this, chest);
                    obj.transform.parent = m_campaign.mesh.transform;
                }
            }
        }
    }

    /// <summary>
    /// Runs after loading ends. It spends no assets itself; every bundle it uses must already be
    /// loaded by PrepareLoading and the set methods.
    /// </summary>
    protected override void Show()
    {
    	// After PostInit has run, input stays blocked until the post-battle chain re-enables it in
    	// BonusClose.
    	if (!m_bPostInit) {
    		rmg.ToEnable();
    	}

        AssetBundle campaign = BaseAsset.was.GetAsset("ui_campaign");

    	foreach (GameObject go in m_destroyPools) {
    		Destroy (go);
    	}
    	m_destroyPools.Clear ();

        if (m_campaign != null)
        {
            playBGM ();
            createCampaign(0);
        }

        // While a birth is pending, models are not built here. Update's birth step builds the
        // visible troops and signs after the effect plays. Chests are built only by this branch.
        if (!m_bBornWant)
        {
	        foreach (DictionaryEntry pair in m_troops)
	        {
	            Database.CampaignTroop troop = (Database.CampaignTroop)pair.Value;
	            if (troop.visible)
	            {
	                createATroop(troop, 9);
	            }
	        }
            foreach (DictionaryEntry pair in m_signs)
            {
                Database.CampaignSign sign = (Database.CampaignSign)pair.Value;
                if (sign.visible)
                {
                    createASign(sign);
                }
            }
            foreach (DictionaryEntry pair in m_chests) {
                Database.CampaignChest chest = (Database.CampaignChest)pair.Value;
                if (chest.visible) {
                    createAChest (chest);
                }
            }
        }

        // Example: stamina 50 and a consumption of 6 give 44 and the bubble text "stamina-6". The
        // consumption and flag are reset so a later Show does not charge again.
        if (m_bMainShow) {
            (Global.character_ as Database._character).stamina -= m_iStaminaConsume;

            BaseUI.drawStateBubble("stamina-" + m_iStaminaConsume);

            m_iStaminaConsume = 0;

            m_bMainShow = false;
        }

        m_bInit = true;
        
        titleFont.normal.textColor = new Color (1f, 1f, 0.8f, 1f);
        titleFont.fontSize = 15;
        titleFont.fontStyle = FontStyle.Bold;
        titleFont.alignment = TextAnchor.MiddleCenter;
        
        // The title bar uses a sliced texture: 20-pixel left and right edges and 5-pixel top and
        // bottom edges keep their size when ShowName stretches the bar.
        titleStyle.normal.background = campaign.Load("button_zhu_bar") as Texture2D;
        titleStyle.border.left = 20;
        titleStyle.border.right = 20;
        titleStyle.border.top = 5;
        titleStyle.border.bottom = 5;
    }

    /// <summary>
    /// An empty bgm field fades the current music out and forgets it. Otherwise, for example,
    /// "abc.ogg" becomes "music/bgm_abc". If that file is already playing nothing changes; if not,
    /// the old track fades out over 3 seconds while the new one fades in over 5.
    /// </summary>
    private void playBGM() {
        if (m_campaign.bgm.Length > 0) {
            string filename = "music/bgm_" + m_campaign.bgm.Replace(".ogg", string.Empty);
            if (bgm_ctrl != null && bgm_ctrl.IsSameFile(filename)) {
                //same file, nothing is needed to do
            } else {
                //not the same file, we have to do fade out or directly play according to the situation
                //fade current music to 0f within 3secs
                if (bgm_ctrl != null) {
                    bgm_ctrl.FadeOut(3f);
                }

                bgm_ctrl = BGMHandler.Instance.Play(filename);
                if (bgm_ctrl != null) { //fade in
                    bgm_ctrl.FadeIn(5f);
                }
            }
        } else {
            if (bgm_ctrl != null) {
                bgm_ctrl.FadeOut(3f);
                bgm_ctrl = null;
            }
        }
    }

    /// <summary>
    /// Returns the map to the active sign's scene set. Without a CutSceneManager it snaps straight
    /// there, with delta 0 for the broadcast components and the render lerp. With one, m_delta 0
    /// makes SwitchSceneSet jump to the cut scene's end. m_delta is then set back to 1 when a sign
    /// change is still pending.
    /// </summary>
    private void MyMouseExit()
    {
        if (m_campaign != null && m_campaign.mesh != null && m_activeSign != null)
        {
            CutSceneManager manager = m_campaign.mesh.GetComponent<CutSceneManager>();

            if (manager == null) {
                m_campaign.mesh.BroadcastMessage("SetDelta", 0, SendMessageOptions.DontRequireReceiver);
                m_campaign.mesh.BroadcastMessage("ObjectMoveTo", m_activeSign.scene_set, SendMessageOptions.DontRequireReceiver);

                if (m_campaign.mesh.GetComponent<SwitchRenderSetting>() != null)
                {
                    m_campaign.mesh.GetComponent<SwitchRenderSetting>().LerpTo(m_activeSign.scene_set, 0f);
                }
                if (m_campaign.mesh.GetComponent<SwitchLight>() != null)
                {
                    m_campaign.mesh.GetComponent<SwitchLight>().Switch2Light(m_activeSign.scene_set);
                }
            }
            else {
                m_delta = 0f;
                SwitchSceneSet(m_activeSign.scene_set);
                
                if (m_activeSignWant != null) {
                    m_delta = 1f;
                }
			}
        }
    }

    //过关回来
    protected virtual void MainLevelOK() {
        //添加额外产生的Scenario（剧情）
        if (m_scenarioSystem != null) {
            // Handed to the global scenario store with the type's += and cleared, so it is added
            // only once.
            Global.scenario += m_scenarioSystem;
            m_scenarioSystem = null;
        }

        //产生章节完结对话框 
        if (m_chapterClearFunc != null) {
            Debug.Log("Add Clear Func");
            BaseUI.GetRootUI().add_UIFunc(m_chapterClearFunc);
            m_chapterClearFunc = null;
        }

        //打过怪后刷新等级 提升
        if (m_iMainLevel > 0) {
            // Narrowed to short when stored on the character.
            Global.character_.level = (short)m_iMainLevel;
            m_iMainLevel = 0;
        }
    }

    /// <summary>
    /// Close callback of the bonus dialog and end of the post-battle chain. Input comes back only
    /// when the character has no scenarios left. Clearing m_bPostInit lets the next Show enable
    /// input again.
    /// </summary>
    protected virtual void BonusClose() {
        if (Global.character_.scenarios_.Count == 0) {
    	   rmg.ToEnable();
        }
    	m_bPostInit = false;

        foreach (DictionaryEntry pair in m_troops)
        {
            Database.CampaignTroop troop = pair.Value as Database.CampaignTroop;

            // In challenge campaigns, killed troops that can still be attacked get an arrow too.
            // Elsewhere only living attackable troops do, and only when they have no arrow model.
            if (troop.canattack && ( m_campaign.idcampaign_type == (byte)GameConstants.CAMPAIGN_TYPE.CampaignChallenge || !troop.killed) && troop.arrow_mesh == null)
            {
            	Logger.Log("BonusClose " + m_campaign.id + ":" + troop.data_.idtroop + "makeArrow");
                makeArrow(troop, 9);
            }
        }
    }

    protected virtual void BonusOpen()
    {
        // The count is stored as a byte, so for example 300 would be kept as 44. BonusUI calls
        // BonusClose when it closes. Without a pending treasure the chain goes straight to
        // BonusClose.
        if (m_bTreasureShow) {
            (Global.character_ as Database._character).treasure_count = (byte)m_iTreasureCount;
            (Global.character_ as Database._character).treasure_filter = false;
            (Global.character_ as Database._character).treasure_filter_count = (byte)0;

	        BonusUI bonus_ui = GameObject.Find("/Root/RootUI").GetComponent<BonusUI>();
            bonus_ui.BonusLoading();
            bonus_ui.setTreasure(rmg);
	        bonus_ui.setOnClose(BonusClose);

	        m_bTreasureShow = false;
	        m_iTreasureCount = 0;
        }
        else {
        	BonusClose();
        }
    }

    /// <summary>
    /// MainLevelOK always runs first, so the level, extra scenario and chapter-clear dialog are
    /// applied whichever branch follows. Only the fallback branch, and the fairy case without a
    /// bonus troop, continue to BonusOpen from here.
    /// </summary>
    protected virtual void BattleResult()
    {
    	MainLevelOK();
        
        if (m_bBattleResult) {
			rmg.ToDisable();

			if (m_campaign.fairy) {
                FairyBonusUI bui = GetComponent<FairyBonusUI>();

                // Fairy campaigns show the FairyBonusUI when it holds a troop, and otherwise open
                // the normal bonus.
                if (bui.m_troop != null)
                {
                    bui.MyLoading();
                }
                else BonusOpen();
            } else {
                // Non-fairy results go to the shared battle result UI, loaded with the
                // "nocollecting" id and started at once.
                BaseUI.GetBattleResultUI().PrepareLoading ("nocollecting");
                BaseUI.GetBattleResultUI().StartLoading();
            }
            
			m_bBattleResult = false;
        }
        else if (m_bBattleGuide)
        {	
			rmg.ToDisable();
            BaseUI.GetBattleGuideUI().MyLoading();
			m_bBattleGuide = false;
        }
        else if (m_bBattleFailed)
        {
            MainUI._battlevalue_failed ();

            m_bBattleFailed = false;
        }
        else
        {
        	BonusOpen();
        }
    }

    /// <summary>
    /// Plays the scenario queued when a troop became visible, with BattleResult as its close
    /// callback. It is cleared so it plays once; with none queued, BattleResult runs at once.
    /// </summary>
    protected void ScenarioVisible() {
        if (m_scenarioVisible != null) {
            rmg.ToDisable();
            ScenarioUI s = GameObject.Find("Root/RootUI").GetComponent<ScenarioUI>();
            s.setScenario(m_scenarioVisible, rmg, BattleResult);
            m_scenarioVisible = null;
        } else {
            BattleResult();
        }
    }

    /// <summary>
    /// With a birth pending, each flagged troop gets its effect and Update takes over through the
    /// two timers. Otherwise the chain moves on to the visible scenario at once.
    /// </summary>
    protected void TroopBorn() {
        if (m_bBornWant) {
            m_bBornWant = false;

            foreach (DictionaryEntry pair in m_troops) {
                Database.CampaignTroop troop = (Database.CampaignTroop)pair.Value;
                if (troop.born_want == true) {
                    makeBornMesh (troop);
                }
            }

            m_bBorning = true;
            m_fBornTime = 0.5f;

            m_bScenarioVisible = true;
            m_fScenarioVisibleTime = 1f;
        }
        else {
            ScenarioVisible();
        }
    }

    /// <summary>
    /// Without a CutSceneManager, the scene set is broadcast to the map's components with m_delta
    /// as the transition time, and m_delta is left as it was. With one, a scene_set past the end of
    /// SceneList does nothing. m_delta 0 jumps to the scene's end. Any other value plays the scene
    /// and replaces m_delta with its scene_time, for example 2.5, so the sign-move wait in Update
    /// lasts 2.5 seconds.
    /// </summary>
    private void SwitchSceneSet(int scene_set) {
        CutSceneManager manager = m_campaign.mesh.GetComponent<CutSceneManager>();

        if (manager == null) {
            m_campaign.mesh.BroadcastMessage("SetDelta", m_delta, SendMessageOptions.DontRequireReceiver);
            m_campaign.mesh.BroadcastMessage("ObjectMoveTo", scene_set, SendMessageOptions.DontRequireReceiver);

            SwitchRenderSetting setting = m_campaign.mesh.GetComponent<SwitchRenderSetting>();
            if (setting != null) {
                setting.LerpTo(scene_set, m_delta);
            }
            SwitchLight light = m_campaign.mesh.GetComponent<SwitchLight>();
            if (light != null) {
                light.Switch2Light(scene_set);
            }
        }
        else {
            if (manager.SceneList.Length <= scene_set) {
                return ;
            }
            if (m_delta == 0f) {
                manager.PlayEnd(scene_set);
            } else {
                manager.Play(scene_set);

                m_delta = manager.SceneList[scene_set].scene_time;
            }
        }
    }
    
    /// <summary>
    /// No move is needed when the target equals the current sign or there is no map model, so
    /// TroopBorn runs at once. Otherwise TroopBorn waits for Update's m_delta countdown.
    /// </summary>
    protected void ChangeActiveSign()
    {
        //确保返回CampaignUI后，最近访问过的Sign会高亮

        if (m_activeSign == m_activeSignWant) {
            TroopBorn();
            return ;
        }

        m_activeSign = m_activeSignWant;

        if (m_campaign.mesh == null) {
            TroopBorn();
            return ;
        }
    	
        m_bSignActiving = true;

        // With no target sign and no CutSceneManager, the map returns to scene set 0. With a
        // CutSceneManager the scene is left where it is, and the timer runs on whatever m_delta
        // holds.
        if (m_activeSign == null) { //CampaignUI里的场景默认值
            CutSceneManager manager = m_campaign.mesh.GetComponent<CutSceneManager>();
            if (manager == null) {
                SwitchSceneSet(0);
            }
        }
        else {
            SwitchSceneSet(m_activeSign.scene_set);
        }
    }

    /// <summary>
    /// A friendly active sign that still has no friendly model gets one after a 0.5-second pause in
    /// Update, which then calls ChangeActiveSign. Any other case moves on at once.
    /// </summary>
    protected void ChangeSignModel() {
        if (m_activeSign != null && m_activeSign.enemy == false && m_activeSign.mesh_me == null) {
            m_bSignModel = true;
            m_fSignModelTime = 0.5f;
        }
        else {
            ChangeActiveSign();
        }
    }

    /// <summary>
    /// If both are queued, the victory scenario plays and the failure scenario stays queued for a
    /// later pass. Either dialog, or neither, leads to ChangeSignModel.
    /// </summary>
    protected void ScenarioBattle() {
        if (m_scenarioVictoryF != null) {
            rmg.ToDisable();
            ScenarioUI s = GameObject.Find("Root/RootUI").GetComponent<ScenarioUI>();
            s.setScenario(m_scenarioVictoryF, rmg, ChangeSignModel);
            m_scenarioVictoryF = null;
        }
        else if (m_scenarioFailure != null) {
            rmg.ToDisable();
            ScenarioUI s = GameObject.Find("Root/RootUI").GetComponent<ScenarioUI>();
            s.setScenario(m_scenarioFailure, rmg, ChangeSignModel);
            m_scenarioFailure = null;
        }
        else {
            ChangeSignModel();
        }
    }

    /// <summary>
    /// The chest is taken from m_activeChest and cleared before anything plays. With a model
    /// present, flag 1 plays attack02 and flag 2 plays attack04, and any other flag plays nothing.
    /// In all three cases there is a 1-second wait before Update calls ScenarioBattle. Without a
    /// chest or model, ScenarioBattle runs at once.
    /// </summary>
    protected void ChestOpen() {
        if (m_activeChest != null) {
            Database.CampaignChest chest = m_activeChest;
            m_activeChest = null;

            if (chest.meshs[0] != null) {
                m_bChestOpening = true;
                m_fChestOpeningTime = 1f;

                if (chest.flag == 1) {
                    chest.meshs[0].animation.Play("attack02");
                }
                else if (chest.flag == 2) {
                    chest.meshs[0].animation.Play("attack04");
                }

                return ;
            }
        }

        ScenarioBattle();
    }

    /// <summary>
    /// Runs only on the campaign's first entry and clears the first flag. Hashtable order is not
    /// insertion order, so with several start troops which one is checked first is not fixed. Its
    /// dialog gets no close callback, so ChestOpen below runs in the same call without waiting for
    /// the dialog.
    /// </summary>
    protected void ScenarioFirstVisible() {
        //add episodes whenever enters chapter
        if (m_campaign != null && m_campaign.first) {
            m_campaign.first = false;

            foreach (DictionaryEntry pair in m_troops) {
                Database.CampaignTroop troop = pair.Value as Database.CampaignTroop;
                
                if (troop.start) {
                    if (troop.scenarioVisible != null) {
                        rmg.ToDisable();
                        ScenarioUI s = GameObject.Find("Root/RootUI").GetComponent <ScenarioUI> ();
                        s.setScenario(troop.scenarioVisible, rmg, null);
                    }

                    break ;
                }
            }

            // Sets m_delta to 1, so the first sign move takes one second.
            m_delta = 1f;  //修改为默认第二个场景
        }

        ChestOpen();
    }

    private void SpecialActiveSign1() {
        m_bSignSpecial1 = true;

        SwitchSceneSet(0);
    }

    private void SpecialActiveSign2() {
        m_bSignSpecial2 = true;

        SwitchSceneSet(1);
    }
    
    /// <summary>
    /// Entry point of the post-battle chain. It handles the troop just beaten, blocks input, starts
    /// ScenarioFirstVisible and marks the chain as running.
    /// </summary>
    protected override void PostInit() {
        if (clear_effect == null) {
            clear_effect = base.gameObject.AddComponent<AnimEffect>();//特效对象
        }

    	if (m_troopKilled != null) {
    		if (m_troopKilled.boss) {
    			// A boss kill sets the sign move to one second and plays the clear effect from the
    			// ui_campaign bundle. Any other kill hides the effect.
    			m_delta = 1f;

                //通关的特效
                clear_effect.MyLoading(BaseAsset.was.GetAsset("ui_campaign"), "ui_effect3_di", "ui_effect3", null);
            }
            else {
                clear_effect.Hide();
            }
			
			if (m_troopKilled.arrow_mesh != null) {
				Destroy (m_troopKilled.arrow_mesh);
				m_troopKilled.arrow_mesh = null;
			}

			//野怪会隐藏
			if (m_troopKilled.disappear && m_troopKilled.killed && m_troopKilled.mesh != null) {
                m_troopKilled.visible = false;
				m_troopKilled.mesh.animation.CrossFade("dead");
				// Destroy takes effect at the end of the frame, so the dead cross-fade barely
				// starts. The record is already marked not visible, so Show and the birth step do
				// not rebuild it.
				Destroy (m_troopKilled.mesh);
			}

    		m_troopKilled = null;
    	}

        rmg.ToDisable();
        ScenarioFirstVisible();

        m_bPostInit = true;
    }

    /// <summary>
    /// With b_assetonly true, only the models go and the records stay for a later rebuild. With
    /// false, the table, the selected troop and both sign fields are reset as well.
    /// </summary>
    protected void DestroyTroops(bool b_assetonly)
    {
        foreach (DictionaryEntry pair in m_troops)
        {
            Database.CampaignTroop troop = (Database.CampaignTroop)pair.Value;

            if (troop.mesh != null)
            {
                Destroy(troop.mesh);
                troop.mesh = null;
            }
            if (troop.arrow_mesh != null)
            {
                Destroy(troop.arrow_mesh);
                troop.arrow_mesh = null;
            }
            if (troop.born_mesh != null)
            {
                Destroy(troop.born_mesh);
                troop.born_mesh = null;
            }
        }

        if (!b_assetonly)
        {
            m_troops.Clear();
            m_troopID = 0;

            m_bShowArmy = true;

            m_activeSign = null;
            m_activeSignWant = null;
        }
    }

    /// <summary>
    /// Destroys both possible models of each sign. The table and sign fields are cleared only when
    /// b_assetonly is false.
    /// </summary>
    protected void DestroySigns(bool b_assetonly)
    {
        foreach (DictionaryEntry pair in m_signs)
        {
            Database.CampaignSign sign = pair.Value as Database.CampaignSign;

            if (sign.mesh_enemy != null)
            {
                Destroy(sign.mesh_enemy);
            }
            if (sign.mesh_me != null)
            {
                Destroy(sign.mesh_me);
            }
        }

        if (!b_assetonly)
        {
            m_signs.Clear();

            m_activeSign = null;
            m_activeSignWant = null;
        }
    }

    protected void DestroyChests(bool b_assetonly) {
        foreach (DictionaryEntry pair in m_chests) {
            Database.CampaignChest chest = pair.Value as Database.CampaignChest;

            for (int i = 0; i < 3; ++i) {
                if (chest.meshs[i] != null) {
                    Destroy(chest.meshs[i]);
                }
            }
        }
        
        if (!b_assetonly) {
            m_chests.Clear();
        }
    }

    protected void DestroyCampaign(bool b_assetonly)
    {
        if (m_campaign != null && m_campaign.mesh != null)
        {
            Destroy(m_campaign.mesh);
            m_campaign.mesh = null;
        }

        if (!b_assetonly)
        {
            m_campaignID = 0;
        }
    }
    
    /// <summary>
    /// The music fades out over 3 seconds before the base class is destroyed. Then the map, troops,
    /// signs and chests are torn down with their data.
    /// </summary>
    public override void Destroy() {
        if (bgm_ctrl != null) {
            bgm_ctrl.FadeOut(3f);
            bgm_ctrl = null;
        }

        base.Destroy();

        DestroyCampaign(false);
        DestroyTroops(false);
        DestroySigns(false);
        DestroyChests(false);

        m_campaign = null;
    }

    /// <summary>
    /// Two passes, in this order. The first lets the next troops of every killed troop be attacked,
    /// except in challenge campaigns. The second reads those canattack flags to decide visibility.
    /// For example, troop 1 killed with next troop 2 makes 2 attackable in pass one, and pass two
    /// makes it visible.
    /// </summary>
    protected virtual void makeTroopVisible()
    {
    	foreach (DictionaryEntry pair in m_troops)
    	{
    		Database.CampaignTroop troop = pair.Value as Database.CampaignTroop;
            
    		if (troop.killed && m_campaign.idcampaign_type != (byte)GameConstants.CAMPAIGN_TYPE.CampaignChallenge) {
    			foreach (byte n in troop.m_next_troops) {
			        if (m_troops.Contains(n)) {
			            Database.CampaignTroop next_troop = m_troops[n] as Database.CampaignTroop;
                        next_troop.canattack = true;		        
			        }
                }
    		}
		}

        foreach (DictionaryEntry pair in m_troops)
        {
            Database.CampaignTroop troop = pair.Value as Database.CampaignTroop;

            //可攻击或者挑战模式
            if (troop.canattack || m_campaign.idcampaign_type == (byte)GameConstants.CAMPAIGN_TYPE.CampaignChallenge) {                
                // A killed troop that disappears stays hidden unless debug mode is on. Every other
                // attackable troop, and each troop in its next-visible list, is shown.
                if (troop.killed && troop.disappear && !m_bDebug) {
                	troop.visible = false;
                } else  {
                	troop.visible = true;
                }

                foreach (byte n in troop.m_next_visibles) {
                    if (m_troops.Contains(n)) {
                        Database.CampaignTroop next_troop = m_troops[n] as Database.CampaignTroop;
                        if (next_troop.killed && next_troop.disappear && !m_bDebug) {
                            next_troop.visible = false;
                        } else {
                            next_troop.visible = true;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Shows the signs listed by visible troops, and turns the kill sign of each killed troop
    /// friendly. It then walks outward from the start troops along attackable next troops to pick
    /// the sign to start on. Finally it leaves m_activeSign null with that sign as the target, so
    /// the first ChangeActiveSign always moves.
    /// </summary>
    protected virtual void makeSignVisible()
    {
        List<Database.CampaignTroop> trooplist = new List<Database.CampaignTroop>();

        foreach (DictionaryEntry pair in m_troops)
        {
            Database.CampaignTroop troop = pair.Value as Database.CampaignTroop;

            if (troop.visible == true) {
                foreach (byte n in troop.m_next_signs) {
                    if (m_signs.Contains(n)) {
                        Database.CampaignSign sign = m_signs[n] as Database.CampaignSign;
                        sign.visible = true;                     
                    }
                }
            }

            if (!m_bDebug && troop.killed && m_signs.Contains(troop.kill_sign)) {
                Database.CampaignSign kill_sign = m_signs[troop.kill_sign] as Database.CampaignSign;
                kill_sign.enemy = false;
            }

            if (troop.start) {
                trooplist.Add(troop);
            }
        }

        Database.CampaignSign a_sign = null;

        CutSceneManager manager = null;
        if (m_campaign.mesh != null) {
            manager = m_campaign.mesh.GetComponent<CutSceneManager>();
        }

        // The loop re-reads Count, so troops appended during the walk are visited too, and
        // Contains keeps each troop from being visited twice. The last attackable troop visited
        // decides a_sign. A killed boss clears it when the map has no CutSceneManager, and uses
        // its kill sign when the map has one.
        for (int i=0; i < trooplist.Count; ++i) {
            Database.CampaignTroop troop = trooplist[i];
        	if (troop.canattack == true) {
                if (manager == null && troop.boss && troop.killed) {
                    a_sign = null;
                }
                else if (manager != null && troop.boss && troop.killed && m_signs.Contains(troop.kill_sign)) {
                    a_sign = m_signs[troop.kill_sign] as Database.CampaignSign;
                }
                else if (m_signs.Contains(troop.active_sign)) {
        		    a_sign = m_signs[troop.active_sign] as Database.CampaignSign;
                }
        	}
            foreach (byte n in troop.m_next_troops) {
                if (m_troops.Contains(n)) {
                    Database.CampaignTroop troop2 = m_troops[n] as Database.CampaignTroop;
                    if (!trooplist.Contains(troop2) && troop2.canattack) {
                        trooplist.Add(troop2);
                    }
                }
            }
        }

        m_activeSign = null;
        m_activeSignWant = a_sign;
        // With m_delta 0, the first move snaps straight to the target scene (PlayEnd, or delta 0
        // broadcasts) instead of animating.
        m_delta = 0f;
    }

    protected void loadATroop(Database.CampaignTroop ct){
        // Like createATroop, this needs a troop_animation template for idmodel, since .name is
        // read straight off the cast.
        string ta_name = (Global.getTemplate ("troop_animation", ct.idmodel) as Database._troop_animation).name;
        if (ta_name.Length > 0) {
            AddAsset ("battle/" + ta_name, false);
        }

        // Queued for every troop because createATroop attaches a blob_shadow to each model.
        AddAsset ("blob_shadow");
    }
    protected void loadASign(Database.CampaignSign cs){
    }
    protected void loadAChest(Database.CampaignChest cc){
        // A chest whose chest_model template is missing queues nothing, and createAChest then
        // builds no model for it.
        Database._chest_model cm = Global.getTemplate ("chest_model", (uint)cc.idchest_model) as Database._chest_model;
        
        if (cm != null) {
            AddAsset ("campaign/" + cm.model0, false);
        }
    }

    /// <summary>
    /// Rebuilds the troop data. If that queued any bundles, loading starts; with nothing pending,
    /// the scene is shown at once.
    /// </summary>
    public void reloadTroops(){
        setTroops ();
        if (asset_names.Count > 0) {
            StartLoading ();
        } else {
            Show ();
        }
    }

    /// <summary>
    /// Steps must stay in this order: drop the old troops and models, copy the campaign's records,
    /// work out visibility, then queue bundles for visible troops only.
    /// </summary>
    public void setTroops()
    {
    	DestroyTroops(false);

    	foreach (Database.CampaignTroop ct in m_campaign.troops_.Values)
    	{
            ct.setDebug(m_bDebug);
    		m_troops[ct.idtroop] = ct;
    	}

    	makeTroopVisible();

        foreach (DictionaryEntry pair in m_troops) {
            Database.CampaignTroop ct = pair.Value as Database.CampaignTroop;
            if (ct.visible) {
                loadATroop (ct);
            }
        }
    }

    public void setSigns()
    {
        DestroySigns(false);

    	// Hidden signs are stored too, since makeSignVisible and setTroopAttacks may show them
    	// later.
    	foreach (Database.CampaignSign cs in m_campaign.signs_.Values)
    	{
            cs.setDebug(m_bDebug);
    		m_signs[cs.idsign] = cs;
    	}

        foreach (DictionaryEntry pair in m_signs) {
            Database.CampaignSign cs = pair.Value as Database.CampaignSign;
            if (cs.visible) {
                loadASign (cs);
            }
        }
    }

    public void setChests() {
        DestroyChests(false);

        foreach (Database.CampaignChest cc in m_campaign.chests_.Values) {
            cc.setDebug(m_bDebug);
            // Visible chests queue their model bundle.
            m_chests[cc.idchest] = cc;
        }

        foreach (DictionaryEntry pair in m_chests) {
            Database.CampaignChest cc = pair.Value as Database.CampaignChest;
            if (cc.visible) {
                loadAChest (cc);
            }
        }
    }

    /// <summary>
    /// Opens the troop dialog for troopID with the rest of this UI disabled. EnableAll is the
    /// dialog's close callback.
    /// </summary>
    public void wantReport(byte troopID)
    {
        m_troopID = troopID;

        CampaignTroopUI ui = GetComponent<CampaignTroopUI>();
        DisableAll();
        ui.MyLoading(this, m_campaign, m_troops[m_troopID] as Database.CampaignTroop, m_bInGUI, true, EnableAll);
    }

    /// <summary>
    /// Posts a campaign_troop_clicked form with the campaign and troop ids, and yields until the
    /// request completes. Nothing is read from the reply.
    /// </summary>
    System.Collections.IEnumerator campaign_troop_clicked()
    {
        WWWForm form = new WWWForm();
        string url = string.Empty;
        ServerSetting.MakeFormURL(ref form, ref url);
        form.AddField("command", "campaign_troop_clicked");
        form.AddField("idcampaign", m_campaignID.ToString());
        form.AddField("idtroop", m_troopID.ToString());
        WWW w = new WWW(url, form);
        yield return w;
    }

    /// <summary>
    /// Close callback of a troop's click scenario. It re-enables input, marks the troop clicked so
    /// wantCombat won't play the scenario again, and reports the click to the server.
    /// </summary>
    private void ScenarioClickEnd() {
        rmg.ToEnable();

        //点击了Troop
        Database.CampaignTroop troop = m_troops[m_troopID] as Database.CampaignTroop;
        troop.clicked = true;

        //发协议
        CSCampaignTroopClick_0x406 request = new CSCampaignTroopClick_0x406();
        request.idcampaign = (uint)m_campaignID;
        request.idtroop = (uint)m_troopID;
        RootUI.m_client.Send<CSCampaignTroopClick_0x406>((ushort)Database.Protocol.CampaignTroopClick,
            request, null);

        bool next = true;

        Scenario s = troop.scenarioClickF;
        if (s != null) {
            // The scenario's sections are built lazily from the shared scenario text the first
            // time they are needed.
            if (s.sections == null) {
                s.make (__BaseUI._scenarioText);
            }

            if (s.sections.Count > 0) {
                ScenarioSection ss = s.sections[s.sections.Count - 1];

                // If any trigger on the last section has type quest, the troop dialog is not
                // opened after the scenario.
                foreach (Database._scenario_section_trigger sst in ss.m_triggers) {
                    Database._scenario_trigger st = Global.getTemplate("scenario_trigger", (uint)sst.idtrigger) as Database._scenario_trigger;
                    if (st != null && st.type == "quest") {
                        next = false;
                    }
                }
            }
        }

        if (next) {
            wantTroopUI(troop);
        }
    }

    private void wantTroopUI(Database.CampaignTroop troop) {
		CampaignTroopUI ui = GetComponent<CampaignTroopUI>();

		//无需选择操作按钮
        if (troop.canattack && !troop.killed && troop.click_mode == (byte)Database._campaign_troop.CLICK_MODE.DIRECT) {
            ui.DirectAttack(this, m_campaign, troop);
		}else{
	        DisableAll();
	        ui.MyLoading(this, m_campaign, troop, m_bInGUI, false, EnableAll);
		}
    }

    public void wantCombat(byte troopID)
    {
        // Clicks are ignored in debug mode and while the UI is disabled.
        if (!m_bDebug && IsEnable()) {
            m_troopID = troopID;
            
            Database.CampaignTroop troop = m_troops[m_troopID] as Database.CampaignTroop;

            // On the first click of an attackable troop with a click scenario, the scenario plays
            // first and ScenarioClickEnd continues from there.
            if (troop.clicked == false && troop.scenarioClickF != null && troop.canattack) {
                rmg.ToDisable();
                ScenarioUI s = GameObject.Find("Root/RootUI").GetComponent<ScenarioUI>();
                s.setScenario(troop.scenarioClickF, rmg, ScenarioClickEnd);
            }
            else {
                wantTroopUI(troop);
            }
        }
    }

    /// <summary>
    /// Marks the chest with state 2, hides it and destroys its model, so later Show calls skip it.
    /// The chest id must exist in m_chests, or the cast gives null.
    /// </summary>
    public void wantChest(byte chestID)
    {
        if (!m_bDebug && IsEnable()) {
            Database.CampaignChest chest = m_chests[chestID] as Database.CampaignChest;

            chest.flag = 2;
            chest.visible = false;

            if (chest.meshs[0] != null) {
                Destroy (chest.meshs[0]);
                chest.meshs[0] = null;
            }
        }
    }

    /// <summary>
    /// Called after m_troopID's troop is beaten. It opens up that troop's next troops: makes them
    /// attackable (except in challenge campaigns), shows hidden ones with a birth effect, shows
    /// their signs, queues their bundles and picks the next active sign. It needs the map model to
    /// exist.
    /// </summary>
    protected void setTroopAttacks()
    {
    	CutSceneManager manager = m_campaign.mesh.GetComponent<CutSceneManager>();

        Database.CampaignTroop troop = m_troops[m_troopID] as Database.CampaignTroop;

        foreach (byte n in troop.m_next_troops)
        {
            if (!m_troops.Contains(n)) {
                continue ;
            }

            Database.CampaignTroop next_troop = m_troops[n] as Database.CampaignTroop;

            //排除打完的Troop
            if (next_troop.canattack == true) {
                continue ;
            }
            Logger.Log("setTroopAttack " + m_campaign.id + ":" + next_troop.data_.idtroop + "attack true");
            if (m_campaign.idcampaign_type != (byte)GameConstants.CAMPAIGN_TYPE.CampaignChallenge) {
                next_troop.canattack = true;
            }

            if (next_troop.visible == false) {
                next_troop.visible = true;
                next_troop.born_want = true;
                m_bBornWant = true;
                
                foreach (byte n3 in next_troop.m_next_signs) {
                    if (m_signs.Contains(n3)) {
                        Database.CampaignSign sign = m_signs[n3] as Database.CampaignSign;
                        sign.visible = true;
                    }
                }
                if (next_troop.scenarioVisible != null) {
                    // When several troops appear in one call, the last one with a visible scenario
                    // wins.
                    m_scenarioVisible = next_troop.scenarioVisible;
                }
            }

            loadATroop (next_troop);

            if (m_signs.Contains(next_troop.active_sign)) {
                Database.CampaignSign new_sign = m_signs[next_troop.active_sign] as Database.CampaignSign;
                if (next_troop.boss && next_troop.killed) {
                    new_sign = null;
                }
                // Each next troop with an active sign replaces the target, so the last one
                // processed decides. A killed boss sets the target to null. m_delta 1 gives the
                // move one second when no CutSceneManager replaces it.
                m_activeSignWant = new_sign;
                m_delta = 1f;
            }

            foreach (byte n2 in next_troop.m_next_visibles) {
                // Next-visible ids are looked up without a Contains check, so each must exist in
                // m_troops.
                Database.CampaignTroop next_troop2 = m_troops[n2] as Database.CampaignTroop;

                // Only troops that are neither attackable nor shown yet get a birth. Their bundles
                // are queued either way.
                if (next_troop2.canattack == false && next_troop2.visible == false) {
                    next_troop2.visible = true;
                    next_troop2.born_want = true;
                    m_bBornWant = true;

                    foreach (byte n3 in next_troop2.m_next_signs) {
                        if (m_signs.Contains(n3)) {
                            Database.CampaignSign sign = m_signs[n3] as Database.CampaignSign;
                            sign.visible = true;
                        }
                    }
                    if (next_troop2.scenarioVisible != null) {
                        m_scenarioVisible = next_troop2.scenarioVisible;
                    }
                }

                loadATroop (next_troop2);
            }
        }
    }

    public virtual void BattleCampaign()
	{
	}

    /// <summary>
    /// Uses immediate-mode GUI, so it must be called from an OnGUI pass. The label is 2 units
    /// shorter than the box it sits on.
    /// </summary>
    protected virtual void ShowName()
    {
        GUI.BeginGroup(ScreenRect._rect(370, 27, 260, 24));
        GUI.Box(ScreenRect._rect(0, 0, 260, 24), string.Empty, titleStyle);
        GUIExtra.OutlinedLabel(ScreenRect._rect(0, 0, 260, 22), m_campaign.name, 1, Color.black, titleFont);
        GUI.EndGroup();
    }

    /// <summary>
    /// Sub-UI callbacks act only when the title matches the open sub-UI, so callbacks for other
    /// sub-UIs are ignored.
    /// </summary>
    private void LoadSubUIFail(string title)
    {
        if (__BaseUI.subui == title)
        {
            Enable();
        }
    }

    private void SubUIClose(string title)
    {
        if (__BaseUI.subui == title)
        {
            Enable();

            // Closing the matching sub-UI clears its title and the main UI's sub-UI reference
            // after re-enabling this screen.
            __BaseUI.subui = string.Empty;
            MainUI.SetSubUI(null);
        }
    }

    private void LoadSubUISuccess(string title)
    {
        if (__BaseUI.subui == title)
        {
            // The loaded sub-UI's title is sent to any ShowSubUI handler on this GameObject. No
            // receiver is required.
            SendMessage("ShowSubUI", __BaseUI.subui, SendMessageOptions.DontRequireReceiver);
            Enable();
        }
    }
}

/// <summary>
/// Campaign type ids (the campaign_type table's id, _campaign.idcampaign_type) and drop types the
/// campaign screens test: 0 is the main line (the only type that becomes the current campaign),
/// 2 the challenge anecdotes, 4 the hero anecdotes that spend hero tries, 17 the talent campaign
/// with its refresh times. DROP_TYPE_GUILD_CONTRIBUTE is 255, a treasure type no drop carries.
/// </summary>
public class GameConstants
{
	/// <summary>
	/// Names that share a value compare equal, so a test against CAMPAIGN_TYPE_TOWER is the same as
	/// one against CAMPAIGN_TYPE_HERO, and the three names for 17 cannot be told apart. This class
	/// compares only against CampaignChallenge.
	/// </summary>
	public enum CAMPAIGN_TYPE
	{
		CAMPAIGN_TYPE_MAIN_TASK = 0,
		CampaignChallenge = 2,
		CAMPAIGN_TYPE_HERO = 4,
		CAMPAIGN_TYPE_TOWER = 4,
		CAMPAIGN_TYPE_GUILD_BATTLE = 17,
		CAMPAIGN_TYPE_EXERCISE = 17,
		CAMPAIGN_TYPE_EQUIPREHEARSE = 17,
	}

	public enum DROP_TYPE
	{
		DROP_TYPE_GUILD_CONTRIBUTE = 255,
	}
}
