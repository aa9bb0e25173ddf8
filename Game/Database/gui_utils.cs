/*
 * Provides IMGUI buttons whose textures come from an asset bundle, and a scaler that maps a
 * 1000x600 design layout onto the real screen. It also wraps server records (activities, amulets
 * with gems, arena data, army types, artifacts, batch forge) in client classes. A button style
 * must be filled by make before Button or width/height use its textures. Each record constructor
 * calls Set(d) to copy the server data first, then looks up its template by the copied id through
 * Global.getTemplate. Amulet.recalulate must run after the gem slots are filled and before
 * get_param_mod, because it refreshes the gem counts, merged properties and suit activation that
 * get_param_mod reads.
 */
using System;
using UnityEngine;
using Database;
using System.Collections;
using System.Collections.Generic;

/////////////////////////////////////////////
public class _ButtonStyle
{
	/// <summary>
	/// btnStyle draws the clickable button. normalStyle shares only its normal background and is
	/// used for the greyed box when no disabled texture exists.
	/// </summary>
	public GUIStyle btnStyle = new GUIStyle();
	public GUIStyle normalStyle = new GUIStyle();
	/// <summary>
	/// Stays null until make finds a disabled texture, so each setter below checks it before
	/// writing.
	/// </summary>
	public GUIStyle disableStyle;
	public void setBorder(RectOffset rc)
	{
		btnStyle.border = rc;
		normalStyle.border = rc;
		if (disableStyle != null)
			disableStyle.border = rc;
	}
	public void setOverflow(RectOffset rc)
	{
		btnStyle.overflow = rc;
		normalStyle.overflow = rc;
		if (disableStyle != null)
			disableStyle.overflow = rc;
	}
	public void setPadding(RectOffset rc)
	{
		btnStyle.padding = rc;
		normalStyle.padding = rc;
		if (disableStyle != null)
			disableStyle.padding = rc;
	}
	/// <summary>
	/// True once make has set a normal-state texture. width, height and the phone resizing in
	/// Button all read that texture.
	/// </summary>
	public bool ismaked()
	{
		if (btnStyle.normal.background == null)
			return false;
		return true;
	}
	public void make(AssetBundle bundle, string name)
	{
		// Defaults to loading a disabled texture with the "_unable" suffix.
		make(bundle, name, true);
	}
	
	public void make(AssetBundle bundle, string name, bool unable)
	{
		make(bundle, name, unable, false, "_unable");
	}
	
	public void make(AssetBundle bundle, string name, string disable_name)
	{
		make(bundle, name, true, false, disable_name);
	}
	
	public void make(AssetBundle bundle, string name, bool unable, bool isClose, string disable_name)
	{
		// Texture names are built from suffixes. For example, name "ok" loads "ok_normal",
		// "ok_hover" and "ok_down", and with unable also "ok" + disable_name.
		btnStyle.normal.background = bundle.Load(name + "_normal") as Texture2D;
		btnStyle.hover.background = bundle.Load(name + "_hover") as Texture2D;
		btnStyle.active.background = bundle.Load(name + "_down") as Texture2D;
		
		// normalStyle gets only the idle texture, so the greyed fallback box has no hover or
		// pressed look.
		normalStyle.normal.background = btnStyle.normal.background;
		
		if (unable)
		{
			Texture2D tex = bundle.Load(name + disable_name) as Texture2D;
			// If the disabled texture is missing, disableStyle keeps its previous value (null on a
			// first call) and Button falls back to tinting normalStyle.
			if (tex != null)
			{
				disableStyle = new GUIStyle();
				disableStyle.clipping = TextClipping.Overflow; //允许越界
				disableStyle.normal.background = tex;
			}
		}
	}
	/// <summary>
	/// Uses one texture for hover and pressed and leaves normal empty. ismaked therefore stays
	/// false and Button skips phone resizing. Border and overflow are applied equally on all four
	/// sides of both styles.
	/// </summary>
	public void make_nonormal_1pic(AssetBundle bundle, string name, int border = 0, int overflow = 0)
	{
		btnStyle.hover.background = bundle.Load(name) as Texture2D;
		btnStyle.active.background = bundle.Load(name) as Texture2D;
		
		normalStyle.border = btnStyle.border = new RectOffset(border, border, border, border);
		normalStyle.overflow = btnStyle.overflow = new RectOffset(overflow, overflow, overflow, overflow);
	}
	public void setFont(TextAnchor ta, Color clr)
	{
		// Hover and active text colours are set only on btnStyle, because the other two styles are
		// only drawn as boxes.
		btnStyle.alignment = ta;
		btnStyle.normal.textColor = clr;
		btnStyle.hover.textColor = clr;
		btnStyle.active.textColor = clr;
		
		normalStyle.alignment = ta;
		normalStyle.normal.textColor = clr;
		if (disableStyle != null)
		{
			disableStyle.alignment = ta;
			disableStyle.normal.textColor = clr;
		}
	}
	
