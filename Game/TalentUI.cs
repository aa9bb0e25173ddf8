using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Draws the talent-trial screen for the four army types. Each type has six storeys, and each
/// storey is tied to a talent template and a campaign. A storey is locked (status 0), open to enter
/// (1) or finished (2). The stat bonuses of finished storeys are summed into the totals shown at
/// the top left.
/// </summary>
public class TalentUI : BaseUI
{
	private GUIStyle ui_newkuang11 = new GUIStyle();
	private GUIStyle ui_kuang_di15 = new GUIStyle();
	private GUIStyle ui_biaoti2 = new GUIStyle();
	private GUIStyle ui_tupo_di1 = new GUIStyle();
	private GUIStyle ui_tupo_bar1 = new GUIStyle();
	private GUIStyle ui_tupo_bar2 = new GUIStyle();
	
	private GUIStyle ui_zi_bb = new GUIStyle();
	private GUIStyle ui_zi_cs = new GUIStyle();
	private GUIStyle ui_zi_dj = new GUIStyle();
	private GUIStyle ui_zi_lf = new GUIStyle();
	private GUIStyle ui_zi_ls = new GUIStyle();
	private GUIStyle ui_zi_sl = new GUIStyle();
	private GUIStyle ui_zi_tgjl = new GUIStyle();
	private GUIStyle ui_zi_ytg = new GUIStyle();
	private GUIStyle ui_zi = new GUIStyle();
	
	private GUIStyle ui_guanka_normal1 = new GUIStyle();
	private GUIStyle ui_guanka_normal2 = new GUIStyle();
	private GUIStyle ui_guanka_normal3 = new GUIStyle();
	/// <summary>
	/// Backing frames for reward icons. Indexes 0 to 2 follow a storey's status in drawReward, and
	/// index 3 frames the special-reward slot.
	/// </summary>
	private GUIStyle[] ui_icon_di = new GUIStyle[]{new GUIStyle(), new GUIStyle(), new GUIStyle(), new GUIStyle()};
	/// <summary>
	/// Icons for hp, attack, defence and spell (0 to 3), then the three special kinds drawn for
	/// spec 1, 2 and 3 (4 to 6).
	/// </summary>
	private GUIStyle[] ui_icon_attr = new GUIStyle[]{new GUIStyle(), new GUIStyle(), new GUIStyle(), new GUIStyle(), new GUIStyle(), new GUIStyle(), new GUIStyle()};
	private GUIStyle[] ui_zi_storey = new GUIStyle[6];
	private GUIStyle[] ui_guanka_icon = new GUIStyle[6];
	
	private Texture2D xian = null;
	private Texture2D rightbg = null;
	
	private _ButtonStyle btnHover = new _ButtonStyle();
	private _ButtonStyle[] btnArmy = new _ButtonStyle[]{new _ButtonStyle(), new _ButtonStyle(), new _ButtonStyle(), new _ButtonStyle()};
	
	/// <summary>
	/// Screen positions of the six pulsing storey glows, set in init and indexed by storey.
	/// </summary>
	private Rect[] ui_guanka_pos = new Rect[6];
	
	/// <summary>
	/// Army icon textures keyed by the icon number that is parsed from an "army&lt;N&gt;" asset
	/// name in AssetLoaded.
	/// </summary>
	private Dictionary<int, Texture2D> mArmyTempTex = new Dictionary<int, Texture2D>();
	/// <summary>
	/// Icon styles keyed by icon number from "skill&lt;N&gt;" assets, shared by both getSkill and
	/// getSpeciality.
	/// </summary>
	private Dictionary<int, GUIStyle> mSkill = new Dictionary<int, GUIStyle>();
	
	/// <summary>
	/// Index of the last finished storey in the unbroken run from storey 0, or -1 when none is
	/// finished. alphaUpdate and drawAlphaAnim work on storeys 0 through this index.
	/// </summary>
	private int mPassStorey = -1;
	/// <summary>
	/// Per-storey pulse direction, either +1 or -1. alphaUpdate flips it when the alpha would leave
	/// the 0.6 to 1.0 band.
	/// </summary>
	private int[] mAlphaSymbol = new int[]{1, 1, 1, 1, 1, 1};
	private float[] mAlphaList = new float[6];
	
	private int mAttack;
	private int mDefence;
	private int mSpell;
	private int mHp;
	private int mHeroIndex;
	
	/// <summary>
	/// Localised army names per button index, put in front of the reward tooltips.
	/// </summary>
	private string[] mArmyStr = new string[]{string.Empty, string.Empty, string.Empty, string.Empty};
	
	private int mScrollRankIndex;

	/// <summary>
	/// The army icon flying from its button toward the centre, or null when no switch animation is
	/// running.
	/// </summary>
	private ArmyAnimInfo mPlayingAnim;

	public TalentUI() {}
	
