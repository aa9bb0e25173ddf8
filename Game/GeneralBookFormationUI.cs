/*
 * Runs a pre-battle formation screen for one general book: the player arranges this book's
 * generals on a 4×4 grid of slots facing an enemy troop read from the campaign templates, then
 * sends the layout to the server and hands the returned battle report to the battle UI. m_gens
 * records which general_book_user_army entry sits in each slot, and PrepareGroup rebuilds
 * group_layout and its scene objects from it, while AssetLoaded fills in models and face textures
 * as each queued asset finishes loading. PrepareLoading sets the battlefield and enemy data and
 * queues their assets; Show then builds the scene, collects the book's generals and places them.
 * Update drives a three-state drag machine (hovering, moving a placed general, or dragging a new
 * one out of the picker drawn by DrawGeneralSelect) whose drops rewrite m_gens. After the battle,
 * BattleEnd stores the returned book state, and on a win WinOpen reopens the book screen, noting
 * whether the next book group may open.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using game.net;
using static game.net.tcp_client;
using game.net.data.CtoS;
using game.net.data.StoC;
using Database;
using JSProtoBuf;

public class GeneralBookFormationUI : BaseUI
{
    /// <summary>
    /// Holds one enemy legion read from the campaign troop: display name, grid location (0-based,
    /// row-major over a 4×4 grid), icon, active skill and army template. collider is filled in by
    /// create_enemy_model; it is both the hover target in pickOnFieldGen and the parent that
    /// create_loaded_asset checks for existing models.
    /// </summary>
    private class EnemyLegionDisplayData
    {
        public Texture2D faceicon;
        public uint icon;
        public string name;
        public byte color;
        public int location;
        public BoxCollider collider;
        public _army_template army_temp;
        public ushort skillid;
    }

    /// <summary>
    /// Pairs the enemy campaign troop with its legions; createEnemyDisplayData adds a legion only
    /// when both its army and army template resolve, so legion_layout may hold fewer entries than
    /// the troop has armies.
    /// </summary>
    private class EnemyArmyDisplayData
    {
        public CampaignTroop troop;
        public Texture2D faceicon;
        public List<EnemyLegionDisplayData> legion_layout = new List<EnemyLegionDisplayData>();
    }

    /// <summary>
    /// Describes the general standing in one formation slot, keyed in group_layout by 1-based slot.
    /// gen_id is the general_book_user_army id also stored in m_gens, obj is the scene object, and
    /// need_update stays true from Init until setup_general_obj has placed a fresh object for the
    /// slot.
    /// </summary>
    private class GeneralDisplayData
    {
        public GameObject obj;
        public int gen_id;
        public int level;
        public string asset_name;
        public bool need_update;
        public int idgeneral_template;
        public _general_book_user_army gbua;
        public ushort id_armytype;
        public ushort id_skill;
        public int faceid;
        public GeneralDisplayData(int id)
        {
            Init(id);
            need_update = true;
        }
        /// <summary>
        /// Resolves the entry id through three template tables in turn: general_book_user_army,
        /// then army, then army_template. A missing link stops the chain, leaving the later fields
        /// as they were before this call and asset_name empty, which PrepareGroup treats as a bare
        /// placeholder. need_update is set either way, so calling Init on an existing slot always
        /// rebuilds its model.
        /// </summary>
        public void Init(int id)
        {
            this.gen_id = id;
            string asset_name = string.Empty;
            _general_book_user_army gbua = (_general_book_user_army)Global.getTemplate("general_book_user_army", (ushort)id);
            if (gbua != null)
            {
                _army army = (_army)Global.getTemplate("army", (uint)gbua.idarmy);
                this.gbua = gbua;
                if (army != null)
                {
                    idgeneral_template = gbua.idgenernal_template;
                    id_armytype = army.idarmy_template;
                    id_skill = army.activeskill;
                    faceid = (int)army.icon;
                    // Template 0 marks the player's own character, whose face is the player's icon
                    // rather than the army's.
                    if (gbua.idgenernal_template == 0)
                        faceid = Global.character_.icon;
                    _army_template armytemp = (_army_template)Global.getTemplate("army_template", (uint)army.idarmy_template);
                    if (armytemp != null)
                    {
                        
                        // The female model is chosen only for the player's character when the
                        // character's sex flag is false and the template has a non-empty female
                        // model name; every other case uses the male model.
                        asset_name = (gbua.idgenernal_template == 0 && !Global.character_.sex && armytemp.model_name_female.Length > 0 ? armytemp.model_name_female : armytemp.model_name_male);
                    }
                }
            }
            // The battle/ prefix is added only to a found name, so a failed lookup keeps
            // asset_name exactly string.Empty for the checks in PrepareGroup.
            if (asset_name != string.Empty)
                asset_name = "battle/" + asset_name;
            need_update = true;
            this.asset_name = asset_name;
        }
    }

    /// <summary>
    /// Update calls one handler per frame according to this state: pickOnFieldGen, dragOnFieldGen
    /// or dragNewGeneral. Only startDragOnFieldGeneral and startDragNewGeneral leave Picking, and
    /// the two drop methods return to it.
    /// </summary>
    private enum DragStat
    {
        Picking,
        DraggingField,
        DraggingNew
    }

    /// <summary>
    /// Receives the 1-based slot under the cursor and answers whether the slot highlight should be
    /// shown there.
    /// </summary>
    private delegate bool delegate_showPosEffect(int collide_location);

    /// <summary>
    /// Book id given by SetLabelGeneral; copied into book_gidBack when a battle request succeeds
    /// and handed to GeneralBookUI after a win.
    /// </summary>
    private int book_gid;
    private int devilId;
    private int lineIndex;
    /// <summary>
    /// Entry for the player's own character among this book's generals, recorded by Show.
    /// </summary>
    private _general_book_user_army mainchar;
    private UInt32 current_npc_level = 0;

    /// <summary>
    /// Upper bound on occupied slots when dragging a new general, taken from the book template's
    /// gennum in Show; it stays 0 until a template is found.
    /// </summary>
    private int GeneralSelectMaxnum;
    /// <summary>
    /// Number of picker entries marked as deployed, recounted during DrawGeneralSelect and shown
    /// beside GeneralSelectMaxnum in the header.
    /// </summary>
    private int Genselect_num;
    private int Genselect_maxnum;
    /// <summary>
    /// True from sending a battle request until its reply arrives; Show also resets it.
    /// </summary>
    private bool sended;
    /// <summary>
    /// LabelTypeBack and book_gidBack keep the label and book id from when the battle request
    /// succeeded, so WinOpen can reopen the book list with them.
    /// </summary>
    private string LabelTypeBack;
    private int book_gidBack;

    private DragStat drag_stat = DragStat.Picking;
    /// <summary>
    /// General book template id behind every lookup on this screen: the enemy troop, the eligible
    /// generals, the cooldown entry and the battle request. SetTroopid must change it before
    /// PrepareLoading, since PrepareFixAsset builds the enemy from it.
    /// </summary>
    private uint troopid = 66;
    /// <summary>
    /// Id of the general_book_user_army entry being dragged out of the picker; 0 means no such
    /// drag, and dropNewGeneral returns at once in that case.
    /// </summary>
    private int id_newgen_temp = 0;
    /// <summary>
    /// Model asset awaited for the dragged new general; create_loaded_asset swaps it in and clears
    /// the name, and dropNewGeneral clears it too.
    /// </summary>
    private string newgen_asset_name = null;
    /// <summary>
    /// Object that follows the cursor during a new-general drag: first an empty placeholder, later
    /// the loaded model.
    /// </summary>
    private GameObject new_gen_obj = null;
    private string LabelType = " ";
    private EnemyArmyDisplayData enemy_layout = new EnemyArmyDisplayData();
    /// <summary>
    /// Placed generals keyed by 1-based slot number, 1 to 16; after each PrepareGroup it mirrors
    /// the non-negative entries of m_gens.
    /// </summary>
    private Dictionary<byte, GeneralDisplayData> group_layout = new Dictionary<byte,GeneralDisplayData>();
    /// <summary>
    /// This book's general entries in the order Show collected them; the picker draws them in this
    /// order and General: tooltips index into it.
    /// </summary>
    private List<_general_book_user_army> gens = new List<_general_book_user_army>();

    /// <summary>
    /// PrepareFixAsset overwrites this with a name without the battle/ prefix, which InitScene then
    /// adds.
    /// </summary>
    private string battle_field_name = "battle/battle28"; //战场场景模型名字
    /// <summary>
    /// Formation record sent to the server: element i holds the general_book_user_army id in slot i
    /// + 1, or -1 when that slot is empty. Drops, swaps and Show write it, and PrepareGroup
    /// rebuilds the scene from it.
    /// </summary>
    private int[] m_gens = new int[16] { -1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1};
    /// <summary>
    /// Tooltip text from hovering a 3D object; Update clears it each frame, pickOnFieldGen sets it,
    /// and drawTooltips pushes it into GUI.tooltip.
    /// </summary>
    private string onfield_obj_tooltip = string.Empty;

    /// <summary>
    /// 1-based slot of the general being moved on the field, or -1 when no such drag is running.
    /// </summary>
    private int dragging_onfield_pos = -1;
    /// <summary>
    /// mc is set when a new general is released over the main character's slot, and tempcount holds
    /// the last slot the new-general drag passed over, -1 when none; dropNewGeneral uses mc to
    /// choose its message.
    /// </summary>
    private bool mc = false;
    private int tempcount = -1;

    /// <summary>
    /// Face textures keyed by general_book_user_army id, filled by create_loaded_asset as face
    /// assets load and cleared in PrepareLoading.
    /// </summary>
    private Dictionary<int, Texture2D> armyfaces = new Dictionary<int, Texture2D>();
    /// <summary>
    /// Book state carried by the last successful battle reply; BattleEnd stores it into the
    /// character's books.
    /// </summary>
    private GeneralBook temp_book = new GeneralBook();

    #region UI变量
    private _ButtonStyle Btn_zhaomu = new _ButtonStyle();
    private _ButtonStyle embattleBtn = new _ButtonStyle();
    private _ButtonStyle startEscort = new _ButtonStyle();
    private _ButtonStyle refreshGuard = new _ButtonStyle();

    private GUIStyle ui_jiangli2 = new GUIStyle();
    private GUIStyle ui_jiangli4 = new GUIStyle();
    private GUIStyle styleDi1 = new GUIStyle();
    private GUIStyle styleOnForm = new GUIStyle();
    private GUIStyle styleGenSelect = new GUIStyle();
    private GUIStyle bgStyle = new GUIStyle();

    private Texture2D generalSelectTitle;
    private Texture2D texGenSelectDi;
    private Texture2D texGenSelectZi;
    private Texture2D weizhaomu;
    private Texture2D texReadyFlag;
    private Texture2D black;

    /// <summary>
    /// Level of the current book template, refreshed each time drawTooltips(string) runs and passed
    /// to the general tooltips.
    /// </summary>
    private int curlevel;
    #endregion

    //战斗场景GameObject
    private GameObject m_Battleground;

    /// <summary>
    /// Slot highlight effect under the Attacker root; dragging_obj moves it onto the hovered slot
    /// and the drop methods hide it.
    /// </summary>
    private GameObject m_pos_eff = null;
    /// <summary>
    /// Flat box colliders, one per slot, built by InitScene; element i stands for slot i + 1 and is
    /// the raycast target for every drag and drop.
    /// </summary>
    private BoxCollider[] m_drag_indicator = new BoxCollider[16];
    /// <summary>
    /// Element 0 is the player's Attacker root and element 1 the enemy's Defender root, both
    /// children of m_Battleground.
    /// </summary>
    private GameObject[] m_ArmyFormation = new GameObject[2];
    private GameObject[] m_PosIndicator = new GameObject[4];

    public GeneralBookFormationUI()
    {
    }

    public override void Start()
    {
        visible_count = false;
        base.Start();
    }

    /// <summary>
    /// Sets the book template id; call before PrepareLoading so the enemy troop and its assets
    /// follow the new id.
    /// </summary>
    public void SetTroopid(uint id)
    {
        troopid = id;
    }

    /// <summary>
    /// Records the label and book id that WinOpen passes back to GeneralBookUI after a won battle.
    /// </summary>
    public void SetLabelGeneral(string label, int generalid)
    {
        LabelType = label;
        book_gid = generalid;
    }

    public int DevilId
    {
        set { devilId = value; }
        get { return devilId; }
    }

    public int LineIndex
    {
        set { lineIndex = value; }
        get { return lineIndex; }
    }

    /// <summary>
    /// Queues the assets this screen needs before Show; the player's face is always queued, while
    /// the UI bundles, battlefield and enemy are queued only for the GeneralBookFormation id.
    /// armyfaces is emptied so faces are taken again through AssetLoaded.
    /// </summary>
    public override void PrepareLoading(string id)
    {
        base.AddAssetSub("face" + Global.character_.icon);
        armyfaces.Clear();
        if (id == "GeneralBookFormation")
        {
            base.AddAsset("ui_main");
            base.AddAsset("ui_generalbookformation");
            PrepareFixAsset();
            CollectingStart();
        }
    }

    /// <summary>
    /// Picks the battlefield model from the battle_field template with id 19, falling back to
    /// battle1, and queues it with the grid line and slot highlight effects; it then rebuilds
    /// enemy_layout for the current troopid.
    /// </summary>
    private void PrepareFixAsset()
    {

        battle_field_name = "battle1";
        _battle_field battle_field_temp = (_battle_field)Global.getTemplate("battle_field", 19);
        if (battle_field_temp != null)
            battle_field_name = "battle" + battle_field_temp.field;
        base.AddAsset("battle/" + battle_field_name);
        base.AddAsset("battle/cubeline");
        base.AddAsset("battle/cubeff");

        enemy_layout = new EnemyArmyDisplayData();
        enemy_layout = createEnemyDisplayData(troopid);
    }

    /// <summary>
    /// Builds the enemy display from the book template for troopid: its enemyid selects a troop in
    /// the campaign with id 318, and each army of that troop becomes a legion. It returns null when
    /// the campaign, the book template or that troop is missing. Face assets for the troop and each
    /// legion, and each legion's male model, are queued so AssetLoaded can fill them in.
    /// </summary>
    private EnemyArmyDisplayData createEnemyDisplayData(uint idtroop)
    {
        uint idcaii = 318;
        _general_book_template book_temp = (_general_book_template)Global.getTemplate("general_book_template", troopid);
        _campaign camp = (_campaign)Global.getTemplate("campaign", idcaii);
        if (camp != null && book_temp != null && camp.m_troops.ContainsKey(book_temp.enemyid))
        {
            _campaign_troop troop = (_campaign_troop)(camp.m_troops[book_temp.enemyid]);
            EnemyArmyDisplayData EnemyArmy = new EnemyArmyDisplayData();
            EnemyArmy.troop = new CampaignTroop(troop, false, false);
            EnemyArmy.troop.limit_count = -1;

            AddAssetSub("face" + EnemyArmy.troop.icon);

            // Legion order follows troop.m_armys; entries whose army or army template is missing
            // are skipped without notice.
            foreach (_campaign_troop_army ta in troop.m_armys)
            {
                _army army = (_army)Global.getTemplate("army", ta.idarmy);

                if (army != null)
                {
                    EnemyLegionDisplayData Legion = new EnemyLegionDisplayData();
                    Legion.name = ta.army_name;
                    Legion.location = ta.location;
                    Legion.icon = army.icon;
                    Legion.skillid = army.activeskill;
                    AddAssetSub("face" + Legion.icon);


                    _army_template armytemp = (_army_template)Global.getTemplate("army_template", (uint)army.idarmy_template);
                    if (armytemp != null)
                    {
                        Legion.army_temp = armytemp;
                        AddAssetSub("battle/" + armytemp.model_name_male);
                        EnemyArmy.legion_layout.Add(Legion);
                    }
                }
            }
            return EnemyArmy;
        }
        return null;
    }

    /// <summary>
    /// Rebuilds the enemy models under the Defender root; earlier children are destroyed first so
    /// repeated Show calls do not stack copies. A model is created here only if its asset can
    /// already be instantiated; a legion left without children is filled later by
    /// create_loaded_asset when that asset arrives.
    /// </summary>
    private void create_enemy_model()
    {
        if (m_ArmyFormation[1] != null)
        {
            foreach (Transform trans in m_ArmyFormation[1].transform)
                GameObject.Destroy(trans.gameObject);
        }
        float[] axis_x = new float[5] { 
            0, -0.7f, 0.7f, -0.7f, 0.7f
        };
        float[] axis_z = new float[5] {
            0,  0.7f, 0.7f,-0.7f,-0.7f
        };

        float[] axis_v3_x = new float[3] {
             0 , -0.7f, 0.7f
        };
        float[] axis_v3_z = new float[3] {
             0.7f ,-0.7f,-0.7f
        };

        foreach (EnemyLegionDisplayData Legion in enemy_layout.legion_layout)
        {
            _army_template armytemp = Legion.army_temp;
            if (armytemp == null)
                continue;
            // Enemy locations are 0-based, unlike the 1-based player slots.
            int row = Legion.location / 4;
            int column = Legion.location % 4;
            GameObject legion_obj = new GameObject(Legion.name);
            legion_obj.transform.parent = m_ArmyFormation[1].transform;
            // The x offset is negated because the enemy side is not rotated, while the player side
            // is turned 180 degrees; both grids then show column 0 on the same screen side.
            // Example: location 5 gives row 1, column 1, so x = 1.5 and z = 1.5.
            legion_obj.transform.localPosition = new Vector3((-4.5f + column * 3.0f) * -1, 0, 4.5f - row * 3.0f);
	        legion_obj.transform.localRotation = Quaternion.identity;
            // The 2.5 × 2.5 collider nearly fills the 3-unit cell, so hovering almost anywhere on
            // the legion's cell shows its tooltip.
            Legion.collider = legion_obj.AddComponent<BoxCollider>();
            Legion.collider.size = new Vector3(2.5f, 0.5f, 2.5f);
            Legion.collider.center = new Vector3(0, 0.25f, 0);
			Legion.collider.isTrigger = true;

            // The model count is forced to 1, so only the first entries of the offset tables are
            // used: index 0 gives offset (0, 0) from axis_x/axis_z.
            armytemp.model_num = 1; //set army model count
            for (int index = 0; index < armytemp.model_num; index++)
            {
                GameObject model_obj = BaseAsset.Instantiate_mainAsset("battle/" + armytemp.model_name_male) as GameObject;
                if (model_obj != null)
                {
                    Vector3 v3_temp = model_obj.transform.localPosition;
                    Quaternion qua_temp = model_obj.transform.localRotation;
                    model_obj.transform.parent = legion_obj.transform;
                    // With three models the triangle offsets in axis_v3_* apply; otherwise the
                    // square layout in axis_x/axis_z, which holds at most five models.
                    model_obj.transform.localPosition = v3_temp + new Vector3(armytemp.model_num == 3 ? axis_v3_x[index] : axis_x[index], 0, armytemp.model_num == 3 ? axis_v3_z[index] : axis_z[index]);
                    model_obj.transform.localRotation = qua_temp;

                    AnimationTest animation_obj = model_obj.GetComponent<AnimationTest>();
                    if (animation_obj != null)
                        animation_obj.enabled = false;
                }
            }
        }
		// Layer 9 matches the layer given to the Attacker root in InitScene.
		BaseAsset.SetLayerRecursively(m_ArmyFormation[1], 9);
    }

    /// <summary>
    /// Brings the scene into line with m_gens in three passes: drop slots whose m_gens entry became
    /// -1, re-initialise or create an entry for each filled slot, then rebuild the models marked
    /// need_update. It does nothing while the component is disabled. dropNewGeneral and
    /// OnFormationUIClose call StartLoadingSub right after it to load what it queued.
    /// </summary>
    public void PrepareGroup()
    {
        if(!enabled)
            return;
        List<byte> del_positions = new List<byte>();
        foreach (var de in group_layout)
        {
            // group_layout keys are 1-based slot numbers while m_gens is 0-based, so key k maps to
            // m_gens[k - 1]; key 1 reads m_gens[0].
            if (m_gens[de.Key - 1] == -1)
            {
                GameObject.Destroy(de.Value.obj);
                del_positions.Add(de.Key);
            }
        }
        // Removal happens after the scan because a Dictionary cannot be changed while it is being
        // enumerated.
        for (int i = 0; i < del_positions.Count; i++)
            group_layout.Remove(del_positions[i]);
        for (int i = 0; i < 16; i++)
        {
            if (m_gens[i] != -1)
            {
                // An existing slot entry is re-initialised in place so its GameObject stays until
                // the new model arrives; Init sets need_update so the model is rebuilt.
                if (group_layout.ContainsKey((byte)(i + 1)))
                    group_layout[(byte)(i + 1)].Init(m_gens[i]);
                else
                    group_layout[(byte)(i + 1)] = new GeneralDisplayData(m_gens[i]);
            }
        }
        foreach(var de in group_layout)
        {
            if (de.Value.need_update)
            {
                // An entry with no model name gets an empty placeholder object with a collider at
                // once, since no asset load would ever call back for it.
                if (de.Value.asset_name == string.Empty)
                {
                    GameObject.Destroy(de.Value.obj);
                    setup_general_obj(de.Key, de.Value, null);
                }
                else
                {
                    // Entries with a model wait for AssetLoaded, which replaces the object once
                    // the asset of that name finishes loading.
                    AddAssetSub(de.Value.asset_name);
                }
            }
		}
		current_npc_level = Global.character_.convoy.npc_level;
    }

    /// <summary>
    /// Places an object in a formation slot: with a null gen_obj it creates an empty one named
    /// after the general id, adds a trigger collider when none is present, disables AnimationTest,
    /// and parents it under the Attacker root at the slot's grid position. Clearing need_update
    /// keeps create_loaded_asset from replacing the object again on a later load of the same asset.
    /// </summary>
    private void setup_general_obj(byte location, GeneralDisplayData gdata, GameObject gen_obj)
    {
        if (gen_obj == null)
            gen_obj = new GameObject("genid:" + gdata.gen_id);
        // This 0.8 × 1.5 × 0.8 box is what pickOnFieldGen raycasts to hover or pick up the
        // general; loaded models that already carry a collider keep their own.
        if (gen_obj.collider == null)
        {
            BoxCollider bc = gen_obj.AddComponent<BoxCollider>();
            bc.size = new Vector3(0.8f, 1.5f, 0.8f);
            bc.center = new Vector3(0, 0.75f, 0);
            bc.isTrigger = true;
        }

        AnimationTest animation = gen_obj.GetComponent<AnimationTest>();
        if (animation != null)
            animation.enabled = false;
        // The layer is copied from the Attacker root so the general sits on the same layer as the
        // rest of the formation.
        BaseAsset.SetLayerRecursively(gen_obj, m_ArmyFormation[0].layer);
        gen_obj.transform.parent = m_ArmyFormation[0].transform;
        int row = (location - 1) / 4;
        int column = (location - 1) % 4;
        // Slots lie on a 4×4 grid with 3-unit spacing centred on the formation root; example:
        // location 1 is (-4.5, 0, 4.5) and location 16 is (4.5, 0, -4.5).
        gen_obj.transform.localPosition = new Vector3(-4.5f + column * 3.0f, 0, 4.5f - row * 3.0f);
        gen_obj.transform.localRotation = Quaternion.identity;
        gdata.obj = gen_obj;
        gdata.need_update = false;
    }

    /// <summary>
    /// Called for each asset that finishes loading; all handling is in create_loaded_asset.
    /// </summary>
    protected override void AssetLoaded(string AssetName)
    {
        create_loaded_asset(AssetName);
    }

    /// <summary>
    /// Offers one loaded asset to every consumer in turn: formation slots waiting for that model,
    /// enemy legions still without children, the dragged new general, and, for face assets, the
    /// picker's face table. Each slot that names this asset gets its own instance.
    /// </summary>
    private void create_loaded_asset(string AssetName)
    {
        foreach (var de in group_layout)
        {
            if (de.Value.need_update && de.Value.asset_name == AssetName)
            {
                GameObject.Destroy(de.Value.obj);
                setup_general_obj(de.Key, de.Value, BaseAsset.Instantiate_mainAsset(AssetName) as GameObject);
            }
        }
        float[] axis_x = new float[5] { 
            0, -0.7f, 0.7f, -0.7f, 0.7f
        };
        float[] axis_z = new float[5] {
            0,  0.7f, 0.7f,-0.7f,-0.7f
        };

        float[] axis_v3_x = new float[3] {
             0 , -0.7f, 0.7f
        };
        float[] axis_v3_z = new float[3] {
             0.7f ,-0.7f,-0.7f
        };

        foreach (EnemyLegionDisplayData Legion in enemy_layout.legion_layout)
        {
            // A legion whose collider object already has children already holds its model, so a
            // second load of the same asset adds no duplicates.
            if (Legion.collider.transform.childCount == 0 && AssetName == "battle/" + Legion.army_temp.model_name_male )
            {
                for (int index = 0; index < Legion.army_temp.model_num; index++)
                {
                    GameObject model_obj = BaseAsset.Instantiate_mainAsset(AssetName) as GameObject;
                    if (model_obj != null)
                    {
                        Vector3 v3_temp = model_obj.transform.localPosition;
                        Quaternion qua_temp = model_obj.transform.localRotation;
                        model_obj.transform.parent = Legion.collider.transform;
                        model_obj.transform.localPosition = v3_temp + new Vector3(Legion.army_temp.model_num == 3 ? axis_v3_x[index] : axis_x[index], 0, Legion.army_temp.model_num == 3 ? axis_v3_z[index] : axis_z[index]);
                        model_obj.transform.localRotation = qua_temp;

                        AnimationTest animation_obj = model_obj.GetComponent<AnimationTest>();
                        if (animation_obj != null)
                            animation_obj.enabled = false;
                    }
                }
            }
        }

        
        // The asset for the dragged new general may finish loading mid-drag; the placeholder is
        // swapped for the real model at the same world position.
        if (newgen_asset_name == AssetName)
        {
            GameObject tempgen_obj = BaseAsset.Instantiate_mainAsset(AssetName) as GameObject;
            if (tempgen_obj != null)
            {
                BaseAsset.SetLayerRecursively(tempgen_obj, 9);
                tempgen_obj.transform.parent = m_ArmyFormation[0].transform;
                tempgen_obj.transform.position = new_gen_obj.transform.position;
                tempgen_obj.transform.localRotation = Quaternion.identity;
                AnimationTest animation = tempgen_obj.GetComponent<AnimationTest>();
                if (animation != null)
                    animation.enabled = false;
                GameObject.Destroy(new_gen_obj);
                new_gen_obj = tempgen_obj;
            }
            // The name is cleared even when instantiation fails, so a later load of the same asset
            // leaves the placeholder alone.
            newgen_asset_name = null;
        }

        // Face textures are mapped per army entry; the main character entry (template 0) always
        // uses the player's own face instead of the army icon.
        if (AssetName.Contains("face"))
        {
            foreach (_general_book_user_army tm in gens)
            {
                // Any face asset adds the player's face for the main character's entry, that face
                // having been queued by PrepareLoading; the ContainsKey checks keep each id to one
                // texture.
                if (tm.idgenernal_template == 0 && !armyfaces.ContainsKey(tm.id))
                {
                    armyfaces.Add(tm.id, BaseAsset.LoadTexture("face" + Global.character_.icon));
                    continue;
                }

                _army army = (_army)Global.getTemplate("army", (uint)tm.idarmy);
                if (army != null && !armyfaces.ContainsKey(tm.id))
                {

                    // Other entries take a face only from the asset whose name matches their army
                    // icon, so each face load fills just the entries that share it.
                    if (AssetName == "face" + army.icon)
                        armyfaces.Add(tm.id, BaseAsset.LoadTexture(AssetName));
                }
            }
        }
    }
    
    /// <summary>
    /// Opens the screen: base.Show, UI resources, then the scene, which must exist before
    /// PrepareGroup because setup_general_obj parents generals under the Attacker root. gens is
    /// rebuilt from every general_book_user_army entry whose idgen equals troopid, in the table's
    /// enumeration order. sended is reset so the challenge button works again.
    /// </summary>
    protected override void Show()
    {
        base.Show();
        sended = false;
        InitUIResource();
        InitScene();
        Visible();
        Enable();

        Hashtable gens_table = Global.getTemplates("general_book_user_army");
        gens.Clear();
        _general_book_template tempbook = (_general_book_template)Global.getTemplate("general_book_template", troopid);

        foreach (var obj in gens_table.Values)
        {
            _general_book_user_army gbua = (_general_book_user_army)obj;
            if (gbua.idgen == troopid)
            {
                gens.Add(gbua);
                if (gbua.idgenernal_template == 0)
                {
                    // The main character is put in slot 1 only if it is not already placed
                    // somewhere in m_gens.
                    bool gennot = false;
                    foreach(int i in m_gens)
                        if (i == gbua.id)
                        {
                            gennot = true;
                            break;
                        }
                    if(!gennot)
                        m_gens[0] = gbua.id;
                    mainchar = gbua;
                }
            }
        }

        // Without a book template GeneralSelectMaxnum keeps its previous value.
        if (tempbook != null)
            GeneralSelectMaxnum = tempbook.gennum;
        PrepareGroup();
    }
    
    /// <summary>
    /// Removes the scene so the next InitScene builds it anew; m_gens is left as is, so the placed
    /// formation returns on the next Show unless _return or BattleEndReturn cleared it.
    /// </summary>
    public override void Destroy()
    {
        base.Destroy();
        GameObject.Destroy(m_Battleground);
        m_Battleground = null;
        group_layout.Clear();
    }

    /// <summary>
    /// The picker's opacity moves toward its target at 5 units per second, so a full fade between 1
    /// and 0 takes 0.2 s; startDragNewGeneral sets the target to 0 and dropNewGeneral back to 1.
    /// </summary>
    private float gen_select_alpha = 1;
    private float gen_select_target_alpha = 1;
    void Update()
    {
        if (!Mathf.Approximately(gen_select_alpha, gen_select_target_alpha))
        {
            gen_select_alpha = Mathf.MoveTowards(gen_select_alpha, gen_select_target_alpha, Time.deltaTime * 5.0f);
        }

        onfield_obj_tooltip = string.Empty;
        switch (drag_stat)
        {
            case DragStat.Picking:
                pickOnFieldGen();
                break;
            case DragStat.DraggingField:
                dragOnFieldGen();
                break;
            case DragStat.DraggingNew:
                dragNewGeneral();
                break;
        }
    }

    /// <summary>
    /// Casts one ray from the cursor each frame. The first placed general whose collider is hit
    /// either starts a field drag on mouse-down or sets a MineG: tooltip with its slot number;
    /// enemy legions are then tested, and a hit there overwrites the tooltip with the FieldGen:
    /// form. It returns at once when there is no main camera.
    /// </summary>
    private void pickOnFieldGen()
    {
        bool anybody = false;
        if (Camera.main == null)
            return;
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        foreach (var de in group_layout)
        {
            RaycastHit hitInfo;
            if (de.Value.obj != null && de.Value.obj.collider != null && de.Value.obj.collider.Raycast(ray, out hitInfo, Mathf.Infinity))
            {
                if (Input.GetMouseButtonDown(0))
                {
                    startDragOnFieldGeneral(de.Key);
                    break;
                }
                else{
                    // Positive templates and the main character (0) get the same tooltip; -2 gets
                    // it only when the convoy NPC and its army both resolve, and other values get
                    // none.
                    if(de.Value.idgeneral_template > 0)
                    {
                            onfield_obj_tooltip = "MineG:" + de.Key;
                    }
                    else if (de.Value.idgeneral_template == 0)
                    {
                        onfield_obj_tooltip = "MineG:" + de.Key;
                    }
                    else if (de.Value.idgeneral_template == -2)
                    {
                        _convoy_npc npc = (_convoy_npc)Global.getTemplate("convoy_npc", Global.character_.convoy.npc_level);
                        if(npc != null)
                        {
                            _army army_temp = (_army)Global.getTemplate("army", npc.idarmy);
                            if(army_temp != null)
                            {
                                onfield_obj_tooltip = "MineG:" + de.Key;
                            }
                        }
                    }
                }
                anybody = true;
                break;
            }
        }
        foreach (EnemyLegionDisplayData legion in enemy_layout.legion_layout)
        {
            RaycastHit hitInfo;
            if (legion.collider.Raycast(ray, out hitInfo, Mathf.Infinity))
            {
                onfield_obj_tooltip = "FieldGen:" + legion.name + "|" + enemy_layout.troop.level + "|"
                    + legion.icon + "|" + legion.color + "|" + legion.army_temp.id + "|" + legion.skillid;
                break;
            }
        }
    }

    /// <summary>
    /// Starts dragging a picker entry: it records the entry id, queues the male model of its army
    /// template and starts loading at once, with an empty new_gen object following the cursor until
    /// create_loaded_asset replaces it. If the army is missing it returns after recording the id
    /// without changing state; if only the template is missing the drag still starts without
    /// creating a new object.
    /// </summary>
    private void startDragNewGeneral(int idtemp)
    {
        if (!this.IsEnable())
            return;
        _general_book_user_army tm = (_general_book_user_army)Global.getTemplate("general_book_user_army", (uint)idtemp);
        if (tm != null)
        {
            id_newgen_temp = idtemp;
            _army army = (_army)Global.getTemplate("army", (uint)tm.idarmy);
            if (army == null)
                return;
            _army_template armytemp = (_army_template)Global.getTemplate("army_template", army.idarmy_template);
            if (armytemp != null)
            {
                newgen_asset_name = "battle/" + armytemp.model_name_male;
                if (new_gen_obj != null)
                    GameObject.Destroy(new_gen_obj);
                new_gen_obj = new GameObject("new_gen");
                AddAssetSub(newgen_asset_name);
                StartLoadingSub();
            }
            gen_select_target_alpha = 0;
            drag_stat = DragStat.DraggingNew;
        }
    }

    /// <summary>
    /// Only records the slot and switches state; dragOnFieldGen moves the object from the next
    /// frame on.
    /// </summary>
    private void startDragOnFieldGeneral(byte pos)
    {
        if (!this.IsEnable())
            return;
        drag_stat = DragStat.DraggingField;
        dragging_onfield_pos = pos;
    }

    /// <summary>
    /// Runs each frame of a field drag: on release it drops, otherwise it moves the slot's object
    /// with the cursor; the highlight shows on every slot because moving a placed general accepts
    /// any target.
    /// </summary>
    private void dragOnFieldGen()
    {
        if (dragging_onfield_pos < 0)
            return;
        if (Input.GetMouseButtonUp(0))
        {
            dropOnFieldGeneral();
            return;
        }
        byte thispos = (byte)dragging_onfield_pos;
        if(group_layout.ContainsKey(thispos))
            dragging_obj(group_layout[thispos].obj, new delegate_showPosEffect(drag_onfield_gen_show_pos));

    }

    private void dragNewGeneral()
    {
        if (Input.GetMouseButtonUp(0))
        {
            // Dropping onto the slot held by the main character sets mc so dropNewGeneral shows
            // the main-character message rather than the slot-limit one.
            if(tempcount != -1 && group_layout.ContainsKey((byte)tempcount) && group_layout[(byte)tempcount].idgeneral_template == 0)
            {
                mc = true;
                tempcount = -1;
            }
            dropNewGeneral();
            return;
        }
        dragging_obj(new_gen_obj, new delegate_showPosEffect(drag_new_gen_show_pos));
    }

    /// <summary>
    /// Decides whether a new general may land on collide_location and records that slot in
    /// tempcount. already_place collects the slots holding a positive gen_id.
    /// </summary>
    private bool drag_new_gen_show_pos(int collide_location)
    {
        List<byte> already_place = new List<byte>();
        foreach(var de in group_layout)
        {
            if(de.Value.gen_id > 0)
                already_place.Add(de.Key);
        }
        // The last slot under the cursor is kept so the drop can tell whether it landed on the
        // main character.
        tempcount = collide_location;
        // A new general may go only to an empty slot while fewer than GeneralSelectMaxnum slots
        // are filled; the main character's slot always refuses.
        if (already_place.Count >= GeneralSelectMaxnum || group_layout.ContainsKey((byte)collide_location))
        {
            // An occupied slot accepts when its general has a positive gen_id, so the drop
            // replaces that general even when the limit is reached; example: with
            // GeneralSelectMaxnum 3 and slots 1 (main character), 5 and 6 filled, slot 5 accepts
            // while slots 1 and 7 refuse.
            if(group_layout.ContainsKey((byte)collide_location))
            {
              if(group_layout[(byte)collide_location].idgeneral_template == 0)
              {
                  return false;
              }
                return already_place.Contains((byte)collide_location);
            }
            else
                return false;
        }

        // Reaching here means the slot is empty and the limit not yet met, so the drop is
        // accepted.
        return !group_layout.ContainsKey((byte)collide_location);
    }

    private bool drag_onfield_gen_show_pos(int collide_location)
    {
        return true;
    }

    /// <summary>
    /// Moves obj after the cursor: over a slot collider it goes to the hit point and the highlight
    /// goes to that slot if show_pos_effect accepts it, a null callback always accepting; the first
    /// slot hit in index order wins. A null obj returns at once.
    /// </summary>
    private void dragging_obj(GameObject obj, delegate_showPosEffect show_pos_effect)
    {
        if (obj == null)
            return;
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        RaycastHit hitInfo;
        int index = 0;
        for (index = 0; index < m_drag_indicator.Length; index++)
        {
            if (m_drag_indicator[index].Raycast(ray, out hitInfo, Mathf.Infinity))
            {
                // The dragged object is kept no lower than the formation plane, so hits below the
                // grid do not sink it into the ground.
                obj.transform.position = new Vector3(hitInfo.point.x, hitInfo.point.y < m_ArmyFormation[0].transform.position.y ? m_ArmyFormation[0].transform.position.y : hitInfo.point.y, hitInfo.point.z);
                if (show_pos_effect == null || show_pos_effect((index + 1)))
                {
                    m_pos_eff.SetActiveRecursively(true);
                    m_pos_eff.transform.position = m_drag_indicator[index].transform.position;
                }
                else
                    m_pos_eff.SetActiveRecursively(false);
                break;
            }
        }
        // Outside the grid the object follows the cursor where the ray meets the formation's
        // height plane; this divides by ray.direction.y, which is zero only for a ray parallel to
        // the ground.
        if (index >= m_drag_indicator.Length)
        {
            Vector3 temp = ray.GetPoint((m_ArmyFormation[0].transform.position.y - ray.origin.y) / ray.direction.y);
            obj.transform.position = temp;
            m_pos_eff.SetActiveRecursively(false);
        }
    }

    /// <summary>
    /// Finishes a field drag by snapping the general to the slot under the cursor, swapping or
    /// moving it as described below, then returns to Picking. DrawGeneralSelect also calls it
    /// before starting a new drag; with no field drag pending it returns at once.
    /// </summary>
    private void dropOnFieldGeneral()
    {
        if (dragging_onfield_pos < 0)
            return;
        byte thispos = (byte)dragging_onfield_pos;
        if (!group_layout.ContainsKey(thispos))
            return;
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        RaycastHit hitInfo;
        int index = 0;
        for (index = 0; index < m_drag_indicator.Length; index++)
        {
            if (m_drag_indicator[index].Raycast(ray, out hitInfo, Mathf.Infinity))
            {
                // The object is set to the slot centre at the formation's height before any
                // bookkeeping, so it lands in place whether it swaps, moves or stays in its own
                // slot.
                group_layout[thispos].obj.transform.position = new Vector3(m_drag_indicator[index].transform.position.x, m_ArmyFormation[0].transform.position.y, m_drag_indicator[index].transform.position.z);
                byte placepos = (byte)(index + 1);
                // Dropping a general on its own slot only snaps it back to the slot centre.
                if (thispos != placepos)
                {
                    // Dropping on an occupied slot swaps the two generals, in both group_layout
                    // and m_gens, and moves the other general's model to the vacated slot.
                    if (group_layout.ContainsKey(placepos))
                    {
                        GeneralDisplayData gd = group_layout[placepos];
                        group_layout[placepos] = group_layout[thispos];
                        // The character's convoy records the moving general at placepos.
                        Global.character_.convoy.setGen(placepos, group_layout[placepos].gen_id);
                        if (gd != null)
                        {
                            int row = (thispos - 1) / 4;
                            int column = (thispos - 1) % 4;
                            // The displaced general goes to the vacated slot by the same row and
                            // column formula as setup_general_obj; example: slot 6 gives row 1,
                            // column 1, so (-1.5, 0, 1.5).
                            gd.obj.transform.localPosition = new Vector3(-4.5f + column * 3.0f, 0, 4.5f - row * 3.0f);
                        }
                        group_layout[thispos] = gd;
                        int current_gen = m_gens[thispos - 1];
                        m_gens[thispos - 1] = gd.gen_id;
                        m_gens[placepos - 1] = current_gen;
                    }
                    else
                    {
                        // Dropping on an empty slot moves the entry and marks the old slot -1 in
                        // m_gens.
                        group_layout[placepos] = group_layout[thispos];
                        group_layout.Remove(thispos);
                        m_gens[placepos - 1] = group_layout[placepos].gen_id;
                        m_gens[thispos - 1] = -1;
                    }
                }
                break;
            }
        }
        // A drop off the grid snaps the general back to its original slot.
        if (index >= m_drag_indicator.Length)
        {
            int row = (thispos - 1) / 4;
            int column = (thispos - 1) % 4;
            group_layout[thispos].obj.transform.localPosition = new Vector3(-4.5f + column * 3.0f, 0, 4.5f - row * 3.0f);
        }
        drag_stat = DragStat.Picking;
        m_pos_eff.SetActiveRecursively(false);
        dragging_onfield_pos = -1;
    }

    /// <summary>
    /// Ends a new-general drag. Over a slot that still passes drag_new_gen_show_pos it writes the
    /// id into m_gens and lets PrepareGroup and StartLoadingSub place the model; a refused slot
    /// shows a message, and a release off the grid discards the general. After the first check it
    /// always restores the picker, returns to Picking and destroys the dragged object.
    /// </summary>
    private void dropNewGeneral()
    {
        if (id_newgen_temp == 0)
            return;
        if (m_pos_eff.active)
        {
            m_pos_eff.SetActiveRecursively(false);
        }
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        RaycastHit hitInfo;
        int index = 0;
        for (index = 0; index < m_drag_indicator.Length; index++)
        {
            if (m_drag_indicator[index].Raycast(ray, out hitInfo, Mathf.Infinity))
            {
                // The slot rule is checked again at drop time, since the effect shown during the
                // drag may be out of date.
                if (drag_new_gen_show_pos(index + 1))
                {
                    // index is 0-based, matching m_gens, while the slot rule above took index + 1.
                    m_gens[index] = id_newgen_temp;
                    PrepareGroup();
                    StartLoadingSub();
                }
                else if (mc)
                {
                    mc = false;
                    tempcount = -1;
                    __BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str(20247), rmg);
                }
                else
                {
                    __BaseUI.GetMessageBox().setMessage(string.Empty, string.Format(__BaseUI.load_str(15506), GeneralSelectMaxnum), rmg);
                }
                break;
            }
        }
        gen_select_target_alpha = 1;
        drag_stat = DragStat.Picking;
        id_newgen_temp = 0;
        GameObject.Destroy(new_gen_obj);
        new_gen_obj = null;
        newgen_asset_name = null;
    }

    /// <summary>
    /// Loads textures and button skins from the bundles queued in PrepareLoading and rebuilds the
    /// shared bottom and right button lists, clearing them first so repeated Show calls do not
    /// duplicate buttons.
    /// </summary>
    private void InitUIResource()
    {
        styleOnForm.alignment = TextAnchor.LowerLeft;
        styleOnForm.fontStyle = FontStyle.Bold;

        AssetBundle ab = BaseAsset.was.GetAsset("ui_generalbookformation");

        startEscort.make(ab, "button_tiaozhan");

        weizhaomu = ab.Load("ui_zi_weizhaomu") as Texture2D;
        black = ab.Load("ui_mengban") as Texture2D;

        Btn_zhaomu.make(ab, "button_zhaomu");

        AssetBundle ab_share = BaseAsset.was.GetAsset("ui_main");

        bgStyle.normal.background = ab_share.Load("ui_zhu_bar1") as Texture2D;
        bgStyle.border = new RectOffset(30, 30, 30, 30);
        __BaseUI.btnBottom.Clear();
        _ButtonMain btn;
        btn = new _ButtonMain(ab_share, "icon_hufu", "amulet", 62, _iconMask, MainUI._amulet, MainUI.checkUI); __BaseUI.btnBottom.Add(btn);
        btn = new _ButtonMain(ab_share, "icon_lingshou", "army_spirit", 62, _iconMask, MainUI._army_spirit, MainUI.checkSpirit); __BaseUI.btnBottom.Add(btn);
        btn = new _ButtonMain(ab_share, "icon_lingshou", "spirit2", 62, _iconMask, MainUI._spirit2, MainUI.checkSpirit2); __BaseUI.btnBottom.Add(btn);
        btn = new _ButtonMain(ab_share, "icon_zhuangbei", "general_person", 62, _iconMask, MainUI._general_person, MainUI.checkUI); __BaseUI.btnBottom.Add(btn);
        btn = new _ButtonMain(ab_share, "icon_zhaomu", "army_recruit", 62, _iconMask, MainUI._army_recruit, MainUI.checkUI); __BaseUI.btnBottom.Add(btn);
        btn = new _ButtonMain(ab_share, "icon_buzhen", "formation", 62, _iconMask, MainUI._formation, MainUI.checkUI); __BaseUI.btnBottom.Add(btn);

        __BaseUI.btnRight.Clear();
        // The right bar holds only the return button, which calls _return.
        btn = new _ButtonMain(_texReturn, "", 62, _iconMask2, _return, null); __BaseUI.btnRight.Add(btn);

        generalSelectTitle = ab.Load("ui_bar3") as Texture2D;
        texGenSelectZi = ab.Load("ui_zi_chuzhan") as Texture2D;

        styleDi1.normal.background = ab.Load("ui_di1") as Texture2D;
        styleDi1.border = new RectOffset(17, 17, 17, 17);

        AssetBundle ab2 = BaseAsset.was.GetAsset("ui_share2");

        texGenSelectDi = ab2.Load("ui_buzhen_icon2") as Texture2D;

        styleGenSelect.hover.background = ab2.Load("ui_buzhen_icon_hover") as Texture2D;
    }

    /// <summary>
    /// Draws the screen each GUI pass: controls are drawn with __BaseUI.my_enabled following
    /// IsEnable, which is set back to true before the tooltips are drawn.
    /// </summary>
    protected override void Web_OnGUI()
    {
        GUI.depth = __BaseUI.UIDepth_Announce;
        __BaseUI.my_enabled = IsEnable();
        draw_bottom_bar_phone();
        draw_right_bar_phone();
        DrawDetail();
        __BaseUI.my_enabled = true;
        drawTooltips();
    }

    /// <summary>
    /// A hovered 3D object's tooltip replaces any IMGUI tooltip, holding the left button hides
    /// tooltips, and the tooltip window is updated only on Repaint events.
    /// </summary>
    public override void drawTooltips()
    {
        if (this.IsEnable())
        {
            if (onfield_obj_tooltip != string.Empty)
                GUI.tooltip = onfield_obj_tooltip;
            TooltipUI tooltip = __BaseUI.GetTooltipUI();
            if (Input.GetMouseButton(0))
                GUI.tooltip = string.Empty;
            if (Event.current.type == EventType.Repaint && GUI.tooltip != string.Empty)
            {
                TooltipUI.setTooltip(this, GUI.tooltip, true);
            }
        }
    }

    /// <summary>
    /// Shows the tooltip named by a tagged string: General: carries an index into gens, MineG: a
    /// 1-based slot in group_layout, and FieldGen: an enemy legion's fields separated by '|'.
    /// curlevel is refreshed from the book template before any of them is drawn.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        TooltipUI tooltip = __BaseUI.GetTooltipUI();
        _general_book_template gtp = (_general_book_template)Global.getTemplate("general_book_template", troopid);
        if(gtp != null)
            curlevel = gtp.level;
        if (tip.Contains("General:"))
        {
            // The General: index points into gens, in the order the picker drew them.
            ushort idx = ushort.Parse(tip.Replace("General:", string.Empty));
            // armyfaces is read without a check; the picker attaches General: only to icons drawn
            // from armyfaces.
            tooltip.ShowTooltipGR_2(tt_owner, (uint)gens[idx].idgenernal_template, armyfaces[gens[idx].id], false, (uint)gens[idx].idarmy, curlevel, true);
        }
        else if (tip.Contains("MineG:"))
        {
            // A slot emptied after the tooltip was set is skipped by the ContainsKey test.
            byte idx = byte.Parse(tip.Replace("MineG:", string.Empty));
            if (group_layout.ContainsKey(idx))
            {
                tooltip.ShowTooltipGR_2(tt_owner, (uint)group_layout[idx].idgeneral_template, null, false, (uint)group_layout[idx].gbua.idarmy, curlevel, true);
            }
        }
        else if (tip.Contains("FieldGen:"))
        {
            // Enemy tooltips carry six '|'-separated fields: name, level, icon, color, army
            // template id and skill id.
            string[] temp_str = tip.Replace("FieldGen:", string.Empty).Split("|".ToCharArray());
            // A two-field form carries a general template id and a level and shows the template
            // tooltip instead.
            if (temp_str.Length == 2)
            {
                ushort idx = ushort.Parse(temp_str[0]);
                int wannalevel = int.Parse(temp_str[1]);
                tooltip.ShowTooltipGeneralByTemplate("convoy", idx, wannalevel);
            }
            else if (temp_str.Length == 6)
            {
                int level = int.Parse(temp_str[1]);
                int armyid = int.Parse(temp_str[2]);
                byte color = byte.Parse(temp_str[3]);
                ushort armytype = ushort.Parse(temp_str[4]);
                ushort skillid = ushort.Parse(temp_str[5]);
                tooltip.ShowTooltipGeneral("convoy", temp_str[0], level, armyid, color, armytype, skillid);
            }
           
        }
    }

    /// <summary>
    /// Builds the battlefield once and reuses it until Destroy: the Attacker root sits 8 units
    /// forward and turned 180 degrees, the Defender root 8 units back and unturned, and 16 slot
    /// colliders lie on the Attacker grid. When the scene already exists it only hides the
    /// highlight. Enemy models are rebuilt each time.
    /// </summary>
    private void InitScene()
    {
        if (m_Battleground == null)
        {
            m_Battleground = BaseAsset.Instantiate_mainAsset("battle/" + battle_field_name) as GameObject;
            // A missing battlefield asset still yields an empty root, so the formation roots have
            // a parent.
            if (m_Battleground == null)
                m_Battleground = new GameObject();
            CloseGlobalFog(m_Battleground);
            m_Battleground.transform.parent = this.transform;



            m_ArmyFormation[0] = new GameObject("Attacker");
            m_ArmyFormation[0].transform.parent = m_Battleground.transform;
            m_ArmyFormation[0].transform.localPosition = new Vector3(0.0f, 0.0f, 8.0f);
            m_ArmyFormation[0].transform.localEulerAngles = new Vector3(0.0f, 180f, 0.0f);
			m_ArmyFormation[0].layer = 9;
            // A missing effect asset leaves an empty cubeff object, so later SetActiveRecursively
            // calls have a target.
            m_pos_eff = BaseAsset.Instantiate_mainAsset("battle/cubeff") as GameObject;
            if (m_pos_eff == null)
                m_pos_eff = new GameObject("cubeff");
            m_pos_eff.SetActiveRecursively(false);
            m_pos_eff.transform.parent = m_ArmyFormation[0].transform;


            for (int i = 0; i < 16; i++)
            {
                GameObject drag_indicator = new GameObject();
                drag_indicator.transform.parent = m_ArmyFormation[0].transform;
                m_drag_indicator[i] = drag_indicator.AddComponent<BoxCollider>();
				m_drag_indicator[i].isTrigger = true;
                int row = i / 4;
                int column = i % 4;
                m_drag_indicator[i].transform.localPosition = new Vector3(-4.5f + column * 3.0f, 0, 4.5f - row * 3.0f);
                // Zero height makes each slot a flat 3 × 3 plate; with centres 3 units apart the
                // 16 plates tile a 12 × 12 area without gaps.
                m_drag_indicator[i].size = new Vector3(3.0f, 0.0f, 3.0f);
                m_drag_indicator[i].center = Vector3.zero;
            }

            m_ArmyFormation[1] = new GameObject("Defender");
            m_ArmyFormation[1].transform.parent = m_Battleground.transform;
            m_ArmyFormation[1].transform.localPosition = new Vector3(0.0f, 0.0f, -8.0f);
            m_ArmyFormation[1].transform.localEulerAngles = new Vector3(0.0f, 0f, 0.0f);

        }
		else if(m_pos_eff != null)
			m_pos_eff.SetActiveRecursively(false);

        create_enemy_model();
    }

    void draw_bottom_bar()
    {
        int active = 0;
        foreach (_ButtonMain bm in __BaseUI.btnRight)
        {
            BeginGroup(_rectRB(78, 83 + active * 62, 75, 75));
            if (bm.Button(_rect(8, 7, 59, 59)))
                active++;
            EndGroup();
        }
        float offset = 78;
        foreach (_ButtonMain bm in __BaseUI.btnBottom)
        {
            BeginGroup(_rectRB(offset + bm.offset, 92, 92, 84));
            if (bm.Button(_rect(12, 15, 54, 66)))
                offset += bm.offset;
            EndGroup();
        }
    }

    /// <summary>
    /// 关闭UI
    /// </summary>
    private void _return()
    {
        // Clearing m_gens on leaving means the next visit starts from an empty formation apart
        // from the main character.
        for (int i = 0; i < 16; i++)
            m_gens[i] = -1;
        // Returns to the level stored as the previous main UI, or to Campaign when there is none
        // or it was Login.
        RootMessenger mainUI=BaseAsset.lds.GetOldMainUI();

		BaseAsset.lds.SetOldUI(rmg);
        if (mainUI == null||mainUI.LevelID=="Login")
            GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("Campaign", rmg);
        else
            GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel(mainUI.LevelID,rmg);
		
		// OnClose is queued on the root UI rather than called here, and cleared so it runs only
		// once.
		if(OnClose != null) 
		{
			BaseUI.GetRootUI().add_UIFunc(OnClose);
			OnClose = null;
		}
    }

    /// <summary>
    /// 战斗结束返回
    /// </summary>
    private void BattleEndReturn()
    {
        // Same reset and level change as _return, but OnClose is called directly and kept.
        for (int i = 0; i < 16; i++)
            m_gens[i] = -1;
        RootMessenger mainUI = BaseAsset.lds.GetOldMainUI();
        BaseAsset.lds.SetOldUI(rmg);

        if (mainUI == null||mainUI.LevelID=="Login")
            GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("Campaign", rmg);
        else
            GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel(mainUI.LevelID,rmg);
		
		if (OnClose != null)
		{
			OnClose();
		}
    }

    /// <summary>
    /// Stores the callback that _return and BattleEndReturn run when this screen is left.
    /// </summary>
    public void set_OnClose(delegate_OnClose ocl)
    {
        OnClose = ocl;
    }

    /// <summary>
    /// Draws the challenge button and the picker. A press sends the battle request unless the
    /// character holds this book with a cooldown later than now, in which case a message box names
    /// the general, the failure count and the remaining time, and EnableAll runs when it closes.
    /// </summary>
    private void DrawDetail()
    {
        if (startEscort.Button(true, _rectLC(Screen.width / 2 - 45, 45, 91, 91), ""))
        {
            if (Global.character_.generalbooks.ContainsKey((ushort)troopid))
            {
                
                // A book still on cooldown shows the remaining time and failure count instead of
                // sending a battle request.
                if (((Database._character_general_book)Global.character_.generalbooks[(ushort)troopid]).cd > TimeUtil.Now)
                {
                    _general_template gt = (_general_template)Global.getTemplate("general_template", troopid);
                    if (gt != null)
                    {
                        // The remaining time is cd minus the current time, cast to int; example: a
                        // cd 600 ahead of TimeUtil.Now is formatted by getFormatTime(600).
                        string str = __BaseUI.format("battle_cd", new object[] { gt.name, ((Database._character_general_book)Global.character_.generalbooks[(ushort)troopid]).fail_count, Global.getFormatTime((int)(((Database._character_general_book)Global.character_.generalbooks[(ushort)troopid]).cd - TimeUtil.Now)) });
                        __BaseUI.GetMessageBox().setMessage(__BaseUI.load_str(20183), str, null, EnableAll);
                    }
                }
                else
                {
                    cs_general_bool_battle();
                }
            }
            else
            {
                cs_general_bool_battle();
            }

        }
        DrawGeneralSelect();
    }

    private void leave_confirm(bool bOK, object[] objs)
    {
    }

    /// <summary>
    /// Press state per general_book_user_army id; an entry is set back to false on each frame its
    /// button is not held.
    /// </summary>
    private Dictionary<int, bool> general_drag_flag = new Dictionary<int, bool>();
    /// <summary>
    /// Draws the picker of this book's generals in up to three rows. Each entry shows its face,
    /// queueing the face asset when it is not loaded yet, and is marked deployed when it is the
    /// main character or already placed; a general not yet recruited is covered and offers a
    /// recruit button. Only entries that are neither deployed nor unrecruited can be dragged out.
    /// The row count comes from the player's form generals, while the icons come from gens.
    /// </summary>
    private void DrawGeneralSelect()
    {
        GUI.color = new Color(1, 1, 1, gen_select_alpha);
        int idcount = Global.character_.form_generals_.Values.Count;
        if (idcount == 0)
            return;
        // The picker holds 5 icons in the first row, 6 in the second and the rest in the third;
        // example: 7 entries give 2 rows.
        int numRow = idcount <= 5 ? 1 : idcount <= 11 ? 2 : 3;

        if(numRow > 0)
        {
            //添加背景框
            GUI.BeginGroup(_rect(20, 20, 392, 101 + (numRow - 1) * 60));
            GUI.Box(_rect(0, 5, 392, 96 + (numRow - 1) * 60), "", styleDi1);
            //标题栏
            Box(_rect(87, 0, 218, 21), generalSelectTitle);
            Label(_rect(225, 6, 100, 15), Genselect_num + "/" + GeneralSelectMaxnum, _numLeft);
            for (int i = 0; i < numRow; i++)
            {
                if (i == 1)
                {
                    for (int width = 0; width < 6; width++)
                        Box(_rect(16 + width * 60 + 2, 23 + i * 60 + 2, 56, 56), texGenSelectDi);
                }
                else
                {
                    for (int width = 0; width < 5; width++)
                        Box(_rect(46 + width * 60 + 2, 23 + i * 60 + 2, 56, 56), texGenSelectDi);
                }
            }
            int index = 0;
            // Genselect_num is recounted on every draw, so the header shows the previous frame's
            // count.
            Genselect_num = 0;
            foreach (_general_book_user_army tm in gens)
            {
                // Rows 0 and 2 are shifted right by 30 pixels because they hold five slots while
                // row 1 holds six.
                int curRowNum = index < 5 ? index : index < 11 ? index - 5 : index - 11;
                int curLineNum = index < 5 ? 0 : index < 11 ? 1 : 2;
                _army army = (_army)Global.getTemplate("army", (uint)tm.idarmy);
                // Entries whose army or army template is missing are skipped without advancing
                // index, so they take no picker cell.
                if (army == null)
                    continue;
                _army_template armytemp = (_army_template)Global.getTemplate("army_template", army.idarmy_template);
                if (armytemp == null)
                    continue;

                // Example: index 12 lies in row 2, cell 1, so its face box starts at x 16 + 30 +
                // 60 + 6 = 112 and y 23 + 120 + 6 = 149.
                if (armyfaces.ContainsKey(tm.id))
                {
                    Box(_rect(16 + (curLineNum == 1 ? 0 : 30) + curRowNum * 60 + 6, 23 + curLineNum * 60 + 6, 48, 48), new GUIContent("", "General:" + index), armyfaces[tm.id]);
                }
                else
                {
                    // Each frame without the face queues it again and starts loading, until
                    // create_loaded_asset adds it to armyfaces.
                    AddAssetSub("face" + army.icon);
                    StartLoadingSub();
                }

                bool drag_enable = true;
                // The main character is always deployed and cannot be dragged from the picker.
                if (tm.idgenernal_template == 0)
                {
                    Box(_rect(16 + (curLineNum == 1 ? 0 : 30) + curRowNum * 60 + 4, 23 + curLineNum * 60 + 36, 51, 18), texGenSelectZi);
                    drag_enable = false;
                    Genselect_num++;
                }
                else
                {
                    foreach (GeneralDisplayData gdd in group_layout.Values)
                    {
                        if (gdd.gen_id == tm.id)
                        {
                            Box(_rect(16 + (curLineNum == 1 ? 0 : 30) + curRowNum * 60 + 4, 23 + curLineNum * 60 + 36, 51, 18), texGenSelectZi);
                            drag_enable = false;
                            Genselect_num++;
                            break;
                        }
                    }
                    // A general counts as recruited if the player has it or a later form with the
                    // same origin, in the squad or outside it.
                    if (!check_recruit_gen(tm.idgenernal_template))
                    {
                        Box(_rect(16 + (curLineNum == 1 ? 0 : 30) + curRowNum * 60 + 4, 23 + curLineNum * 60 + 36 - 33, 53, 52), black);
                        Box(_rect(16 + (curLineNum == 1 ? 0 : 30) + curRowNum * 60 + 4, 23 + curLineNum * 60 + 36, 52, 18), weizhaomu);

                        // Pressing recruit disables the screen and asks for confirmation; Recall
                        // receives the general template id in the object array.
                        if (Btn_zhaomu.Button(IsEnable(), _rect(16 + (curLineNum == 1 ? 0 : 30) + curRowNum * 60 + 10, 5 + curLineNum * 60 + 16, 52, 52), ""))
                        {
                            Database._general_template gtp = (Database._general_template)Global.getTemplate("general_template", (uint)tm.idgenernal_template);
                            DisableAll();
                            __BaseUI.GetMessageBox().setMessage(
                                    string.Empty, string.Format(__BaseUI.load_str(15500), gtp.name), rmg, Recall, true, new object[] { tm.idgenernal_template }
                                   );
                        }
                        drag_enable = false;
                    }
                }
                if (drag_enable)
                {
                    if (GUI.RepeatButton(_rect(16 + (curLineNum == 1 ? 0 : 30) + curRowNum * 60 + 2, 23 + curLineNum * 60 + 2, 56, 56), "", styleGenSelect))
                    {
                        // RepeatButton reports true every frame while held; the flag lets a drag
                        // start only once per press, ending any pending drag first.
                        if (!general_drag_flag.ContainsKey(tm.id) || !general_drag_flag[tm.id])
                        {
                            general_drag_flag[tm.id] = true;
                            // Any field drag or earlier new drag is finished first, so at most one
                            // drag is active when the new one starts.
                            dropOnFieldGeneral();
                            dropNewGeneral();
                            startDragNewGeneral(tm.id);
                        }
                    }
                    else
                    {
                        general_drag_flag[tm.id] = false;
                    }
                }
                index++;
            }
            GUI.EndGroup();
        }
        GUI.color = Color.white;
    }

    /// <summary>
    /// Handles the recruit confirmation: on OK it loads the recruit UI for the template id and
    /// shows it as the sub-UI; both answers re-enable the screen.
    /// </summary>
    private void Recall(bool bOK, object[] objs)
    {
        if (bOK)
        {
            int id = (int)objs[0];
            GeneralRecruitUI generrecruit = BaseUI.GetRootUI().GetComponent<GeneralRecruitUI>();
            generrecruit.SubLoading((uint)id, null);
            MainUI.SetSubUI(generrecruit);
            EnableAll();
        }
        else
        {
            EnableAll();
        }
    }

    /// <summary>
    /// Sends the formation for troopid as a battle request. The screen is disabled and the loading
    /// overlay shown on every call, even while a request is pending, so input stays off while the
    /// reply is awaited.
    /// </summary>
    public void cs_general_bool_battle()
    {
        DisableAll();
        BaseAsset.lds.Visible_sub();

        if (!sended)
        {
            sended = true;

            game.net.data.CtoS.CSGeneralBookBattle_0x384 csggb = new game.net.data.CtoS.CSGeneralBookBattle_0x384();
            csggb.id = troopid;
            // Slots holding -1 are empty and are not sent; spot numbers go out 1-based, so
            // m_gens[0] is sent as spot 1 and m_gens[15] as spot 16.
            for (int i = 0; i < m_gens.Length; i++)
            {
                if (m_gens[i] >= 0)
                {
                    game.net.data.CtoS.CSGeneralBookBattle_0x384.SpotGen spotgen = new game.net.data.CtoS.CSGeneralBookBattle_0x384.SpotGen();
                    spotgen.spot = (uint)(i + 1);
                    spotgen.armygenid = (uint)m_gens[i];
                    csggb.spotgen.Add(spotgen);
                }
            }
            // The request is sent only once per round trip: the sended flag is set here and
            // cleared on the reply, so repeated clicks while waiting add no second battle request.
            RootUI.m_client.Send((ushort)900, csggb, sc_general_bool_battle, null);
        }
    }
    public void sc_general_bool_battle(MemoryStream stream, object arg)
    {

        // The flag is cleared before anything else so a failed or empty reply still lets the
        // player press the challenge button again.
        sended = false;
        // A null stream means no usable reply; the loading overlay is hidden and input re-enabled,
        // leaving the formation unchanged.
        if (stream == null)
        {
            BaseAsset.lds.Hide();
            EnableAll();
            return;
        }
        // The reply stream is decoded into the server-to-client battle message.
        game.net.data.StoC.SCGeneralBookBattle_0x384 cscgb = Serializer.Deserialize<game.net.data.StoC.SCGeneralBookBattle_0x384>(stream);

        // On success the battle report goes to the battle UI, which is told the current UI to
        // return to and set to full view, and the root UI enters battle; otherwise the overlay is
        // hidden and the screen re-enabled.
        if (cscgb.ok)
        {
            LabelTypeBack = LabelType;
            book_gidBack = book_gid;
            // A reply without generalbook keeps the previous temp_book, which BattleEnd then
            // stores.
            if (cscgb.generalbook != null)
            {
                temp_book = new Database.GeneralBook();
                temp_book.Set(cscgb.generalbook);
            }
            BaseUI.GetBattleUI().setPrevUI(BaseAsset.lds.GetCurUI());
            BaseUI.GetBattleUI().setReport(cscgb.battlereport, true, true, this, false);
            BaseUI.GetBattleUI().ViewType = enumBattleViewType.viewFull;
            BaseUI.GetRootUI().battle_enter(false);
            BaseAsset.lds.SetBattling(true);
        }
        else
        {
            BaseAsset.lds.Hide();
            EnableAll();
        }
    }

    /// <summary>
    /// Receives the battle outcome. Both outcomes store temp_book as the book for troopid; a win
    /// also zeroes its cooldown, marks it finished, recounts the open books and sets WinOpen as the
    /// close action, while a loss sets FailedOpen.
    /// </summary>
    public void BattleEnd(bool bWin)
    {
        BattleUI bu = BaseUI.GetBattleUI();
        if (bWin)
        {
            // The book state sent back by the battle reply is stored whether the battle was won or
            // lost; only a win marks it finished with no cooldown.
            Global.character_.generalbooks[(ushort)troopid] = temp_book;
            ((_character_general_book)temp_book).cd = 0;
            ((_character_general_book)temp_book).finish = true;
            Hashtable ht = Global.getTemplates("general_book_template");
            // The count is rebuilt from zero by counting every book template that CheckGeneralbook
            // still reports as available.
            Global.character_.generalbookcount = 0;
            foreach (DictionaryEntry de in ht)
            {
                _general_book_template gbt = de.Value as _general_book_template;
                if (CheckGeneralbook(gbt.id))
                {
                    Global.character_.addParam("generalbookcount", 0, 1);
                }
            }
            bu.setClose(WinOpen);
        }
        else
        {
            Global.character_.generalbooks[(ushort)troopid] = temp_book;
            bu.setClose(FailedOpen);
        }
    }

    /// <summary>
    /// Decides whether a follow-up book group opens after a win. The first general_group record
    /// whose idgen equals troopid gives the group, and every record of that group must have a
    /// finished book among the character's books. Example: a group holding books A, B and C opens
    /// only if all three exist and are finished; an unfinished C blocks it. When troopid is in no
    /// group, book_gid_temp stays -1 and canOpen stays true.
    /// </summary>
    private void WinOpen()
    {
        System.Collections.Hashtable gentemp = Global.getTemplates("general_group");
        int book_gid_temp = -1;
        bool canOpen = true;
        foreach (System.Collections.DictionaryEntry de in gentemp)
        {
            Database._general_group ggp = de.Value as Database._general_group;
            if (ggp != null && ggp.idgen == troopid)
            {
                book_gid_temp = ggp.idgroup;
                break;
            }
        }
        // The follow-up group opens only when every book in the same group as this troop is
        // present and finished.
        if (book_gid_temp != -1)
        {
            foreach (System.Collections.DictionaryEntry de in gentemp)
            {
                Database._general_group ggp = de.Value as Database._general_group;
                if (ggp != null && ggp.idgroup == book_gid_temp)
                {
                    if (Global.character_.generalbooks.ContainsKey(ggp.idgen))
                    {
                        if (!((_character_general_book)Global.character_.generalbooks[ggp.idgen]).finish)
                        {
                            canOpen = false;
                            break;
                        }
                    }
                    else
                    {
                        canOpen = false;
                        break;
                    }
                }
            }
        }

        // GeneralBookUI is loaded with the label and book id saved at battle start, plus the group
        // id when the group may open, and shown as the sub-UI before this screen leaves.
        GeneralBookUI generalbook = BaseUI.GetRootUI().GetComponent<GeneralBookUI>();
        if (canOpen)
        {
            generalbook.MyLoading(LabelTypeBack, book_gidBack, book_gid_temp,canOpen);
        }
        else
        {
            generalbook.MyLoading(LabelTypeBack, book_gidBack);
        }
        MainUI.SetSubUI(generalbook);

        BattleEndReturn();
    }

    private void FailedOpen()
    {
    }

    /// <summary>
    /// Rebuilds the formation and loads any models PrepareGroup queued.
    /// </summary>
    public void OnFormationUIClose()
    {
        PrepareGroup();
        StartLoadingSub();
    }

    /// <summary>
    /// Tells whether the player owns this general or a later form of it. The general_origin record,
    /// if any, gives its origin and form, and every template with the same origin and a higher form
    /// is collected. Example: a form-1 general collects its origin's form-2 and form-3 templates,
    /// and owning any of them, in the squad or outside it, counts.
    /// </summary>
    private bool check_recruit_gen(int general_id)
    {
        _general_origin gro = (_general_origin)Global.getTemplate("general_origin", (uint)general_id);
        List<ushort> gids = new List<ushort>();
        if (gro != null)
        {
            Hashtable ht = Global.getTemplates("general_origin");
            foreach (DictionaryEntry de in ht)
            {
                _general_origin gr = de.Value as _general_origin;
                if (gr.origin == gro.origin && gr.form > gro.form)
                {
                    gids.Add(gr.idgeneral_template);
                }
            }
        }
        // The id itself is always included, so a general without an origin record is checked by
        // its own template alone.
        gids.Add((ushort)general_id);
        foreach (KeyValuePair<ushort, FormGeneral> cg in Global.character_.form_generals_)
        {
            if (gids.Contains(cg.Value.idgeneral_template))
            {
                return true;
            }
        }
        foreach (Database.GeneralsSimple gs in Global.character_.GeneralsOutSquad)
        {
            if (gids.Contains((ushort)(gs.idtemplate)))
            {
                return true;
            }
        }
        return false;
    }


    /// <summary>
    /// Tells whether book go_id is still open: its general must be shown to the player and its book
    /// must be missing or unfinished. The shown set is rebuilt on each call from the chapter lists
    /// of the anecdote and campaign UIs found by scene path, so the result depends on those objects
    /// existing.
    /// </summary>
    public static bool CheckGeneralbook(int go_id)
    {
        List<int> gens_show = new List<int>();
        AnecdoteSelectUI alu = GameObject.Find("/Anecdote/AnecdoteUI").GetComponent<AnecdoteSelectUI>();
        if (alu != null)
        {
            alu._makeCampaigns();
        }
        List<uint> a_chapter = alu.get_all_chapters();
        CampaignChapterUI ccu = GameObject.Find("/Campaign/CampaignUI").GetComponent<CampaignChapterUI>();
        if (ccu != null)
        {
            ccu._makeCampaigns();
        }
        List<uint> c_chapter = ccu.get_all_chapets();
        List<uint> all_chapter = new List<uint>();
        foreach (uint mm in a_chapter)
            all_chapter.Add(mm);
        foreach (uint mm in c_chapter)
            all_chapter.Add(mm);
        Hashtable ht = Global.getTemplates("general_template");
        foreach (DictionaryEntry de in ht)
        {
            // A general is shown by one of three rules: an active regular general that
            // check_genshow accepts and whose campaign is in one of the collected chapters; an
            // active special-event general that check_special accepts; or an active nation general
            // whose special_nation level the character's nation rank reaches.
            _general_template gt = de.Value as _general_template;
            if (gt.active && gt.special_quest == 0 && gt.special_event == 0 && gt.special_nation == 0 && Global.character_.check_genshow(gt) && all_chapter.Contains((uint)gt.idcampaign))
            {
                if (!gens_show.Contains((int)gt.id))
                    gens_show.Add((int)gt.id);
            }
            else if (gt.special_event > 0 && gt.active && Global.character_.check_special(gt.id))
            {
                if (!gens_show.Contains((int)gt.id))
                    gens_show.Add((int)gt.id);
            }
            else if (gt.special_nation > 0 && gt.active && Global.character_.nation_rank_self >= gt.special_nation && !gens_show.Contains((int)gt.id))
            {
                gens_show.Add((int)gt.id);
            }
        }
        // A general counts only if it is shown to the player and its book is missing or not yet
        // finished.
        if (gens_show.Contains(go_id))
        {
            if (Global.character_.generalbooks.ContainsKey((ushort)go_id))
            {
                if (!((_character_general_book)Global.character_.generalbooks[(ushort)go_id]).finish)
                    return true;
            }
            else
                return true;
        }
        return false;
    }
}
