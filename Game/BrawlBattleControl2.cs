/*
 * Drives the display of one brawl battle with two interpreters: the active one plays the current
 * fight while the inactive one is prepared with the next report. setReport decompresses a report
 * into the inactive interpreter and starts asset loading. When loading completes, Show calls
 * InitTroop, which swaps the two interpreters, either at once or, if a forced jump is still
 * running, later from Update. Waiting armies load one at a time through setWaitStatus, and extra
 * requests are queued and drained in Show. Each frame Update runs the active fight, and three
 * seconds after it stops, BrawlFightFinished is sent upwards with this battle's index.
 */
using System.IO;
using System.Collections.Generic;

using UnityEngine;
using Ionic.Zlib;
using game.net.data;
using StoC = game.net.data.StoC;

public class BrawlBattleControl2 : BaseAsset
{
    #region Private
    private int brawl_index;
    /// <summary>
    /// The active interpreter is chosen by active_interp, and 1 - active_interp picks the other
    /// one, so the pair works as a double buffer.
    /// </summary>
    private BrawlBattleInterpreter ActiveInterp { get { return interpreter[active_interp]; } }
    private BrawlBattleInterpreter InactiveInterp { get { return interpreter[1 - active_interp]; } }
    /// <summary>
    /// Holds only 0 or 1. It is flipped only in InitTroop.
    /// </summary>
    private int active_interp = 0;
    private BrawlBattleInterpreter[] interpreter = new BrawlBattleInterpreter[2];
	/// <summary>
	/// -1 means no finish is pending. fight() sets it to Time.time when the active fight goes from
	/// running to stopped.
	/// </summary>
	private float fighting_stoped_time = -1;
    private bool loading_wait;
    private bool loading_report;
    private bool in_wait_status;

    /// <summary>
    /// Describes the wait army whose models are loading now. A null loading_army means none is
    /// loading, so setWaitStatus starts a new load instead of queueing.
    /// </summary>
    private int loading_side = -1;
    private Database.BrawlInfo.Legion loading_army;
    /// <summary>
    /// Parallel queues: the entries at the same index form one deferred setWaitStatus request.
    /// </summary>
    private List<int> loading_wait_side_queue = new List<int>();
    private List<Database.BrawlInfo.Legion> loading_wait_info_queue = new List<Database.BrawlInfo.Legion>();

    private bool bReverseSide;//是否调换方位显示

