/*
 * Draws the panel for one divine general: the chain of recruitment quests while the general is
 * locked, then talent-tree stat bonuses and squad join/leave controls. MyLoading(id) requests the
 * UI bundle, builds or reuses the cached quest chain and a GeneralInfo, and starts loading. Show
 * then builds styles and talent data from the loaded bundle. Phone_OnGUI or Web_OnGUI redraws the
 * panel every frame from live Global.character_ state. Buttons send packets, and the sc_ handlers
 * write the server's answer back into that state. The static quest cache, geninfo, genleave_id and
 * sc_callback are shared across these frames, dialogs and network round trips.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using game.net;
using josonSerSpace = JSProtoBuf;
using Database;
using game.net.data.CtoS;
using game.net.data.StoC;
using game.net.data;
using System.IO;

public class DivineGeneralRecruitUI : BaseUI
{
    /// <summary>
    /// Vertical distance between two quest rows, used by both layouts; row slot n sits at the base
    /// y plus 98 × n.
    /// </summary>
    private const int questStep = 98;
    /// <summary>
    /// Holds the highlight texture from "ui_light"; Show copies it into btn_wujiang so the large
    /// portrait button glows on hover.
    /// </summary>
    GUIStyle lights = new GUIStyle();
    GUIStyle btn_wujiang = new GUIStyle();

    #region General Quest
    /// <summary>
    /// Static data for one quest in a general's chain: its template, up to three condition
    /// templates and the rewards resolved from them.
    /// </summary>
    class GeneralQuest
    {
        public Database._general_quest temp;
        public Database._general_quest_condition cond1, cond2, cond3;
        public List<_Treasure> condRewards = new List<_Treasure>();
        bool condition_flag = false;
        
        /// <summary>
        /// Looks up the quest template and its three condition templates by id. A condition id with
        /// no template leaves that slot null, and check_quest_condition counts a null slot as
        /// already met.
        /// </summary>
        public GeneralQuest(uint id)
        {
            temp = Global.getTemplate("general_quest", id) as Database._general_quest;
            cond1 = Global.getTemplate("general_quest_condition", (uint)temp.condition1) as Database._general_quest_condition;
            cond2 = Global.getTemplate("general_quest_condition", (uint)temp.condition2) as Database._general_quest_condition;
            cond3 = Global.getTemplate("general_quest_condition", (uint)temp.condition3) as Database._general_quest_condition;
            // The quest counts as open when it has no prerequisite, or when the character's
            // finished list already holds the prerequisite id.
            if (temp.prereq > 0)
                condition_flag = Global.character_.gen_quests.Contains((uint)temp.prereq);
            else
                condition_flag = true;

            // Each present condition adds at most one reward, so condRewards has zero to three
            // entries in condition order.
            if (cond1 != null)
                makeCondRewards(cond1.id);
            if (cond2 != null)
                makeCondRewards(cond2.id);
            if (cond3 != null)
                makeCondRewards(cond3.id);
        }

        /// <summary>
        /// Scans every general_quest_reward template for the first whose idgeneral_quest equals the
        /// given condition id. Hashtable enumeration order is unspecified, so if several rewards
        /// match, which one is picked is not fixed. No match adds nothing.
        /// </summary>
        public void makeCondRewards(short id)
        {
            Hashtable table = Global.getTemplates("general_quest_reward");
            Database._general_quest_reward rew = null;
            foreach (object obj in table.Values)
            {
                Database._general_quest_reward r = (Database._general_quest_reward)obj;
                if (r.idgeneral_quest == id)
                {
                    rew = r;
                    break;
                }
            }
            if (rew != null)
            {
                _Treasure rwd = new _Treasure();
                // Converts the reward row into a _Treasure; the draw code treats type 0 as a
                // general (param 0 is its template id) and any other type as an amount in param 1.
                rwd.make((byte)rew.treasure_type, (int)rew.param0, (int)rew.param1);
                condRewards.Add(rwd);
            }
        }
    }
    #endregion

    /* General Skill */
    #region GeneralInfo
    class GeneralInfo
    {
        /// <summary>
        /// General template id passed to MyLoading; used both for texture names and, through
        /// Global.GetOriginId, for talent lookups.
        /// </summary>
        public uint id;
        public Texture2D face;
        public Texture2D generalTex;
        public Texture2D generalNameTex;
        /// <summary>
        /// Indexed by talent tree minus one, so tree ids 1 to 3 map to slots 0 to 2; a treeid
        /// outside that range would throw.
        /// </summary>
        public Texture2D[] talentIcon = new Texture2D[3];
        public Texture2D[] talentZi = new Texture2D[3];
        public string[] desc = new string[3];
        /// <summary>
        /// Summed bonus per spec name over every star reached in all three trees; a spec with no
        /// reached star has no key, and the draw code shows it as "+0".
        /// </summary>
        public Dictionary<string, int> SpecData = new Dictionary<string, int>();
        /// <summary>
        /// Fixed display order of the seven stat rows; DataName in the outer class is filled in the
        /// same order, so the two arrays must stay aligned.
        /// </summary>
        public string[] SpecName = { "spec_strength", "spec_leadership", "spec_power", "spec_attack", "spec_defence", "spec_spell", "spec_hp" };
        /// <summary>
        /// Number of stars per tree, max_id − start_id + 1, used as the denominator of the
        /// "level/max" label.
        /// </summary>
        public int[] maxCount = new int[3];

        public GeneralInfo(uint _id)
        {
            id = _id;
        }

        /// <summary>
        /// Loads the portrait, name art and, for every star-start template, the tree icon and tree
        /// title keyed by this general's id and the template's treeid. Templates are not filtered
        /// by origin here, so each tree slot ends up with the art of the last matching treeid
        /// enumerated.
        /// </summary>
        public void loadTalentTexture(AssetBundle uibundle)
        {
            generalTex = uibundle.Load("icon_tu" + id.ToString()) as Texture2D;
            generalNameTex = uibundle.Load("icon_zi" + id.ToString()) as Texture2D;
            foreach (object o in Global.getTemplates("divine_general_star_start").Values)
            {
                _divine_general_star_start start = o as _divine_general_star_start;
                talentIcon[start.treeid - 1] = uibundle.Load("icon_shenyun" + id + "_" + start.treeid) as Texture2D;
                talentZi[start.treeid - 1] = uibundle.Load("icon_zi" + id + "_" + start.treeid) as Texture2D;
            }
        }

        /// <summary>
        /// Recomputes SpecData and the per-tree max and description for the star-start templates
        /// whose origin matches this general's origin id. The player's level in a tree becomes an
        /// absolute star id range, and each star's param is added to its spec. Example: start_id
        /// 101, max_id 110, level 3 gives levelId 103, stars 101–103 summed and maxCount 10. Level
        /// 0 gives levelId 100, so the loop adds nothing.
        /// </summary>
        public void SetGeneralData()
        {
            int origin = Global.GetOriginId(id);
            // Cleared first so calling this again after a level-up does not add the same stars
            // twice.
            SpecData.Clear();
            foreach (object o in Global.getTemplates("divine_general_star_start").Values)
            {
                _divine_general_star_start start = o as _divine_general_star_start;
                if (origin == start.origin && start != null)
                {
                    int min = (int)start.start_id;
                    int maxid = (int)start.max_id;
                    ushort levelId = Global.character_.GetDivineGeneralLevel((ushort)id, start.treeid);
                    // Turns the 1-based level within the tree into the star id of the last reached
                    // star.
                    levelId += (ushort)(min - 1);
                    maxCount[start.treeid - 1] = maxid - min + 1;
                    desc[start.treeid - 1] = load_str((uint)start.desc);
                    // Inclusive range: every star from the tree's first id up to the reached one
                    // contributes.
                    for (int i = min; i <= levelId; i++)
                    {
                        // A missing star id in the range is skipped instead of failing.
                        _divine_general_star star = Global.getTemplate("divine_general_star", (uint)i) as _divine_general_star;
                        if (star != null)
                        {
                            // Only these seven spec strings are accumulated; any other spec value
                            // on a star is ignored.
                            if (star.spec == "spec_hp")
                            {
                                if(!SpecData.ContainsKey(star.spec))
                                    SpecData.Add(star.spec, star.param);
                                else
                                    SpecData[star.spec] += star.param;
                            }
                            else if (star.spec == "spec_attack")
                            {
                                if (!SpecData.ContainsKey(star.spec))
                                    SpecData.Add(star.spec, star.param);
                                else
                                    SpecData[star.spec] += star.param;
                            }
                            else if (star.spec == "spec_strength")
                            {
                                if (!SpecData.ContainsKey(star.spec))
                                    SpecData.Add(star.spec, star.param);
                                else
                                    SpecData[star.spec] += star.param;
                            }
                            else if (star.spec == "spec_leadership")
                            {
                                if (!SpecData.ContainsKey(star.spec))
                                    SpecData.Add(star.spec, star.param);
                                else
                                    SpecData[star.spec] += star.param;
                            }
                            else if (star.spec == "spec_power")
                            {
                                if (!SpecData.ContainsKey(star.spec))
                                    SpecData.Add(star.spec, star.param);
                                else
                                    SpecData[star.spec] += star.param;
                            }
                            else if (star.spec == "spec_defence")
                            {
                                if (!SpecData.ContainsKey(star.spec))
                                    SpecData.Add(star.spec, star.param);
                                else
                                    SpecData[star.spec] += star.param;
                            }
                            else if (star.spec == "spec_spell")
                            {
                                if (!SpecData.ContainsKey(star.spec))
                                    SpecData.Add(star.spec, star.param);
                                else
                                    SpecData[star.spec] += star.param;
                            }
                        }
                    }
                }
            }
        }
    }
    #endregion

    #region DivineGeneral
    /// <summary>
    /// Ordered quest chain for one general, built once from the general_quest templates by
    /// following prerequisite links.
    /// </summary>
    class DivineGeneral
    {
        public uint id;
        public List<GeneralQuest> quests = new List<GeneralQuest>();
        /// <summary>
        /// Maps each quest's prerequisite to the quest id, then walks from prerequisite 0. Example:
        /// quests 5 (prereq 0), 7 (prereq 5) and 9 (prereq 7) give the map {0→5, 5→7, 7→9}. The
        /// walk adds 5, 7 and 9, and stops because no quest has 9 as its prerequisite. The walk
        /// needs a quest with prerequisite 0, and two quests sharing a prerequisite keep only the
        /// one enumerated last.
        /// </summary>
        public DivineGeneral(uint _id)
        {
            id = _id;
            //make quest order
            Dictionary<uint, uint> templeteIDs = new Dictionary<uint, uint>();
            foreach (DictionaryEntry entry in Global.getTemplates("general_quest"))
            {
                Database._general_quest temp = (Database._general_quest)entry.Value;
                if (temp.idgeneral == id)
                {
                    templeteIDs[(uint)temp.prereq] = (uint)temp.id;
                }
            }

            // 0xFFFF serves as the end marker of the walk, so no real quest id may equal it.
            uint questID = 0;
            while (questID != 0xFFFF)
            {
                quests.Add(new GeneralQuest(templeteIDs[questID]));

                //check quest child exists
                if (templeteIDs.ContainsKey(templeteIDs[questID]))
                {
                    // The quest just added becomes the key for finding its successor.
                    questID = templeteIDs[questID];
                }
                else
                {
                    questID = 0xFFFF;
                }
            }
        }
    }
    #endregion
    
    #region static variables
    /// <summary>
    /// Quest chains cached per general id for the whole process; templates do not change, and
    /// completion state is read live from gen_quests when drawing.
    /// </summary>
    static Dictionary<uint, DivineGeneral> genQuestDatas = new Dictionary<uint, DivineGeneral>();
    #endregion

    /// <summary>
    /// Builds the chain only on first request; later calls for the same id keep the cached one.
    /// </summary>
    public static void make_genquest_data(uint genID)
    {
        if (!genQuestDatas.ContainsKey(genID))
        {
            genQuestDatas[genID] = new DivineGeneral(genID);
        }
    }

    public override void Start()
    {
        base.Start();
    }

    /// <summary>
    /// Pulses light_alpha between 0.1 and 1 at one unit per second (state 0 fading down, 1 fading
    /// up). DrawQuest uses it for the glow behind a claimable quest's button, so one full pulse
    /// takes about 1.8 seconds.
    /// </summary>
    private void Update()
    {
        if (light_state == 0)
        {
            light_alpha -= Time.deltaTime;
            // Clamping before switching state keeps the alpha inside 0.1–1 even when a long frame
            // overshoots.
            if (light_alpha < 0.1)
            {
                light_alpha = 0.1f;
                light_state = 1;
            }
        }
        else if (light_state == 1)
        {
            light_alpha += Time.deltaTime;
            if (light_alpha > 1f)
            {
                light_alpha = 1f;
                light_state = 0;
            }
        }
    }

    #region Variables

    /// <summary>
    /// Reports whether a squad change finished; set through formgen_leave and cleared after each
    /// report so a caller is told only once.
    /// </summary>
    public delegate void SquadChange_CallBack(bool success);
    public SquadChange_CallBack sc_callback;

    #region Anim Variable
    float light_alpha = 1.0f;
    /// <summary>
    /// Direction of the glow pulse stepped in Update.
    /// </summary>
    int light_state = 0;        //0:L  1:H
    #endregion

    #region Texture
    Texture2D texTitle, texShenyun1, texZi1;
    #endregion

    #region Variables
    /// <summary>
    /// Id of the general being shown; set by MyLoading before any drawing.
    /// </summary>
    uint generalId = 0;
    /// <summary>
    /// Null until MyLoading runs; Show, the draw methods and tooltips all check it before use.
    /// </summary>
    GeneralInfo geninfo = null;
    #endregion

    #region Styles
    GUIStyle styDi1 = new GUIStyle();
    GUIStyle styDi2 = new GUIStyle();
    _ButtonStyle btnGather = new _ButtonStyle();
    _ButtonStyle btnLeft = new _ButtonStyle();
    _ButtonStyle btnRight = new _ButtonStyle();
    GUIStyle styDi3 = new GUIStyle();

    /// <summary>
    /// Localized names for the seven stat rows, in SpecName order; filled in Show.
    /// </summary>
    string[] DataName= new string[7];
    
    GUIStyle styBar = new GUIStyle();
    _ButtonStyle btnXiangXi = new _ButtonStyle();
    _ButtonStyle btnInsquad = new _ButtonStyle();
    _ButtonStyle btnOutsquad = new _ButtonStyle();
    GUIStyle styBar2 = new GUIStyle();
    GUIStyle styFinishedBar = new GUIStyle();
    GUIStyle styDoingBar = new GUIStyle();
    GUIStyle styLockedBar = new GUIStyle();
    GUIStyle styLight = new GUIStyle();
    _ButtonStyle btnGoQuest = new _ButtonStyle();
    _ButtonStyle btnGoGetBonus = new _ButtonStyle();
    GUIStyle styBar4 = new GUIStyle();
    /// <summary>
    /// Transparent button whose hover texture is ui_bar5, laid over a whole talent row so the row
    /// highlights and opens training when clicked.
    /// </summary>
    _ButtonStyle btnHover = new _ButtonStyle();

    /// <summary>
    /// Separator line drawn under each talent row in the phone layout.
    /// </summary>
    GUIStyle fenGeXian = new GUIStyle();
    #endregion

    #endregion

    #region MyLoading
    /// <summary>
    /// Entry point for opening the panel on a general. Input stays disabled until Show re-enables
    /// it after the bundle loads.
    /// </summary>
    public void MyLoading(uint generalID)
    {
        lds.Visible_sub();
        DisableAll();
        // Show reads this bundle back with GetAsset, so the name must match there.
        AddAsset("ui_divinegeneralrecruit");
        generalId = generalID;
        // Builds the quest chain now so DrawQuest finds it in genQuestDatas.
        make_genquest_data(generalId);
        geninfo = new GeneralInfo(generalId);
        // With more than one quest general, closing goes back to the selection list through
        // onClose; otherwise OnClose stays as it was, and the OnGUI methods clear the sub-UI when
        // they find it null.
        if (Global.character_.quest_gens.Count > 1)
            OnClose = onClose;

        CollectingStart(false);
        StartLoading();
    }

    /// <summary>
    /// Reopens the divine general selection list in place of this panel, loading it only when
    /// MainUI accepts it as the sub-UI.
    /// </summary>
    private void onClose()
    {
        DivineGeneralSelect ui = GetRootUI().GetComponent<DivineGeneralSelect>();
        if (MainUI.handle_sub_ui(ui, "divine_general"))
            ui.MyLoading();
    }
    #endregion

    #region Show
    /// <summary>
    /// Runs once the bundle from MyLoading is available: builds every style, queues the portrait
    /// face as a sub-asset, fills the talent textures and stat sums, then re-enables input.
    /// </summary>
    protected override void Show()
    {
        base.Show();
        AssetBundle uibundle = was.GetAsset("ui_divinegeneralrecruit");
        

        #region Style Init
        texTitle = uibundle.Load("ui_biaoti1") as Texture2D;
        init_lable(uibundle, "ui_light", ref lights);

        // Gives the portrait button the same hover glow as the lights style.
        btn_wujiang.hover.background = lights.normal.background;
        btn_wujiang.overflow = lights.overflow;

        init_lable(uibundle, "ui_di1", ref styDi1);
        init_lable(uibundle, "ui_di2", ref styDi2);
        btnGather.make(uibundle, "button_jianghun");
        btnLeft.make(uibundle, "button_lingxing_left");
        btnRight.make(uibundle, "button_lingxing_right"); 

        init_lable(uibundle, "ui_di3", ref styDi3);
        // Top and bottom borders of 50 keep the stat panel's ends unscaled when the label is
        // stretched.
        styDi3.border = new RectOffset(0, 0, 50, 50);
        DataName[0] = load_str(20616);
        DataName[1] = load_str(20617);
        DataName[2] = load_str(20618);
        DataName[3] = load_str(401);
        DataName[4] = load_str(20619);
        DataName[5] = load_str(402);
        DataName[6] = load_str(403);

        init_lable(uibundle, "ui_zi_dwrs", ref styBar);
        btnXiangXi.make(uibundle, "button_xiangxi");
        btnInsquad.make(uibundle, "button_guidui");
        btnOutsquad.make(uibundle, "button_lidui");
        init_lable(uibundle, "ui_zi_qbwc", ref styBar2);
        init_lable(uibundle, "ui_bar2", ref styFinishedBar);
        init_lable(uibundle, "ui_bar1", ref styDoingBar);
        init_lable(uibundle, "ui_bar3", ref styLockedBar);
        init_lable(uibundle, "button_wancheng_light", ref styLight);

        init_lable(uibundle, "tex_fenGeXian", ref fenGeXian);

        btnGoQuest.make(uibundle, "button_qianwang");
        btnGoGetBonus.make(uibundle, "button_wancheng");

        texShenyun1 = uibundle.Load("icon_shenyun1_1") as Texture2D;
        texZi1 = uibundle.Load("icon_zi1_1") as Texture2D;
        init_lable(uibundle, "ui_bar4", ref styBar4);
        // Only the hover state gets a texture, so the row button is invisible until hovered.
        btnHover.btnStyle.hover.background = uibundle.Load("ui_bar5") as Texture2D;
        #endregion
        if (geninfo != null)
        {
            _general_template temp = Global.getTemplate("general_template", geninfo.id) as _general_template;
            if (temp != null)
            {
                // The face is needed only for the portrait tooltip; LoadSuccessSub stores it once
                // this sub-asset arrives.
                AddAssetSub("face" + temp.icon);
            }
            geninfo.loadTalentTexture(uibundle);
            // Must run after MyLoading has set geninfo; the stat sums reflect the talent levels at
            // the moment the panel opens.
            geninfo.SetGeneralData();
        }

        StartLoadingSub();
        EnableAll();
        Visible();
        lds.Hide();
    }

    /// <summary>
    /// Called as each sub-asset finishes; any asset name containing "face" fills geninfo.face if it
    /// is still empty.
    /// </summary>
    public override void LoadSuccessSub(string AssetName)
    {
        base.LoadSuccessSub(AssetName);
        if (AssetName.Contains("face") && geninfo != null)
        {
            if (geninfo.face == null)
            {
                _general_template temp = Global.getTemplate("general_template", geninfo.id) as _general_template;
                if (temp != null)
                {
                    geninfo.face = LoadTexture("face" + temp.icon);
                }
            }
        }
    }
    #endregion

    #region Phone_OnGUI
    /// <summary>
    /// Phone layout on a 960×640 canvas: the orange soul top bar, a toggle for the soul gathering
    /// UI, then the general detail.
    /// </summary>
    protected override void Phone_OnGUI()
    {
        if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, texTitle))
            return;

        BeginGroup(_rect_beginGroup(0, 0, 960f, 640f));

        Label(_rect_container(11, 53, 937f, 576f), string.Empty, _boxnew4Style);
        Label(_rect_container(436, 74, 495f, 537f), string.Empty, _boxnew11Style);
        // DrawTopBar returns a width x used to center the gather button in the space left of the
        // top buttons.
        float x = DrawTopBar(_ziOrangeSoul, _soulorange.normal.background, Global.character_.generalsoul_orange.ToString(), true);

        // Clicking again while the soul UI is already the sub-UI closes it, so the button acts as
        // a toggle.
        if (btnGather.Button(true, _rect((960f - x - topButtonWidth) * 0.5f + x, 10, 108f, 42f), string.Empty))
        {
            GeneralSoulGatherUI soulUI = GetRootUI().GetComponent<GeneralSoulGatherUI>();
            if (MainUI.IsSubUI(soulUI))
                MainUI.SetSubUI(null);
            else
            {
                subui = "resource_soul";
                MainUI.SetSubUI(soulUI);
                Hashtable param = new Hashtable();
                param.Add("subui", "SoulUI");
                soulUI.SubLoading(param, MainUI._divine_general);
            }
        }

        DrawDetail_Phone();

        EndGroup();

        // When OnClose is null, closing simply clears the sub-UI.
        if (EndGUI_PHONE(true))
        {
            if (OnClose == null)
                MainUI.SetSubUI(null);
        }
    }

    /// <summary>
    /// Shared body of the phone layout. Once quest_gens marks this general as done, it shows the
    /// talent view; while marked false, it shows the quest chain. A general absent from quest_gens
    /// gets only the portrait.
    /// </summary>
    private void DrawDetail_Phone()
    {
        if (Global.character_.quest_gens.ContainsKey(generalId) && Global.character_.quest_gens[generalId])
        {
            // The click does nothing; the button exists for its "divineGen" tooltip key.
            if (btnXiangXi.Button(true, _rect(270f, 321, 15, 15), new GUIContent(string.Empty, "divineGen" + generalId.ToString())))
            {
            }
        }

        // Invisible button over the portrait; its tooltip key "general"+id drives the recruit
        // tooltip, and clicking toggles the GeneralRecruitUI for this general.
        if (GUI.Button(_rect(47, 73f, 378f, 517f),
                     new GUIContent(string.Empty, "general" + generalId.ToString()), btn_wujiang))
        {
            GeneralRecruitUI ui = GetRootUI().GetComponent<GeneralRecruitUI>();
            if (MainUI.IsSubUI(ui))
                MainUI.SetSubUI(null);
            else
            {
                ui.SubLoading(generalId, MainUI._divine_general);
                MainUI.SetSubUI(ui);
            }
        }
        if (geninfo != null)
        {
            Box(_rect(47, 73, 378f, 517f), geninfo.generalTex);
        }

        if (Global.character_.quest_gens.ContainsKey(generalId))
        {
            if (Global.character_.quest_gens[generalId])
            {
                DrawTalentSelect_Phone();
            }
            else
            {
                DrawQuest_Phone(generalId);
            }
        }
    }

    /// <summary>
    /// Lists the quest chain in order. Finished quests draw as a short yellow row, open quests as a
    /// row with their conditions, action button and rewards. The first quest whose prerequisite is
    /// unfinished ends the list, and the remaining slots up to five are filled with locked bars.
    /// </summary>
    private void DrawQuest_Phone(uint id)
    {
        if (!genQuestDatas.ContainsKey(id) || genQuestDatas[id] == null)
            return;

        Label(_rect(95, 532, 276f, 42f), string.Empty, styBar2);

        // count is the y slot for the next row and advances once per finished quest and once per
        // reward line; lockedCnt counts quests already shown and is where locked bars start.
        int count = 0, lockedCnt = 0;
        foreach (GeneralQuest oneq in genQuestDatas[id].quests)
        {
            // Recomputed every frame from gen_quests, so completing a quest unlocks the next row
            // on the following redraw.
            if (Global.character_.gen_quests.Contains((uint)oneq.temp.prereq) || oneq.temp.prereq == 0)
            {

                if (Global.character_.gen_quests.Contains((uint)oneq.temp.id))
                {
                    Label(_rect(454, 92 + questStep * count, 458f, 90f), string.Empty, styFinishedBar);
                    Label(_rect(513, 106 + questStep * count++, 350, 30), oneq.temp.name, _textNLeft, _clrYellow, 20);
                }
                else
                {
                    // usegold gathers any orange soul shortfall reported by check_quest_condition;
                    // that gold amount is what claiming the reward would cost.
                    int conCnt = 0, usegold = 0;
                    if (check_quest_condition(oneq.cond1, ref usegold))
                        conCnt++;

                    if (check_quest_condition(oneq.cond2, ref usegold))
                        conCnt++;

                    if (check_quest_condition(oneq.cond3, ref usegold))
                        conCnt++;
                    Label(_rect(454, 92 + questStep * count, 458f, 90f), string.Empty, styDoingBar);

                    // All three slots must pass; empty slots pass automatically, so a quest with
                    // one condition needs only that one.
                    if (conCnt == 3)    //finish condition
                    {
                        // The glow alpha is applied through backgroundColor and restored straight
                        // after, so other widgets keep their normal tint.
                        Color tmp = GUI.backgroundColor;
                        GUI.backgroundColor = new Color(GUI.backgroundColor.r
                                                      , GUI.backgroundColor.g
                                                      , GUI.backgroundColor.b
                                                      , light_alpha);
                        Label(_rect(789, 130 + questStep * count - 3, 116, 48), string.Empty, styLight);
                        GUI.backgroundColor = tmp;

                        if (btnGoGetBonus.Button(true, _rect(792, 130 + questStep * count, 108, 50), string.Empty))
                        {
                            // With no shortfall the quest is claimed directly; otherwise the
                            // consume dialog asks to pay usegold, and on confirmation
                            // OnUseGoldFinish claims it with gold.
                            if (usegold <= 0)
                            {
                                cs_finishquest(oneq.temp.id, false);
                            }
                            else
                            {
                                GetConsumeUI().setConsume(usegold, (byte)47, OnUseGoldFinish, new object[] { oneq.temp.id });
                            }
                        }
                    }
                    else
                    {	//goto condition
                        // Picks the condition to steer the player toward; type 1 (resource
                        // amounts) gets no go button since there is nowhere to send the player.
                        Database._general_quest_condition gqc = getQuestType(oneq);
                        if (gqc.condition_type != 1)
                            if (btnGoQuest.Button(true, _rect(792, 130 + questStep * count, 108f, 50f), string.Empty))
                            {
                                goQuest(gqc);
                            }
                    }

                    Label(_rect(473, 105 + questStep * count, 350f, 30f), oneq.temp.name, _textNLeft, _clrCyan, 20);
                    Label(_rect(473, 133  + questStep * count, 100f, 30f), load_str(20624), _textNLeft, _clrGreen, 20);
                    // Each reward uses its own y slot through count++, so rows after a quest with
                    // rewards sit further down.
                    foreach (_Treasure treasure in oneq.condRewards)
                    {
                        if (treasure.type == 0)
                        {
                            // Type 0 rewards name a general, coloured by that general's quality.
                            Database._general_template gen = Global.getTemplate("general_template", (uint)treasure.param[0]) as _general_template;
                            if (gen != null)
                                Label(_rect(554, 130 + questStep * count++, 200f, 30f), gen.name, _textNLeft, _clrQualitys[(int)gen.color], 20);
                        }
                        else
                        {
                            // Other rewards print the treasure type's description followed by the
                            // amount in param 1.
                            Database._treasure_type tt = Global.getTreasureTypeTemplate((uint)treasure.type);
                            Label(_rect(558, 133 + questStep * count++, 200f, 30f), tt.desc + ((uint)treasure.param[1]), _textNLeft, _clrGreen, 20);
                        }
                    }
                }
            }
            else
            {
                // Fills from the first locked quest's position through slot 4, so the screen
                // always shows five rows in total.
                for (int i = lockedCnt; i < 5; i++)
                {
                    Label(_rect(454, 92 + questStep * i, 458f, 90f), string.Empty, styLockedBar);
                }
                // Stops at the first locked quest; later quests in the chain stay hidden behind
                // the locked bars.
                break;
            }
            // Counts a shown quest; a finished quest and an open quest each advance it by one,
            // regardless of rewards.
            lockedCnt++;
        }
    }
    
    /// <summary>
    /// Phone talent view: seven summed stat bonuses, the skill name, the squad size and join/leave
    /// button, and one row per talent tree with its level and a button that opens training.
    /// </summary>
    private void DrawTalentSelect_Phone()
    {
        if (geninfo == null)
            return;

        Label(_rect(75f, 210, 300, 270f), string.Empty, styDi3);

        for (int i = 0; i < 7; i++)
        {
            // Only specs reached by at least one star have a key; the rest show "+0".
            if (geninfo.SpecData.ContainsKey(geninfo.SpecName[i]))
            {
                Label(_rect(225f, 254 + i * 25, 100, 20), "+" + geninfo.SpecData[geninfo.SpecName[i]].ToString(), _numLeft, new Color32(178, 178, 178, 255), 20);
            }
            else
            {
                Label(_rect(225f, 254 + i * 25, 100, 20), "+0", _numLeft, new Color32(178, 178, 178, 255), 20);
            }
        }
        Label(_rect(151f, 427, 200, 20), load_str(20640, new object[] { Global.character_.GetDivineGeneralSkillName(geninfo.id) }), _textLeft, new Color32(132, 168, 21, 255), 20);
        
        // The click does nothing; the tooltip key ends in "j0", which drawTooltips turns into spot
        // 0 of this general's skill tree.
        if (btnXiangXi.Button(true, _rect(270f, 321, 15, 15), new GUIContent(string.Empty, "divineGenskillTree" + geninfo.id.ToString() + "j0")))
        {
        }
        Label(_rect(85f, 525f, 294f, 54f), string.Empty, styBar);
        // Shows the current squad size against a fixed 16.
        OutlinedLabel(_rect(164f, 530, 100f, 45f),
                          Global.character_.form_generals_.Count + "/16", _numNCenter, new Color32(178, 178, 178, 255), 20);
        

        // form_generals_ is keyed by general template id, so membership there means the general is
        // in the squad.
        if (Global.character_.form_generals_.ContainsKey((ushort)geninfo.id))
        {
            if (btnOutsquad.Button(true, _rect(259, 532, 108f, 49f), string.Empty))
            {
                // Input stays disabled until the squad change answer, or a cancelled confirmation,
                // calls Enable.
                Disable();
                gen_leave((ushort)geninfo.id);
            }
        }
        else
        {
            if (btnInsquad.Button(true, _rect(226, 421, 108f, 49f), string.Empty))
            {
                Disable();
                // check_gen_slot compares the squad size with the level slots plus bought slots;
                // when full, the server is not asked and a message box is shown.
                if (check_gen_slot())
                    cs_general_change_in_squad((ushort)geninfo.id, true);
                else
                {
                    GetMessageBox().setMessage(load_str(20260), load_str(20261), rmg);
                }
            }
        }

        // Tree levels are looked up by origin id here, the same id SetGeneralData uses to match
        // star-start templates.
        ushort origin = Global.GetOriginId(geninfo.id);
        for (int i = 0; i < 3; i++)
        {
            // The middle row is shifted right so the three rows follow a curve.
            int xOffset = i == 1 ? 119 : 76;
            Label(_rect(455 + xOffset, 120+ 174 * i, 336f, 100f), string.Empty, styBar4);
            GUI.DrawTexture(_rect(381 + xOffset, 120 + 174 * i, 114f, 102f), geninfo.talentIcon[i]);
            GUI.DrawTexture(_rect(499 +xOffset, 135 + 174 * i, 270f ,32f), geninfo.talentZi[i]);

            // Hover highlights the whole row; the tooltip key "divineGenskillTree{id}j{tree}"
            // names tree 1 to 3, and clicking opens training for that tree.
            if (btnHover.Button(true, _rect(379 +xOffset, 117+174 * i, 418f, 112f), new GUIContent(string.Empty, "divineGenskillTree" + geninfo.id.ToString() + "j" + (i + 1).ToString())))
            {//add training talent
                startTraining(geninfo.id, i + 1);
            }
            // Live level from the character over the star count computed in SetGeneralData.
            OutlinedLabel(_rect(395 +xOffset, 197 + 174 * i, 100f,20f), Global.character_.GetDivineGeneralLevel(origin, i + 1) + "/" + geninfo.maxCount[i], _numNCenter, _clrWhite, 20);

            Label(_rect(501+xOffset, 171 + 174 * i, 270f, 32f), geninfo.desc[i], _textNCenter, _clrCyan, 20);
            Label(_rect(457, 251 + 174 * i, 404, 12), string.Empty, fenGeXian);
        }

    }
    #endregion

    #region Web_OnGUI
    /// <summary>
    /// Web layout in a centered 800×480 window; the orange soul counter is drawn piece by piece
    /// instead of using DrawTopBar, and the gather button toggles the soul UI as on phone.
    /// </summary>
    protected override void Web_OnGUI()
    {
        if (!BeginGUI(_rectC(400, 240, 800f, 480f), UIDepth_Sub, _bgStyle, texTitle))
            return;

        Label(_rectC(248f, 144f, 496f, 289f), string.Empty, styDi2);
        Label(_rect(256, 18f, 206f, 36f), string.Empty, _box15Style);
        Box(_rect(290f, 30f, 40f, 15f), _ziOrangeSoul);
        Label(_rect(335, 13f, 46f, 46f), string.Empty, _soulorange);
        Label(_rect(366, 19f, 50f, 36f), Global.character_.generalsoul_orange.ToString(), _numCenter, _clrWhite);

        if (btnGather.Button(true, _rect(471, 25f, 80f, 22f), string.Empty))
        {
            GeneralSoulGatherUI soulUI = GetRootUI().GetComponent<GeneralSoulGatherUI>();
            if (MainUI.IsSubUI(soulUI))
                MainUI.SetSubUI(null);
            else
            {
                subui = "resource_soul";
                MainUI.SetSubUI(soulUI);
                Hashtable param = new Hashtable();
                param.Add("subui", "SoulUI");
                soulUI.SubLoading(param, MainUI._divine_general);
            }
        }

        DrawDetail();

        // When OnClose is null, closing simply clears the sub-UI.
        if (EndGUI())
        {
            if (OnClose == null)
                MainUI.SetSubUI(null);
        }
    }

    /// <summary>
    /// Web counterpart of DrawDetail_Phone, drawn inside a group offset 20 to the right, with the
    /// name art added beside the portrait.
    /// </summary>
    private void DrawDetail()
    {
        BeginGroup(_rect(20, 0, 760f, 480f));

        if (Global.character_.quest_gens.ContainsKey(generalId) && Global.character_.quest_gens[generalId])
        {
            if (btnXiangXi.Button(true, _rect(270f, 321, 15, 15), new GUIContent(string.Empty, "divineGen" + generalId.ToString())))
            {
            }
        }

        // Tooltip key "general"+id drives the portrait tooltip; the click toggles the
        // GeneralRecruitUI.
        if (GUI.Button(_rect(13, 58f, 368f, 368f),
                     new GUIContent(string.Empty, "general" + generalId.ToString()), btn_wujiang))
        {
            GeneralRecruitUI ui = GetRootUI().GetComponent<GeneralRecruitUI>();
            if (MainUI.IsSubUI(ui))
                MainUI.SetSubUI(null);
            else
            {
                ui.SubLoading(generalId, MainUI._divine_general);
                MainUI.SetSubUI(ui);
            }
        }

        Label(_rect(40f, 94f, 320f, 327f), string.Empty, styDi1);
        if (geninfo != null)
        {
            Box(_rect(60, 55, 285, 367), geninfo.generalTex);
            Box(_rect(273, 150, 60, 202), geninfo.generalNameTex);
        }

        if (Global.character_.quest_gens.ContainsKey(generalId))
        {
            if (Global.character_.quest_gens[generalId])
            {
                DrawTalentSelect();
            }
            else
            {
                DrawQuest(generalId);
            }
        }

        EndGroup();
    }

    /// <summary>
    /// Web counterpart of DrawQuest_Phone with the same row logic and smaller geometry. Finished
    /// rows, open rows with a claim or go button, reward lines, and five-slot locked padding from
    /// the first quest whose prerequisite is unfinished.
    /// </summary>
    private void DrawQuest(uint id)
    {
        if (!genQuestDatas.ContainsKey(id) || genQuestDatas[id] == null)
            return;

        Label(_rect(89f, 400f, 261f, 49f), string.Empty, styBar2);

        // count is the y slot and lockedCnt the number of quests shown, with the same meaning as
        // in the phone version.
        int count = 0, lockedCnt = 0;
        foreach (GeneralQuest oneq in genQuestDatas[id].quests)
        {
            if (Global.character_.gen_quests.Contains((uint)oneq.temp.prereq) || oneq.temp.prereq == 0)
            {

                if (Global.character_.gen_quests.Contains((uint)oneq.temp.id))
                {
                    Label(_rect(400, 70 + questStep * count, 337, 74), string.Empty, styFinishedBar);
                    Label(_rect(473, 81 + questStep * count++, 350, 30), oneq.temp.name, _textNLeft, _clrYellow, 14);
                }
                else
                {
                    int conCnt = 0, usegold = 0;
                    if (check_quest_condition(oneq.cond1, ref usegold))
                        conCnt++;

                    if (check_quest_condition(oneq.cond2, ref usegold))
                        conCnt++;

                    if (check_quest_condition(oneq.cond3, ref usegold))
                        conCnt++;
                    Label(_rect(400, 70 + questStep * count, 337, 74), string.Empty, styDoingBar);

                    // Claimable only when all three condition slots pass, empty slots included.
                    if (conCnt == 3)    //finish condition
                    {
                        Color tmp = GUI.backgroundColor;
                        GUI.backgroundColor = new Color(GUI.backgroundColor.r
                                                      , GUI.backgroundColor.g
                                                      , GUI.backgroundColor.b
                                                      , light_alpha);
                        Label(_rect(654, 105 + questStep * count, 76, 32), string.Empty, styLight);
                        GUI.backgroundColor = tmp;

                        // Claims directly when no orange soul shortfall was found; otherwise gold
                        // must be confirmed first.
                        if (btnGoGetBonus.Button(true, _rect(662, 113 + questStep * count, 60f, 16), string.Empty))
                        {
                            if (usegold <= 0)
                            {
                                cs_finishquest(oneq.temp.id, false);
                            }
                            else
                            {
                                GetConsumeUI().setConsume(usegold, (byte)47, OnUseGoldFinish, new object[] { oneq.temp.id });
                            }
                        }
                    }
                    else
                    {	//goto condition
                        // Type 1 conditions get no go button, as in the phone layout.
                        Database._general_quest_condition gqc = getQuestType(oneq);
                        if (gqc.condition_type != 1)
                            if (btnGoQuest.Button(true, _rect(662, 113 + questStep * count, 60f, 16), string.Empty))
                            {
                                goQuest(gqc);
                            }
                    }

                    Label(_rect(473, 81 + questStep * count, 350f, 30f), oneq.temp.name, _textNLeft, _clrCyan, 14);
                    Label(_rect(473, 105 + questStep * count, 30f, 30f), load_str(20624), _textNLeft, _clrGreen, 14);
                    // Each reward line takes its own y slot.
                    foreach (_Treasure treasure in oneq.condRewards)
                    {
                        if (treasure.type == 0)
                        {
                            Database._general_template gen = Global.getTemplate("general_template", (uint)treasure.param[0]) as _general_template;
                            if (gen != null)
                                Label(_rect(504, 105 + questStep * count++, 200, 30), gen.name, _textNLeft, _clrQualitys[(int)gen.color], 14);
                        }
                        else
                        {
                            Database._treasure_type tt = Global.getTreasureTypeTemplate((uint)treasure.type);
                            Label(_rect(504, 105 + questStep * count++, 200, 30), tt.desc + ((uint)treasure.param[1]), _textNLeft, _clrGreen, 14);
                        }
                    }
                }
            }
            else
            {
                // Pads with locked bars from the first locked quest up to slot 4, then the loop
                // stops.
                for (int i = lockedCnt; i < 5; i++)
                {
                    Label(_rect(400, 70 + questStep * i, 337, 74), string.Empty, styLockedBar);
                }
                break;
            }
            lockedCnt++;
        }
    }

    /// <summary>
    /// Web talent view; unlike the phone version it also prints the DataName label beside each
    /// bonus, so DataName and SpecName must share an order.
    /// </summary>
    private void DrawTalentSelect()
    {
        if (geninfo == null)
            return;

        Label(_rect(95f, 165, 201, 220), string.Empty, styDi3);

        for (int i = 0; i < 7; i++)
        {
            // Rows are 18 units apart starting at y 195.
            Label(_rect(163f, 195 + i * 18, 41f, 16f), DataName[i], _textNLeft, _clrGreen, 14);
            if (geninfo.SpecData.ContainsKey(geninfo.SpecName[i]))
            {
                Label(_rect(205f, 195 + i * 18, 41f, 16f), "+" + geninfo.SpecData[geninfo.SpecName[i]].ToString(), _numLeft, _clrWhite, 13);
            }
            else
            {
                Label(_rect(205f, 195 + i * 18, 41f, 16f), "+0", _numLeft, _clrWhite, 13);
            }
        }
        // Reuses localized string 20640 with the skill name substituted.
        Label(_rect(143f, 321, 150, 16f), load_str(20640,new object[]{Global.character_.GetDivineGeneralSkillName(geninfo.id)}), _textLeft, _clrGreen, 13);

        if (btnXiangXi.Button(true, _rect(270f, 321, 15, 15), new GUIContent(string.Empty, "divineGenskillTree" + geninfo.id.ToString() + "j0")))
        {
        }
        Label(_rect(85f, 410f, 236f, 45f), string.Empty, styBar);
        OutlinedLabel(_rect(174f, 410f, 50f, 45f),
                          Global.character_.form_generals_.Count + "/16", _numNCenter, _clrWhite, 15);

        // In the squad: offer leave. Otherwise offer join when a slot is free.
        if (Global.character_.form_generals_.ContainsKey((ushort)geninfo.id))
        {
            if (btnOutsquad.Button(true, _rect(226, 421, 80f, 22f), string.Empty))
            {
                Disable();
                gen_leave((ushort)geninfo.id);
            }
        }
        else
        {
            if (btnInsquad.Button(true, _rect(226, 421f, 80f, 22f), string.Empty))
            {
                Disable();
                if (check_gen_slot())
                    cs_general_change_in_squad((ushort)geninfo.id, true);
                else
                {
                    GetMessageBox().setMessage(load_str(20260), load_str(20261), rmg);
                }
            }
        }

        ushort origin = Global.GetOriginId(geninfo.id);
        for (int i = 0; i < 3; i++)
        {
            // Only the middle tree row is shifted right by 64.
            int xOffset = i == 1 ? 64 : 0;
            Label(_rect(455 + xOffset, 90 + 125 * i, 197f, 69f), string.Empty, styBar4);
            Box(_rect(361 + xOffset, 77 + 125 * i, 109f, 96f), geninfo.talentIcon[i]);
            Box(_rect(474 + xOffset, 100 + 125 *i, 153f ,24f), geninfo.talentZi[i]);

            // Clicking a tree row opens the training UI for tree i+1.
            if (btnHover.Button(true, _rect(347 + xOffset, 62 + 125*i, 320f, 126f), new GUIContent(string.Empty, "divineGenskillTree" + geninfo.id.ToString() + "j" + (i + 1).ToString())))
            {//add training talent
                startTraining(geninfo.id, i + 1);
            }
            // Level is read by origin id, and the maximum comes from SetGeneralData.
            OutlinedLabel(_rect(400 + xOffset, 157 + 125*i, 40f,20f), Global.character_.GetDivineGeneralLevel(origin, i + 1) + "/" + geninfo.maxCount[i], _numNCenter, _clrWhite, 15);

            Label(_rect(474 + xOffset, 127 + 125*i, 160f, 24f), geninfo.desc[i], _textNCenter, _clrCyan);
        }

    }
    #endregion

    #region tooltip
    /// <summary>
    /// Routes tooltip keys from the buttons. Keys containing "general" show the recruit tooltip
    /// with the loaded face. "divineGen..." keys do not match, since Contains is case-sensitive.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        base.drawTooltips(tip);
        if(tip.Contains("general") && geninfo != null)
        {
            GetTooltipUI().ShowTooltipGR(tt_owner, geninfo.id, geninfo.face, false);
        }
        if(tip.Contains("divineGenskillTree"))
        {
            // Example: "divineGenskillTree12j2" becomes "12j2", giving id 12 and spot 2. Spot 0
            // comes from the detail button, 1 to 3 from the tree rows.
            string str = tip.Replace("divineGenskillTree", string.Empty);
            string[] trees = str.Split(new char[]{'j'});
            int id = int.Parse(trees[0]);
            int spot = int.Parse(trees[1]);
            GetTooltipUI().ShowTooltipDivineGenSkill(string.Empty, id, spot);
        }
    }
    #endregion

    #region Utils
    /// <summary>
    /// Chooses which condition a go button should lead to. If cond1 passes it returns cond2 (or
    /// cond1 when cond2 is empty); else if cond2 passes it returns cond3 (or cond2). Else if cond3
    /// passes it returns cond3, and otherwise cond1. Example: cond1 met and cond2 not gives cond2.
    /// The gold total is discarded since only the choice matters here.
    /// </summary>
    private Database._general_quest_condition getQuestType(GeneralQuest oneq)
    {
        int gold = 0;
        if (oneq.cond1 != null && check_quest_condition(oneq.cond1, ref gold))
            if (oneq.cond2 != null) return oneq.cond2;
            else return oneq.cond1;

        if (oneq.cond2 != null && check_quest_condition(oneq.cond2, ref gold))
            if (oneq.cond3 != null) return oneq.cond3;
            else return oneq.cond2;

        if (oneq.cond3 != null && check_quest_condition(oneq.cond3, ref gold))
            return oneq.cond3;

        // The result can be null when cond1 is empty and no later slot passed; callers read
        // condition_type from it directly.
        return oneq.cond1;
    }

    /// <summary>
    /// Acts on a condition the player has not met: type 2 toggles the recruit UI for general
    /// param0, type 3 enters campaign param0 and closes this panel. Any other type does nothing.
    /// </summary>
    private void goQuest(Database._general_quest_condition c)
    {
        switch (c.condition_type)
        {
            case 2:
                {
                    GeneralRecruitUI ui = GetRootUI().GetComponent<GeneralRecruitUI>();
                    // Already showing the recruit UI means this click closes it.
                    if (MainUI.GetSubUI() == ui)
                        MainUI.SetSubUI(null);
                    else
                    {
                        ui.SubLoading((uint)c.param0, MainUI._divine_general);
                        MainUI.SetSubUI(ui);
                    }
                }
                break;
            case 3:
                {
                    // rmg is disabled before the campaign request so no further input reaches it
                    // while entering.
                    rmg.ToDisable();
                    GetRootUI().cs_campaign_enter((ushort)c.param0, rmg);

                    // The panel hides and drops the sub-UI since the campaign takes over the
                    // screen.
                    Hide();
                    MainUI.SetSubUI(null);
                }
                break;
        }
    }
    
    /// <summary>
    /// Opens the training UI for one tree (1 to 3) of the given general and makes it the active
    /// sub-UI.
    /// </summary>
    private void startTraining(uint generalID, int talentID)
    {
        DivineGeneralTrainUI ui = GetRootUI().GetComponent<DivineGeneralTrainUI>();
        ui.MyLoading(generalID, talentID);

        MainUI.SetSubUI(ui);
    }

    /// <summary>
    /// Carries the general id from gen_leave to On_GenLeave across the confirmation dialog.
    /// </summary>
    ushort genleave_id;

    /// <summary>
    /// Removes a squad general. With nothing to warn about, it sends the request at once; otherwise
    /// it builds a warning from fixed strings and asks for confirmation. The general must be in
    /// form_generals_, since its entry is read by indexer.
    /// </summary>
    private void gen_leave(ushort id)
    {
        string str = string.Empty;
        // Warns when the general sits in a spot of the current formation.
        if (Global.character_.formations_[Global.character_.cur_form].spotgen.Contains((int)id))
        {
            str += get_string("grecruit_inform");
        }
        // Only equipment slots 0 and 1 and the artifact are checked for the equipment warning.
        if (Global.character_.form_generals_[id].equipments[0] != null ||
            Global.character_.form_generals_[id].equipments[1] != null ||
            Global.character_.form_generals_[id].artifact != null)
        {
            str += get_string("grecruit_equip");
        }
        if (Global.character_.form_generals_[id].amulet != null)
        {
            str += get_string("grecruit_amulet");
        }

        // Empty text means no warning applied, so no dialog is needed.
        if (str == string.Empty)
        {
            cs_general_change_in_squad(id, false);
        }
        else
        {
            // The closing line is appended only when at least one warning is present.
            str += get_string("grecruit_leave");
            genleave_id = id;
            // The dialog is enlarged to fit up to four warning lines.
            GetMessageBox().setRect(_rect(0f, 0f, 400f, 300f));
            GetMessageBox().setMessage(get_string("grecruit_genleave"),
                                       str, rmg, On_GenLeave, true);
        }
    }

    /// <summary>
    /// Answer from the leave confirmation. Confirm sends the leave request; cancel re-enables
    /// input, since the caller disabled it before gen_leave, and reports failure to any waiting
    /// callback.
    /// </summary>
    private void On_GenLeave(bool bOK, object[] p)
    {
        if (bOK)
        {
            cs_general_change_in_squad(genleave_id, false);
        }
        else
        {
            Enable();

            if (sc_callback != null)
            {
                sc_callback(false);
                sc_callback = null;
            }
        }
    }

    /// <summary>
    /// True while the squad has room. Capacity is the level-based slots plus bought slots; example:
    /// 8 + 2 allows joining at 9 members but not at 10.
    /// </summary>
    private bool check_gen_slot()
    {
        Logger.Log("mycount " + Global.character_.form_generals_.Count);
        Logger.Log("buycount " + Global.character_.general_carry_slot_bought);
        return Global.character_.form_generals_.Count <
            Global.CalcLevelSlot() + Global.character_.general_carry_slot_bought;
    }

    /// <summary>
    /// Entry for other panels that remove a squad general and need the result. The callback is
    /// stored before gen_leave so the cancel path and the server answer can report to it.
    /// </summary>
    public void formgen_leave(ushort genid, bool insquad, SquadChange_CallBack delfunc)
    {
        sc_callback = delfunc;
        gen_leave(genid);
    }
    
    /// <summary>
    /// Sends the join/leave request. genid and the direction travel to the response handler in a
    /// Hashtable, because the reply alone is not used to tell which general or which direction.
    /// </summary>
    public void cs_general_change_in_squad(ushort genid, bool insquad)
    {
        CSGeneralChangeInSquad_0x301 pak = new CSGeneralChangeInSquad_0x301();
        pak.genid = genid;
        // Wire form of the flag: 1 for join, 0 for leave.
        pak.isinsquad = (byte)((insquad) ? 1 : 0);
        Hashtable param = new Hashtable();
        param["genid"] = genid;
        param["insquad"] = insquad;
        RootUI.m_client.Send((ushort)CSPacket.CS_GENERAL_CHANGE_IN_SQUAD, pak,
                      sc_general_change_in_squad, param);
    }

    /// <summary>
    /// Applies the server's squad answer to the local character and always ends by re-enabling
    /// input.
    /// </summary>
    public void sc_general_change_in_squad(MemoryStream stream, object arg)
    {
        // A null stream is the failure path: input is restored and any waiting callback is told
        // false.
        if (stream == null)
        {
            Enable();
            if (sc_callback != null)
            {
                sc_callback(false);
                sc_callback = null;
            }
            return;
        }

        SCGeneralChangeInSquad_0x301 pak = josonSerSpace.Serializer.Deserialize<SCGeneralChangeInSquad_0x301>(stream);

        Hashtable param = (Hashtable)arg;
        ushort genid = (ushort)param["genid"];
        bool insquad = (bool)param["insquad"];

        // Only OK and Full are handled; any other value changes no state and reports nothing to
        // sc_callback before Enable.
        switch (pak.operate)
        {
            case SCGeneralChangeInSquad_0x301.Operate.OK:
                // The join branch fills local state but does not report to sc_callback; only the
                // leave branch and Full do.
                if (insquad)
                {
                    // The new squad entry is built from the server's general data and keyed by its
                    // template id.
                    FormGeneral dbfg = new FormGeneral(pak.general);
                    Global.character_.form_generals_.Add(dbfg.idgeneral_template, dbfg);

                    // Removes the first matching out-of-squad entry so the general is not listed
                    // twice.
                    for (int i = 0; i < Global.character_.GeneralsOutSquad.Count; ++i)
                    {
                        if (Global.character_.GeneralsOutSquad[i].id == dbfg.idgeneral_template)
                        {
                            Global.character_.GeneralsOutSquad.RemoveAt(i);
                            break;
                        }
                    }
                    // An amulet already tied to this general is attached, and the stats are
                    // recalculated to include it.
                    foreach (Amulet a in Global.character_.amulets.Values)
                    {
                        if (a.idgeneral_template == dbfg.idgeneral_template)
                        {
                            dbfg.amulet = a;
                            dbfg.CalcAllParam();
                            break;
                        }
                    }
                }
                else
                {
                    // Leaving a general that is not in the squad locally skips all local changes
                    // but still reports success.
                    if (Global.character_.form_generals_.ContainsKey(genid))
                    {
                        // Every formation spot holding the general is set to -1, not only the
                        // current formation.
                        foreach (Formation f in Global.character_.formations_.Values)
                        {
                            for (int i = 0; i < f.spotgen.Count; ++i)
                            {
                                if (f.spotgen[i] == genid)
                                    f.spotgen[i] = -1;
                            }
                        }
                        {
                            // Equipment is detached by writing 0xFFFF into its owner id and
                            // emptying the slot.
                            FormGeneral fg = Global.character_.form_generals_[genid];
                            for (int i = 0; i < fg.equipments.Length; ++i)
                            {
                                if (fg.equipments[i] != null)
                                {
                                    fg.equipments[i].idgeneral_template = 0xFFFF;
                                    fg.equipments[i] = null;
                                }
                            }
                        }
                        // The out-of-squad entry is built from the squad entry, so it must come
                        // before the Remove below.
                        GeneralsSimple simple = new GeneralsSimple(Global.character_.form_generals_[genid]);
                        Global.character_.GeneralsOutSquad.Add(simple);
                        Global.character_.form_generals_.Remove(genid);

                        // Artifacts owned by the leaving general get owner 0xFFFF, and the simple
                        // entry's artifact is cleared.
                        foreach (Database.Artifact art in Global.character_.artifacts.Values)
                        {
                            if (art != null && art.idgeneral_template == simple.id)
                            {
                                simple.artifact = null;
                                art.idgeneral_template = 0xFFFF;
                            }
                        }
                    }

                    if (sc_callback != null)
                    {
                        sc_callback(true);
                        sc_callback = null;
                    }
                }
                break;
            // The server found the squad full: show the same message as the local slot check and
            // report failure.
            case SCGeneralChangeInSquad_0x301.Operate.Full:
                GetMessageBox().setMessage(load_str(20260), load_str(20261), rmg);
                if (sc_callback != null)
                {
                    sc_callback(false);
                    sc_callback = null;
                }
                break;
        }
        // Reached for every answer type, balancing the Disable done before the request.
        Enable();
    }

    #region Utils
    /// <summary>
    /// Tests one quest condition and returns whether it counts as met; an empty slot counts as met.
    /// Type 1 compares a character resource chosen by param0 with param1; type 2 needs general
    /// param0 owned; type 3 checks campaign param0. Unknown types, and type 1 with an unlisted
    /// param0, return false.
    /// </summary>
    private bool check_quest_condition(_general_quest_condition cond, ref int usegold)
    {
        if (cond == null)
            return true;

        switch (cond.condition_type)
        {
            case 1:
                {
                    if (cond.param0 == 4)
                    {
                        return Global.character_.money >= cond.param1;
                    }
                    else if (cond.param0 == 38)
                    {
                        return Global.character_.generalsoul_blue >= cond.param1;
                    }
                    else if (cond.param0 == 39)
                    {
                        return Global.character_.generalsoul_purple >= cond.param1;
                    }
                    else if (cond.param0 == 40)
                    {
                        // Orange souls always pass: a shortfall is added to usegold instead.
                        // Example: needing 50 while holding 30 adds 20 and returns true.
                        if (Global.character_.generalsoul_orange >= cond.param1)
                            return true;
                        else
                        {
                            usegold += cond.param1 - Global.character_.generalsoul_orange;
                            return true;
                        }

                    }
                    else if (cond.param0 == 41)
                    {
                        return Global.character_.generalsoul_red >= cond.param1;
                    }
                }
                break;
            case 2:
                {
                    // Ownership counts whether the general is in the squad or in the out-of-squad
                    // list.
                    if (Global.character_.form_generals_.ContainsKey((ushort)cond.param0))
                        return true;

                    foreach (GeneralsSimple gs in Global.character_.GeneralsOutSquad)
                    {
                        if ((long)gs.id == cond.param0)
                            return true;
                    }
                    return false;
                }
            case 3:
                if (check_camp((uint)cond.param0, (uint)cond.param1))
                    return true;
                return false;
        }

        return false;
    }

    /// <summary>
    /// True when the campaign exists and every troop in it has bit value 2 set in star_level; a
    /// campaign with no troops passes, and an unknown campaign fails.
    /// </summary>
    private bool check_camp(uint idcamp, uint idtroop)
    {
        Database.Campaign camp = Global.character_.getCampaign((ushort)idcamp);
        if (camp == null)
            return false;
        bool canFinish = true;
        foreach (CampaignTroop p in camp.troops_.Values)
        {
            // One troop without the bit is enough to fail, so the loop stops at the first one.
            if ((p.data_.star_level & 2) == 0)
            {
                canFinish = false;
                break;
            }
        }
        return canFinish;
    }

    /// <summary>
    /// Runs after the gold consume dialog; only a confirmation claims the quest, now marked as paid
    /// with gold.
    /// </summary>
    void OnUseGoldFinish(bool bOK, object[] args)
    {
        if (bOK)
        {
            cs_finishquest((ushort)args[0], true);
        }
    }
    
    /// <summary>
    /// Asks the server to finish a quest, optionally paying the soul shortfall with gold; the quest
    /// id is handed to the reply handler as a uint.
    /// </summary>
    private void cs_finishquest(ushort id, bool usegold)
    {
        CSGeneralQuestFinish_0x17f pak = new CSGeneralQuestFinish_0x17f();
        pak.id = (uint)id;
        pak.usegold = usegold;
        RootUI.m_client.Send((ushort)CSPacket.CS_GENERALQUEST_FINISH, pak,
            this.sc_finishquest, (uint)id);
    }
    /// <summary>
    /// Applies a finish reply. On success it deducts gold and costs, shows rewards, records the
    /// quest as finished and may mark the general's chain complete. Input is re-enabled in every
    /// case.
    /// </summary>
    private void sc_finishquest(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            return;
        }
        SCGeneralQuestFinish_0x17f pak = josonSerSpace.Serializer.Deserialize<SCGeneralQuestFinish_0x17f>(stream);

        // A false state applies none of the rewards or costs but still reaches the cache call and
        // Enable below.
        if (pak.state)
        {
            if (pak.goldcost > 0)
            {//绑金 刷新 战斗界面
                Global.character_.addParam("gold", 0, -(int)pak.goldcost);
                drawStateBubble("gold-" + pak.goldcost);
            }
            List<_Treasure> rwds = new List<_Treasure>();

            foreach (game.net.data.StoC.Treasure msg in pak.rewards)
            {
                // Type 0 rewards are generals and get their own special display instead of the
                // reward list.
                if (msg.idtreasure_type == 0)
                {
                    GetRootUI().GetComponent<SpecialGetUI>().ShowSPGet_General((uint)msg.param0);
                }
                else
                {
                    _Treasure rwd = new _Treasure();
                    rwd.make(msg);
                    rwds.Add(rwd);
                }
            }

            // Each cost is removed from the character by its treasure type's name and param1
            // amount.
            foreach (game.net.data.StoC.Treasure msg in pak.cost)
            {
                string keyname = Global.getTreasureTypeTemplate(msg.idtreasure_type).name;
                Global.character_.remParam(keyname, (int)msg.param1);
            }

            // The battle result screen is opened only when non-general rewards exist.
            if (rwds.Count > 0)
            {
                BattleResultUI bt_d = GetBattleResultUI();
                bt_d.setBonus(rwds);
                bt_d.MyLoading();
            }

            // Adding the id makes the next quest's prerequisite pass, so the next redraw shows it
            // unlocked.
            if (!Global.character_.gen_quests.Contains((uint)arg))
            {
                Global.character_.gen_quests.Add((uint)arg);
            }

            // Marking endgen true switches DrawDetail to the talent view for that general on the
            // next frame.
            if (pak.endgen > 0 && Global.character_.quest_gens.ContainsKey(pak.endgen))
            {
                Global.character_.quest_gens[pak.endgen] = true;
            }
        }
        // Builds the chain for the quest's general only if it is missing; an existing cached chain
        // is left unchanged.
        make_genquest_data((Global.getTemplate("general_quest", (uint)arg) as _general_quest).idgeneral);
        Enable();
    }
    #endregion

    #endregion
}
