/*
 * Shared helpers and two immediate-mode GUI animations. The static BaseFunc methods map numeric
 * ids to string-table ids and to icon styles taken from __BaseUI, format large counts, and read a
 * public field by name through reflection. TitleAnim and GrowupAnim each keep their own timer,
 * must be configured with set, and then have play called on every OnGUI pass. Their timers advance
 * at half of Time.deltaTime, so each unit of timer lasts two seconds. GrowupAnim also reports
 * completion through an optional callback that fires once and is then cleared.
 */
using System.Reflection;
using UnityEngine;

namespace IxroDex
{
	public class BaseFunc
	{
		public BaseFunc()
		{
		}

		/// <summary>
		/// Values below 10000 are printed as they are. Larger values are divided with integer
		/// truncation and followed by the string loaded for id 20374, so 25999 becomes "2" plus
		/// that string.
		/// </summary>
		public static string greaterThanTenThousand(uint param)
		{
			return param < 10000u ? param.ToString() : (param / 10000u).ToString() + __BaseUI.load_str(20374u);
		}

		/// <summary>
		/// Maps a parameter type to a string-table id. Types 0, 8 to 11 and anything above 15 fall
		/// to the default and return 0.
		/// </summary>
		public static uint getStringIdByParamType(byte param_type)
		{
			switch (param_type)
			{
				case 1:
				{
					return 21047;
				}
				case 2:
				{
					return 21048;
				}
				case 3:
				{
					return 21049;
				}
				case 4:
				{
					return 21050;
				}
				case 5:
				{
					return 21051;
				}
				case 6:
				{
					return 21052;
				}
				case 7:
				{
					return 21053;
				}
				case 12:
				{
					return 21058;
				}
				case 13:
				{
					return 21059;
				}
				case 14:
				{
					return 21262;
				}
				case 15:
				{
					return 21263;
				}
				default:
				{
					return 0u;
				}
			}
		}

		/// <summary>
		/// Builds a fresh style whose background is the __BaseUI texture for the treasure id. An id
		/// with no case returns a style with no background.
		/// </summary>
		public static GUIStyle getBonusZiIcon(ushort idtreasure)
		{
			GUIStyle style = new GUIStyle();
			ushort treasureId = idtreasure;

			switch (treasureId)
			{
				case 4:
				{
					style.normal.background = __BaseUI._ziMoney;
					break;
				}
				case 6:
				{
					style.normal.background = __BaseUI._ziPractice;
					break;
				}
				case 7:
				{
					style.normal.background = __BaseUI._ziGold;
					break;
				}
				case 9:
				{
					style.normal.background = __BaseUI._ziFruit;
					break;
				}
				case 10:
				{
					style.normal.background = __BaseUI._ziEnchant;
					break;
				}
				case 30:
				{
					style.normal.background = __BaseUI._ziStone;
					break;
				}
				case 38:
				{
					style.normal.background = __BaseUI._ziBlueSoul;
					break;
				}
				case 39:
				{
					style.normal.background = __BaseUI._ziPurpleSoul;
					break;
				}
				case 40:
				{
					style.normal.background = __BaseUI._ziOrangeSoul;
					break;
				}
				case 57:
				{
					style.normal.background = __BaseUI._ziDarkIron;
					break;
				}
				case 63:
				{
					style.normal.background = __BaseUI._ziHighStone;
					break;
				}
			}
			return style;
		}