	public void setFont(Font font)
	{
		btnStyle.font = font;
		normalStyle.font = font;
		if (disableStyle != null)
		{
			disableStyle.font = font;
		}
	}
	//手机版专用按钮，手机版不需要进行图片缩放；手机版用同一套图片，不需要将
	//bBtb=true的时候才渲染，防止重叠问题
	public bool Button_changeSize(bool bBtn, Rect rc, string text)
	{
		// bPixelPerfect is false, so the phone resizing in the main overload is skipped and rc is
		// used as given. The button is never a repeat button.
		return Button(bBtn, rc, new GUIContent(text), false, false);
	}
	public bool Button(bool bBtn, Rect rc, string text = "")
	{
		return Button(bBtn, rc, new GUIContent(text));
	}
	public bool Button(bool bBtn, Rect rc, string text, bool bRepeat)
	{
		return Button(bBtn, rc, new GUIContent(text), bRepeat);
	}
	public bool Button(bool bBtn, Rect rc, GUIContent content)
	{
		return Button(bBtn, rc, content, false);
	}
	public bool Button(bool bBtn, Rect rc, GUIContent content, bool bRepeat)
	{
		return Button(bBtn, rc, content, bRepeat, true);
	}
	/// <summary>
	/// Every Button overload ends here. It returns true only when bBtn and __BaseUI.my_enabled are
	/// both true and GUI reports a click (or a hold, for repeat buttons). In every other case it
	/// draws a box and returns false.
	/// </summary>
	public bool Button(bool bBtn, Rect rc, GUIContent content, bool bRepeat, bool bPixelPerfect)
	{
		// On the phone UI the rect size comes from the texture size times _phone_screenScale,
		// replacing the caller's width and height. Textures whose name contains "iconkbar" keep
		// the caller's rect.
		if (BaseAsset._PHONEUI && bPixelPerfect
			&& btnStyle.normal.background != null
			&& !btnStyle.normal.background.name.Contains("iconkbar"))
		{
			float width = btnStyle.normal.background.width * __BaseUI._phone_screenScale;
			float height = btnStyle.normal.background.height * __BaseUI._phone_screenScale;
			rc.width = width;
			rc.height = height;
			// Overflow is minus 10% of each dimension per side. For example, a 200x80 rect gives
			// exp_w = -20 and exp_h = -8. setOverflow writes this to all styles, so it stays in
			// effect for later draws.
			int exp_w = Convert.ToInt32(-rc.width * 0.20000005f / 2f);
			int exp_h = Convert.ToInt32(-rc.height * 0.20000005f / 2f);
			setOverflow(new RectOffset(exp_w, exp_w, exp_h, exp_h));
			// rc is passed by ref, so the helper can reshape the hit rectangle using the new
			// overflow.
			__BaseUI.ScaleButtonHotArea(ref rc, btnStyle.overflow);
		}
		
		if (!bBtn || !__BaseUI.my_enabled)
		{
			// GUI.enabled is forced on for this draw and restored afterwards, so the box renders
			// with its own style instead of the global disabled state.
			bool oldEnable = GUI.enabled;
			GUI.enabled = true;
			if (disableStyle == null)
			{
				Color oldBkClr = GUI.backgroundColor;
				// Without a disabled texture, the idle background is drawn tinted to 70% grey, and
				// the previous backgroundColor is put back.
				GUI.backgroundColor = new Color(0.7f, 0.7f, 0.7f, 1f);
				GUI.Box(rc, content, normalStyle);
				GUI.backgroundColor = oldBkClr;
			}
			else
				GUI.Box(rc, content, disableStyle);
			GUI.enabled = oldEnable;
		}
		else
		{
			bool bR = false;
			if (bRepeat)
				bR = GUI.RepeatButton(rc, content, btnStyle);
			else
				bR = GUI.Button(rc, content, btnStyle);
			// The click sound plays only for normal buttons, because RepeatButton returns true on
			// every frame it is held.
			if (bR && !bRepeat)
				SoundEffectHandler.Instance.Play(__BaseUI._audBtnClick);
			return bR;
		}
		return false;
	}
	/// <summary>
	/// Returns the pixel size of the normal texture, so make must have loaded it first.
	/// </summary>
	public int width()
	{
		return btnStyle.normal.background.width;
	}
	public int height()
	{
		return btnStyle.normal.background.height;
	}
};
/////////////////////////////////
public class _ScreenButton : _ButtonStyle
{
	/// <summary>
	/// Stored in 1000x600 design units and converted on each draw, so the button follows the
	/// current resolution.
	/// </summary>
	public Rect rect;
	public void make(AssetBundle bundle, string name, bool unable, Rect rc)
	{
		base.make(bundle, name, unable);
		rect = rc;
	}
	public bool Button(bool bBtn, string text)
	{
		return base.Button(bBtn, ScreenRect._rect(rect), text);
	}
	public bool Button(bool bBtn, GUIContent content)
	{
		return base.Button(bBtn, ScreenRect._rect(rect), content);
	}
}
public class ScreenRect
{
	/// <summary>
	/// Design canvas size. For example, on a 1920x1080 screen x=500 becomes 960 and a height of 60
	/// becomes 108.
	/// </summary>
	public const float screen_width = 1000;
	public const float screen_height = 600;
	public static float get_width(float width)
	{
		return width / screen_width * (float)Screen.width;
	}
	public static float get_height(float height)
	{
		return height / screen_height * (float)Screen.height;
	}
	public static Rect _rect(float x, float y, float width, float height)
	{
		return new Rect(get_width(x), get_height(y), get_width(width), get_height(height));
	}
	public static Rect _rect(Rect rc)
	{
		return _rect(rc.x, rc.y, rc.width, rc.height);
	}
	/// <summary>
	/// Takes sizes in screen pixels, not design units. It truncates the offsets to whole pixels,
	/// and a rect larger than the screen gets a negative origin.
	/// </summary>
	public static Rect _rect_center(float width, float height)
	{
		return new Rect((int)((Screen.width - width) / 2), (int)((Screen.height - height) / 2), width, height);
	}
}
////////////////////////////////

