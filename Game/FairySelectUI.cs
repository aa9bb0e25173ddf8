/*
 * Builds and draws a two-level selection screen: a page of category panels, and for the chosen
 * category a scrolling list of campaigns with medal counts and a chest button. MyLoading rebuilds
 * the lists through _makeCampaigns, where each _FairyCampaign constructor adds itself to its
 * category, adds its star totals and queues its icon assets. AssetLoaded fills in those icons, and
 * Show loads the shared bundle textures. Phone_OnGUI switches on m_fairyType, whose Number value
 * means the category page is shown. Chest claims go through the FairyUI component on the same
 * object.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class FairySelectUI : BaseUI
{
	/// <summary>
	/// Anecdote, General and Festival also index texTitles and texFairys and set the panel x
	/// position. Number lies past the categories, marks the category page and selects texTitles[3].
	/// </summary>
	public enum enumFairyType
	{
		enumFairyType_Anecdote = 0,
		enumFairyType_General,
		enumFairyType_Festival,
		enumFairyType_Number,
	}
	/// <summary>
	/// One campaign entry. Constructing it changes the category and the UI, so callers discard the
	/// result of a bare new.
	/// </summary>
	class _FairyCampaign 
	{
		public string name;
		public ushort idcampaign;
		public Texture2D texIcon;
		public Texture2D texIconBig;
		public Texture2D texZi;
		public Database.Campaign campaign;
		public int star_max;
		public string date_str;
		/// <summary>
		/// star_count[i] counts the troops whose star_level has bit i set, for i from 0 to 2.
		/// </summary>
		public int[] star_count = new int[3];
		public _FairyCampaign(Database.Campaign c, _FairyCampaigns cc, FairySelectUI ui)
		{
			campaign = c;
			name = campaign.name;
			idcampaign = campaign.id;
			star_max = campaign.troop_count;
			foreach (Database.CampaignTroop tr in campaign.troops_.Values)
			{
				for (int i = 0; i < 3; i++)
				{
					// Example: a troop star_level of 5 (binary 101) adds one to star_count[0] and
					// one to star_count[2].
					if ((tr.data_.star_level & (1<<i)) != 0) ++star_count[i];
				}
			}
			cc.campaigns.Add(this);
			// m_iCampaign ends as the index of the most recently added entry.
			cc.m_iCampaign = cc.campaigns.Count - 1; // default to last
			cc.star_max += star_max;
			for (int i = 0; i < 3; i++)
			{
				cc.star_count[i] += star_count[i];
			}

			// Queued so the load that MyLoading starts fetches these textures; AssetLoaded reads
			// them back by the same paths.
			ui.AddAssetSub("fairy/fairy_" + campaign.id);
			ui.AddAssetSub("fairy/fairy_zi_" + campaign.id);

			// date_str stays null unless a festival window contains today; if several windows
			// match, the last one wins.
			byte mo = (byte)TimeUtil.NowTime.Month;
			byte da = (byte)TimeUtil.NowTime.Day;
			foreach (Database._campaign_festival ft in c.m_fests)
			{
				// For a window inside one calendar year, today must be on or after the start and
				// on or before the end; 3/10-4/5 matches 4/1 but not 4/6.
				if (ft.start_month <= ft.end_month)
				{
					if ((ft.start_month == mo && ft.start_day <= da) ||
					     ft.start_month < mo)
					{
						if ((mo == ft.end_month && da <= ft.end_day) ||
					    	 mo < ft.end_month)
						{
							date_str = ft.start_month + "月" + ft.start_day + "日-" + ft.end_month + "月" + ft.end_day + "日";
						}
					}
				}
				else 
				{
					// A start month later than the end month means the window crosses the year
					// end, so matching either side is enough; 12/20-1/5 matches 12/25 through the
					// first test and 1/3 through the second.
					if ((ft.start_month == mo && ft.start_day <= da) || ft.start_month < mo)
					{
						date_str = ft.start_month + "月" + ft.start_day + "日-" + ft.end_month + "月" + ft.end_day + "日";
					}
					if ((mo == ft.end_month && da <= ft.end_day) || mo < ft.end_month)
					{
						date_str = ft.start_month + "月" + ft.start_day + "日-" + ft.end_month + "月" + ft.end_day + "日";
					}
				}
			}
		}
	}

	/// <summary>
	/// One category: its campaigns plus totals that the _FairyCampaign constructor sums over them,
	/// which the category page shows as percentages.
	/// </summary>
	class _FairyCampaigns 
	{
		public enumFairyType fairy_type;
		public int m_iPage;
		public int m_iCampaign;
		public List<_FairyCampaign> campaigns = new List<_FairyCampaign>();
		public int star_max = 0;
		public _ButtonStyle btnStyle = new _ButtonStyle();
		public int[] star_count = new int[3];
	}

	Database.Campaign m_campaign;
	/// <summary>
	/// The Number value means the category page is showing.
	/// </summary>
	enumFairyType m_fairyType = enumFairyType.enumFairyType_Number;
	/// <summary>
	/// _makeCampaigns fills this with three entries; drawing iterates its Values and indexes it by
	/// m_fairyType, so it must be built before Show and Phone_OnGUI run.
	/// </summary>
	Dictionary<enumFairyType, _FairyCampaigns> m_fairys = new Dictionary<enumFairyType, _FairyCampaigns>();

	Texture2D[] texTitles = new Texture2D[4];
	Texture2D[] texFairys = new Texture2D[3];
	_ButtonStyle btnFairy = new _ButtonStyle();
	Texture2D texFairyUnable;
	Texture2D[] texMedals = new Texture2D[3];
	Texture2D[] texMedalsMask = new Texture2D[3];
	Texture2D texZi;
	Texture2D texMedalBar;
	Texture2D texChapterBar;

	Vector2 scrollPos = Vector2.zero;
	_ButtonStyle[] btnChests = new _ButtonStyle[] {
		new _ButtonStyle(),
		new _ButtonStyle(),
		new _ButtonStyle(),
	};
	/// <summary>
	/// Id of the scroll state registered with ScrollControl; the campaign list reads and writes its
	/// position through this id every frame.
	/// </summary>
	int fairyselect_scrollid;

	public override void Start()
	{
		base.Start();
		fairyselect_scrollid = ScrollControl.RegisterInfo();
	}

	void Update()
	{
	}

	/// <summary>
	/// The campaign lists are built before loading starts because the _FairyCampaign constructors
	/// queue their own icon assets.
	/// </summary>
	public void MyLoading()
	{
		BaseAsset.lds.Visible_sub();
		DisableAll();
		m_fairyType = enumFairyType.enumFairyType_Number;
		AddAsset("ui_main");
		AddAsset("ui_fairy");

		_makeCampaigns();
		CollectingStart();
		StartLoading();
	}

	/// <summary>
	/// The null checks skip textures that are already set, so repeated calls only load the ones
	/// still missing.
	/// </summary>
	protected override void AssetLoaded(string AssetName)
	{
		foreach (_FairyCampaigns cs in m_fairys.Values)
		{
			foreach (_FairyCampaign c in cs.campaigns)
			{
				if (null == c.texIcon)
				{
					c.texIcon = BaseAsset.LoadTexture("fairy/fairy_" + c.campaign.id);
				}
				if (null == c.texZi)
				{
					c.texZi = BaseAsset.LoadTexture("fairy/fairy_zi_" + c.campaign.id);
				}
			}
		}
	}

	protected override void Show()
	{
		BaseAsset.lds.Hide();
		EnableAll();
		Visible();

		AssetBundle ab = BaseAsset.was.GetAsset("ui_fairy");
		_FairyCampaigns cs;
		// These lookups rely on _makeCampaigns having run; a missing key throws.
		cs = m_fairys[enumFairyType.enumFairyType_Anecdote]; cs.btnStyle.make(ab, "btn_anecdote");
		cs = m_fairys[enumFairyType.enumFairyType_General]; cs.btnStyle.make(ab, "btn_general");
		cs = m_fairys[enumFairyType.enumFairyType_Festival]; cs.btnStyle.make(ab, "btn_festival");

		// title
		texTitles[0] = ab.Load("ui_biaoti1") as Texture2D;
		texTitles[1] = ab.Load("ui_biaoti2") as Texture2D;
		texTitles[2] = ab.Load("ui_biaoti3") as Texture2D;
		texTitles[3] = ab.Load("ui_biaoti4") as Texture2D;

		texFairys[0] = ab.Load("ui_huanjing1") as Texture2D;
		texFairys[1] = ab.Load("ui_huanjing2") as Texture2D;
		texFairys[2] = ab.Load("ui_huanjing3") as Texture2D;
		texFairyUnable = ab.Load("ui_huanjing4") as Texture2D;
		texZi = ab.Load("ui_zi_xz") as Texture2D;

		texMedals[0] = ab.Load("ui_huizhang1") as Texture2D;
		texMedals[1] = ab.Load("ui_huizhang2") as Texture2D;
		texMedals[2] = ab.Load("ui_huizhang3") as Texture2D;
		texMedalsMask[0] = ab.Load("ui_huizhang1_1") as Texture2D;
		texMedalsMask[1] = ab.Load("ui_huizhang2_2") as Texture2D;
		texMedalsMask[2] = ab.Load("ui_huizhang3_3") as Texture2D;
		texMedalBar = ab.Load("ui_bar2") as Texture2D;
		texChapterBar = ab.Load("ui_bar1") as Texture2D;

		btnChests[0].make(ab, "button_tong", false);
		btnChests[1].make(ab, "button_yin", false);
		btnChests[2].make(ab, "button_jin", false);
		btnFairy.make(ab, "ui_huanjing", false);
	}

	protected override void Phone_OnGUI()
	{
		// The title is indexed by m_fairyType, so the Number value (3) selects the fourth title.
		if (false == BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, texTitles[(int)m_fairyType])) return;

		// area
		GUI.BeginGroup(_rect_beginGroup(0, 0, 960, 640));

		Label(_rect_container(11, 53, 937, 576), string.Empty, _boxnew4Style);
		if (enumFairyType.enumFairyType_Number == m_fairyType)
		{
			drawFairySelect_phone();
		}
		else 
		{
			drawFairy_phone(m_fairys[m_fairyType]);
		}

		GUI.EndGroup();

		// close
		if (_btnClose.Button(true, new Rect(
			w - (144 * _phone_screenScale), 
			0, 
			144 * _phone_screenScale, 
			54 * _phone_screenScale), string.Empty))
		{
			// While a category list is open, close acts as back; only from the category page does
			// it hide this screen and re-enable the others.
			if (enumFairyType.enumFairyType_Number != m_fairyType)
			{
				m_fairyType = enumFairyType.enumFairyType_Number;
			}
			else 
			{
				Hide();
				rmg.ToEnable();
				MainUI.SetSubUI(null);
				DelegateFunc.BaseUI_EnableOthers();
			}
		}

		EndGUI_PHONE();
	}

	/// <summary>
	/// Tooltip ids have the form "medal&lt;campaign id&gt;_&lt;star index&gt;", as built in
	/// drawFairy_phone. For "medal105_2" it shows the heading strings and then the drops of
	/// campaign 105 whose star_level is 2.
	/// </summary>
	public override void drawTooltips(string tip)
	{
		TooltipUI tu = GetTooltipUI();
		if (tip.Contains("medal"))
		{
			string str = string.Empty;
			string strid = tip.Replace("medal", string.Empty);
			string[] strids = strid.Split('_');
			ushort camid = ushort.Parse(strids[0]);
			byte starlevel = byte.Parse(strids[1]);
			Database.Campaign campaign = Global.character_.getCampaign(camid);
			if (null == campaign) return;

			str += get_string((uint)(323 + starlevel)) + "\n";
			str += "\n";
			str += get_string(322);

			foreach (_Treasure tre in campaign.drops)
			{
				if (tre.star_level == starlevel)
				{
					str += "\n#c=ffffff" + tre.strParam[0] + "#c=00ff00+" + tre.strParam[1];
				}
			}
			tu.ShowTooltipContent(string.Empty, str, 200, _fontSize);
		}
	}

	/// <summary>
	/// Draws one panel per category at x = 29 + type * 313. Empty categories get the disabled art
	/// and a disabled button.
	/// </summary>
	void drawFairySelect_phone()
	{
	    // title
		Box(_rect_container(371, 28, 220, 30), texZi);

		int i = 0;
		foreach (_FairyCampaigns cs in m_fairys.Values)
		{
			BeginGroup(_rect_container(29 + (int)cs.fairy_type * 313, 92, 278, 503));
			Box(_rect_container(0, 0, 278, 503), cs.campaigns.Count > 0 ? texFairys[(int)cs.fairy_type] : texFairyUnable);
			// The guard avoids dividing by zero for categories with no troops. Integer division
			// applies, so 7 of 20 troops shows 35%.
			if (cs.star_max > 0)
			{
				ShadowLabel(_rect_container(113, 260, 80, 36), (cs.star_count[2] * 100 / cs.star_max).ToString() + "%", _numNCenter, _clrWhite, 20);
				ShadowLabel(_rect_container(113, 312, 80, 36), (cs.star_count[1] * 100 / cs.star_max).ToString() + "%", _numNCenter, _clrWhite, 20);
				ShadowLabel(_rect_container(113, 364, 80, 36), (cs.star_count[0] * 100 / cs.star_max).ToString() + "%", _numNCenter, _clrWhite, 20);
			}
			if (btnFairy.Button(cs.campaigns.Count > 0 ? true : false, _rect_container(0, 0, 278, 503), string.Empty))
			{
				m_fairyType = cs.fairy_type;
				// Presets the scroll so the last entries are in view: 5 campaigns start at
				// (5-3)*95 = 190, and three or fewer start at 0.
				scrollPos.y = (cs.campaigns.Count - 3) * 95;
				if (scrollPos.y < 0) scrollPos.y = 0;
				ScrollControl.infos[fairyselect_scrollid].SetStartPos(scrollPos);
			}
			EndGroup();
			++i;
		}
	}

	/// <summary>
	/// The scroll position is read from ScrollControl before BeginScrollView and written back after
	/// it, so the start position set when a panel is clicked takes effect.
	/// </summary>
	void drawFairy_phone(_FairyCampaigns fcs)
	{
		int scrollheight = fcs.campaigns.Count * 135;

		// containter
		Label(_rect_container(41, 83, 877, 517), string.Empty, _boxnew11Style);
		BeginGroup(_rect_container(92, 110, 790, 505));
		scrollPos = ScrollControl.infos[fairyselect_scrollid].scrollpos;
		scrollPos =GUIHacks.BeginScrollView(
			_rect_container(0, 0, 790, 475), 
			scrollPos, 
			_rect_container(0, 0, 790, scrollheight), 
			false, 
			true, 
			new GUIStyle(),
			_vertScroll1[0]);
		ScrollControl.infos[fairyselect_scrollid].scrollpos = scrollPos;

		// campaigns
		for (int c = 0; c < fcs.campaigns.Count; ++c)
		{
			_FairyCampaign fc = fcs.campaigns[c];
			Database.Campaign campaign = fc.campaign;

			BeginGroup(_rect_container(0, c * 130, 782, 116));
			Box(_rect_container(9, 9, 412, 100), fc.texIcon);
			Box(_rect_container(0, 0, 782, 116), texChapterBar);

			// The Festival category holds the type-14 campaigns; these show the date_str window as
			// text instead of the title image.
			if (campaign.idcampaign_type == 14)
			{
				_fontNumber.draw(_rect_container(44, 77, 259, 22), "时限：" + fc.date_str, TextAnchor.UpperLeft);
			}
			else 
			{
				Box(_rect_container(24, 67, 366, 36), fc.texZi);
			}

			// last becomes the highest star that is earned (campaign.star_level) but not yet
			// claimed (campaign.data_.star_level). The loop runs from 2 down to 0, so the first
			// hit is the highest: earned 011 and claimed 001 give last = 1.
			int last = -1;
			for (int i = 2; i >= 0; --i)
			{
				BeginGroup(_rect_container(487 + i * 79, 11, 51, 82));
				Box(_rect_container(0, 0, 48, 62), new GUIContent(string.Empty, "medal" + campaign.id + "_" + i), 
					((campaign.star_level & (1 << i)) != 0) ? texMedals[i] : texMedalsMask[i]);
				ShadowLabel(_rect_container(8, 62, 10, 22), fc.star_count[i].ToString(), _numNRight, _clrWhite, 20);
				ShadowLabel(_rect_container(18, 62, 20, 22), "/" + fc.star_max.ToString(), _numNLeft, _clrCyanLight, 20);
				EndGroup();
				if (-1 == last && (campaign.star_level & (1 << i)) != 0 && 
					(campaign.data_.star_level & (1 << i)) == 0) 
				{
					last = i;
				}
			}

			// A chest button appears only for last; clicking it asks FairyUI to claim that star.
			if (-1 != last && btnChests[last].Button(
				true, 
				_rect_container(440, 25, 48, 48),
					new GUIContent(string.Empty, "medal" + campaign.id + "_" + last)))
			{
				GetComponent<FairyUI>().cs_fairy_chest_0x40B(fc.campaign.id, (byte)last);
			}

			// Row clicks are ignored while GUIHacks.scrollMoving is set.
			if (false == GUIHacks.scrollMoving && 
				_hover6Button.Button(true, _rect_container(0, 0, 778, 116),
				string.Empty))
			{
				// Entering a campaign hides this screen and clears the sub UI.
				rmg.ToDisable();
				GetRootUI().cs_campaign_enter(fc.campaign.id, rmg);
				Hide();
				MainUI.SetSubUI(null);
			}

			// medal chest
			if (-1 != last && btnChests[last].Button(
				true, 
				_rect_container(440, 25, 48, 48),
					new GUIContent(string.Empty, "medal" + campaign.id + "_" + last)))
			{
				GetComponent<FairyUI>().cs_fairy_chest_0x40B(m_campaign.id, (byte)last);
			}

			EndGroup();
		}

		GUIHacks.EndScrollView();

		EndGroup();
	}

	/// <summary>
	/// Rebuilds all three categories. Anecdote starts from the first template whose type is a
	/// chapter and whose start flag is set. It walks unlocked campaigns through m_next_campaigns
	/// and keeps the unlocked type-12 ones whose previous campaign is absent or finished. General
	/// keeps type-13 templates whose unlock_ui passes checkUI; Festival keeps type-14 ones inside a
	/// festival window.
	/// </summary>
	public void _makeCampaigns()
	{
		m_campaign = null;
		m_fairys.Clear();
		
		_FairyCampaigns cs = new _FairyCampaigns();
		cs.fairy_type = enumFairyType.enumFairyType_Anecdote;
		m_fairys.Add(cs.fairy_type, cs);

	
		List<Database.Campaign> vt = new List<Database.Campaign>();
		Hashtable ht = Global.getTemplates("campaign");
		Database._campaign f = null;
		// Hashtable order is unspecified, so when several templates qualify, the one chosen is not
		// fixed.
		foreach (DictionaryEntry de in ht)
		{
			Database._campaign c = de.Value as Database._campaign;
			Database._campaign_type ct = Global.getTemplate("campaign_type", c.idcampaign_type) as Database._campaign_type;
			if (null != ct && ct.chapter && c.start)
			{
				f = c;
				break;
			}
		}

		vt.Add(Global.character_.getCampaign(f.id));
		
		// vt grows while it is being iterated; the Contains check adds each campaign once, so the
		// walk ends.
		for (int i = 0; i < vt.Count; ++i)
		{
			Database.Campaign c = vt[i];

			Database.Campaign p = Global.character_.getCampaign(c.prev_campaign);

			if (c.unlocked 
				&& (null == p || (null != p && p.finished)))
			{
				if (c.idcampaign_type == 12)
				{
					new _FairyCampaign(c, cs, this);
				}
			}

			// add neighbor campaigns
			if (c.unlocked)
			{
				foreach (ushort idCampaign in c.m_next_campaigns)
				{
					Database.Campaign n = Global.character_.getCampaign(idCampaign);
					if (null != n && !vt.Contains(n)) vt.Add(n);
				}
			}
		}

		// general
		cs = new _FairyCampaigns();
		cs.fairy_type = enumFairyType.enumFairyType_General;
		m_fairys.Add(cs.fairy_type, cs);
		foreach (DictionaryEntry de in ht)
		{
			Database._campaign c = de.Value as Database._campaign;
			if (13 == c.idcampaign_type)
			{
				if (Global.character_.checkUI((uint)c.unlock_ui))
				{
					Database.Campaign gc = Global.character_.getCampaign(c.id);
					new _FairyCampaign(gc, cs, this);
				}
			}
		}

		// festival
		cs = new _FairyCampaigns();
		cs.fairy_type = enumFairyType.enumFairyType_Festival;
		m_fairys.Add(cs.fairy_type, cs);
		foreach (DictionaryEntry de in ht)
		{
			Database._campaign c = de.Value as Database._campaign;
			if (14 == c.idcampaign_type)
			{
				if (checkFestival(c))
				{
					Database.Campaign ftc = Global.character_.getCampaign(c.id);
					new _FairyCampaign(ftc, cs, this);
				}
			}
		}
	}

	/// <summary>
	/// Uses the same date-window test as the _FairyCampaign constructor but returns at the first
	/// match; returns false when no window matches or m_fests is empty.
	/// </summary>
	public static bool checkFestival(Database._campaign c)
	{
		byte mo = (byte)TimeUtil.NowTime.Month;
		byte da = (byte)TimeUtil.NowTime.Day;
		foreach (Database._campaign_festival ft in c.m_fests)
		{
			if (ft.start_month <= ft.end_month)
			{
				if ((ft.start_month == mo && ft.start_day <= da) ||
				     ft.start_month < mo)
				{
					if ((mo == ft.end_month && da <= ft.end_day) ||
				    	 mo < ft.end_month)
					{
						return true;
					}
				}
			}
			else 
			{
				if ((ft.start_month == mo && ft.start_day <= da) || ft.start_month < mo)
				{
					return true;
				}
				if ((mo == ft.end_month && da <= ft.end_day) || mo < ft.end_month)
				{
					return true;
				}
			}
		}

		return false;
	}
}
