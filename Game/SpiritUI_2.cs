/*
 * Draws the spirit screen for the phone layout with Unity's immediate-mode GUI and sends its
 * progression requests. Update runs each frame and rebuilds the eight trait entries and their
 * tooltip lines from Global.character_ and the template tables. It also advances the hover, fly
 * and scroll effects. Phone_OnGUI then draws those lists, the skill grid and the five active
 * slots, turning drags into slot requests. Fruit and gold buttons go through check_fruit_loot and
 * optional confirm dialogs to cs_spiritfruit or cs_goldfruit, whose replies write the new trait,
 * skill and currency values back and launch flying effects. MyLoading queues the bundles Show
 * later reads, Show creates the GUI camera and effect objects, Hide destroys them, and the static
 * my_Subui is shared by every instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using game.net.data.CtoS;
using game.net.data.StoC;
using JSProtoBuf;
using UnityEngine;
using Debug = UnityEngine.Debug;

public class SpiritUI_2 : BaseUI
{
    /// <summary>
    /// Same layer number that Show passes as a literal to the camera culling mask (1 &lt;&lt; 8)
    /// and to SetLayerRecursively, so the effect objects are the only things the GUI camera sees.
    /// </summary>
    private const int InGUI_effect_layer = 8;
    /// <summary>
    /// The skill grid in SpiritSkills_phone lays its cells out three to a row and 70 pixels square,
    /// using literals that match these two constants.
    /// </summary>
    private const int rowNum = 3;
    private const int itemSize = 70;
    /// <summary>
    /// Snapshot of Global.character_.spirit taken in MyLoading; AssetLoaded and Show reach the
    /// skills and the active beast through it, so MyLoading has to run before either of them.
    /// </summary>
    private Database.Spirit m_spirit;
    private Texture2D texTitle;
    private Texture2D feng;
    private Texture2D zise;
    private Texture2D lvse;
    private Texture2D lanse;
    private Texture2D chengse;
    private Texture2D lightBlue;
    private Texture2D shengji;
    private Texture2D hover_frame;
    private Texture2D black;
    private Texture2D zhegaiceng;
    private Texture2D jingyanzhi;
    private Texture2D texsuipian;
    /// <summary>
    /// Static, so a single sub screen is tracked across all instances; SetSubUI hides the previous
    /// one whenever a different value is stored.
    /// </summary>
    private static BaseUI my_Subui;
    /// <summary>
    /// Set by addFlyEffect; Update keeps advancing fly_effects while it is true and clears it once
    /// SpiritSkills_phone has removed every arrived effect and the dictionary is empty.
    /// </summary>
    private bool m_bMoving;
    private bool m_bMovingAllEnd;
    private uint specialgetid;
    /// <summary>
    /// Running clock for the bobbing value computed in Update.
    /// </summary>
    private float m_fTime;
    /// <summary>
    /// Triangle wave between 0 and 10 with a one-second period, recomputed from m_fTime every
    /// frame.
    /// </summary>
    private float yheight;
    private readonly Texture2D[] btn_no = new Texture2D[5];
    /// <summary>
    /// The "_unable" ball textures loaded in Show; they serve as all three button backgrounds and
    /// as the bubble image when sc_spiritfruit reports a fruit turning into another.
    /// </summary>
    private readonly Texture2D[] btn_yes = new Texture2D[5];
    private readonly Texture2D[] longzhuzi = new Texture2D[5];
    /// <summary>
    /// Trait icons icon_nature1 to icon_nature8, loaded in Show and indexed like DragonEight.
    /// </summary>
    private readonly Texture2D[] eight_icon = new Texture2D[8];
    /// <summary>
    /// Orthographic camera that Show creates only when the effect bundle is present; null means no
    /// effect objects exist, and Update, add_fly_spirit_fruit_effect and Hide test it before
    /// touching any of them.
    /// </summary>
    private Camera camGUI;
    private Texture2D barbg;
    /// <summary>
    /// Armed when a drag out of an active slot starts; the mouse-up over an active slot only
    /// performs a swap while this is set, and prep_dragdown plays the same part for drags out of
    /// the grid.
    /// </summary>
    private bool prep_drag;
    private bool prep_dragdown;
    /// <summary>
    /// True while a gained or upgraded skill is being animated; SpiritSkills_phone draws that
    /// skill's cell specially until the fly effect under key 0 reaches it.
    /// </summary>
    private bool flying;
    /// <summary>
    /// Set whenever a skill is gained and cleared only by ReGetShowSkill; while true, hover frames,
    /// selection, drag starts and most tooltips are suppressed.
    /// </summary>
    private bool showskill;
    /// <summary>
    /// Tells an upgrade, whose icon stays visible during the fly, from a newly learned skill, whose
    /// icon appears only when the effect arrives.
    /// </summary>
    private bool upskill;
    /// <summary>
    /// Set by checkState once a moving touch is inside the skill list; it enables touch scrolling
    /// in Update and shows the scrollbar thumb.
    /// </summary>
    private bool scrollStart;
    private float start_Began_Time;
    private float start_Stationary_Time;
    /// <summary>
    /// Touch phase kept by checkState: 0 idle, 2 scrolling after the finger moved, and 1 set by
    /// SpiritSkills_phone when a skill drag begins; it drops back to 0 as soon as no finger is
    /// down.
    /// </summary>
    private int touchState;
    /// <summary>
    /// True once a finger has stayed stationary for more than 0.2 seconds; drags start only while
    /// it is true, and touch scrolling only while it is false.
    /// </summary>
    private bool canDrag;
    /// <summary>
    /// Page of the skill info panel, 0 for the current level and 1 for the next; Show resets it to
    /// 0.
    /// </summary>
    private int levelFlag;
    /// <summary>
    /// Skill template of the current selection; with sp, next_s and next_sp it is filled by
    /// SetSpiritSkillInfo_phone, the next pair describing the following comprehension level.
    /// </summary>
    private Database._skill s;
    private Database._skill next_s;
    private Database._spirit_skill sp;
    private Database._spirit_skill next_sp;
    /// <summary>
    /// Set by a mouse-down more than 188 pixels below the top on a grid cell that is not equipped;
    /// consumed when a long press turns that press into a drag.
    /// </summary>
    private bool bBottomSkillClicked;
    /// <summary>
    /// Same arming flag for drags that begin on one of the five active slots.
    /// </summary>
    private bool bTopSkillClicked;
    private readonly _ButtonStyle btn_nextInfo = new _ButtonStyle();
    private readonly _ButtonStyle btn_preInfo = new _ButtonStyle();
    private GUIStyle di2 = new GUIStyle();
    private GUIStyle di3 = new GUIStyle();
    private GUIStyle bar1 = new GUIStyle();
    private GUIStyle bar2 = new GUIStyle();
    private GUIStyle uibar1 = new GUIStyle();
    private GUIStyle uibar2 = new GUIStyle();
    private GUIStyle bar3 = new GUIStyle();
    private GUIStyle suipian_zi = new GUIStyle();
    private GUIStyle suipian_icon = new GUIStyle();
    private readonly string[] longzhutooltip = new string[5];
    private readonly _ButtonStyle shanggong = new _ButtonStyle();
    private readonly _ButtonStyle[] btn_longzhu = new _ButtonStyle[5];
    private readonly BtnLongzhu[] data_btnlongzhu = new BtnLongzhu[5];
    private readonly _ButtonStyle btn_jinbi = new _ButtonStyle();
    private readonly _ButtonStyle btn_duihuan = new _ButtonStyle();
    /// <summary>
    /// Rebuilt every frame by Update with exactly eight entries, one per trait type id 1 to 8, so
    /// index i means type i + 1 for every reader.
    /// </summary>
    private readonly List<DragonData> DragonEight = new List<DragonData>();
    /// <summary>
    /// Carries only the next-level effect text per trait; it stays empty for locked traits, traits
    /// at their cap, or when no next template exists.
    /// </summary>
    private readonly List<DragonData> DragonEightNext = new List<DragonData>();
    /// <summary>
    /// One tooltip line per trait (name and level) for the "longhead" tooltip, paired with
    /// DragonHead2 which holds the matching effect text; locked traits leave empty entries.
    /// </summary>
    private readonly List<DragonData> DragonHead = new List<DragonData>();
    private readonly List<DragonData> DragonHead2 = new List<DragonData>();
    /// <summary>
    /// Rebuilt on every GUI pass by SpiritSkills_phone in the order of spirit.skills, so an index
    /// from GetSkillsIdx addresses both lists.
    /// </summary>
    private readonly List<SpiritSkill> SpiritSkillData = new List<SpiritSkill>();
    /// <summary>
    /// Top-left corners of the eight trait icons inside the 420-square trait group; Initialization
    /// replaces them with the phone layout on the first draw.
    /// </summary>
    private Vector2[] eight_pos = new[]
                                      {
                                          new Vector2(150, 55), new Vector2(65, 90), new Vector2(28, 177),
                                          new Vector2(64, 263), new Vector2(152, 299), new Vector2(238, 264),
                                          new Vector2(271, 176), new Vector2(239, 88)
                                      };

    /// <summary>
    /// Keys 0 to count - 1 come from addFlyEffect and SpiritSkills_phone removes key 0 once it
    /// arrives; Dictionary.Add throws if addFlyEffect runs again while key 0 is still present.
    /// </summary>
    private readonly Dictionary<int, FlyEffect> fly_effects = new Dictionary<int, FlyEffect>();
    /// <summary>
    /// Ten hover effects, two per dragon ball in the order of effect_names in Show; entries stay
    /// null until Show fills them, and Hide replaces the whole array.
    /// </summary>
    private ButtonEffect[] button_effects = new ButtonEffect[10];

    /// <summary>
    /// Anchor of each button effect, two identical entries per ball; Phone_OnGUI centres ball i on
    /// entry i * 2, and Initialization substitutes the phone anchors.
    /// </summary>
    private Vector2[] effect_pos = new[]
                                       {
                                           new Vector2(159, 417), new Vector2(159, 417), new Vector2(277, 417),
                                           new Vector2(277, 417), new Vector2(396, 417), new Vector2(396, 417),
                                           new Vector2(517, 417), new Vector2(517, 417), new Vector2(636, 417),
                                           new Vector2(636, 417)
                                       };

    /// <summary>
    /// Indexed by fruit slot 0 to 4, the fruit id minus one; add_fly_spirit_fruit_effect takes the
    /// "_da" list below instead when the roll was critical.
    /// </summary>
    private readonly string[] fly_effect_name = new[]
                                                    {
                                                        "dragon_fly_qin", "dragon_fly_green", "dragon_fly_blue",
                                                        "dragon_fly_purple", "dragon_fly_yellow"
                                                    };

    private readonly string[] fly_big_effect_name = new[]
                                                        {
                                                            "dragon_fly_qin_da", "dragon_fly_green_da",
                                                            "dragon_fly_blue_da", "dragon_fly_purple_da",
                                                            "dragon_fly_yellow_da"
                                                        };

    private readonly Vector2[] fly_effect_target_pos = new[]
                                                           {
                                                               new Vector2(192, 94), new Vector2(105, 130),
                                                               new Vector2(69, 216), new Vector2(106, 300),
                                                               new Vector2(192, 340), new Vector2(278, 300),
                                                               new Vector2(313, 216), new Vector2(280, 130)
                                                           };

    /// <summary>
    /// World-space start point per button effect; add_fly_spirit_fruit_effect reads the first entry
    /// of a ball's pair at start_index * 2.
    /// </summary>
    private Vector3[] btn_effect_world_pos = new Vector3[10];
    /// <summary>
    /// World-space arrival point per trait; Update steers each FlyingObj toward the entry at its
    /// target_index.
    /// </summary>
    private Vector3[] fly_effect_target_world_pos = new Vector3[8];
    /// <summary>
    /// Speed in world units per second at which Update moves flying objects toward their trait.
    /// </summary>
    private float smoothTime = 15f;
    /// <summary>
    /// Fruit effects in flight; each is destroyed and removed when it arrives, or by Hide.
    /// </summary>
    private List<FlyingObj> flying_obj = new List<FlyingObj>();
    private int skill_selected = -1;
    /// <summary>
    /// Index into SpiritSkillData of the grid cell being dragged, -1 while no grid drag is running.
    /// </summary>
    private int drag_skilldown = -1;
    /// <summary>
    /// Active slot 0 to 4 being dragged, -1 while no slot drag is running.
    /// </summary>
    private int drag_skillup = -1;
    /// <summary>
    /// Index into spirit.skills and SpiritSkillData of the skill whose gain animation is playing.
    /// </summary>
    private int showskillid = 1;

    /// <summary>
    /// True until the first phone draw, which runs Initialization once and clears it.
    /// </summary>
    private bool basestate = true;
    /// <summary>
    /// Scroll offset of the skill grid, written back by GUI.BeginScrollView and moved by touch
    /// scrolling in Update.
    /// </summary>
    private Vector2 scrollPosition = Vector2.zero;
    private Rect scrollViewrect = new Rect(0, 0, 0, 0);
    private Vector2 start_Began_Pos = Vector2.zero;
    private float stationaryTime = 0.5f;

    /// <summary>
    /// Arc targets in layout pixels; Initialization shifts every entry 20 pixels left on the first
    /// phone draw.
    /// </summary>
    private Vector2[] my_fly_effect_target_pos = new[]
        {
            new Vector2(246, 122),
            new Vector2(133, 166),
            new Vector2(86, 276),
            new Vector2(132, 386),
            new Vector2(244, 434),
            new Vector2(354, 387),
            new Vector2(397, 278),
            new Vector2(354, 170)
        };

    /// <summary>
    /// Screen rect of the skill list for the touch tests in checkState; the x term re-centres a
    /// 960-wide layout, e.g. on a 1136-wide screen 506 + 88 = 594.
    /// </summary>
    private Rect scrollViewrect_my = _rect_container(506 + (phone_screen_width - 960)*0.5f, 211, 384, 275);

    /// <summary>
    /// Selected index into SpiritSkillData; -1 makes the next grid draw select the first cell and
    /// load its info.
    /// </summary>
    private int selectItemNum = -1;
    /// <summary>
    /// Requirement line drawn under the next-level description; the line is skipped while this is
    /// empty.
    /// </summary>
    private string NeedDragon = string.Empty;

    /// <summary>
    /// Word-wrapped description style; SetSpiritSkillInfo_phone configures it and the next-level
    /// page measures text height with it.
    /// </summary>
    private GUIStyle descStyle = new GUIStyle();

    /// <summary>
    /// Unity calls this Start on the component; it forwards so the base setup still runs.
    /// </summary>
    private void Start()
    {
        base.Start();
    }


    /// <summary>
    /// Runs once per frame and prepares everything the GUI pass reads: fruit counts, the eight
    /// traits and their tooltip lines, hover emission, the motion of both effect kinds, and touch
    /// scrolling.
    /// </summary>
    private void Update()
    {
        m_fTime += Time.deltaTime;
        float dt = 0.5f;
        // Example: at m_fTime 1.3, (int)(1.3 / 0.5 / 2) = 1 so sum = 0.3, and yheight = (0.5 -
        // 0.3) / 0.5 * 10 = 4; it falls from 10 to 0 over the first half second of each period and
        // climbs back over the second.
        float sum = m_fTime - ((int) (m_fTime/dt/2))*dt*2;
        yheight = sum > dt ? (sum - dt)/dt*10 : (dt - sum)/dt*10;

        // Needs Show to have created the BtnLongzhu entries; counters fruit1 to fruit5 map to
        // balls 0 to 4.
        data_btnlongzhu[0].fruitTimes = ((Database._character) Global.character_).fruit1;
        data_btnlongzhu[1].fruitTimes = ((Database._character) Global.character_).fruit2;
        data_btnlongzhu[2].fruitTimes = ((Database._character) Global.character_).fruit3;
        data_btnlongzhu[3].fruitTimes = ((Database._character) Global.character_).fruit4;
        data_btnlongzhu[4].fruitTimes = ((Database._character) Global.character_).fruit5;


        DragonEight.Clear();
        DragonEightNext.Clear();
        DragonHead.Clear();
        DragonHead2.Clear();

        // type_id runs 1 to 8 while i indexes the lists and positions, so every list below stays
        // aligned with the trait type.
        for (uint i = 0; i < 8; i++)
        {
            uint type_id = i + 1;
            DragonData Data = new DragonData();
            DragonData DataNext = new DragonData();
            // With no template, Data stays an empty DragonData (not shown, no texture), which
            // still keeps the list at eight entries.
            var spiritspectype = (Database._spirit_spec_type) Global.getTemplate("spirit_spec_type", type_id);
            if (spiritspectype != null)
            {
                // Locked trait: the sealed icon plus the unlock requirements that
                // ShowTooltipCommonLongZ3 lists.
                if (!Global.character_.spirit.check_spec(type_id))
                {
                    Data = new DragonData(eight_pos[i].x, eight_pos[i].y, 78, 78, feng, false, 0);
                    Data.name = spiritspectype.type;
                    Data.needtype = spiritspectype.unlock_spec_type;
                    Data.playerlevel = spiritspectype.unlock_char_level;
                    Data.needtypelevel = spiritspectype.unlock_spec_level;
                    Data.needspiritlevel = spiritspectype.unlock_spirit_level;
                    // needtype is another trait's type id; its template provides the
                    // prerequisite's display name.
                    var spiritspectype2 =
                        (Database._spirit_spec_type) Global.getTemplate("spirit_spec_type", (uint) (Data.needtype));
                    if (spiritspectype2 != null)
                    {
                        Data.needname = spiritspectype2.type;
                    }
                }
                else
                {
                    // Template ids pack type and level, so type 3 at level 7 gives 3007 and the
                    // next level's row is 3008.
                    uint spec_id = (spiritspectype.id*1000) +
                                   ((Database._character_spirit_spec) Global.character_.spirit.specs[type_id]).spec_level;
                    var spirit_spec = (Database._spirit_spec) Global.getTemplate("spirit_spec", spec_id);
                    if (spirit_spec != null)
                    {
                        int level = ((Database._character_spirit_spec) Global.character_.spirit.specs[type_id]).spec_level;

                        // The template desc is a format string filled with param, which becomes
                        // the effect text in tooltips.
                        Data = new DragonData(eight_pos[i].x, eight_pos[i].y, 78, 78, eight_icon[i], true, level,
                                              (int) spirit_spec.param,
                                              string.Format(spiritspectype.desc, spirit_spec.param));
                        Data.name = spiritspectype.type;
                        // Experience needs are keyed by level alone and shared by every trait.
                        var spirit_spec_exp = (Database._spirit_spec_exp) Global.getTemplate("spirit_spec_exp", (uint) level);
                        if (spirit_spec_exp != null)
                        {
                            // At or above level_cap, needexp and playerexp stay 0.
                            if (((Database._character_spirit_spec) Global.character_.spirit.specs[type_id]).spec_level < spiritspectype.level_cap)
                            {
                                Data.needexp = (int) spirit_spec_exp.exp;
                                Data.playerexp = ((Database._character_spirit_spec) Global.character_.spirit.specs[type_id]).spec_exp;
                            }
                        }
                    }

                    // DragonEightNext gains an entry for every trait, like DragonEight, so the same
                    // index is valid in both. Only unlocked traits below the cap get a specdesc.
                    if (((Database._character_spirit_spec) Global.character_.spirit.specs[type_id]).spec_level < spiritspectype.level_cap)
                    {
                        spirit_spec = (Database._spirit_spec) Global.getTemplate("spirit_spec", spec_id + 1);
                        if (spirit_spec != null)
                        {
                            DataNext.specdesc = string.Format(spiritspectype.desc, spirit_spec.param);
                        }
                    }
                }
            }
            DragonEight.Add(Data);
            DragonEightNext.Add(DataNext);
        }

        // count is the number of unlocked traits.
        int count = 0;
        for (int i = 0; i < 8; i++)
        {
            if (DragonEight[i].yn_show)
            {
                count = count + 1;
            }
        }
        // Every tooltip line ends in a newline except the entry at index count - 1, e.g. with five
        // traits unlocked, index 4 carries none.
        for (int i = 0; i < 8; i++)
        {
            DragonData Data = new DragonData();
            DragonData Data2 = new DragonData();
            if (DragonEight[i].yn_show)
            {
                if (i == count - 1)
                {
                    Data.specdesc = "#c=ff9900" + DragonEight[i].name + "\t\t" +
                                    string.Format(load_str(20088), DragonEight[i].datalevel);
                    Data2.specdesc = "#c=99ff00" + DragonEight[i].specdesc;
                }
                else
                {
                    Data.specdesc = "#c=ff9900" + DragonEight[i].name + "\t\t" +
                                    string.Format(load_str(20088), DragonEight[i].datalevel) + "\n";
                    Data2.specdesc = "#c=99ff00" + DragonEight[i].specdesc + "\n";
                }
            }
            DragonHead.Add(Data);
            DragonHead2.Add(Data2);
        }

        // Hover effects exist only after Show built the GUI camera.
        if (camGUI != null)
        {
            for (int i = 0; i < button_effects.Length; i++)
            {
                if (button_effects[i].obj != null && button_effects[i].obj.collider != null)
                {
                    RaycastHit hit;
                    // The mouse position is cast as a ray through camGUI; a hit on a button
                    // effect's collider counts as hovering that ball.
                    if (button_effects[i].obj.collider.Raycast(camGUI.ScreenPointToRay(Input.mousePosition), out hit,
                                                               Mathf.Infinity))
                    {
                        // The hover flag sends Emit and Stop once per enter or leave instead of
                        // every frame.
                        if (!button_effects[i].hover)
                        {
                            button_effects[i].obj.SendMessage("Emit", SendMessageOptions.DontRequireReceiver);
                            button_effects[i].hover = true;
                        }
                    }
                    else
                    {
                        if (button_effects[i].hover)
                        {
                            button_effects[i].obj.SendMessage("Stop", SendMessageOptions.DontRequireReceiver);
                            button_effects[i].hover = false;
                        }
                    }
                }
            }
        }

        // Type 2 moves each effect full_dist per second, so it arrives in about one second;
        // SpiritSkills_phone removes arrived effects, which is what lets the count reach zero.
        if (m_bMoving)
        {
            var will_remove_fly_effect = new Dictionary<int, int>();
            foreach (KeyValuePair<int, FlyEffect> kvp in fly_effects)
            {
                kvp.Value.Update(2);
                if (kvp.Value.AtTarget())
                {
                    will_remove_fly_effect.Add(will_remove_fly_effect.Count, kvp.Key);
                }
            }

            will_remove_fly_effect.Clear();

            if (fly_effects.Count == 0)
            {
                m_bMoving = false;
            }
        }

        // path_pos heads straight for the trait at smoothTime units per second, and the drawn
        // position adds a sideways offset of sin(remaining / whole_dist * PI) * rnd_dir, zero at
        // both ends and largest halfway, e.g. 2 units at the midpoint when rnd_dir is 2.
        for (int num = 0; num < flying_obj.Count; num++)
        {
            Vector3 target_pos = fly_effect_target_world_pos[flying_obj[num].target_index];
            flying_obj[num].path_pos = Vector3.MoveTowards(flying_obj[num].path_pos, target_pos,
                                                           Time.deltaTime*smoothTime);
            flying_obj[num].obj.transform.position = flying_obj[num].path_pos +
                                                     flying_obj[num].offset_dir*
                                                     Mathf.Sin((target_pos - flying_obj[num].path_pos).magnitude/
                                                               flying_obj[num].whole_dist*Mathf.PI)*
                                                     flying_obj[num].rnd_dir;
            // On arrival the object is left for two seconds before destruction while the bubble
            // appears beside the trait.
            if ((flying_obj[num].obj.transform.position - target_pos).magnitude < 0.1f)
            {
                Destroy(flying_obj[num].obj, 2);

                // A level gain shows the upgrade bubble; otherwise a bubble with the added
                // experience is shown, both offset from the trait icon.
                if (flying_obj[num].up_yes_no)
                {
                    BaseUI.GetRootUI()._drawBubble(0, _rect_container(eight_pos[flying_obj[num].target_index].x + 40, eight_pos[flying_obj[num].target_index].y + 80, 216, 176), shengji, 1f, 0,
                                -10);
                }
                else
                {
                    BaseUI.GetRootUI()._drawBubble(flying_obj[num].addexp,
                                _rect_container(eight_pos[flying_obj[num].target_index].x + 40, eight_pos[flying_obj[num].target_index].y + 80, 183, 114), jingyanzhi,
                                1f, 10, -10);
                }
                // num-- keeps the loop from skipping the element that shifted into this index.
                flying_obj.RemoveAt(num);
                num--;
            }
        }

        // Touch scrolling runs only in the scroll phase, never during a long-press drag, and only
        // after a move started inside the skill list.
        if (touchState == 2 && !canDrag && scrollStart)
        {
            int touchcount = Input.touchCount;
            if (touchcount > 0)
            {
                Touch touch = Input.GetTouch(0);
                float move = touch.deltaPosition.y;
                // Vertical finger movement is amplified eightfold and scaled by scrollOffset.y,
                // e.g. a 5-pixel move with scrollOffset.y 1 scrolls by 40.
                move = touch.deltaPosition.y*8*Global.scrollOffset.y;
                scrollPosition = new Vector2(0, scrollPosition.y + move);
            }
        }
    }

    /// <summary>
    /// Opens the screen: shows the sub loading indicator, blocks input, snapshots the spirit and
    /// queues the four bundles that Show reads, then starts loading; Show hides the indicator and
    /// enables input again.
    /// </summary>
    public void MyLoading()
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();
        m_spirit = Global.character_.spirit;
        AddAsset("ui_spirit");
        AddAsset("ui_spirit2");
        AddAsset("ui_spiriticon");
        AddAsset("ui_spirit_effect");
        CollectingStart(false);
        StartLoading();
    }

    /// <summary>
    /// For each loaded asset, assigns the icon of every skill still lacking one, so icons queued
    /// with AddAssetSub appear as they arrive.
    /// </summary>
    protected override void AssetLoaded(string AssetName)
    {
        foreach (Database.SpiritSkill s in m_spirit.skills)
        {
            if (s != null && s.texIcon == null)
            {
                s.texIcon = BaseAsset.LoadTexture("skill" + ((Database._skill) s).icon);
            }
        }
    }

    /// <summary>
    /// Pulls every texture and style from the loaded bundles, builds the five ball buttons and the
    /// effect camera, then makes the screen visible and queues the skill icons still missing.
    /// </summary>
    protected override void Show()
    {
        base.Show();
        AssetBundle bundle = BaseAsset.was.GetAsset("ui_spirit");
        AssetBundle bundle2 = BaseAsset.was.GetAsset("ui_spirit2");
        AssetBundle iconBundle = BaseAsset.was.GetAsset("ui_spiriticon");

        // barbg, the grid cell background that SpiritSkills_phone draws, is loaded only for the
        // phone UI.
        if (BaseAsset._PHONEUI)
        {
            barbg = bundle2.Load("ui_barbg") as Texture2D;
        }

        // Each show selects the first skill again and opens the current-level page.
        selectItemNum = -1;
        levelFlag = 0;

        texTitle = bundle.Load("ui_biaoti") as Texture2D;
        feng = bundle2.Load("icon_feng") as Texture2D;

        init_lable(bundle2, "ui_di2", ref di2);
        init_lable(bundle2, "ui_di3", ref di3);
        init_lable(bundle2, "ui_icon_bar1", ref bar1);
        init_lable(bundle2, "ui_icon_bar2", ref bar2);
        init_lable(bundle2, "ui_bar1", ref uibar1);
        init_lable(bundle2, "ui_bar2", ref uibar2);
        init_lable(bundle2, "ui_bar3", ref bar3);
        init_lable(bundle2, "icon_jinengsuipian", ref suipian_icon);
        init_lable(bundle2, "ui_jinengsuipian", ref suipian_zi);


        m_spirit.active_beast.texIcon = iconBundle.Load("icon_long" + m_spirit.active_beast.icon) as Texture2D;

        shanggong.make(bundle2, "ui_shanggong");
        btn_jinbi.make(bundle2, "ui_jinbi");
        btn_duihuan.make(bundle2, "ui_duihuan");

        lvse = bundle2.Load("icon_lv") as Texture2D;
        lanse = bundle2.Load("icon_lan") as Texture2D;
        zise = bundle2.Load("icon_zi") as Texture2D;
        black = bundle2.Load("icon_black") as Texture2D;
        chengse = bundle2.Load("icon_cheng") as Texture2D;
        lightBlue = bundle2.Load("ui_icon_light_blue") as Texture2D;
        btn_nextInfo.make(bundle2, "button_nextinfo");
        btn_preInfo.make(bundle2, "button_preinfo");
        hover_frame = bundle2.Load("ui_icon_light") as Texture2D;
        shengji = bundle2.Load("ui_shengji") as Texture2D;
        jingyanzhi = bundle2.Load("icon_zi_jyz") as Texture2D;
        texsuipian = bundle2.Load("icon_jinengsuipian") as Texture2D;

        // Each ball button uses its "_unable" texture in normal, hover and active states; its
        // tooltip text comes from string ids 20675 to 20679.
        for (int i = 0; i < 5; i++)
        {
            btn_longzhu[i] = new _ButtonStyle();
            btn_longzhu[i].make(bundle2, "icon_dragonball" + (i + 1) + "_1", true);
            data_btnlongzhu[i] = new BtnLongzhu();
            btn_yes[i] = bundle2.Load("icon_dragonball" + (i + 1) + "_1_unable") as Texture2D;
            btn_longzhu[i].btnStyle.normal.background = btn_yes[i];
            btn_longzhu[i].btnStyle.active.background = btn_yes[i];
            btn_longzhu[i].btnStyle.hover.background = btn_yes[i];

            longzhuzi[i] = bundle2.Load("icon_zi" + (i + 1)) as Texture2D;
            longzhutooltip[i] = load_str((uint)(20675 + i));
        }

        for (int n = 0; n < 8; n++)
        {
            eight_icon[n] = bundle2.Load("icon_nature" + (n + 1)) as Texture2D;
        }

        // The effect bundle is optional; without it camGUI stays null and neither hover nor fly
        // effects exist.
        AssetBundle ef = BaseAsset.was.GetAsset("ui_spirit_effect");
        if (ef != null)
        {
            GameObject gcam = new GameObject("GUICamera");
            gcam.transform.parent = transform;
            camGUI = (Camera) gcam.AddComponent(typeof (Camera));
            // Disabled, so Unity does not render it by itself; Update uses it to turn the mouse
            // position into rays.
            camGUI.enabled = false;
            camGUI.orthographic = true;
            camGUI.orthographicSize = 10f;
            // The culling mask limits it to layer 8, which every effect is moved to below, and
            // clearing nothing leaves whatever was drawn beneath untouched.
            camGUI.cullingMask = 1 << 8;
            camGUI.clearFlags = CameraClearFlags.Nothing;

            string[] effect_names = new[]
                                        {
                                            "ui_1", "ui_1_1", "ui_2", "ui_2_1", "ui_3", "ui_3_1", "ui_4", "ui_4_1",
                                            "ui_5", "ui_5_1"
                                        };

            for (int i = 0; i < 10; i++)
            {
                // Instantiate_named may give null; such entries keep a ButtonEffect whose obj is
                // null, and Update skips them.
                button_effects[i] = new ButtonEffect(BaseAsset.Instantiate_named("ui_spirit_effect", effect_names[i]));
                if (button_effects[i].obj != null)
                {
                    BaseAsset.SetLayerRecursively(button_effects[i].obj, 8);
                    button_effects[i].obj.transform.parent = gcam.transform;
                }
            }
        }

        BaseAsset.lds.Hide();
        Visible();
        EnableAll();
        // Icons still missing after the bundles loaded are queued as sub assets; AssetLoaded
        // assigns them when they arrive.
        foreach (Database.SpiritSkill s in m_spirit.skills)
        {
            if (s != null && s.texIcon == null)
            {
                AddAssetSub("skill" + s.icon);
            }
        }
    }

    /// <summary>
    /// Phone layout: the beast with its eight traits on the left, the skills and the selected
    /// skill on the right (SpiritSkills_phone), the five dragon balls (a fruit each, while the
    /// player holds some) and the gold roll along the bottom, the skill exchange beside the top bar.
    /// </summary>
    protected override void Phone_OnGUI()
    {
        // The base call decides whether the screen draws this event; a false return skips
        // everything.
        if (!BeginGUI_PHONE(UIDepth_Sub2, _bgStyle_phone, texTitle))
        {
            return;
        }
        // The phone positions replace the layout's once, on the first draw.
        if (basestate)
        {
            Initialization();
            basestate = false;
        }
        // Touch state is refreshed before any cell reads canDrag or touchState in this pass.
        checkState();
        BeginGroup(_rect_beginGroup(0, 0, 960, 640));
        Label(_rect_container(11, 53, 937, 576), string.Empty, _boxnew2Style);
        // The exchange button's x is left + (960 - left - topButtonWidth) / 2, i.e. its left edge
        // sits halfway between the offset DrawTopBar returns and 960 minus topButtonWidth.
        float left = DrawTopBar(_ziFruit, _iconFruit, ((Database._character) Global.character_).spirit_food.ToString(), _ziGold, _iconGold, ((Database._character) Global.character_).gold.ToString(), true);
        if (btn_duihuan.Button(IsEnable(), _rect((960f - left - topButtonWidth) * 0.5f + left, 10, 108, 42), string.Empty))
        {
            SpiritBuySkillUI buySkill = GetComponent<SpiritBuySkillUI>();
            // handle_sub_ui toggles: pressing again while the exchange is already the sub screen
            // closes it and returns false.
            if (handle_sub_ui(buySkill))
            {
                // This screen waits under the exchange; its close (UpClosed), or the skill bought
                // (the exchange hides), enables it again.
                Disable();
                buySkill.setOnBuy(delegate(uint skillid) { Enable(); OnGetSkill(skillid); });
                buySkill.setOnClose(UpClosed);
                buySkill.MyLoading();
            }
        }
        BeginGroup(_rect_container(30, 100, 420, 420));
        Label(_rect_container(0, 0, 420, 420), string.Empty, di2);
        // Tooltip keys "longhead", "fuwen" plus index and, below, "zhuzi" plus index are parsed
        // back by drawTooltips.
        Box(_rect_container(124, 100, 173, 215), new GUIContent(string.Empty, "longhead"), m_spirit.active_beast.texIcon);
        for (int i = 0; i < DragonEight.Count; i++)
        {
            Box(_rect_container(DragonEight[i].x, DragonEight[i].y, 78, 78), new GUIContent(string.Empty, "fuwen" + i), DragonEight[i].tex);
            // Only unlocked traits show their level under the icon.
            if (DragonEight[i].yn_show)
            {
                Label(_rect_container(DragonEight[i].x, DragonEight[i].y + 56, 78, 22), DragonEight[i].datalevel.ToString(), _numNCenter, _clrWhite, 18);
            }
        }
        EndGroup();
        for (int i = 0; i < 5; i++)
        {
            // The balls stand on the fruit effects' places, two effects a ball.
            data_btnlongzhu[i].x = (int) effect_pos[i * 2].x - 39;
            data_btnlongzhu[i].y = (int) effect_pos[i * 2].y - 39;
            // A ball is clickable only while its fruit count is above zero; its fruit id is the
            // index plus one.
            if (btn_longzhu[i].Button(IsEnable() && data_btnlongzhu[i].fruitTimes > 0, _rect_container(data_btnlongzhu[i].x, data_btnlongzhu[i].y, 78, 78), new GUIContent(string.Empty, "zhuzi" + i)))
            {
                UseFruit((uint) (i + 1));
            }
            Label(_rect_container(data_btnlongzhu[i].x, data_btnlongzhu[i].y + 56, 78, 22), data_btnlongzhu[i].fruitTimes.ToString(), _numNCenter, _clrWhite, 18);
        }
        // The gold roll goes through check_fruit_loot and the consume prompt before anything is
        // sent.
        if (btn_jinbi.Button(IsEnable(), _rect_container(820, 533, 108, 78), string.Empty))
        {
            UseGold();
        }
        SpiritSkills_phone();
        EndGroup();
        // Closing clears this screen's sub screen and the main UI's.
        if (EndGUI_PHONE())
        {
            SetSubUI(null);
            MainUI.SetSubUI(null);
        }
        drawTooltips();
    }

    /// <summary>
    /// Chooses a tooltip from the hover key set while drawing; keys carry an index or id after a
    /// text prefix, e.g. "fuwen3" parses to trait 3. Except for "get" and "heilong", every branch
    /// is suppressed while showskill is set.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        TooltipUI tooltipui = GetTooltipUI();

        if (tip.Contains("fuwen") && !showskill)
        {
            uint id = uint.Parse(tip.Replace("fuwen", string.Empty));
            // Locked traits list their requirements; unlocked ones show the next-level text with
            // experience, or only the current effect when DragonEightNext is empty.
            if (!DragonEight[(int) id].yn_show)
            {
                tooltipui.ShowTooltipCommonLongZ3(DragonEight[(int) id].name, DragonEight[(int) id].playerlevel,
                                                  DragonEight[(int) id].needname, DragonEight[(int) id].needtypelevel,
                                                  DragonEight[(int) id].needspiritlevel, (int) id,
                                                  eight_icon[id]);
            }
            else
            {
                if (string.IsNullOrEmpty(DragonEightNext[(int) id].specdesc))
                {
                    tooltipui.ShowTooltipCommonLongZ2(DragonEight[(int) id].name, DragonEight[(int) id].datalevel,
                                                      DragonEight[(int) id].specdesc,
                                                      DragonEight[(int) id].tex);
                }
                else
                {
                    tooltipui.ShowTooltipCommonLongZ1(DragonEight[(int) id].name, DragonEight[(int) id].datalevel,
                                                      DragonEight[(int) id].specdesc,
                                                      DragonEight[(int) id].tex, DragonEightNext[(int) id].specdesc,
                                                      DragonEight[(int) id].needexp, DragonEight[(int) id].playerexp);
                }
            }
            return;
        }

        if (tip == "longhead" && !showskill)
        {
            string str = string.Empty;
            string str2 = string.Empty;
            // All eight lines are joined; locked traits add empty strings.
            for (uint i = 0; i < 8; i++)
            {
                str += DragonHead[(int) i].specdesc;
                str2 += DragonHead2[(int) i].specdesc;
            }
            // The spirit level splits into stages of ten: level 23 gives 22 / 10 = 2, shown as
            // stage 3 and step 23 - 20 = 3; level 20 gives stage 2, step 10.
            int level = (((Database._character_spirit) m_spirit).level - 1)/10;
            int level2 = ((Database._character_spirit) m_spirit).level - level*10;
            tooltipui.ShowTooltipDragonHead(str, str2, m_spirit.herioc, m_spirit.resilience, level + 1, level2, ((Database._spirit_beast) m_spirit.active_beast).name);
            return;
        }
        if (tip.Contains("zhuzi") && !showskill)
        {
            uint id = uint.Parse(tip.Replace("zhuzi", string.Empty));
            string desc = longzhutooltip[(int) id];
            tooltipui.ShowTooltipContent(string.Empty, desc, 300, 14);
            return;
        }
        // "skill" keys carry an id for the spirit-skill tooltip, "get" keys one for the general
        // skill tooltip.
        if (tip.Contains("skill") && !showskill)
        {
            ushort id = ushort.Parse(tip.Replace("skill", string.Empty));
            tooltipui.ShowTooltipSpiritSkill(string.Empty, id, load_str(20444), string.Empty);
            return;
        }
        if (tip.Contains("get"))
        {
            ushort id = ushort.Parse(tip.Replace("get", string.Empty));
            tooltipui.ShowTooltipSkill(string.Empty, id, load_str(20444), string.Empty);
            return;
        }
        if (tip == "heilong")
        {
            string str3 = string.Empty;
            // Remaining gold rolls are the VIP row's spirit_usegold minus the rolls already
            // counted in gold_fruit, formatted together with 200, the gold sc_goldfruit deducts
            // per roll.
            int num4 = ((Database._vip_template) Global.getTemplate("vip_template", (uint) Global.character_.VIPLEVEL)).
                           spirit_usegold;
            str3 = string.Format(load_str(20702), num4 - ((Database._character) Global.character_).gold_fruit, 200);
            tooltipui.ShowTooltipContent(string.Empty, str3, 300, 14);
        }
    }

    /// <summary>
    /// Highest comprehend_level among all spirit_skill templates of the given type, 0 when the type
    /// has none; it scans the whole table on every call, and the frame drawers call it for each
    /// cell they draw.
    /// </summary>
    private int GetSkillMaxLevel(byte skilltype)
    {
        int num = 0;
        Hashtable templates = Global.getTemplates("spirit_skill");
        foreach (DictionaryEntry entry in templates)
        {
            Database._spirit_skill skill = entry.Value as Database._spirit_skill;
            if (skill != null && skill.skill_type == skilltype)
            {
                num = num > skill.comprehend_level ? num : skill.comprehend_level;
            }
        }
        return num;
    }

    /// <summary>
    /// Draws the 48-pixel quality frame for qualities 2 to 5 and either the max-level text or the
    /// level formatted with string 20088; any other quality draws nothing.
    /// </summary>
    private void DrawFrameLevel(SpiritSkill tempss)
    {
        switch (tempss.quality)
        {
            case 2:
                GUI.DrawTexture(_rect(0, 0, 48, 48), lvse);
                if (tempss.curlevel == GetSkillMaxLevel((byte) tempss.skilltype))
                {
                    OutlinedLabel(_rect(26, 31, 50, 20), load_str(20685), _textLeft, _clrGreen, 12);
                }
                else
                {
                    OutlinedLabel(_rect(26, 31, 50, 20), string.Format(load_str(20088), tempss.curlevel), _textLeft,
                                  _clrGreen, 12);
                }
                break;

            case 3:
                GUI.DrawTexture(_rect(0, 0, 48, 48), lanse);
                if (tempss.curlevel == GetSkillMaxLevel((byte) tempss.skilltype))
                {
                    OutlinedLabel(_rect(26, 31, 50, 20), load_str(20685), _textLeft, _clrQualitys[3], 12);
                }
                else
                {
                    OutlinedLabel(_rect(26, 31, 50, 20), string.Format(load_str(20088), tempss.curlevel), _textLeft,
                                  _clrQualitys[3], 12);
                }
                break;

            case 4:
                GUI.DrawTexture(_rect(0, 0, 48, 48), zise);
                if (tempss.curlevel == GetSkillMaxLevel((byte) tempss.skilltype))
                {
                    OutlinedLabel(_rect(26, 31, 50, 20), load_str(20685), _textLeft, _clrQualitys[4], 12);
                }
                else
                {
                    OutlinedLabel(_rect(26, 31, 50, 20), string.Format(load_str(20088), tempss.curlevel), _textLeft,
                                  _clrQualitys[4], 12);
                }
                break;

            case 5:
                GUI.DrawTexture(_rect(0, 0, 48, 48), chengse);
                if (tempss.curlevel == GetSkillMaxLevel((byte) tempss.skilltype))
                {
                    OutlinedLabel(_rect(26, 31, 50, 20), load_str(20685), _textLeft, _clrYellowDark, 12);
                }
                else
                {
                    OutlinedLabel(_rect(26, 31, 50, 20), string.Format(load_str(20088), tempss.curlevel), _textLeft,
                                  _clrYellowDark, 12);
                }
                break;
        }
    }

    /// <summary>
    /// During Repaint draws the dragged active skill's icon, 80 pixels square, centred on the
    /// pointer; a mouse-up ends the drag.
    /// </summary>
    private void DrawDrag()
    {
        int tex_width = 48;
        int tex_height = 48;
        tex_width = 80;
        tex_height = 80;

        if (Event.current.type == EventType.Repaint && drag_skillup != -1)
        {
            int x = (int)Event.current.mousePosition.x - (tex_width/2);
            int y = (int)Event.current.mousePosition.y - (tex_height/2);

            Rect tmprect = new Rect(x, y, tex_width, tex_height);
            Box(tmprect, m_spirit.active_skills[drag_skillup].texIcon);
        }

        if (Event.current.type == EventType.mouseUp && drag_skillup != -1)
        {
            drag_skillup = -1;
        }
    }

    /// <summary>
    /// Same preview for a grid drag, reading the icon from SpiritSkillData.
    /// </summary>
    private void DrawDragdown()
    {
        int tex_width = 48;
        int tex_height = 48;
        tex_width = 80;
        tex_height = 80;

        if (Event.current.type == EventType.Repaint && drag_skilldown != -1)
        {
            int x = (int)Event.current.mousePosition.x - (tex_width/2);
            int y = (int)Event.current.mousePosition.y - (tex_height/2);

            Rect tmprect = new Rect(x, y, tex_width, tex_height);
            Box(tmprect, SpiritSkillData[drag_skilldown].texicon);
        }

        if (Event.current.type == EventType.mouseUp && drag_skilldown != -1)
        {
            drag_skilldown = -1;
        }
    }

    /// <summary>
    /// Close callback handed to the skill exchange, enabling this screen again after Phone_OnGUI
    /// disabled it.
    /// </summary>
    private void UpClosed()
    {
        Enable();
    }

    /// <summary>
    /// Replays the gain animation for a skill index: clears showskill, enables input and launches
    /// one fly effect from (261, 224) to that skill's cell; SpiritSkillData must already hold that
    /// index, so a phone draw has to have run.
    /// </summary>
    public void ReGetShowSkill(int skillid, bool up_skill)
    {
        showskill = false;
        showskillid = skillid;
        upskill = up_skill;
        flying = true;

        EnableAll();
        addFlyEffect(1, 261, 224, SpiritSkillData[showskillid].x, SpiritSkillData[showskillid].y);
    }

    /// <summary>
    /// Swaps in the phone positions for trait icons, ball anchors moved 20 down (552 becomes 572)
    /// and fly targets moved 20 left; it must run only once, since my_fly_effect_target_pos is
    /// shifted in place and would drift again on a second call.
    /// </summary>
    private void Initialization()
    {
        var tmp_eight_pos = new[]
                                {
                                    new Vector2(162, 4), new Vector2(51, 48), new Vector2(7, 161),
                                    new Vector2(53, 268), new Vector2(162, 314), new Vector2(277, 268),
                                    new Vector2(319, 160), new Vector2(275, 50)
                                };
        eight_pos = tmp_eight_pos;

        var tmp_effect_pos = new[]
                                 {
                                     new Vector2(202, 552), new Vector2(202, 552), new Vector2(339, 552),
                                     new Vector2(339, 552), new Vector2(476, 552), new Vector2(476, 552),
                                     new Vector2(613, 552), new Vector2(613, 552), new Vector2(750, 552),
                                     new Vector2(750, 552)
                                 };

        for (int i = 0; i < tmp_effect_pos.Length; i++)
        {
            tmp_effect_pos[i] += new Vector2(0, 20);
        }

        for (int i = 0; i < my_fly_effect_target_pos.Length; i++)
        {
            my_fly_effect_target_pos[i] += new Vector2(-20f, 0);
        }

        effect_pos = tmp_effect_pos;
    }

    /// <summary>
    /// Touch state machine for the phone, reading only the first touch: it decides when a long
    /// press allows dragging and when a moving finger scrolls the list.
    /// </summary>
    private void checkState()
    {
        if (!BaseAsset._PHONEUI)
        {
            return;
        }

        int touchcount = Input.touchCount;
        if (touchcount > 0)
        {
            Touch touch = Input.GetTouch(0);
            if (touch.phase == TouchPhase.Began)
            {
                // Start time and position of the press, compared with later moves.
                start_Began_Time = Time.time;
                start_Began_Pos = touch.position;
            }
            else if (touch.phase == TouchPhase.Stationary && touchState == 0)
            {
                // 0 marks that no stationary period is running; the first stationary frame starts
                // the timer and later ones compare it against 0.2 seconds.
                if (start_Stationary_Time == 0)
                {
                    start_Stationary_Time = Time.time;
                }
                else
                {
                    if (Time.time - start_Stationary_Time > 0.2f)
                    {
                        canDrag = true;
                    }
                    else
                    {
                        canDrag = false;
                    }
                }
            }
            else if (touch.phase == TouchPhase.Moved)
            {
                // After a drag start (state 1), a move under 20 pixels that began and stays inside
                // the list switches to scrolling.
                if (touchState == 1)
                {
                    bool start_rect = scrollViewrect_my.Contains(start_Began_Pos);
                    bool p_rect = scrollViewrect_my.Contains(touch.position);
                    float pos = Vector2.Distance(touch.position, start_Began_Pos);
                    if (start_rect && p_rect && pos < 20)
                    {
                        touchState = 2;
                    }
                }

                // From idle, moving more than 25 pixels from the press point counts as scrolling.
                if (touchState == 0)
                {
                    float dist = Vector2.Distance(touch.position, start_Began_Pos);
                    if (dist > 25)
                    {
                        touchState = 2;
                    }
                }

                // Scrolling takes effect only once the finger is inside the list rect.
                if (touchState == 2)
                {
                    float dist = 0;
                    for (int i = 0; i < 3; i++)
                    {
                        bool p_rect =
                            scrollViewrect_my.Contains(touch.position);
                        if (p_rect)
                        {
                            scrollStart = true;
                            break;
                        }
                    }
                }
            }
        }
        else
        {
            // Lifting every finger resets all touch state, which also ends any long press.
            if (touchState != 0)
            {
                touchState = 0;
            }
            if (start_Stationary_Time != 0)
            {
                start_Stationary_Time = 0;
            }
            if (scrollStart)
            {
                scrollStart = false;
            }
            canDrag = false;
        }
    }

    /// <summary>
    /// Loads what the info panel needs for idSkill: its skill template, its spirit_skill row (the
    /// last match in table order), the highest comprehension level of that type and, when below it,
    /// the next level's rows and requirement text.
    /// </summary>
    private void SetSpiritSkillInfo_phone(uint idSkill)
    {
        next_s = null;

        int maxcomp = 0;

        s = Global.getTemplate("skill", idSkill) as Database._skill;

        Hashtable table1 = Global.getTemplates("spirit_skill");

        foreach (DictionaryEntry kp in table1)
        {
            var p1 = kp.Value as Database._spirit_skill;

            if (p1 != null && p1.idskill == idSkill)
            {
                sp = p1;
            }
        }

        if (sp != null)
        {
            int Max1 = 0;

            foreach (DictionaryEntry kp in table1)
            {
                var p1 = kp.Value as Database._spirit_skill;

                if (p1 != null && p1.skill_type == sp.skill_type)
                {
                    Max1 = Max1 > p1.comprehend_level
                               ? Max1
                               : p1.comprehend_level;
                }
            }

            maxcomp = Max1;
        }


        // next_s stays null at the top level, which hides the page buttons and keeps the panel on
        // the current-level page.
        if (sp.comprehend_level < maxcomp)
        {
            foreach (DictionaryEntry kp in table1)
            {
                var p2 = kp.Value as Database._spirit_skill;

                if (p2 != null && p2.skill_type == sp.skill_type && p2.comprehend_level == sp.comprehend_level + 1)
                {
                    next_sp = p2;
                }
            }

            if (next_sp != null)
            {
                next_s = Global.getTemplate("skill", (uint) next_sp.idskill) as Database._skill;
                // Ordinary types choose the requirement text by the next level's quality 2 to 5;
                // type 8 chooses by whether the next comprehension level is below 8.
                if (next_sp.skill_type != 8)
                {
                    switch (next_sp.quality)
                    {
                        case 2:
                            NeedDragon = load_str(20859);
                            break;

                        case 3:
                            NeedDragon = load_str(20860);
                            break;

                        case 4:
                            NeedDragon = load_str(20861);
                            break;

                        case 5:
                            NeedDragon = load_str(20862);
                            break;
                    }
                }
                else
                {
                    if (next_sp.comprehend_level < 8)
                    {
                        NeedDragon = load_str(20861);
                    }
                    else
                    {
                        NeedDragon = load_str(20862);
                    }
                }
            }
        }
        descStyle.alignment = TextAnchor.UpperLeft;
        descStyle.wordWrap = true;
        descStyle.fontSize = 20;
    }

    /// <summary>
    /// Draws the info panel for the selection with a two-page toggle; levelFlag survives selection
    /// changes, but a skill without a next level still draws page 0 because next_s is null.
    /// </summary>
    private void DrawSpiritSkillInfo_phone()
    {
        if (next_s != null)
        {
            if (levelFlag == 0)
            {
                if (btn_nextInfo.Button(IsEnable(), _rect_container(113, 296, 94, 50), string.Empty))
                {
                    levelFlag++;
                }
            }
            else if (levelFlag == 1)
            {
                if (btn_preInfo.Button(IsEnable(), _rect_container(11, 296, 94, 50), string.Empty))
                {
                    levelFlag--;
                }
            }
        }
        Debug.Log("DrawSpiritSkillInfo_phone");

        BeginGroup(_rect_container(24, 52, 172, 227));

        if (next_s == null || levelFlag == 0)
        {
            if (s != null)
            {
                Label(new Rect(0, 0, 172, 28), s.name, _textLeft, _clrCyan, 22);
                Label(new Rect(0, 26, 172, 20), load_str(20444), _textNLeft, _clrWhite, 22);
                Label(new Rect(0, 52, 172, 200), s.desc_detail, descStyle, _clrYellowDark, 20);
            }
        }
        else
        {
            Label(new Rect(0, 0, 172, 22), load_str(20666), _textNLeft, _clrWhite, 22);
            // The next-level description is measured so the requirement line sits at 52 + height,
            // e.g. a 60-pixel description puts it at 112.
            var height = (int) descStyle.CalcHeight(new GUIContent(next_s.desc_detail, string.Empty), 172);
            Label(new Rect(0, 26, 172, height), next_s.desc_detail, descStyle, new Color(0.498f, 0.498f, 0.498f), 20);
            if (NeedDragon != string.Empty)
            {
                Label(new Rect(0, 52 + height, 172, 22), NeedDragon, _textNLeft,
                      _clrQualitys[next_sp.quality], 22);
            }
        }
        EndGroup();
    }

    /// <summary>
    /// Exposes the grid-click flag that a long press turns into a drag out of the skill grid.
    /// </summary>
    public bool BBottomSkillClicked
    {
        get { return bBottomSkillClicked; }
        set { bBottomSkillClicked = value; }
    }

    /// <summary>
    /// Draws the right-hand panels: the scrollable grid of all spirit skills with selection, gain
    /// animation and drag start, the info panel, and the five active slots that accept drops and
    /// swaps. SpiritSkillData is rebuilt on every call, so per-cell state has to live in fields,
    /// not in the list.
    /// </summary>
    private void SpiritSkills_phone()
    {
        SpiritSkillData.Clear();
        for (int i = 0; i < Global.character_.spirit.skills.Count; i++)
        {
            // sortid is 1-based: sortid 5 gives index 4, column 4 % 3 = 1 (x 83) and row 4 / 3 = 1
            // (y 80).
            int sortid = Global.character_.spirit.skills[i].sortid - 1;

            Rect temp_rect = _rect_container(sortid%3*83, sortid/3*80, 70, 70);

            SpiritSkill tempss = new SpiritSkill();
            // yn_ready is true for skills already in an active slot; those cells get a dark
            // overlay and cannot be dragged.
            if (Global.character_.spirit.check_skill_slot((uint) Global.character_.spirit.skills[i].idspirit_skill) ==
                -1)
            {
                tempss = new SpiritSkill(temp_rect.x, temp_rect.y, temp_rect.width, temp_rect.height,
                                         Global.character_.spirit.skills[i].texIcon,
                                         (int) Global.character_.spirit.skills[i].comprehend_level,
                                         (int) ((Database._skill) Global.character_.spirit.skills[i]).id,
                                         (int) Global.character_.spirit.skills[i].skill_type, false);
            }
            else
            {
                tempss = new SpiritSkill(temp_rect.x, temp_rect.y, temp_rect.width, temp_rect.height,
                                         Global.character_.spirit.skills[i].texIcon,
                                         (int) Global.character_.spirit.skills[i].comprehend_level,
                                         (int) ((Database._skill) Global.character_.spirit.skills[i]).id,
                                         (int) Global.character_.spirit.skills[i].skill_type, true);
            }
            tempss.quality = Global.character_.spirit.skills[i].quality;
            SpiritSkillData.Add(tempss);
        }



        BeginGroup(_rect_container(454, 172, 490, 354));
        Label(_rect_container(0, 0, 490, 354), string.Empty, bar1);

        GUI.skin.verticalScrollbarThumb = _verticalScrollbarThumb;
        GUI.skin.verticalScrollbar = _verticalScrollbar;

        // Unless a touch scroll is running, the thumb is drawn with the track texture, which hides
        // it.
        if (scrollStart)
        {
            GUI.skin.verticalScrollbarThumb = _verticalScrollbarThumb;
        }
        else
        {
            GUI.skin.verticalScrollbarThumb = _verticalScrollbar;
        }
        scrollViewrect = _rect_container(232, 16, 251, 323);
        // The content is 790 tall, which fits the 10 rows of 80 spanned by the 28 background
        // cells.
        scrollPosition = GUI.BeginScrollView(scrollViewrect, scrollPosition,
        _rect_container(0, 0, 0, 790));
        for (int KK = 0; KK < 28; KK++ )
        {
            GUI.DrawTexture(_rect_container(KK % 3 * 83, KK / 3 * 80, 70, 70), barbg);
        }
        
        
        Debug.Log(SpiritSkillData.Count);
        if (SpiritSkillData.Count > 0)
        {
            for (int m = 0; m < SpiritSkillData.Count; m++)
            {
                BeginGroup(_rect_container(SpiritSkillData[m].x, SpiritSkillData[m].y, SpiritSkillData[m].width,
                                           SpiritSkillData[m].height));

                Vector2 mousepos = new Vector2(Input.mousePosition.x - _rcCur.x,
                                               Screen.height - Input.mousePosition.y - _rcCur.y);
                Rect rect = _rect_container(SpiritSkillData[m].x, SpiritSkillData[m].y, SpiritSkillData[m].width,
                                            SpiritSkillData[m].height);
                // While flying, the animated skill's cell is special: an upgraded skill stays
                // visible and gets the upgrade bubble when the effect arrives, a new skill stays
                // hidden until then; all other cells draw normally.
                if (flying)
                {
                    if (m == showskillid)
                    {
                        if (upskill)
                        {
                            Box(_rect_container(0, 0, 70, 70), new GUIContent(string.Empty, "delsdelkill" + SpiritSkillData[m].idspiritskill), SpiritSkillData[m].texicon);

                            if (fly_effects.Count != 0 && fly_effects[0].AtTarget())
                            {
                                fly_effects.Remove(0);
                                // The bubble rect maps the cell into screen space by centring an
                                // 800 by 480 area, the same mapping the fruit bubbles use.
                                BaseUI.GetRootUI()._drawBubble(0,
                                            _rect_container(Screen.width/2 - 400 + SpiritSkillData[m].x - 35,
                                                            Screen.height/2 - 240 + SpiritSkillData[m].y + 10, 120,
                                                            53),
                                            shengji, 0.5f, 100, -20);
                                flying = false;
                            }
                        }
                        else
                        {
                            if (fly_effects.Count != 0 && fly_effects[0].AtTarget())
                            {
                                Box(_rect_container(0, 0, 70, 70), new GUIContent(string.Empty, "delsdelkill" + SpiritSkillData[m].idspiritskill), SpiritSkillData[m].texicon);
                                DrawFrameLevel_phone(SpiritSkillData[m]);
                                fly_effects.Remove(0);
                                // Setting upskill sends later draws of this cell through the
                                // visible branch.
                                upskill = true;
                                flying = false;
                            }
                        }
                    }
                    else
                    {
                        Box(_rect_container(0, 0, 70, 70), new GUIContent(string.Empty, "delsdelkill" + SpiritSkillData[m].idspiritskill),
                            SpiritSkillData[m].texicon);
                        DrawFrameLevel_phone(SpiritSkillData[m]);
                    }
                }
                else
                {
                    Box(_rect_container(0, 0, 70, 70), new GUIContent(string.Empty, "delsdelkill" + SpiritSkillData[m].idspiritskill), SpiritSkillData[m].texicon);
                    DrawFrameLevel_phone(SpiritSkillData[m]);
                }

                // The first draw after Show selects the first cell and loads its info.
                if (selectItemNum == -1 && m == 0)
                {
                    selectItemNum = m;
                    Debug.Log("(selectItemNum == -1 && n == 0)  : " + SpiritSkillData[selectItemNum].idspiritskill);
                    SetSpiritSkillInfo_phone((uint) SpiritSkillData[selectItemNum].idspiritskill);
                }

                // A mouse-down inside a cell selects it unless a grid drag is running, the gain
                // animation owns the screen or input is disabled.
                if (Event.current.type == EventType.mouseDown && drag_skilldown == -1)
                {
                    if (_rect_container(0, 0, 70, 70).Contains(Event.current.mousePosition) && !showskill &&
                        IsEnable() && selectItemNum != m)
                    {
                        selectItemNum = m;
                        SetSpiritSkillInfo_phone((uint) SpiritSkillData[selectItemNum].idspiritskill);
                    }
                }

                if (SpiritSkillData[m].yn_ready)
                {
                    GUI.DrawTexture(_rect_container(0, 0, 70, 70), black);
                }
                else
                {
                    if (_rect_container(0, 0, 70, 70).Contains(Event.current.mousePosition) && !showskill &&
                        IsEnable())
                    {
                        GUI.DrawTexture(_rect_container(-12, -12, 94, 94), hover_frame);
                    }

                    // Input.mousePosition counts from the bottom, so the difference is the
                    // distance from the top; only presses more than 188 pixels down arm a grid
                    // drag.
                    if (!canDrag && Event.current.type == EventType.mouseDown)
                    {
                        if (phone_screen_height - Input.mousePosition.y > 188)
                        {
                            BBottomSkillClicked = true;
                        }
                    }

                    // The drag starts once the long press made canDrag true; touchState 1 makes
                    // checkState judge the following moves by its 20-pixel rule.
                    if (canDrag && BBottomSkillClicked && drag_skilldown == -1)
                    {
                        if (_rect_container(0, 0, 70, 70).Contains(Event.current.mousePosition) && !showskill &&
                            IsEnable())
                        {
                            prep_dragdown = true;
                            drag_skilldown = m;
                            Debug.Log("drag_skilldown" + drag_skilldown);

                            touchState = 1;
                            BBottomSkillClicked = false;
                        }
                    }
                }

                // The selected cell keeps a highlight frame on top of everything else in it.
                if (selectItemNum == m)
                {
                    GUI.DrawTexture(_rect_container(-12, -12, 94, 94), lightBlue);
                }

                EndGroup();
            }
        }
        GUI.EndScrollView();
        // The info panel sits outside the scroll view but inside the panel group, so it does not
        // scroll.
        if (SpiritSkillData.Count > 0 && selectItemNum != -1)
        {
            DrawSpiritSkillInfo_phone();
        }

        EndGroup();

        BeginGroup(_rect_container(454, 62, 490, 108));
        Label(_rect_container(0, 0, 490, 108), string.Empty, bar2);
        for (int m = 0; m < 5; m++)
        {
            // Five active slots 85 pixels apart.
            BeginGroup(_rect_container(58 + m*85, 11, 78, 78));
            Database.SpiritSkill ss = m_spirit.active_skills[m];

            Rect temp_rect = _rect_container(7, 7, 60, 60);

            if (_rect_container(7, 7, 60, 60).Contains(Event.current.mousePosition) && !showskill && IsEnable())
            {
                GUI.DrawTexture(_rect_container(5, 5, 64, 64), hover_frame);
            }

            // Clicking an equipped slot selects the grid cell holding the same skill id.
            if (Event.current.type == EventType.mouseDown)
            {
                if (ss != null && _rect_container(7, 7, 60, 60).Contains(Event.current.mousePosition))
                {
                    Debug.Log(ss.idspirit_skill);
                    for (int tt = 0; tt < SpiritSkillData.Count; tt++)
                    {
                        Debug.Log(ss.idspirit_skill + "  " + tt + "  " + SpiritSkillData[tt].idspiritskill);
                        if (SpiritSkillData[tt].idspiritskill == ((Database._skill) ss).id)
                        {
                            Debug.Log(ss.idspirit_skill + "  " + SpiritSkillData[tt].idspiritskill);
                            if (selectItemNum != tt)
                            {
                                selectItemNum = tt;
                                SetSpiritSkillInfo_phone((uint) SpiritSkillData[selectItemNum].idspiritskill);
                            }

                            break;
                        }
                    }
                }
            }

            // Dropping a grid drag on slot m equips that skill there; this runs before
            // DrawDragdown_Phone clears drag_skilldown in the same mouse-up.
            if (Event.current.type == EventType.mouseUp)
            {
                if (_rect_container(7, 7, 60, 60).Contains(Event.current.mousePosition) && prep_dragdown)
                {
                    prep_dragdown = false;
                    if (drag_skilldown != -1)
                    {
                        SettingActiveSkill(m, drag_skilldown);
                        Debug.Log("drag_skilldown : " + drag_skilldown);
                    }
                    drag_skilldown = -1;
                }
            }

            if (ss != null)
            {
                // The slot being dragged hides its icon, which DrawDrag_Phone draws at the pointer
                // instead.
                if (drag_skillup != m)
                {
                    Box(temp_rect, new GUIContent(string.Empty, string.Empty), ss.texIcon);
                }

                // Same long-press arming as the grid, tested against the slot's inner 56-pixel
                // square.
                if (!canDrag && Event.current.type == EventType.mouseDown)
                {
                    if (_rect_container(9, 9, 56, 56).Contains(Event.current.mousePosition))
                    {
                        bTopSkillClicked = true;
                    }
                }
                if (canDrag && bTopSkillClicked && drag_skillup == -1)
                {
                    if (_rect_container(9, 9, 56, 56).Contains(Event.current.mousePosition) &&
                        !showskill && IsEnable())
                    {
                        prep_drag = true;
                        drag_skillup = m;
                        Debug.Log("drag_skillup=" + drag_skillup);

                        touchState = 1;
                        bTopSkillClicked = false;
                    }
                }
            }

            if (Event.current.type == EventType.mouseUp)
            {
                if (_rect_container(7, 7, 60, 60).Contains(Event.current.mousePosition) && prep_drag)
                {
                    prep_drag = false;

                    // Dropping onto another slot sends a swap with both indices and ids and swaps
                    // locally without waiting for a reply; an empty target sends (uint)-1, which
                    // is 4294967295.
                    if (drag_skillup != -1 && drag_skillup != m)
                    {
                        var p = new CSSpiritSkillSwap_0x471();
                        p.idx1 = drag_skillup;
                        p.idskill1 = (uint) (m_spirit.active_skills[drag_skillup].idspirit_skill);
                        p.idx2 = m;
                        p.idskill2 = (uint) (ss != null ? ss.idspirit_skill : -1);
                        RootUI.m_client.Send((ushort) 1137, p, (game.net.tcp_client.delegate_handler) null);

                        m_spirit.swapSkill(drag_skillup, m);
                        Debug.Log("swapSkill:"+drag_skillup+ "(drag_skillup) and "+m);
                    }

                    drag_skillup = -1;
                }
            }
            EndGroup();
        }
        EndGroup();

        // Drag previews are drawn last, over both panels, and their mouse-up clearing runs after
        // the slots have taken the drop.
        DrawDrag_Phone();
        DrawDragdown_Phone();
    }

    /// <summary>
    /// Phone drag preview for an active slot: during Repaint the icon, 80 pixels square, is centred
    /// on the pointer, and a mouse-up clears the drag.
    /// </summary>
    private void DrawDrag_Phone()
    {
        int tex_width = 80;
        int tex_height = 80;

        if (Event.current.type == EventType.Repaint && drag_skillup != -1)
        {
            int x = (int)Event.current.mousePosition.x - (tex_width/2);
            int y = (int)Event.current.mousePosition.y - (tex_height/2);

            Rect tmprect = new Rect(x, y, tex_width, tex_height);
            Box(tmprect, m_spirit.active_skills[drag_skillup].texIcon);
        }

        if (Event.current.type == EventType.mouseUp && drag_skillup != -1)
        {
            drag_skillup = -1;
        }
    }

    /// <summary>
    /// Phone drag preview for a grid cell, drawn and cleared the same way.
    /// </summary>
    private void DrawDragdown_Phone()
    {
        int tex_width = 80;
        int tex_height = 80;

        if (Event.current.type == EventType.Repaint && drag_skilldown != -1)
        {
            int x = (int)Event.current.mousePosition.x - (tex_width/2);
            int y = (int)Event.current.mousePosition.y - (tex_height/2);

            Rect tmprect = new Rect(x, y, tex_width, tex_height);
            Box(tmprect, SpiritSkillData[drag_skilldown].texicon);
        }

        if (Event.current.type == EventType.mouseUp && drag_skilldown != -1)
        {
            drag_skilldown = -1;
        }
    }

    /// <summary>
    /// Draws the 70-pixel quality frame and level label for qualities 2 to 5, using the max-level
    /// text when curlevel equals the type's highest comprehension level; any other quality draws
    /// nothing.
    /// </summary>
    private void DrawFrameLevel_phone(SpiritSkill tempss)
    {
        switch (tempss.quality)
        {
            case 2:
                GUI.DrawTexture(_rect_container(0, 0, 70, 70), lvse);
                if (tempss.curlevel == GetSkillMaxLevel((byte) tempss.skilltype))
                {
                    OutlinedLabel(_rect_container(20, 56, 50, 20), load_str(20685), _textLeft, _clrWhite, 20);
                }
                else
                {
                    OutlinedLabel(_rect_container(20, 52, 58, 20), string.Format(load_str(20088), tempss.curlevel),
                                  _textLeft, _clrWhite, 20);
                }
                break;

            case 3:
                GUI.DrawTexture(_rect_container(0, 0, 70, 70), lanse);
                if (tempss.curlevel == GetSkillMaxLevel((byte) tempss.skilltype))
                {
                    OutlinedLabel(_rect_container(20, 52, 58, 22), load_str(20685), _textLeft, _clrQualitys[3], 12);
                }
                else
                {
                    OutlinedLabel(_rect_container(20, 52, 58, 20), string.Format(load_str(20088), tempss.curlevel),
                                  _textLeft, _clrWhite, 20);
                }
                break;

            case 4:
                GUI.DrawTexture(_rect_container(0, 0, 70, 70), zise);
                if (tempss.curlevel == GetSkillMaxLevel((byte) tempss.skilltype))
                {
                    OutlinedLabel(_rect_container(20, 52, 58, 20), load_str(20685), _textLeft, _clrQualitys[4], 20);
                }
                else
                {
                    OutlinedLabel(_rect_container(20, 52, 58, 20), string.Format(load_str(20088), tempss.curlevel),
                                  _textLeft, _clrWhite, 20);
                }
                break;

            case 5:
                GUI.DrawTexture(_rect_container(0, 0, 70, 70), chengse);
                if (tempss.curlevel == GetSkillMaxLevel((byte) tempss.skilltype))
                {
                    OutlinedLabel(_rect_container(20, 52, 58, 20), load_str(20685), _textLeft, _clrWhite, 20);
                }
                else
                {
                    OutlinedLabel(_rect_container(20, 52, 58, 20), string.Format(load_str(20088), tempss.curlevel),
                                  _textLeft, _clrWhite, 20);
                }
                break;
        }
    }

    /// <summary>
    /// Index in spirit.skills of the skill whose spirit_skill template is idx; returns 0 both for
    /// the first skill and when nothing matches.
    /// </summary>
    private int GetSkillsIdx(uint idx)
    {
        int tempss = 0;

        var sp = (Database._spirit_skill) Global.getTemplate("spirit_skill", idx);

        if (sp != null)
        {
            for (uint j = 0; j < Global.character_.spirit.skills.Count; j++)
            {
                if (sp.id == Global.character_.spirit.skills[(int) j].idspirit_skill)
                {
                    tempss = (int) j;
                    break;
                }
            }
        }

        return tempss;
    }

    /// <summary>
    /// Input is disabled first; check_fruit_loot then decides: 0 sends at once, 1 shows a message
    /// and enables input again, 2 and 3 ask for confirmation and carry the fruit id to
    /// OnConfirmFruit.
    /// </summary>
    private void UseFruit(uint fruitid)
    {
        DisableAll();
        uint result = Global.character_.spirit.check_fruit_loot(fruitid);
        switch (result)
        {
            case 0:
                cs_spiritfruit(fruitid);
                break;

            case 1:
                BaseUI.GetMessageBox().setMessage(string.Empty, load_str(777), rmg);
                Enable();
                break;

            case 2:
                BaseUI.GetMessageBox().setMessage(string.Empty, load_str(778), rmg, OnConfirmFruit, true, new object[] { fruitid });
                break;

            case 3:
                BaseUI.GetMessageBox().setMessage(string.Empty, load_str(779), rmg, OnConfirmFruit, true, new object[] { fruitid });
                break;
        }
    }

    /// <summary>
    /// The gold roll is judged by check_fruit_loot(4), like fruit 4; result 0 opens the consume
    /// prompt directly, while 2 and 3 warn first and open it through OnConfirmGoldRoll.
    /// </summary>
    private void UseGold()
    {
        DisableAll();
        uint result = Global.character_.spirit.check_fruit_loot(4);
        switch (result)
        {
            case 0:
                BaseUI.GetConsumeUI().setConsume(200, 49, OnConfirmGold);
                break;

            case 1:
                BaseUI.GetMessageBox().setMessage(string.Empty, load_str(777), rmg);
                Enable();
                break;

            case 2:
                BaseUI.GetMessageBox().setMessage(string.Empty, load_str(778), rmg, OnConfirmGoldRoll, true);
                break;

            case 3:
                BaseUI.GetMessageBox().setMessage(string.Empty, load_str(779), rmg, OnConfirmGoldRoll, true);
                break;
        }
    }

    /// <summary>
    /// Yes continues to the request with the fruit id carried in objs; no enables input again.
    /// </summary>
    private void OnConfirmFruit(bool bOK, params object[] objs)
    {
        if (bOK)
        {
            cs_spiritfruit((uint) (objs[0]));
        }
        else
        {
            EnableAll();
        }
    }

    /// <summary>
    /// After a warning was accepted, opens the gold consume prompt; no enables input again.
    /// </summary>
    private void OnConfirmGoldRoll(bool bOK, params object[] objs)
    {
        if (bOK)
        {
            BaseUI.GetConsumeUI().setConsume(100, 49, OnConfirmGold);
        }
        else
        {
            EnableAll();
        }
    }

    /// <summary>
    /// Final confirmation of a gold roll sends the request; no enables input again.
    /// </summary>
    private void OnConfirmGold(bool bOK, params object[] objs)
    {
        if (bOK)
        {
            cs_goldfruit();
        }
        else
        {
            EnableAll();
        }
    }

    /// <summary>
    /// Sends message 391 with the fruit id, which also travels as the callback argument so
    /// sc_spiritfruit knows which fruit was used.
    /// </summary>
    private void cs_spiritfruit(uint id)
    {
        var p = new CSSpiritFruit_0x187();
        p.fruit = id;
        RootUI.m_client.Send((ushort) 391, p, sc_spiritfruit, id);
    }

    /// <summary>
    /// Applies the reply to a fruit use. A null stream only enables input again. Otherwise state
    /// picks the outcome: 1 turns it into another fruit, 2 gains or upgrades a skill, 3 adds trait
    /// experience; every such reply then spends the used fruit.
    /// </summary>
    private void sc_spiritfruit(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            EnableAll();
            return;
        }

        var p = Serializer.Deserialize<SCSpiritFruit_0x187>(stream);
        var fruitid = (uint) arg;
        switch (p.state)
        {
            case 0:
                break;

            case 1:
                {
                    Global.character_.change_fruit(p.transform, 1);
                    // p.transform is the gained fruit id, 1-based, so its ball index is one less.
                    var idx = (int) p.transform - 1;
                    BaseUI.GetRootUI()._drawBubble(1,
                                                   _rect(Screen.width/2 - 400 + data_btnlongzhu[idx].x + 78,
                                                         Screen.height/2 - 240 + data_btnlongzhu[idx].y + 23, 250, 250),
                                                   btn_yes[idx], 2.0f, 0, -40);
                    break;
                }

            case 2:
                {
                    Global.character_.spirit.upgradeSkill(p.skillid);
                    foreach (Database.SpiritSkill s in m_spirit.skills)
                    {
                        if (s != null && s.texIcon == null && s.idspirit_skill == p.skillid)
                        {
                            // Only skills without an icon yet are examined; comprehension level 1
                            // counts as newly learned, anything higher as an upgrade.
                            upskill = s.comprehend_level != 1;

                            AddAssetSub("skill" + ((Database._skill) s).icon);
                        }
                    }
                    showskill = true;
                    showskillid = GetSkillsIdx(p.skillid);
                    specialgetid = p.skillid;

                    // If the skill is equipped, its slot is set again so the active slot holds the
                    // upgraded entry and the change is sent.
                    if (
                        Global.character_.spirit.check_skill_slot(
                            (uint) m_spirit.skills[showskillid].idspirit_skill) != -1)
                    {
                        int idx =
                            Global.character_.spirit.check_skill_slot(
                                (uint) m_spirit.skills[showskillid].idspirit_skill);
                        SettingActiveSkill(idx, showskillid);
                    }

                    if (showskill)
                    {
                        flying = true;
                        SpecialGetUI temp = BaseUI.GetRootUI().GetComponent<SpecialGetUI>();
                        temp.ShowSPGet_SpiritSkill(specialgetid);
                    }

                    // Loads the icons queued above; AssetLoaded assigns them.
                    StartLoadingSub();
                }
                break;

            case 3:
                {
                    // showup compares the stored level with the new one and must be computed
                    // before the stored spec is overwritten below.
                    bool showup = false;
                    if (((Database._character_spirit_spec) Global.character_.spirit.specs[p.spec_type]).spec_level < (ushort) p.spec_level)
                    {
                        showup = true;
                    }
                    else
                    {
                        showup = false;
                    }
                    add_fly_spirit_fruit_effect((int) fruitid - 1, (int) p.spec_type - 1, p.spec_crit,
                                                (int) p.spec_addexp, showup);

                    ((Database._character_spirit_spec) Global.character_.spirit.specs[p.spec_type]).spec_level = (ushort) p.spec_level;
                    ((Database._character_spirit_spec) Global.character_.spirit.specs[p.spec_type]).spec_exp = (int) p.spec_exp;
                    Global.character_.change_bvscore();
                    break;
                }
        }

        // Every non-null reply consumes the used fruit, whatever its state.
        Global.character_.change_fruit(fruitid, -1);

        // Fruits 4 and 5 also add 1 and 5 to skill_money, with a bubble beside the top bar.
        switch (fruitid)
        {
            case 4:
                ((Database._character_spirit) Global.character_.spirit).skill_money += 1;
                BaseUI.GetRootUI()._drawBubble(1,
                                               _rect(Screen.width/2 - 400 + 505, Screen.height/2 - 240 + 25,
                                                     100, 30), texsuipian, 1.0f, -5, -20);
                break;
            case 5:
                ((Database._character_spirit) Global.character_.spirit).skill_money += 5;
                BaseUI.GetRootUI()._drawBubble(5,
                                               _rect(Screen.width/2 - 400 + 505, Screen.height/2 - 240 + 25,
                                                     100, 30), texsuipian, 1.0f, -5, -20);
                break;
        }
        EnableAll();
    }

    /// <summary>
    /// Sends message 394 with 4 as the callback argument, so sc_goldfruit sends its rolled traits
    /// from ball index 3.
    /// </summary>
    private void cs_goldfruit()
    {
        var p = new CSSpiritGoldFruit_0x18a();
        RootUI.m_client.Send((ushort) 394, p, sc_goldfruit, 4);
    }

    /// <summary>
    /// Applies a gold roll. A skill result goes the same way as a skill fruit; otherwise each
    /// rolled trait flies from ball 3. A successful roll always costs 200 gold, counts one more
    /// gold roll, adds 10 to skill_money and may add diamonds; a false state only enables input
    /// again.
    /// </summary>
    private void sc_goldfruit(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            EnableAll();
            return;
        }

        var p = Serializer.Deserialize<SCSpiritGoldFruit_0x18a>(stream);

        if (p.state)
        {
            if (p.skillid != 0)
            {
                Global.character_.spirit.upgradeSkill(p.skillid);
                foreach (Database.SpiritSkill s in m_spirit.skills)
                {
                    if (s != null && s.texIcon == null && s.idspirit_skill == p.skillid)
                    {
                        upskill = s.comprehend_level != 1;

                        AddAssetSub("skill" + ((Database._skill) s).icon);
                    }
                }
                showskill = true;
                showskillid = GetSkillsIdx(p.skillid);
                specialgetid = p.skillid;
                if (Global.character_.spirit.check_skill_slot((uint) m_spirit.skills[showskillid].idspirit_skill) != -1)
                {
                    int idx =
                        Global.character_.spirit.check_skill_slot((uint) m_spirit.skills[showskillid].idspirit_skill);
                    SettingActiveSkill(idx, showskillid);
                }

                if (showskill)
                {
                    flying = true;

                    SpecialGetUI temp = BaseUI.GetRootUI().GetComponent<SpecialGetUI>();
                    temp.ShowSPGet_SpiritSkill(specialgetid);
                }

                StartLoadingSub();
            }
            else
            {
                var idx = (int) arg - 1;

                // For each rolled trait, its final level in p.spec decides the level-up bubble,
                // which must be settled before the loop below stores the new levels.
                for (int n = 0; n < p.rollspec.Count; n++)
                {
                    bool showup = false;
                    for (int i = 0; i < p.spec.Count; i++)
                    {
                        if (p.rollspec[n].spec_type == p.spec[i].spec_type)
                        {
                            if (((Database._character_spirit_spec) Global.character_.spirit.specs[p.rollspec[n].spec_type]).spec_level <
                                (ushort) p.spec[i].spec_level)
                            {
                                showup = true;
                            }
                            else
                            {
                                showup = false;
                            }
                            break;
                        }
                    }

                    add_fly_spirit_fruit_effect(idx, (int) p.rollspec[n].spec_type - 1, p.rollspec[n].spec_crit,
                                                (int) p.rollspec[n].spec_addexp, showup);
                }

                for (int n = 0; n < p.spec.Count; n++)
                {
                    ((Database._character_spirit_spec) Global.character_.spirit.specs[p.spec[n].spec_type]).spec_level = (ushort) p.spec[n].spec_level;
                    ((Database._character_spirit_spec) Global.character_.spirit.specs[p.spec[n].spec_type]).spec_exp = (int) p.spec[n].spec_exp;
                }
            }

            // The gold cost and the gold_fruit counter follow every successful roll, whichever
            // branch it took.
            Global.character_.addParam("gold", 0, -200);
            ((Database._character) Global.character_).gold_fruit += 1;
            drawStateBubble("gold-200");
            BaseUI.GetRootUI()._drawBubble(-200,
                                           _rect(Screen.width/2 - 400 + 330, Screen.height/2 - 240 + 20, 100, 30),
                                           _iconGold, 1.0f, -5, -20);
            Global.character_.change_bvscore();
            ((Database._character_spirit) Global.character_.spirit).skill_money += 10;
            BaseUI.GetRootUI()._drawBubble(10,
                                           _rect(Screen.width/2 - 400 + 505, Screen.height/2 - 240 + 25, 100,
                                                 30), texsuipian, 1.0f, -5, -20);

            // Diamonds are shown and added only when the reply carries a positive amount.
            if (p.diamond > 0)
            {
                BaseUI.GetRootUI()._drawBubble((int) p.diamond,
                                               _rect(Screen.width/2 - 400 + 505, Screen.height/2 - 240 + 45, 100,
                                                     30), _iconDiamond, 1.0f, -5, -20);
                ((Database._character) Global.character_).diamond += (int) p.diamond;
            }
        }
        EnableAll();
    }

    /// <summary>
    /// Spawns a 3D effect that flies from ball start_index to trait target_index and records its
    /// arc for Update; without a GUI camera, or if the effect cannot be created, nothing is added.
    /// </summary>
    private void add_fly_spirit_fruit_effect(int start_index, int target_index, bool crit, int add_exp, bool show_bubble)
    {
        if (camGUI != null)
        {
            GameObject fly_obj = BaseAsset.Instantiate_named("ui_spirit_effect", crit
                                                                                     ? fly_big_effect_name[
                                                                                         start_index]
                                                                                     : fly_effect_name[start_index]);
            if (fly_obj != null)
            {
                var tmp_flying_obj = new FlyingObj();
                fly_obj.transform.parent = camGUI.transform;
                fly_obj.transform.position = btn_effect_world_pos[start_index*2];
                tmp_flying_obj.obj = fly_obj;
                BaseAsset.SetLayerRecursively(tmp_flying_obj.obj, 8);
                tmp_flying_obj.target_index = target_index;
                tmp_flying_obj.path_pos = fly_obj.transform.position;
                // Bow size between 1 and 3 on a random side of the flight line.
                tmp_flying_obj.rnd_dir = UnityEngine.Random.Range(1f, 3f)*(UnityEngine.Random.Range(0, 2) > 0 ? 1 : -1);
                var offset_dir = fly_effect_target_world_pos[tmp_flying_obj.target_index] - tmp_flying_obj.path_pos;
                tmp_flying_obj.whole_dist = offset_dir.magnitude;
                // (y, -x) is perpendicular to the flight, giving the sideways direction for the
                // arc that Update applies.
                tmp_flying_obj.offset_dir = new Vector3(offset_dir.y, -offset_dir.x, 0).normalized;
                tmp_flying_obj.addexp = add_exp;
                tmp_flying_obj.up_yes_no = show_bubble;
                flying_obj.Add(tmp_flying_obj);
            }
        }
    }

    /// <summary>
    /// Position and fruit count of one dragon ball; Phone_OnGUI writes the position and Update the
    /// count each frame.
    /// </summary>
    public class BtnLongzhu
    {
        public int width;
        public int height;
        public int x;
        public int y;
        public int fruitTimes;

        public BtnLongzhu(int _x, int _y, int w, int h, int f)
        {
            width = w;
            height = h;
            x = _x;
            y = _y;
            fruitTimes = f;
        }

        public BtnLongzhu()
        {
        }
    }

    /// <summary>
    /// One trait's display state as Update builds it: icon position and texture, unlocked flag and
    /// level, effect text, unlock requirements and experience.
    /// </summary>
    public class DragonData
    {
        public float x;
        public float y;
        public int width;
        public int height;
        public Texture2D tex;
        public bool yn_show;
        public int datalevel;
        public int values;
        public string specdesc;
        public string name;
        public int needtype;
        public int playerlevel;
        public int needtypelevel;
        public string needname;
        public int playerexp;
        public int needexp;
        public int needspiritlevel;

        public DragonData( float _x, float _y, int _w, int _h, Texture2D _tex, bool _show, int d_level, int _v, string desc )
        {
            x = _x;
            y = _y;
            width = _w;
            height = _h;
            tex = _tex;
            yn_show = _show;
            datalevel = d_level;
            values = _v;
            specdesc = desc;
        }

        public DragonData( float _x, float _y, int _w, int _h, Texture2D _tex, bool _show, int d_level )
        {
            x = _x;
            y = _y;
            width = _w;
            height = _h;
            tex = _tex;
            yn_show = _show;
            datalevel = d_level;
        }

        public DragonData()
        {
        }
    }

    /// <summary>
    /// One cell of the skill grid, rebuilt on every GUI pass by SpiritSkills_phone.
    /// </summary>
    public class SpiritSkill
    {
        public float x;
        public float y;
        public float width;
        public float height;
        public Texture2D texicon;
        public bool yn_show;
        public string frame;
        public int curlevel;
        public int idspiritskill;
        public bool yn_ready;
        public byte quality;
        public int skilltype;

        public SpiritSkill()
        {
        }

        public SpiritSkill(float _x, float _y, float w, float h,
                           Texture2D tex, int skill_curlevel, int id_spiritskill, int skill_type, bool ready)
        {
            x = _x;
            y = _y;
            width = w;
            height = h;
            texicon = tex;
            curlevel = skill_curlevel;
            idspiritskill = id_spiritskill;
            yn_ready = ready;
            skilltype = skill_type;
        }
    }

    /// <summary>
    /// Screen-space arc for the skill gain animation: base_pos moves straight to the target while
    /// current_pos bulges sideways by offset * sin(remaining / full_dist * PI).
    /// </summary>
    private class FlyEffect
    {
        public Vector2 target_pos;
        public Vector2 current_pos;
        public bool updateOK;
        private float full_dist;
        private double delay;
        private DateTime time = new DateTime();
        private Vector2 offset = Vector2.zero;
        private Vector2 base_pos;

        public FlyEffect(Vector2 _curPos, Vector2 _tarPos)
        {
            target_pos = _tarPos;
            current_pos = _curPos;
            base_pos = _curPos;
            var _1 = target_pos - _curPos;
            full_dist = _1.magnitude;
            // The random start delay of up to half a second applies only to type 1 updates.
            delay = UnityEngine.Random.Range(0f, 0.5f);
            time = DateTime.Now;
            int rnd = UnityEngine.Random.Range(0, 2);
            // Horizontal bulge of 20 to 40 pixels, to the left or right at random.
            int range = UnityEngine.Random.Range(20, 41);
            switch (rnd)
            {
                case 0:
                    offset = new Vector2(range, 0);
                    break;
                case 1:
                    offset = new Vector2(-1*range, 0);
                    break;
            }
        }

        /// <summary>
        /// Type 1 waits out the delay and then moves 270 pixels per second; type 2 starts at once
        /// and covers full_dist per second, arriving in about one second.
        /// </summary>
        public void Update(int type)
        {
            switch (type)
            {
                case 1:
                    TimeSpan ttt = DateTime.Now - time;
                    if (ttt.TotalSeconds < delay)
                    {
                        return;
                    }
                    updateOK = true;
                    base_pos = Vector2.MoveTowards(base_pos, target_pos, UnityEngine.Time.deltaTime*270);
                    float _e = Mathf.Sin((base_pos - target_pos).magnitude/full_dist*Mathf.PI);
                    current_pos = base_pos + offset*_e;
                    break;

                case 2:
                    updateOK = true;
                    base_pos = Vector2.MoveTowards(base_pos, target_pos, UnityEngine.Time.deltaTime*full_dist);
                    float _e2 = Mathf.Sin((base_pos - target_pos).magnitude/full_dist*Mathf.PI);
                    current_pos = base_pos + offset*_e2;
                    break;
            }
        }

        /// <summary>
        /// MoveTowards lands base_pos exactly on the target and the sine term is then sin(0) = 0,
        /// so current_pos equals target_pos on arrival.
        /// </summary>
        public bool AtTarget()
        {
            return current_pos == target_pos;
        }
    }

    /// <summary>
    /// Hover effect object plus the flag that lets Update send Emit and Stop once per transition.
    /// </summary>
    private class ButtonEffect
    {
        public GameObject obj;
        public bool hover;

        public ButtonEffect(GameObject o)
        {
            obj = o;
        }
    }

    /// <summary>
    /// One fruit effect in flight, written by add_fly_spirit_fruit_effect and advanced by Update.
    /// </summary>
    private class FlyingObj
    {
        public GameObject obj;
        public int target_index;
        public float rnd_dir;
        public Vector3 path_pos;
        public Vector3 offset_dir;
        public float whole_dist;
        public bool up_yes_no;
        public int addexp;
    }

    /// <summary>
    /// True when ui is the sub screen held in the static my_Subui.
    /// </summary>
    public static bool IsSubUI(BaseAsset ui)
    {
        return my_Subui == ui ? true : false;
    }

    /// <summary>
    /// Replaces the tracked sub screen; storing the same one again does nothing. If one was open,
    /// the current UI of the LoadScreen at "/LoadUI" is told to close building interiors, and when
    /// nothing replaces it also to reset the capital camera and accept mouse-down again, before the
    /// old screen is hidden.
    /// </summary>
    public static void SetSubUI(BaseUI ui)
    {
        if (my_Subui == ui)
        {
            return;
        }

        LoadScreen loadScreen = GameObject.Find("/LoadUI").GetComponent<LoadScreen>();
        if (my_Subui != null)
        {
            loadScreen.GetCurUI().BroadcastMessage("CloseBuildingInsideUI", SendMessageOptions.DontRequireReceiver);

            if (ui == null)
            {
                loadScreen.GetCurUI().BroadcastMessage("ResetCapitalCamera", SendMessageOptions.DontRequireReceiver);
                loadScreen.GetCurUI().BroadcastMessage("EnableMouseDown", SendMessageOptions.DontRequireReceiver);
            }

            my_Subui.Hide();
        }

        my_Subui = ui;
    }

    /// <summary>
    /// Toggle: a screen that is already the sub screen is closed and false is returned; otherwise
    /// it becomes the sub screen and true is returned.
    /// </summary>
    public static bool handle_sub_ui(BaseUI ui)
    {
        if (IsSubUI(ui))
        {
            SetSubUI(null);
            return false;
        }
        SetSubUI(ui);
        return true;
    }

    /// <summary>
    /// Tears down the GUI camera, button effects and flying objects, then closes any open sub
    /// screen.
    /// </summary>
    public override void Hide()
    {
        base.Hide();
        if (camGUI != null)
        {
            Destroy(camGUI.gameObject);
            camGUI = null;
            for (int i = 0; i < button_effects.Length; i++)
            {
                Destroy(button_effects[i].obj);
            }
            // A fresh array of nulls; with camGUI now null, Update no longer reads it.
            button_effects = new ButtonEffect[10];

            for (int i = 0; i < flying_obj.Count; i++)
                Destroy(flying_obj[i].obj);
            flying_obj.Clear();
        }

        if (my_Subui != null)
        {
            SetSubUI(null);
        }
    }

    /// <summary>
    /// Adds count arcs from (curx, cury) to the target under keys 0 to count - 1 and sets m_bMoving
    /// so Update advances them.
    /// </summary>
    private void addFlyEffect(int count, float curx, float cury, float targetpox, float targetpoy)
    {
        Vector2 curpos = new Vector2(curx, cury);
        Vector2 tarpos = new Vector2(targetpox, targetpoy);
        for (int i = 0; i < count; i++)
        {
            FlyEffect flyeft = new FlyEffect(curpos, tarpos);
            fly_effects.Add(i, flyeft);
        }
        m_bMoving = true;
    }

    /// <summary>
    /// Equips skills[skillsid] into active slot activeid locally, then sends message 393 without
    /// waiting for a reply.
    /// </summary>
    private void SettingActiveSkill(int activeid, int skillsid)
    {
        Global.character_.spirit.setActiveSkillID(activeid, Global.character_.spirit.skills[skillsid].idspirit_skill);
        Global.character_.spirit.active_skills[activeid] = Global.character_.spirit.skills[skillsid];

        var p = new CSSpiritSetSkill_0x189();
        p.idx = (uint) activeid;
        p.idskill = (uint) (Global.character_.spirit.skills[skillsid].idspirit_skill);
        RootUI.m_client.Send((ushort) 393, p, (game.net.tcp_client.delegate_handler) null);
    }

    /// <summary>
    /// Handles a skill bought in the exchange the same way as a skill result from a fruit: upgrade,
    /// queue the icon, refresh an equipped slot and start the gain animation.
    /// </summary>
    private void OnGetSkill(uint skillid)
    {
        Global.character_.spirit.upgradeSkill(skillid);
        foreach (Database.SpiritSkill s in m_spirit.skills)
        {
            if (s != null && s.texIcon == null && s.idspirit_skill == skillid)
            {
                upskill = s.comprehend_level != 1;

                AddAssetSub("skill" + ((Database._skill) s).icon);
            }
        }
        showskill = true;
        showskillid = GetSkillsIdx(skillid);
        specialgetid = skillid;

        if (Global.character_.spirit.check_skill_slot((uint) m_spirit.skills[showskillid].idspirit_skill) != -1)
        {
            int idx = Global.character_.spirit.check_skill_slot((uint) m_spirit.skills[showskillid].idspirit_skill);
            SettingActiveSkill(idx, showskillid);
        }

        if (showskill)
        {
            flying = true;
            SpecialGetUI temp = BaseUI.GetRootUI().GetComponent<SpecialGetUI>();
            temp.ShowSPGet_SpiritSkill(specialgetid);
        }

        StartLoadingSub();
    }
}