////////////////////////////////
namespace Database
{
	public class Activity : _character_activity
	{
		public _activity temp;
		public Activity(game.net.data.StoC.db_character_activity d)
			: base()
		{
			// Set must run first, because the template lookup uses the copied idactivity.
			Set(d);
			
			temp = Global.getTemplate("activity", idactivity) as _activity;
			// A missing template is replaced by an empty _activity, so later reads of temp do not
			// hit null.
			if (temp == null)
				temp = new _activity();
			
			// Progress is clamped to the template target, and forced to the target when the close
			// condition holds. For example, a target of 5 with a server value of 7 shows 5.
			if (condition_param > temp.cond_param)
				condition_param = (byte)temp.cond_param;
			else if (_check_act_closecondition())
				condition_param = (byte)temp.cond_param;
		}
		/// <summary>
		/// Only activity ids 6 and 17 can close: 6 when the character's spirit is at exactly level
		/// 100, 17 when isGraveEnd is true. Every other id returns false.
		/// </summary>
		public bool _check_act_closecondition()
		{
			switch (idactivity)
			{
			case 6:
				if (Global.character_.spirit != null && Global.character_.spirit.level == 100)
					return true;
				break;
			case 17:
				if (Global.character_.isGraveEnd())
					return true;
				break;
			}
			return false;
		}
	}
	public class Activity_Reward : _character_activity_reward
	{
		public _activity_reward temp;
		public Dictionary<uint, Activity> acts = new Dictionary<uint, Activity>();
		public int total_count;
		public int cur_count;
		public Activity_Reward(game.net.data.StoC.db_character_activity_reward d)
			: base()
		{
			Set(d);
			
			temp = Global.getTemplate("activity_reward", idact_reward) as _activity_reward;
		}
		/// <summary>
		/// Activities whose template is inactive are ignored. Entries are keyed by idactivity, so a
		/// newer record replaces the older one, and the totals are recomputed on each accepted
		/// call.
		/// </summary>
		public void update(Activity one)
		{
			if (!one.temp.active)
				return;
			acts[one.idactivity] = one;
			recalc_count();
		}
		
		/// <summary>
		/// Sums targets and progress over the stored activities, skipping closed ones. For example,
		/// targets 3 and 5 with progress 1 and 5 give total_count 8 and cur_count 6.
		/// </summary>
		public void recalc_count()
		{
			total_count = 0;
			cur_count = 0;
			foreach (Activity a in acts.Values)
			{
				if (a._check_act_closecondition())
					continue;
				total_count += a.temp.cond_param;
				cur_count += a.condition_param;
			}
		}
	}

	public class GemSuit
	{
		public _gem_suit gem_suit;
		/// <summary>
		/// The index order blue, yellow, red matches Amulet.gems_count and the colour bits tested
		/// in recalulate.
		/// </summary>
		public byte[] gems_count = new byte[3];//蓝,黄,红
		public string property_name;
		public string suit_require;
		public bool active;
		public bool ispercent = false;