	/// <summary>
	/// The registered scroll slot is read later by storeyUpdate and drawStorey_Phone through
	/// ScrollControl.infos.
	/// </summary>
	public override void Start()
	{
		base.Start();
		mScrollRankIndex = ScrollControl.RegisterInfo();
	}
	
	public void MyLoading()
	{
		BaseAsset.lds.Visible_sub();
		AddAsset("ui_talent");
		
		base.CollectingStart(false);
		StartLoading();
	}
	
	/// <summary>
	/// Handles sub-assets queued by drawArmy, getSkill and getSpeciality. The digits after the
	/// prefix become the cache key, so "army12" is stored under 12. If a key is already cached, the
	/// new asset is ignored.
	/// </summary>
	protected override void AssetLoaded(string AssetName)
	{
		if (AssetName.Contains("army"))
		{
			string temp = AssetName.Replace("army", string.Empty);
			int num = int.Parse(temp);
			
			if (!mArmyTempTex.ContainsKey(num))
			{
				Texture2D tex = BaseAsset.LoadTexture(AssetName);
				mArmyTempTex.Add(num, tex);
			}
		}
		
		if (AssetName.Contains("skill"))
		{
			string temp = AssetName.Replace("skill", string.Empty);
			int num = int.Parse(temp);
			
			if (!mSkill.ContainsKey(num))
			{
				GUIStyle style = new GUIStyle();
				style.normal.background = BaseAsset.LoadTexture(AssetName);
				mSkill.Add(num, style);
			}
		}
	}
	
	/// <summary>
	/// Builds every style from the "ui_talent" bundle, then computes storey state through init, and
	/// only after that reveals the UI.
	/// </summary>
	protected override void Show()
	{
		base.Show();

        AssetBundle ab = BaseAsset.was.GetAsset("ui_talent");
		
		ui_newkuang11 = _boxnew4Style;
		
		xian = ab.Load("ui_xian") as Texture2D;
		rightbg = ab.Load("ui_bg_hecheng") as Texture2D;
		
		// Both caches are emptied on each show, so army and skill icons are requested again the
		// first time they are drawn.
		mSkill.Clear();
		mArmyTempTex.Clear();
		
		ui_biaoti2.normal.background = ab.Load("ui_biaoti2") as Texture2D;
		ui_tupo_di1.normal.background = ab.Load("ui_tupo_di1") as Texture2D;
		ui_tupo_bar1.normal.background = ab.Load("ui_tupo_bar1") as Texture2D;
		ui_tupo_bar2.normal.background = ab.Load("ui_tupo_bar2") as Texture2D;
		
		ui_zi_bb.normal.background = ab.Load("ui_zi_bb") as Texture2D;
		ui_zi_cs.normal.background = ab.Load("ui_zi_cs") as Texture2D;
		ui_zi_dj.normal.background = ab.Load("ui_zi_dj") as Texture2D;
		ui_zi_lf.normal.background = ab.Load("ui_zi_lf") as Texture2D;
		ui_zi_ls.normal.background = ab.Load("ui_zi_ls") as Texture2D;
		ui_zi_sl.normal.background = ab.Load("ui_zi_sl") as Texture2D;
		ui_zi_tgjl.normal.background = ab.Load("ui_zi_tgjl") as Texture2D;
		ui_zi_ytg.normal.background = ab.Load("ui_zi_ytg") as Texture2D;
		
		ui_zi.fontSize = 20;
		ui_zi.fontStyle = FontStyle.Bold;
		ui_zi.normal.textColor = Color.green;
		
		ui_guanka_normal1.normal.background = ab.Load("ui_guanka_normal1") as Texture2D;
		ui_guanka_normal2.normal.background = ab.Load("ui_guanka_normal2") as Texture2D;
		ui_guanka_normal3.normal.background = ab.Load("ui_guanka_normal3") as Texture2D;
		// The order is reversed against the asset names because drawReward picks the frame by
		// storey status: locked uses di3, open uses di2 and finished uses di1.
		ui_icon_di[0].normal.background = ab.Load("ui_icon_di3") as Texture2D;
		ui_icon_di[1].normal.background = ab.Load("ui_icon_di2") as Texture2D;
		ui_icon_di[2].normal.background = ab.Load("ui_icon_di1") as Texture2D;
		ui_icon_di[3].normal.background = ab.Load("ui_icon_di4") as Texture2D;
		
		ui_icon_attr[0].normal.background = ab.Load("ui_icon_bingli") as Texture2D;
		ui_icon_attr[1].normal.background = ab.Load("ui_icon_gongji") as Texture2D;
		ui_icon_attr[2].normal.background = ab.Load("ui_icon_fangyu") as Texture2D;
		ui_icon_attr[3].normal.background = ab.Load("ui_icon_fali") as Texture2D;
		ui_icon_attr[4].normal.background = ab.Load("ui_icon_wuli") as Texture2D;
		ui_icon_attr[5].normal.background = ab.Load("ui_icon_tongshuai") as Texture2D;
		ui_icon_attr[6].normal.background = ab.Load("ui_icon_zhili") as Texture2D;
		for (int i=0; i<7; i++) {
			ui_icon_attr[i].fontSize = 15;
			ui_icon_attr[i].fontStyle = FontStyle.Bold;
			ui_icon_attr[i].padding = new RectOffset(0, 0, 0, 3);
			ui_icon_attr[i].alignment = TextAnchor.LowerCenter;
		}
		
		for (int i=0; i<6; i++) {
			string temp = "ui_zi_";
			ui_zi_storey[i] = new GUIStyle();
			ui_zi_storey[i].normal.background = ab.Load(temp+(i+1)) as Texture2D;
		}
		
		for (int i=0; i<6; i++) {
			string temp = "ui_guanka_icon";
			ui_guanka_icon[i] = new GUIStyle();
			ui_guanka_icon[i].normal.background = ab.Load(temp+(i+1)) as Texture2D;
		}
		
		btnHover.make(ab, "ui_guanka");
		btnArmy[0].make(ab, "button_luanshi");
		btnArmy[1].make(ab, "button_lingfa");
		btnArmy[2].make(ab, "button_shenling");
		btnArmy[3].make(ab, "button_bubai");
		
		init();

        BaseAsset.lds.Hide();
        Visible();
        Enable();
	}
	