    private Texture2D[] tex_spirit_head = new Texture2D[2];
    private Texture2D[] tex_spirit_name = new Texture2D[2];
    private Texture2D tex_spirit_bg = null;
    /// <summary>
    /// Base offsets for the spirit beast art. The mirrored side subtracts them and the image width
    /// from Screen.width.
    /// </summary>
    private readonly float dragon_head_left_x = 30;
    private readonly float dragon_head_start_y = -30;
    private readonly float dragon_di_left_x = 46;
    private readonly float dragon_di_start_y = 36 ;
    private readonly float dragon_name_left_x = 55;
    private readonly float dragon_name_start_y = 98;
    /// <summary>
    /// The most recently deserialized report, which getReport returns. It stays set after the swap,
    /// so it also describes the active fight.
    /// </summary>
    private StoC.BattleReport preparingReport = null;
    private bool bInFighting = false;
    private bool needInitTroop = false;
    #endregion
    public BrawlBattleControl2()
        : base()
    {
    }
    public override void Start()
    {
        base.Start(); 
    }
    void Update()
    {
        // Waits for the forced jump plus one extra second. For example, a start of 10 and a need
        // of 2 fire once Time.time passes 13.
        if (jumpStartTime > 0
            && jumpStartTime + jumpNeedTime < UnityEngine.Time.time-1)
        {
            if (needInitTroop)
            {
                // Set by Show when loading finished before the jump was over.
                InitTroop();
                needInitTroop = false;
            }

            jumpStartTime = -1;
        }
        fight();
    }
    public void Init(int index)
    {
        brawl_index = index;
        // Both interpreters share this game object. Init must run before any call that reaches
        // ActiveInterp.
        interpreter[0] = new BrawlBattleInterpreter(this, gameObject);
        interpreter[1] = new BrawlBattleInterpreter(this, gameObject);
    }
    float jumpStartTime = -1;
    float jumpNeedTime = -1;
    public void setReport(byte[] report_string)
    {

        // Each present army's ForceJump returns a duration, and a missing army counts as 0. The
        // longer duration is kept, so 1.5 and 2 give 2.
        float jtime1 = ((ActiveInterp.getArmyBehaviour(0) == null) ? 0 : ActiveInterp.getArmyBehaviour(0).ForceJump());
        float jtime2 = ((ActiveInterp.getArmyBehaviour(1) == null) ? 0 : ActiveInterp.getArmyBehaviour(1).ForceJump());
        jumpStartTime = UnityEngine.Time.time;
        jumpNeedTime = jtime1 > jtime2 ?jtime1 : jtime2;

        // The report is deflate-compressed protobuf. It is inflated while being deserialized.
        MemoryStream stream = new MemoryStream(report_string);
        DeflateStream zip_stream = new DeflateStream(stream, CompressionMode.Decompress);
        preparingReport = JSProtoBuf.Serializer.Deserialize<StoC.BattleReport>(zip_stream);
        // Loading into the inactive interpreter lets the current fight keep playing until
        // InitTroop swaps them.
        InactiveInterp.setReport(preparingReport);
        InactiveInterp.initBattleAsset(true);
        // Spirit bundles are requested only when a side has a beast. InitSpiritResource returns
        // early when the icon bundle is absent.
        if (preparingReport.left_army.beast != null || preparingReport.right_army.beast != null)
        {
            AddAsset("ui_spiriticon");
            AddAsset("ui_spirit");
        }
        // Show checks this flag before loading_wait, so a finished report load is handled as a
        // report.
        loading_report = true;
        CollectingStart(false);
        StartLoading();
    }
    public void setWaitStatus(int side, Database.BrawlInfo.Legion army_info)
    {
        // Only one wait army loads at a time. Later calls are queued until Show finishes the
        // current one.
        if (loading_army == null)
        {
            loading_army = army_info;
            loading_side = side;
            foreach (Database.BrawlInfo.Legion.Army a in loading_army.army)
            {
                Database._army_template temp = Global.getTemplate("army_template", a.idarmy_template) as Database._army_template;
                if (temp != null)
                {
                    // The male model is used when a.sex is true or the template has no female
                    // model name. Otherwise the female model is used.
                    string name = ((a.sex || temp.model_name_female.Length == 0) ? temp.model_name_male : temp.model_name_female);
                    AddAsset("battle/" + name, false);
                }
            }
            loading_wait = true;
            CollectingStart(false);
            StartLoading();
        }
        else
        {
            loading_wait_side_queue.Add(side);
            loading_wait_info_queue.Add(army_info);
        }
    }
    void InitWaitTroop(int side, Database.BrawlInfo.Legion wait_army)
    {
        ActiveInterp.InitWaitTroop(side, wait_army, ReverseSide);
        in_wait_status = true;
    }
    protected override void AssetLoaded(string AssetName)
    {
        // Both interpreters are told about the asset because either one may be waiting on it.
        ActiveInterp.CheckAssetLoaded(AssetName);
        InactiveInterp.CheckAssetLoaded(AssetName);
    }

