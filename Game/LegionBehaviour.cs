/*
 * Drives one legion on the battle field. It spawns one or more troop models as children, tracks
 * troop count, rage and buffs, draws a name bar and a hover tooltip with immediate-mode GUI, and
 * plays battle-report events. Start links the legion to its parent ArmyBehaviour's bubble manager
 * and registers an audio source. One of three Init overloads then builds the models. After that a
 * driver asks GetActionLength for durations and calls DoAction with an op string and a Hashtable
 * of parameters. Move sets a velocity that Update then applies. m_troopNum, m_troopBaseNum and
 * m_model_num together decide how many models stay parented and visible.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Timers;
using UnityEngine;
using game.net.data;
using game.net.data.StoC;

public class LegionBehaviour : BaseAsset  {
	const float namebar_name_length_limit = 55.0f;
	/// <summary>
	/// Trigger time of each cached action, read from the first troop by getAnimationLength; Action,
	/// ActionHandle and beHit return these values.
	/// </summary>
	private Dictionary<TroopActionID, float> action_length = new Dictionary<TroopActionID,float>();
	/// <summary>
	/// Full clip length of each cached action; GetActionLength and GetMoveTime read these values,
	/// unlike action_length, which holds trigger times.
	/// </summary>
	private Dictionary<TroopActionID, float> anim_length = new Dictionary<TroopActionID,float>();
	/// <summary>
	/// Move start and end times taken from the first troop's TroopBehaviour; GetMoveTime turns them
	/// into wait, move and tail lengths.
	/// </summary>
	private float m_move_wait_time;
	private float m_move_time;
	/// <summary>
	/// Taken from the parent ArmyBehaviour in Start; stays null without one, and every
	/// bubble-spawning method then skips its bubbles.
	/// </summary>
	private BubbleManager bubbleMgr = null;
	bool bForceModelNum = false;
	bool bForceNameBar = false;
	bool bBrawlMode = false;
	/// <summary>
	/// Info bubbles still alive from ShowInfo, kept so that new ones can be laid out side by side;
	/// Update prunes the finished ones.
	/// </summary>
	List<BubbleManager.Bubble> info_bubbles = new List<BubbleManager.Bubble>();
	
	private ArmyBehaviour army_behaviour;
	
	bool isSpirit = false;
	
	/// <summary>
	/// Quality colour of the legion; when nonzero it replaces the side colour of the name text.
	/// </summary>
	private uint legion_color;
	public Font NumFont;
	
	public bool BrawlMode
	{
		set{
			bBrawlMode = value;
		}
	}
	
	public bool ForceNameBar
	{
		set{
			bForceNameBar = value;
		}
	}

	/// <summary>
	/// Tooltip height, rebuilt from the section heights by CalcTooltipSize; the 112 here is only
	/// the value before the first calculation.
	/// </summary>
	private float m_tooltipHeight = 112;
	private float m_tooltipWidth = 230;
	private TooltipGeneral m_tooltipGen;
	
	private bool m_isMainChar = false;
	
	/// <summary>
	/// World position recorded by SetPosition or SetGlobalPosition; SetToFinal snaps back to it.
	/// </summary>
	private Vector3 m_originPos;
	private Vector3 m_targetPos;
	/// <summary>
	/// Seconds of movement left; Update counts it down and snaps to m_targetPos once it drops below
	/// zero.
	/// </summary>
	private float m_timeSpanLeft;
	private bool m_moving = false;
	/// <summary>
	/// Both rage effect objects are created only by initCommonEffectObj, which only
	/// Init(LegionInfo) calls, yet addRage, dead and SetToFinal send messages to them.
	/// </summary>
	private GameObject rage_effect;
	private GameObject rage_full_effect;
	/// <summary>
	/// One slot per model. Models that are lost stay in the array but are reparented to the
	/// legion's parent, so only the active ones receive BroadcastMessage from this object.
	/// </summary>
	private GameObject[] troop_list = null;
	/// <summary>
	/// Troop counts, level and rage all stay -1 until an Init overload assigns them.
	/// </summary>
	private int m_troopNum = -1;
	private int m_troopBaseNum = -1;
	private int m_Level = -1;
	private int m_rageNum = -1;
	private int m_rageCastNum = -1;
	private int m_rageMaxNum = -1;
	private string m_shogunName = string.Empty;
	/// <summary>
	/// m_shogunName shortened to fit namebar_name_length_limit pixels; built by makeShogunNameOnBar
	/// and drawn by drawMiddleBar.
	/// </summary>
	private string m_shogunNameOnBar = string.Empty;
	/// <summary>
	/// Active buff ids in the order they were added, with no duplicates (see SetBuff); the name bar
	/// and the tooltip draw them in this order.
	/// </summary>
	private List<byte> m_buff_id_list = new List<byte>();
	private Database._troop_animation m_troop_config;
	private bool m_bTooltipSizeCalced;
	private int m_side;
	
	/// <summary>
	/// Chosen at Init and reused by legion_transform to pick the male or female model of the new
	/// template.
	/// </summary>
	bool m_male_model = true;
	
	/// <summary>
	/// Models per legion. Init(Brawl Army) keeps this value (5 by default or set by ForceModelNum),
	/// while the other Inits and legion_transform set it to 1.
	/// </summary>
	int m_model_num = 5;
	
	//移动速度
	private Vector3 m_velocity = new Vector3(0, 0, 0);
	
	Texture2D  emptyRageIcon;
	Texture2D  rageIcon;
	Texture2D  fullRageIcon;
	Texture2D  hpBar;
	Texture2D  rageBar;
	Texture2D  rageDivide;

	/// <summary>
	/// Effects created by the non-troop branch of AddEffect, cached by effect name so that later
	/// calls reuse and re-emit the same object.
	/// </summary>
	private Dictionary<string, EffectData> m_Effects = new Dictionary<string,EffectData>();
	
	/// <summary>
	/// Set from the first troop's box collider height plus 1 in Init(LegionInfo) and
	/// legion_transform, otherwise left at 3.
	/// </summary>
	float rage_height = 3.0f;

	/// <summary>
	/// Enables the name bar in OnGUI; SwitchDisplayMode changes it, and ForceNameBar can override a
	/// false value.
	/// </summary>
	bool bTopIcon = true;

	GUIStyle triangleStyle = new GUIStyle();
	GUIStyle iconTextStyle = new GUIStyle();
	GUIStyle namebarStyle = new GUIStyle();
	Color textOutlineColor = new Color(0.2f, 0.2f, 0.2f, 1.0f);
	GUIStyle portraitStyle = new GUIStyle();

	GUIStyle blankstyle = new GUIStyle();

	GUIStyle ttbgstyle = new GUIStyle();
	GUIStyle text_left_gold = new GUIStyle();
	GUIStyle text_left_green = new GUIStyle();
	GUIStyle text_warp_white = new GUIStyle();
	GUIStyle tttextstyle = new GUIStyle();
	GUIStyle text_right_gold = new GUIStyle();
	GUIStyle text_right_white = new GUIStyle();
	
	/// <summary>
	/// Textures for ShowInfo and for beHit's absorb display, filled only by initUIResource.
	/// </summary>
	Dictionary<BattleShowInfo, Texture2D> infoTextures = new Dictionary<BattleShowInfo, Texture2D>();
	/// <summary>
	/// Icons keyed by buff id; a buff id missing here falls back to isParamChangeBuff to choose one
	/// of the two shared icons.
	/// </summary>
	Dictionary<byte, Texture2D> buffIcons = new Dictionary<byte, Texture2D>();
	GUIStyle style_ttHpFrame = new GUIStyle();
	Texture2D ttHpBar;
	
	/// <summary>
	/// Two shared icons for parameter-change buffs, indexed by the 0 or 1 that isParamChangeBuff
	/// returns.
	/// </summary>
	Texture2D[] param_change_buff_icon = new Texture2D[2];
	
	/// <summary>
	/// Links to the parent ArmyBehaviour only when the parent has one. It also ensures an
	/// AudioSource exists and registers it with SoundEffectHandler; OnDestroy removes it again.
	/// </summary>
	public override void Start () {
		base.Start();
		
		if (transform.parent!=null)
		if (transform.parent.GetComponent<ArmyBehaviour>()!=null)
		{
			army_behaviour = transform.parent.GetComponent<ArmyBehaviour>();
			bubbleMgr = army_behaviour.BubbleMgr;
		}
		
		// The legacy audio property reads the AudioSource component, so this adds one before the
		// settings below are applied.
		if (audio == null )
		{
			gameObject.AddComponent<AudioSource>();
		}
		audio.minDistance = 20.0f;
		audio.maxDistance = 120.0f;
		audio.volume = SoundEffectHandler.Instance.Volume;
		audio.mute = SoundEffectHandler.Instance.Mute;
		SoundEffectHandler.Instance.AddSource(audio);
	}
	/// <summary>
	/// Loads every GUI texture from the "ui_battle" bundle and sets up the styles. The name bar
	/// background depends on bBrawlMode at the time of the call, so BrawlMode has to be set before
	/// Init(LegionInfo). iconTextStyle's font is also set here, which makeShogunNameOnBar relies on
	/// for its measurements.
	/// </summary>
	void initUIResource()
	{
		NumFont = GameObject.Find("Root").GetComponent<FontCache>().NumFont;
		AssetBundle ab = was.GetAsset("ui_battle");
		if (bBrawlMode)
			namebarStyle.normal.background = ab.Load("ui_zhandou_namebar2") as Texture2D;
		else
			namebarStyle.normal.background = ab.Load("ui_zhandou_namebar") as Texture2D;
		namebarStyle.border = new RectOffset(3, 3, 3, 3);
		iconTextStyle.alignment = TextAnchor.MiddleCenter;
		iconTextStyle.font = __BaseUI.GetFontCache().ChineseFont;
		emptyRageIcon = ab.Load("icon_nuqi01") as Texture2D;
		rageIcon = ab.Load("icon_nuqi03") as Texture2D;
		fullRageIcon = ab.Load("icon_nuqi02") as Texture2D;
		hpBar = ab.Load("ui_xuetiao02") as Texture2D;
		rageBar = ab.Load("ui_xuetiao03") as Texture2D;
		rageDivide = ab.Load("ui_geduan") as Texture2D;
		
		infoTextures[BattleShowInfo.Counter] = ab.Load("ui_zhandou_zhishi01") as Texture2D;
		infoTextures[BattleShowInfo.Block] = ab.Load("ui_zhandou_zhishi02") as Texture2D;
		infoTextures[BattleShowInfo.Dodge] = ab.Load("ui_zhandou_zhishi03") as Texture2D;
		infoTextures[BattleShowInfo.Fail] = ab.Load("ui_zhandou_zhishi04") as Texture2D;
		infoTextures[BattleShowInfo.INCR_DAMAGE] = ab.Load("ui_shanghai1") as Texture2D;
		infoTextures[BattleShowInfo.DECR_DAMAGE] = ab.Load("ui_shanghai2") as Texture2D;
		infoTextures[BattleShowInfo.INCR_PROTECTION] = ab.Load("ui_mianshang1") as Texture2D;
		infoTextures[BattleShowInfo.DECR_PROTECTION] = ab.Load("ui_mianshang2") as Texture2D;
		infoTextures[BattleShowInfo.INCR_CRIT] = ab.Load("ui_baoji1") as Texture2D;
		infoTextures[BattleShowInfo.DECR_CRIT] = ab.Load("ui_baoji2") as Texture2D;
		infoTextures[BattleShowInfo.INCR_CRIT_REDUCE] = ab.Load("ui_mianbao1") as Texture2D;
		infoTextures[BattleShowInfo.DECR_CRIT_REDUCE] = ab.Load("ui_mianbao2") as Texture2D;
		infoTextures[BattleShowInfo.INCR_HIT] = ab.Load("ui_mingzhong1") as Texture2D;
		infoTextures[BattleShowInfo.DECR_HIT] = ab.Load("ui_mingzhong2") as Texture2D;
		infoTextures[BattleShowInfo.INCR_DODGE] = ab.Load("ui_shanbi1") as Texture2D;
		infoTextures[BattleShowInfo.DECR_DODGE] = ab.Load("ui_shanbi2") as Texture2D;
		infoTextures[BattleShowInfo.INCR_COUNTER] = ab.Load("ui_xianzhi1") as Texture2D;
		infoTextures[BattleShowInfo.DECR_COUNTER] = ab.Load("ui_xianzhi2") as Texture2D;
		infoTextures[BattleShowInfo.INCR_BLOCK] = ab.Load("ui_didang1") as Texture2D;
		infoTextures[BattleShowInfo.DECR_BLOCK] = ab.Load("ui_didang2") as Texture2D;

		infoTextures[BattleShowInfo.Absorb] = ab.Load("ui_zhandou_zhishi06") as Texture2D;
		
		// Keys are buff ids, not order: for example id 8 maps to the first icon and id 1 to the
		// sixth.
		buffIcons[(byte)8 ] = ab.Load("ui_buff01") as Texture2D;
		buffIcons[(byte)4 ] = ab.Load("ui_buff02") as Texture2D;
		buffIcons[(byte)5 ] = ab.Load("ui_buff03") as Texture2D;
		buffIcons[(byte)3 ] = ab.Load("ui_buff04") as Texture2D;
		buffIcons[(byte)6 ] = ab.Load("ui_buff05") as Texture2D;
		buffIcons[(byte)1 ] = ab.Load("ui_buff06") as Texture2D;
		buffIcons[(byte)7 ] = ab.Load("ui_buff07") as Texture2D;
		buffIcons[(byte)2 ] = ab.Load("ui_buff08") as Texture2D;
		buffIcons[(byte)29] = ab.Load("ui_buff11") as Texture2D;
		buffIcons[(byte)65] = ab.Load("ui_buff12") as Texture2D;
		
		// Index 0 goes with the even ids 12 to 26 and index 1 with the odd ids 13 to 27, matching
		// isParamChangeBuff.
		param_change_buff_icon[0] = ab.Load("ui_buff09") as Texture2D;
		param_change_buff_icon[1] = ab.Load("ui_buff10") as Texture2D;
		
		text_left_gold.padding.left = text_left_gold.padding.top = 3;
		text_left_gold.normal.textColor = new Color(1.0f, 0.8f, 0.0f);
		text_left_gold.alignment = TextAnchor.UpperLeft;
		text_left_green.padding.left = text_left_green.padding.top = 3;
		text_left_green.normal.textColor = new Color(0.0f, 1.0f, 0.0f);
		text_left_green.alignment = TextAnchor.UpperLeft;
		text_warp_white.padding.left = text_warp_white.padding.top = 3;
		text_warp_white.normal.textColor = new Color(1.0f, 1.0f, 1.0f);
		text_warp_white.wordWrap = true;
		text_warp_white.alignment = TextAnchor.UpperLeft;
		ttbgstyle.normal.background = ab.Load("ui_zhandou_wujiang") as Texture2D;
		ttbgstyle.border.top = 100;
		ttbgstyle.border.bottom = ttbgstyle.border.left = ttbgstyle.border.right = 12;
		tttextstyle.padding.top = tttextstyle.padding.left = 3;
		tttextstyle.normal.textColor = Color.white;
		text_right_white.padding.top = text_left_gold.padding.left = 3;
		text_right_white.normal.textColor = Color.white;
		text_right_white.alignment = TextAnchor.UpperRight;
		text_right_gold.padding.top = text_left_gold.padding.left = 3;
		text_right_gold.normal.textColor = new Color(1.0f, 0.8f, 0.0f);
		text_right_gold.alignment = TextAnchor.UpperRight;
		style_ttHpFrame.normal.background = ab.Load("ui_tiao") as Texture2D;
		style_ttHpFrame.border = new RectOffset(4, 4, 3, 3);
		ttHpBar = ab.Load("ui_tiao2") as Texture2D;
	}
	
	/// <summary>
	/// Creates the looping rage effect and the one-shot full-rage effect as children at the legion
	/// origin and stops both. An empty GameObject stands in when an asset fails to load, so the
	/// later SendMessage calls always have a target.
	/// </summary>
	void initCommonEffectObj()
	{		
		rage_effect = Instantiate_mainAsset("battle/rage_effect") as GameObject;
		if( rage_effect == null){
			rage_effect = new GameObject();
		}
		SetLayerRecursively(rage_effect, gameObject.layer);
		rage_effect.transform.parent = transform;
		rage_effect.transform.localPosition = Vector3.zero;
		rage_effect.transform.localRotation = Quaternion.identity;
		rage_effect.SendMessage("Stop", SendMessageOptions.DontRequireReceiver);
		
		rage_full_effect = Instantiate_mainAsset("battle/once_nuqi_full") as GameObject;
		if( rage_full_effect == null ){
			rage_full_effect = new GameObject ();
		}
		SetLayerRecursively(rage_full_effect, gameObject.layer);
		rage_full_effect.AddComponent<BasicEffectBehaviour>();
		rage_full_effect.transform.parent = transform;
		rage_full_effect.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
		rage_full_effect.transform.localRotation = Quaternion.identity;		
		rage_full_effect.SendMessage("Stop", SendMessageOptions.DontRequireReceiver);
	}
	
	void Update () {
		// Moves at constant velocity set by Move; once the time runs out it snaps to the exact
		// target, removing any overshoot from the last frame.
		if( m_moving ) {
			transform.position += m_velocity * Time.deltaTime;
			m_timeSpanLeft -= Time.deltaTime;
			if( m_timeSpanLeft < 0.0f ) {
				transform.position = m_targetPos;
				m_moving = false;
			}
		}
		
		// Index only advances when nothing is removed, so the entry that shifts into slot i is
		// checked as well.
		int i=0;
		while (i<info_bubbles.Count)
		{
			if (info_bubbles[i].isFinished())
			{
				info_bubbles.RemoveAt(i);
			}
			else
			{
				i++;
			}
		}
	}
	
	/// <summary>
	/// Cached effects may have been reparented away from the legion by AddEffect, so they would not
	/// die with it and are destroyed here one by one.
	/// </summary>
	void OnDestroy() {
		foreach( KeyValuePair<string, EffectData> kvp in m_Effects ) {
			Destroy(kvp.Value.obj);
		}
		if(SoundEffectHandler.Instance != null)
		{
			SoundEffectHandler.Instance.RemSource(audio);
		}
	}
	
	/// <summary>
	/// Sets the model count and marks it forced when it is positive. Only Init(Brawl Army) keeps
	/// m_model_num as set; the other Inits overwrite it with 1.
	/// </summary>
	public void ForceModelNum(int num)
	{
		bForceModelNum = (m_model_num = num) > 0;
	}

	/// <summary>
	/// Builds a spirit beast as a single model with count 1/1 and zero rage. isSpirit makes OnGUI
	/// draw nothing. In brawl mode an empty model name is passed on to createTroop, and no blob
	/// shadow is added.
	/// </summary>
	public void Init(BattleReport.ArmyInfo.SpiritBeastInfo beast_info, bool brawl_mode) {
		isSpirit = true;
	    //init legion info
		m_troopBaseNum = m_troopNum = 1;
		m_Level = (int)beast_info.level;
		m_rageCastNum = (m_rageMaxNum = m_rageNum = 0);
		
		m_model_num = 1;
		
		string model_name = string.Empty;
	    Database._spirit_beast st = Global.getTemplate("spirit_beast", beast_info.id) as Database._spirit_beast;
		if (st != null) {
			m_shogunName = st.name;
			model_name = st.model_name;
		}
		
		// init model and animation config
		Hashtable trans = Global.getTemplates("troop_animation");
		// First troop_animation template whose name equals the model name wins; with no match
		// m_troop_config keeps its previous value.
		foreach (DictionaryEntry de in trans) {
			Database._troop_animation tt = de.Value as Database._troop_animation;
			if (tt.name == model_name) {
				m_troop_config = tt;
				break;
			}
		}
		
		troop_list = new GameObject[1];
		troop_list[0] = createTroop(0, brawl_mode ? string.Empty : model_name, m_troop_config, false, false);
		getAnimationLength(troop_list[0]);
	}
	
	/// <summary>
	/// Brawl-view setup that loads only the brawl name bar style, not the full UI resources. It
	/// allocates m_model_num slots before checking the template, so a missing template returns with
	/// all slots null. A dead legion returns after the config lookup without creating models.
	/// </summary>
	public void Init(Database.BrawlInfo.Legion.Army legion_info) {
		isSpirit = false;
		AssetBundle ab = was.GetAsset("ui_battle");
		namebarStyle.normal.background = ab.Load("ui_zhandou_namebar2") as Texture2D;
		namebarStyle.border = new RectOffset(3, 3, 3, 3);
		iconTextStyle.alignment = TextAnchor.MiddleCenter;
		
		troop_list = new GameObject[m_model_num];

		Database._army_template at = Global.getTemplate("army_template", legion_info.idarmy_template) as Database._army_template;
		if (at == null)
			return;
		
		// Assigns m_male_model from sex; a template without a female model name always uses the
		// male one.
		string model_name = ((m_male_model = legion_info.sex) || at.model_name_female.Length == 0) ? at.model_name_male : at.model_name_female;
		m_shogunName = legion_info.name;
		makeShogunNameOnBar();
		legion_color = legion_info.color;

		// init model and animation config
		Hashtable trans = Global.getTemplates("troop_animation");
		foreach (DictionaryEntry de in trans) {
			Database._troop_animation tt = de.Value as Database._troop_animation;
			if (tt.name == model_name) {
				m_troop_config = tt;
				break;
			}
		}
		if (legion_info.dead)
			return;

		// Models get no config here (null is passed), only blob shadows; move and animation
		// lengths come from the first model only.
		for (int i=0; i<m_model_num; ++i) {
		    troop_list[i] = createTroop(i, model_name, null, false, true);
			if (i == 0)
				getAnimationLength(troop_list[i]);
		}
	}
	
	/// <summary>
	/// True when the template has more than one model or its male model name is not in the list
	/// below; Init(LegionInfo) and legion_transform scale the legion by 1.25 when it returns true,
	/// so listed single-model names keep scale 1.
	/// </summary>
	private bool check_size(Database._army_template at)
	{
		if (at == null)
			return false;
		if (at.model_num > 1)
			return true;
		switch (at.model_name_male)
		{
		case "ape01":
		case "ape_black":
		case "darkboss01":
		case "flameboss":
		case "hundun":
		case "monster01":
		case "snake":
		case "warrior01":
		case "warrior02":
		case "warrior03":
		case "whitetiger":
		case "yabiaoshangren01":
			return false;
		}
		return true;
	}
	
	/// <summary>
	/// Truncates the name to fit the bar. Character widths are summed until they reach the limit
	/// minus the width of "...", and the characters before that point are kept. Example: if "..."
	/// is 9 wide, 46 pixels are available; with 12-pixel characters, three fit (12, 24, 36) and the
	/// fourth brings the sum to 48, giving three characters plus "...".
	/// </summary>
	private void makeShogunNameOnBar()
	{
		if (iconTextStyle.CalcSize(new GUIContent(m_shogunName)).x > namebar_name_length_limit)
		{
			float available_width = namebar_name_length_limit - iconTextStyle.CalcSize(new GUIContent("...")).x;
			
			m_shogunNameOnBar = string.Empty;
			float width = 0.0f;
			foreach (char c in m_shogunName)
			{
				width += iconTextStyle.CalcSize(new GUIContent(c.ToString())).x;
				if (width >= available_width)
					break;
				m_shogunNameOnBar += c;
			}
			m_shogunNameOnBar += "...";
		} else {
			m_shogunNameOnBar = m_shogunName;
		}
	}

	/// <summary>
	/// Full battle setup. It creates the rage effects and UI resources first, because
	/// makeShogunNameOnBar measures with the font loaded there. It then copies counts and rage from
	/// the report, builds one model, hides it if the start count is zero, loads buffs, and fills
	/// the tooltip text. When starting rage already reaches the cast level, both rage effects begin
	/// emitting.
	/// </summary>
	public void Init(BattleReport.ArmyInfo.LegionInfo legion_info) {
		initCommonEffectObj();
		initUIResource();
		legion_color = legion_info.color;

		
	    //init legion info
		m_troopNum = legion_info.troop_start_num;
		m_troopBaseNum = legion_info.troop_base_num;
		m_Level = legion_info.level;
		m_rageNum = legion_info.rage_now;
		m_rageMaxNum = legion_info.rage_max;
		m_rageCastNum = legion_info.rage_cast;
		m_shogunName = legion_info.name;
		makeShogunNameOnBar();
		
	    Database._army_template at = Global.getTemplate("army_template", (uint)legion_info.army_id) as Database._army_template;
		
		m_model_num = 1;
		if (at != null) {
			if (at.model_num > 1 || check_size(at))
			{
				float scale = 1.25f;
				transform.localScale = new Vector3(scale, scale, scale);
			}
		}
		
		string model_name = at == null ? string.Empty : (m_male_model = legion_info.male_model || at.model_name_female.Length == 0) ? at.model_name_male : at.model_name_female;
		// Visible models scale with the troop fraction and round up. For example, 5 models with 30
		// of 100 troops gives ceil(1.5) = 2, and 0 troops gives 0. The troop base count is the
		// divisor here.
		int active_count = Mathf.CeilToInt(((float)m_model_num) * ((float)m_troopNum) / m_troopBaseNum);

		// init model and animation config
		Hashtable trans = Global.getTemplates("troop_animation");
		foreach (DictionaryEntry de in trans) {
			Database._troop_animation tt = de.Value as Database._troop_animation;
			if (tt.name == model_name) {
				m_troop_config = tt;
				break;
			}
		}
		
		troop_list = new GameObject[m_model_num];
		for (int i = 0; i < m_model_num; ++i) {
		    // m_isMainChar is assigned inside the argument on each iteration, so legion_transform
		    // can reuse it later.
		    troop_list[i] = createTroop(i, model_name, m_troop_config, m_isMainChar = legion_info.isMainCharacter, true);
			if (i == 0) {
				getAnimationLength(troop_list[i]);
				
				GameObject first_troop = troop_list[0];
				if( first_troop != null ){
					float height = 3.0f;
					// Still readable here even though createTroop destroyed the collider, because
					// Unity delays Object.Destroy to the end of the frame. Example: extents.y 1.5
					// gives a rage height of 4.
					BoxCollider bc = first_troop.collider as BoxCollider;
					if( bc != null ){
						height = bc.extents.y*2 + 1.0f;
					}
					rage_height = height;
				}
			}
			// Hidden models are moved out of the legion so that TroopAction's BroadcastMessage no
			// longer reaches them; recovery later reparents them back.
			if (i >= active_count) {
				troop_list[i].GetComponent<TroopBehaviour>().TroopHide();
				troop_list[i].transform.parent = transform.parent;
			}
		}
		
		///		tooltip utils
		portraitStyle.normal.background = BaseAsset.LoadTexture("face" + legion_info.icon);
		//		buff icon
		m_buff_id_list.Clear();
		for (int i=0; i<legion_info.init_buffs.Count; ++i)
			SetBuff((byte)legion_info.init_buffs[i], true);
		
		//		tooltip info
		m_tooltipGen = new TooltipGeneral();
		m_tooltipGen.army_desc = m_tooltipGen.army_spec = m_tooltipGen.gen_active_skill = m_tooltipGen.gen_skill_desc = m_tooltipGen.gen_speicalies = string.Empty;
		Database._speciality[] st = new Database._speciality[3];
		if (at != null)
		{
			m_tooltipGen.armytype = at.name;
			m_tooltipGen.army_desc = at.desc_common;
			// A main character with talent specialities uses up to three of those ids; otherwise
			// the template's three speciality ids are used.
			if (legion_info.isMainCharacter && legion_info.talent_spec.Count > 0)
			{
				for (int i=0; i<3 && i<legion_info.talent_spec.Count; ++i)
					st[i] = Global.getTemplate("speciality", legion_info.talent_spec[i]) as Database._speciality;
			}
			else
			{
				st[0] = Global.getTemplate("speciality", (uint)at.spec1) as Database._speciality;
				st[1] = Global.getTemplate("speciality", (uint)at.spec2) as Database._speciality;
				st[2] = Global.getTemplate("speciality", (uint)at.spec3) as Database._speciality;
			}
			// Found speciality names are joined with commas inside 【】. For example, {A, null, C}
			// gives "【A,C】", and all three null leaves the field empty.
			if (st[0] != null || st[1] != null || st[2] != null)
			{
				bool first_spec = true;
				m_tooltipGen.army_spec = "【";
				for (int i=0; i<3; ++i)
				{
					if (st[i] != null)
					{
						if (!first_spec)
							m_tooltipGen.army_spec += ",";
						m_tooltipGen.army_spec += st[i].name;
						first_spec = false;
					}
				}
				m_tooltipGen.army_spec += "】";
			}
			else
				m_tooltipGen.army_spec = string.Empty;
		}
		Database._skill sk = Global.getTemplate("skill", (uint)legion_info.skill_id) as Database._skill;
		if (sk != null)
		{
			m_tooltipGen.gen_active_skill = "【" + sk.name + "】";
			m_tooltipGen.gen_skill_desc = sk.desc_common;
		}
		m_tooltipGen.gen_speicalies = string.Empty;
		
		if (m_troopNum > 0 && m_rageCastNum != 0 && m_rageNum >= m_rageCastNum)
		{
			rage_full_effect.SendMessage("Emit", SendMessageOptions.DontRequireReceiver);
			rage_effect.SendMessage("Emit", SendMessageOptions.DontRequireReceiver);
		}
	}
	
	/// <summary>
	/// Turns the name bar on or off; a true ForceNameBar still draws it when this is false.
	/// </summary>
	void SwitchDisplayMode(bool mode)
	{
		bTopIcon = mode;
	}
	
	/// <summary>
	/// Read when models and effects are created (createTroop, AddEffect), so it needs to be set
	/// before Init to reach them.
	/// </summary>
	public int Side
	{
		set{
			m_side = value;
		}
	}
	
	/// <summary>
	/// Spirit legions and objects on layer 8 draw no bar. Layer 8 gets GUI depth -10, and every
	/// other layer gets the scene UI depth.
	/// </summary>
	private void OnGUI()
	{
		if (isSpirit)
			return;
		if (Camera.current==null)
			return;
		if (gameObject.layer != 8)
		{
			if (bTopIcon || bForceNameBar)
				drawMiddleBar();
		}
		GUI.depth = __BaseUI.UIDepth_Scene;
		if (gameObject.layer ==8)
			GUI.depth = -10;
	}
	
	private void drawMiddleBar_phone()
	{
		if (Global.fullScreenUI)
			return;
		if (m_shogunName == null || m_shogunName.Length == 0)
			return;
		if (m_troopNum <= 0)
			return;
		Vector3 pos = Camera.current.WorldToScreenPoint(
		      transform.TransformPoint(new Vector3(0.0f, 0.0f, 0.0f)));
		pos.y = Screen.height - pos.y;
		if (bBrawlMode) {
			// don't show +_+
		} else {
			// name bar
			GUI.BeginGroup(new Rect(pos.x-33,pos.y,66,64));
				GUI.Label(new Rect(0, 0, 66, 50), string.Empty, namebarStyle);
				String name = m_shogunName;
				if (iconTextStyle.CalcSize(new GUIContent(name)).x>60.0f)
					name = m_shogunName[0]+"...";

				if (m_side == 0)
					iconTextStyle.normal.textColor = __BaseUI._clrCyanDark;
				else
					iconTextStyle.normal.textColor = __BaseUI._clrYellowDark;
				if (legion_color != 0)
					iconTextStyle.normal.textColor = __BaseUI.clrQuality(legion_color);
				GUI.Label(new Rect(2, 4, 62, 20), name, iconTextStyle);
				
				if (m_troopNum > 0) {		
					// draw life bar
					if (hpBar != null) {
						GUI.DrawTexture(new Rect(3, 32, (int)(60f * m_troopNum / m_troopBaseNum), 4), hpBar);
					}
					if (m_rageMaxNum != 0) {
						GUI.DrawTexture(new Rect(3, 40, (int)(60f * m_rageNum / m_rageMaxNum), 4), rageBar);
						for (int i=0; i<m_rageMaxNum-1; ++i)
							GUI.DrawTexture(new Rect(3+(int)(60.0f/m_rageMaxNum*(i+1)-1), 40, 2, 5), rageDivide);
					}
					
					int grid = 0;
					bool[] bParamGot = new bool[2];
					for (int i=0; i<m_buff_id_list.Count; ++i) {
						if (buffIcons.ContainsKey( m_buff_id_list[i] )) {
							GUI.DrawTexture(new Rect((int)(grid%4 *16 + 1), (float)(grid<4?32:48), 16, 16), buffIcons[ m_buff_id_list[i] ]);
							++grid;
						} else {
							int type = isParamChangeBuff(m_buff_id_list[i]);
							if (type < 0 || bParamGot[type])
								continue;
							bParamGot[type] = true;
							GUI.DrawTexture(new Rect((int)(grid%4 *16 + 1), (float)(grid<4?32:48), 16, 16), param_change_buff_icon[type]);
							++grid;
						}
					}
				}
			GUI.EndGroup();
		}
	}
	
	/// <summary>
	/// Draws a 66-by-64 group under the legion's screen position. It contains the shortened name, a
	/// troop bar and a rage bar with dividers, and a grid of buff icons. The y value is flipped
	/// because WorldToScreenPoint counts from the bottom of the screen and GUI counts from the top.
	/// Nothing is drawn in brawl mode, with no name, or once the troop count reaches zero.
	/// </summary>
	private void drawMiddleBar()
	{
		if (Global.fullScreenUI)
			return;
		if (m_shogunName == null || m_shogunName.Length == 0)
			return;
		if (m_troopNum <= 0)
			return;
		Vector3 pos = Camera.current.WorldToScreenPoint(
		      transform.TransformPoint(new Vector3(0.0f, 0.0f, 0.0f)));
		pos.y = Screen.height - pos.y;
		if (bBrawlMode) {
			// don't show +_+
		} else {
			// name bar
			GUI.BeginGroup(new Rect(pos.x-33,pos.y,66,64));
				GUI.Label(new Rect(0, 0, 66, 32), string.Empty, namebarStyle);
				// Text is cyan for side 0 and yellow for the other side; a nonzero legion colour
				// overrides both.
				if (m_side == 0)
					iconTextStyle.normal.textColor = __BaseUI._clrCyanDark;
				else
					iconTextStyle.normal.textColor = __BaseUI._clrYellowDark;
				if (legion_color != 0)
					iconTextStyle.normal.textColor = __BaseUI.clrQuality(legion_color);
				GUI.Label(new Rect(2, 2, 62, 15), m_shogunNameOnBar, iconTextStyle);
				
				if (m_troopNum > 0) {		
					// draw life bar
					if (hpBar != null) {
						// Bar width is 60 pixels times the troop fraction; for example, 45 of 100
						// troops gives 27 pixels.
						GUI.DrawTexture(new Rect(3, 20, (int)(60f * m_troopNum / m_troopBaseNum), 4), hpBar);
					}
					if (m_rageMaxNum != 0) {
						GUI.DrawTexture(new Rect(3, 25, (int)(60f * m_rageNum / m_rageMaxNum), 4), rageBar);
						// One divider per boundary between rage points. For example, with a
						// maximum of 3 the dividers sit at 3+19 = 22 and 3+39 = 42.
						for (int i=0; i<m_rageMaxNum-1; ++i)
							GUI.DrawTexture(new Rect(3+(int)(60.0f/m_rageMaxNum*(i+1)-1), 25, 2, 5), rageDivide);
					}
					
					// Icons are 16 pixels wide, four per row, with the first row at y 32 and every
					// later icon at y 48. Parameter-change buffs add at most one icon per type,
					// tracked in bParamGot, and ids without any icon are skipped.
					int grid = 0;
					bool[] bParamGot = new bool[2];
					for (int i=0; i<m_buff_id_list.Count; ++i) {
						if (buffIcons.ContainsKey( m_buff_id_list[i] )) {
							GUI.DrawTexture(new Rect((int)(grid%4 *16 + 1), (float)(grid<4?32:48), 16, 16), buffIcons[ m_buff_id_list[i] ]);
							++grid;
						} else {
							int type = isParamChangeBuff(m_buff_id_list[i]);
							if (type < 0 || bParamGot[type])
								continue;
							bParamGot[type] = true;
							GUI.DrawTexture(new Rect((int)(grid%4 *16 + 1), (float)(grid<4?32:48), 16, 16), param_change_buff_icon[type]);
							++grid;
						}
					}
				}
			GUI.EndGroup();
		}
	}
	
	/// <summary>
	/// Adds each visible tooltip section's title height, body height and a 7-pixel gap to a base of
	/// 112, then subtracts 5. The result is cached by m_bTooltipSizeCalced, so the text is only
	/// measured on the first draw.
	/// </summary>
	private void CalcTooltipSize() {
		float height = text_left_gold.CalcHeight(new GUIContent(__BaseUI.load_str(20485)), 60);
		m_tooltipHeight = 112;
		m_tooltipHeight += height;
		m_tooltipHeight += tttextstyle.CalcHeight(new GUIContent(m_tooltipGen.armytype), 60);
		if (m_tooltipGen.army_desc.Length > 0) {
			m_tooltipHeight += 7;
			m_tooltipHeight += height;
			m_tooltipHeight += text_left_gold.CalcHeight(new GUIContent(m_tooltipGen.army_desc), m_tooltipWidth);
		}
		if (m_tooltipGen.army_spec.Length > 0) {
			m_tooltipHeight += 7;
			m_tooltipHeight += height;
			m_tooltipHeight += text_left_green.CalcHeight(new GUIContent(m_tooltipGen.army_spec), m_tooltipWidth);
		}
		if (m_tooltipGen.gen_active_skill != null && m_tooltipGen.gen_active_skill.Length > 0) {
			m_tooltipHeight += 7;
			m_tooltipHeight += height;
			m_tooltipHeight += text_left_green.CalcHeight(new GUIContent(m_tooltipGen.gen_active_skill), m_tooltipWidth);
			m_tooltipHeight += text_warp_white.CalcHeight(new GUIContent(m_tooltipGen.gen_skill_desc), m_tooltipWidth);
		}
		if (m_tooltipGen.gen_speicalies.Length > 0) {
			m_tooltipHeight += 7;
			m_tooltipHeight += height;
			m_tooltipHeight += text_left_green.CalcHeight(new GUIContent(m_tooltipGen.gen_speicalies), m_tooltipWidth);
		}
		m_tooltipHeight -= 5;
		m_bTooltipSizeCalced = true;
	}
	
	/// <summary>
	/// Draws the hover tooltip at the mouse position, kept inside the screen. The top 100 pixels
	/// are a fixed layout: portrait, name, level, troop bar, rage icons and buffs. The sections
	/// below go into a GUILayout area. Nothing is drawn on layer 8 or before Init(LegionInfo) has
	/// created m_tooltipGen.
	/// </summary>
	public void drawGeneralTooltip() {
        if (gameObject.layer ==8 || (object)m_tooltipGen==null)
			return;
		if (!m_bTooltipSizeCalced)
			CalcTooltipSize();
		float x = Input.mousePosition.x;
		float y = Screen.height - Input.mousePosition.y;
		// Keeps the 254-pixel box on screen. For example, mouse x 900 on a 1024-wide screen gives
		// 900+254 > 1024, so x becomes 770.
		if (x + 254 > Screen.width) {
			x = Screen.width - 254;
		}
		if (y + m_tooltipHeight > Screen.height) {
			y = Screen.height - m_tooltipHeight;
		}
		
		GUI.Label(new Rect(x, y, 254, m_tooltipHeight), string.Empty, __BaseUI._tooltipStyle);
		 
		GUI.BeginGroup(new Rect(x, y, 254, 100));
		GUI.Label(new Rect(15, 17, 62, 62), string.Empty, portraitStyle);
		GUI.Label(new Rect(95, 15, 150, 18), m_shogunName, text_left_green);
		GUI.Label(new Rect(155, 15, 83, 18), m_Level.ToString() + __BaseUI.load_str(427), text_right_white);
		GUI.Label(new Rect(95, 36, 60, 18), __BaseUI.load_str(403), text_left_gold);
		GUI.Box(new Rect(141, 37, 94, 19), string.Empty, style_ttHpFrame);
		GUI.DrawTexture(new Rect(145, 40, 86f * m_troopNum / m_troopBaseNum, 13), ttHpBar);
		// Size is measured from the full "base/base" string, so the label box keeps the same width
		// as the count drops.
		Vector2 hp_vec = text_right_gold.CalcSize(new GUIContent(m_troopBaseNum + "/" + m_troopBaseNum));
		float hp_x = (94-hp_vec.x)*0.5f + 141;
		__BaseUI.OutlinedLabel(new Rect(hp_x, 36, hp_vec.x, 18), m_troopNum + "/" + m_troopBaseNum, text_right_gold, text_right_gold.normal.textColor);
		GUI.Label(new Rect(95, 60, 60, 18), __BaseUI.load_str(21012), text_left_gold);
		// Each rage icon is centred in one of m_rageMaxNum equal cells across 94 pixels. For
		// example, a maximum of 4 gives 23.5-pixel cells, and the first icon goes at
		// int(141+11.75-12) = 140. At full rage every cell shows the full icon.
		float grid_width = 94.0f / m_rageMaxNum;
		for (int i=0; i<m_rageMaxNum; i++) {
			if (m_rageNum == m_rageMaxNum) {
				GUI.Label(new Rect((int)(141 + grid_width * 0.5f + i * grid_width - 12), 57, 24, 24), fullRageIcon, blankstyle);
			} else {
				GUI.Label(new Rect((int)(141 + grid_width * 0.5f + i * grid_width - 12), 57, 24, 24), (i < m_rageNum)?rageIcon:emptyRageIcon, blankstyle);
			}
		}
		int grid = 0;
		bool[] bParamGot = new bool[2];
		for (int i=0; i<m_buff_id_list.Count; ++i) {
			if (buffIcons.ContainsKey( m_buff_id_list[i] )) {
				// Same four-per-row grid as the name bar, but the later rows go up to y 61 instead
				// of down.
				GUI.DrawTexture(new Rect(14 + grid%4*16, 77-(grid>3?16:0), 16, 16), buffIcons[ m_buff_id_list[i] ]);
				++grid;
			} else {
				int type = isParamChangeBuff(m_buff_id_list[i]);
				if (type < 0 || bParamGot[type])
					continue;
				bParamGot[type] = true;
				GUI.DrawTexture(new Rect(14 + grid%4*16, 77-(grid>3?16:0), 16, 16), param_change_buff_icon[type]);
				++grid;
			}
		}
		GUI.EndGroup();
		GUILayout.BeginArea(new Rect(x+12, y+100, m_tooltipWidth, m_tooltipHeight-100-12));
		GUILayout.BeginVertical();
		GUILayout.BeginHorizontal();
		GUILayout.Label(__BaseUI.load_str(20485), text_left_gold, GUILayout.MaxWidth(60));
		GUILayout.Label(m_tooltipGen.armytype, tttextstyle, GUILayout.MaxWidth(60));
		GUILayout.EndHorizontal();
		if (m_tooltipGen.army_desc.Length > 0) {
			GUILayout.Space(7);
			GUILayout.Label(__BaseUI.load_str(21013), text_left_gold, GUILayout.MaxWidth(60));
			GUILayout.Label(" " + m_tooltipGen.army_desc, tttextstyle, GUILayout.MaxWidth(250));
		}
		if (m_tooltipGen.army_spec.Length > 0) {
			GUILayout.Space(7);
			GUILayout.Label(__BaseUI.load_str(20486), text_left_gold, GUILayout.MaxWidth(60));
			GUILayout.Label(" " + m_tooltipGen.army_spec, text_left_green, GUILayout.MaxWidth(250));
		}
		if (m_tooltipGen.gen_active_skill != null && m_tooltipGen.gen_active_skill.Length > 0) {
			GUILayout.Space(7);
			GUILayout.Label(__BaseUI.load_str(20487), text_left_gold, GUILayout.MaxWidth(60));
			GUILayout.Label(" " + m_tooltipGen.gen_active_skill, text_left_green);
			GUILayout.Label(" " + m_tooltipGen.gen_skill_desc, text_warp_white);
		}
		if (m_tooltipGen.gen_speicalies.Length > 0) {
			GUILayout.Space(7);
			GUILayout.Label(__BaseUI.load_str(20048), text_left_gold, GUILayout.MaxWidth(60));
			GUILayout.Label(" " + m_tooltipGen.gen_speicalies, text_left_green);
		}
		GUILayout.EndVertical();
		GUILayout.EndArea();
	}

	/// <summary>
	/// Jumps to the battle's end state without animation. It returns to the origin position, sets
	/// the troops to start minus losses (never below zero), destroys models beyond the new active
	/// count, plays stand on the remaining children and stops the rage loop. troop_list still holds
	/// models that were earlier reparented away, so they are destroyed too.
	/// </summary>
	public void SetToFinal(BattleReport.ArmyInfo.LegionInfo legion_info) {
		transform.position = m_originPos;
		m_troopNum = legion_info.troop_start_num - legion_info.troop_lose_num;
		if (m_troopNum < 0)
			m_troopNum = 0;
		int active_count = Mathf.CeilToInt(m_model_num * ((float)m_troopNum) / m_troopBaseNum);
		for (int i=active_count; i<m_model_num; ++i) {
			if (troop_list[i] != null) {
				Destroy(troop_list[i]);
				troop_list[i] = null;
			}
		}
		
		BroadcastMessage("PlayAnim", TroopActionID.Stand, SendMessageOptions.DontRequireReceiver);
		rage_effect.SendMessage("Stop", SendMessageOptions.DontRequireReceiver);
	}
	
	public Vector3 OriginPos {
		get { return m_originPos; }
	}
	
	/// <summary>
	/// Keeps the list free of duplicates; adding an id already present or removing one that is
	/// absent changes nothing.
	/// </summary>
	public void SetBuff(byte buff_id, bool flag) {
		if (flag) {
			if (!m_buff_id_list.Contains(buff_id))
				m_buff_id_list.Add(buff_id);
		} else {
			if (m_buff_id_list.Contains(buff_id))
				m_buff_id_list.Remove(buff_id);
		}
	}
	
	/// <summary>
	/// Instantiates "battle/" plus the model name, or an empty object if that fails, and places it
	/// in a formation slot under the legion. It keeps the prefab's own local offset and rotation on
	/// top of the slot, gives it a TroopBehaviour set up with the config and side, and can add a
	/// flattened blob shadow. index has to stay below 5, or below 3 when m_model_num is 3.
	/// </summary>
	GameObject createTroop(int index, string model_name, Database._troop_animation config, bool isMainChar, bool with_blob_shadow) {
		// Five-slot layout: centre first, then the four corners at ±0.7. The three-model layout is
		// a triangle with one model forward and two behind.
		float[] troop_offset_x = new float[]{0.0f, -0.7f, 0.7f, -0.7f, 0.7f};
		float[] troop_offset_z = new float[]{0.0f, 0.7f, 0.7f, -0.7f, -0.7f};
		float[] offset_x5 = new float[] {0.0f, -0.7f, 0.7f};
		float[] offset_z5 = new float[] {0.7f, -0.7f, -0.7f};
		string troop_name = "battle/" + model_name;
		GameObject obj = Instantiate_mainAsset(troop_name) as GameObject;
		if (obj == null) {
			obj = new GameObject();
		} else if (obj.GetComponent<AnimationTest>() != null) {
			obj.GetComponent<AnimationTest>().enabled = false;
		}
		SetLayerRecursively(obj, gameObject.layer);
		Vector3 pre_pos = obj.transform.localPosition;
		Quaternion pre_rot = obj.transform.localRotation;
		obj.transform.parent = transform;
		obj.transform.localPosition = new Vector3((m_model_num == 3) ? offset_x5[index] : troop_offset_x[index],
							0.0f,
							(m_model_num == 3) ? offset_z5[index] : troop_offset_z[index]);
		obj.transform.localPosition += pre_pos;
		obj.transform.localRotation = pre_rot;
		obj.transform.localScale = Vector3.one;
		TroopBehaviour tb = obj.GetComponent<TroopBehaviour>();
		if (tb == null)
			tb = obj.AddComponent<TroopBehaviour>();
		tb.Init(config);
		tb.isMainCharacter = isMainChar;
		tb.Side = m_side;
		if (with_blob_shadow) {
			GameObject sobj = Instantiate_mainAsset("blob_shadow") as GameObject;
			if (sobj != null) {
				SetLayerRecursively(sobj, gameObject.layer);
				sobj.tag = "blob_shadow";
				sobj.transform.parent = obj.transform;
				sobj.transform.localPosition = Vector3.zero;
				sobj.transform.localScale = new Vector3(1.0f, 0.0f, 1.0f);
				// Blob shadows are kept only at the quality level named "Fastest"; at every other
				// level disable_blob_shadow is applied.
				if (QualitySettings.names[QualitySettings.GetQualityLevel()] != "Fastest")
					OptionUI.disable_blob_shadow(sobj);
			}
		}
		// Destroy is deferred, so callers can still read the collider in the same frame, as Init
		// and legion_transform do for rage_height.
		Destroy(obj.collider);
		return obj;
	}
	
	/// <summary>
	/// Caches trigger time and clip length for the eight actions below, plus the move timings, all
	/// taken from one troop. The troop needs a TroopBehaviour, which createTroop always provides.
	/// </summary>
	private void getAnimationLength(GameObject troop) {
		_getAnimationLength(troop, TroopActionID.Attack);
		_getAnimationLength(troop, TroopActionID.Attack2);
		_getAnimationLength(troop, TroopActionID.Attack3);
		_getAnimationLength(troop, TroopActionID.Attack4);
		_getAnimationLength(troop, TroopActionID.Damage);
		_getAnimationLength(troop, TroopActionID.Charge);
		_getAnimationLength(troop, TroopActionID.Dead);
		_getAnimationLength(troop, TroopActionID.Jump);
		
		m_move_wait_time = troop.GetComponent<TroopBehaviour>().GetMoveStartTime();
		m_move_time = troop.GetComponent<TroopBehaviour>().GetMoveEndTime();
	}
	
	private void _getAnimationLength(GameObject troop, TroopActionID action_id) {
		TroopBehaviour tb = troop.GetComponent<TroopBehaviour>();
		action_length[action_id] = tb.GetAnimTriggerTime(action_id);
		anim_length[action_id] = tb.GetAnimLength(action_id);
	}
	
	/// <summary>
	/// Splits the move into three spans. For example, start 0.2, end 0.8 and jump length 1.2 give
	/// wait 0.2, move 0.6 and end 0.4. move_end is left untouched if no Jump length was cached.
	/// </summary>
	public void GetMoveTime(ref float wait_len, ref float move_len, ref float move_end) {
		wait_len = m_move_wait_time;
		move_len = m_move_time - m_move_wait_time;
		if (anim_length.ContainsKey(TroopActionID.Jump))
			move_end = anim_length[TroopActionID.Jump] - m_move_time;
	}
	
	/// <summary>
	/// Places the legion in parent space, then records the resulting world position as both origin
	/// and target so that Update and SetToFinal use it.
	/// </summary>
	public void SetPosition(Vector3 pos) {
		transform.localPosition = pos;
		m_originPos = m_targetPos = transform.position;
		transform.localRotation = Quaternion.identity;
	}
	
	/// <summary>
	/// Places the legion at the world origin of its grandparent transform (the pos argument is not
	/// read), so it needs both a parent and a grandparent.
	/// </summary>
	public void SetGlobalPosition(Vector3 pos) {
		transform.position = transform.parent.parent.TransformPoint(Vector3.zero);
		m_originPos = m_targetPos = transform.position;
		transform.localRotation = Quaternion.identity;
	}
	
	/// <summary>
	/// Runs a battle-report op and returns the seconds until its effect lands. Action, ActionHandle
	/// and beHit return cached trigger times, recovery and transform return 0, and the others
	/// return -1. "transform" and "transformBack" both go through legion_transform. Unknown ops are
	/// logged and return -1.
	/// </summary>
	public float DoAction(string op, Hashtable param) {
		switch (op) {
		case "Action":
			return Action(param);
		case "ActionHandle":
			return ActionHandle(param);
		case "ShowInfo":
			return ShowInfo(param);
		case "ShowBubbleText":
			return ShowBubbleText(param);
		case "beHit":
			return beHit(param);
		case "recovery":
			return recovery(param);
		case "dead":
			return dead(param);
		case "addRage":
			return addRage(param);
		case "revive":
			return revive(param);
		case "transform":
			return legion_transform(param);
		case "transformBack":
			return legion_transform(param);
		default:
			Debug.Log("unlisted op: " + op);
			return -1.0f;
		}
	}
	
	/// <summary>
	/// Returns how long an op's animation runs, using full clip lengths rather than the trigger
	/// times that DoAction returns. A negative action id gives 0, and a hit with zero points gives
	/// 0 because beHit then plays no damage animation. revive is fixed at 0.2 seconds.
	/// </summary>
	public float GetActionLength(string op, Hashtable param) {
		switch (op) {
		case "Action":
		case "ActionHandle":
			if ((int)param["action"] >= 0) {
				TroopActionID action_id = (TroopActionID)((int)param["action"]);
				return anim_length.ContainsKey(action_id) ? anim_length[action_id] : 0.0f;
			} else
				return 0.0f;
		case "ShowInfo":
			return 0.0f;
		case "beHit":
			return (int)param["point"] == 0 ? 0.0f : (anim_length.ContainsKey(TroopActionID.Damage) ? anim_length[TroopActionID.Damage] : 0.0f);
		case "recovery":
			return 0.0f;
		case "dead":
			return 0.0f;
		case "addRage":
			return 0.0f;
		case "revive":
			return 0.2f;
		case "ShowBubbleText":
			return 0.0f;
		case "transform":
			return 0.0f;
		case "transformBack":
			return 0.0f;
		default:
			Debug.Log("unlisted op" + op);
			return -1.0f;
		}
	}
	
	/// <summary>
	/// Compares squared distance, so this means the legion is more than 0.1 units from pos.
	/// </summary>
	public bool NeedMove(Vector3 pos) {
		return (pos - transform.position).sqrMagnitude > 0.01f;
	}
	
	/// <summary>
	/// Starts a constant-speed move that Update carries out. For example, a 5-unit gap over 2
	/// seconds gives 2.5 units per second, and 2 is returned. A gap of 0.1 or less, or a time of
	/// 0.001 or less, snaps to the target at once and returns -1.
	/// </summary>
	public float Move(Vector3 worldPos, float time_span) {
		m_targetPos = worldPos;
		Vector3 dir = m_targetPos - transform.position;
		if (dir.magnitude > 0.1f && time_span > 0.001f) {
			m_moving = true;
			m_timeSpanLeft = time_span;
			m_velocity = dir / m_timeSpanLeft;
			return m_timeSpanLeft;
		} else {
			transform.position = m_targetPos;
			m_moving = false;
			return -1.0f;
		}
	}
	
	/// <summary>
	/// Plays the action on the legion and every model still under it, then returns the action's
	/// trigger time, or 0 if it was never cached.
	/// </summary>
	public float Action(Hashtable param) {
		TroopActionID action_id = (TroopActionID)((int)param["action"]);
		TroopAction(action_id);
		return action_length.ContainsKey(action_id) ? action_length[action_id] : 0.0f;
	}
	
	public float ActionHandle(Hashtable param) {
		TroopActionID action_id = (TroopActionID)((int)param["action"]);
		TroopAction(action_id);
		return action_length.ContainsKey(action_id) ? action_length[action_id] : 0.0f;
	}
	
	/// <summary>
	/// Pops the info texture one unit above the legion as a bubble scaled by the screen scale. With
	/// several bubbles alive, they are laid out side by side centred on the legion. For example,
	/// widths 40 and 60 at x 500 give a total of 100, so the targets are 450 and 490. Only the
	/// newest bubble is moved to its slot at once; older ones keep their current rects and get a
	/// new destination. Always returns -1.
	/// </summary>
	public float ShowInfo(Hashtable param) {
		if (Global.fullScreenUI)
			return -1.0f;
		BattleShowInfo show_info = (BattleShowInfo)((int)param["info"]);
 		if (Camera.current!=null) {
			if (bubbleMgr!=null && infoTextures.ContainsKey(show_info) && infoTextures[show_info] != null)
			{
				GUIStyle style = new GUIStyle();
				style.normal.textColor = new Color(1.0f, 1.0f, 1.0f, 1.0f);
				Texture2D tex = infoTextures[show_info];
				GUIContent texture = new GUIContent(tex);
				// The projection uses Camera.main, while the guard above checks Camera.current.
				Vector3 pos = Camera.main.WorldToScreenPoint(transform.position + new Vector3(0.0f, 1.0f, 0.0f));
				Rect rect = new Rect(pos.x-tex.width*0.5f*__BaseUI._screenScale, Screen.height-pos.y-tex.height*0.5f*__BaseUI._screenScale, tex.width*__BaseUI._screenScale, (float)tex.height*__BaseUI._screenScale);
				BubbleManager.Bubble bbb = bubbleMgr.AddBubble(texture, style, rect, new Vector2(rect.x, rect.y), new Color(1.0f, 1.0f, 1.0f, 0.0f), 0.7f);
				info_bubbles.Add(bbb);
				if (info_bubbles.Count>1)
				{
					float total_width = 0;
					for (int i=0; i<info_bubbles.Count; ++i)
						total_width += info_bubbles[i].CurrentRect.width;
					
					float begin_x = pos.x - total_width*0.5f;
					for (int i=0; i<info_bubbles.Count; ++i)
					{
						Vector2 dest_pos = info_bubbles[i].DestPosition;
						Rect curr_rect = info_bubbles[i].CurrentRect;
						dest_pos.x = begin_x;
						info_bubbles[i].DestPosition = dest_pos;
						if (i == info_bubbles.Count-1)
						{
							curr_rect.x = dest_pos.x;
							info_bubbles[i].CurrentRect = curr_rect;
						}
						begin_x += curr_rect.width;
					}
				}
			}
		}
		return -1.0f;
	}
	
	/// <summary>
	/// Shows param["text"] two units above the legion, in param["color"] or yellow if none is
	/// given. The end colour passed to AddBubble is that same colour with alpha zero. Always
	/// returns -1.
	/// </summary>
	public float ShowBubbleText(Hashtable param) {
		if (Global.fullScreenUI)
			return -1.0f;
		if (Camera.current != null) {
			GUIStyle style = new GUIStyle();
			style.normal.textColor = (param.ContainsKey("color") ? (Color)param["color"] : Color.yellow);
			Color outlineColor = style.normal.textColor;
			outlineColor.a = 0.0f;
			GUIContent text = new GUIContent((string)param["text"]);
			Vector3 pos = Camera.current.WorldToScreenPoint(
		      		transform.position + new Vector3(0.0f, 2.0f, 0.0f));
			Vector2 size = style.CalcSize(text);
			Rect rect = new Rect(pos.x - size.x*0.5f*__BaseUI._screenScale, Screen.height - pos.y - size.y*0.5f*__BaseUI._screenScale, size.x*__BaseUI._screenScale, size.y*__BaseUI._screenScale);
			if (bubbleMgr != null) {
				bubbleMgr.AddBubble(text, style, rect, new Vector2(rect.x, rect.y), outlineColor, 1.5f);
			}
		}
		return -1.0f;
	}
	
	private void ActionEnd(Hashtable param) {
	}
	
	private void move(Hashtable param) {
	}
	
	private void pass(Hashtable param) {
	}
	
	private void block(Hashtable param) {
	}
	
	/// <summary>
	/// Handles a hit. The point, critical, can_blow and executed keys are required: unboxing a
	/// missing key's null value throws. A nonzero absorb shows the absorb icon with the cyan number
	/// beside it. A nonzero point plays the damage animation, reduces the troop count, drops models
	/// beyond the new active count and shows the damage number. It returns the Damage trigger time,
	/// or -1 when no points were lost.
	/// </summary>
	public float beHit(Hashtable param) {
		if (Global.fullScreenUI)
			return -1.0f;
		int point = (int)param["point"];
		bool critical = (bool)param["critical"];
		bool can_blow = (bool)param["can_blow"];
		bool executed = (bool)param["executed"];
		
		int absorb = param.ContainsKey("absorb") ? (int)param["absorb"] : 0;
		if (absorb != 0 && Camera.current != null) {
			Vector3 pos = Camera.current.WorldToScreenPoint(transform.position + new Vector3(0.0f, 3.0f, 0.0f));
			GUIStyle style = new GUIStyle();
			Texture2D tex = infoTextures[BattleShowInfo.Absorb];
			GUIContent texture = new GUIContent(tex);
			GUIStyle numberStyle = new GUIStyle();
			numberStyle.font = NumFont;
			numberStyle.fontStyle = FontStyle.Bold;
			numberStyle.alignment = TextAnchor.LowerLeft;
			numberStyle.fontSize = 30;
			GUIContent number = new GUIContent();
			number.text = absorb.ToString();
			Vector2 nnn = numberStyle.CalcSize (number);
			if (bubbleMgr != null) {
				Vector2 dest_pos = new Vector2(pos.x, Screen.height - pos.y + 30.0f);
				style.normal.textColor = new Color(1.0f, 1.0f, 1.0f, 1.0f);
				bubbleMgr.AddBubble(texture, style, new Rect(dest_pos.x, dest_pos.y+1.0f, tex.width, tex.height), new Vector2(dest_pos.x, dest_pos.y), new Color(1.0f, 1.0f, 1.0f, 0.0f), 1.0f);
				numberStyle.normal.textColor = new Color(0.0f, 0.8f, 1.0f, 1.0f);
				// The number sits to the right of the icon with its bottom aligned to the icon's
				// bottom: y is the icon top plus the icon height minus the text height.
				bubbleMgr.AddBubble(number, numberStyle, new Rect(dest_pos.x + tex.width, dest_pos.y+1.0f+tex.height-nnn.y, nnn.x, nnn.y), new Vector2(dest_pos.x + tex.width, dest_pos.y+tex.height-nnn.y), new Color(0.0f, 0.8f, 1.0f, 0.0f), 1.0f).setOutlined(true);
			}
		}
				
		if (point != 0) {
			TroopAction(TroopActionID.Damage);
			m_troopNum -= point;
			if (m_troopNum < 0)
				m_troopNum = 0;
			int active_count = Mathf.CeilToInt(((float)m_model_num) * ((float)m_troopNum) / m_troopBaseNum);
			// Dropped models are reparented out so that later broadcasts miss them. A single hit
			// above a third of the base (integer division, so 34 or more of 100) blows them away
			// when can_blow is set; otherwise they play Dead.
			for (int i=active_count; i<m_model_num; ++i) {
				if (troop_list[i] != null) {
					troop_list[i].transform.parent = transform.parent;
					if (can_blow && point > m_troopBaseNum / 3)
						troop_list[i].GetComponent<TroopBehaviour>().PlayAnim(TroopActionID.BlowAway);
					else
						troop_list[i].GetComponent<TroopBehaviour>().PlayAnim(TroopActionID.Dead);
				}
			}
			if (Camera.current != null) {
				GUIStyle style = new GUIStyle();
				style.font = NumFont;
				style.fontStyle = FontStyle.Bold;
				style.alignment = TextAnchor.LowerLeft;
				GUIContent text = new GUIContent();
				text.text = "-"+point;
				// The text box is measured at size 70 for critical or executed hits, but the font
				// is then drawn at 40; normal hits use 30 for both.
				style.fontSize = (critical || executed) ? 70 : 30;
				Vector2 textSize = style.CalcSize(text);
				style.fontSize = (critical || executed) ? 40 : 30;


				int show_time = (critical || executed) ? 70 : 30;
				Vector3 pos = Camera.current.WorldToScreenPoint(
					transform.position + new Vector3(0.0f, 3.0f, 0.0f));
				if (army_behaviour!=null)
				{
					if (executed)
						army_behaviour.addExecutionNumEffect(new Vector2(pos.x - 140, Screen.height - pos.y - 26));
					else if (critical)
						army_behaviour.addCriticalNumEffect(new Vector2(pos.x - 130, Screen.height - pos.y - 15));
				}
				if (bubbleMgr != null) {

					if (critical || executed) {
						style.normal.textColor = new Color(1.0f, 0.2f, 0.0f, 1.0f);
						bubbleMgr.AddBubble(text, 
							style,
							new Rect(pos.x, Screen.height - pos.y - 20.0f, textSize.x, textSize.y),
							new Vector2(pos.x , Screen.height - pos.y - 20.0f), new Color(1.0f, 0.2f, 0.0f, 0.0f), 1.3f, show_time).setOutlined(true);
					}
					else
					{
						// Normal hits draw a dark copy offset by one pixel under the bright text,
						// which gives a simple shadow.
						style.normal.textColor = new Color(0.2f, 0.0f, 0.0f, 1.0f);
						bubbleMgr.AddBubble(text, style,
							new Rect(pos.x + 1.0f, Screen.height - pos.y + 1.0f, textSize.x, textSize.y),
							new Vector2(pos.x, Screen.height - pos.y - 30.0f), new Color(0.2f, 0.0f, 0.0f, 0.0f), 1.0f, show_time).setOutlined(false);					
						style.normal.textColor = new Color(1.0f, 0.2f, 0.0f, 1.0f);
						bubbleMgr.AddBubble(text, style,
							new Rect(pos.x, Screen.height - pos.y, textSize.x, textSize.y),
							new Vector2(pos.x, Screen.height - pos.y - 30.0f), new Color(1.0f, 0.2f, 0.0f, 0.0f), 1.0f, show_time).setOutlined(false);
					}
				}
			}
			return action_length[TroopActionID.Damage];
		}
		
		return -1.0f;
	}
	/// <summary>
	/// Adds troops up to the base count and reactivates the models the new count covers. Models
	/// under another parent are put back under the legion, revived and set to stand. Shows a green
	/// "+point" with a dark shadow. Reads param["critical"], so the key must be present.
	/// </summary>
	public float recovery(Hashtable param) {
		int point = (int)param["point"];
		bool critical = (bool)param["critical"];
		m_troopNum += point;
		if (m_troopNum > m_troopBaseNum)
			m_troopNum = m_troopBaseNum;
		int active_count = Mathf.CeilToInt(((float)m_model_num) * ((float)m_troopNum) / m_troopBaseNum);
		// The parent check skips models that are already active, so only models that were dropped
		// get revived.
		for (int i=0; i < active_count; ++i) {
			if (troop_list[i].transform.parent != transform) {
				troop_list[i].transform.parent = transform;
				if (troop_list[i].GetComponent<TroopBehaviour>() != null)
					troop_list[i].GetComponent<TroopBehaviour>().TroopRevive();
				if (troop_list[i].animation != null) {
					troop_list[i].animation.Play("stand", PlayMode.StopAll);
				}
			}
		}
		if (Camera.current != null) {
			GUIStyle style = new GUIStyle();
			style.font = NumFont;
			style.fontSize = 22;
			style.fontStyle = FontStyle.Bold;
			GUIContent text = new GUIContent();
			text.text = "+"+point;
			Vector2 textSize = style.CalcSize(text);
			Vector3 pos = Camera.current.WorldToScreenPoint(
			      transform.position + new Vector3(0.0f, 3.0f, 0.0f));
			if (bubbleMgr != null) {
				style.normal.textColor = new Color(0.0f, 0.2f, 0.0f, 1.0f);
				bubbleMgr.AddBubble(text, style,
					new Rect(pos.x + 1.0f, Screen.height - pos.y + 1.0f, textSize.x,          textSize.y),
					new Vector2(pos.x, Screen.height - pos.y - 30.0f),
					new Color(0.0f, 0.2f, 0.0f, 0.0f), 1.5f).setOutlined(false);

				style.normal.textColor = new Color(0.2f, 0.8f, 0.2f, 1.0f);
				bubbleMgr.AddBubble(text, style,
					new Rect(pos.x, Screen.height - pos.y, textSize.x, textSize.y),
					new Vector2(pos.x, Screen.height - pos.y - 30.0f),
					new Color(0.2f, 0.8f, 0.2f, 0.0f), 1.5f).setOutlined(false);
			}
		}
		return 0.0f;
	}

	/// <summary>
	/// Clamps rage to the range 0 to the maximum. Both effects start when rage rises to or past the
	/// cast level, and the loop stops when it falls back below it. For example, with a cast level
	/// of 3, going from 2 to 3 emits, and going from 3 to 1 stops. Nothing happens when the cast
	/// level is 0. Always returns -1.
	/// </summary>
	private float addRage(Hashtable param)
	{
		int point = (int)param["point"];
		int oldRage = m_rageNum;
		m_rageNum += point;
		if (m_rageNum > m_rageMaxNum)
			m_rageNum = m_rageMaxNum;
		if (m_rageNum < 0)
			m_rageNum = 0;
		if (m_rageCastNum != 0)
		{
			if (m_rageNum >= m_rageCastNum)
			{
				if (oldRage < m_rageCastNum)
				{
					rage_full_effect.SendMessage("Emit", SendMessageOptions.DontRequireReceiver);
					rage_effect.SendMessage("Emit", SendMessageOptions.DontRequireReceiver);
				}
			}
			else
			{
				if (oldRage >= m_rageCastNum)
					rage_effect.SendMessage("Stop", SendMessageOptions.DontRequireReceiver);
			}
		}
		return -1.0f;
	}
	
	private void buffOperation(Hashtable param) {
	}
	
	/// <summary>
	/// Plays Dead on every model still under the legion and stops both rage effects.
	/// </summary>
	private float dead(Hashtable param) {
		TroopAction(TroopActionID.Dead);
		if (rage_effect == null) {
			Debug.Log("no rage obj");
		}
		rage_effect.SendMessage("Stop", SendMessageOptions.DontRequireReceiver);
		rage_full_effect.SendMessage("Stop", SendMessageOptions.DontRequireReceiver);
		return -1.0f;
	}
	
	/// <summary>
	/// Sets critical so that the cast in recovery succeeds; the caller's Hashtable is changed as a
	/// result.
	/// </summary>
	private float revive(Hashtable param) {
		param["critical"] = false;
		float ret = recovery(param);
		return ret;
	}
	
	/// <summary>
	/// Rebuilds the legion from the army template in param["idarmy"]. When the template exists, all
	/// models are destroyed and recreated as in Init, reusing m_male_model and m_isMainChar. Rage
	/// limits and the tooltip are then refreshed from params. The tooltip's speciality text always
	/// comes from the template, never from talents.
	/// </summary>
	private float legion_transform(Hashtable param) {
		int idarmy = (int)param["idarmy"];
		Database._army_template at = Global.getTemplate("army_template", (uint)idarmy) as Database._army_template;
		if (at != null)
		{
			for (int i=0; i<troop_list.Length; ++i)
				Destroy(troop_list[i]);
			
			// m_model_num is reset to 1 before active_count, so the new layout uses a single model
			// whatever the old count was.
			m_model_num = 1;
			if (at != null) {
				if (at.model_num > 1 || check_size(at))
				{
					float scale = 1.25f;
					transform.localScale = new Vector3(scale, scale, scale);
				}
			}
			
			string model_name = (m_male_model || at.model_name_female.Length == 0) ? at.model_name_male : at.model_name_female;
			int active_count = Mathf.CeilToInt(((float)m_model_num) * ((float)m_troopNum) / m_troopBaseNum);
	
			// init model and animation config
			Hashtable trans = Global.getTemplates("troop_animation");
			foreach (DictionaryEntry de in trans) {
				Database._troop_animation tt = de.Value as Database._troop_animation;
				if (tt.name == model_name) {
					m_troop_config = tt;
					break;
				}
			}
			
			troop_list = new GameObject[m_model_num];
			for (int i = 0; i < m_model_num; ++i) {
			    troop_list[i] = createTroop(i, model_name, m_troop_config, m_isMainChar, true);
				if (i == 0) {
					getAnimationLength(troop_list[i]);
					
					GameObject first_troop = troop_list[0];
					if( first_troop != null ){
						float height = 3.0f;
						BoxCollider bc = first_troop.collider as BoxCollider;
						if( bc != null ){
							height = bc.extents.y*2 + 1.0f;
						}
						rage_height = height;
					}
				}
				if (i >= active_count) {
					troop_list[i].GetComponent<TroopBehaviour>().TroopHide();
					troop_list[i].transform.parent = transform.parent;
				}
			}
		}
		
		// These rage limits come from params even when no template was found; m_rageNum keeps its
		// value.
		m_rageMaxNum = (int)param["rage_max"];
		m_rageCastNum = (int)param["rage_cast"];
			
		///		tooltip info
		if ((object)m_tooltipGen != null)
		{
			// Clears all text fields first; armytype is only replaced when the template exists.
			m_tooltipGen.army_desc = m_tooltipGen.army_spec = m_tooltipGen.gen_active_skill = m_tooltipGen.gen_skill_desc = m_tooltipGen.gen_speicalies = string.Empty;
			Database._speciality[] st = new Database._speciality[3];
			if (at != null)
			{
				m_tooltipGen.armytype = at.name;
				m_tooltipGen.army_desc = at.desc_common;
				st[0] = Global.getTemplate("speciality", (uint)at.spec1) as Database._speciality;
				st[1] = Global.getTemplate("speciality", (uint)at.spec2) as Database._speciality;
				st[2] = Global.getTemplate("speciality", (uint)at.spec3) as Database._speciality;
				if (st[0] != null || st[1] != null || st[2] != null)
				{
					bool first_spec = true;
					m_tooltipGen.army_spec = "【";
					for (int i=0; i<3; ++i)
					{
						if (st[i] != null)
						{
							if (!first_spec)
								m_tooltipGen.army_spec += ",";
							m_tooltipGen.army_spec += st[i].name;
							first_spec = false;
						}
					}
					m_tooltipGen.army_spec += "】";
				}
				else
					m_tooltipGen.army_spec = string.Empty;
			}
			Database._skill sk = Global.getTemplate("skill", (uint)(int)param["idskill"]) as Database._skill;
			if (sk != null)
			{
				m_tooltipGen.gen_active_skill = "【" + sk.name + "】";
				m_tooltipGen.gen_skill_desc = sk.desc_common;
			}
		}
			
		return 0.0f;
	}
	
	/// <summary>
	/// BroadcastMessage reaches this object and all its children, so models that were reparented
	/// away for losses are not animated.
	/// </summary>
	public void TroopAction(TroopActionID action_id) {
		BroadcastMessage("PlayAnim", action_id, SendMessageOptions.DontRequireReceiver);
	}
	
	/// <summary>
	/// area_type 1 adds the effect to each troop through its TroopBehaviour. Any other value uses
	/// one cached effect object per name: it is created on first use, then each call moves it back
	/// to its recorded local pose under the legion and emits it. When attach_to_unit is false the
	/// effect is moved to the legion's parent. Unity keeps the world pose on reparenting, so it
	/// stays where it was emitted instead of following.
	/// </summary>
	public void AddEffect(string name, float speed_scale, float size_scale, int area_type, bool attach_to_unit) {
		if (area_type == 1) {
			for (int i=0; i<troop_list.Length; ++i) {
				if (troop_list[i] != null && troop_list[i].GetComponent<TroopBehaviour>() != null)
					troop_list[i].GetComponent<TroopBehaviour>().AddEffect(name, speed_scale, size_scale);
			}
		} else {
			EffectData ed = null;
			if (!m_Effects.ContainsKey(name)) {
				GameObject obj = Instantiate_mainAsset("battle/" + name) as GameObject;
				if (obj == null) {
					obj = new GameObject();
				}
				SetLayerRecursively(obj, gameObject.layer);
				Vector3 pre_pos = obj.transform.localPosition;
				Quaternion pre_rot = obj.transform.localRotation;
				ed = new EffectData();
				ed.obj = obj;
				ed.local_pos = pre_pos;
				ed.local_rot = pre_rot;
				// Scale, speed and side are applied only when the object is created, so later
				// calls with other values reuse the first settings.
				obj.transform.localScale = obj.transform.localScale * size_scale;
				// BasicEffectBehaviour is added only when no DetailEffectControl is present.
				if (obj.GetComponent<DetailEffectControl>() == null)
					obj.AddComponent<BasicEffectBehaviour>();
				DetailEffectTest[] spos = obj.GetComponents<DetailEffectTest>();
				for (int i=0; i<spos.Length; ++i)
					spos[i].enabled = false;
				obj.BroadcastMessage("SetSpeed", speed_scale, SendMessageOptions.DontRequireReceiver);
				EffectCameraOverride2[] eco = obj.GetComponentsInChildren<EffectCameraOverride2>();
				for (int i=0; i<eco.Length; ++i) {
					eco[i].SetSide(m_side==0);
				}
				EffectSideControl[] esc = obj.GetComponentsInChildren<EffectSideControl>();
				for (int i=0; i<esc.Length; ++i) {
					esc[i].SetSide(m_side==0);
				}
				m_Effects[name] = ed;
			} else {
				ed = m_Effects[name];
			}
			if (ed != null) {
				ed.obj.transform.parent = transform;
				ed.obj.transform.localPosition = ed.local_pos;
				ed.obj.transform.localRotation = ed.local_rot;
				if (!attach_to_unit) {
					ed.obj.transform.parent = transform.parent;
				}
				ed.obj.SendMessage("Emit", SendMessageOptions.DontRequireReceiver);
			}
		}
	}

	/// <summary>
	/// Same as the five-argument AddEffect, but does nothing for a null name. It then plays se_clip
	/// once on the legion's AudioSource when a clip is given, with or without a name.
	/// </summary>
	public void AddEffect(string name, float speed_scale, float size_scale, int area_type, bool attach_to_unit, AudioClip se_clip) {
		if (area_type == 1 && name != null) {
			for (int i=0; i<troop_list.Length; ++i) {
				if (troop_list[i].GetComponent<TroopBehaviour>() != null)
					troop_list[i].GetComponent<TroopBehaviour>().AddEffect(name, speed_scale, size_scale);
			}
		}
		else if(name != null) {
			EffectData ed = null;
			if (!m_Effects.ContainsKey(name)) {
				GameObject obj = Instantiate_mainAsset("battle/" + name) as GameObject;
				if (obj == null) {
					obj = new GameObject();
				}
				SetLayerRecursively(obj, gameObject.layer);
				Vector3 pre_pos = obj.transform.localPosition;
				Quaternion pre_rot = obj.transform.localRotation;
				ed = new EffectData();
				ed.obj = obj;
				ed.local_pos = pre_pos;
				ed.local_rot = pre_rot;
				obj.transform.localScale = obj.transform.localScale * size_scale;
				if (obj.GetComponent<DetailEffectControl>() == null)
					obj.AddComponent<BasicEffectBehaviour>();
				DetailEffectTest[] spos = obj.GetComponents<DetailEffectTest>();
				for (int i=0; i<spos.Length; ++i)
					spos[i].enabled = false;
				obj.BroadcastMessage("SetSpeed", speed_scale, SendMessageOptions.DontRequireReceiver);
				EffectCameraOverride2[] eco = obj.GetComponentsInChildren<EffectCameraOverride2>();
				for (int i=0; i<eco.Length; ++i) {
					eco[i].SetSide(m_side==0);
				}
				EffectSideControl[] esc = obj.GetComponentsInChildren<EffectSideControl>();
				for (int i=0; i<esc.Length; ++i) {
					esc[i].SetSide(m_side==0);
				}
				m_Effects[name] = ed;
			} else {
				ed = m_Effects[name];
			}
			if (ed != null) {
				ed.obj.transform.parent = transform;
				ed.obj.transform.localPosition = ed.local_pos;
				ed.obj.transform.localRotation = ed.local_rot;
				if (!attach_to_unit) {
					ed.obj.transform.parent = transform.parent;
				}
				ed.obj.SendMessage("Emit", SendMessageOptions.DontRequireReceiver);
			}
		}
		
		if (se_clip != null)
			audio.PlayOneShot(se_clip);
	}

	/// <summary>
	/// A cached effect is removed from the cache, sent Stop and destroyed one second later; Unity's
	/// bool test on obj skips objects that are already destroyed. Names not in the cache are
	/// broadcast as RemoveTroopEffect to the children.
	/// </summary>
	public void RemoveEffect(string name) {
		if (m_Effects.ContainsKey(name)) {
			GameObject obj = m_Effects[name].obj;
			m_Effects.Remove(name);
			if( obj ) {
				obj.SendMessage("Stop", SendMessageOptions.DontRequireReceiver);
				Destroy(obj,1.0f);
			}
		} else {
			BroadcastMessage("RemoveTroopEffect", name, SendMessageOptions.DontRequireReceiver);
		}
	}
	
	public int GetCurrentNum() {
		return m_troopNum;
	}
	
	public int GetBaseNum() {
		return m_troopBaseNum;
	}
	
	public int ModelNum {
		get { return m_model_num; }
	}
	
	/// <summary>
	/// Null until an Init finds a troop_animation template whose name matches the model name.
	/// </summary>
	public Database._troop_animation TroopAnimation {
		get { return m_troop_config; }
	}
	
	/// <summary>
	/// Sorts a buff id into one of the two shared parameter-change icons: even ids 12 to 26 give 0,
	/// odd ids 13 to 27 give 1, and all other ids give -1 (no icon).
	/// </summary>
	int isParamChangeBuff(byte buff_id)
	{
		switch (buff_id)
		{
		case 12:
		case 14:
		case 16:
		case 18:
		case 20:
		case 22:
		case 24:
		case 26:
			return 0;
		case 13:
		case 15:
		case 17:
		case 19:
		case 21:
		case 23:
		case 25:
		case 27:
			return 1;
		default:
			return -1;
		}
	}
	
	/// <summary>
	/// Cache entry for AddEffect: the instance plus the prefab's original local position and
	/// rotation, restored each time the effect is emitted again.
	/// </summary>
	private class EffectData {
		public GameObject obj;
		public Vector3 local_pos;
		public Quaternion local_rot;
	}
}