	/// <summary>
	/// The glow positions are set once here; the rectangles in drawAlphaAnim depend on them.
	/// </summary>
	private void init()
	{
		ui_guanka_pos[0] = _rect(207f, 183f, 56f, 64f);
		ui_guanka_pos[1] = _rect(308f, 222f, 58f, 58f);
		ui_guanka_pos[2] = _rect(319f, 330f, 62f, 58f);
		ui_guanka_pos[3] = _rect(238f, 400f, 50f, 60f);
		ui_guanka_pos[4] = _rect(135f, 354f, 62f, 56f);
		ui_guanka_pos[5] = _rect(114f, 252f, 64f, 54f);
		
		mArmyStr[0] = load_str(21320);
		mArmyStr[1] = load_str(21321);
		mArmyStr[2] = load_str(21322);
		mArmyStr[3] = load_str(21323);
		
		for (int i=0; i<6; i++)
		{
			// A random starting alpha per storey keeps the glows from pulsing in step.
			mAlphaList[i] = Random.Range(0.8f, 1.0f);
		}
		
		talentListUpdate(mHeroIndex);
	}
	
	/// <summary>
	/// Maps a button index to its army id; armyIdToIndex is the exact inverse. Any other index
	/// yields -1.
	/// </summary>
	private int indexToArmyId(int index)
	{
		switch (index)
		{
		case 0: return 1001;
		case 1: return 1004;
		case 2: return 1003;
		case 3: return 1002;
		default: return -1;
		}
	}
	
	private int armyIdToIndex(int armyId)
	{
		switch (armyId)
		{
		case 1001: return 0;
		case 1004: return 1;
		case 1003: return 2;
		case 1002: return 3;
		default: return -1;
		}
	}
	
	/// <summary>
	/// Returns the player's star count for the army, or 0 if the army has no entry in armystars.
	/// The id is narrowed to ushort for the lookup.
	/// </summary>
	private uint getArmyStar(uint armyId)
	{
		if (Global.character_.armystars.ContainsKey((ushort)armyId))
		{
			return Global.character_.armystars[(ushort)armyId];
		}
		return 0;
	}
	
	private List<StoreyInfo> mStoreyList = new List<StoreyInfo>();
	private List<uint> mTalentList = new List<uint>();
	
	/// <summary>
	/// Rebuilds all per-army state from scratch. The steps are six fresh locked storeys, then the
	/// talent ids whose armyid matches, then a sort by rank, then finished marks, then the open
	/// storey and the totals through the chain that follows.
	/// </summary>
	private void talentListUpdate(int index)
	{
		mPassStorey = -1;
		mTalentList.Clear();
		mStoreyList.Clear();
		
		for (int i=0; i<6; i++)
		{
			StoreyInfo storey = new StoreyInfo();
			mStoreyList.Add(storey);
		}
		
		uint armyId = (uint)indexToArmyId(index);
		
		foreach (Database._talent_template talent in Global.getTemplates("talent_template").Values)
		{
			if (talent.armyid == armyId)
			{
				mTalentList.Add(talent.id);
			}
		}
		
		sortTalentList();
		checkFinished();
	}
	
	/// <summary>
	/// After sorting, position i in mTalentList is storey i, which is the link used by every loop
	/// that indexes mStoreyList and mTalentList together.
	/// </summary>
	private void sortTalentList()
	{
		mTalentList.Sort(delegate(uint a, uint b){
			Database._talent_template ta = Global.getTemplate("talent_template", a) as Database._talent_template;
			Database._talent_template tb = Global.getTemplate("talent_template", b) as Database._talent_template;
			return ta.rank.CompareTo(tb.rank);
		});
	}
	
