/*
 * Shows a post-battle or reward summary window. One of the Set overloads or setBonus stores the
 * message, bonus list and close callback, then makeBars reads the character's current experience
 * and practice, sums the gains and works out the window height. PrepareLoading queues the UI
 * bundles and every bonus icon. Show loads textures, styles and effects, and myVisible stamps
 * m_startTime, applies the bonuses to the character and makes the window visible. Each GUI pass,
 * Phone_OnGUI calls showResult2_phone, which animates the gain bars over one second, draws a
 * scrollable two-column bonus grid and an OK button; drawTooltips maps the grid's "bonusN" tooltip
 * tags back to entries of m_vctBonuses.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using game.net.data;
using game.net.data.CtoS;
using game.net.data.StoC;
using AnimMaps;

/// <summary>
/// Bar animation, bonus layout and character updates all read the shared fields below, so makeBars
/// must run after the bonus list and texts are stored and before the window is drawn.
/// </summary>
public class BattleResultUI : BaseUI
{
	/// <summary>
	/// Window that the OK button re-enables when no OnClose callback is set.
	/// </summary>
	private RootMessenger m_prevUI;

	private GUIStyle bgStyle = new GUIStyle();
	private string m_defenderName = string.Empty;
	private Texture2D texBoard;
	private Texture2D tianfuup;
	/// <summary>
	/// Eleven textures loaded in Show from the first eleven entries of
	/// BattleNormalResultUI.battle_lvl_names.
	/// </summary>
	private Texture2D[] texResults = new Texture2D[11];
	private Texture2D texStar;
	private Texture2D texFrame;
	private Texture2D texFrameGray;
	private Texture2D texMask;
	private Texture2D texMaskGray;
	/// <summary>
	/// Index 0 backs each progress bar and index 1 backs each bonus cell.
	/// </summary>
	private Texture2D[] texShadows = new Texture2D[2];

	private GUIStyle boxStyle = new GUIStyle();
	/// <summary>
	/// Indexed [bar, part]. Row 0 is the experience bar, row 1 the practice bar and row 2 the
	/// reputation bar. Column 0 is the fill strip, column 1 the badge shown when the bar is full,
	/// and column 2 the glow drawn at the fill's tip.
	/// </summary>
	private Texture2D[,] texBars = new Texture2D[3,3];
	private Texture2D iconExp;
	private Texture2D iconSoul;
	private Texture2D texLevelOver;
	private _ButtonStyle btnStar = new _ButtonStyle();
	private _ButtonStyle btnTalisman = new _ButtonStyle();
	private GUIStyle hoverStar = new GUIStyle();
	private GUIStyle hoverTalisman = new GUIStyle();
	private _ButtonStyle btnChest = new _ButtonStyle();
	private _ButtonStyle btnClose = new _ButtonStyle();
	private _ButtonStyle btnUP = new _ButtonStyle();
	private _ButtonStyle Btn_choujiang = new _ButtonStyle();
	private _ButtonStyle Btn_lingqu = new _ButtonStyle();
	private GUIStyle hoverUP = new GUIStyle();
	private GUIStyle textYellow = new GUIStyle();
	private GUIStyle textGreen = new GUIStyle();
	private GUIStyle textYellow2 = new GUIStyle();
	private GUIStyle textGreen2 = new GUIStyle();
	private GUIStyle textBlue = new GUIStyle();

	private _RadioStyle itemStyle = new _RadioStyle();

	/// <summary>
	/// Created once in Show and made visible the first time the experience bar fills.
	/// </summary>
	private AnimEffect levelup_effect;
	/// <summary>
	/// Window height passed to BeginGUI, recomputed by makeBars from the message, bars, bonuses,
	/// title and description.
	/// </summary>
	private float height;

	/// <summary>
	/// Set only when loading starts with the "nocollecting" id; Show then calls myVisible once and
	/// clears it.
	/// </summary>
	private bool m_bShowVisible;
	private bool m_bCampaign;
	private byte m_troopID;
	private int m_iTreasureCount;

	public int m_battleLevel;
	public bool m_bBattleRank;
	public int m_battleRank;

	public List<_Treasure> m_vctBonuses;

	private DateTime m_startTime;

	/// <summary>
	/// Experience before the bonuses are applied. makeBars reads it from the character before
	/// myVisible adds the gains.
	/// </summary>
	private int m_expStart;
	private int m_expGet;
	/// <summary>
	/// Gain capped so that the start value plus this gain never passes m_expRequire. The bar
	/// animates this value, while the label shows the full m_expGet.
	/// </summary>
	private int m_expGetShow;
	private float m_expRequire;
	/// <summary>
	/// Latches on the first full-bar frame so the level-up effect fires only once per makeBars.
	/// </summary>
	private bool m_expLevelUp;
	private int m_expLevel;

	private int m_soulStart;
	private int m_soulGet;
	private int m_soulGetShow;
	private float m_soulRequire;

	private float tianfu_soul;

	private int m_reputationStart;
	private int m_reputationGet;
	private int m_reputationGetShow;
	private float m_reputationRequire;

	/// <summary>
	/// Number of bars (experience and/or practice) and the pixel height of the box that holds them.
	/// </summary>
	private int m_barCount;
	private float m_barHeight;

	/// <summary>
	/// Count of bonus entries that are neither experience nor practice, and the grid height needed
	/// to show them all.
	/// </summary>
	private int m_bonusCount;
	private float m_bonusHeight;

	/// <summary>
	/// Drives the chest hint animation added in Show; Update steps it and Phone_OnGUI draws it
	/// after the window contents.
	/// </summary>
	private AnimMapsMgr m_anim_maps = AnimMapsMgrFactory.create();

	/// <summary>
	/// One-shot flag read by myVisible when the character's gold is negative; myVisible resets it
	/// to false every time it runs.
	/// </summary>
	public bool m_bNotIgnoreGold = false;

	private string mine_ui = string.Empty;
	private string mine_msg = string.Empty;
	private string m_message = string.Empty;
	/// <summary>
	/// -1 until Show adds the chest hint animation, so the animation is added only once across
	/// repeated shows.
	/// </summary>
	private int m_iHintChest = -1;
	/// <summary>
	/// Slot in ScrollControl.infos that keeps the bonus grid's scroll position between GUI passes;
	/// -1 until Start registers it.
	/// </summary>
	private int bonus_scrollid = -1;

	private Texture2D texTitle;
	/// <summary>
	/// When true, Show sets closeTime five seconds ahead and makeBars shrinks the window by 40
	/// pixels.
	/// </summary>
	private bool autoClose;
	/// <summary>
	/// Optional description block. It is null when no description text was given, and makeBars then
	/// adds no height for it.
	/// </summary>
	private ScenarioSection desc = new ScenarioSection();

	public override void Start()
	{
		base.Start();
		// The scroll position has to live outside the GUI pass because immediate-mode GUI code
		// runs from scratch on every frame.
		bonus_scrollid = ScrollControl.RegisterInfo();
	}

	void Update()
	{
		// Advances the frame animations once per frame; drawing happens separately in Phone_OnGUI.
		m_anim_maps.update();
	}

// ----- Phone_BEGIN -----

	private void showResult2_phone()
	{
		ShadowLabel(_rect(8, 20, w, 20), m_message, _textCenter, _clrYellowLight, 20);

		// Time elapsed since myVisible drives the fill ratio as well as the glow rotation and
		// blink.
		var ts = (DateTime.Now - m_startTime);
		float pos = 45.0f;

		// The bar box is skipped entirely when makeBars found no experience or practice bonus.
		if (m_barHeight > 0.0f)
		{
			BeginGroup(_rect(23, 45.0f, w-46, m_barHeight));
			GUI.Label(_rect(0, 0, w-46, m_barHeight), string.Empty, _boxnew10Style);
			// Coordinates inside the group are relative, so pos restarts at zero for the bars.
			pos = 0;

			// Bars fill over one second. For example, 0.25 s after myVisible the ratio is 0.25,
			// and anything past one second is held at 1.
			var ratio = (float)(ts.TotalSeconds / 1.0);
			if (ratio > 1.0f)
			{
				ratio = 1.0f;
			}

			if (m_expGet > 0)
			{
				BeginGroup(_rect(23, pos, 400.0f, 80.0f));
				drawExpBars_phone(ratio, (float)ts.TotalSeconds);
				EndGroup();
				// A second bar sits 35 pixels lower. Without an experience bar, the practice bar
				// takes the top slot.
				pos += 35.0f;
			}
			if (m_soulGet > 0)
			{
				BeginGroup(_rect(23, pos, 400.0f, 80.0f));
				drawSoulBars_phone(ratio, (float)ts.TotalSeconds);
				EndGroup();
			}

			EndGroup();
			// Places the bonus box below the bar box, using the same 20-pixel gap that makeBars
			// added to the height.
			pos = 45.0f + m_barHeight + 20;
		}

		if (m_bonusHeight > 0.0f)
		{
			int every_height = 66;
			// With up to ten bonuses, the viewport shows the whole grid. Beyond ten it is fixed at
			// five rows of 66 pixels (330) and scrolls, which matches the height makeBars
			// reserved.
			int bonus_height = m_bonusCount <= 10 ? (int)m_bonusHeight : 5 * every_height;

			var rect_parent = _rect(23, pos, w - 46, bonus_height);
			var rect_child = _rect(0, 0, w - 66, m_bonusHeight);
			GUI.Label(rect_parent, string.Empty, _boxnew10Style);
			var vp = ScrollControl.infos[bonus_scrollid].scrollpos;
			// The vertical scrollbar appears once there are more than five bonuses. The returned
			// position is written back so scrolling persists across frames.
			vp = GUIHacks.BeginScrollView(rect_parent, vp, rect_child, false, m_bonusCount > 5, new GUIStyle(), _vertScroll1[0]);
			ScrollControl.infos[bonus_scrollid].scrollpos = vp;
			int index = 0;
			int show_index = 0;
			int show_index2 = 0;
			// index counts every entry, so each "bonusN" tooltip tag is the entry's position in
			// m_vctBonuses, as drawTooltips expects. show_index counts grid slots and show_index2
			// counts the cells actually drawn.
			foreach (var bonus in m_vctBonuses)
			{
				// Base treasures take no grid slot but still advance index, which keeps the
				// tooltip tags aligned with the list.
				if (bonus.isBaseTreasure())
				{
					index++;
					continue;
				}
				// Each row is show_index / 2 and is 66 pixels tall. Rows wholly above or below the
				// viewport are skipped but keep their slot. Example: with vp.y = 200, slot 4 is
				// row 2, whose bottom is at 132 + 66 = 198 < 200, so it is not drawn.
				if ((show_index / 2 + 1) * every_height < vp.y || show_index / 2 * every_height > vp.y + bonus_height)
				{
					show_index++;
					index++;
					continue;
				}
				show_index2++;

				// A single bonus is pushed right to x = 90. Otherwise each column is 150 pixels
				// wide, and every second drawn cell is shifted a further 40 pixels right.
				if (m_bonusCount == 1)
				{
					BeginGroup(_rect(90 + 150 * (show_index % 2), 10 + show_index / 2 * 66, 215, 90));
				}
				else
				{
					if (show_index2 % 2 == 0)
					{
						BeginGroup(_rect(18 + 150 * (show_index % 2) + 40, 10 + show_index / 2 * 66, 215, 90));
					}
					else
					{
						BeginGroup(_rect(18 + 150 * (show_index % 2), 10 + show_index / 2 * 66, 215, 90));
					}
				}
				Box(_rect(38, 7, 150, 44), texShadows[1]);
				GUI.Label(_rect(14, 4, 50, 50), string.Empty, _icondiStyle);
				// normalStyle is shared, so its alignment is saved, centred for the icon and
				// restored afterwards.
				var align = normalStyle.alignment;
				normalStyle.alignment = TextAnchor.MiddleCenter;
				GUI.Label(_rect(14, 4, 50, 50), new GUIContent(bonus.texIcon, "bonus"+index), normalStyle);
				normalStyle.alignment = align;
				// The general, gem and amulet kinds show only the name, lowered to the middle of
				// the cell. Equipment adds "x" and strParam[1] below the name, and every other
				// kind adds "+" and strParam[1].
				if (bonus.name == "general" || bonus.name == "gem" || bonus.name == "amulet")
				{
					Label(_rect(80, 19, 150, 23), bonus.strParam[0], _textNLeft, bonus.clr, 20);
				}
				else if (bonus.name == "equipment")
				{
					Label(_rect(80, 9, 150, 23), bonus.strParam[0], _textNLeft, bonus.clr, 20);
					Label(_rect(80, 29, 130, 23), "x"+bonus.strParam[1], _textNLeft, _clrCyan, 20);
				}
				else
				{
					Label(_rect(80, 9, 150, 23), bonus.strParam[0], _textNLeft, bonus.clr, 20);
					Label(_rect(80, 29, 150, 23), "+"+bonus.strParam[1], _textNLeft, _clrCyan, 20);
				}
				EndGroup();

				show_index++;
				index++;
			}
			GUIHacks.EndScrollView();
		}

		// Hides the window first. OnClose takes precedence, and the previous UI is re-enabled only
		// when no callback was given.
		if (_btnOK.Button(true, _rectB(w / 2 - 49 - 2, 58f, 112, 38)))
		{
			Hide();

			if (OnClose != null)
			{
				OnClose();
			}
			else if (m_prevUI != null)
			{
				m_prevUI.ToEnable();
			}
		}
	}

	/// <summary>
	/// Draws the experience bar on the 254-pixel phone strip. Because m_expGetShow is capped, val
	/// rises from m_expStart to at most m_expRequire. With start 80, require 100 and gain 50, the
	/// shown gain is 20, so at ratio 0.5 val is 90 and the fill is 254 * 0.9 ≈ 229 pixels. Reaching
	/// the requirement, or already being at Global.max_level, draws a full bar instead.
	/// </summary>
	private void drawExpBars_phone(float ratio, float ts)
	{
		Box(_rect(2, 12, 296, 36), texShadows[0]);
		GUI.DrawTexture(_rect(5, 14, 38, 38), iconExp);

		var val = m_expStart + m_expGetShow * ratio;
		GUI.Label(_rect(50, 22, 260, 16), string.Empty, boxStyle);
		if (val >= m_expRequire || m_expLevel >= Global.max_level)
		{
			GUI.DrawTexture(_rect(53, 25, 254, 10), texBars[0, 0]);
			if (m_expLevel < Global.max_level)
			{
				GUI.DrawTexture(_rect(108, 18, 92, 24), texBars[0, 1]);
				// m_expLevelUp stops the level-up effect from restarting on every later GUI pass.
				if (!m_expLevelUp)
				{
					m_expLevelUp = true;
					levelup_effect.Visible();
				}
			}
			else
			{
				GUI.DrawTexture(_rect(108, 22, 59, 16), texLevelOver);
			}
		}
		else
		{
			GUI.DrawTexture(_rect(53, 25, 254 * (val / m_expRequire), 10), texBars[0, 0]);

			// Rotates the GUI matrix by 8 degrees per elapsed second around the fill's tip, draws
			// the glow, then rotates back by the same angle so later drawing is not affected.
			GUIUtility.RotateAroundPivot(8 * ts, new Vector2(53 + 254 * (val / m_expRequire), 30));
			GUI.DrawTexture(_rect(53 + 254 * (val / m_expRequire) - 30, 0, 60, 60), texBars[0, 2]);
			GUIUtility.RotateAroundPivot(-8 * ts, new Vector2(53 + 254 * (val / m_expRequire), 30));

			if (m_expGet > 0)
			{
				// The text uses the uncapped m_expGet, so it can show more than the bar grows by.
				OutlinedLabel(_rect(157, 22, 100, 20), "+"+((int)(m_expGet * ratio)).ToString(), _numLeft, _clrWhite, 20);
			}
		}
	}

	/// <summary>
	/// Draws the phone practice bar in one of two modes. While star_tech is below 196, the bar
	/// compares the animated value with m_soulRequire, and its full state offers the army_star
	/// button. From 196 on, it compares current practice with the highest army_star practice found
	/// in the scan, and its full state offers the genius_ui button when any level_star flag is set.
	/// </summary>
	private void drawSoulBars_phone(float ratio, float ts)
	{
		Box(_rect(2, 12, 296, 36), texShadows[0]);
		GUI.DrawTexture(_rect(5, 14, 38, 38), iconSoul);

		GUI.Label(_rect(50, 22, 260, 16), string.Empty, boxStyle);
		var val = m_soulStart + m_soulGetShow * ratio;
		float practice = ((Database._character)Global.character_).practice;
		var army_star_practice = 0f;
		bool shengji=false;
		// Scans the army_star_start templates 1001 to 1004. It records one level_star flag per
		// template and keeps the largest army_star practice value in army_star_practice.
		for (ushort i = 1001; i <= 1004; i++)
		{
			var temp = Global.getTemplate("army_star_start", i) as Database._army_star_start;
			var start_index = temp.start_id;
			var max_index = temp.max_id;
			// Integer division: start 1 and max 50 give 50 / 10 = 5, so the owned value is
			// compared with 50 below.
			var army_star_royalty = (max_index - start_index + 1) / 10;
			var temp_royalty = 0;
			if (temp != null)
			{
				if (Global.character_.armystars.ContainsKey(i))
				{
					temp_royalty = Global.character_.armystars[i];
				}
				// The looked-up id is start plus the owned value, clamped to max. For example,
				// start 100, max 149 and owned 60 give 160, which becomes 149.
				var stat = Global.getTemplate("army_star", (uint)(temp_royalty + start_index > max_index ? max_index : temp_royalty + start_index)) as Database._army_star;
				// level_star is a shared field; a flag is false only when the owned value equals
				// army_star_royalty * 10.
				if (temp_royalty == army_star_royalty * 10)
				{
					level_star[i - 1001] = false;
				}
				else
				{
					level_star[i - 1001] = true;
				}
				army_star_practice = army_star_practice > stat.practice ? army_star_practice : stat.practice;
			}
		}
		if (((Database._character)Global.character_).star_tech < 196)
		{
			Debug.Log("1");
			if (val >= m_soulRequire)
			{
				Debug.Log("1_1");
				GUI.DrawTexture(_rect(53, 25, 254, 10), texBars[1, 0]);
				if (((Database._character)Global.character_).star_tech >= 196)
				{
					GUI.DrawTexture(_rect(108, 22, 59, 16), tianfuup);

				}
				else
				{
					GUI.DrawTexture(_rect(108, 18, 92, 24), texBars[1, 1]);

				}
				// The upgrade button appears only once the army_star UI is unlocked for the
				// character.
				if (Global.character_.checkUI("army_star"))
				{
					// While campaign 57 exists and is unfinished, a guide arrow is shown over the
					// button. The button rect is local to the current group, so _rcCur's x and y
					// are added before the rect is passed to the root UI.
					if (Global.character_.campaigns_.ContainsKey(57) && !Global.character_.campaigns_[57].finished)
					{
						var draw_rect = _rect(300, 0, 60, 60);
						draw_rect.x += _rcCur.x;
						draw_rect.y += _rcCur.y;

						BaseUI.GetRootUI().GetComponent<RootUI>().ShowDrawArea(draw_rect, load_str(21232), ArrowFace.UP);
					}

					// A click opens the army_star screen, queues OnClose on the root UI instead of
					// calling it here, and then hides this window.
					if (btnUP.Button(true, _rect(300, 0, 60, 60)))
					{
						MainUI._army_star();
						if (OnClose != null)
						{
							BaseUI.GetRootUI().add_UIFunc(OnClose, true);
						}
						Hide();
					}
					// Triangle wave with a 2-second period: ts 0 gives 1, 0.5 gives 0.5, 1 gives
					// 0, 1.5 gives 0.5 and 2 gives 1 again. It becomes the alpha of the glow
					// overlay, and backgroundColor is reset to white so later controls are not
					// faded.
					var c = ts - (int)(ts / 2.0f) * 2 - 1.0f;
					if (c < 0)
					{
						c = -c;
					}
					GUI.backgroundColor = new Color(1.0f, 1.0f, 1.0f, c);
					GUI.Label(_rect(300, 0, 60, 60), string.Empty, hoverUP);
					GUI.backgroundColor = Color.white;
				}


			}
			else
			{
				Debug.Log("1_2");
				GUI.DrawTexture(_rect(53, 25, 254 * (val / m_soulRequire), 10), texBars[1, 0]);
				GUI.DrawTexture(_rect(53 + 254 * (val / m_soulRequire) - 30, 0, 60, 60), texBars[1, 2]);

				if (m_soulGet > 0)
				{
					OutlinedLabel(_rect(157, 22, 100, 20), "+" + ((int)(m_soulGet * ratio)).ToString(), _numLeft, _clrWhite, 20);

				}
			}
		}
		else
		{
			Debug.Log("2");
			// The bar is full when current practice meets the largest requirement found in the
			// scan.
			if (practice >= army_star_practice)
			{
				// shengji becomes true if any of the four templates has its level_star flag set.
				for (int i = 0; i < 4; i++)
				{
					if (level_star[i])
					{
						shengji=true;
						break;
					}
				}
				Debug.Log("2_1");
				GUI.DrawTexture(_rect(53, 25, 254, 10), texBars[1, 0]);
				if (shengji)
				{

					GUI.DrawTexture(_rect(108, 22, 59, 16), tianfuup);
					if (Global.character_.checkUI("genius_ui"))
					{
						if (btnUP.Button(true, _rect(310, 0, 60, 60)))
						{
							MainUI._genius_ui();
							if (OnClose != null)
							{
								BaseUI.GetRootUI().add_UIFunc(OnClose, true);
							}
							Hide();
						}
						var c = ts - (int)(ts / 2.0f) * 2 - 1.0f;
						if (c < 0)
						{
							c = -c;
						}
						GUI.backgroundColor = new Color(1.0f, 1.0f, 1.0f, c);
						GUI.Label(_rect(310, 0, 60, 60), string.Empty, hoverUP);
						GUI.backgroundColor = Color.white;
					}
				}
			}
			else
			{
				Debug.Log("2_2");
				// The fill uses the character's current practice rather than the animated value,
				// so the bar does not grow, but the label still counts up by ratio.
				GUI.DrawTexture(_rect(53, 25, 254 * (practice / army_star_practice), 10), texBars[1, 0]);
				GUI.DrawTexture(_rect(53 + 254 * (practice / army_star_practice) - 30, 0, 60, 60), texBars[1, 2]);

				if (m_soulGet > 0)
				{
					OutlinedLabel(_rect(157, 22, 100, 20), "+" + ((int)(m_soulGet * ratio)).ToString(), _numLeft, _clrWhite, 20);

				}
			}
		}

	}
// ----- Phone_END -----

// ----- WIN_BEGIN -----

	public override void drawTooltips(string tip)
	{
		// Tags look like "bonus3". The number is parsed back into an index of m_vctBonuses,
		// matching the index counter in showResult2_phone.
		if (tip.Contains("bonus"))
		{
			var i = int.Parse(tip.Replace("bonus", string.Empty));
			m_vctBonuses[i].PrepTooltip();
		}
	}

	/// <summary>
	/// Desktop counterpart of drawExpBars_phone, with a 190-pixel strip and a smaller icon. The
	/// capping, the level-up latch and the rotating glow work the same way.
	/// </summary>
	private void drawExpBars(float ratio, float ts)
	{
		Box(_rect(2, 12, 296, 36), texShadows[0]);
		GUI.DrawTexture(_rect(5, 14, 29, 29), iconExp);

		var val = m_expStart + m_expGetShow * ratio;
		GUI.Label(_rect(50, 22, 196, 16), string.Empty, boxStyle);
		if (val >= m_expRequire || m_expLevel >= Global.max_level)
		{
			GUI.DrawTexture(_rect(53, 25, 190, 10), texBars[0, 0]);
			if (m_expLevel < Global.max_level)
			{
				GUI.DrawTexture(_rect(108, 22, 59, 16), texBars[0, 1]);
				if (!m_expLevelUp)
				{
					m_expLevelUp = true;
					levelup_effect.Visible();
				}
			}
			else
			{
				GUI.DrawTexture(_rect(108, 22, 59, 16), texLevelOver);
			}
		}
		else
		{
			GUI.DrawTexture(_rect(53, 25, 190 * (val / m_expRequire), 10), texBars[0, 0]);

			GUIUtility.RotateAroundPivot(8 * ts, new Vector2(53 + 190 * (val / m_expRequire), 30));
			GUI.DrawTexture(_rect(53 + 190 * (val / m_expRequire) - 30, 0, 60, 60), texBars[0, 2]);
			GUIUtility.RotateAroundPivot(-8 * ts, new Vector2(53 + 190 * (val / m_expRequire), 30));

			if (m_expGet > 0)
			{
				OutlinedLabel(_rect(93, 22, 100, 16), "+"+((int)(m_expGet * ratio)).ToString(), _numLeft, _clrWhite);
			}
		}
	}

	/// <summary>
	/// Desktop counterpart of drawSoulBars_phone, with a 190-pixel strip and a 29-pixel button.
	/// Here the glow on a partial bar also rotates, and shengji is computed before the practice
	/// comparison.
	/// </summary>
	private void drawSoulBars(float ratio, float ts)
	{
		Box(_rect(2, 12, 296, 36), texShadows[0]);
		GUI.DrawTexture(_rect(5, 14, 29, 29), iconSoul);

		GUI.Label(_rect(50, 22, 196, 16), string.Empty, boxStyle);
		var val = m_soulStart + m_soulGetShow * ratio;
		float practice = ((Database._character)Global.character_).practice;
		var army_star_practice = 0f;
		bool shengji=false;

		// Same template scan as the phone version. It must run before the star_tech branch because
		// level_star and army_star_practice feed that branch.
		for (ushort i = 1001; i <= 1004; i++)
		{
			var temp = Global.getTemplate("army_star_start", i) as Database._army_star_start;
			var start_index = temp.start_id;
			var max_index = temp.max_id;
			var army_star_royalty = (max_index - start_index + 1) / 10;
			var temp_royalty = 0;
			if (temp != null)
			{
				if (Global.character_.armystars.ContainsKey(i))
				{
					temp_royalty = Global.character_.armystars[i];
				}
				var stat = Global.getTemplate("army_star", (uint)(temp_royalty + start_index > max_index ? max_index : temp_royalty + start_index)) as Database._army_star;
				if (temp_royalty == army_star_royalty * 10)
				{
					level_star[i - 1001] = false;
				}
				else
				{
					level_star[i - 1001] = true;
				}
				army_star_practice = army_star_practice > stat.practice ? army_star_practice : stat.practice;
			}
		}
		if (((Database._character)Global.character_).star_tech < 196)
		{
			if (val >= m_soulRequire)
			{
				GUI.DrawTexture(_rect(53, 25, 190, 10), texBars[1, 0]);
				if (((Database._character)Global.character_).star_tech >= 196)
				{
					GUI.DrawTexture(_rect(108, 22, 59, 16), tianfuup);
				
				}
				else
				{
					GUI.DrawTexture(_rect(108, 22, 59, 16), texBars[1, 1]);

				}
				if (Global.character_.checkUI("army_star"))
				{
					if (Global.character_.campaigns_.ContainsKey(57) && !Global.character_.campaigns_[57].finished)
					{
						var draw_rect = _rect(258, 14, 29, 29);
						draw_rect.x += _rcCur.x;
						draw_rect.y += _rcCur.y;

						BaseUI.GetRootUI().GetComponent<RootUI>().ShowDrawArea(draw_rect, load_str(21232), ArrowFace.UP);
					}

					if (btnUP.Button(true, _rect(258, 14, 29, 29)))
					{
						MainUI._army_star();
						if (OnClose != null)
						{
							BaseUI.GetRootUI().add_UIFunc(OnClose, true);
						}
						Hide();
					}
					var c = ts - (int)(ts / 2.0f) * 2 - 1.0f;
					if (c < 0)
					{
						c = -c;
					}
					GUI.backgroundColor = new Color(1.0f, 1.0f, 1.0f, c);
					GUI.Label(_rect(255, 11, 35, 35), string.Empty, hoverUP);
					GUI.backgroundColor = Color.white;
				}


			}
			else
			{
				GUI.DrawTexture(_rect(53, 25, 190 * (val / m_soulRequire), 10), texBars[1, 0]);
				GUIUtility.RotateAroundPivot(8 * ts, new Vector2(53 + 190 * (val / m_soulRequire), 30));
				GUI.DrawTexture(_rect(53 + 190 * (val / m_soulRequire) - 30, 0, 60, 60), texBars[1, 2]);
				GUIUtility.RotateAroundPivot(-8 * ts, new Vector2(53 + 190 * (val / m_soulRequire), 30));

				if (m_soulGet > 0)
				{
					OutlinedLabel(_rect(93, 22, 100, 16), "+"+((int)(m_soulGet * ratio)).ToString(), _numLeft, _clrWhite);

				}
			}
		}
		else
		{
			for (int i = 0; i < 4; i++)
			{
				if (level_star[i])
				{
					shengji=true;
					break;
				}
			}
			if (practice >= army_star_practice)
			{
				GUI.DrawTexture(_rect(53, 25, 190, 10), texBars[1, 0]);
				if (shengji)
				{
					GUI.DrawTexture(_rect(108, 22, 59, 16), tianfuup);
					if (Global.character_.checkUI("genius_ui"))
					{
						if (btnUP.Button(true, _rect(258, 14, 29, 29)))
						{
							MainUI._genius_ui();
							if (OnClose != null)
							{
								BaseUI.GetRootUI().add_UIFunc(OnClose, true);
							}
							Hide();
						}
						var c = ts - (int)(ts / 2.0f) * 2 - 1.0f;
						if (c < 0)
						{
							c = -c;
						}
						GUI.backgroundColor = new Color(1.0f, 1.0f, 1.0f, c);
						GUI.Label(_rect(255, 11, 35, 35), string.Empty, hoverUP);
						GUI.backgroundColor = Color.white;
					}
				}

			}
			else
			{
				// Partial bar drawn from current practice over the largest requirement, with the
				// glow rotating around the tip like on the other bars.
				GUI.DrawTexture(_rect(53, 25, 190 * (practice / army_star_practice), 10), texBars[1, 0]);
				GUIUtility.RotateAroundPivot(8 * ts, new Vector2(53 + 190 * (practice / army_star_practice), 30));
				GUI.DrawTexture(_rect(53 + 190 * (practice / army_star_practice) - 30, 0, 60, 60), texBars[1, 2]);
				GUIUtility.RotateAroundPivot(-8 * ts, new Vector2(53 + 190 * (practice / army_star_practice), 30));

				if (m_soulGet > 0)
				{
					OutlinedLabel(_rect(93, 22, 100, 16), "+"+((int)(m_soulGet * ratio)).ToString(), _numLeft, _clrWhite);

				}
			}
		}

	}

	/// <summary>
	/// Draws the reputation bar on a 170-pixel strip, using m_reputationStart plus
	/// m_reputationGetShow scaled by ratio.
	/// </summary>
	private void drawReputationBars(float ratio, float ts)
	{
		GUI.Label(_rect(0, 20, 220, 26), string.Empty, _barStyle);
		GUI.DrawTexture(_rect(12, 22, 23, 23), _iconReputation);

		GUI.Label(_rect(37, 26, 176, 14), string.Empty, boxStyle);
		var val = m_reputationStart + m_reputationGetShow * ratio;
		// A full bar adds the badge. Once general_talisman is unlocked, it also shows a blinking
		// button that opens that screen through the MainUI found under the current UI, queues
		// OnClose and hides this window.
		if (val >= m_reputationRequire)
		{
			GUI.DrawTexture(_rect(40, 29, 170, 8), texBars[2, 0]);
			GUI.DrawTexture(_rect(95, 25, 59, 16), texBars[2, 1]);
			if (Global.character_.checkUI("general_talisman"))
			{
				if (btnUP.Button(true, _rect(230, 10, 29, 29)))
				{
					((MainUI)BaseAsset.lds.GetCurUI().GetComponentInChildren<MainUI>())._general_talisman();
					if (OnClose != null)
					{
						BaseUI.GetRootUI().add_UIFunc(OnClose, true);
					}
					Hide();
				}
				var c = ts - (int)(ts / 2.0f) * 2 - 1.0f;
				if (c < 0)
				{
					c = -c;
				}
				GUI.backgroundColor = new Color(1.0f, 1.0f, 1.0f, c);
				GUI.Label(_rect(230, 10, 29, 29), string.Empty, hoverUP);
				GUI.backgroundColor = Color.white;
			}
		}
		else
		{
			// Fraction of the requirement reached. For example, val 45 of 60 gives 0.75 and a
			// 127.5-pixel fill.
			var ratio2 = val / m_reputationRequire;
			GUI.DrawTexture(_rect(40, 29, 170 * ratio2, 8), texBars[2, 0]);

			GUIUtility.RotateAroundPivot(8 * ts, new Vector2(40 + 170 * ratio2, 33));
			GUI.DrawTexture(_rect(40 + 170 * ratio2 - 30, 3, 60, 60), texBars[2, 2]);
			GUIUtility.RotateAroundPivot(-8 * ts, new Vector2(40 + 170 * ratio2, 33));

			if (m_reputationGet > 0)
			{
				OutlinedLabel(_rect(80, 25, 100, 16), "+"+((int)(m_reputationGet * ratio)).ToString(), _numLeft, _clrWhite);
			}
		}
	}

// ----- WIN_END -----

	public override void PrepareLoading(string id)
	{
		// m_vctBonuses must already be assigned when this runs, otherwise its icons are not
		// queued.
		AddAsset("ui_battleresult");
		AddAsset("ui_battle");
		AddAsset("ui_effect");
		if (m_vctBonuses != null)
		{
			foreach (var bonus in m_vctBonuses)
			{
				AddAsset(bonus.getIconName(), false);
			}
		}
		CollectingStart(false);
		// Only the "nocollecting" id from MyLoading makes Show call myVisible; setBonus passes an
		// empty id.
		m_bShowVisible = (id == "nocollecting") ? true : false;
	}

	/// <summary>
	/// Loading path that ends with the window showing itself. It calls Visible_sub on the loading
	/// object, disables all UI, then loads with the "nocollecting" id so that Show calls myVisible.
	/// </summary>
	public void MyLoading()
	{
		BaseAsset.lds.Visible_sub();
		DisableAll();
		
		PrepareLoading("nocollecting");
		StartLoading();
	}

	protected override void Show()
	{
		// Clearing the flag matters because myVisible applies the bonuses to the character, and a
		// second call would add them again.
		if (m_bShowVisible)
		{
			myVisible();
			BaseAsset.lds.Hide();
			Enable();
			m_bShowVisible = false;
		}
		Debug.Log("0------");
		if (m_vctBonuses != null)
		{
			Debug.Log("m_vctBonuses------" + m_vctBonuses.Count);
			foreach (var bonus in m_vctBonuses)
			{
				// Assigns icons only to bonuses that lack one, using the assets queued in
				// PrepareLoading.
				if (bonus.texIcon == null)
				{
					bonus.setTexIcon(LoadTexture(bonus.getIconName()));
				}
			}
		}
		Debug.Log("ui_battleresult------");
		var was = BaseAsset.was.GetAsset("ui_battleresult");
		var was2 = BaseAsset.was.GetAsset("ui_battle");
		tianfuup = was.Load("ui_leveupzi4") as Texture2D;
		bgStyle.normal.background = was.Load("ui_di") as Texture2D;
		bgStyle.border = new RectOffset(30, 40, 30, 30);
		texBoard = was.Load("ui_fankui_di3") as Texture2D;
		// Takes eleven textures from the ui_battle bundle, one for each battle_lvl_names entry
		// from index 0 to 10.
		for (int i = 0; i < 11; ++i)
		{
			texResults[i] = was2.Load(BattleNormalResultUI.battle_lvl_names[i]) as Texture2D;
		}
		texStar = was.Load("ui_pinfen_star3") as Texture2D;
		texFrame = was.Load("ui_bar1") as Texture2D;
		texFrameGray = was.Load("ui_fankui_di6") as Texture2D;
		texMask = was.Load("ui_fankui_di2") as Texture2D;
		texMaskGray = was.Load("ui_fankui_di5") as Texture2D;
		boxStyle.normal.background = was.Load("ui_bar2") as Texture2D;
		boxStyle.border = new RectOffset(10, 10, 5, 5);
		texBars[0, 0] = was.Load("ui_tiao1") as Texture2D;
		texBars[0, 1] = was.Load("ui_leveupzi1") as Texture2D;
		texBars[0, 2] = was.Load("ui_lights1") as Texture2D;
		texBars[1, 0] = was.Load("ui_tiao2") as Texture2D;
		texBars[1, 1] = was.Load("ui_leveupzi2") as Texture2D;
		texBars[1, 2] = was.Load("ui_lights2") as Texture2D;
		texBars[2, 0] = was.Load("ui_tiao3") as Texture2D;
		texBars[2, 1] = was.Load("ui_leveupzi3") as Texture2D;
		texBars[2, 2] = was.Load("ui_lights3") as Texture2D;
		texLevelOver = was.Load("ui_zi6") as Texture2D;
		texShadows[0] = was.Load("ui_shadowbar1") as Texture2D;
		texShadows[1] = was.Load("ui_shadowbar2") as Texture2D;
		iconExp = was.Load("ui_exp_min") as Texture2D;
		iconSoul = was.Load("ui_zhanhun_min") as Texture2D;

		btnTalisman.make(was, "button_fankui_fabao", false);
		btnStar.make(was, "button_fankui_xingling", false);
		hoverStar.normal.background = was.Load("button_fankui_xingling_hover") as Texture2D;
		hoverTalisman.normal.background = was.Load("button_fankui_fabao_hover") as Texture2D;
		btnChest.make(was, "button_fankui_choujiang", false);
		btnClose.make(was, "button_fankui_guanbi", false);
		btnUP.make(was, "button_lvup", false);
		hoverUP.normal.background = was.Load("button_lvup_light") as Texture2D;
		Btn_choujiang.make(was, "button_choujiang");
		Btn_lingqu.make(was, "button_lingqu");

		textYellow.normal.textColor = new Color(1.0f, 1.0f, 0.8f, 1.0f);
		textYellow.fontSize = 16;
		textYellow.fontStyle = FontStyle.Bold;
		textGreen.normal.textColor = new Color(0.6f, 1.0f, 0.0f, 1.0f);
		textGreen.fontSize = 16;
		textGreen.fontStyle = FontStyle.Bold;
		textYellow2.normal.textColor = new Color(1.0f, 1.0f, 0.8f, 1.0f);
		textYellow2.fontStyle = FontStyle.Bold;
		textGreen2.normal.textColor = new Color(0.6f, 1.0f, 0.0f, 1.0f);
		textGreen2.font = ArialFont;
		textBlue.normal.textColor = new Color(0.8f, 1.0f, 1.0f, 1.0f);
	
		itemStyle = BaseUI._labelRadio;
		itemStyle.selectStyle.alignment = TextAnchor.MiddleCenter;
		itemStyle.selectStyle.normal.textColor = new Color(1.0f, 1.0f, 0.8f, 1.0f);
		itemStyle.selectStyle.hover.textColor = new Color(1.0f, 1.0f, 0.8f, 1.0f);
		itemStyle.normalStyle.alignment = TextAnchor.MiddleCenter;
		itemStyle.normalStyle.normal.textColor = new Color(1.0f, 1.0f, 0.8f, 1.0f);
		itemStyle.selectedStyle.alignment = TextAnchor.MiddleCenter;
		itemStyle.selectedStyle.normal.textColor = new Color(1.0f, 1.0f, 0.8f, 1.0f);

		// The hint plays at a fixed rect, and only while _chest_first_check returns true.
		if (m_iHintChest == -1)
		{
			m_iHintChest = m_anim_maps.Add(was, "button_fankui_choujiang_lights", 1, 0.06, new Rect(503, 272, 64, 64), _chest_first_check, null, false, 0.3f);
		}

		var effect = BaseAsset.was.GetAsset("ui_effect");
		// The effect component is added to the GameObject once and reused on later shows.
		if (levelup_effect == null)
		{
			levelup_effect = gameObject.AddComponent<AnimEffect>();
			levelup_effect.MyLoading(effect, "ui_effect1_di", "ui_effect1");
		}

		// Target time for the automatic close, five seconds after this Show call.
		if (autoClose)
		{
			closeTime = DateTime.Now.AddSeconds(5);
		}
	}

	/// <summary>
	/// Returns true only when treasures remain, the chest tooltip is not showing and the left mouse
	/// button is up.
	/// </summary>
	private bool _chest_first_check()
	{
		if (m_iTreasureCount <= 0 || lastTooltip == "chest" || Input.GetMouseButton(0))
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// The Set overloads reset both rank fields, so call this after Set.
	/// </summary>
	public void setBattleRank(int battle_rank)
	{
		m_bBattleRank = true;
		m_battleRank = battle_rank;
	}

	/// <summary>
	/// The Set overloads clear m_bCampaign, so call this after them.
	/// </summary>
	public void setCampaign(byte troopID)
	{
		m_troopID = troopID;
		m_bCampaign = true;
	}

	/// <summary>
	/// Prepares everything the draw code reads: start values and requirements from the character,
	/// summed gains, bar and bonus counts, capped display gains and the total window height. It
	/// must run after the bonuses, mine_msg, texTitle, texSize, desc and autoClose are set, and
	/// before myVisible adds the gains to the character.
	/// </summary>
	private void makeBars()
	{
		// Builds the reputation list only once. Every artifact template with canbuy == 1 adds its
		// reputation, and the list is sorted ascending.
		if (m_reputationList == null)
		{
			m_reputationList = new List<int>();
			var templates = Global.getTemplates("artifact_template");
			foreach (DictionaryEntry it in templates)
			{
				var value = (Database._artifact_template)it.Value;
				if (value.canbuy == 1)
				{
					m_reputationList.Add((it.Value as Database._artifact_template).reputation);
				}
			}
			m_reputationList.Sort((_a, _b) =>
				{
					return _a.CompareTo(_b);
				});
		}

		m_expStart = ((Database._character)Global.character_).experience;
		m_soulStart = ((Database._character)Global.character_).practice;

		m_expGet = 0;
		m_soulGet = 0;

		m_expLevelUp = false;
		m_expRequire = Global.character_.getExpRequire();
		m_expLevel = ((Database._character)Global.character_).level;
		m_soulRequire = Global.character_.NextStarTechPractice;

		// The chained assignment zeroes both tianfu_soul and m_barCount.
		tianfu_soul = m_barCount = 0;
		m_bonusCount = 0;

		// A non-empty mine message needs 50 more base pixels for its extra text.
		if (mine_msg != string.Empty)
		{
			height = 160.0f;
		}
		else
		{
			height = 110.0f;
		}

		if (m_vctBonuses != null)
		{
			foreach (var bonus in m_vctBonuses)
			{
				if (bonus.name == "experience")
				{
					// Only the first experience entry adds a bar; later ones just add to the
					// total. The amount comes from param[1].
					if (m_expGet == 0)
					{
						m_barCount++;
					}
					m_expGet += bonus.param[1];
				}
				else if (bonus.name == "practice")
				{
					if (m_soulGet == 0)
					{
						m_barCount++;
					}
					m_soulGet += bonus.param[1];
				}
				else
				{
					m_bonusCount++;
				}
			}
		}

		// Caps the animated gain at what remains to the next level. For example, start 80, require
		// 100 and gain 50 give 20, while a gain of 10 stays 10.
		if (m_expGet > m_expRequire - m_expStart)
		{
			m_expGetShow = (int)(m_expRequire - m_expStart);
		}
		else
		{
			m_expGetShow = m_expGet;
		}
		if (m_soulGet > m_soulRequire - m_soulStart)
		{
			m_soulGetShow = (int)(m_soulRequire - m_soulStart);
		}
		else
		{
			m_soulGetShow = m_soulGet;
		}
		// If practice already exceeds the requirement, the remaining amount is negative (120
		// against 100 gives -20), so it is clamped to 0.
		if (m_soulGetShow < 0)
		{
			m_soulGetShow = 0;
		}

		if (m_barCount > 0)
		{
			m_barHeight = 30.0f;
			// 30 pixels of padding, plus 30 per bar and 10 between bars. Two bars give 100 and one
			// bar gives 60.
			m_barHeight += m_barCount * 30 + (m_barCount - 1) * 10;
		}
		else
		{
			m_barHeight = 0.0f;
		}

		if (m_bonusCount > 0)
		{
			m_bonusHeight = 30.0f;
			// Two bonuses per row, with 50 pixels per row, 16 between rows and 30 of padding. Five
			// bonuses make three rows: 30 + 150 + 32 = 212.
			m_bonusHeight += (float)(Math.Ceiling(m_bonusCount / 2.0f) * 50 + (Math.Ceiling(m_bonusCount / 2.0f) - 1) * 16);
		}
		else
		{
			m_bonusHeight = 0.0f;
		}

		// This is the same 20-pixel gap that showResult2_phone leaves between the two boxes.
		if (m_barHeight > 0.0f && m_bonusHeight > 0.0f)
		{
			height += 20.0f;
		}
		// Above ten bonuses, only the 330-pixel scrolling viewport counts toward the height.
		if (m_bonusCount <= 10)
		{
			height += m_barHeight + m_bonusHeight;
		}
		else
		{
			height += m_barHeight + 5 * 66;
		}
		// A title adds its supplied height; texSize is zero when no title was given.
		if (texTitle != null)
		{
			height += texSize.y;
		}
		if (desc != null)
		{
			height += desc.height;
		}
		if (autoClose)
		{
			height -= 40;
		}
	}

	/// <summary>
	/// Shows bonuses with no title, description or auto close, keeping the message, callback and
	/// previous UI from any earlier Set. Loading starts with an empty id, so Show does not call
	/// myVisible here.
	/// </summary>
	public void setBonus(List<_Treasure> vctBonuses)
	{
		m_vctBonuses = vctBonuses;
		texTitle = null;
		desc = null;
		texSize = Vector2.zero;
		autoClose = false;
		makeBars();
		PrepareLoading("");
		StartLoading();
	}

	/// <summary>
	/// Converts network Treasure entries to _Treasure. A null list stays null, and then no bonuses
	/// are drawn or applied.
	/// </summary>
	public void Set(string msg, List<Treasure> bonuses, delegate_OnClose onClose)
	{
		List<_Treasure> vctBonuses = null;
		if (bonuses != null)
		{
			vctBonuses = new List<_Treasure>();
			foreach (var it in bonuses)
			{
				var bonus = new _Treasure();
				bonus.make(it);
				vctBonuses.Add(bonus);
			}
		}

		// This form has no previous UI, defender, level or treasure count.
		Set(null, string.Empty, msg, 0, 0, vctBonuses, onClose);
	}

	/// <summary>
	/// Stores the battle result, an optional title texture whose height is _size.y, a description
	/// laid out at width 280, and the auto-close flag, then recomputes the layout. Rank and
	/// campaign state are reset, and an empty message is replaced by a stock text.
	/// </summary>
	public void Set(RootMessenger prevUI,
		string defenderName, string msg, int lvl, int iTreasureCount,
		List<_Treasure> vctBonuses, delegate_OnClose onClose,
		Texture2D _tex, string _str, Vector2 _size, bool _autoClose)
	{
		m_prevUI = prevUI;

		m_bCampaign = false;
		m_defenderName = defenderName;
		m_battleLevel = lvl;
		m_bBattleRank = false;
		m_battleRank = 0;
		m_iTreasureCount = iTreasureCount;
		OnClose = onClose;

		m_vctBonuses = vctBonuses;

		m_message = msg;
		mine_ui = string.Empty;
		mine_msg = string.Empty;
		if (msg == string.Empty)
		{
			m_message = BaseUI.load_str(20085);
		}

		texTitle = _tex;
		texSize = _size;
		if (_str != string.Empty)
		{
			desc = new ScenarioSection();
			desc.setParams(280);
			desc.makes_string(_str, _textNLeft);
		}
		else
		{
			desc = null;
		}
		autoClose = _autoClose;
		makeBars();
	}

	/// <summary>
	/// Plain form with no title, description or auto close.
	/// </summary>
	public void Set(RootMessenger prevUI,
		string defenderName, string msg, int lvl, int iTreasureCount,
		List<_Treasure> vctBonuses, delegate_OnClose onClose)
	{
		Set(prevUI, defenderName, msg, lvl, iTreasureCount, vctBonuses, onClose, null, string.Empty, Vector2.zero, false);
	}

	/// <summary>
	/// Tower variant. It builds the floor line into myss and the gain and loss lines into ss1 and
	/// ss2, based on the character's finished boss count and lottery rank, then recomputes the
	/// layout with the taller base height that a mine message needs.
	/// </summary>
	public void Set(RootMessenger prevUI,
		string defenderName, string msg, int lvl, int iTreasureCount,
		List<_Treasure> vctBonuses, delegate_OnClose onClose, string mineUI, int floor, int level)
	{
		texTitle = null;
		desc = null;
		texSize = Vector2.zero;
		autoClose = false;

		m_prevUI = prevUI;

		m_bCampaign = false;
		m_defenderName = defenderName;
		m_battleLevel = lvl;
		m_bBattleRank = false;
		m_battleRank = 0;
		m_iTreasureCount = iTreasureCount;
		OnClose = onClose;

		m_vctBonuses = vctBonuses;

		m_message = msg;
		string format = string.Empty;
		var boss_num = (int)Global.character_.skytower.finished_boss_num;
		string format_get = string.Empty;
		string format_lose = string.Empty;
		// With no finished boss, any floor from 1 up, including 10, takes this branch. The
		// floor-10 text therefore appears only when a boss is finished, and only this branch
		// leaves mine_msg empty.
		if (boss_num == 0 && floor >= 1)
		{
			format = string.Format(load_str(21033), level, floor);
			mine_msg = string.Empty;
		}
		else if (floor == 10)
		{
			format = string.Format(load_str(21032), level);
			// A boss count of 2 uses a fixed name text; any other count picks the text at 403 +
			// count.
			if (boss_num == 2)
			{
				mine_msg = string.Format(load_str(21034), load_str(21035), load_str(403 + Global.character_.skytower.lottery_rank));
				format_get = string.Format(load_str(21063), load_str(21035));
				format_lose = string.Format(load_str(21064), load_str(403 + Global.character_.skytower.lottery_rank));
			}
			else
			{
				mine_msg = string.Format(load_str(21034), load_str((uint)(403 + boss_num)), load_str(403 + Global.character_.skytower.lottery_rank));
				format_get = string.Format(load_str(21063), load_str((uint)(403 + boss_num)));
				format_lose = string.Format(load_str(21064), load_str(403 + Global.character_.skytower.lottery_rank));
			}
		}
		else
		{
			format = string.Format(load_str(21031), level, floor);
			if (boss_num == 2)
			{
				mine_msg = string.Format(load_str(21034), load_str(21035), load_str(403 + Global.character_.skytower.lottery_rank));
				format_get = string.Format(load_str(21063), load_str(21035));
				format_lose = string.Format(load_str(21064), load_str(403 + Global.character_.skytower.lottery_rank));
			}
			else
			{
				mine_msg = string.Format(load_str(21034), load_str((uint)(403 + boss_num)), load_str(403 + Global.character_.skytower.lottery_rank));
				format_get = string.Format(load_str(21063), load_str((uint)(403 + boss_num)));
				format_lose = string.Format(load_str(21064), load_str(403 + Global.character_.skytower.lottery_rank));
			}
		}



		mine_ui = mineUI;

		myss.font_size = 16;
		myss.makes_string(format, _textLeft);

		ss1.font_size = _fontSize;
		ss1.makes_string(format_get, _textLeft);

		ss2.font_size = _fontSize;
		ss2.makes_string(format_lose, _textLeft);

		// makeBars runs last because it reads mine_msg for the base height.
		makeBars();
	}

	ScenarioSection myss = new ScenarioSection();//天界结算文本
	/// <summary>
	/// Hold the gain and loss lines built by the tower Set variant.
	/// </summary>
	ScenarioSection ss1 = new ScenarioSection();
	ScenarioSection ss2 = new ScenarioSection();
	/// <summary>
	/// Starts the result display. Restarting m_startTime makes every bar animate from its start
	/// value, and the bonuses are applied to the character here, so this must run only once per
	/// result.
	/// </summary>
	public void myVisible()
	{
		m_startTime = DateTime.Now;
		Visible();
		Enable();

		if (m_vctBonuses != null)
		{
			// When gold is negative, gold bonuses are dropped unless m_bNotIgnoreGold was set.
			// With the flag set, the gold is added at once and bAdd is cleared so the apply loop
			// below skips it.
			if (((Database._character)Global.character_).gold < 0)
			{
				var remove_list = new List<_Treasure>();
				foreach (var bonus in m_vctBonuses)
				{
					if (bonus.name == "gold")
					{
						if (!m_bNotIgnoreGold)
						{
							remove_list.Add(bonus);
						}
						else if (((Database._character)Global.character_).gold < 0)
						{
							((Database._character)Global.character_).gold += bonus.param[1];
							bonus.bAdd = false;
						}
					}
				}
				// Removal happens after the scan because removing from a List during foreach
				// throws.
				foreach (var bonus in remove_list)
				{
					m_vctBonuses.Remove(bonus);
				}
			}
			m_bNotIgnoreGold = false;

			foreach (var bonus in m_vctBonuses)
			{
				// Only positive amounts get a state bubble and are applied; entries with bAdd
				// cleared were handled earlier.
				if (bonus.param[1] > 0)
				{
					drawStateBubble(bonus.name + bonus.param[1]);
					if (bonus.bAdd)
					{
						var treasure_type = Global.getTreasureTypeTemplate((uint)bonus.type);
						if (treasure_type.type == 2)//material_type
						{
							// Material bonuses combine type and id into one key. For example, type
							// 3 and id 5 give 3 << 8 | 5 = 773.
							var material_id = (bonus.type << 8 | bonus.param[0]);
							Global.character_.addParam("material", material_id, bonus.param[1]);
						}
						else
						{
							Global.character_.addParam(bonus.name, bonus.param[0], bonus.param[1]);

						}
					}
				}

				// A general bonus passes its id through _general_get_id and queues GeneralGet on
				// the root UI.
				if (bonus.name == "general")
				{
					_general_get_id = bonus.param[0];
					BaseUI.GetRootUI().add_UIFunc(GeneralGet);
				}
			}

		}

		// A positive treasure count is copied to the character as a byte and resets the
		// character's treasure filter state.
		if (m_iTreasureCount > 0)
		{
			((Database._character)Global.character_).treasure_count = (byte)m_iTreasureCount;
			((Database._character)Global.character_).treasure_filter_count = 0;
			((Database._character)Global.character_).treasure_filter = false;
		}
	}
    private int _general_get_id;
    /// <summary>
    /// Runs later from the root UI queue. It finds SpecialGetUI under the root and shows the
    /// general stored in _general_get_id.
    /// </summary>
    private void GeneralGet()
    {
        SpecialGetUI spui = BaseUI.GetRootUI().GetComponentInChildren<SpecialGetUI>();
        spui.ShowSPGet_General((uint)_general_get_id);
    }

	/// <summary>
	/// The override does nothing but log, so the base class cleanup is not run from here.
	/// </summary>
	protected override void ClearResource()
	{
		Logger.Log("Immue to ClearResource");
	}

	/// <summary>
	/// Set to five seconds after Show when autoClose is on.
	/// </summary>
	private DateTime closeTime = DateTime.Now;
	private Vector2 texSize = Vector2.zero;
	List<int> m_reputationList;
	/// <summary>
	/// Uses a fixed 470-pixel width and the height from makeBars, and draws nothing when BeginGUI
	/// returns false. The chest hint animation is drawn after the contents so it sits on top.
	/// </summary>
	protected override void Phone_OnGUI()
	{
		if (!BeginGUI(470.0f, height, UIDepth_BattleResult, bgStyle, null))
		{
			return;
		}
		showResult2_phone();
		m_anim_maps.draw();
		EndGUI(false);
	}
	/// <summary>
	/// One flag per army_star_start template from 1001 to 1004, stored at index id - 1001, written
	/// and read by the soul bar methods.
	/// </summary>
	private bool[] level_star = new bool[4];
}