		public GemSuit(ushort idsuit)
		{
			gem_suit = Global.getTemplate("gem_suit", idsuit) as _gem_suit;
			property_name = Global.getText(gem_suit.property_name);

			suit_require = string.Empty;
			gems_count[0] = gem_suit.blue_count;
			gems_count[1] = gem_suit.yellow_count;
			gems_count[2] = gem_suit.red_count;

			// ispercent comes from the property sort table when the property has an entry there,
			// and otherwise stays false.
			if (__BaseUI.amulet_property_sorts.ContainsKey(gem_suit.property_name))
			{	
				__BaseUI.AmuletPropertySort pro_sort = __BaseUI.amulet_property_sorts[gem_suit.property_name];
				ispercent = pro_sort.ispercent;
			}

			// Adds a count and colour label for each colour with a nonzero count, in blue, yellow,
			// red order. If all counts are zero, the string stays empty.
			if (gem_suit.blue_count > 0)
				suit_require += Global.getStringFromInt(gem_suit.blue_count) + "颗蓝宝石";
			if (gem_suit.yellow_count > 0)
				suit_require += Global.getStringFromInt(gem_suit.yellow_count) + "颗黄宝石";
			if (gem_suit.red_count > 0)
				suit_require += Global.getStringFromInt(gem_suit.red_count) + "颗红宝石";
		}
	}
	public class Amulet : _character_amulet
	{
		/// <summary>
		/// Eight gem slots, where null means an empty slot. recalulate and the count properties
		/// skip nulls.
		/// </summary>
		public Gem[] gems = new Gem[8];
		public Texture2D texIcon;
		public _amulet_template data;
		public List<GemSuit> suits = new List<GemSuit>();	//一个八音偈符能够套装有限制
		public int gem_count;
		public int[] gems_count = new int[3];	//蓝,黄,红
		public List<GemPropertyBase> gem_propertys = new List<GemPropertyBase>();
		public _gem_grow m_gemGrow;
		public Amulet(game.net.data.StoC.db_character_amulet d)
			: base()
		{
			Set(d);
			data = Global.getAmuletTemplate(idamulet_template);
			m_gemGrow = Global.getTemplate("gem_grow", data.quality) as _gem_grow;
			// Adds up to four suits, one per nonzero id. Each stays inactive until recalulate
			// checks the gem counts.
			if (idsuit_effect1 != 0)
				suits.Add(new GemSuit(idsuit_effect1));
			if (idsuit_effect2 != 0)
				suits.Add(new GemSuit(idsuit_effect2));
			if (idsuit_effect3 != 0)
				suits.Add(new GemSuit(idsuit_effect3));
			if (idsuit_effect4 != 0)
				suits.Add(new GemSuit(idsuit_effect4));
		}

		public string clrName
		{
			get
			{
				return __BaseUI.clrQualityString(data.quality) + data.name;
			}
		}
		/// <summary>
		/// Merges by property_name: a match has its value increased. Otherwise a new
		/// GemPropertyBase built from p is appended, and later matches add into that new entry.
		/// </summary>
		private void addProperty(GemPropertyBase p)
		{
			if (p == null)
				return;
			foreach (GemPropertyBase gp in gem_propertys)
			{
				if (gp.property_name == p.property_name)
				{
					gp.property_value += p.property_value;
					return;
				}
			}

			gem_propertys.Add(new GemPropertyBase(p));
		}

		public void recalulate(bool bGenUpdate)
		{
			// All totals are reset first, so calling this repeatedly does not double count.
			gem_count = 0;
			gems_count[0] = gems_count[1] = gems_count[2] = 0;
			gem_propertys.Clear();
			foreach (Gem gg in gems)
			{
				if (gg == null)
					continue;
				gem_count++;
				// Each gem contributes its three m_propertys entries, plus its full bonus when
				// that bonus exists and is active.
				for (int ix = 0; ix < 3; ix++)
					addProperty(gg.m_propertys[ix]);
				if (gg.m_propertyFull != null && gg.m_propertyFull.active)
					addProperty(gg.m_propertyFull);
				
				for (int ix = 0; ix < 3; ix++)
				{
					// color is a bit mask: bit 0 blue, bit 1 yellow, bit 2 red. A gem with several
					// bits counts toward each colour, so color 5 counts as blue and red.
					if ((gg.m_gemType.color & (1 << ix)) != 0)
						gems_count[ix]++;
				}
			}
			// Properties are sorted by ascending priority for display order.
			gem_propertys.Sort(
				delegate(GemPropertyBase a, GemPropertyBase b)
				{
					return a.priority.CompareTo(b.priority);
				}
			);
					
			foreach (GemSuit sg in suits)
			{
				// A suit is active when every colour count meets its requirement. For example, a
				// requirement of 2 blue and 1 red is met by counts {3,0,1}.
				if (sg.gem_suit.blue_count <= gems_count[0]
					&& sg.gem_suit.yellow_count <= gems_count[1]
					&& sg.gem_suit.red_count <= gems_count[2])
					sg.active = true;
				else
					sg.active = false;
			}
			
			// When asked, it also recalculates the parameters of the general this amulet belongs
			// to, if that general is found.
			if (bGenUpdate)
			{
				FormGeneral fg = Global.character_.getFormGeneral(idgeneral_template);
				if (fg != null)
					fg.CalcAllParam();
			}
		}
		/// <summary>
		/// Appends to param_mods without clearing it. It reads the state left by the last
		/// recalulate, and suits contribute only while active.
		/// </summary>
		public void get_param_mod(ref List<Param_Mod> param_mods)
		{
			foreach (GemPropertyBase gp in gem_propertys)
			{
				param_mods.Add(new Param_Mod(gp.property_name, gp.property_value));
			}
			foreach (GemSuit gs in suits)
			{
				if (gs.active)
					param_mods.Add(new Param_Mod(gs.gem_suit.property_name, gs.gem_suit.property_value));
			}
		}
		public string iconname
		{
			get
			{
				// Sockets 1-2 map to suffix 1 and sockets 3-4 to suffix 2. For example, quality 3
				// with 4 sockets gives "amulet/hufu3_2".
				return "amulet/hufu" + data.quality + "_" + ((data.socket - 1) / 2 + 1).ToString();
			}
		}
		public Color color
		{
			get
			{
				return __BaseUI.clrQuality(data.quality);
			}
		}
		public int shard_count
		{
			get
			{
				// Starts from the grow table's base shard count and adds each gem's share.
				// shard_count_gold and essence_count follow the same pattern with their own
				// per-gem values.
				int iCount = m_gemGrow.shard_count;
				foreach (Gem gg in gems)
				{
					if (gg == null)
						continue;
					iCount += gg.shard_count;
				}
				return iCount;
			}
		}
		public int shard_count_gold
		{
			get
			{
				int iCount = m_gemGrow.shard_count;
				foreach (Gem gg in gems)
				{
					if (gg == null)
						continue;
					iCount += gg.shard_count_gold;
				}
				return iCount;
			}
		}
		public int essence_count
		{
			get
			{
				int iCount = m_gemGrow.essence_min;
				foreach (Gem gg in gems)
				{
					if (gg == null)
						continue;
					iCount += gg.essence_count;
				}
				return iCount;
			}
		}
		public bool embed //是否已经嵌入宝石
		{
			get
			{
				foreach (Gem gg in gems)
				{
					if (gg != null)
						return true;
				}
				return false;
			}
		}