	/// <summary>
	/// A storey is marked finished when the player's campaign record for the talent's idcampaign is
	/// finished. Entries past mStoreyList would fail, so each army is expected to have no more than
	/// six talents.
	/// </summary>
	private void checkFinished()
	{
		for (int i=0; i<mTalentList.Count; i++)
		{
			Database._talent_template template = Global.getTemplate("talent_template", mTalentList[i]) as Database._talent_template;
			
			if (Global.character_.campaigns_[template.idcampaign].finished)
			{
				mStoreyList[i].status = 2;
			}
		}
		
		storeyUpdate();
	}
	
	/// <summary>
	/// Scans from storey 0 and stops at the first storey that is not finished. Since every earlier
	/// storey was finished, mPassStorey+1 equals i at that point. For example, statuses 2,2,0,0,0,0
	/// give mPassStorey 1, and storey 2 becomes open only if checkOpen(2) passes.
	/// </summary>
	private void storeyUpdate()
	{
		for (int i=0; i<mStoreyList.Count; i++)
		{
			if (mStoreyList[i].status == 2)
			{
				mPassStorey = i;
			}
			else
			{
				if (mPassStorey+1 < mStoreyList.Count && checkOpen(i))
				{
					mStoreyList[mPassStorey+1].status = 1;
				}
				break;
			}
		}
		
		// When storey 4 or storey 5 is the open one, the scroll view starts at 85 or 170 so that
		// the open storey is in view.
		if (mStoreyList[4].status == 1)
		{
			ScrollControl.infos[mScrollRankIndex].SetStartPos(new Vector2(0, 85));
		}
		else if (mStoreyList[5].status == 1)
		{
			ScrollControl.infos[mScrollRankIndex].SetStartPos(new Vector2(0, 170));
		}
		totalDataUpdate();
	}
	
	/// <summary>
	/// Only finished storeys add to the totals; locked and open storeys add nothing.
	/// </summary>
	private void totalDataUpdate()
	{
		mAttack = 0;
		mDefence = 0;
		mSpell = 0;
		mHp = 0;
		
		for (int i=0; i<mTalentList.Count; i++)
		{
			Database._talent_template template = Global.getTemplate("talent_template", mTalentList[i]) as Database._talent_template;
			
			if (mStoreyList[i].status == 2)
			{
				mHp += template.hp;
				mAttack += template.attack;
				mDefence += template.defence;
				mSpell += template.spell;
			}
		}
	}
	
	/// <summary>
	/// A storey can open when the player's level reaches require_level and the army's star count
	/// reaches require_star.
	/// </summary>
	private bool checkOpen(int index)
	{
		Database._talent_template template = Global.getTemplate("talent_template", mTalentList[index]) as Database._talent_template;
		bool hasLevel = (Global.character_.level >= template.require_level) ? true : false;
		bool hasStar = (getArmyStar(template.armyid) >= template.require_star) ? true : false;
		
		if (hasLevel && hasStar)
		{
			return true;
		}
		return false;
	}
	
	private void Update()
	{
		alphaUpdate();
		armyAnimUpdate();
	}
	
	/// <summary>
	/// Speed is 0.4 alpha per second in the current direction. The bounds test uses the value after
	/// the step, and the step is still applied on the frame it flips. For example, alpha 0.99 with
	/// a step of 0.02 becomes 1.01 and the direction turns to -1, so the alpha falls from the next
	/// frame on.
	/// </summary>
	private void alphaUpdate()
	{
		for (int i=0; i<=mPassStorey; i++)
		{
			float speed = mAlphaSymbol[i] * 0.39999998f / 1.0f * Time.deltaTime;
			float alpha = mAlphaList[i];
			if (alpha + speed < 0.6f || alpha + speed >= 1.0f)
			{
				mAlphaSymbol[i] = -mAlphaSymbol[i];
			}
			alpha += speed;
			mAlphaList[i] = alpha;
		}
	}
	
	private void armyAnimUpdate()
	{
		if (null != mPlayingAnim)
		{
			// Rate runs from 0 to 1 over half a second, and Mathf.Lerp clamps it. At rate 0.5, a
			// flight from (81,524) to (218,289) is at (149.5, 406.5).
			float rate = (Time.time - mPlayingAnim.beginTime) / 0.5f;
			mPlayingAnim.nowPos.x = Mathf.Lerp(mPlayingAnim.beginPos.x, mPlayingAnim.endPos.x, rate);
			mPlayingAnim.nowPos.y = Mathf.Lerp(mPlayingAnim.beginPos.y, mPlayingAnim.endPos.y, rate);
			if (rate < 0.3f)
			{
				mPlayingAnim.alpha = 1.0f;
			}
			else if (rate >= 0.3f)
			{
				// Full opacity for the first 30 percent, then a fade. At rate 0.6 the alpha is
				// 0.4.
				mPlayingAnim.alpha = Mathf.Lerp(1.0f, 0.0f, rate);
			}
			// The army switch takes effect only when the flight ends, and that is when the storey
			// list is rebuilt for the new army.
			if (rate >= 1.0f)
			{
				mHeroIndex = mPlayingAnim.index;
				mPlayingAnim = null;
				talentListUpdate(mHeroIndex);
			}
		}
	}
	