		/// <summary>
		/// Unlike getBonusZiIcon, ids 4, 38, 39 and 40 return the existing __BaseUI style object
		/// itself rather than the new one, so a change the caller makes to that result also changes
		/// the shared style. Unlisted ids return an empty style.
		/// </summary>
		public static GUIStyle getBonusSmallIcon(ushort idtreasure)
		{
			GUIStyle style = new GUIStyle();
			ushort treasureId = idtreasure;

			switch (treasureId)
			{
				case 4:
				{
					style = __BaseUI._moneyIcon2;
					break;
				}
				case 6:
				{
					style.normal.background = __BaseUI._iconPractice;
					break;
				}
				case 7:
				{
					style.normal.background = __BaseUI._iconGold;
					break;
				}
				case 9:
				{
					style.normal.background = __BaseUI._iconFruit;
					break;
				}
				case 10:
				{
					style.normal.background = __BaseUI._iconEnchant;
					break;
				}
				case 30:
				{
					style.normal.background = __BaseUI._iconStone;
					break;
				}
				case 38:
				{
					style = __BaseUI._soulblue;
					break;
				}
				case 39:
				{
					style = __BaseUI._soulpurple;
					break;
				}
				case 40:
				{
					style = __BaseUI._soulorange;
					break;
				}
				case 48:
				{
					style.normal.background = __BaseUI._icondragonball1;
					break;
				}
				case 49:
				{
					style.normal.background = __BaseUI._icondragonball2;
					break;
				}
				case 50:
				{
					style.normal.background = __BaseUI._icondragonball3;
					break;
				}
				case 51:
				{
					style.normal.background = __BaseUI._icondragonball4;
					break;
				}
				case 52:
				{
					style.normal.background = __BaseUI._icondragonball5;
					break;
				}
				case 57:
				{
					style.normal.background = __BaseUI._iconDarkIron;
					break;
				}
				case 63:
				{
					style.normal.background = __BaseUI._iconHighStone;
					break;
				}
			}
			return style;
		}

		/// <summary>
		/// The field is looked up on the compile-time type T, not on the runtime type of t, and
		/// GetField with only a name finds public fields only. A null t or a missing field yields a
		/// boxed int 0, which cannot be told apart from a field whose value is 0.
		/// </summary>
		public static object getParamValueInClassByString<T>(T t, string str)
		{
			if (t != null)
			{
				FieldInfo field = typeof(T).GetField(str);
				if (field != null)
				{
					return field.GetValue(t);
				}
			}
			return 0;
		}
	}


	public class TitleAnim
	{
		private float mTimer;

		private string str = string.Empty;

		private GUIStyle ui_title_bar = new GUIStyle();

		private GUIStyle ui_title_left = new GUIStyle();

		private GUIStyle ui_title_right = new GUIStyle();

		public TitleAnim()
		{
		}

		/// <summary>
		/// Resetting mTimer makes the following play calls run the fade again from the start.
		/// </summary>
		public void set(string s, Texture2D bar, Texture2D left, Texture2D right)
		{
			this.mTimer = 0f;
			this.str = s;
			this.ui_title_bar.normal.background = bar;
			this.ui_title_left.normal.background = left;
			this.ui_title_right.normal.background = right;
		}

		public void play()
		{
			// After about four seconds of play calls the title is no longer drawn.
			if (this.mTimer >= 2f)
			{
				return;
			}
			this.mTimer = this.mTimer + Time.deltaTime * 0.5f;
			float alpha = 0f;
			float offset = 0f;
			Vector2 textSize = __BaseUI.CalcSize(this.str, __BaseUI._textLeft, __BaseUI._textLeft.fontSize);
			// The first half fades in and slides the side pieces up to 20 units outward. At mTimer
			// 0.5, alpha is 0.5 and offset is 10, which puts the left piece at x 90 and the right
			// piece at 314. The second half fades out with the pieces held apart. If this frame's
			// step pushed mTimer to 2, neither branch runs and alpha stays 0.
			if (this.mTimer < 1f)
			{
				alpha = Mathf.Lerp(0f, 1f, this.mTimer);
				offset = Mathf.Lerp(0f, 20f, this.mTimer);
			}
			else if (this.mTimer < 2f)
			{
				alpha = Mathf.Lerp(1f, 0f, this.mTimer - 1f);
				offset = 20f;
			}
			__BaseUI.BeginGroup(__BaseUI._rectC(252f, 80f, 504f, 62f));
			GUI.backgroundColor = new Color(1f, 1f, 1f, alpha);
			__BaseUI.Label(__BaseUI._rect(0f, 0f, 504f, 62f), string.Empty, this.ui_title_bar);
			__BaseUI.Label(__BaseUI._rect(100f - offset, 37f, 105f, 25f), string.Empty, this.ui_title_left);
			__BaseUI.Label(__BaseUI._rect(304f + offset, 37f, 105f, 25f), string.Empty, this.ui_title_right);
			// GUI colours are global state, so they are reset to white to leave later drawing
			// unaffected.
			GUI.backgroundColor = Color.white;
			GUI.contentColor = new Color(1f, 1f, 1f, alpha);
			// Centres the text horizontally in the 504-wide group, with its bottom edge at y 58.
			__BaseUI.ShadowLabel(__BaseUI._rect((504f - textSize.x) / 2f, 58f - textSize.y, textSize.x, textSize.y), this.str, __BaseUI._textLeft, Color.yellow);
			GUI.contentColor = Color.white;
			__BaseUI.EndGroup();
		}
	}