		public int grow_value
		{
			get
			{
				int count = 0;
				foreach (Gem g in gems)
				{
					if (g != null)
					{
						count = count + g.grow_value;
					}
				}

				return count;
			}
		}

		public int grow_gem_count
		{
			get
			{
				int count = 0;
				foreach (Gem g in gems)
				{
					// Counts only gems with a positive grow_value, skipping empty slots.
					if (g != null && g.grow_value > 0)
						count++;
				}
				return count;
			}
		}
	}
	
	public class AnecdoteReward : _character_anecdote_reward
	{
		public AnecdoteReward()
			: base()
		{
		}
	}
	
	/////////////////////////////////////
    public class ArenaReport : _character_arena_report
    {
        public string name;
        public ArenaReport(game.net.data.StoC.ArenaReport d)
            : base()
        {
            Set(d.report);

            // Players from another server get a ".s" suffix with that server id. For example,
            // "abc" from server 3 becomes "abc.s3".
            if (d.server_sid == 0 || d.server_sid == Global.character_.SID)
                name = d.name;
            else
                name = d.name + ".s" + d.server_sid;
        }
    }

    public class ArenaChallenger : game.net.data.StoC.ArenaChallenger
    {
        public Texture2D texIcon;
        public int money;		//arena_bonus的money_min
        public int reputation;	//arena_bonus的reputation_min
        //当前rank挑战可得到的药水数配置
        public int fruit1;
        public int fruit2;
        public int fruit3;
        public int fruit4;
        public ArenaChallenger(game.net.data.StoC.ArenaChallenger d)
            : base()
        {
            id = d.id;
            rank = d.rank;
            level = d.level;
            battle_score = d.battle_score;
            battle_initiative = d.battle_initiative;
            server_sid = d.server_sid;
            name = (server_sid == 0 || server_sid == Global.character_.SID) ? d.name : d.name + ".s" + server_sid;

            // Reward bases come from the bonus bracket whose level_min..level_max range holds this
            // rank.
            _arena_bonus ab = Arena.getArenaBonus(rank);//奖励基数
            money = ab.money_min;
            reputation = ab.reputation_min;
            //药水基数
            fruit1 = ab.fruit1;
            fruit2 = ab.fruit2;
            fruit3 = ab.fruit3;
            fruit4 = ab.fruit4;

            // Interpolates rewards inside the bracket: rank level_min earns the max and rank
            // level_max the min. For example, with range 11-20, money 100-200 and rank 15, param
            // is 5/9 and money is 155. A one-rank bracket keeps the minimum.
            if (ab.level_min != ab.level_max)
            {
                float param = (float)(ab.level_max - rank) / (ab.level_max - ab.level_min);
                money = money + (int)((ab.money_max - ab.money_min) * param);
                reputation = reputation + (int)((ab.reputation_max - ab.reputation_min) * param);
            }
        }
    }
    
    public class Arena : _character_arena
    {
        public List<ArenaChallenger> challengers = new List<ArenaChallenger>();
        public List<ArenaReport> reports = new List<ArenaReport>();
        public List<_character_arena_bonus> bonuses = new List<_character_arena_bonus>();
        public bool m_bChallengerChanged;

