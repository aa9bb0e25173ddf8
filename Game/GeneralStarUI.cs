/*
 * Runs a formation screen: the player drags heroes from a selection panel onto a 4x4 grid in a 3D
 * scene, facing a mirrored grid of enemy legions, and then sends the placement to the server. The
 * 16-entry m_gens array is the placement record. PrepareGroup rebuilds group_layout from it and
 * queues assets, and create_loaded_asset builds models and face textures as each asset arrives.
 * Update runs a three-state drag machine using ray casts, and Phone_OnGUI draws the panels on each
 * GUI pass. Show must call InitScene before PrepareGroup, because placing a model needs the
 * attacker formation. A battle reply is applied at once in round 0 and otherwise staged until
 * PostInit.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using game.net.data.CtoS;
using game.net.data.StoC;
using game.net;
using static game.net.tcp_client;
using Database;
using ProtoBuf;

public class GeneralStarUI : BaseUI
{
    /// <summary>
    /// Starts as Picking, the first enum member, so Update begins by hover-testing placed heroes
    /// and enemy legions until a press starts a drag.
    /// </summary>
    private GeneralStarUI.DragStat drag_stat;
    /// <summary>
    /// Template id of the hero being dragged in from the selection panel. Zero means no such drag,
    /// and dropNewGeneral returns at once in that case.
    /// </summary>
    private int id_newgen_temp;
    /// <summary>
    /// Model asset awaited for the hero being dragged in. create_loaded_asset compares each loaded
    /// name against it to swap in the real model, and clears it afterwards so the swap happens
    /// once.
    /// </summary>
    private string newgen_asset_name;
    /// <summary>
    /// Object that follows the cursor while a new hero is dragged. It starts as an empty GameObject
    /// and is replaced by the model when that asset loads.
    /// </summary>
    private GameObject new_gen_obj;
    /// <summary>
    /// Count of selected heroes currently on the grid, recomputed in DrawGeneralSelect. DrawDetail
    /// uses it as the key for the experience ratio template and refuses a challenge while it is
    /// zero.
    /// </summary>
    private int Genselect_num;
    /// <summary>
    /// One entry per grid cell in row-major 4x4 order, holding a hero template id or -1 for empty.
    /// Index i is group_layout key i + 1 and request spot i; for example, index 5 is row 1, column
    /// 1, key 6.
    /// </summary>
    private int[] m_gens = new int[]
    {
        -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1
    };
    private GameObject m_Battleground;
    private GameObject m_pos_eff;
    /// <summary>
    /// One flat trigger collider per grid cell, used only as ray targets while dragging and
    /// dropping. Index i is the same cell as m_gens[i].
    /// </summary>
    private BoxCollider[] m_drag_indicator = new BoxCollider[16];
    private bool sended;
    private string LabelTypeBack;
    private int book_gidBack;
    /// <summary>
    /// Set when a battle reply starts a battle, and consumed and cleared by PostInit when the
    /// screen comes back.
    /// </summary>
    private bool Battle_end;
    /// <summary>
    /// Win flag of the last battle reply. PostInit reads it to choose between the win panel and the
    /// loss message.
    /// </summary>
    private bool iswin;
    /// <summary>
    /// While true, Phone_OnGUI draws the win panel and the challenge button is disabled. The
    /// panel's OK button clears it.
    /// </summary>
    private bool drawwinpanel;
    /// <summary>
    /// Shared experience gained in the last win, shown as "+n" at the bottom of the win panel.
    /// </summary>
    private int publicexp;

    private _ButtonStyle Btn_zhaomu = new _ButtonStyle();
    GUIStyle styleOnForm = new GUIStyle();
    private _ButtonStyle btnChallenge = new _ButtonStyle();
    GUIStyle ui_jiangli2 = new GUIStyle();
    GUIStyle ui_jiangli4 = new GUIStyle();
    GUIStyle styleDi1 = new GUIStyle();
    GUIStyle ui_kuang2 = new GUIStyle();
    GUIStyle ui_jxdj2 = new GUIStyle();
    GUIStyle ui_jingyandi = new GUIStyle();
    GUIStyle ui_jingyan = new GUIStyle();
    GUIStyle ui_bar1 = new GUIStyle();
    GUIStyle ui_boshu = new GUIStyle();
    GUIStyle ui_wfxianshou = new GUIStyle();
    GUIStyle[] ui_numbers = new GUIStyle[10];
    GUIStyle ui_number_bfh = new GUIStyle();
    /// <summary>
    /// Cap on placed heroes. It is shown as the denominator of the counter and enforced by
    /// drag_new_gen_show_pos.
    /// </summary>
    int GeneralSelectMaxnum = 8;

    List<_ButtonMain> btnRight = new List<_ButtonMain>();
    List<_ButtonMain> btnBottom = new List<_ButtonMain>();

    /// <summary>
    /// PrepareFixAsset replaces this value before the scene asset is queued, and InitScene
    /// instantiates "battle/" plus the name.
    /// </summary>
    private string battle_field_name = "battle/battle28";

    /// <summary>
    /// Reset at the start of every Update and set again by pickOnFieldGen while the cursor is over
    /// a hero or legion, so the text lasts only while the hover continues.
    /// </summary>
    private string onfield_obj_tooltip = string.Empty;
    /// <summary>
    /// 1-based group_layout key of the placed hero being moved, or -1 when no on-field drag is
    /// active.
    /// </summary>
    private int dragging_onfield_pos = -1;
    private Texture2D generalSelectTitle;
    private Texture2D texGenSelectDi;
    private Texture2D texGenSelectZi;
    private Texture2D texGenDeadZi;
    private Texture2D weizhaomu;
    /// <summary>
    /// Last 1-based cell tested by drag_new_gen_show_pos during a new-hero drag, or -1.
    /// </summary>
    private int tempcount = -1;
    private Texture2D texReadyFlag;
    private Texture2D black;
    /// <summary>
    /// Per hero template id, true while that hero's panel button is held. It turns the repeating
    /// button into a single drag start per press.
    /// </summary>
    private Dictionary<int, bool> general_drag_flag = new Dictionary<int, bool>();
    /// <summary>
    /// Current panel alpha. Update moves it toward the target at 5 units per second, so a full fade
    /// out or in takes 0.2 seconds.
    /// </summary>
    private float gen_select_alpha = 1.0f;
    private float gen_select_target_alpha = 1.0f;
    /// <summary>
    /// Face textures keyed by hero template id, filled in create_loaded_asset when a "face" asset
    /// loads. PrepareLoading empties it.
    /// </summary>
    private Dictionary<int, Texture2D> armyfaces = new Dictionary<int, Texture2D>();
    int Genselect_maxnum = 10;

    /// <summary>
    /// Passed as the level argument to every hero tooltip.
    /// </summary>
    private int curlevel = 100;
    /// <summary>
    /// Index 0 is the player's attacker grid and index 1 the enemy defender grid. Both are created
    /// in InitScene.
    /// </summary>
    private GameObject[] m_ArmyFormation = new GameObject[2];
    private GameObject[] m_PosIndicator = new GameObject[4];
    private GUIStyle styleGenSelect = new GUIStyle();
    private GUIStyle bgStyle = new GUIStyle();
    /// <summary>
    /// BattleEnd marks this book finished with zero cd after a win.
    /// </summary>
    private Database.GeneralBook temp_book = new Database.GeneralBook();
    /// <summary>
    /// Experience gained per hero template id in the last win, filled by the battle reply and shown
    /// on the win panel.
    /// </summary>
    private Dictionary<uint, uint> genexp = new Dictionary<uint, uint>();
    /// <summary>
    /// Experience value shown per hero while the win panel animates. It starts at the value read
    /// before the gain and is interpolated in drawWinPanel.
    /// </summary>
    private Dictionary<uint, float> curgenexp = new Dictionary<uint, float>();
    #region ControlForAnimeFinish
    private DateTime anime_timer = new DateTime();
    private float anime_time = 2f;
    #endregion

    /// <summary>
    /// Enemy legions for the current round. It is rebuilt from generalstar.m_armys by
    /// PrepareFixAsset and createEnemy.
    /// </summary>
    private EnemyArmyDisplayData enemy_layout = new EnemyArmyDisplayData();

    /// <summary>
    /// One enemy legion taken from the character's m_armys. location is a 0-based cell, and color
    /// is not assigned in this class, so tooltips carry its default value 0.
    /// </summary>
    private class EnemyLegionDisplayData
    {
        public Texture2D faceicon;
        public uint icon;
        public string name;
        public byte color;
        public int location;
        /// <summary>
        /// Null until the legion's anchor object is built. create_loaded_asset uses the null to
        /// detect legions whose anchor does not exist yet.
        /// </summary>
        public BoxCollider collider;
        public ushort skillid;
        public Database._army_template army_temp;
    }
    private class EnemyArmyDisplayData
    {
        public Texture2D faceicon;
        public List<EnemyLegionDisplayData> legion_layout = new List<EnemyLegionDisplayData>();
    }

    /// <summary>
    /// One placed hero on the attacker grid. need_update true means obj must be rebuilt, from the
    /// model asset if asset_name is set or as a bare collider object if it is empty.
    /// </summary>
    private class GeneralDisplayData
    {
        public GameObject obj;
        public ushort gen_id;
        public int level;
        public string asset_name;
        public bool need_update;
        public Database._general_star_user_army gsua;
        public ushort id_armytype;
        public ushort id_skill;
        public int faceid;
        public GeneralDisplayData(int id)
        {
            Init(id);
            need_update = true;
        }

        /// <summary>
        /// Follows the chain general_star_user_army, then army, then army_template to fill the ids
        /// and the model name. gen_id is written only when the army is found, so for a new entry
        /// with a missing army it stays 0, which drag_new_gen_show_pos treats as empty.
        /// </summary>
        public void Init(int _generalid)
        {
            string full_asset_name = string.Empty;
            // The id is cut to ushort before the lookup, so ids above 65535 wrap.
            Database._general_star_user_army general_star_army = Global.getTemplate("general_star_user_army", (uint)(ushort)_generalid) as Database._general_star_user_army;
            if (general_star_army != null)
            {
                gsua = general_star_army;
                Database._army army = Global.getTemplate("army", general_star_army.idarmy) as Database._army;
                if (army != null)
                {
                    gen_id = (ushort)_generalid;
                    id_armytype = army.idarmy_template;
                    id_skill = army.activeskill;
                    faceid = (int)army.icon;
                    Database._army_template armytemplate = Global.getTemplate("army_template", army.idarmy_template) as Database._army_template;
                    // The female model is used only for the player's own general (template 0),
                    // when the character's sex flag is false and a female model name exists.
                    if (armytemplate != null)
                        full_asset_name = general_star_army.idgenernal_template == 0 && !Global.character_.sex && armytemplate.model_name_female.Length > 0 ? armytemplate.model_name_female : armytemplate.model_name_male;
                }
            }

            // An empty name means some template was missing; the caller then places a
            // collider-only object.
            if (full_asset_name != string.Empty)
                full_asset_name = "battle/" + full_asset_name;
            need_update = true;
            asset_name = full_asset_name;
        }
    };
    /// <summary>
    /// Placed heroes keyed by 1-based grid slot (1..16). It must agree with m_gens, which
    /// PrepareGroup rebuilds it from.
    /// </summary>
    private Dictionary<byte, GeneralDisplayData> group_layout = new Dictionary<byte, GeneralDisplayData>();

    /// <summary>
    /// Selected-hero list from a nonzero-round battle reply. It is held here during the battle and
    /// copied into the character in PostInit.
    /// </summary>
    private List<Database.GeneralStarSelectedGen> m_tempGens = new List<GeneralStarSelectedGen>();

    private Database.GeneralStar m_generalstar = new GeneralStar();
    /// <summary>
    /// Battle reply kept for a nonzero round so that PostInit can apply its general_star after the
    /// battle.
    /// </summary>
    private game.net.data.StoC.SCGeneralStarBattle_0x70B m_pending_reply;

    public override void Start()
    {
        visible_count = false;
        base.Start();
    }

    /// <summary>
    /// The player's face is queued as a sub-asset on every call. The screen and battlefield assets
    /// are queued only for the "GeneralStar" id, and with them the enemy display data is built.
    /// </summary>
    public override void PrepareLoading(string id)
    {
        AddAssetSub("face" + ((_character)Global.character_).icon);
        armyfaces.Clear();
        if (id == "GeneralStar")
        {
            AddAsset("ui_main");
            AddAsset("ui_generalstar");
            PrepareFixAsset();
            CollectingStart();
        }
    }

    /// <summary>
    /// Fades the selection panel toward its target alpha, then runs the step for the current drag
    /// state. Clearing the tooltip first lets pickOnFieldGen set it again only while a hit
    /// continues.
    /// </summary>
    void Update()
    {
        if (!Mathf.Approximately(gen_select_alpha, gen_select_target_alpha))
            gen_select_alpha = Mathf.MoveTowards(gen_select_alpha, gen_select_target_alpha, Time.deltaTime * 5.0f);

        onfield_obj_tooltip = string.Empty;
        switch (drag_stat)
        {
            case DragStat.Picking: pickOnFieldGen(); break;
            case DragStat.DraggingField: dragOnFieldGen(); break;
            case DragStat.DraggingNew: dragNewGeneral(); break;
        }
    }
    /// <summary>
    /// Picks the battlefield scene from battle_field template 19 and queues it with the grid line
    /// and cell effect assets that InitScene instantiates.
    /// </summary>
    private void PrepareFixAsset()
    {
        // Falls back to battle1 when template 19 is missing.
        battle_field_name = "battle1";
        _battle_field battle_field = Global.getTemplate("battle_field", 19) as _battle_field;
        if (battle_field != null)
            battle_field_name = "battle" + battle_field.field;
        AddAsset("battle/" + battle_field_name);
        AddAsset("battle/cubeline");
        AddAsset("battle/cubeff");

        // Built here while loading so that the enemy face and model assets are queued along with
        // this screen.
        enemy_layout = new EnemyArmyDisplayData();
        enemy_layout = createEnemyDisplayData();
    }

    /// <summary>
    /// Rebuilds the enemy data and starts sub-loading of the assets it queued. Legion anchors and
    /// models are then created in create_loaded_asset as those assets arrive, because the new
    /// entries have no collider yet.
    /// </summary>
    public void createEnemy()
    {
        enemy_layout = new EnemyArmyDisplayData();
        enemy_layout = createEnemyDisplayData();
        StartLoadingSub();
    }

    /// <summary>
    /// Builds one entry per m_armys item whose army template exists, queuing its face asset and,
    /// when the army_template exists, its model. An entry without an army_template keeps army_temp
    /// null and gets no model.
    /// </summary>
    private EnemyArmyDisplayData createEnemyDisplayData()
    {
        EnemyArmyDisplayData ret = new EnemyArmyDisplayData();

        foreach (_character_general_star_army item in Global.character_.generalstar.m_armys)
        {
            _army template_general = Global.getTemplate("army", item.idarmy) as Database._army;
            if (template_general != null)
            {
                EnemyLegionDisplayData data = new EnemyLegionDisplayData();
                data.location = item.location;
                data.icon = template_general.icon;
                data.skillid = template_general.activeskill;
                AddAssetSub("face" + data.icon);
                Database._army_template temp_army_template = Global.getTemplate("army_template", template_general.idarmy_template) as Database._army_template;
                if (temp_army_template != null)
                {
                    data.name = temp_army_template.name;
                    data.army_temp = temp_army_template;
                    AddAssetSub("battle/" + temp_army_template.model_name_male);
                }

                ret.legion_layout.Add(data);
            }
        }
        return ret;
    }

    /// <summary>
    /// Destroys every existing legion under the defender formation and builds one anchor, trigger
    /// collider and model per legion whose army_template is known. It is called from InitScene,
    /// after both formations exist.
    /// </summary>
    private void create_enemy_model()
    {
        if (m_ArmyFormation[1] != null)
        {
            foreach (Transform t in m_ArmyFormation[1].transform)
            {
                GameObject.Destroy(t.gameObject);
            }
        }

        float[] pos_px = new float[] { 0.0f, -0.7f, 0.7f, -0.7f, 0.7f };
        float[] pos_pz = new float[] { 0.0f, 0.7f, 0.7f, -0.7f, -0.7f };
        float[] pos_tx = new float[] { 0.0f, -0.7f, 0.7f, };
        float[] pos_tz = new float[] { 0.7f, -0.7f, -0.7f };
        foreach (EnemyLegionDisplayData data in enemy_layout.legion_layout)
        {
            _army_template temp_army_template = data.army_temp;
            if (temp_army_template == null)
                continue;
            // Example: location 5 gives row 1, column 1, so local x = -(-4.5 + 3) = 1.5 and z =
            // 4.5 - 3 = 1.5.
            int r = data.location / 4;
            int c = data.location % 4;
            GameObject legion_obj = new GameObject(data.name);
            legion_obj.transform.parent = m_ArmyFormation[1].transform;
            // Enemy locations are 0-based, unlike the attacker's 1-based slots. X is mirrored so
            // the defender grid faces the attacker.
            legion_obj.transform.localPosition = new Vector3((-4.5f + c * 3.0f) * -1f, 0f, 4.5f - r * 3.0f);
            legion_obj.transform.localRotation = Quaternion.identity;
            data.collider = legion_obj.AddComponent<BoxCollider>();
            // A flat 2.5 x 2.5 pad that is larger than a hero's collider, so the whole cell can be
            // hovered for the tooltip.
            data.collider.size = new Vector3(2.5f, 0.5f, 2.5f);
            data.collider.center = new Vector3(0, 0.25f, 0);
            data.collider.isTrigger = true;

            // Forces a single model per legion, so only index 0 of the position offset tables is
            // ever used.
            temp_army_template.model_num = 1;
            for (int i = 0; i < temp_army_template.model_num; i++)
            {
                GameObject army_obj = BaseAsset.Instantiate_mainAsset("battle/" + temp_army_template.model_name_male) as GameObject;
                if (army_obj != null)
                {
                    Vector3 p = army_obj.transform.localPosition;
                    Quaternion r_ = army_obj.transform.localRotation;
                    army_obj.transform.parent = legion_obj.transform;
                    army_obj.transform.localPosition = p + new Vector3(temp_army_template.model_num == 3 ? pos_tx[i] : pos_px[i], 0.0f, temp_army_template.model_num == 3 ? pos_tz[i] : pos_pz[i]);
                    army_obj.transform.localRotation = r_;
                    AnimationTest at = army_obj.GetComponent<AnimationTest>();
                    if (at != null)
                        at.enabled = false;
                }
            }

        }
        // Puts the enemy models on layer 9, the same layer given to the attacker formation.
        BaseAsset.SetLayerRecursively(m_ArmyFormation[1], 9);
    }

    /// <summary>
    /// Brings group_layout into line with m_gens in three passes: drop entries for empty slots,
    /// dead heroes or an empty selection list; create or re-initialise an entry for every occupied
    /// slot; then build or queue the model for each entry needing an update. Models for queued
    /// assets are built in create_loaded_asset, so the caller must start sub-loading afterwards.
    /// </summary>
    public void PrepareGroup()
    {
        if (!this.enabled)
            return;

        List<byte> remove_list = new List<byte>();
        foreach (KeyValuePair<byte, GeneralDisplayData> kv in group_layout)
        {
            // group_layout keys are 1-based grid slots (1..16), and m_gens is indexed 0..15, so
            // key - 1 maps between the two.
            if (m_gens[kv.Key - 1] == -1)
            {
                GameObject.Destroy(kv.Value.obj);
                remove_list.Add(kv.Key);
            }

            // A hero that the server marks dead is taken off the grid even though the player
            // placed it.
            foreach (Database.GeneralStarSelectedGen gen in Global.character_.generalstar.m_selectedGens)
            {
                if (kv.Value.gen_id == gen.idgeneral_template && gen.is_dead)
                {
                    m_gens[kv.Key - 1] = -1;
                    GameObject.Destroy(kv.Value.obj);
                    remove_list.Add(kv.Key);
                }
            }
            // An empty selected list clears every placed hero. A key may be added to remove_list
            // more than once, but Remove tolerates a missing key.
            if(Global.character_.generalstar.m_selectedGens.Count ==0)
            {
                GameObject.Destroy(kv.Value.obj);
                remove_list.Add(kv.Key);
            }
        }
        // Removal is deferred because the dictionary cannot be changed while it is being
        // enumerated.
        for (int i = 0; i < remove_list.Count; i++)
            group_layout.Remove(remove_list[i]);
        
        for (int i = 0; i < 16; i++)
        {
            if (m_gens[i] != -1)
            {
                // Existing entries are re-initialised so they pick up changed templates; Init sets
                // need_update, which causes the model to be rebuilt.
                if (group_layout.ContainsKey((byte)(i + 1)))
                    group_layout[(byte)(i + 1)].Init(m_gens[i]);
                else
                    group_layout[(byte)(i + 1)] = new GeneralDisplayData(m_gens[i]);
            }
        }

        foreach (KeyValuePair<byte, GeneralDisplayData> kv in group_layout)
        {
            if (kv.Value.need_update)
            {
                // With no model asset, a bare object carrying only a collider is placed so the
                // slot can still be picked and dragged.
                if (kv.Value.asset_name == string.Empty)
                {
                    GameObject.Destroy(kv.Value.obj);
                    setup_general_obj(kv.Key, kv.Value, null);
                }
                else
                    AddAssetSub(kv.Value.asset_name);
            }
        }
    }

    /// <summary>
    /// Parents a hero object to the attacker grid at the centre of its 1-based slot and records it
    /// in gdata. With no object given, an empty one named after the hero id is made so the slot
    /// still has something to pick. Clearing need_update stops create_loaded_asset from rebuilding
    /// it.
    /// </summary>
    private void setup_general_obj(byte location, GeneralDisplayData gdata, GameObject gen_obj)
    {
        if (gen_obj == null)
            gen_obj = new GameObject("genid:" + gdata.gen_id.ToString());
        // A model that already has a collider keeps it. Otherwise a trigger box 0.8 wide and 1.5
        // tall, resting on the ground, is added for picking.
        if (gen_obj.collider == null)
        {
            BoxCollider collider = gen_obj.AddComponent<BoxCollider>();
            collider.size = new Vector3(0.8f, 1.5f, 0.8f);
            collider.center = new Vector3(0, 0.75f, 0);
            collider.isTrigger = true;
        }
        AnimationTest at = gen_obj.GetComponent<AnimationTest>();
        if (at != null)
            at.enabled = false;
        // Gives the model the attacker formation's layer (9, set in InitScene).
        BaseAsset.SetLayerRecursively(gen_obj, m_ArmyFormation[0].layer);
        gen_obj.transform.parent = m_ArmyFormation[0].transform;
        // Slot numbers are 1-based. Example: location 6 gives row 1, column 1, i.e. local position
        // (-1.5, 0, 1.5) on a grid with 3-unit spacing.
        int r = (location - 1) / 4;
        int c = (location - 1) % 4;
        gen_obj.transform.localPosition = new Vector3(-4.5f + c * 3.0f, 0f, 4.5f - r * 3.0f);
        gen_obj.transform.localRotation = Quaternion.identity;
        gdata.obj = gen_obj;
        gdata.need_update = false;
    }

    protected override void AssetLoaded(string AssetName)
    {
        create_loaded_asset(AssetName);
    }

    /// <summary>
    /// Handles each loaded asset in four steps: placed-hero models, enemy legion models, the model
    /// for a hero being dragged in, and face textures for selected heroes. One asset can satisfy
    /// several of them, for example two slots holding the same model.
    /// </summary>
    private void create_loaded_asset(string AssetName)
    {
        foreach (KeyValuePair<byte, GeneralDisplayData> kv in group_layout)
        {
            // Only entries still flagged need_update are rebuilt, so a repeated load of the same
            // asset leaves placed heroes untouched.
            if (kv.Value.need_update && kv.Value.asset_name == AssetName)
            {
                GameObject.Destroy(kv.Value.obj);
                setup_general_obj(kv.Key, kv.Value, BaseAsset.Instantiate_mainAsset(AssetName) as GameObject);
            }
        }

        float[] pos_px = new float[] { 0.0f, -0.7f, 0.7f, -0.7f, 0.7f };
        float[] pos_pz = new float[] { 0.0f, 0.7f, 0.7f, -0.7f, -0.7f };
        float[] pos_tx = new float[] { 0.0f, -0.7f, 0.7f, };
        float[] pos_tz = new float[] { 0.7f, -0.7f, -0.7f };
        foreach (EnemyLegionDisplayData data in enemy_layout.legion_layout)
        {
            // Enemy legion anchors are built here when assets arrive before create_enemy_model has
            // run; the later childCount check keeps the model from being added twice.
            if (data.collider == null)
            {
                _army_template temp_army_template = data.army_temp;
                if (temp_army_template == null)
                    continue;
                int r = data.location / 4;
                int c = data.location % 4;
                GameObject legion_obj = new GameObject(data.name);
                legion_obj.transform.parent = m_ArmyFormation[1].transform;
                legion_obj.transform.localPosition = new Vector3((-4.5f + c * 3.0f) * -1f, 0f, 4.5f - r * 3.0f);
                legion_obj.transform.localRotation = Quaternion.identity;
                data.collider = legion_obj.AddComponent<BoxCollider>();
                data.collider.size = new Vector3(2.5f, 0.5f, 2.5f);
                data.collider.center = new Vector3(0, 0.25f, 0);
                data.collider.isTrigger = true;
            }
            // Each legion receives its model only once, from the first load of its own asset.
            if (data.collider != null && data.collider.transform.childCount == 0 && AssetName == "battle/" + data.army_temp.model_name_male)
            {
                data.army_temp.model_num = 1;
                for (int i = 0; i < data.army_temp.model_num; i++)
                {
                    GameObject army_obj = BaseAsset.Instantiate_mainAsset(AssetName) as GameObject;
                    if (army_obj != null)
                    {
                        Vector3 p = army_obj.transform.localPosition;
                        Quaternion rot = army_obj.transform.localRotation;
                        army_obj.transform.parent = data.collider.transform;
                        army_obj.transform.localPosition = p + new Vector3(data.army_temp.model_num == 3 ? pos_tx[i] : pos_px[i], 0f, data.army_temp.model_num == 3 ? pos_tz[i] : pos_pz[i]);
                        army_obj.transform.localRotation = rot;
                        AnimationTest at = army_obj.GetComponent<AnimationTest>();
                        if (at != null)
                            at.enabled = false;
                    }
                }
            }
        }

        // Swaps the empty placeholder used while dragging for the real model, keeping its current
        // drag position.
        if (newgen_asset_name == AssetName)
        {
            GameObject obj = BaseAsset.Instantiate_mainAsset(AssetName) as GameObject;
            if (obj != null)
            {
                BaseAsset.SetLayerRecursively(obj, 9);
                obj.transform.parent = m_ArmyFormation[0].transform;
                // The real model takes the placeholder's world position, so it appears under the
                // cursor with no jump.
                obj.transform.position = new_gen_obj.transform.position;
                obj.transform.localRotation = Quaternion.identity;
                AnimationTest at = obj.GetComponent<AnimationTest>();
                if (at != null)
                    at.enabled = false;
                GameObject.Destroy(new_gen_obj);
                new_gen_obj = obj;
            }
            // Cleared so that a later reload of the same asset does not create another drag model.
            newgen_asset_name = null;
        }

        if (AssetName.Contains("face"))
        {
            // Each selected hero whose template icon matches the loaded face gets the texture, so
            // heroes sharing an icon share one texture.
            foreach (GeneralStarSelectedGen gen in Global.character_.generalstar.m_selectedGens)
            {
                _general_template temp_general = Global.getTemplate("general_template", (uint)gen.idgeneral_template) as Database._general_template;
                if (temp_general != null && AssetName == "face" + temp_general.icon)
                {
                    armyfaces[(int)gen.idgeneral_template] = BaseAsset.LoadTexture(AssetName);
                }
            }
        }
    }

    /// <summary>
    /// The battlefield, both formations, the cell effect and the 16 cell colliders are built once
    /// per battleground. On a later show only the effect is hidden. The enemy legions are rebuilt
    /// on every call.
    /// </summary>
    private void InitScene()
    {
        if (m_Battleground == null)
        {
            m_Battleground = BaseAsset.Instantiate_mainAsset("battle/" + battle_field_name) as GameObject;
            // An empty object stands in when the scene asset is absent, so the formations still
            // have a parent.
            if (m_Battleground == null)
                m_Battleground = new GameObject();
            m_Battleground.transform.parent = transform;

            m_ArmyFormation[0] = new GameObject("Attacker");
            m_ArmyFormation[0].transform.parent = m_Battleground.transform;
            // The 180-degree turn flips local x and z. Example: cell column 0 at local x -4.5
            // lands at world +4.5, matching the defender's mirrored x, and row 0 at local z 4.5
            // lands at z 3.5, the row nearest the centre, as the defender's row 0 does at -3.5.
            m_ArmyFormation[0].transform.localPosition = new Vector3(0, 0, 8);
            m_ArmyFormation[0].transform.localEulerAngles = new Vector3(0, 180, 0);
            m_ArmyFormation[0].layer = 9;

            m_pos_eff = BaseAsset.Instantiate_mainAsset("battle/cubeff") as GameObject;
            if (m_pos_eff == null)
                m_pos_eff = new GameObject("cubeff");
            // The cell effect stays hidden until dragging_obj shows it over an accepted cell.
            m_pos_eff.SetActiveRecursively(false);
            m_pos_eff.transform.parent = m_ArmyFormation[0].transform;

            for (int i = 0; i < 16; i++)
            {
                GameObject obj = new GameObject();
                obj.transform.parent = m_ArmyFormation[0].transform;
                m_drag_indicator[i] = obj.AddComponent<BoxCollider>();
                m_drag_indicator[i].isTrigger = true;
                int r = i / 4;
                int c = i % 4;
                m_drag_indicator[i].transform.localPosition = new Vector3(-4.5f + c * 3.0f, 0, 4.5f - r * 3.0f);
                // Each cell box covers the full 3 x 3 cell with zero height, so a ray anywhere
                // over the grid hits exactly the cell beneath it.
                m_drag_indicator[i].size = new Vector3(3f, 0, 3f);
                m_drag_indicator[i].center = Vector3.zero;
            }

            m_ArmyFormation[1] = new GameObject("Defender");
            m_ArmyFormation[1].transform.parent = m_Battleground.transform;
            m_ArmyFormation[1].transform.localPosition = new Vector3(0, 0, -8);
            m_ArmyFormation[1].transform.localEulerAngles = new Vector3(0, 0, 0);
        }
        else
        {
            if (m_pos_eff != null)
                m_pos_eff.SetActiveRecursively(false);
        }

        create_enemy_model();
    }
    /// <summary>
    /// Builds the GUI styles, textures and buttons from the already loaded bundles, so it must run
    /// after loading has finished, as Show does.
    /// </summary>
    private void InitUIResource()
    {
        styleOnForm.alignment = TextAnchor.LowerLeft;
        styleOnForm.fontStyle = FontStyle.Bold;
        
        AssetBundle mab = BaseAsset.was.GetAsset("ui_generalstar");
        btnChallenge.make(mab, "button_tiaozhan");
        weizhaomu = mab.Load("ui_zi_weizhaomu") as Texture2D;
        black = mab.Load("ui_mengban") as Texture2D;
        Btn_zhaomu.make(mab, "button_zhaomu");

        AssetBundle ab = BaseAsset.was.GetAsset("ui_main");
        btnRight.Clear();
        // The right-hand button runs _return, which leaves the screen.
        btnRight.Add(new _ButtonMain(__BaseUI._texReturn, string.Empty, 62, __BaseUI._iconMask2, _return));

        btnBottom.Clear();
        // The bottom button shows the count from MainUI._general_upgrade_count as a mark.
        _ButtonMain btn = new _ButtonMain(ab, "icon_jiangxinglu", "general_upgrade", 62, null, MainUI._general_upgrade, MainUI.checkUI);
        btn.setMarkNum(MainUI._general_upgrade_count, __BaseUI._markNumStyle);
        btnBottom.Add(btn);

        generalSelectTitle = mab.Load("ui_bar3") as Texture2D;
        texGenSelectZi = mab.Load("ui_zi_chuzhan") as Texture2D;
        texGenDeadZi = mab.Load("ui_zhenwang") as Texture2D;
        styleDi1.normal.background = mab.Load("ui_di1") as Texture2D;
        styleDi1.border = new RectOffset(17, 17, 17, 17);

        ui_kuang2.normal.background = mab.Load("ui_kuang2") as Texture2D;
        ui_jxdj2.normal.background = mab.Load("ui_jxdj2") as Texture2D;

        ui_jingyandi.normal.background = mab.Load("ui_jingyandi") as Texture2D;
        ui_jingyan.normal.background = mab.Load("ui_jingyan") as Texture2D;
        ui_bar1.normal.background = mab.Load("ui_bar1") as Texture2D;

        ui_boshu.normal.background = mab.Load("ui_boshu") as Texture2D;
        ui_wfxianshou.normal.background = mab.Load("ui_wfxianshou") as Texture2D;
        // Ten digit sprites, 0 through 9, indexed by digit value in DrawDetail.
        for (int n = 0; n < 10; n++)
        {
            ui_numbers[n] = new GUIStyle();
            ui_numbers[n].normal.background = mab.Load("ui_number" + n) as Texture2D;
        }
        ui_number_bfh.normal.background = mab.Load("ui_number_bfh") as Texture2D;
        AssetBundle ab_share2 = BaseAsset.was.GetAsset("ui_share2");
        texGenSelectDi = ab_share2.Load("ui_buzhen_icon2") as Texture2D;
        styleGenSelect.hover.background = ab_share2.Load("ui_buzhen_icon_hover") as Texture2D;
    }

    /// <summary>
    /// Order matters: the UI resources and the scene must exist before PrepareGroup places models,
    /// and StartLoadingSub then loads the assets that PrepareGroup queued. Resetting sended
    /// re-enables the challenge request.
    /// </summary>
    protected override void Show()
    {
        base.Show();
        sended = false;
        InitUIResource();
        InitScene();
        // _return queues OnClose on the root UI and BattleEndReturn calls it directly, and either
        // way MainUI._general_upgrade runs after this screen closes.
        OnClose = MainUI._general_upgrade;
        Visible();
        Enable();
        PrepareGroup();
        StartLoadingSub();
    }

    /// <summary>
    /// The battleground owns both formations, the cell colliders and every placed model, so
    /// destroying it removes them all. group_layout is cleared to match, but m_gens is kept.
    /// </summary>
    public override void Destroy()
    {
        base.Destroy();
        GameObject.Destroy(m_Battleground);
        m_Battleground = null;
        group_layout.Clear();
    }

    /// <summary>
    /// Casts the mouse ray against placed heroes first: a press on one starts a field drag, while
    /// hovering sets a "MineG:" tooltip with its slot. Enemy legions are tested afterwards, so a
    /// legion hit replaces the hero tooltip.
    /// </summary>
    private void pickOnFieldGen()
    {
        bool raycast_onfield = false;
        if (Camera.main == null)
            return;
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        foreach (KeyValuePair<byte, GeneralDisplayData> kv in group_layout)
        {
            RaycastHit hitinfo;
            if (kv.Value.obj != null && kv.Value.obj.collider != null && kv.Value.obj.collider.Raycast(ray, out hitinfo, float.PositiveInfinity))
            {
                if (Input.GetMouseButtonDown(0))
                {
                    startDragOnFieldGeneral(kv.Key);
                    break;
                }
                else
                {
                    onfield_obj_tooltip = "MineG:" + kv.Key;
                    raycast_onfield = true;
                    break;
                }
            }
        }

        foreach (EnemyLegionDisplayData data in enemy_layout.legion_layout)
        {
            RaycastHit hitinfo;
            if (data.collider != null && data.collider.Raycast(ray, out hitinfo, float.PositiveInfinity))
            {
                // Six pipe-separated fields; drawTooltips(string) parses each field at a fixed
                // position, so the order must not change.
                onfield_obj_tooltip = "FieldGen:" + data.name + "|" + "100" + "|" + data.icon + "|" + data.color + "|" + data.army_temp.id + "|" + data.skillid;
                break;
            }
        }
    }

    /// <summary>
    /// Begins dragging a hero from the panel: it records the hero id, makes an empty placeholder,
    /// queues the hero's model and fades the panel out. The placeholder becomes the model in
    /// create_loaded_asset once the asset arrives.
    /// </summary>
    private void startDragNewGeneral(int idtemp)
    {
        if (!this.IsEnable())
            return;
        Database._general_star_user_army gsua = Global.getTemplate("general_star_user_army", (uint)idtemp) as Database._general_star_user_army;
        if (gsua != null)
        {
            id_newgen_temp = idtemp;
            _army army = Global.getTemplate("army", gsua.idarmy) as Database._army;
            if (army == null)
                return;
            _army_template temp = Global.getTemplate("army_template", army.idarmy_template) as Database._army_template;
            if (temp != null)
            {
                newgen_asset_name = "battle/" + temp.model_name_male;
                if (new_gen_obj != null)
                    GameObject.Destroy(new_gen_obj);
                new_gen_obj = new GameObject("new_gen");
                AddAssetSub(newgen_asset_name);
                StartLoadingSub();
            }

            gen_select_target_alpha = 0.0f;
            drag_stat = DragStat.DraggingNew;
        }
    }

    /// <summary>
    /// Does not move anything itself; dragOnFieldGen moves the hero from the next Update on.
    /// </summary>
    private void startDragOnFieldGeneral(byte pos)
    {
        if (!this.IsEnable())
            return;
        drag_stat = DragStat.DraggingField;
        dragging_onfield_pos = pos;
    }

    /// <summary>
    /// Decides whether a new hero may be dropped on a 1-based cell. Example: with 8 heroes placed
    /// and cell 3 empty it returns false, so the cell effect is hidden and the drop shows the cap
    /// message.
    /// </summary>
    private bool drag_new_gen_show_pos(int collide_location)
    {
        List<byte> validGens = new List<byte>();
        foreach (KeyValuePair<byte, GeneralDisplayData> kv in group_layout)
        {
            // A gen_id of 0 is treated as an empty entry and is not counted toward the cap.
            if (kv.Value.gen_id > 0)
                validGens.Add(kv.Key);
        }
        tempcount = collide_location;
        // Once GeneralSelectMaxnum heroes are placed, a new hero may only go onto a slot that is
        // already occupied, which replaces the hero there. Below the cap any slot is accepted.
        return validGens.Count >= GeneralSelectMaxnum ? validGens.Contains((byte)collide_location) : true;
    }

    /// <summary>
    /// A placed hero may be moved onto any cell, since a move or swap does not change the count.
    /// </summary>
    private bool drag_onfield_gen_show_pos(int collide_location)
    {
        return true;
    }
    /// <summary>
    /// Moves the dragged hero with the cursor each frame and drops it when the mouse button is
    /// released.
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

        byte dragging_pos = (byte)dragging_onfield_pos;
        if (group_layout.ContainsKey(dragging_pos))
            dragging_obj(group_layout[dragging_pos].obj, drag_onfield_gen_show_pos);
    }

    /// <summary>
    /// Moves the new hero's object with the cursor and places it on release. On release, tempcount
    /// is reset when the last tested cell holds an entry whose gen_id is 0.
    /// </summary>
    private void dragNewGeneral()
    {
        if (Input.GetMouseButtonUp(0))
        {
            if (tempcount != -1 && group_layout.ContainsKey((byte)tempcount) && group_layout[(byte)tempcount].gen_id == 0)
            {
                tempcount = -1;
            }
            dropNewGeneral();
            return;
        }

        dragging_obj(new_gen_obj, drag_new_gen_show_pos);
    }

    /// <summary>
    /// Given a 1-based cell under the cursor, returns whether the cell effect should be shown
    /// there.
    /// </summary>
    private delegate bool delegate_showPosEffect(int collide_location);
    /// <summary>
    /// Places obj where the mouse ray meets the first grid cell it hits, and lets the callback
    /// decide whether to light that cell. The 1-based cell number is passed so callbacks share
    /// group_layout's numbering.
    /// </summary>
    private void dragging_obj(GameObject obj, delegate_showPosEffect show_pos_effect)
    {
        if (obj == null)
            return;

        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        RaycastHit hit;
        int i = 0;
        for (i = 0; i < 16; i++)
        {
            if (m_drag_indicator[i].Raycast(ray, out hit, float.PositiveInfinity))
            {
                // The dragged object is never lowered below the formation plane.
                obj.transform.position = new Vector3(hit.point.x, (hit.point.y < m_ArmyFormation[0].transform.position.y ? m_ArmyFormation[0].transform.position.y : hit.point.y), hit.point.z);
                if (show_pos_effect == null || show_pos_effect(i + 1))
                {
                    m_pos_eff.SetActiveRecursively(true);
                    m_pos_eff.transform.position = m_drag_indicator[i].transform.position;
                }
                else
                    m_pos_eff.SetActiveRecursively(false);
                break;
            }
        }
        // When no cell is hit, the object follows the cursor on the horizontal plane at formation
        // height. This relies on the ray having a nonzero y direction.
        if (i >= 16)
        {
            // Example: formation height 0, ray origin height 10 and ray direction y -0.5 give a
            // distance of 20 along the ray, which lands on the formation plane.
            Vector3 screenpos = ray.GetPoint((m_ArmyFormation[0].transform.position.y - ray.origin.y) / ray.direction.y);
            obj.transform.position = screenpos;
            m_pos_eff.SetActiveRecursively(false);
        }
    }

    /// <summary>
    /// Ends a field drag by snapping the hero to the cell under the cursor, swapping with or moving
    /// into that cell, or returning it home when no cell is hit. It is also called when a panel
    /// drag starts and returns early when no field drag is active.
    /// </summary>
    private void dropOnFieldGeneral()
    {
        if (dragging_onfield_pos < 0)
            return;

        byte dragging_pos = (byte)dragging_onfield_pos;
        if (!group_layout.ContainsKey(dragging_pos))
            return;

        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        RaycastHit hit;
        int i = 0;
        for (i = 0; i < 16; i++)
        {
            if (m_drag_indicator[i].Raycast(ray, out hit, float.PositiveInfinity))
            {
                // The dragged hero is snapped to the cell centre at formation height, whichever
                // branch follows.
                group_layout[dragging_pos].obj.transform.position = new Vector3(m_drag_indicator[i].transform.position.x, m_ArmyFormation[0].transform.position.y, m_drag_indicator[i].transform.position.z);
                byte temp = (byte)(i + 1);
                // Dropping a hero onto another hero swaps the two, in the layout and in m_gens
                // together. Dropping onto an empty cell moves it and frees the old slot.
                if (dragging_pos != temp)
                {
                    if (group_layout.ContainsKey(temp))
                    {
                        GeneralDisplayData gdata = group_layout[temp];
                        group_layout[temp] = group_layout[dragging_pos];
                        Global.character_.convoy.setGen(temp, group_layout[temp].gen_id);
                        if (gdata != null)
                        {
                            // The displaced hero is moved into the dragged hero's old cell, using
                            // the same slot-to-position formula as setup_general_obj.
                            int r = (dragging_pos - 1) / 4;
                            int c = (dragging_pos - 1) % 4;
                            gdata.obj.transform.localPosition = new Vector3(-4.5f + c * 3.0f, 0f, 4.5f - r * 3.0f);
                        }
                        group_layout[dragging_pos] = gdata;

                        // m_gens must stay in step with group_layout, because PrepareGroup and the
                        // battle request both read m_gens.
                        int tt = m_gens[dragging_pos - 1];
                        m_gens[dragging_pos - 1] = gdata.gen_id;
                        m_gens[temp - 1] = tt;
                    }
                    else
                    {
                        // The move keeps the same display entry and object; only its key changes.
                        group_layout[temp] = group_layout[dragging_pos];
                        group_layout.Remove(dragging_pos);

                        m_gens[temp - 1] = group_layout[temp].gen_id;
                        m_gens[dragging_pos - 1] = -1;
                    }
                }

                break;
            }
        }
        // A drop outside the grid snaps the hero back to its original cell.
        if (i >= 16)
        {
            int r = (dragging_pos - 1) / 4;
            int c = (dragging_pos - 1) % 4;
            group_layout[dragging_pos].obj.transform.localPosition = new Vector3(-4.5f + c * 3.0f, 0f, 4.5f - r * 3.0f);
        }
        drag_stat = DragStat.Picking;
        m_pos_eff.SetActiveRecursively(false);
        dragging_onfield_pos = -1;
    }

    /// <summary>
    /// Places the hero dragged from the panel on the cell under the cursor when
    /// drag_new_gen_show_pos allows it, and shows the cap message otherwise. A release outside the
    /// grid places nothing, and in every case the drag state and placeholder are reset.
    /// </summary>
    private void dropNewGeneral()
    {
        // Zero means no new hero is being dragged, which makes this safe to call on every press.
        if (id_newgen_temp == 0)
            return;

        if (m_pos_eff.active)
        {
            m_pos_eff.SetActiveRecursively(false);
        }
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        RaycastHit hit;
        int i = 0;
        for (i = 0; i < 16; i++)
        {
            if (m_drag_indicator[i].Raycast(ray, out hit, float.PositiveInfinity))
            {
                if (drag_new_gen_show_pos(i + 1))
                {
                    // An occupied slot is overwritten; PrepareGroup then re-initialises that entry
                    // with the new hero.
                    m_gens[i] = id_newgen_temp;
                    // PrepareGroup creates or re-initialises the slot's entry and queues its
                    // model, and StartLoadingSub loads it.
                    PrepareGroup();
                    StartLoadingSub();
                }
                else
                {
                    // The refusal message is formatted with GeneralSelectMaxnum as its argument.
                    __BaseUI.GetMessageBox().setMessage(
                        string.Empty,
                        string.Format(__BaseUI.load_str(15506), GeneralSelectMaxnum),
                        rmg
                        );
                }
                break;
            }
        }

        // Restores the selection panel, which was faded out while dragging.
        gen_select_target_alpha = 1.0f;
        drag_stat = DragStat.Picking;
        id_newgen_temp = 0;
        // The drag object is discarded; the placed hero gets its own model through PrepareGroup.
        GameObject.Destroy(new_gen_obj);
        new_gen_obj = null;
        newgen_asset_name = null;
    }

    /// <summary>
    /// Draws the selection panel, the round details once a round has started, the win panel, the
    /// bottom buttons and finally the tooltips. my_enabled follows IsEnable for the panels and is
    /// set back to true before the tooltips.
    /// </summary>
    protected override void Phone_OnGUI()
    {
        if (Global.character_.generalstar == null)
            return;
        GUI.depth = __BaseUI.UIDepth_Announce;
        __BaseUI.my_enabled = IsEnable();
        DrawGeneralSelect();
        // In round 0 with heroes available, the selection screen is shown.
        if (Global.character_.generalstar.round == 0 && Global.character_.generalstar.m_selectedGens.Count > 0)
        {
            // The other selection UI is opened only while it is hidden, so the check runs every
            // pass without reloading it.
            GeneralStarGenSelectUI starUI = GameObject.Find("GeneralStar/GeneralStarUI").GetComponent<GeneralStarGenSelectUI>();
            if (!starUI.IsVisible())
                starUI.MyLoading();
        }
        if (Global.character_.generalstar.round > 0)
            DrawDetail();
        if (drawwinpanel)
            drawWinPanel();
        draw_bottom_bar();
        __BaseUI.my_enabled = true;
        drawTooltips();
    }

    /// <summary>
    /// Shows the round digit and the experience ratio for the current placement count, then offers
    /// the challenge button. The button is disabled while the win panel is open.
    /// </summary>
    private void DrawDetail()
    {
        __BaseUI.Label(__BaseUI._rectR(302, 22, 302, 76), string.Empty, ui_boshu);
        __BaseUI.Label(__BaseUI._rectR(197, 102, 197, 37), string.Empty, ui_wfxianshou);

        // round indexes the ten digit sprites, so values 0..9 are the only ones that can be drawn.
        __BaseUI.Label(__BaseUI._rectR(129f, 29f, 22f, 29f), string.Empty, ui_numbers[(int)Global.character_.generalstar.round]);
        string ratio = string.Empty;
        // Example: a ratio of 150 draws digit sprites at offsets 122, 103 and 84, and the percent
        // sprite at 122 - 19 * 3 = 65.
        Database._general_star_exp_ratio template = Global.getTemplate("general_star_exp_ratio", (uint)Genselect_num) as Database._general_star_exp_ratio;
        if (template != null)
        {
            ratio = template.ratio.ToString();

            // The ratio is drawn from right to left, one sprite per character, so it must consist
            // of digits only or int.Parse throws.
            for (int i = 0; i < ratio.Length; i++)
            {
                int cur_num = int.Parse(ratio[i].ToString());
                if (cur_num < ui_numbers.Length)
                    __BaseUI.Label(__BaseUI._rectR(122f - 19f * i, 61f, 22f, 29f), string.Empty, ui_numbers[cur_num]);
            }

            __BaseUI.Label(__BaseUI._rectR(122f - 19f * ratio.Length, 61f, 27f, 29f), string.Empty, ui_number_bfh);
        }
        if (btnChallenge.Button(IsEnable() && !drawwinpanel, __BaseUI._rectLC(Screen.width / 2 + 20, 45, 91, 91), string.Empty))
        {
            // A challenge with no heroes placed shows a message instead of sending a request.
            if (Genselect_num > 0)
            {
                cs_general_star_battle();
            }
            else
            {
                __BaseUI.GetMessageBox().setMessage(
                    string.Empty,
                    __BaseUI.load_str(9114),
                    rmg
                    );
            }
        }
    }

    /// <summary>
    /// Draws the panel of selected heroes at the fading alpha, marks placed and dead heroes,
    /// recounts Genselect_num, and lets the remaining heroes be dragged onto the grid. It returns
    /// before drawing anything when no hero is selected.
    /// </summary>
    private void DrawGeneralSelect()
    {
        GUI.color = new Color(1, 1, 1, gen_select_alpha);
        int genSize = Global.character_.generalstar.m_selectedGens.Count;
        if (genSize == 0)
            return;
        // Rows hold 5, then 6, then the rest, so the slot index is mapped the same way below.
        // Example: num 7 goes to row 1, column 2.
        int line = genSize <= 5 ? 1 : genSize <= 11 ? 2 : 3;
        if (line > 0)
        {
            // Example: 7 heroes give 2 lines, so the group is 101 + 60 = 161 high.
            GUI.BeginGroup(__BaseUI._rect(20, 20, 392, 101 + (line - 1) * 60));
            GUI.Box(__BaseUI._rect(0, 5, 392, 96 + (line - 1) * 60), string.Empty, styleDi1);
            __BaseUI.Box(__BaseUI._rect(87, 0, 218, 21), generalSelectTitle);
            __BaseUI.Label(__BaseUI._rect(225, 6, 100, 15), Genselect_num + "/" + GeneralSelectMaxnum, __BaseUI._numLeft);

            for (int i = 0; i < line; i++)
            {
                if (i == 1)
                {
                    for (int j = 0; j < 6; j++)
                        __BaseUI.Box(__BaseUI._rect(16 + j * 60 + 2, 23 + i * 60 + 2, 56, 56), texGenSelectDi);
                }
                else
                {
                    for (int j = 0; j < 5; j++)
                        __BaseUI.Box(__BaseUI._rect(46 + j * 60 + 2, 23 + i * 60 + 2, 56, 56), texGenSelectDi);
                }
            }

            int num = 0;
            // Genselect_num is recounted on every GUI pass as the number of selected heroes
            // currently on the grid. DrawDetail and the challenge button depend on it.
            Genselect_num = 0;
            foreach (Database.GeneralStarSelectedGen gen in Global.character_.generalstar.m_selectedGens)
            {
                int j = num < 5 ? num : num < 11 ? num - 5 : num - 11;
                int i = num < 5 ? 0 : num < 11 ? 1 : 2;
                _general_template temp_general = Global.getTemplate("general_template", (uint)gen.idgeneral_template) as Database._general_template;
                if (temp_general != null)
                {
                    // Face pictures are drawn only after round 0. A missing face is queued and
                    // loaded, and appears on a later pass.
                    if (((Database._character_general_star)Global.character_.generalstar).round != 0)
                    {
                        if (armyfaces.ContainsKey((int)gen.idgeneral_template))
                            __BaseUI.Box(__BaseUI._rect(16 + ((i == 1) ? 0 : 30) + j * 60 + 6, 23 + i * 60 + 6, 48, 48), new GUIContent(string.Empty, "General:" + gen.idgeneral_template), armyfaces[(int)gen.idgeneral_template]);
                        else
                        {
                            AddAssetSub("face" + temp_general.icon);
                            StartLoadingSub();
                        }
                    }
                    bool showed = true;
                    // A hero counts as placed when some grid entry's gen_id equals its template
                    // id, so each placed hero adds one to Genselect_num.
                    foreach (GeneralDisplayData display_data in group_layout.Values)
                    {
                        if (display_data.gen_id == gen.idgeneral_template)
                        {
                            __BaseUI.Box(__BaseUI._rect(16 + ((i == 1) ? 0 : 30) + j * 60 + 4, 23 + i * 60 + 36, 51, 18), texGenSelectZi);
                            showed = false;
                            Genselect_num++;
                            break;
                        }
                    }
                    if (gen.is_dead == true)
                    {
                        __BaseUI.Box(__BaseUI._rect(16 + ((i == 1) ? 0 : 30) + j * 60 + 4, 23 + i * 60 + 4, 52, 52), texGenDeadZi);
                        showed = false;
                    }
                    // Only heroes that are neither placed nor dead get a drag button.
                    if (showed)
                    {
                        if (GUI.RepeatButton(__BaseUI._rect(16 + ((i == 1) ? 0 : 30) + j * 60 + 2, 23 + i * 60 + 2, 56, 56), string.Empty, styleGenSelect))
                        {
                            // RepeatButton reports true on every frame it is held; the flag makes
                            // a drag start only once per press.
                            if (!general_drag_flag.ContainsKey((int)gen.idgeneral_template) || !general_drag_flag[(int)gen.idgeneral_template])
                            {
                                general_drag_flag[(int)gen.idgeneral_template] = true;
                                // Any drag already in progress is finished before a new one
                                // starts.
                                dropOnFieldGeneral();
                                dropNewGeneral();
                                startDragNewGeneral(gen.idgeneral_template);
                            }
                        }
                        else
                            general_drag_flag[(int)gen.idgeneral_template] = false;
                    }
                    ++num;
                }
            }
            GUI.EndGroup();
        }
        GUI.color = Color.white;
    }
    /// <summary>
    /// Pushes the on-field hover text, or any GUI tooltip, to the tooltip UI during repaint while
    /// the screen is enabled. The text is then expanded by drawTooltips(string).
    /// </summary>
    public override void drawTooltips()
    {
        if (IsEnable())
        {
            if (onfield_obj_tooltip != string.Empty)
                GUI.tooltip = onfield_obj_tooltip;

            TooltipUI tooltip = __BaseUI.GetTooltipUI();
            // Pressing the mouse clears the tooltip so it does not cover a drag.
            if (Input.GetMouseButton(0))     //按下鼠标后，立即清除tooltip
                GUI.tooltip = string.Empty;
            if (Event.current.type == EventType.Repaint)
            {
                if (GUI.tooltip != string.Empty)
                    TooltipUI.setTooltip(this, GUI.tooltip, true);
            }
        }
    }

    /// <summary>
    /// Expands a tooltip string by its prefix: "General:" with a hero template id, "MineG:" with a
    /// 1-based grid slot, "FieldGen:" with pipe-separated legion fields, or "help" for the help
    /// text.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        TooltipUI tooltip = __BaseUI.GetTooltipUI();
        if (tip.Contains("General:"))
        {
            ushort id_general = ushort.Parse(tip.Replace("General:", string.Empty));
            Database._general_star_user_army gsua = Global.getTemplate("general_star_user_army", id_general) as Database._general_star_user_army;
            if (gsua != null)
                tooltip.ShowTooltipGR_2(tt_owner, id_general, armyfaces[(int)id_general], false, gsua.idarmy, curlevel, true);
        }
        else if (tip.Contains("MineG:"))
        {
            byte id_general = byte.Parse(tip.Replace("MineG:", string.Empty));
            if (group_layout.ContainsKey(id_general))
                tooltip.ShowTooltipGR_2(tt_owner, group_layout[id_general].gen_id, null, false, group_layout[id_general].gsua.idarmy, curlevel, true);
        }
        else if (tip.Contains("FieldGen:"))
        {
            string[] strs = tip.Replace("FieldGen:", string.Empty).Split("|".ToCharArray());
            // The two-field form is not produced in this class; the six-field form comes from
            // pickOnFieldGen.
            if (strs.Length == 2)
            {
                ushort id_general = ushort.Parse(strs[0]);
                int id_gst = int.Parse(strs[1]);
                tooltip.ShowTooltipGeneralByTemplate("convoy", id_general, id_gst);
            }
            else if (strs.Length == 6)
            {
                // strs[1] carries the fixed "100" written by pickOnFieldGen, and strs[4] carries
                // the army template id.
                int level = int.Parse(strs[1]);
                int genstar = int.Parse(strs[2]);
                byte color = byte.Parse(strs[3]);
                ushort id_icon = ushort.Parse(strs[4]);
                ushort id_skill = ushort.Parse(strs[5]);
                tooltip.ShowTooltipGeneral("convoy", strs[0], level, genstar, color, id_icon, id_skill);
            }
        }
        else if (tip == "help")
        {
            __BaseUI.GetTooltipUI().ShowTooltipContent(string.Empty, __BaseUI.load_str(9116), 500, __BaseUI._fontSize);
        }
    }

    /// <summary>
    /// Draws the right-hand buttons stacked from the bottom-right corner and the bottom buttons in
    /// a row starting 120 from the right edge.
    /// </summary>
    private void draw_bottom_bar()
    {
        int x = 20;

        foreach (_ButtonMain btn in btnRight)
        {
            // x only advances after a button is clicked.
            if (btn.getTex() != null && btn.Button(__BaseUI._rectRB_phone(20 + btn.getTex().width, x + btn.getTex().height, btn.getTex().width, btn.getTex().height)))
                x += 20 + btn.getTex().height;
        }
        x = 120;
        foreach (_ButtonMain btn in btnBottom)
        {
            if (btn.getTex() != null && btn.Button(__BaseUI._rectRB_phone(x + btn.getTex().width, 20 + btn.getTex().height, btn.getTex().width, btn.getTex().height)))
                x += 20 + btn.getTex().width;
        }
    }
    /// <summary>
    /// Leaves the screen: empties the formation, reloads the previous main UI level (or "Campaign"
    /// when there is none or it was "Login"), hides the selection UI and queues OnClose once.
    /// </summary>
    public void _return()
    {
        // Clearing m_gens empties the formation for the next visit to this screen.
        for (int i = 0; i < 16; i++)
            m_gens[i] = -1;

        RootMessenger mb = BaseAsset.lds.GetOldMainUI();
        BaseAsset.lds.SetOldUI(rmg);
        if (mb == null || mb.LevelID == "Login")
            GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("Campaign", rmg);
        else
            GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel(mb.LevelID, rmg);
        GeneralStarGenSelectUI starUI = GameObject.Find("GeneralStar/GeneralStarUI").GetComponent<GeneralStarGenSelectUI>();
        starUI.Hide();
        if (OnClose != null)
        {
            BaseUI.GetRootUI().add_UIFunc(OnClose);
            OnClose = null;
        }
    }

    /// <summary>
    /// Same exit as _return, used after a won battle by WinOpen. It does not hide the selection UI.
    /// </summary>
    private void BattleEndReturn()
    {
        for (int i = 0; i < 16; i++)
            m_gens[i] = -1;

        RootMessenger mb = BaseAsset.lds.GetOldMainUI();
        BaseAsset.lds.SetOldUI(rmg);
        if (mb == null || mb.LevelID == "Login")
            GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("Campaign", rmg);
        else
            GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel(mb.LevelID, rmg);
        // OnClose is called directly here, whereas _return queues it on the root UI.
        if (OnClose != null)
            OnClose();
    }

    /// <summary>
    /// Confirmation callback: on OK it opens the recruit UI for the id in objs[0], and in both
    /// cases it re-enables the UI.
    /// </summary>
    private void Recall(bool bOK, object[] objs)
    {
        if (bOK)
        {
            int id = (int)objs[0];

            GeneralRecruitUI ui = BaseUI.GetRootUI().GetComponent<GeneralRecruitUI>();
            ui.SubLoading((uint)id, null);
            MainUI.SetSubUI(ui);
            EnableAll();
        }
        else
        {
            EnableAll();
        }
    }


    /// <summary>
    /// Chooses the close callback for the battle UI: a win marks temp_book finished, resets the
    /// book count and registers WinOpen, while a loss registers FailedOpen, which does nothing.
    /// </summary>
    public void BattleEnd(bool bWin)
    {
        BattleUI battleUI = BaseUI.GetBattleUI();
        if (bWin)
        {
            temp_book.cd = 0;
            temp_book.finish = true;

            Global.character_.generalbookcount = 0;
            battleUI.setClose(WinOpen);
        }
        else
            battleUI.setClose(FailedOpen);
    }

    /// <summary>
    /// Checks whether one general group has every member's book finished, opens the book UI with
    /// the group only when it is complete, then leaves this screen through BattleEndReturn.
    /// </summary>
    void WinOpen()
    {
        Hashtable general_groups = Global.getTemplates("general_group");
        int num_group = -1;
        bool is_complete = true;
        // The first group found in the template table is the one checked; Hashtable order is not
        // defined.
        foreach (DictionaryEntry de in general_groups)
        {
            _general_group temp_group = de.Value as _general_group;
            if (temp_group != null)
            {
                num_group = temp_group.idgroup;
                break;
            }
        }
        // The group counts as complete only if every member's book exists and is finished.
        if (num_group != -1)
        {
            foreach (DictionaryEntry de in general_groups)
            {
                _general_group temp_group = de.Value as _general_group;
                if (temp_group != null && temp_group.idgroup == num_group)
                {
                    if (Global.character_.generalbooks.ContainsKey(temp_group.idgen))
                    {
                        if (!Global.character_.generalbooks[temp_group.idgen].finish)
                        {
                            is_complete = false;
                            break;
                        }
                    }
                    else
                    {
                        is_complete = false;
                        break;
                    }
                }
            }
        }
        GeneralBookUI generalbookUI = BaseUI.GetRootUI().GetComponent<GeneralBookUI>();
        if (is_complete)
            generalbookUI.MyLoading(LabelTypeBack, book_gidBack, num_group, is_complete);
        else
            generalbookUI.MyLoading(LabelTypeBack, book_gidBack);
        MainUI.SetSubUI(generalbookUI);
        BattleEndReturn();
    }

    void FailedOpen()
    {
    }

    /// <summary>
    /// Sends the current placement as a battle request. The UI is disabled and the loading view
    /// shown before the sended check, and the reply handler undoes both on failure. Example:
    /// m_gens[0] = 12 and m_gens[5] = 7 send spots (0, 12) and (5, 7).
    /// </summary>
    public void cs_general_star_battle()
    {
        DisableAll();
        BaseAsset.lds.Visible_sub();
        // sended blocks a second request while the first one is outstanding; it is cleared in the
        // reply handler and in Show.
        if (!sended)
        {
            sended = true;
            game.net.data.CtoS.CSGeneralStarBattle_0x70B csbt = new game.net.data.CtoS.CSGeneralStarBattle_0x70B();
            for (int i = 0; i < m_gens.Length; i++)
            {
                // A slot holding -1 is empty; each occupied slot is sent with its 0-based index as
                // spot.
                if (m_gens[i] >= 0)
                {
                    game.net.data.CtoS.CSGeneralStarBattle_0x70B.SpotGen sp = new game.net.data.CtoS.CSGeneralStarBattle_0x70B.SpotGen();
                    sp.spot = (uint)i;
                    sp.genid = (uint)m_gens[i];
                    csbt.spotgen.Add(sp);
                }
            }
            RootUI.m_client.Send<game.net.data.CtoS.CSGeneralStarBattle_0x70B>((ushort)0x70B, csbt, sc_general_star_battle);
        }
    }
    /// <summary>
    /// Handles the battle reply: on OK it stores the round state, replaces the enemy armies,
    /// applies experience on a win and starts the battle view. On a failed or rejected reply it
    /// hides the loading view and re-enables the UI.
    /// </summary>
    void sc_general_star_battle(MemoryStream stream, object arg)
    {
        // A null stream means the request failed; clearing sended allows the player to press
        // challenge again.
        if (stream == null)
        {
            BaseAsset.lds.Hide();
            EnableAll();
            sended = false;
            return;
        }
        sended = false;
        game.net.data.StoC.SCGeneralStarBattle_0x70B data = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCGeneralStarBattle_0x70B>(stream);
        if (data.operate == game.net.data.StoC.SCGeneralStarBattle_0x70B.Operate.OK && data.general_star != null)
        {
            // Round 0 is written straight into the character, but later rounds are staged and
            // applied in PostInit once the battle ends.
            if (data.general_star.round == 0)
            {
                ((Database._character_general_star)Global.character_.generalstar).Set(data.general_star);

                Global.character_.generalstar.m_selectedGens.Clear();

                foreach (game.net.data.StoC.db_character_general_star_selected_gen item in data.general_star_selected_gens)
                {
                    GeneralStarSelectedGen selectedGen = new GeneralStarSelectedGen();
                    selectedGen.Set(item);
                    Global.character_.generalstar.m_selectedGens.Add(selectedGen);
                }
            }
            else
            {
                m_generalstar = new GeneralStar();
                m_generalstar.Set(data.general_star);
                m_pending_reply = data;

                m_tempGens.Clear();
                foreach (game.net.data.StoC.db_character_general_star_selected_gen item in data.general_star_selected_gens)
                {
                    GeneralStarSelectedGen selectedGen = new GeneralStarSelectedGen();
                    selectedGen.Set(item);
                    m_tempGens.Add(selectedGen);
                }
            }

            // The enemy list is replaced on every OK reply, including mid-battle rounds, so the
            // next createEnemy call builds the next round's legions.
            Global.character_.generalstar.m_armys.Clear();

            foreach (game.net.data.StoC.db_character_general_star_army item in data.general_star_armys)
            {
                GeneralStarArmy army = new GeneralStarArmy();
                army.Set(item);
                Global.character_.generalstar.m_armys.Add(army);
            }
            // Kept for PostInit, which runs after the battle and chooses between the win panel and
            // the loss message.
            iswin = data.iswin;
            if (data.iswin)       //战斗胜利，结算 
            {
                publicexp = (int)data.publicexpconsume;
                genexp.Clear();
                curgenexp.Clear();
                for (int i = 0; i < data.genexpconsumes.Count; i++)
                {
                    genexp[data.genexpconsumes[i].genid] = data.genexpconsumes[i].expconsume;
                    // Stores the experience read before addGeneralStarLevel is applied below, so
                    // this must run before that call.
                    curgenexp[data.genexpconsumes[i].genid] = (float)Global.character_.generalstar.getGeneralStarExp((ushort)data.genexpconsumes[i].genid);
                    // Applies the gain to the local character immediately; drawWinPanel later
                    // animates toward this already updated value.
                    Global.character_.generalstar.addGeneralStarLevel((ushort)data.genexpconsumes[i].genid, data.genexpconsumes[i].expconsume);
                }
                ((Database._character)Global.character_).general_public_exp += data.publicexpconsume;
            }
            // Hands the report to the battle UI with this screen as its owner and marks the game
            // as battling. Battle_end lets PostInit know a battle just finished.
            BattleUI battleUI = BaseUI.GetBattleUI();
            battleUI.setPrevUI(BaseAsset.lds.GetCurUI());
            battleUI.setReport(data.report, false, false, this, false);
            battleUI.ViewType = enumBattleViewType.viewDefault;
            BaseUI.GetRootUI().battle_enter(false);
            BaseAsset.lds.SetBattling(true);

            MainUI.SetSubUI(null);
            Battle_end = true;
        }
        else
        {
            BaseAsset.lds.Hide();
            EnableAll();
        }
    }

    /// <summary>
    /// On return from a battle it commits any staged round state, then either clears the grid and
    /// shows the loss message or opens the win panel with its timer. PrepareGroup runs in every
    /// case to resync the grid with m_gens and the selection list.
    /// </summary>
    protected override void PostInit()
    {
        if (Battle_end)
        {
            // For a nonzero round the server state was held in m_pending_reply and m_tempGens
            // during the battle and is only committed here, after the battle scene returns.
            if (Global.character_.generalstar.round != 0)
            {
                ((Database._character_general_star)Global.character_.generalstar).Set(m_pending_reply.general_star);
                Global.character_.generalstar.m_selectedGens.Clear();
                foreach (GeneralStarSelectedGen temp in m_tempGens)
                {
                    Global.character_.generalstar.m_selectedGens.Add(temp);
                }
            }

            if (!iswin)
            {
                // The grid objects are removed here, while m_gens is emptied only when the
                // message's _return callback runs.
                List<byte> remove_list = new List<byte>();
                foreach (KeyValuePair<byte, GeneralDisplayData> kv in group_layout)
                {
                    GameObject.Destroy(kv.Value.obj);
                    remove_list.Add(kv.Key);
                }
                for (int i = 0; i < remove_list.Count; i++)
                    group_layout.Remove(remove_list[i]);

                __BaseUI.GetMessageBox().setMessage(
                    string.Empty,
                    __BaseUI.load_str(9110),
                    rmg,
                    _return
                    );
            }
            else
            {
                drawwinpanel = true;
                // Sets when the experience counter animation ends.
                anime_timer = DateTime.Now.AddSeconds(anime_time);
            }
            Battle_end = false;
        }
        PrepareGroup();
    }
    /// <summary>
    /// Draws the win panel: one card per hero in genexp with face, experience bar, gain and star
    /// level, followed by the shared experience and an OK button. The experience counters animate
    /// until anime_timer.
    /// </summary>
    void drawWinPanel()
    {
        // The counter only advances until anime_timer passes; after that curgenexp keeps its last
        // interpolated value.
        if (DateTime.Now <= anime_timer)
        {
            Dictionary<uint, float> cur_exp = new Dictionary<uint, float>();
            // Interpolates displayed experience from (current - gained) up to current over
            // anime_time seconds. Example: current 500, gained 200, anime_time 2, 0.5 s elapsed
            // gives 300 + 100 * 0.5 = 350.
            foreach (KeyValuePair<uint, float> kv in curgenexp)
                cur_exp[kv.Key] = (float)(Global.character_.generalstar.getGeneralStarExp((ushort)kv.Key) - genexp[kv.Key]) + ((float)genexp[kv.Key] / anime_time) * (float)(anime_time - (anime_timer - DateTime.Now).TotalSeconds);
            foreach (KeyValuePair<uint, float> kv in cur_exp)
                curgenexp[kv.Key] = kv.Value;
        }
        int high1motion = 0;
        // More than four heroes wrap to a second row 148 high (four per row), so the panel grows
        // by one row height.
        if (genexp.Count > 4)
            high1motion = 148;
        __BaseUI.BeginGroup(__BaseUI._rectC(295, 168, 590, 337 + high1motion));
        __BaseUI.Label(__BaseUI._rect(0, 0, 590, 337 + high1motion), string.Empty, __BaseUI._boxmsgStyle);

        __BaseUI.BeginGroup(__BaseUI._rectCT(275, 20, 550, 174 + high1motion));
        __BaseUI.Label(__BaseUI._rect(0, 0, 550, 174 + high1motion), string.Empty, __BaseUI._boxnew6Style);

        int n = 0;
        foreach (KeyValuePair<uint, uint> kv in genexp)
        {
            _general_template temp_general_template = Global.getTemplate("general_template", kv.Key) as _general_template;
            if (temp_general_template == null)
                continue;

            // Four slots per row, 131 apart horizontally and 148 apart vertically. Example: n = 5
            // is column 1 of row 1, at (162, 169).
            Vector2 pos = new Vector2(31 + (n % 4) * 131, 21 + (n / 4) * 148);

            if (armyfaces.ContainsKey((int)kv.Key))
                __BaseUI.Box(__BaseUI._rect(pos.x + 7, pos.y + 7, 80, 80), new GUIContent(string.Empty, "General:" + kv.Key), armyfaces[(int)kv.Key]);
            else
            {
                AddAssetSub("face" + temp_general_template.icon);
                StartLoadingSub();
            }

            __BaseUI.Label(__BaseUI._rect(pos.x, pos.y, 94, 94), string.Empty, ui_kuang2);



            __BaseUI.Label(__BaseUI._rect(pos.x - 17, pos.y + 95, 126, 22), string.Empty, ui_jingyandi);
            // The bar fraction is the animated experience over the requirement returned for the
            // hero's current level.
            uint r_exp = Global.character_.generalstar.getGeneralStarRequireExp((ushort)kv.Key);
            float curpercent = 1.0f;
            // A required experience of zero leaves the bar full (100%) and avoids dividing by
            // zero.
            if (r_exp != 0)
                curpercent = (curgenexp[kv.Key]) / (float)r_exp;
            // The group's width is scaled by the fill fraction so the 108-wide bar texture is
            // clipped. Example: 300 of 600 gives a width of 54.
            __BaseUI.BeginGroup(__BaseUI._rect(pos.x - 8, pos.y + 94 + 7, 108 * curpercent, 8));
            __BaseUI.Label(__BaseUI._rect(0, 0, 108, 8), string.Empty, ui_jingyan);
            __BaseUI.EndGroup();

            // A gain of zero is shown as "max" instead of "+0".
            if (kv.Value != 0)
                __BaseUI.Label(__BaseUI._rect(pos.x, pos.y + 84 + 8, 94, 20), "+" + kv.Value, __BaseUI._numNCenter, __BaseUI._clrWhite, 12);
            else
            {
                __BaseUI.Label(__BaseUI._rect(pos.x, pos.y + 84 + 8, 94, 20), "max", __BaseUI._textNCenter, __BaseUI._clrWhite, 12);
            }
            __BaseUI.Label(__BaseUI._rect(pos.x, pos.y + 120, 74, 21), string.Empty, ui_jxdj2);
            __BaseUI.Label(__BaseUI._rect(pos.x + 77, pos.y + 119, 60, 18), Global.character_.generalstar.getGeneralStarLevel((ushort)kv.Key).ToString(), __BaseUI._numNLeft, __BaseUI._clrWhite, 18);
            n++;
        }

        __BaseUI.EndGroup();
        __BaseUI.Label(__BaseUI._rectCB(203, 131, 406, 44), string.Empty, ui_bar1);
        __BaseUI.Box(__BaseUI._rectB(193, 121, 90, 24), new GUIContent(string.Empty, string.Empty), __BaseUI._ziPublicExp);
        __BaseUI.Box(__BaseUI._rectB(306, 125, 30, 28), new GUIContent(string.Empty, string.Empty), __BaseUI._iconPublicExp);
        __BaseUI.Label(__BaseUI._rectB(344, 119, 120, 23), "+" + publicexp, __BaseUI._numNLeft, __BaseUI._clrWhite, 20);
        // The help button's tooltip text "help" is turned into the help content by
        // drawTooltips(string).
        __BaseUI._btnHelp3.Button(true, __BaseUI._rectB(330, 78, 23, 23), new GUIContent(string.Empty, "help"));

        // OK closes the panel. When the run has ended (round 0 with no heroes selected), it also
        // shows a message whose callback leaves through _return.
        if (__BaseUI._btnOK.Button(IsEnable(), __BaseUI._rectCB(74, 75, 148, 56), new GUIContent(string.Empty, string.Empty)))
        {
            drawwinpanel = false;
            // After the final round clears the selection, closing the panel also leaves the mode.
            if (Global.character_.generalstar.round == 0 && Global.character_.generalstar.m_selectedGens.Count == 0)
            {
                __BaseUI.GetMessageBox().setMessage(
                    string.Empty,
                    __BaseUI.load_str(9111),
                    rmg,
                    _return
                    );
            }
            // Emptying these ends the panel's use of them until the next win fills them again.
            genexp.Clear();
            curgenexp.Clear();
        }
        __BaseUI.EndGroup();
    }
    /// <summary>
    /// Picking hover-tests and waits for a press; DraggingField moves a placed hero; DraggingNew
    /// moves a hero taken from the panel. Each drop returns the state to Picking.
    /// </summary>
    private enum DragStat { Picking, DraggingField, DraggingNew };
}
