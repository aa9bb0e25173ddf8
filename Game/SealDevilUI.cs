/*
 * Runs the group lobby for the seal-devil mode. It builds a 3D scene with the group's generals on
 * one side and a selectable enemy troop on the other, lets the local member drag generals into
 * formation rows, and sends formation, ready, invite, fight and leave requests to the server.
 * PrepareLoading queues the bundles and builds enemy_layout from the campaign template. Show then
 * sets up GUI resources and the scene and calls PrepareGroup, which syncs group_layout with
 * Global.character_.sd_detail.member and queues model assets that AssetLoaded turns into scene
 * objects once they arrive. Update runs a three-state drag machine against raycasts, while
 * Phone_OnGUI draws the panels, chat bubbles and tooltips. When reports arrive, OnReceiveReport
 * and NextFight play them one after another through BattleUI before rewards are shown or the
 * screen exits.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using JSProtoBuf;

public class SealDevilUI : BaseUI
{
    /// <summary>
    /// Formation while the lobby is being arranged, with the bottom and right bars drawn only in
    /// this state; Fight once OnReceiveReport starts playing battle reports.
    /// </summary>
    enum State
    {
        Formation,
        Fight,
    }

    /// <summary>
    /// Chooses which handler Update calls each frame: pickOnFieldGen, dragOnFieldGen or
    /// dragNewGeneral.
    /// </summary>
    enum DragStat
    {
        Picking,
        DraggingField,
        DraggingNew,
    }

    /// <summary>
    /// Scene data for one group member, keyed in group_layout by that member's column. gens[0] is
    /// the member's own general and gens[1] the second general, and either may be null. msg_section
    /// and message_time hold a chat bubble that Update drops after 10 seconds.
    /// </summary>
    class MemberDisplayData
    {
        public class ModelData
        {
            public GameObject obj;
            public string asset_name;
            /// <summary>
            /// Set when asset_name changes. create_loaded_asset rebuilds obj only for entries that
            /// have this flag and a matching asset name, then clears it.
            /// </summary>
            public bool need_update;
            /// <summary>
            /// Row of the model in the formation, starting at 999 until a sync assigns the member's
            /// row; row r is placed at local z = 4.5 - 3r.
            /// </summary>
            public int pos = 999;
        }

        public ModelData[] gens = new ModelData[2];
        public ScenarioSection msg_section;
        public float message_time;
    }

    /// <summary>
    /// One enemy legion, filled from campaign data in PrepareFixAsset; collider is created later by
    /// create_enemy_model and is used only for tooltip raycasts.
    /// </summary>
    class EnemyLegionDisplayData
    {
        public Texture2D faceicon;
        public uint icon;
        public string name;
        public byte color;
        /// <summary>
        /// create_enemy_model splits this as row = location / 4 and column = location % 4, so
        /// location 6 is row 1, column 2.
        /// </summary>
        public int location;    // 军团在阵型中的位置
        public BoxCollider collider;
        public Database._army_template army_temp;
        public ushort skillid;
    }

    /// <summary>
    /// One selectable enemy troop with its face and legions; enemy_layout keeps these sorted by
    /// ascending idtroop.
    /// </summary>
    class EnemyArmyDisplayData
    {
        public Database.CampaignTroop troop;
        public Texture2D faceicon;
        public List<EnemyLegionDisplayData> legion_layout = new List<EnemyLegionDisplayData>();
    }

    private BattleUI m_battle_ui = null;
    private int devilId;
    /// <summary>
    /// Keyed by column. PrepareLine and pickOnFieldGen use the member dictionary key, while
    /// PrepareGroup uses member.pos, so those two values have to match for the lookups to meet.
    /// </summary>
    private Dictionary<int, MemberDisplayData> group_layout = new Dictionary<int, MemberDisplayData>();
    private int lineIndex;
    private List<EnemyArmyDisplayData> enemy_layout = new List<EnemyArmyDisplayData>();

    /// <summary>
    /// Cleared at the start of every Update, set by pickOnFieldGen while hovering a model, and
    /// pushed into GUI.tooltip by drawTooltips.
    /// </summary>
    private string onfield_obj_tooltip = string.Empty;

    private DragStat drag_stat = DragStat.Picking;
    /// <summary>
    /// -1 in both of these fields means no placed general is being dragged; dropOnFieldGeneral
    /// checks this before doing anything.
    /// </summary>
    private int dragging_line = -1;
    private int dragging_genindex = -1;
    /// <summary>
    /// 0 means no new general is being dragged; dropNewGeneral returns at once in that case.
    /// </summary>
    private ushort id_newgen_temp = 0;
    /// <summary>
    /// Asset being loaded for the new general in the current drag; create_loaded_asset swaps it in
    /// for the new_gen_obj placeholder and then resets this to null.
    /// </summary>
    private string newgen_asset_name = null;
    private GameObject new_gen_obj;

    private _ButtonStyle btnFight = new _ButtonStyle();
    private _ButtonStyle btnInvite = new _ButtonStyle();
    private _ButtonStyle btnInviteGlobal = new _ButtonStyle();
    private _ButtonStyle btnReady = new _ButtonStyle();

    private GUIStyle styleDi1 = new GUIStyle();
    private Texture2D texBanner;
    private GUIStyle styleEnemyToggle = new GUIStyle();
    private Texture2D enemySelectTitle;
    private Texture2D generalSelectTitle;
    private Texture2D bossFrame;
    private Texture2D texJiantou;
    private Texture2D texGenSelectDi;
    private Texture2D texGenSelectZi;
    private Texture2D texReadyFlag;
    private GUIStyle styleOnForm = new GUIStyle();

    /// <summary>
    /// Highlight cube shown under the cursor while dragging; its local z in the attacker root marks
    /// the row a drop will use.
    /// </summary>
    GameObject m_pos_eff;
    /// <summary>
    /// Index 0 is the root for the player group (Attacker) and index 1 the root for the enemy troop
    /// (Defender); both are created in InitScene.
    /// </summary>
    GameObject[] m_ArmyFormation = new GameObject[2];
    GameObject[] m_PosIndicator = new GameObject[4];
    /// <summary>
    /// Collider that drag rays are cast against; it exists only if the local character was found
    /// among the members when the scene was built.
    /// </summary>
    BoxCollider m_drag_indicator;

    State current_state = State.Formation;
    /// <summary>
    /// Index into sd_detail.reports of the report BattleUI is playing.
    /// </summary>
    int current_battle_index;

    public SealDevilUI()
    {
    }

    /// <summary>
    /// Fetches the BattleUI once; the report playback and battle_exit go through it.
    /// </summary>
    public override void Start()
    {
        base.Start();
        visible_count = false;
        m_battle_ui = GetBattleUI();
    }

    public int DevilId
    {
        get { return devilId; }
        set { devilId = value; }
    }

    public int LineIndex
    {
        get { return lineIndex; }
        set { lineIndex = value; }
    }

    #region Handle

    /// <summary>
    /// Reacts only to the "SealDevil" id: it queues both UI bundles and the fixed scene assets,
    /// then starts collecting.
    /// </summary>
    public override void PrepareLoading(string id)
    {
        if (id == "SealDevil")
        {
            AddAsset("ui_main");
            AddAsset("ui_sealdevil");

            PrepareFixAsset();
            CollectingStart();
        }
    }

    /// <summary>
    /// Queues the battlefield model and the two cube assets, then builds enemy_layout only while it
    /// is empty, so repeated loads do not add the troops twice.
    /// </summary>
    void PrepareFixAsset()
    {
        Database._battle_field battlefield_template = Global.getTemplate("battle_field", 15) as Database._battle_field;
        AddAsset("battle/battle" + battlefield_template.field);
        AddAsset("battle/cubeline");
        AddAsset("battle/cubeff");
        if (enemy_layout.Count == 0)
        {
            // If the campaign is missing, enemy_layout stays empty and DrawEnemyStageSelect draws
            // nothing.
            Database._campaign campaign = Global.getTemplate("campaign", Global.character_.sd_detail.idcampaign) as Database._campaign;
            if (campaign == null) return;
            foreach (Database._campaign_troop db_troop in campaign.m_troops.Values)
            {
                EnemyArmyDisplayData ac = new EnemyArmyDisplayData();
                ac.troop = new Database.CampaignTroop(db_troop, false, false);
                (ac.troop as Database.CampaignTroop).limit_count = -1;
                AddAssetSub("face" + db_troop.icon);
                foreach (Database._campaign_troop_army db_army in db_troop.m_armys)
                {
                    Database._army army_template = Global.getTemplate("army", db_army.idarmy) as Database._army;
                    if (army_template != null)
                    {
                        EnemyLegionDisplayData aa = new EnemyLegionDisplayData();
                        // An empty army name in the campaign falls back to the army template's
                        // name.
                        aa.name = db_army.army_name != string.Empty ? db_army.army_name : army_template.name;
                        aa.location = db_army.location;
                        aa.icon = army_template.icon;
                        aa.color = db_army.color;
                        aa.skillid = army_template.activeskill;
                        AddAssetSub("face" + aa.icon);
                        // A legion is added only when its army template exists, so every legion in
                        // legion_layout has army_temp set.
                        Database._army_template at = Global.getTemplate("army_template", (uint)army_template.idarmy_template) as Database._army_template;
                        if (at != null)
                        {
                            aa.army_temp = at;
                            AddAsset("battle/" + at.model_name_male);
                            ac.legion_layout.Add(aa);
                        }
                    }
                }
                // Inserts the troop before the first one with a larger idtroop, using index = -1
                // to mark that it was placed. Otherwise the loop leaves index equal to Count and
                // the troop is appended. With ids [3, 7], id 5 goes to index 1 and id 9 is
                // appended; equal ids go after the ones already present.
                int index = 0;
                for (index = 0; index < enemy_layout.Count; index++)
                {
                    if (enemy_layout[index].troop.idtroop > ac.troop.idtroop)
                    {
                        enemy_layout.Insert(index, ac);
                        index = -1;
                        break;
                    }
                }
                if (index >= 0)
                {
                    enemy_layout.Insert(index, ac);
                }
            }
        }
    }

    /// <summary>
    /// Syncs one column with the server member data. If the member has left but the column is still
    /// shown, its models are destroyed and the entry is removed. Otherwise the line must exist in
    /// the member dictionary, because the lookup below reads it with the indexer.
    /// </summary>
    public void PrepareLine(int line)
    {
        bool will_load = false;
        if (!enabled) return;

        if( !Global.character_.sd_detail.member.ContainsKey((uint)line) &&
            group_layout.ContainsKey(line))
        {
            for (int k_gen = 0; k_gen < 2; k_gen++)
            {
                if (group_layout[line].gens[k_gen] != null && group_layout[line].gens[k_gen].obj != null)
                {
                    UnityEngine.Object.Destroy(group_layout[line].gens[k_gen].obj);
                }
            }
            group_layout.Remove(line);
            return;
        }

        // Slot 0 takes its army template straight from the member. Slot 1 takes it from the second
        // general's template and uses 0 when that template is not found.
        uint[] armytype = new uint[2];
        int[] posarray = new int[2];
        Database.SealDevilGroupDetail.Member member = Global.character_.sd_detail.member[(uint)line];
        if (!group_layout.ContainsKey(line))
        {
            group_layout[line] = new MemberDisplayData();
        }
        MemberDisplayData d = group_layout[line];

        armytype[0] = member.gen1_armytype;
        armytype[1] = 0;
        Database._general_template gen2 = Global.getTemplate("general_template", (uint)member.gen2_id) as Database._general_template;
        if (gen2 != null)
        {
            armytype[1] = gen2.idarmy_template;
        }
        posarray[0] = (int)member.gen1_pos;
        posarray[1] = (int)member.gen2_pos;
        AddAssetSub("face" + member.faceid);

        for (int k_gen = 0; k_gen < 2; k_gen++)
        {
            Database._army_template army_template = Global.getTemplate("army_template", armytype[k_gen]) as Database._army_template;
            if (army_template != null)
            {
                if (d.gens[k_gen] == null)
                {
                    d.gens[k_gen] = new MemberDisplayData.ModelData();
                }
                MemberDisplayData.ModelData m = d.gens[k_gen];
                string _assetName = "battle/" + army_template.model_name_male;
                // The female model is used only for the member's own general (slot 0), only when
                // gender is 0, and only when the template names a female model.
                if (k_gen == 0 && member.gender == 0 && army_template.model_name_female.Length > 0)
                {
                    _assetName = "battle/" + army_template.model_name_female;
                }
                // A new asset name only marks the slot and queues a load; AssetLoaded creates the
                // model later. An unchanged name keeps the existing object.
                if (m.asset_name != _assetName)
                {
                    m.need_update = true;
                    AddAssetSub(_assetName);
                    will_load = true;
                    m.asset_name = _assetName;
                }
                if (m.obj != null && m.pos != posarray[k_gen])
                {
                    m.obj.transform.localPosition = new Vector3(-4.5f + line * 3, 0.1f, 4.5f - posarray[k_gen] * 3);
                }
                m.pos = posarray[k_gen];
            }
            else
            {
                // With no army template the slot is emptied and any model it held is destroyed.
                if (d.gens[k_gen] != null && d.gens[k_gen].obj != null)
                {
                    UnityEngine.Object.Destroy(d.gens[k_gen].obj);
                }
                d.gens[k_gen] = null;
            }
        }
        // Sub-loading starts only if a model asset was queued in this pass.
        if (will_load)
        {
            StartLoadingSub();
        }
    }

    /// <summary>
    /// Full sync of every column with the member data; it returns false without doing anything
    /// while the component is disabled.
    /// </summary>
    public bool PrepareGroup()
    {
        if (!enabled)
        {
            return false;
        }

        // Columns to drop are collected first and removed in a second loop, because removing from
        // a Dictionary while enumerating its Keys throws InvalidOperationException.
        List<int> removed = new List<int>();
        foreach(int line in group_layout.Keys)
        {
            if( !Global.character_.sd_detail.member.ContainsKey((uint)line))
            {
                removed.Add(line);
            }
        }

        foreach(int line in removed)
        {
            for (int k_gen = 0; k_gen < 2; k_gen++)
            {
                if (group_layout[line].gens[k_gen] != null && group_layout[line].gens[k_gen].obj != null)
                {
                    UnityEngine.Object.Destroy(group_layout[line].gens[k_gen].obj);
                }
            }
            group_layout.Remove(line);
        }

        uint[] armytype = new uint[2];
        int[] posarray = new int[2];
        bool will_load = false;
        foreach (Database.SealDevilGroupDetail.Member member in Global.character_.sd_detail.member.Values)
        {
            // The member's pos is the group_layout key and the model's column.
            int index = (int)member.pos;
            if (!group_layout.ContainsKey(index))
            {
                group_layout[index] = new MemberDisplayData();
            }
            MemberDisplayData d = group_layout[index];

            armytype[0] = member.gen1_armytype;
            armytype[1] = 0;
            Database._general_template gen2 = Global.getTemplate("general_template", (uint)member.gen2_id) as Database._general_template;
            if (gen2 != null)
            {
                armytype[1] = gen2.idarmy_template;
            }
            posarray[0] = (int)member.gen1_pos;
            posarray[1] = (int)member.gen2_pos;
            AddAssetSub("face" + member.faceid);

            for (int k_gen = 0; k_gen < 2; k_gen++)
            {
                Database._army_template army_template = Global.getTemplate("army_template", armytype[k_gen]) as Database._army_template;
                if (army_template != null)
                {
                    if (d.gens[k_gen] == null)
                    {
                        d.gens[k_gen] = new MemberDisplayData.ModelData();
                    }
                    MemberDisplayData.ModelData m = d.gens[k_gen];
                    string _assetName = "battle/" + army_template.model_name_male;
                    if (k_gen == 0 && member.gender == 0 && army_template.model_name_female.Length > 0)
                    {
                        _assetName = "battle/" + army_template.model_name_female;
                    }
                    if (m.asset_name != _assetName)
                    {
                        m.need_update = true;
                        AddAssetSub(_assetName);
                        will_load = true;
                        m.asset_name = _assetName;
                    }
                    if (m.obj != null && m.pos != posarray[k_gen])
                    {
                        m.obj.transform.localPosition = new Vector3(-4.5f + index * 3, 0.1f, 4.5f - posarray[k_gen] * 3);
                    }
                    m.pos = posarray[k_gen];
                }
                else
                {
                    if (d.gens[k_gen] != null && d.gens[k_gen].obj != null)
                    {
                        UnityEngine.Object.Destroy(d.gens[k_gen].obj);
                    }
                    d.gens[k_gen] = null;
                }
            }
        }
        if (will_load)
        {
            StartLoadingSub();
        }
        return true;
    }

    /// <summary>
    /// All handling is in create_loaded_asset, which checks the loaded name against group models,
    /// the dragged new general and face icons.
    /// </summary>
    protected override void AssetLoaded(string AssetName)
    {
        create_loaded_asset(AssetName);
    }

    /// <summary>
    /// Makes three independent checks for each loaded asset: group models waiting on that asset,
    /// the placeholder of the new general being dragged, and face textures.
    /// </summary>
    private void create_loaded_asset(string AssetName)
    {
        foreach (KeyValuePair<int, MemberDisplayData> kvp in group_layout)
        {
            for (int k_gen = 0; k_gen < 2; k_gen++)
            {
                if (kvp.Value.gens[k_gen] != null &&
                    kvp.Value.gens[k_gen].need_update &&
                    kvp.Value.gens[k_gen].asset_name == AssetName)
                {
                    // Any previous model in the slot is destroyed before it is replaced, so no old
                    // model is left behind in the scene.
                    if (kvp.Value.gens[k_gen].obj != null)
                    {
                        UnityEngine.Object.Destroy(kvp.Value.gens[k_gen].obj);
                    }
                    kvp.Value.gens[k_gen].obj = BaseAsset.Instantiate_mainAsset(AssetName) as GameObject;
                    // Models without a collider get a trigger box 0.8 × 1.5 × 0.8 with its center
                    // raised 0.75, so the box stands on the ground and pickOnFieldGen raycasts can
                    // hit it.
                    if (kvp.Value.gens[k_gen].obj.collider == null)
                    {
                        BoxCollider bc = kvp.Value.gens[k_gen].obj.AddComponent<BoxCollider>();
                        bc.size = new Vector3(0.8f, 1.5f, 0.8f);
                        bc.center = new Vector3(0f, 0.75f, 0f);
                        bc.isTrigger = true;
                    }
                    AnimationTest animtest = kvp.Value.gens[k_gen].obj.GetComponent<AnimationTest>();
                    if (animtest != null)
                    {
                        animtest.enabled = false;
                    }
                    // Takes the layer and parent from the attacker root, so InitScene must have
                    // run before any model asset finishes loading.
                    BaseAsset.SetLayerRecursively(kvp.Value.gens[k_gen].obj, m_ArmyFormation[0].layer);
                    kvp.Value.gens[k_gen].obj.transform.parent = m_ArmyFormation[0].transform;
                    // Same placement as the sync methods, but at height 0: column k, row r gives
                    // local (-4.5 + 3k, 0, 4.5 - 3r).
                    kvp.Value.gens[k_gen].obj.transform.localPosition = new Vector3(-4.5f + kvp.Key * 3, 0f, 4.5f - kvp.Value.gens[k_gen].pos * 3);
                    kvp.Value.gens[k_gen].obj.transform.localRotation = Quaternion.identity;
                    kvp.Value.gens[k_gen].need_update = false;
                }
            }
        }
        if (newgen_asset_name == AssetName)
        {
            // Replaces the empty placeholder created in startDragNewGeneral and keeps its world
            // position, so the model appears where the drag has moved the placeholder.
            GameObject gen_obj = BaseAsset.Instantiate_mainAsset(AssetName) as GameObject;
            if (gen_obj != null)
            {
                BaseAsset.SetLayerRecursively(gen_obj, 9);
                gen_obj.transform.parent = m_ArmyFormation[0].transform;
                gen_obj.transform.position = new_gen_obj.transform.position;
                gen_obj.transform.localRotation = Quaternion.identity;
                AnimationTest animtest = gen_obj.GetComponent<AnimationTest>();
                if (animtest != null)
                {
                    animtest.enabled = false;
                }
                UnityEngine.Object.Destroy(new_gen_obj);
                new_gen_obj = gen_obj;
            }
            // Cleared so that a later load of the same asset does not create another drag model.
            newgen_asset_name = null;
        }
        // Face textures are matched against each enemy troop, each legion and each formation
        // general that still lacks an icon.
        if (AssetName.Contains("face"))
        {
            for (int n_troop = 0; n_troop < enemy_layout.Count; n_troop++)
            {
                if( AssetName == ("face" + enemy_layout[n_troop].troop.icon))
                {
                    enemy_layout[n_troop].faceicon = BaseAsset.LoadTexture(AssetName);
                }
                for (int n_legion = 0; n_legion < enemy_layout[n_troop].legion_layout.Count; n_legion++ )
                {
                    if (AssetName == ("face" + enemy_layout[n_troop].legion_layout[n_legion].icon))
                    {
                        enemy_layout[n_troop].legion_layout[n_legion].faceicon = BaseAsset.LoadTexture(AssetName);
                    }
                }
            }
            foreach (Database.FormGeneral rt in Global.character_.form_generals_.Values)
            {
                if (rt.faceicon == null && AssetName == ("face" + rt.template.icon))
                {
                    rt.faceicon = BaseAsset.LoadTexture(AssetName);
                }
            }
        }
    }

    /// <summary>
    /// Clears the defender root and builds the models of the troop at index; an index past the end
    /// leaves the defender side empty.
    /// </summary>
    void create_enemy_model(int index)
    {
        if (m_ArmyFormation[1] != null)
        {
            foreach (Transform child in m_ArmyFormation[1].transform)
            {
                UnityEngine.Object.Destroy(child.gameObject);
            }
        }
        // Unity's Destroy takes effect at the end of the frame, so the old children disappear in
        // the same frame the new ones are added.
        if (index >= enemy_layout.Count) return;

        float[] offsetx = new float[] { 0, -0.7f, 0.7f, -0.7f, 0.7f, };
        float[] offsetz = new float[] { 0, 0.7f, 0.7f, -0.7f, -0.7f };
        float[] offsetx3 = new float[] { 0.0f, -0.7f, 0.7f };
        float[] offsetz3 = new float[] { 0.7f, -0.7f, -0.7f, };
        foreach (EnemyLegionDisplayData legion in enemy_layout[index].legion_layout)
        {
            Database._army_template at = legion.army_temp;
            if (at == null) continue;

            // The column is mirrored on x. Location 5 gives row 1, column 1, which is local (1.5,
            // 0, 1.5); column 0 lands at x = 4.5 and column 3 at x = -4.5.
            int row = legion.location / 4;
            int col = legion.location % 4;
            GameObject legion_obj = new GameObject(legion.name);
            legion_obj.transform.parent = m_ArmyFormation[1].transform;
            legion_obj.transform.localPosition = new Vector3((-4.5f + col * 3) * -1, 0f, 4.5f - row * 3);
            legion_obj.transform.localRotation = Quaternion.identity;
            // The 2.5 × 0.5 × 2.5 trigger covers most of the 3-unit cell and gives pickOnFieldGen
            // a target for the legion tooltip.
            legion.collider = legion_obj.AddComponent<BoxCollider>();
            legion.collider.size = new Vector3(2.5f, 0.5f, 2.5f);
            legion.collider.center = new Vector3(0, 0.25f, 0);
            legion.collider.isTrigger = true;
            // model_num is set to 1 on the shared template object, so each legion gets one model
            // at offset index 0, which is (0, 0).
            at.model_num = 1;
            for (int n_m = 0; n_m < at.model_num; n_m++)
            {
                GameObject to_obj = BaseAsset.Instantiate_mainAsset("battle/" + at.model_name_male) as GameObject;
                // The prefab's own local position and rotation are saved and reapplied after
                // reparenting, with the offset added to the position.
                Vector3 lp = to_obj.transform.localPosition;
                Quaternion lr = to_obj.transform.localRotation;
                to_obj.transform.parent = legion_obj.transform;
                to_obj.transform.localPosition = lp + new Vector3((at.model_num == 3)? offsetx3[n_m]: offsetx[n_m], 0, (at.model_num == 3)? offsetz3[n_m]: offsetz[n_m]);
                to_obj.transform.localRotation = lr;
                AnimationTest animtest = to_obj.GetComponent<AnimationTest>();
                if (animtest != null)
                {
                    animtest.enabled = false;
                }
            }
        }
        // The whole defender tree, including the new models, is put on layer 9, the same layer
        // InitScene gives the attacker root.
        BaseAsset.SetLayerRecursively(m_ArmyFormation[1], 9);
    }


    /// <summary>
    /// Order matters here: GUI resources and the scene come first, so the attacker root exists
    /// before PrepareGroup queues models. Face icons still missing are queued before PrepareGroup
    /// may start sub-loading.
    /// </summary>
    protected override void Show()
    {
        base.Show();
        InitUIResource();
        InitScene();
        Visible();
        Enable();
        foreach (Database.FormGeneral rt in Global.character_.form_generals_.Values)
        {
            if (rt.faceicon == null)
            {
                AddAssetSub("face" + rt.template.icon);
            }
        }
        PrepareGroup();
    }

    /// <summary>
    /// Destroying the battleground also removes both formation roots and their models. Clearing
    /// enemy_layout lets the next PrepareFixAsset build it again.
    /// </summary>
    public override void Destroy()
    {
        base.Destroy();
        UnityEngine.Object.Destroy(m_Battleground);
        m_Battleground = null;
        group_layout.Clear();
        enemy_layout.Clear();
    }

    #endregion

    #region Interface

    /// <summary>
    /// The general panel's alpha moves toward its target at 5 per second; the target is 0 while a
    /// new general is dragged and 1 otherwise.
    /// </summary>
    float gen_select_alpha = 1.0f;
    float gen_select_target_alpha = 1.0f;
    GUIStyle styleGenSelect = new GUIStyle();
    private int current_selected_enemy;
    /// <summary>
    /// Per general template id, true while its RepeatButton is held, so one press starts only one
    /// drag.
    /// </summary>
    private Dictionary<ushort, bool> general_drag_flag = new Dictionary<ushort, bool>();

    private GUIStyle bgStyle = new GUIStyle();

    private GameObject m_Battleground;

    /// <summary>
    /// Does nothing while a full-screen UI is open; the tooltip is reset and drag handling runs
    /// only while sd_detail exists.
    /// </summary>
    void Update()
    {
        if (Global.fullScreenUI)    return;
        if (!Mathf.Approximately(gen_select_alpha, gen_select_target_alpha))
        {
            // At 5 per second a full fade from 1 to 0 takes 0.2 seconds.
            gen_select_alpha = Mathf.MoveTowards(gen_select_alpha, gen_select_target_alpha, Time.deltaTime * 5);
        }

        onfield_obj_tooltip = string.Empty;

        if (Global.character_.sd_detail == null) return;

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

        // Bubbles expire 10 seconds after handle_sealdevil_msg stamped them, measured in real time
        // so the game's timescale does not affect them.
        var finishedMsg = group_layout.Values.Where(each => (each.msg_section != null && (Time.realtimeSinceStartup - each.message_time > 10.0f))).ToList();
        foreach (MemberDisplayData each in finishedMsg)
        {
            each.msg_section = null;
        }
    }

    /// <summary>
    /// Casts the mouse ray at the group's models first. A press on the local member's own model
    /// starts a field drag, and hovering any model sets its tooltip. Only when no group model is
    /// hit are the selected troop's legions tested. Every member in the dictionary must have a
    /// group_layout entry for the lookup below.
    /// </summary>
    void pickOnFieldGen()
    {
        var isPicked = false;

        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

        foreach (var member in Global.character_.sd_detail.member)
        {
            for (int _index = 0; _index < 2; ++_index)
            {
                var member_gen = group_layout[(int)member.Key].gens[_index];
                RaycastHit hit;
                if (member_gen != null &&
                    member_gen.obj != null && 
                    member_gen.obj.collider != null && 
                    member_gen.obj.collider.Raycast(ray, out hit, Mathf.Infinity))
                {
                    if (Input.GetMouseButtonDown(0))
                    {
                        if (member.Value.id == Global.character_.id)
                        {
                            startDragOnFieldGeneral((int)member.Key, _index);
                            break;
                        }
                    }
                    else
                    {
                        if (_index == 0)
                        {
                            // Tooltip formats that drawTooltips(string) tells apart by field
                            // count. Six fields (name|level|face|color|army type|skill) are used
                            // for a member's own general, with 255 in the color field, and two
                            // fields (template id|level) for the second general.
                            onfield_obj_tooltip = "FieldGen:" + member.Value.name + "|" + member.Value.level + "|" + member.Value.faceid + "|255|" + member.Value.gen1_armytype + "|" + member.Value.gen1_skill;
                        }
                        else if (_index == 1)
                        {
                            onfield_obj_tooltip = "FieldGen:" + member.Value.gen2_id + "|" + member.Value.level;
                        }
                    }
                    isPicked = true;
                    break;
                }
            }
            if (isPicked)
                break;
        }
        if (isPicked) return;
        if (current_selected_enemy >= enemy_layout.Count) return;

        // Skipped when current_selected_enemy is not a valid index into enemy_layout; assumes every
        // legion has its collider and army_temp set.
        foreach (EnemyLegionDisplayData legion in enemy_layout[current_selected_enemy].legion_layout)
        {
            RaycastHit hit;
            if (legion.collider.Raycast(ray, out hit, Mathf.Infinity))
            {
                // Enemy legions use the same six-field format, with the troop's level and the
                // legion's own color.
                onfield_obj_tooltip = "FieldGen:" + legion.name + "|" + enemy_layout[current_selected_enemy].troop.level
                    + "|" + legion.icon + "|" + legion.color + "|" + legion.army_temp.id + "|" + legion.skillid;
                break;
            }
        }
    }
    
    /// <summary>
    /// Works only while the UI is enabled. An empty placeholder object is created right away and
    /// follows the cursor until the model asset loads and replaces it. The general panel fades out
    /// while the drag lasts.
    /// </summary>
    void startDragNewGeneral(ushort idtemp)
    {
        if (!IsEnable()) return;
        Database._general_template gen = Global.getTemplate("general_template", idtemp) as Database._general_template;
        if (gen != null)
        {
            id_newgen_temp = idtemp;
            Database._army_template at = Global.getTemplate("army_template", gen.idarmy_template) as Database._army_template;
            if (at != null)
            {
                newgen_asset_name = "battle/" + at.model_name_male;
                if (new_gen_obj != null)
                {
                    UnityEngine.Object.Destroy(new_gen_obj);
                }
                new_gen_obj = new GameObject("new_gen");
                AddAssetSub(newgen_asset_name);
                StartLoadingSub();
            }
            gen_select_target_alpha = 0.0f;
            drag_stat = DragStat.DraggingNew;
        }
    }

    /// <summary>
    /// The highlight is shown at once, so a release without movement still drops at the highlight's
    /// last position.
    /// </summary>
    void startDragOnFieldGeneral(int line, int index)
    {
        if (!IsEnable()) return;
        drag_stat = DragStat.DraggingField;
        dragging_line = line;
        dragging_genindex = index;
        m_pos_eff.SetActiveRecursively(true);
    }

    /// <summary>
    /// A release ends the drag; otherwise the model follows the cursor every frame.
    /// </summary>
    void dragOnFieldGen()
    {
        if (Input.GetMouseButtonUp(0))
        {
            dropOnFieldGeneral();
        }
        else
        {
            dragging_obj(group_layout[dragging_line].gens[dragging_genindex].obj);
        }
    }

    void dragNewGeneral()
    {
        if (Input.GetMouseButtonUp(0))
        {
            dropNewGeneral();
        }
        else
        {
            dragging_obj(new_gen_obj);
        }
    }

    /// <summary>
    /// Moves the object to where the ray meets the drag indicator, with y clamped to 0 or above.
    /// The hit is converted into attacker-local space. Outside y ≤ 3 and -6 ≤ z ≤ 6 the highlight
    /// is hidden, so a drop there picks no new row. Inside, row = (int)((6 - z) / 3): z = 4 gives
    /// row 0, z = -1 gives row 2 and z = -5.9 gives row 3. The highlight keeps the cursor's x and
    /// is snapped to z = 4.5 - 3 × row.
    /// </summary>
    void dragging_obj(GameObject obj)
    {
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        RaycastHit hit;
        if (m_drag_indicator.Raycast(ray, out hit, Mathf.Infinity))
        {
            obj.transform.position = new Vector3(hit.point.x, hit.point.y < 0 ? 0 : hit.point.y, hit.point.z);
            Vector3 lp = m_ArmyFormation[0].transform.InverseTransformPoint(hit.point);
            if (lp.y > 3 || lp.z > 6 || lp.z < -6)
            {
                m_pos_eff.SetActiveRecursively(false);
                return;
            }
            if (!m_pos_eff.active)
            {
                m_pos_eff.SetActiveRecursively(true);
            }
            int pos = (int)((6 - lp.z) / 3);
            m_pos_eff.transform.localPosition = new Vector3(lp.x, 0, 4.5f - pos * 3);
        }
    }
    
    /// <summary>
    /// Also called from DrawGeneralSelect before a new drag starts, and the early return makes that
    /// call do nothing when no field drag is active.
    /// </summary>
    void dropOnFieldGeneral()
    {
        if (dragging_line < 0 || dragging_genindex < 0) return;
        MemberDisplayData.ModelData model_data = group_layout[dragging_line].gens[dragging_genindex];
        if (m_pos_eff.active)
        {
            m_pos_eff.SetActiveRecursively(false);
            // Reads the row back from the snapped highlight: z = -1.5 gives (6 + 1.5) / 3 = 2.5,
            // which truncates to row 2. With the highlight hidden, the model keeps its old row.
            model_data.pos = (int)((6 - m_pos_eff.transform.localPosition.z) / 3);
        }
        model_data.obj.transform.localPosition = new Vector3(-4.5f + dragging_line * 3, 0, 4.5f - model_data.pos * 3);
        // Input stays disabled until sc_setgen re-enables it. Slot 0 sends genid 0 and slot 1
        // sends the member's second general id.
        Disable();
        if (dragging_genindex == 0)
        {
            cs_setgen(0, (uint)model_data.pos);
        }
        else
        {
            cs_setgen((uint)Global.character_.sd_detail.member[(uint)dragging_line].gen2_id, (uint)model_data.pos);
        }
        drag_stat = DragStat.Picking;
        dragging_line = -1;
        dragging_genindex = -1;
    }

    /// <summary>
    /// A placement is sent only if the highlight is active, that is, if the cursor was over a valid
    /// row. In every case the drag state, placeholder model and panel fade are reset.
    /// </summary>
    void dropNewGeneral()
    {
        if (id_newgen_temp == 0) return;
        if (m_pos_eff.active)
        {
            m_pos_eff.SetActiveRecursively(false);
            uint pos = (uint)((6 - m_pos_eff.transform.localPosition.z) / 3);
            Disable();
            cs_setgen((uint)id_newgen_temp, pos);
        }
        gen_select_target_alpha = 1.0f;
        drag_stat = DragStat.Picking;
        id_newgen_temp = 0;
        UnityEngine.Object.Destroy(new_gen_obj);
        new_gen_obj = null;
        newgen_asset_name = null;
    }

    /// <summary>
    /// Rebuilds the bottom and right button lists on each Show. Only the leader gets the two spirit
    /// buttons. The right bar holds one return button bound to cs_leave. If the ui_sealdevil bundle
    /// is missing, the method returns before the lobby buttons and textures are loaded.
    /// </summary>
    void InitUIResource()
    {
        styleOnForm.alignment = TextAnchor.LowerLeft;
        styleOnForm.fontStyle = FontStyle.Bold;
        AssetBundle ab = BaseAsset.was.GetAsset("ui_main");
        bgStyle.normal.background = (ab.Load("ui_zhu_bar1") as Texture2D);
        bgStyle.border = new RectOffset(30, 30, 30, 30);

        btnBottom.Clear();
        _ButtonMain _btn_main = null;
        _btn_main = new _ButtonMain(ab, "icon_hufu", "amulet", 62, _iconMask, MainUI._amulet, MainUI.checkUI);
        btnBottom.Add(_btn_main);
        if (Global.character_.sd_detail != null && Global.character_.sd_detail.idleader == Global.character_.id)
        {
            _btn_main = new _ButtonMain(ab, "icon_lingshou", "army_spirit", 62, _iconMask, MainUI._army_spirit, MainUI.checkSpirit);
            btnBottom.Add(_btn_main);
            _btn_main = new _ButtonMain(ab, "icon_lingshou", "spirit2", 62, _iconMask, MainUI._spirit2, MainUI.checkSpirit2);
            btnBottom.Add(_btn_main);
        }
        _btn_main = new _ButtonMain(ab, "icon_zhuangbei", "general_person", 62, _iconMask, MainUI._general_person, MainUI.checkUI);
        btnBottom.Add(_btn_main);
        _btn_main = new _ButtonMain(ab, "icon_buzhen", "formation", 62, _iconMask, MainUI._formation, MainUI.checkUI);
        btnBottom.Add(_btn_main);
        
        btnRight.Clear();
        btnRight.Add(new _ButtonMain(_texReturn, string.Empty, 62, _iconMask2, cs_leave, null));
        
        AssetBundle ab2 = BaseAsset.was.GetAsset("ui_sealdevil");
        if (ab2 == null) return;
        btnFight.make(ab2, "button_fengmo");
        btnInvite.make(ab2, "button_yaoqing");
        btnInviteGlobal.make(ab2, "button_quanfu");
        btnReady.make(ab2, "button_zhunbei");

        texBanner = ab2.Load("ui_di2") as Texture2D;

        styleDi1.normal.background = ab2.Load("ui_di1") as Texture2D;
        styleDi1.border = new RectOffset(17, 17, 17, 17);
        enemySelectTitle = ab2.Load("ui_zi_chakan") as Texture2D;
        generalSelectTitle = ab2.Load("ui_zi_xuanjiang") as Texture2D;
        bossFrame = ab2.Load("button_guanka_down") as Texture2D;
        texJiantou = ab2.Load("ui_jiantou") as Texture2D;
        texGenSelectDi = ab2.Load("ui_iconkuang_normal") as Texture2D;
        texGenSelectZi = ab2.Load("ui_zi_chuzhan") as Texture2D;
        texReadyFlag = ab2.Load("ui_zhunbei") as Texture2D;

        styleGenSelect.hover.background = ab2.Load("ui_iconkuang_hover") as Texture2D;

        styleEnemyToggle.hover.background = _lblIconLight.normal.background;
        styleEnemyToggle.active.background = _lblIconLight.normal.background;
        styleEnemyToggle.onNormal.background = _lblIconLight.normal.background;
        styleEnemyToggle.onHover.background = _lblIconLight.normal.background;
        styleEnemyToggle.onActive.background = _lblIconLight.normal.background;
    }
    
    /// <summary>
    /// The bars are drawn only in Formation state. When a group that has not ended is disbanded, a
    /// message is shown and the screen returns to the previous level. Chat bubbles sit 2 units
    /// above each member's own general, and screen y is flipped because WorldToScreenPoint counts
    /// from the bottom while GUI counts from the top.
    /// </summary>
    protected override void Phone_OnGUI()
    {
        if (Global.fullScreenUI)    return;
        GUI.depth = BaseUI.UIDepth_Announce;

        if (current_state == State.Formation)
        {
            draw_bottom_bar_phone();
            draw_right_bar_phone();
        }
        if (Global.character_.sd_detail != null)
        {
            if (!Global.character_.sd_detail.group_end)
            {
                if (Global.character_.sd_detail.disband)
                {
                    GetMessageBox().setMessage(string.Empty, Global.getText(588), rmg);
                    _return();
                }
                else
                {
                    DrawDetail();
                }
            }
        }
        foreach (MemberDisplayData data in group_layout.Values)
        {
            if (data.msg_section != null && data.gens[0] != null && data.gens[0].obj != null)
            {
                Vector3 sp = Camera.main.WorldToScreenPoint(data.gens[0].obj.transform.position + new Vector3(0.0f, 2.0f, 0.0f));
                sp.y = Screen.height - sp.y;
                Rect rcMsg = BaseUI.DrawArrowMessage(new Vector2(sp.x, sp.y), ArrowFace.Down, new Vector2(data.msg_section.width, data.msg_section.height));
                data.msg_section.draw(rcMsg, _textLeft);
            }
        }
        drawTooltips();
    }

    /// <summary>
    /// Places the right-bar buttons from the bottom-right corner; offset grows by a button's height
    /// only on a frame when that button returns true.
    /// </summary>
    protected void draw_right_bar_phone()
    {
        int offset = 2;
        foreach (_ButtonMain bm in BaseUI.btnRight)
        {
            Texture2D button_tex = bm.getTex();
            if (button_tex != null)
            {
                if (bm.Button(BaseUI._rectRB_phone(button_tex.width + 12, offset + button_tex.height + 12, button_tex.width, button_tex.height)))
                {
                    offset += button_tex.height;
                }
            }
        }
    }
    /// <summary>
    /// A hovered field model overrides the GUI tooltip, holding the left mouse button clears it,
    /// and the tooltip is handed to TooltipUI only during Repaint events.
    /// </summary>
    public override void drawTooltips()
    {
        if (IsEnable())
        {
            if (onfield_obj_tooltip != string.Empty)
            {
                GUI.tooltip = onfield_obj_tooltip;
            }
            TooltipUI tu = GetTooltipUI();
            if (Input.GetMouseButton(0))
            {
                GUI.tooltip = string.Empty;
            }
            if (Event.current.type == EventType.Repaint && GUI.tooltip != string.Empty)
            {
                TooltipUI.setTooltip(this, GUI.tooltip, true);
            }
        }
    }
    /// <summary>
    /// Dispatches on the prefix. "General:" carries a template id, and "Troop:" carries an index
    /// into enemy_layout written by DrawEnemyStageSelect. "FieldGen:" carries the two-field or
    /// six-field formats built in pickOnFieldGen.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        TooltipUI tu = GetTooltipUI();
        if (tip.Contains("General:"))
        {
            ushort gen_id = ushort.Parse(tip.Replace("General:", string.Empty));
            tu.ShowTooltipGeneral("sealdevil", gen_id);
        }
        else if (tip.Contains("Troop:"))
        {
            int index = int.Parse(tip.Replace("Troop:", string.Empty));
            tu.ShowTooltipTroop(enemy_layout[index].troop, "sealdevil");
        }
        else if (tip.Contains("FieldGen:"))
        {
            string[] strarr = tip.Replace("FieldGen:", string.Empty).Split("|".ToCharArray());
            if (strarr.Length == 2)
            {
                ushort idgeneral_template = ushort.Parse(strarr[0]);
                int level = int.Parse(strarr[1]);
                tu.ShowTooltipGeneralByTemplate("sealdevil", idgeneral_template, level);
            }
            else if (strarr.Length == 6)
            {
                int level = int.Parse(strarr[1]);
                int faceid = int.Parse(strarr[2]);
                byte color = byte.Parse(strarr[3]);
                ushort armytype = ushort.Parse(strarr[4]);
                ushort skillid = ushort.Parse(strarr[5]);
                tu.ShowTooltipGeneral("sealdevil", strarr[0], level, faceid, color, armytype, skillid);
            }
        }
    }

    /// <summary>
    /// With rewards, BattleResultUI shows them and then calls OnRecieveReward. Without rewards, a
    /// win shows a message before exiting and a loss exits at once.
    /// </summary>
    void OnEnd()
    {
        if (Global.character_.sd_detail.reward.Count > 0)
        {
            BattleResultUI result = GetBattleResultUI();
            result.Set(rmg, string.Empty, string.Empty, 0, 0, Global.character_.sd_detail.reward, OnRecieveReward);
            result.MyLoading();
        }
        else
        {
            if (Global.character_.sd_detail.iswin)
            {
                GetMessageBox().setMessage(string.Empty, get_string("sealdevil_noreward"), rmg, battle_exit);
            }
            else
            {
                battle_exit();
            }
        }
    }

    void battle_exit()
    {
        m_battle_ui.setClose(_return);
        m_battle_ui.battle_exit();
    }

    /// <summary>
    /// Tells the server the reward screen was shown, then leaves the battle view.
    /// </summary>
    void OnRecieveReward()
    {
        game.net.data.CtoS.CSSealDevilShowReward_0x174 csp = new game.net.data.CtoS.CSSealDevilShowReward_0x174();
        RootUI.m_client.Send<game.net.data.CtoS.CSSealDevilShowReward_0x174>((ushort)372, csp, null);
        battle_exit();
    }

    /// <summary>
    /// Builds the scene only once per battleground; later shows only hide the highlight. Both
    /// formation roots sit 8 units either side of the field center, and the attacker root is turned
    /// 180 degrees. The selected enemy is reset to the first troop on every call.
    /// </summary>
    void InitScene()
    {
        if (m_Battleground == null)
        {
            // "battle1" is used when battle_field template 15 is missing.
            string fieldname = "battle1";
            Database._battle_field battlefield_template = Global.getTemplate("battle_field", 15) as Database._battle_field;
            if (battlefield_template != null)
            {
                fieldname = "battle" + battlefield_template.field;
            }
            m_Battleground = BaseAsset.Instantiate_mainAsset("battle/" + fieldname) as GameObject;
            if (m_Battleground == null)
            {
                m_Battleground = new GameObject();
            }
            CloseGlobalFog(m_Battleground);
            m_Battleground.transform.parent = transform;

            m_ArmyFormation[0] = new GameObject("Attacker");
            m_ArmyFormation[0].transform.parent = m_Battleground.transform;
            m_ArmyFormation[0].transform.localPosition = new Vector3(0, 0f, 8f);
            m_ArmyFormation[0].transform.localEulerAngles = new Vector3(0f, 180f, 0f);
            m_ArmyFormation[0].layer = 9;

            m_pos_eff = BaseAsset.Instantiate_mainAsset("battle/cubeff") as GameObject;
            if (m_pos_eff == null)
            {
                m_pos_eff = new GameObject("cubeff");
            }
            m_pos_eff.SetActiveRecursively(false);
            m_pos_eff.transform.parent = m_ArmyFormation[0].transform;

            // The drag indicator is created only for the local character's column at x = -4.5 + 3
            // × pos. Its box is 0 wide, so rays hit a flat plane along that column and dragged
            // generals stay in their own column.
            foreach (var member in Global.character_.sd_detail.member.Values)
            {
                if (member.id == Global.character_.id)
                {
                    GameObject drag_indicator = BaseAsset.Instantiate_mainAsset("battle/cubeline") as GameObject;
                    if (drag_indicator == null)
                    {
                        drag_indicator = new GameObject("drag indicator");
                    }
                    drag_indicator.transform.parent = m_ArmyFormation[0].transform;
                    drag_indicator.transform.localRotation = Quaternion.identity;
                    drag_indicator.transform.localPosition = new Vector3(-4.5f + member.pos * 3, 0.1f, 0f);
                    m_drag_indicator = drag_indicator.AddComponent<BoxCollider>();
                    m_drag_indicator.size = new Vector3(0f, 50f, 75f);
                    m_drag_indicator.center = new Vector3(0f, 0f, 0f);
                    break;
                }
            }

            m_ArmyFormation[1] = new GameObject("Defender");
            m_ArmyFormation[1].transform.parent = m_Battleground.transform;
            m_ArmyFormation[1].transform.localPosition = new Vector3(0, 0f, -8f);
            m_ArmyFormation[1].transform.localEulerAngles = new Vector3(0f, 0f, 0f);

            create_enemy_model(0);
            current_state = State.Formation;
        }
        else
        {
            if (m_pos_eff != null)
                m_pos_eff.SetActiveRecursively(false);
        }
        current_selected_enemy = 0;
    }

    /// <summary>
    /// Passed to BattleUI as the result-button override during report playback, and it always
    /// returns false.
    /// </summary>
    bool showResultBtn()
    {
        return false;
    }

    /// <summary>
    /// Starts playback at the first report and registers NextFight as the result callback, so the
    /// end of each report starts the next one.
    /// </summary>
    public void OnReceiveReport()
    {
        if (Global.character_.sd_detail.reports.Count > 0)
        {
            current_state = State.Fight;
            current_battle_index = 0;
            if (GetComponent<MainUI>() != null)
            {
                GetComponent<MainUI>().enabled = false;
            }
            m_battle_ui.setPrevUI(BaseAsset.lds.GetCurUI());
            m_battle_ui.setReport(Global.character_.sd_detail.reports[current_battle_index], true, false, false, null, false);
            m_battle_ui.ViewType = enumBattleViewType.viewFull;
            m_battle_ui.setShowResultBtnOverride(showResultBtn);
            m_battle_ui.SetResultFunc(NextFight);
            GetRootUI().battle_enter(false);
        }
    }
    /// <summary>
    /// 挑战下一场战斗
    /// </summary>
    public void NextFight()
    {
        // With 3 reports the index goes 0, 1, 2; at index 2 the test 2 < 2 fails and the final win
        // or loss message leads to OnEnd.
        if (current_battle_index < Global.character_.sd_detail.reports.Count - 1)
        {
            ++current_battle_index;
            m_battle_ui.setReport(Global.character_.sd_detail.reports[current_battle_index], true, false, false, null, false);
            m_battle_ui.ViewType = enumBattleViewType.viewFull;
            m_battle_ui.setShowResultBtnOverride(showResultBtn);
            m_battle_ui.SetResultFunc(NextFight);
            GetRootUI().battle_enter(false);
        }
        else
        {
            string strMessage = Global.character_.sd_detail.iswin ? Global.getText(589) : Global.getText(590);
            GetMessageBox().setMessage(string.Empty, strMessage, rmg, OnEnd);
        }
    }

    /// <summary>
    /// Hides both formations so the lobby models do not show during the battle view.
    /// </summary>
    public void OnFightStart()
    {
        m_ArmyFormation[0].SetActiveRecursively(false);
        m_ArmyFormation[1].SetActiveRecursively(false);
    }

    /// <summary>
    /// Lays out the right buttons in 62-pixel steps and the bottom buttons by each button's offset,
    /// measured from the bottom-right corner; the steps grow only when a button returns true.
    /// </summary>
    void draw_bottom_bar()
    {
        int _offset1 = 0;
        foreach (_ButtonMain bm in BaseUI.btnRight)
        {
            BeginGroup(BaseUI._rectRB(78f, 83 + _offset1 * 62, 75f, 75f));
            if (bm.Button(BaseUI._rect(8, 7, 59, 59)))
            {
                _offset1++;
            }
            EndGroup();
        }
        float _offset = 78;
        foreach (_ButtonMain bm in BaseUI.btnBottom)
        {
            BeginGroup(BaseUI._rectRB(_offset + bm.offset, 92, 92, 84));
            if (bm.Button(BaseUI._rect(12, 15, 54, 66)))
            {
                _offset += bm.offset;
            }
            EndGroup();
        }
    }

    /// <summary>
    /// Clearing sd_detail stops the drag handling in Update and the detail drawing in Phone_OnGUI.
    /// The previous level is reloaded, or Capital when there is none or it was Login. The group UI
    /// is then reopened as a sub-UI if it exists.
    /// </summary>
    void _return()
    {
        BaseAsset.lds.SetBattling(false);
        Global.character_.sd_detail = null;
        RootMessenger _old_ui = BaseAsset.lds.GetOldMainUI();
        BaseAsset.lds.SetOldUI(rmg);
        if (_old_ui == null || _old_ui.LevelID == "Login")
        {
            GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("Capital", rmg);
        }
        else
        {
            GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel(_old_ui.LevelID, rmg);
        }
        SealDevilGroupUI sealDevilGroupUI = GetRootUI().GetComponent<SealDevilGroupUI>();
        if (sealDevilGroupUI != null)
        {
            MainUI.SetSubUI(sealDevilGroupUI);
            GetRootUI().add_UIFunc(sealDevilGroupUI.SubLoading);
        }
    }

    /// <summary>
    /// The leader sees the member count, both invite buttons and the fight button. Other members
    /// see the count, one invite button and a ready button until they are ready. Ready flags are
    /// drawn over each ready member's front row, using the member key as the column, and sized with
    /// _screenScale.
    /// </summary>
    void DrawDetail()
    {
        Box(_rectCT(-5, 21, 220, 54), texBanner);
        if (Global.character_.sd_detail.idleader == Global.character_.id)
        {
            Label(_rectCT(67, 26, 30, 45), Global.character_.sd_detail.member.Count + "/4", _numNRight, _clrWhite, 20);
            if (btnInvite.Button(true, _rectCT(33, 28, 108, 50), string.Empty))
            {
                cs_invite(false);
            }
            if (btnInviteGlobal.Button(true, _rectCT(-107, 28, 108, 50), string.Empty))
            {
                cs_invite(true);
            }
            if (btnFight.Button(true, _rectC(25, 45, 91, 91), string.Empty))
            {
                MainUI.SetSubUI(null);
                cs_fight();
            }
        }
        else
        {
            Label(_rectCT(-30, 26, 30, 45), Global.character_.sd_detail.member.Count + "/4", _numNRight, _clrWhite, 20);
            if (btnInvite.Button(true, _rectCT(-65, 28, 108, 50), string.Empty))
            {
                cs_invite(false);
            }
            foreach (KeyValuePair<uint, Database.SealDevilGroupDetail.Member> kvp_m in Global.character_.sd_detail.member)
            {
                if (kvp_m.Value.id == Global.character_.id)
                {
                    if (!kvp_m.Value.is_ready)
                    {
                        if (btnReady.Button(true, _rectC(25, 45, 91, 91), string.Empty))
                        {
                            cs_ready(true);
                        }
                    }
                    break;
                }
            }
        }
        foreach (KeyValuePair<uint, Database.SealDevilGroupDetail.Member> kvp_m in Global.character_.sd_detail.member)
        {
            if (kvp_m.Value.is_ready)
            {
                Vector3 root = m_ArmyFormation[0].transform.TransformPoint(new Vector3(-4.5f + kvp_m.Key * 3, 0, 4.5f));
                Vector3 sp = Camera.main.WorldToScreenPoint(root);
                sp.y = Screen.height - sp.y;
                Box(new Rect(sp.x - _screenScale * 47, sp.y + _screenScale * 10, _screenScale * 94, _screenScale * 27), texReadyFlag);
            }
        }
        DrawGeneralSelect();
        DrawEnemyStageSelect();
    }

    /// <summary>
    /// The leader must confirm before leaving, while other members send the leave request directly;
    /// sc_leave handles the reply in both cases.
    /// </summary>
    private void cs_leave()
    {
        if (Global.character_.id == Global.character_.sd_detail.idleader)
        {
            GetMessageBox().setMessage(string.Empty, Global.getText(583), rmg, leave_confirm, true);
        }
        else
        {
            game.net.data.CtoS.CSSealDevilLeave_0x16f csp = new game.net.data.CtoS.CSSealDevilLeave_0x16f();
            RootUI.m_client.Send<game.net.data.CtoS.CSSealDevilLeave_0x16f>((ushort)367, csp, sc_leave);
        }
    }

    private void leave_confirm(bool bOK, object[] objs)
    {
        if (bOK)
        {
            game.net.data.CtoS.CSSealDevilLeave_0x16f csp = new game.net.data.CtoS.CSSealDevilLeave_0x16f();
            RootUI.m_client.Send<game.net.data.CtoS.CSSealDevilLeave_0x16f>((ushort)367, csp, sc_leave);
        }
    }

    /// <summary>
    /// A null stream, meaning no usable reply, only re-enables input. A successful reply also
    /// returns to the previous screen.
    /// </summary>
    private void sc_leave(MemoryStream stream, object arg)
    {
        if (stream == null) { Enable(); return; }

        game.net.data.StoC.SCSealDevilLeave_0x16f scp = Serializer.Deserialize<game.net.data.StoC.SCSealDevilLeave_0x16f>(stream);
        if (scp.state)
        {
            Enable();
            _return();
        }
    }


    /// <summary>
    /// genid 0 stands for the member's own general, as sent by dropOnFieldGeneral; pos is the row
    /// from 0 to 3.
    /// </summary>
    private void cs_setgen(uint genid, uint pos)
    {
        game.net.data.CtoS.CSSealDevilSetGen_0x171 csp = new game.net.data.CtoS.CSSealDevilSetGen_0x171();
        csp.genid = genid;
        csp.pos = pos;
        RootUI.m_client.Send<game.net.data.CtoS.CSSealDevilSetGen_0x171>((ushort)369, csp, sc_setgen);
    }

    /// <summary>
    /// Re-enables input after any reply and does not read the decoded result.
    /// </summary>
    private void sc_setgen(MemoryStream stream, object arg)
    {
        if (stream == null) { Enable(); return; }

        game.net.data.StoC.SCSealDevilSetGen_0x171 scp = Serializer.Deserialize<game.net.data.StoC.SCSealDevilSetGen_0x171>(stream);
        Enable();
    }

    /// <summary>
    /// The leader is not counted in the ready check. Unready members are reported before a group of
    /// fewer than 4, so at most one warning is shown, and both warnings send the same fight request
    /// if confirmed.
    /// </summary>
    private void cs_fight()
    {
        var isAllReady = true;
        foreach (Database.SealDevilGroupDetail.Member member in Global.character_.sd_detail.member.Values)
        {
            if (!member.is_ready && member.id != Global.character_.sd_detail.idleader)
            {
                isAllReady = false;
                break;
            }
        }
        if (!isAllReady)
        {
            GetMessageBox().setMessage(string.Empty, Global.getText("sealdevil_ready_warning"), rmg, fight_num_confirm, true);
        }
        else if (Global.character_.sd_detail.member.Count < 4)
        {
            GetMessageBox().setMessage(string.Empty, Global.getText(585), rmg, fight_num_confirm, true);
        }
        else
        {
            game.net.data.CtoS.CSSealDevilFight_0x172 csp = new game.net.data.CtoS.CSSealDevilFight_0x172();
            RootUI.m_client.Send<game.net.data.CtoS.CSSealDevilFight_0x172>((ushort)370, csp, null);
        }
    }

    private void fight_num_confirm(bool bOK, object[] objs)
    {
        if (bOK)
        {
            game.net.data.CtoS.CSSealDevilFight_0x172 csp = new game.net.data.CtoS.CSSealDevilFight_0x172();
            RootUI.m_client.Send<game.net.data.CtoS.CSSealDevilFight_0x172>((ushort)370, csp, null);
        }
    }

    private void cs_invite(bool global_invite)
    {
        game.net.data.CtoS.CSSealDevilInvite_0x175 csp = new game.net.data.CtoS.CSSealDevilInvite_0x175();
        if (global_invite)
        {
            csp.global_invite = true;
        }
        RootUI.m_client.Send<game.net.data.CtoS.CSSealDevilInvite_0x175>((ushort)373, csp, null);
    }

    /// <summary>
    /// Input stays disabled until sc_ready runs, and sc_ready re-enables it whether or not a reply
    /// arrived.
    /// </summary>
    private void cs_ready(bool flag)
    {
        Disable();
        game.net.data.CtoS.CSSealDevilSetReady_0x17c csp = new game.net.data.CtoS.CSSealDevilSetReady_0x17c();
        csp.is_ready = flag;
        RootUI.m_client.Send<game.net.data.CtoS.CSSealDevilSetReady_0x17c>((ushort)380, csp, sc_ready);
    }

    private void sc_ready(MemoryStream stream, object arg)
    {
        if(stream != null)
        {
            game.net.data.StoC.SCSealDevilSetReady_0x17c scp = Serializer.Deserialize<game.net.data.StoC.SCSealDevilSetReady_0x17c>(stream);
        }
        Enable();
    }

    /// <summary>
    /// Spreads the troop icons over 287 pixels using integer division. With 3 troops, 287 / 3 = 95
    /// and (95 - 82) / 2 = 6, so each block is 94 wide and the first icon starts at 23. The last
    /// troop gets the boss frame with no background box or arrow. Picking another toggle rebuilds
    /// the enemy models.
    /// </summary>
    void DrawEnemyStageSelect()
    {
        int n_enemy = enemy_layout.Count;
        if (n_enemy == 0) return;
        GUI.BeginGroup(_rectRB(351, 221 + 14, 321, 120));
        GUI.Box(_rect(0, 5, 321, 115), string.Empty, styleDi1);
        Box(_rect(51, 0, 218, 21), enemySelectTitle);
        float _offset = (287 / n_enemy - 82) / 2;
        int gui_offset = (int)_offset;
        float block_offset = gui_offset * 2 + 82;
        _offset += 17;
        for (int i = 0; i < n_enemy; i++)
        {
            if (GUI.Toggle(_rect(_offset - 8, 15, 98, 98), i == current_selected_enemy, string.Empty, styleEnemyToggle))
            {
                if (current_selected_enemy != i)
                {
                    current_selected_enemy = i;
                    create_enemy_model(current_selected_enemy);
                }
            }
            if (i < n_enemy - 1)
            {
                GUI.Box(_rect(_offset, 23, 82, 82), string.Empty, _icondiStyle2);
            }
            Box(_rect(_offset + 7, 30, 68, 68), new GUIContent(string.Empty, "Troop:" + i), enemy_layout[i].faceicon);
            if(i == n_enemy - 1)
            {
                Box(_rect(_offset - 5, 18, 92, 92), bossFrame);
            }
            if (i < n_enemy - 1)
            {
                Box(_rect(_offset + 82 + gui_offset - 9, 52, 17, 24), texJiantou);
            }
            _offset += block_offset;
        }
        GUI.EndGroup();
    }

    /// <summary>
    /// The fade alpha is applied through GUI.color. Up to 5 generals use 1 row, up to 11 use 2
    /// rows, and more use 3. Row 1 has 6 slots starting at x 16, while rows 0 and 2 have 5 slots
    /// shifted 30 pixels right. General index 7 lands in row 1, column 2, with the icon at x = 16 +
    /// 120 + 6 = 142.
    /// </summary>
    void DrawGeneralSelect()
    {
        GUI.color = new Color(1f, 1f, 1f, gen_select_alpha);
        int n_gen = Global.character_.form_generals_.Values.Count;
        if (n_gen == 0) return;
        int rows = n_gen <= 5 ? 1 : n_gen <= 11 ? 2 : 3;
        if (rows > 0)
        {
            GUI.BeginGroup(_rect(20, 20, 392, 101 + (rows - 1) * 60));
            GUI.Box(_rect(0, 5, 392, 96 + (rows - 1) * 60), string.Empty, styleDi1);
            Box(_rect(87, 0, 218, 21), generalSelectTitle);
            for (int i = 0; i < rows; i++)
            {
                if (i == 1)
                {
                    for (int n = 0; n < 6; n++)
                    {
                        Box(_rect(16 + n * 60 + 2, 23 + i * 60 + 2, 56, 56), texGenSelectDi);
                    }
                }
                else
                {
                    for (int n = 0; n < 5; n++)
                    {
                        Box(_rect(46 + n * 60 + 2, 23 + i * 60 + 2, 56, 56), texGenSelectDi);
                    }
                }
            }
            int generals_processed = 0;
            foreach (Database.FormGeneral rt in Global.character_.form_generals_.Values)
            {
                int hero_pos_x = (generals_processed < 5) ? generals_processed : (generals_processed < 11 ? generals_processed - 5 : generals_processed - 11);
                int hero_pos_y = (generals_processed < 5) ? 0 : (generals_processed < 11 ? 1 : 2);
                Box(_rect(16 + (hero_pos_y == 1 ? 0 : 30) + hero_pos_x * 60 + 6, 23 + hero_pos_y * 60 + 6, 48, 48), new GUIContent(string.Empty, "General:" + rt.idgeneral_template), rt.faceicon);
                bool able_drag = true;
                // Template id 0, and the local member's current second general, are marked with a
                // label and cannot be dragged.
                if (rt.idgeneral_template == 0)
                {
                    Box(_rect(16 + (hero_pos_y == 1 ? 0 : 30) + hero_pos_x * 60 + 4, 23 + hero_pos_y * 60 + 36, 51, 18), texGenSelectZi);
                    able_drag = false;
                }
                else
                {
                    foreach (Database.SealDevilGroupDetail.Member member in Global.character_.sd_detail.member.Values)
                    {
                        if (member.id != Global.character_.id) continue;
                        if (member.gen2_id == rt.idgeneral_template)
                        {
                            Box(_rect(16 + (hero_pos_y == 1 ? 0 : 30) + hero_pos_x * 60 + 4, 23 + hero_pos_y * 60 + 36, 51, 18), texGenSelectZi);
                            able_drag = false;
                            break;
                        }
                    }
                }
                if (able_drag)
                {
                    // RepeatButton returns true on every frame it is held, so the flag lets a drag
                    // start only once per press. Any field drag or new-general drag still running
                    // is finished before the new one starts.
                    if (GUI.RepeatButton(_rect(16 + (hero_pos_y == 1 ? 0 : 30) + hero_pos_x * 60 + 2, 23 + hero_pos_y * 60 + 2, 56, 56), string.Empty, styleGenSelect))
                    {
                        if (!general_drag_flag.ContainsKey(rt.idgeneral_template) || !general_drag_flag[rt.idgeneral_template])
                        {
                            general_drag_flag[rt.idgeneral_template] = true;
                            dropOnFieldGeneral();
                            dropNewGeneral();
                            startDragNewGeneral(rt.idgeneral_template);
                        }
                    }
                    else
                    {
                        general_drag_flag[rt.idgeneral_template] = false;
                    }
                }
                generals_processed++;
            }
            GUI.EndGroup();
        }
       
        GUI.color = Color.white;
    }
    #endregion

    #region Network

    /// <summary>
    /// Finds the member whose id matches the sender and replaces that column's chat bubble with the
    /// new text, stamping the time so Update removes it after 10 seconds. Messages from senders
    /// without a shown column are ignored.
    /// </summary>
    public void handle_sealdevil_msg(MemoryStream stream, object arg)
    {
        if (stream != null)
        {
            game.net.data.StoC.SCSealDevilMessage_0x221 scp = Serializer.Deserialize<game.net.data.StoC.SCSealDevilMessage_0x221>(stream);
            if (scp != null)
            {
                foreach (KeyValuePair<uint, Database.SealDevilGroupDetail.Member> kvp in Global.character_.sd_detail.member)
                {
                    if (kvp.Value.id == scp.sender_id)
                    {
                        if (group_layout.ContainsKey((int)kvp.Key))
                        {
                            group_layout[(int)kvp.Key].msg_section = new ScenarioSection();
                            group_layout[(int)kvp.Key].msg_section.setParams(200, 500, _fontSize, 8, _isunity3_5 ? false : true);
                            group_layout[(int)kvp.Key].msg_section.makes_string("#c=000000#b=1" + scp.content, _textLeft, false);
                            group_layout[(int)kvp.Key].message_time = Time.realtimeSinceStartup;
                        }
                        break;
                    }
                }
            }
        }
    }
    #endregion
}