        public Arena()
            : base()
        {
        }
        /// <summary>
        /// Rebuilds everything from a full snapshot and marks the challengers as not changed.
        /// Bonuses end up in descending time order.
        /// </summary>
        public void make(game.net.data.StoC.Arena d)
        {
            Set(d.arena);
            makeChallengers(d.challengers, false);
            reports.Clear();
            foreach (game.net.data.StoC.ArenaReport ar in d.reports)
            {
                reports.Add(new ArenaReport(ar));
            }
            bonuses.Clear();
            foreach (game.net.data.StoC.db_character_arena_bonus bb in d.bonuses)
            {
                _character_arena_bonus cab = new _character_arena_bonus();
                cab.Set(bb);
                bonuses.Add(cab);
                bonuses.Sort(
                	delegate(_character_arena_bonus _a, _character_arena_bonus _b)
                	{
                		return _b.time.CompareTo(_a.time);
                	}
                );
            }
        }
        /// <summary>
        /// Replaces the challenger list and records bChanged in m_bChallengerChanged for callers to
        /// read.
        /// </summary>
        public void makeChallengers(game.net.data.StoC.ArenaChallengers acs, bool bChanged)
        {
            challengers.Clear();
            foreach (game.net.data.StoC.ArenaChallenger c in acs.challengers)
            {
                challengers.Add(new ArenaChallenger(c));
            }
            m_bChallengerChanged = bChanged;
        }
        public void addBonus(game.net.data.StoC.db_character_arena_bonus d)
        {
            // Time is the identity key: a bonus with a time already present is ignored. New
            // bonuses are appended without re-sorting.
            foreach (_character_arena_bonus cab in bonuses)
            {
                if (cab.time == d.time)
                    return;
            }
            _character_arena_bonus c1 = new _character_arena_bonus();
            c1.Set(d);
            bonuses.Add(c1);
        }
        public static _arena_bonus getArenaBonus(uint rank)
        {
            Hashtable ht = Global.getTemplates("arena_bonus");
            // Returns the first template whose range holds the rank, in Hashtable order. If none
            // matches, it falls back to the entry stored under key 8.
            foreach (DictionaryEntry de in ht)
            {
                _arena_bonus ab = de.Value as _arena_bonus;
                if (ab.level_min <= rank && ab.level_max >= rank)
                    return ab;
            }
            return ht[(uint)8] as _arena_bonus;
        }
    }

    public class ArmyType : _character_armytype
    {
        public Texture2D armyicon;
        public _army_template Template;

        public ArmyType(game.net.data.StoC.db_character_armytype d)
            : base()
        {
            Set(d);

            Template = Global.getTemplate("army_template", idarmy_template) as _army_template;
        }
    }
	
	//////////////////////	
	public class Artifact : _character_artifact
	{
		public Texture2D icon;
		public Artifact(ushort id)
		{
			// Init sets idgeneral_template to 0xffff for locally built artifacts, while the server
			// constructor takes it from genid.
			Init(id, 1, 0, 0, 0);
		}
		public Artifact(ushort id, uint level)
		{
			Init(id, level, 0, 0, 0);
		}
		public Artifact(ushort _id, uint _level, byte _forge_level, uint _level_advanced, uint _high_stone_pool)
		{
			Init(_id, _level, _forge_level, _level_advanced, _high_stone_pool);
		}
		
		public Artifact(game.net.data.StoC.Artifact d)
		{
			// Server values are narrowed by casts into the record's field types.
			idartifact_template = (ushort)d.idartifact_template;
			idgeneral_template = (ushort)d.genid;
			level = (short)d.level;
			level_advanced = (ushort)d.level_advanced;
			exp_pool = d.exp_pool;
			forge_level = (byte)d.forge_level;
		}
		public void Init(ushort id, uint l, byte fl, uint la, uint p)
		{
			idartifact_template = id;
			idgeneral_template = 0xffff;
			level = (short)l;
			forge_level = fl;
			level_advanced = (ushort)la;
			exp_pool = p;
		}
		
		public _artifact_template template
		{
			get
			{
				// Looked up on every access; nothing is cached.
				return Global.getTemplate("artifact_template", idartifact_template) as _artifact_template;
			}
		}
		
		public _artifact_forge_info forge_info
		{
			get
			{
				return this.get_forge_info(forge_level);
			}
		}
		public _artifact_forge_info get_forge_info(byte flevel)
		{
			return get_forge_info(idartifact_template, flevel);
		}

		/// <summary>
		/// Scans all forge-info templates for a matching template id and forge level, returning
		/// null if none matches. name, color and iconname then fall back to empty, 1 and empty.
		/// </summary>
		public static _artifact_forge_info get_forge_info(uint aid, byte flevel)
		{
			foreach (object o in Global.getTemplates("artifact_forge_info").Values)
			{
				_artifact_forge_info ai = (_artifact_forge_info)o;
				if (ai.idartifact_template == aid && ai.forge_level == flevel)
					return ai;
			}
			return null;
		}
		