	public class GrowupAnim
	{
		private bool mFlag;

		private float mTimer;

		private uint mBeginValue;

		private uint mEndValue;

		private Rect mValueRect;

		private Rect mBeginRect;

		private Rect mEndRect;

		private Color ui_font_color = new Color(1f, 1f, 1f, 1f);

		private GUIStyle ui_growup_bar = new GUIStyle();

		private GUIStyle ui_font_style = new GUIStyle();

		private GrowupAnim.delegate_growupAnimOK animOK;

		public GrowupAnim()
		{
		}

		/// <summary>
		/// Returns the bar width drawn this frame. Once the timer reaches 1, or if set was never
		/// called, it draws nothing, calls the completion callback once, clears it and returns the
		/// end width.
		/// </summary>
		public float play()
		{
			if (this.mTimer >= 1f || !this.mFlag)
			{
				if (this.animOK != null)
				{
					this.animOK();
				}
				this.animOK = null;
				this.mFlag = false;
				return this.mEndRect.width;
			}
			this.mTimer = this.mTimer + Time.deltaTime * 0.5f;
			// Mathf.Lerp clamps its factor to 0..1, so a timer that overshoots 1 on the last step
			// still gives exactly the end width.
			float width = Mathf.Lerp(this.mBeginRect.width, this.mEndRect.width, this.mTimer);
			Rect barRect = this.mBeginRect;
			barRect.width = width;
			__BaseUI.Label(barRect, string.Empty, this.ui_growup_bar);
			// The number is drawn only while it grows, and the three-argument set zeroes both
			// values, so that overload never shows one. For example, counting from 100 to 300 at
			// mTimer 0.25 shows 150, and the cast to ushort drops any fraction.
			if (this.mEndValue > this.mBeginValue)
			{
				float value = Mathf.Lerp((float)this.mBeginValue, (float)this.mEndValue, this.mTimer);
				__BaseUI.OutlinedLabel(this.mValueRect, ((ushort)value).ToString(), this.ui_font_style, this.ui_font_color);
			}
			return width;
		}

		public bool getFlag()
		{
			return this.mFlag;
		}

		public void set(Rect beginRect, Rect endRect, GUIStyle growup_bar)
		{
			this.mFlag = true;
			this.mTimer = 0f;
			this.mBeginValue = 0;
			this.mEndValue = 0;
			this.mBeginRect = beginRect;
			this.mEndRect = endRect;
			this.ui_growup_bar = growup_bar;
		}

		public void set(Rect beginRect, Rect endRect, GUIStyle growup_bar, uint beginValue, uint endValue, Rect valueRect, GUIStyle font_style, Color font_color)
		{
			this.set(beginRect, endRect, growup_bar);
			this.mBeginValue = beginValue;
			this.mEndValue = endValue;
			this.mValueRect = valueRect;
			this.ui_font_color = font_color;
			this.ui_font_style = font_style;
		}

		/// <summary>
		/// If play runs while no animation is active, this callback is invoked and dropped at once.
		/// It should therefore be stored with no play call between it and the matching set of
		/// rects.
		/// </summary>
		public void set(GrowupAnim.delegate_growupAnimOK return_func)
		{
			this.animOK = return_func;
		}

		public delegate void delegate_growupAnimOK();
	}
}