    public void Cleanup()
    {
        ActiveInterp.Destroy();
        InactiveInterp.Destroy();
        // With in_wait_status true, fight() stops driving the interpreter until InitTroop clears
        // it.
        in_wait_status = true;
        bInFighting = false;
        needInitTroop = false;
        jumpStartTime = -1;
        loading_report = false;
        loading_wait = false;
        loading_side = -1;
        loading_army = null;
        loading = false;
    }
    protected override void Show()
    {
        if (loading_report)
        {
            // A positive jumpStartTime means the jump timer from setReport is still pending. The
            // swap is therefore left to Update.
            if (jumpStartTime > 0)
            {
                needInitTroop = true;
            }
            else
            {
                InitTroop();
            }
            loading_report = false;
        }
        else if (loading_wait)
        {
            // Finishes the wait army that just loaded, then starts the next queued request if
            // there is one.
            if (loading_army != null)
            {
                InitWaitTroop(loading_side, loading_army);
            }

            loading_army = null;
            loading_side = -1;
            if (loading_wait_side_queue.Count > 0)
            {
                loading_army = loading_wait_info_queue[0];
                loading_side = loading_wait_side_queue[0];
                loading_wait_info_queue.RemoveAt(0);
                loading_wait_side_queue.RemoveAt(0);
                foreach (Database.BrawlInfo.Legion.Army a in loading_army.army)
                {
                    Database._army_template temp = Global.getTemplate("army_template", a.idarmy_template) as Database._army_template;
                    if (temp != null)
                    {
                        // Queued armies use the same model rule as the first call in
                        // setWaitStatus.
                        string name = ((a.sex || temp.model_name_female.Length == 0) ? temp.model_name_male : temp.model_name_female);
                        AddAsset("battle/" + name, false);
                    }
                }
                loading_wait = true;
                CollectingStart(false);
                StartLoading();
            }
            else
            {
                loading_wait = false;
            }
        }
    }
    public bool ReverseSide { get { return this.bReverseSide; } set { this.bReverseSide = value; } }
    void InitTroop()
    {
        // Swap: the freshly loaded interpreter becomes active and the old one is destroyed.
        active_interp = 1 - active_interp;
        InactiveInterp.Destroy();
        ActiveInterp.InitTroop(this.ReverseSide);
        // Reloads the beast textures from the new active report's packet.
        InitSpiritResource();
        loading_report = false;
        loading_wait = false;
        loading_side = -1;
        needInitTroop = false;
        fighting_stoped_time = -1;
        
        loading = false;
        in_wait_status = false;
        // Starting at true lets fight() detect the running-to-stopped edge that arms the finish
        // timer.
        bInFighting = true;
    }
    void InitSpiritResource()
    {
        AssetBundle ui_spiriticon = was.GetAsset("ui_spiriticon");
        if (ui_spiriticon == null) return;

        // Index 0 is the left army and index 1 is the right army, matching the texture arrays.
        StoC.BattleReport.ArmyInfo.SpiritBeastInfo[] beast_report = new StoC.BattleReport.ArmyInfo.SpiritBeastInfo[]
            { ActiveInterp.packet.left_army.beast, ActiveInterp.packet.right_army.beast };
        for (int index = 0; index < 2; index++)
        {
            if (beast_report[index] == null)
            {
                tex_spirit_head[index] = null;
                tex_spirit_name[index] = null;
            }
            else
            {
                // Texture names are built from a prefix and the beast id. A failed load leaves
                // null, and DrawSpiritHead then skips that side.
                tex_spirit_head[index] = ui_spiriticon.Load("icon_long" + beast_report[index].id) as Texture2D;
                tex_spirit_name[index] = ui_spiriticon.Load("icon_zi" + beast_report[index].id) as Texture2D;
            }
        }
     
        tex_spirit_bg = ui_spiriticon.Load("ui_longdi") as Texture2D;

        SpiritBeastTooltip.texStar = was.GetAsset("ui_spirit").Load("ui_star") as Texture2D;
    }
    public void DrawSpiritHead()
    {
        GUI.depth = -50;
        SpiritBeastTooltip tooltip = null;
        if (tex_spirit_head[0] != null)
        {
            // The left beast is drawn on the left normally. With ReverseSide it is drawn mirrored
            // on the right, and the right beast is handled the opposite way.
            if (!ReverseSide)
            {
                GUI.DrawTexture(__BaseUI._rect(dragon_di_left_x, dragon_di_start_y, 99, 99), tex_spirit_bg);
                GUI.DrawTexture(__BaseUI._rect(dragon_head_left_x, dragon_head_start_y, 128, 159), tex_spirit_head[0]);
                GUI.DrawTexture(__BaseUI._rect(dragon_name_left_x, dragon_name_start_y, 51, 30), tex_spirit_name[0]);
                Rect rect = __BaseUI._rect(dragon_head_left_x, 0, 128, 120);
                // GUI rects measure y from the top, but Input.mousePosition measures it from the
                // bottom. For example, with a screen height of 600, y 0 and height 120 become y
                // 480, the top 120 pixels.
                rect.y = Screen.height - (rect.y + rect.height);
                if (rect.Contains(Input.mousePosition))
                {
                    tooltip = ActiveInterp.getSpiritTooltip(0);
                }
            }
            else
            {
                // A negative texcoord width with x starting at 1 samples the texture flipped
                // horizontally. The name texture below is drawn unflipped.
                Rect rect = new Rect(1, 0, -1, 1);//x from left to right
                GUI.DrawTextureWithTexCoords(__BaseUI._rect(Screen.width - dragon_di_left_x - 99, dragon_di_start_y, 99, 99), tex_spirit_bg, rect);
                GUI.DrawTextureWithTexCoords(__BaseUI._rect(Screen.width - dragon_head_left_x - 128, dragon_head_start_y, 128, 159), tex_spirit_head[0], rect);
                GUI.DrawTexture(__BaseUI._rect(Screen.width - dragon_name_left_x - 51, dragon_name_start_y, 51, 30), tex_spirit_name[0]);

                Rect rect1 = __BaseUI._rect(Screen.width - dragon_head_left_x - 128, 0, 128, 120);
                rect1.y = Screen.height - (rect1.y+ rect1.height);
                if (rect1.Contains(Input.mousePosition))
                {
                    tooltip = ActiveInterp.getSpiritTooltip(0);
                }
            }
        }
        if (tex_spirit_head[1] != null)
        {
            if (!ReverseSide)
            {
                Rect rect = new Rect(1, 0, -1, 1);//x from left to right
                GUI.DrawTextureWithTexCoords(__BaseUI._rect(Screen.width - dragon_di_left_x - 99, dragon_di_start_y, 99, 99), tex_spirit_bg, rect);
                GUI.DrawTextureWithTexCoords(__BaseUI._rect(Screen.width - dragon_head_left_x - 128, dragon_head_start_y, 128, 159), tex_spirit_head[1], rect);
                GUI.DrawTexture(__BaseUI._rect(Screen.width - dragon_name_left_x - 51, dragon_name_start_y, 51, 30), tex_spirit_name[1]);
               
                Rect rect1 = __BaseUI._rect(Screen.width - dragon_head_left_x - 128, 0, 128, 120);
                rect1.y = Screen.height - (rect1.y + rect1.height);
                if (rect1.Contains(Input.mousePosition))
                {
                    tooltip = ActiveInterp.getSpiritTooltip(1);
                }
            }
            else
            {
                GUI.DrawTexture(__BaseUI._rect(dragon_di_left_x, dragon_di_start_y, 99, 99), tex_spirit_bg);
                GUI.DrawTexture(__BaseUI._rect(dragon_head_left_x, dragon_head_start_y, 128, 159), tex_spirit_head[1]);
                GUI.DrawTexture(__BaseUI._rect(dragon_name_left_x, dragon_name_start_y, 51, 30), tex_spirit_name[1]);

                Rect rect1 = __BaseUI._rect(dragon_head_left_x, 0, 128, 120);
                rect1.y = Screen.height - (rect1.y + rect1.height);
                if (rect1.Contains(Input.mousePosition))
                {
                    tooltip = ActiveInterp.getSpiritTooltip(1);
                }
            }
        }
        // At most one tooltip is drawn. If both hover areas match, the right-hand beast checked
        // later wins.
        if (tooltip != null) tooltip.draw();
    }
    public bool GetHPPercent(ref float hp0, ref float hp1)
    {
        // Once the active fight is finished, the ref values are left untouched and the caller gets
        // false.
        if (ActiveInterp.isFinished)
            return false;
        hp0 = ((ActiveInterp.getArmyBehaviour(0) == null) ? 0 : ActiveInterp.getArmyBehaviour(0).HP_Percent);
        hp1 = ((ActiveInterp.getArmyBehaviour(1) == null) ? 0 : ActiveInterp.getArmyBehaviour(1).HP_Percent);
        return true;
    }
    public void GetArmyName(ref string name0, ref string name1)
    {
        // The names are the army game objects' names, or empty when an army is missing.
        name0 = ((ActiveInterp.getArmyBehaviour(0) == null) ? string.Empty : ActiveInterp.getArmyBehaviour(0).gameObject.name);
        name1 = ((ActiveInterp.getArmyBehaviour(1) == null) ? string.Empty : ActiveInterp.getArmyBehaviour(1).gameObject.name);
    }
    public bool isBlocked(bool b_attack, int index)
    {
        return false;
    }
    public StoC.BattleReport getReport()
    {
        return preparingReport;
    }
    bool fight()
    {
        if (!in_wait_status)
        {
            // The previous value is kept so that only the frame where fighting ends sets the
            // timer.
            bool bf = bInFighting;
            bInFighting = ActiveInterp.fight();
            if (bf && !bInFighting)
            {
                fighting_stoped_time = Time.time;
            }
        }

		// The finish notification waits 3 seconds after fighting stops.
		if (fighting_stoped_time > 0 && Time.time > fighting_stoped_time + 3)
        {
            fighting_stoped_time = -1;

            SendMessageUpwards("BrawlFightFinished", brawl_index,SendMessageOptions.DontRequireReceiver);
            if (loading_wait == true)
                setWaitStatus(loading_side, loading_army);
        }

        return bInFighting;
		
    }
    public void OnNewTurn(StoC.BattleReport.GameTurn turn)
    {
       
    }
}