		public string name
		{
			get
			{
				if (this.forge_info != null)
					return this.forge_info.name;
				return string.Empty;
			}
		}
		public ushort color
		{
			get
			{
				if (this.forge_info != null)
					return this.forge_info.color;
				return 1;
			}
		}
		
		public ushort getLevel()
		{
			return getLevel(forge_level);
		}
		
		/// <summary>
		/// Forge level 0 uses level and 1 uses level_advanced. Any other value returns 0, so loops
		/// over higher forge levels run no iterations.
		/// </summary>
		public ushort getLevel(int forgelevel)
		{
			if (forgelevel == 0)
				return (ushort)level;
			else if (forgelevel == 1)
				return level_advanced;
			return 0;
		}
		
		public string iconname
		{
			get
			{
				if (this.forge_info != null)
					return "item" + this.forge_info.icon;
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Sums stones for levels fromlevel+1 through tolevel, skipping missing upgrade templates.
		/// For example, 3 to 5 adds templates 4 and 5, and a tolevel at or below fromlevel gives 0.
		/// </summary>
		public uint GetCost(short fromlevel, short tolevel)
		{
			uint costs = 0;
			for (short i = (short)(fromlevel + 1); i <= tolevel; i++)
			{
				_artifact_upgrade au = Global.getTemplate("artifact_upgrade", (uint)i) as _artifact_upgrade;
				if (au == null)
					continue;
				costs += au.stones;
			}
			return costs;
		}
		public uint GetCostHighStone()
		{
			return 200;
		}
		public uint GetCostGold()
		{
			uint gold = 0;
			// The price is keyed by the next purchase count. Past the end of the table, it uses
			// the highest gold found there, and an empty table gives 0.
			_high_stone_buy_template hs = Global.getTemplate("high_stone_buy_template", (Global.character_.high_stone_buy_times + 1)) as _high_stone_buy_template;
			if (hs != null)
				gold = (uint)hs.gold;
			else
			{
				Hashtable ht = Global.getTemplates("high_stone_buy_template");
				foreach (DictionaryEntry de in ht)
				{
					_high_stone_buy_template high = de.Value as _high_stone_buy_template;
					if (high != null && high.gold > gold)
					{
						gold = (uint)high.gold;
					}
				}
			}
			return gold;
		}
		/// <summary>
		/// A missing template for the next level stops the loop. Leftover stones that cannot
		/// buy the next level are returned in lost.
		/// </summary>
		public short AddStones(uint stones, out uint lost)
		{
			// Works on a copy, so level itself is not changed. For example, 50 stones with costs
			// 20 then 40 raises one level and leaves lost = 30.
			short level_up = level;
			uint cost = GetCost(level, (short)(level + 1));
			while (stones >= cost && Global.getTemplate("artifact_upgrade", (uint)(level_up + 1)) != null)
			{
				stones = stones - cost;
				level_up = (short)(level_up + 1);
				cost = GetCost(level_up, (short)(level_up + 1));
			}
			lost = stones;
			return level_up;
		}
		public void refreshfiveoclock()
		{
			exp_pool = 0;
		}
		
		/// <summary>
		/// Finds the row for this template, forge level and level index, returning 0 if none
		/// exists. get_level_attrib does the same lookup for attrib.
		/// </summary>
		public int get_level_param(byte forge_level, ushort idx)
		{
			foreach (object o in Global.getTemplates("artifact_attrib_param").Values)
			{
				_artifact_attrib_param ai = (_artifact_attrib_param)o;
				if (ai.idartifact_template == idartifact_template 
					&& ai.forge_level == forge_level 
					&& ai.level == idx)
					return ai.param;
			}
			return 0;
		}
		public short get_level_attrib(byte forge_level, ushort idx)
		{
			foreach (object o in Global.getTemplates("artifact_attrib_param").Values)
			{
				_artifact_attrib_param ai = (_artifact_attrib_param)o;
				if (ai.idartifact_template == idartifact_template 
					&& ai.forge_level == forge_level 
					&& ai.level == idx)
					return ai.attrib;
			}
			return 0;
		}
		public int get_level_param(ushort idx)
		{
			return get_level_param(0, idx);
		}
		public short get_level_attrib(ushort idx)
		{
			return get_level_attrib(0, idx);
		}
		public int get_level_param_advanced(ushort idx)
		{
			return get_level_param(1, idx);
		}
		public short get_level_attrib_advanced(ushort idx)
		{
			return get_level_attrib(1, idx);
		}
		//从高级法宝信息中分解出实际需要叠加.属性:1-属性类型(和武将属性接口一致),
		//2-是否百分比,3-属性数值(property_value)
		//未强化部分参与计算,注意一定是算上了基本属性,否则不方便应用到前端,又需要重叠加基本属性
		public void PharseParams(ref Dictionary<short, int> AParam)
		{
			// Covers every unlocked level at each forge level up to the current one, folding them
			// through PharseParam.
			for (byte f = 0; f <= forge_level; f++)
			{
				for (ushort i = 1; i <= getLevel(f); i++)
				{
					PharseParam(ref AParam, get_level_attrib(f, i), get_level_param(f, i));
				}
			}
		}
		
		public void PharseInactivedParams(ref Dictionary<short, int> AParam)
		{
			for (byte f = 0; f <= forge_level; f++)
			{
				// Forge levels without forge info are skipped. The rest add levels above the
				// current one up to maxlevel.
				if (this.get_forge_info(f) == null)
					continue;
				for (ushort i = (ushort)(getLevel(f) + 1); i <= this.get_forge_info(f).maxlevel; i++)
				{
					PharseParam(ref AParam, get_level_attrib(f, i), get_level_param(f, i));
				}
			}
		}
		
		private void PharseParam(ref Dictionary<short, int> AParam, short attrib, int param)
		{
			// Existing keys are summed, except attribs 13-16 and 19-21, which are overwritten so
			// the last level wins. For example, 10 plus 4 gives 14 for key 5 but 4 for key 13.
			if (AParam.ContainsKey(attrib)
				&& attrib != 13 && attrib != 14 && attrib != 15 && attrib != 16
				&& attrib != 19 && attrib != 20 && attrib != 21)
				AParam[attrib] += param;
			else
				AParam[attrib] = param;
		}
		
		public void get_param_mod(ref List<Param_Mod> mods)
		{
			for (byte f = 0; f <= forge_level; f++)
			{
				for (ushort i = 1; i <= getLevel(f); i++)
				{
					_artifact_attribute ai = Global.getTemplate("artifact_attribute", (uint)get_level_attrib(f, i)) as _artifact_attribute;
					if (ai != null)
					{
						// Attributes named spec1 to spec6 expand into three effects from the
						// speciality template. float.Parse throws if an effect parameter is not a
						// number.
						if (ai.name == "spec1" || ai.name == "spec2" || ai.name == "spec3" 
							|| ai.name == "spec4" || ai.name == "spec5" || ai.name == "spec6")
						{
							_speciality sp = Global.getTemplate("speciality", (uint)get_level_param(f, i)) as _speciality;
							if (sp != null)
							{
								mods.Add(new Param_Mod(sp.effect1, float.Parse(sp.effect1_param1)));
								mods.Add(new Param_Mod(sp.effect2, float.Parse(sp.effect2_param2)));
								mods.Add(new Param_Mod(sp.effect3, float.Parse(sp.effect3_param3)));
							}
						}
						else
							mods.Add(new Param_Mod(ai.name, get_level_param(f, i)));
					}
				}
			}
		}
	}
	/////////////////////
	public class BatchForge : _character_batch_forge
	{
		public BatchForge()
			: base()
		{
		}
	    /// <summary>
	    /// Indexes 1 to 3 map to param1 to param3; anything else gives 0.
	    /// </summary>
	    public int getParamLevel(int idx)
	    {
	        switch (idx)
	        {
	            case 1: return param1; 
	            case 2: return param2;
	            case 3: return param3;
	        }
	        return 0;
	    }
	    public string getParamString(byte idx)
	    {
	        int type = -1;
	        int level = -1;
	        switch (idx)
	        {
	            case 1: type = type1; level = param1; break;;
	            case 2: type = type2; level = param2; break;
	            case 3: type = type3; level = param3; break;
	        }
	        // Returns empty when idx is outside 1 to 3, type is not positive or level is negative.
	        if (type <= 0 || level < 0)
	            return string.Empty;
	        Hashtable ht = Global.getTemplates("equipment_forge_param");
	        _equipment_forge_param efg = null;
	        foreach (object o in ht.Values)
	        {
	            efg = (_equipment_forge_param)o;
	            // The stored level is matched against template level + 1.
	            if (efg.param_type == (uint)type && efg.level == (uint)level + 1)
	                break;
	        }
	        if (efg == null)
	            return string.Empty;
	        _equipment_forge_spec efs = Global.getTemplate("equipment_forge_spec", (uint)type) as _equipment_forge_spec;
	        if (efs == null)
	            return string.Empty;
	        // The text comes from the spec's description id, filled with the forge parameter.
	        string desc = __BaseUI.load_str((uint)efs.desc, efg.param);
	        return desc;
	    }
        public Color getParamStringClr(int idx)
        {
            int parampos = getParamLevel(idx);
            // The colour is chosen by tens, so param 23 uses index 2. A value ending in 9 below 40
            // takes the next tier's colour, so 19 uses index 2 and 39 uses index 4.
            Color clr = Equipment._clrForgeLevel[parampos / 10];
            if (parampos / 10 < 4 && ((parampos + 1) % 10) == 0)
                clr = Equipment._clrForgeLevel[parampos / 10 + 1];
            return clr;
        }
	}
}