	/// <summary>
	/// Callback from the consume dialog. It re-enables the UI that was disabled before the dialog
	/// was shown, and only on confirmation does it ask the trial UI to buy more attempts.
	/// </summary>
	private void buyTimes(bool bOK, params object[] objs)
	{
		EnableAll();
		if (bOK)
		{
			TalentCampaignUI talentCampaignUI = GameObject.Find("TalentCampaign/TalentCampaignUI").GetComponent<TalentCampaignUI>();
			talentCampaignUI.cs_talent_buy_times();
		}
	}
	
	protected override void Phone_OnGUI()
	{
		if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, ui_biaoti2.normal.background))
		{
			return;
		}
		
		BeginGroup(_rect_beginGroup(0, 0, 960, 640));
		
		Label(_rect_container(270, 3, 295, 54), string.Empty, _box15Style);
		Label(_rect(320, 18, 122, 24), new GUIContent(string.Empty, "TalentTimes"), ui_zi_cs, _clrWhite);//tiaozhanCishu
		// Remaining attempts are shown as 10 minus the attempts used. The same limit of 10 guards
		// storey entry in drawStorey_Phone.
		Label(_rect(464, 20, 30, 20), string.Empty+(10 - Global.character_.talent_times), _textLeft);
		
		Label(_rectCT(468, 53, 937, 576), string.Empty, _boxnew2Style);//right outter box
		Label(_rect(94, 76, 322, 76), string.Empty, ui_tupo_bar1);//talent gift
		Label(_rect(13, 570, 470, 54), string.Empty, ui_tupo_bar2);//bottom image
		Label(_rect(53, 161, 398, 370), string.Empty, ui_tupo_di1);//left box
		Label(_rect(630, 86, 162, 24), string.Empty, ui_zi_dj);
		
		Database._talent_param param = Global.getTemplate("talent_param", 1) as Database._talent_param;
		if (_btnBuy.Button(IsEnable(), _rect(571, 9, 52, 16), new GUIContent(string.Empty, "buy")))
		{
			// A purchase needs both purchases left under the param limit and at least one used
			// attempt to restore. Otherwise a message gives the refresh count (21313) or the
			// purchase cap (21314).
			if (Global.character_.talent_buy_times < param.talent_buy_times)
			{
				if (Global.character_.talent_times > 0)
				{
					// The UI stays disabled until buyTimes runs from the consume dialog.
					DisableAll();
					GetConsumeUI().setConsume(param.cost,
					                          (byte)ConsumeItemType.talentCampaign,
					                          buyTimes);
				}
				else
				{
					GetMessageBox().setMessage(string.Empty, load_str(21313, param.talent_refresh_times), rmg);
				}
			}
			else
			{
				GetMessageBox().setMessage(string.Empty, load_str(21314, param.talent_buy_times), rmg);
			}
		}
		
		if (btnArmy[0].Button_changeSize(true, _rect(81, 524, 66, 66), string.Empty))
		{
			prepareArmyAnim(0, new Vector2(81, 524));
		}
		if (btnArmy[1].Button_changeSize(true, _rect(172, 524, 66, 66), string.Empty))
		{
			prepareArmyAnim(1, new Vector2(172, 524));
		}
		if (btnArmy[2].Button_changeSize(true, _rect(263, 524, 66, 66), string.Empty))
		{
			prepareArmyAnim(2, new Vector2(263, 524));
		}
		if (btnArmy[3].Button_changeSize(true, _rect(354, 524, 66, 66), string.Empty))
		{
			prepareArmyAnim(3, new Vector2(354, 524));
		}
		
		Label(_rect(93, 587, 42, 24), string.Empty, ui_zi_ls);
		Label(_rect(184, 587, 42, 24), string.Empty, ui_zi_lf);
		Label(_rect(275, 587, 42, 24), string.Empty, ui_zi_sl);
		Label(_rect(366, 587, 42, 24), string.Empty, ui_zi_bb);
		
		// The order matters for layering: the glows are drawn first, then the storey list, and the
		// army icon and flying icon go on top.
		drawAlphaAnim();
		drawStorey_Phone();
		drawArmy();
		drawArmyAnim();
		drawTotalData_Phone();
		
		EndGroup();

		// Closing the window clears the main UI's sub-screen.
		if (EndGUI())
			MainUI.SetSubUI(null);
	}

	/// <summary>
	/// A click during a flight reuses the same object and restarts its timing, so only the latest
	/// army clicked takes effect.
	/// </summary>
	private void prepareArmyAnim(int index, Vector2 beginPos)
	{
		if (null == mPlayingAnim)
		{
			mPlayingAnim = new ArmyAnimInfo();
		}
		
		mPlayingAnim.index = index;
		mPlayingAnim.beginTime = Time.time;
		mPlayingAnim.beginPos = beginPos;
		mPlayingAnim.endPos = new Vector2(218, 289);
		mPlayingAnim.style = btnArmy[index].normalStyle;
	}

	private void drawArmyAnim()
	{
		if (null != mPlayingAnim)
		{
			// The previous background colour is restored after the draw so that the fade alpha
			// does not spread to later controls.
			Color color = GUI.backgroundColor;
			GUI.backgroundColor = new Color(1.0f, 1.0f, 1.0f, mPlayingAnim.alpha);
			
			Label(_rect(mPlayingAnim.nowPos.x, mPlayingAnim.nowPos.y, 54, 54), string.Empty, mPlayingAnim.style);
			
			GUI.backgroundColor = color;
		}
	}
	
	private void drawAlphaAnim()
	{
		for (int i=0; i<=mPassStorey; i++)
		{
			Color color = GUI.backgroundColor;
			GUI.backgroundColor = new Color(1.0f, 1.0f, 1.0f, mAlphaList[i]);
			
			Label(ui_guanka_pos[i], string.Empty, ui_guanka_icon[i]);
			
			GUI.backgroundColor = color;
		}
	}
	
	/// <summary>
	/// Until AssetLoaded caches the army texture, each frame queues a sub-load for
	/// "army&lt;icon&gt;" and draws nothing.
	/// </summary>
	private void drawArmy()
	{
		int armyId = indexToArmyId(mHeroIndex);
		Database._army_template template = Global.getTemplate("army_template", (uint)armyId) as Database._army_template;
		if (template != null)
		{
			if (!mArmyTempTex.ContainsKey(template.icon))
			{
				AddAssetSub("army"+template.icon);
				StartLoadingSub();
			}
			else
			{
				GUI.DrawTexture(_rect(218, 289, 64, 64), mArmyTempTex[template.icon]);
			}
		}
	}
	
	private void drawStorey_Phone()
	{
		Box(_rect(523, 133, 1, 466), xian);
		Box(_rect(490, 105, 445, 492), rightbg);
		
		Label(_rect(504, 122, 415, 476), string.Empty, _boxnew6Style);	//guoqiaoBox
		
		// The content height is 6 × 105 + 20 = 650, with a 20-pixel lead above storey 0 from
		// relRect's y of -20.
		int storeyNum = 6;
		int height = 105;
		Rect absRect = _rect(527, 127, 415, 466);
		Rect relRect = _rect(0, -20, 415, storeyNum*height+20);
		
		Vector2 scale = ScrollControl.infos[mScrollRankIndex].scrollpos;
		scale = GUIHacks.BeginScrollView(absRect, scale, relRect, false, true, normalStyle, _vertScroll1[0], height, 0, mScrollRankIndex);
		ScrollControl.infos[mScrollRankIndex].scrollpos = scale;
		
		for (int i=0; i<storeyNum; i++)
		{
			float y = height*i;
			// Indexes mTalentList for all six storeys, so the current army needs one talent per
			// storey.
			Database._talent_template template = Global.getTemplate("talent_template", mTalentList[i]) as Database._talent_template;
			switch (mStoreyList[i].status)
			{
			case 0:
				Label(_rect(0, y, 368, 97), string.Empty, ui_guanka_normal3);
				drawReward(i, 0, y+14);
				break;
			case 1:
				Label(_rect(0, y, 368, 97), string.Empty, ui_guanka_normal1);
				Label(_rect(35, y+14, 78, 22), string.Empty, ui_zi_storey[i]);
				Label(_rect(35, y+40, 80, 22), string.Empty, ui_zi_tgjl);
				drawReward(i, 1, y+14);
				if (btnHover.Button(true, _rect(0, y, 368, 97), string.Empty))
				{
					// An attempt is needed to enter, which is when fewer than 10 are used. The
					// break leaves the switch before entering the campaign.
					bool hasTal = (10-Global.character_.talent_times) > 0 ? true : false;
					if (!hasTal)
					{
						GetMessageBox().setMessage(string.Empty, load_str(21046), rmg);
						break;
					}
					// Entering disables the root UI, starts the campaign, and closes this screen
					// and the sub-screen slot.
					rmg.ToDisable();
					GetRootUI().cs_campaign_enter(template.idcampaign, rmg);
					Hide();
					MainUI.SetSubUI(null);
				}
				break;
			case 2:
				Label(_rect(0, y, 368, 97), string.Empty, ui_guanka_normal2);
				Label(_rect(35, y+14, 78, 22), string.Empty, ui_zi_storey[i]);
				Label(_rect(35, y+40, 80, 22), string.Empty, ui_zi_tgjl);
				drawReward(i, 2, y+14);
				Label(_rect(309, y+1, 66, 36), string.Empty, ui_zi_ytg);
				if (btnHover.Button(true, _rect(0, y, 368, 97), string.Empty))
				{
					bool hasTal = (10-Global.character_.talent_times) > 0 ? true : false;
					if (!hasTal)
					{
						GetMessageBox().setMessage(string.Empty, load_str(21046), rmg);
						break;
					}
					rmg.ToDisable();
					GetRootUI().cs_campaign_enter(template.idcampaign, rmg);
					Hide();
					MainUI.SetSubUI(null);
				}
				break;
			}
			
			// The padding fixes field widths for the tooltip key parsed in drawTooltips.
			string levelStr = template.require_level.ToString().PadLeft(3, '0');
			
			string starStr = template.require_star.ToString().PadLeft(3, '0');
			
			int isPass = (mStoreyList[i].status == 1) ? 1 : 0;
			int isLevelOk = (Global.character_.level >= template.require_level) ? 1 : 0;
			int isArmyOk = (getArmyStar(template.armyid) >= template.require_star) ? 1 : 0;
			
			// The key is a fixed-width string. "0" and the storey index give two digits, followed
			// by a 3-digit level, the 4-digit army id, a 3-digit star count and three 0/1 flags.
			// The flags are open, level met and stars met. Storey 2 with level 15, army 1004, 3
			// stars, open, level met and stars not met gives "020151004003110".
			Label(_rect(0, y, 100, 71), new GUIContent(string.Empty, string.Format("TalentCondition0{0}{1}{2}{3}{4}{5}{6}", i, levelStr, template.armyid, starStr, isPass, isLevelOk, isArmyOk)), normalStyle, Color.white);
		}
		
		GUIHacks.EndScrollView();
	}
	
	/// <summary>
	/// Shows at most two nonzero stats, checked in the order hp, attack, defence, spell, with each
	/// at a 70-pixel step. The special slot follows them. For example, hp 50, attack 0, defence 20
	/// and spell 10 put hp at x 118 and defence at 188, skip spell, and place the special slot at
	/// 258.
	/// </summary>
	private void drawReward(int index, int status, float height)
	{
		Database._talent_template template = Global.getTemplate("talent_template", mTalentList[index]) as Database._talent_template;
		
		int curNum = 0;
		string format = "+";
		
		if (template.hp != 0 && curNum != 2)
		{			
			Label(_rect(118+curNum*70, height-2, 50, 50), string.Empty, ui_icon_di[status]);
			Label(_rect(120+curNum*70, height, 46, 46), new GUIContent(format+template.hp, "TalentCommon"+mArmyStr[mHeroIndex]+load_str(711)+" + "+template.hp), ui_icon_attr[0], Color.green);
			curNum++;
		}
		
		if (template.attack != 0 && curNum != 2)
		{			
			Label(_rect(118+curNum*70, height-2, 50, 50), string.Empty, ui_icon_di[status]);
			Label(_rect(120+curNum*70, height, 46, 46), new GUIContent(format+template.attack, "TalentCommon"+mArmyStr[mHeroIndex]+load_str(713)+" + "+template.attack), ui_icon_attr[1], Color.green);
			curNum++;
		}
		
		if (template.defence != 0 && curNum != 2)
		{			
			Label(_rect(118+curNum*70, height-2, 50, 50), string.Empty, ui_icon_di[status]);
			Label(_rect(120+curNum*70, height, 46, 46), new GUIContent(format+template.defence, "TalentCommon"+mArmyStr[mHeroIndex]+load_str(715)+" + "+template.defence), ui_icon_attr[2], Color.green);
			curNum++;
		}

		if (template.spell != 0 && curNum != 2)
		{			
			Label(_rect(118+curNum*70, height-2, 50, 50), string.Empty, ui_icon_di[status]);
			Label(_rect(120+curNum*70, height, 46, 46), new GUIContent(format+template.spell, "TalentCommon"+mArmyStr[mHeroIndex]+load_str(717)+" + "+template.spell), ui_icon_attr[3], Color.green);
			curNum++;
		}

		// The special frame is always drawn, even when spec has no matching case.
		Label(_rect(118+curNum*70, height-2, 50, 50), string.Empty, ui_icon_di[3]);
		
		switch(template.spec)
		{
		case 1:
			Label(_rect(120+curNum*70, height, 46, 46), new GUIContent(format+template.param, "TalentCommon"+mArmyStr[mHeroIndex]+load_str(708)+" + "+template.param), ui_icon_attr[4], Color.green);
			break;
		case 2:
			Label(_rect(120+curNum*70, height, 46, 46), new GUIContent(format+template.param, "TalentCommon"+mArmyStr[mHeroIndex]+load_str(709)+" + "+template.param), ui_icon_attr[5], Color.green);
			break;
		case 3:
			Label(_rect(120+curNum*70, height, 46, 46), new GUIContent(format+template.param, "TalentCommon"+mArmyStr[mHeroIndex]+load_str(710)+" + "+template.param), ui_icon_attr[6], Color.green);
			break;
		// Spec 18 and 19 put the param id in the tooltip key so that drawTooltips can parse it
		// back as a ushort.
		case 18:
			string tipSpeciality = null;
			GUIStyle style_sp = getSpeciality((uint)template.param, ref tipSpeciality);
			Label(_rect(120+curNum*70, height, 46, 46), new GUIContent(string.Empty, "TalentSpeciality"+template.param), style_sp, Color.green);
			break;
		case 19:
			string tipSkill = null;
			GUIStyle style_sk = getSkill((uint)template.param, ref tipSkill);
			Label(_rect(120+curNum*70, height, 46, 46), new GUIContent(string.Empty, "TalentSkill"+template.param), style_sk, Color.green);
			break;
			
		default:
			break;
		}
	}
	
	/// <summary>
	/// Returns normalStyle while the icon is still loading. tip is set only once the icon is
	/// cached.
	/// </summary>
	private GUIStyle getSkill(uint id, ref string tip)
	{
		Database._skill template = Global.getTemplate("skill", id) as Database._skill;
		
		if (null != template)
		{
			if (!mSkill.ContainsKey(template.icon))
			{
				AddAssetSub("skill"+template.icon);
				StartLoadingSub();
			}
			else
			{
				tip = template.desc_detail;
				return mSkill[template.icon];
			}
		}
		return normalStyle;
	}
	
	/// <summary>
	/// Uses the same "skill&lt;icon&gt;" assets and mSkill cache as getSkill, and reads desc
	/// instead of desc_detail.
	/// </summary>
	private GUIStyle getSpeciality(uint id, ref string tip)
	{
		Database._speciality template = Global.getTemplate("speciality", id) as Database._speciality;
		
		if (null != template)
		{
			if (!mSkill.ContainsKey(template.icon))
			{
				AddAssetSub("skill"+template.icon);
				StartLoadingSub();
			}
			else
			{
				tip = template.desc;
				return mSkill[template.icon];
			}
		}
		return normalStyle;
	}
	
	private void drawTotalData_Phone()
	{
		Label(_rect(198, 88, 228, 45), "+"+mAttack, ui_zi);
		Label(_rect(198, 123, 228, 45), "+"+mDefence, ui_zi);
		Label(_rect(323, 88, 228, 45), "+"+mSpell, ui_zi);
		Label(_rect(323, 123, 228, 45), "+"+mHp, ui_zi);
	}
	
	/// <summary>
	/// Each prefix is tested separately, and "TalentTimes" is matched anywhere in the tip.
	/// </summary>
	public override void drawTooltips(string tip)
	{
		if (tip.StartsWith("TalentSkill"))
		{
			string skillId = tip.Replace("TalentSkill", string.Empty);
			GetTooltipUI().ShowTooltipTalSkill("TalentUI", ushort.Parse(skillId));
		}
		
		if (tip.StartsWith("TalentSpeciality"))
		{
			string specialityId = tip.Replace("TalentSpeciality", string.Empty);
			GetTooltipUI().ShowTooltipTalSpeciality("TalentUI", ushort.Parse(specialityId));
		}
		
		if (tip.StartsWith("TalentCommon"))
		{
			string tooltipStr = tip.Replace("TalentCommon", string.Empty);
			GetTooltipUI().ShowTooltipCommon2(tooltipStr, string.Empty, 300);
		}
		
		if (tip.Contains("TalentTimes"))
		{
			GetTooltipUI().ShowTooltipContent(string.Empty, load_str(21319), 300, _fontSize);
		}
		
		if (tip.StartsWith("TalentCondition"))
		{
			string index = tip.Replace("TalentCondition", string.Empty);

			// The offsets follow the key built in drawStorey_Phone: storey at 0 to 2, level at 2
			// to 5, army id at 5 to 9, stars at 9 to 12, then one digit each for the three flags.
			int storeyIndex = int.Parse(index.Substring(0, 2));
			int level = int.Parse(index.Substring(2, 3));
			int armyId = int.Parse(index.Substring(5, 4));
			int rank = int.Parse(index.Substring(9, 3));
			int isPassed = int.Parse(index.Substring(12, 1));
			int isLevelOk = int.Parse(index.Substring(13, 1));
			int isArmyOk = int.Parse(index.Substring(14, 1));
			
			GetTooltipUI().ShowTooltipTalCondition("TalentUI", storeyIndex, level, armyId, rank, isPassed, isLevelOk, isArmyOk);
		}
	}

	public class StoreyInfo
	{
		public int number;
		/// <summary>
		/// Holds 0 for locked, 1 for open and 2 for finished.
		/// </summary>
		public int status;
	}

	public class ArmyAnimInfo
	{
		public int index;
		public Vector2 beginPos = new Vector2();
		public Vector2 endPos = new Vector2();
		public Vector2 nowPos = new Vector2();
		public GUIStyle style = new GUIStyle();
		/// <summary>
		/// Drawn as the background alpha; armyAnimUpdate sets it each frame.
		/// </summary>
		public float alpha;
		public float beginTime;
	}
}
