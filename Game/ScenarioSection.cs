/// <summary>
/// Lays out a content string that mixes plain text with # markup, linked tokens and emotes as a
/// list of positioned ContentText runs, then draws them with Unity's immediate-mode GUI. setParams
/// fixes the wrap width, line height, font size and spacing. make or makes_string stores the
/// content and calls analyseContent, which fills texts and the overall width and height; the draw
/// methods then render texts. With auto_arial, characters below U+00FF go into separate runs drawn
/// with __BaseUI._numLeft, and typed runs become invisible buttons whose clicks go to
/// delegate_ClickFuncs.
/// </summary>
public class ScenarioSection : Database._scenario_section {
	/// <summary>
	/// Widest extent reached by any run during layout; draw_right and draw_center align with it.
	/// </summary>
	public float width;
	/// <summary>
	/// When true, a change between characters below U+00FF and other characters starts a new run,
	/// so each run uses a single style.
	/// </summary>
	public bool auto_arial;
	/// <summary>
	/// Link target read from #href="..." markup when content is laid out with bSystem; null
	/// otherwise.
	/// </summary>
	public string url;
	/// <summary>
	/// Index in texts of the first run on the current line, so a tall emote can raise the height of
	/// runs already placed on that line.
	/// </summary>
	private int line_first_ct_index;
	public UnityEngine.Texture2D texIcon;
	/// <summary>
	/// Wrap width in pixels; a run that would pass it moves to a new line.
	/// </summary>
	public int max_width = 320;
	public UnityEngine.Color start_color = new UnityEngine.Color(1f, 1f, 1f, 1f);
	/// <summary>
	/// Total laid-out height, recomputed during layout from the current line's y.
	/// </summary>
	public float height = 18f;
	public int font_size = 20;
	/// <summary>
	/// Draws runs of characters below U+00FF in bold even without #b=1.
	/// </summary>
	public bool arial_bold = true;
	/// <summary>
	/// Extra vertical gap added between lines and to each run's height.
	/// </summary>
	private int interval_h = 2;
	public System.Collections.Generic.List<ContentText> texts = new System.Collections.Generic.List<ContentText>();
	public ScenarioSection() {
	}

	public delegate void delegate_ClickFunc(System.Collections.ArrayList data, UnityEngine.Vector2 p);
	/// <summary>
	/// Click handlers indexed by (int)ContentType, with 11 slots, so a type value of 11 or more
	/// would be out of range. Each handler gets the run's data list and the point at the run's
	/// right end.
	/// </summary>
	public static ScenarioSection.delegate_ClickFunc[] delegate_ClickFuncs = new ScenarioSection.delegate_ClickFunc[11];
	/// <summary>
	/// Characters allowed to overflow max_width instead of wrapping, so they stay on the line of
	/// the text before them.
	/// </summary>
	protected static readonly char[] symbols = new char[]
	{
		'\uFF0C',
		'\u3002',
		'\uFF01',
		'\uFF1A',
		'\u201C',
		'~',
		'\uFF1B',
		'\uFF09',
		']'
	};
	public void setParams(int _max_width) {
		this.setParams(_max_width, false);
	}

	public void setParam_fontsize(int _font_size) {
		this.font_size = _font_size;
	}

	/// <summary>
	/// Line height is the UI font size plus 2, and the spacing is 2.
	/// </summary>
	public void setParams(int _max_width, bool _auto_arial) {
		this.setParams(_max_width, __BaseUI._fontSize + 2, __BaseUI._fontSize, 2, _auto_arial);
	}

	public void setParams(int _max_width, int _interval_h) {
		this.setParams(_max_width, __BaseUI._fontSize + 2, __BaseUI._fontSize, _interval_h, __BaseUI._isunity3_5 ? false : true);
	}

	public void setParams(int _max_width, int _max_height, int _font_size) {
		this.setParams(_max_width, _max_height, _font_size, 2, __BaseUI._isunity3_5 ? false : true);
	}

	public void setParams(int _max_width, int _max_height, int _font_size, int _interval_h, bool _auto_arial) {
		// On phone UI, sizes below 20 are raised to 22, so a requested 18 lays out at 22.
		if (BaseAsset._PHONEUI && _font_size < 20) {
			_font_size = 22;
		}
		this.font_size = _font_size;
		// Width restarts at 0 and is rebuilt by the next layout.
		this.width = 0f;
		this.max_width = _max_width;
		this.height = (float)_max_height;
		this.interval_h = _interval_h;
		this.auto_arial = _auto_arial;
	}

	public void make(Database._scenario_section ss, UnityEngine.GUIStyle style) {
		// Fixed layout for scenario text: 430 wide, line height 24, font 18 (22 on phone UI).
		this.setParams(430, 24, 18);
		base.Set(ss);
		this.analyseContent(style);
	}

	public void make_arial(string data, UnityEngine.GUIStyle style, int _max_width, int _font_size) {
		// Skips layout when the text matches the current content. makes_string turns each
		// backslash followed by n into a newline, so data containing that pair never matches and
		// is laid out again on every call.
		if (data == this.content) {
			return;
		}
		this.setParams(_max_width, 200, _font_size, 2, true);
		this.makes_string(data, style);
	}

	public void makes_string(string data, UnityEngine.GUIStyle style) {
		this.makes_string(data, style, false);
	}

	public void makes_string(string data, UnityEngine.GUIStyle style, bool bSystem) {
		// Marks the section as free text rather than a template section: idsection 0 and
		// idgeneral_template 65535.
		this.idsection = 0;
		this.idgeneral_template = 65535;
		this.content = data;
		// Null text leaves texts and the size from the previous layout in place.
		if (this.content == null) {
			return;
		}
		this.content = this.content.Replace("\\n", "\n");
		this.analyseContent(style, bSystem);
	}

	/// <summary>
	/// Appends c to run ct, measuring the run with style_arial when it holds characters below
	/// U+00FF and with style_normal otherwise. If the grown run would pass max_width and c is not
	/// in symbols, the run is stored and c starts a run on the next line. With auto_arial, a change
	/// of character class stores the run and starts a new one 1 pixel to its right; otherwise c is
	/// appended. ct is a struct, so stored copies are unaffected by later changes.
	/// </summary>
	private void addContentText(ref ContentText ct, UnityEngine.GUIStyle style_normal, UnityEngine.GUIStyle style_arial, char c) {
		string text = ct.text;
		text += c;
		UnityEngine.GUIStyle gUIStyle = (!ct.bAscii) ? style_normal : style_arial;
		UnityEngine.Vector2 vector = gUIStyle.CalcSize(new UnityEngine.GUIContent(text));
		// Example: with max_width 320, x at 300 and the grown run measuring 25, 325 > 320 wraps;
		// with font_size 20 and interval_h 2 the next line starts at y 22.
		if (ct.x + vector.x > (float)this.max_width && !ScenarioSection.isSymbol(c)) {
			this.texts.Add(ct);
			ct.x = 0f;
			ct.y += (float)(this.font_size + this.interval_h);
			this.height = ct.y + (float)this.font_size + (float)this.interval_h;
			this.line_first_ct_index = this.texts.Count;
			ct.text = string.Empty + c;
			if (this.auto_arial) {
				ct.bAscii = this.isAscii(c);
				gUIStyle = ((!ct.bAscii) ? style_normal : style_arial);
			}
			vector = gUIStyle.CalcSize(new UnityEngine.GUIContent(ct.text));
			ct.width = vector.x;
			// A wrapped section is treated as spanning the full wrap width.
			if (this.width < (float)this.max_width) {
				this.width = (float)this.max_width;
			}
		} else if (this.auto_arial && ct.text.Length > 0 && ct.bAscii != this.isAscii(c)) {
			// The character class changed: the finished run is stored and the new one starts 1
			// pixel after it on the same line.
			this.texts.Add(ct);
			ct.x += ct.width + 1f;
			ct.text = string.Empty + c;
			if (this.auto_arial) {
				ct.bAscii = this.isAscii(c);
				gUIStyle = ((!ct.bAscii) ? style_normal : style_arial);
				vector = gUIStyle.CalcSize(new UnityEngine.GUIContent(ct.text));
			}
			ct.width = vector.x;
			if (this.width < ct.x + ct.width) {
				this.width = ct.x + ct.width;
			}
		} else {
			// An empty run takes the class of its first character and is measured in the matching
			// style.
			if (this.auto_arial && ct.text.Length == 0 && ct.bAscii != this.isAscii(c)) {
				ct.bAscii = this.isAscii(c);
				gUIStyle = ((!ct.bAscii) ? style_normal : style_arial);
				vector = gUIStyle.CalcSize(new UnityEngine.GUIContent(text));
			}
			ct.text += c;
			ct.width = vector.x;
			if (this.width < ct.x + ct.width) {
				this.width = ct.x + ct.width;
			}
		}
	}

	protected static bool isSymbol(char c) {
		char[] array = ScenarioSection.symbols;
		for (int i = 0; i < array.Length; i++) {
			char c2 = array[i];
			if (c2 == c) {
				return true;
			}
		}
		return false;
	}

	private bool isclrchar(char c) {
		// Hex digit test used for #c= colour codes.
		return (c >= '0' && c <= '9') || (c >= 'A' && c <= 'F') || (c >= 'a' && c <= 'f');
	}

	private bool isAscii(char c) {
		// Strictly below U+00FF, so U+00FF itself counts as non-ASCII and uses the normal style.
		return c < '\u00FF';
	}

	private bool isNumber(char c) {
		return c >= '0' && c <= '9';
	}

	/// <summary>
	/// Stores a non-empty run and starts the next one 1 pixel to its right with empty text. Emote,
	/// link type and data are reset, while colour, bold, italic, outline, shadow, y and height
	/// carry over. An empty run is left untouched, so calling this twice adds nothing extra.
	/// </summary>
	private void pushContentText(ref ContentText ct) {
		if (ct.text.Length <= 0) {
			return;
		}
		this.texts.Add(ct);
		ct.text = string.Empty;
		ct.x += ct.width + 1f;
		ct.width = 0f;
		if (this.width < ct.x) {
			this.width = ct.x;
		}
		ct.bEmote = false;
		ct.type = ContentText.ContentType.NORMAL;
		ct.data = null;
	}

	/// <summary>
	/// GUIStyle is a reference type, so this changes the caller's style for all later measuring;
	/// analyseContent restores the original font style when it finishes.
	/// </summary>
	private void makeContentFont(ref ContentText ct, ref UnityEngine.GUIStyle style) {
		if (ct.bBold && ct.bItalic) {
			style.fontStyle = UnityEngine.FontStyle.BoldAndItalic;
		} else if (ct.bBold) {
			style.fontStyle = UnityEngine.FontStyle.Bold;
		} else if (ct.bItalic) {
			style.fontStyle = UnityEngine.FontStyle.Italic;
		} else {
			style.fontStyle = UnityEngine.FontStyle.Normal;
		}
	}

	public void analyseContent(UnityEngine.GUIStyle style) {
		this.analyseContent(style, false);
	}

	/// <summary>
	/// True when the marker text registered in ContentText.token_map for ct_type appears at idx; a
	/// type with no entry never matches.
	/// </summary>
	private bool isTokenStart(int idx, ContentText.ContentType ct_type) {
		if (!ContentText.token_map.ContainsKey(ct_type)) {
			return false;
		}
		string text = ContentText.token_map[ct_type];
		return idx + text.Length <= this.content.Length && this.content.Substring(idx, text.Length) == text;
	}

	/// <summary>
	/// Parses a linked token: its marker, then up to idnum fields of digits, '-' or '|' separated
	/// by ':', then a quoted display name. The fields plus the name become the run's data list, and
	/// the name is laid out as runs of type ct_type. For GENERAL with idnum 1, the marker followed
	/// by 12:"Name" gives data ["12", "Name"]. Returns the index after the token.
	/// </summary>
	private int parseTokenContentTextNumName(int idx, ref ContentText ct, ContentText.ContentType ct_type, int idnum, UnityEngine.GUIStyle style, UnityEngine.GUIStyle style_arial, int line_height) {
		if (!ContentText.token_map.ContainsKey(ct_type)) {
			return idx;
		}
		// Closes the run before the token so the link text starts a run of its own.
		this.pushContentText(ref ct);
		idx += ContentText.token_map[ct_type].Length;
		int i = idx;
		System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
		for (int j = 0; j < idnum; j++) {
			string text = string.Empty;
			while (i < this.content.Length && ((this.content[i] >= '0' && this.content[i] <= '9') || this.content[i] == '-' || this.content[i] == '|')) {
				text += this.content[i];
				i++;
			}
			if (text.Length > 0) {
				arrayList.Add(text);
			}
			// A token cut off at the end of the text ends the field list here.
			if (i >= this.content.Length || this.content[i] != ':') {
				break;
			}
			i++;
		}
		// The character after the fields is consumed whether or not it is a quote; with no quote
		// nothing is shown.
		if (i < this.content.Length && this.content[i++] == '"') {
			string text2 = string.Empty;
			string text3 = string.Empty;
			while (i < this.content.Length) {
				if (this.content[i] == '"') {
					i++;
					break;
				}
				text3 += __BaseUI.DisplayableChar(this.content[i]);
				text2 += this.content[i];
				i++;
			}
			// An empty name shows nothing and leaves ct's type and data unset.
			if (text2.Length > 0 && arrayList.Count <= idnum) {
				arrayList.Add(text2);
				ct.data = arrayList;
				// Type and data are set before layout, so if the name wraps, every piece shares
				// the same data list; draw compares that shared reference to lift all pieces
				// together on hover.
				ct.type = ct_type;
				// For user names the first field is read as a server id, and the name gets the .s
				// suffix unless the id is 0 or the player's own.
				if (ct_type == ContentText.ContentType.USER_NAME && arrayList.Count > 1) {
					uint num = uint.Parse(arrayList[0].ToString());
					if (num != 0u && num != Global.character_.SID) {
						text3 = text3 + ".s" + num;
					}
				}
				for (int k = 0; k < text3.Length; k++) {
					this.addContentText(ref ct, style, style_arial, text3[k]);
				}
				this.pushContentText(ref ct);
				// The line height passed in is used, so a token after a tall emote keeps that
				// line's height.
				this.height = ct.y + (float)line_height + (float)this.interval_h;
			}
		}
		return i;
	}

	/// <summary>
	/// Rebuilds texts, width and height from content in one left-to-right pass. Linked tokens are
	/// tried first in a fixed order, then # markup, then emotes, newlines and plain characters.
	/// num2 is the current line height: it starts at font_size, grows for tall emotes and resets at
	/// each new line. Font settings of style and __BaseUI._numLeft are changed during layout and
	/// restored at the end.
	/// </summary>
	public void analyseContent(UnityEngine.GUIStyle style, bool bSystem) {
		this.url = null;
		int num = this.content.Length;
		this.texts.Clear();
		this.line_first_ct_index = 0;
		ContentText contentText = default(ContentText);
		contentText.x = 0f;
		contentText.y = 0f;
		contentText.width = 0f;
		contentText.clr = this.start_color;
		contentText.flag = 0;
		contentText.text = string.Empty;
		// Each text run is as tall as a line plus the gap.
		contentText.height = (float)(this.font_size + this.interval_h);
		contentText.type = ContentText.ContentType.NORMAL;
		contentText.data = null;
		this.width = 0f;
		this.height = 0f;
		int num2 = this.font_size;
		int fontSize = style.fontSize;
		UnityEngine.FontStyle fontStyle = style.fontStyle;
		UnityEngine.GUIStyle numLeft = __BaseUI._numLeft;
		int fontSize2 = numLeft.fontSize;
		UnityEngine.FontStyle fontStyle2 = numLeft.fontStyle;
		style.fontSize = this.font_size;
		// Unity 3.5 uses a fixed size of 13 for the second style.
		numLeft.fontSize = ((!__BaseUI._isunity3_5) ? this.font_size : 13);
		int num3 = 0;
		while (num3 < num) {
            if (isTokenStart(num3, ContentText.ContentType.ARTIFACT))
            {
                num3 = parseTokenContentTextNumName(num3, ref contentText, ContentText.ContentType.ARTIFACT, 3, style, numLeft, num2);
            }
            else if (this.isTokenStart(num3, ContentText.ContentType.GENERAL))
            {
                num3 = this.parseTokenContentTextNumName(num3, ref contentText, ContentText.ContentType.GENERAL, 1, style, numLeft, num2);
            }
            else if (this.isTokenStart(num3, ContentText.ContentType.EQUIPMENT))
            {
                num3 = this.parseTokenContentTextNumName(num3, ref contentText, ContentText.ContentType.EQUIPMENT, 10, style, numLeft, num2);
            }
            else if (this.isTokenStart(num3, ContentText.ContentType.USER_NAME))
            {
                num3 = this.parseTokenContentTextNumName(num3, ref contentText, ContentText.ContentType.USER_NAME, 1, style, numLeft, num2);
            }
            else if (this.isTokenStart(num3, ContentText.ContentType.SEALDEVIL))
            {
                num3 = this.parseTokenContentTextNumName(num3, ref contentText, ContentText.ContentType.SEALDEVIL, 1, style, numLeft, num2);
            }
            else if (this.isTokenStart(num3, ContentText.ContentType.SKILL))
            {
                num3 = this.parseTokenContentTextNumName(num3, ref contentText, ContentText.ContentType.SKILL, 1, style, numLeft, num2);
            }
            else if (this.isTokenStart(num3, ContentText.ContentType.GUILD_TREE))
            {
                // GUILD_TREE takes no numeric fields, only the quoted name.
                num3 = this.parseTokenContentTextNumName(num3, ref contentText, ContentText.ContentType.GUILD_TREE, 0, style, numLeft, num2);
            }
            else if (this.isTokenStart(num3, ContentText.ContentType.BATTLE_REPORT))
            {
                num3 = this.parseTokenContentTextNumName(num3, ref contentText, ContentText.ContentType.BATTLE_REPORT, 1, style, numLeft, num2);
            }
            else if (this.isTokenStart(num3, ContentText.ContentType.NATION_CITY))
            {
                num3 = this.parseTokenContentTextNumName(num3, ref contentText, ContentText.ContentType.NATION_CITY, 1, style, numLeft, num2);
            }
            else if (this.isTokenStart(num3, ContentText.ContentType.NATION_SUMMON))
            {
                num3 = this.parseTokenContentTextNumName(num3, ref contentText, ContentText.ContentType.NATION_SUMMON, 1, style, numLeft, num2);
            }
            else
            {
				// Link markup is read only for system text; the URL is stored and nothing is drawn
				// for it.
				if (bSystem && num3 + 7 <= num && this.content.Substring(num3, 7) == "#href=\"") {
					this.url = string.Empty;
					num3 += 7;
					int num4 = num3;
					while (num4 < num) {
						if (this.content[num4] == '"') {
							num4++;
							break;
						}
						this.url += this.content[num4];
						num4++;
					}
					num3 = num4;
				} else if (num3 + 3 <= num && this.content.Substring(num3, 3) == "#c=") {
					// Colour change: up to 6 hex digits are read, so "#c=ff0000Red" colours "Red"
					// with ParseColor("ff0000"), while "#c=" with no digits sets black. Digits
					// past the sixth are shown as text.
					num3 += 3;
					string text = string.Empty;
					int num5 = num3;
					while (num5 < num && num5 < num3 + 6) {
						if (!this.isclrchar(this.content[num5])) {
							break;
						}
						text += this.content[num5];
						num5++;
					}
					num3 = num5;
					this.pushContentText(ref contentText);
					if (text.Length == 0) {
						contentText.clr = new UnityEngine.Color(0f, 0f, 0f);
					} else {
						contentText.clr = Global.ParseColor(text);
					}
				} else if (num3 + 3 <= num && this.content.Substring(num3, 3) == "#b=") {
					// Bold switch: '0' or '1' is consumed and applied, and any other character
					// leaves bold as it was and is handled as the next character. At the end of
					// content, bold is turned off. The #i= branch below follows the same rule for
					// italic.
					num3 += 3;
					this.pushContentText(ref contentText);
					if (num3 < num) {
						if (this.content[num3] == '0') {
							contentText.bBold = false;
							num3++;
						} else if (this.content[num3] == '1') {
							contentText.bBold = true;
							num3++;
						}
					} else {
						contentText.bBold = false;
					}
					// Updating style here makes the following characters measure in the new
					// weight.
					this.makeContentFont(ref contentText, ref style);
				} else if (num3 + 3 <= num && this.content.Substring(num3, 3) == "#i=") {
					num3 += 3;
					this.pushContentText(ref contentText);
					if (num3 < num) {
						if (this.content[num3] == '0') {
							contentText.bItalic = false;
							num3++;
						} else if (this.content[num3] == '1') {
							contentText.bItalic = true;
							num3++;
						}
					} else {
						contentText.bItalic = false;
					}
					this.makeContentFont(ref contentText, ref style);
				} else if (num3 + 3 <= num && this.content.Substring(num3, 3) == "#o=") {
					num3 += 3;
					this.pushContentText(ref contentText);
					if (num3 < num) {
						if (this.content[num3] == '0') {
							contentText.bOutline = false;
							num3++;
						} else if (this.content[num3] == '1') {
							contentText.bOutline = true;
							num3++;
						}
					} else {
						contentText.bOutline = false;
					}
					// Outline and shadow exclude each other: setting one clears the other.
					contentText.bShadow = false;
				} else if (num3 + 3 <= num && this.content.Substring(num3, 3) == "#s=") {
					num3 += 3;
					this.pushContentText(ref contentText);
					if (num3 < num) {
						if (this.content[num3] == '0') {
							contentText.bShadow = false;
							num3++;
						} else if (this.content[num3] == '1') {
							contentText.bShadow = true;
							num3++;
						}
					} else {
						contentText.bShadow = false;
					}
					contentText.bOutline = false;
				} else if (num3 + 6 <= num && this.content.Substring(num3, 6) == "#brbg=") {
					num3 += 6;
					this.pushContentText(ref contentText);
					if (num3 < num) {
						if (this.content[num3] == '0') {
							contentText.bBroadcastBG = false;
							num3++;
						} else if (this.content[num3] == '1') {
							contentText.bBroadcastBG = true;
							num3++;
						}
					} else {
						contentText.bBroadcastBG = false;
					}
				} else if (num3 + 2 <= num && this.content.Substring(num3, 2) == "##") {
					// A doubled # yields one literal #.
					num3 += 2;
					this.addContentText(ref contentText, style, numLeft, '#');
				} else if (num3 + 3 <= num && this.content.Substring(num3, 3) == "#me") {
					// Inserts the player's character name as ordinary text.
					num3 += 3;
					for (int i = 0; i < Global.character_.name.Length; i++) {
						this.addContentText(ref contentText, style, numLeft, Global.character_.name[i]);
					}
				} else if (num3 + 5 <= num && this.content.Substring(num3, 5) == "#nick") {
					// Consumed with no output.
					num3 += 5;
				} else if (num3 + 4 <= num && this.content.Substring(num3, 4) == "#sx=") {
					// Sets the x of the next run to an absolute pixel offset; with no digits the
					// position is unchanged.
					num3 += 4;
					string text2 = string.Empty;
					int num6 = num3;
					while (num6 < num && this.isNumber(this.content[num6])) {
						text2 += this.content[num6];
						num6++;
					}
					num3 = num6;
					this.pushContentText(ref contentText);
					if (text2.Length != 0) {
						contentText.x = (float)int.Parse(text2);
					}
				} else if (this.content[num3] == '#') {
					// Emote lookup: the name after # grows one character at a time and is checked
					// by IsEmote. A result of -2 stops the search, 0 accepts the candidate, and
					// any other result keeps extending it. If nothing matches, a literal # is laid
					// out and parsing resumes right after it.
					num3++;
					int num7 = num3;
					string text3 = string.Empty;
					bool flag = false;
					while (num7 < num) {
						text3 += this.content[num7];
						int num8 = this.IsEmote(text3);
						if (num8 != -1) {
							if (num8 == -2) {
								break;
							}
							if (num8 == 0) {
								flag = true;
								num3 += text3.Length;
								this.pushContentText(ref contentText);
								UnityEngine.Vector2 vector = EmoteContainer.Instance.emoteSize(text3);
								// An emote is placed only if its size exceeds 1 pixel in both
								// directions.
								if (vector.x > 1f && vector.y > 1f) {
									contentText.bEmote = true;
									contentText.text = text3;
									contentText.width = vector.x;
									// An emote that does not fit moves to a new line, which
									// restarts at the base line height.
									if (contentText.x + contentText.width > (float)this.max_width) {
										contentText.y += (float)(num2 + this.interval_h);
										this.line_first_ct_index = this.texts.Count;
										this.height = contentText.y + (float)num2 + (float)this.interval_h;
										contentText.x = 0f;
										num2 = this.font_size;
									}
									// A taller emote raises the line height, and runs already on
									// this line get the new height; with font 20, a 32-pixel emote
									// and a gap of 2 they become 34 tall. Each run is copied out,
									// changed and written back because ContentText is a struct.
									if ((float)num2 < vector.y) {
										num2 = (int)vector.y;
										for (int j = this.line_first_ct_index; j < this.texts.Count; j++) {
											if (!this.texts[j].bEmote) {
                                                ContentText ct = this.texts[j];
                                                ct.height = (float)num2 + (float)this.interval_h;
                                                this.texts[j] = ct;
											}
										}
									}
									contentText.height = vector.y;
									this.pushContentText(ref contentText);
									break;
								}
							}
						}
						num7++;
					}
					if (!flag) {
						this.addContentText(ref contentText, style, numLeft, '#');
					}
				} else {
					// A newline ends the run and advances y by the current line height plus the
					// gap, while a carriage return is dropped.
					if (this.content[num3] == '\n') {
						this.pushContentText(ref contentText);
						contentText.x = 0f;
						contentText.y += (float)(num2 + this.interval_h);
						this.line_first_ct_index = this.texts.Count;
						this.height = contentText.y + (float)num2 + (float)this.interval_h;
						num2 = this.font_size;
					} else if (this.content[num3] != '\r') {
						this.addContentText(ref contentText, style, numLeft, __BaseUI.DisplayableChar(this.content[num3]));
					}
					num3++;
				}
			}
		}
		// Stores the unfinished last run; the height also counts a line that ends with an emote.
		if (contentText.text.Length > 0) {
			this.texts.Add(contentText);
			this.height = contentText.y + (float)num2 + (float)this.interval_h;
		} else if (this.texts.Count > 0 && this.texts[this.texts.Count - 1].bEmote) {
			this.height = contentText.y + (float)num2 + (float)this.interval_h;
		}
		// Restores the caller's font settings changed during layout.
		style.fontSize = fontSize;
		style.fontStyle = fontStyle;
		numLeft.fontSize = fontSize2;
		numLeft.fontStyle = fontStyle2;
	}

	/// <summary>
	/// Returns -2 when no EmoteContainer instance exists, which ends the emote search.
	/// </summary>
	private int IsEmote(string text) {
		if (EmoteContainer.Instance == null) {
			return -2;
		}
		return EmoteContainer.Instance.hasEmote(text);
	}

	public void draw_right(UnityEngine.Rect rc, UnityEngine.GUIStyle style) {
		// Right-aligns the laid-out width inside rc.
		rc.x = rc.x + rc.width - this.width;
		this.draw(rc, style);
	}

	public void draw_center(UnityEngine.Rect rc, UnityEngine.GUIStyle style) {
		rc.x = rc.x + rc.width / 2f - this.width / 2f;
		this.draw(rc, style);
	}

	public void draw(UnityEngine.Rect rc, UnityEngine.GUIStyle style) {
		// 99999 acts as a character budget large enough that no run is cut.
		int num = 99999;
		this.draw(rc.x, rc.y, rc.width, rc.height, style, ref num, false);
	}

	public void draw(float x, float y, float w, float h, UnityEngine.GUIStyle style) {
		int num = 99999;
		this.draw(x, y, w, h, style, ref num, false);
	}

	public void draw(float x, float y, float w, float h, UnityEngine.GUIStyle style, bool bSystem) {
		int num = 99999;
		// The link button is drawn only when a URL was found during layout.
		this.draw(x, y, w, h, style, ref num, bSystem && this.url != null);
	}

	/// <summary>
	/// Draws the runs offset by (x, y). iText is a character budget: each run drawn in full
	/// subtracts its length, and the first run longer than what remains is cut, after which drawing
	/// stops and iText is 0. With bSystem, the laid-out area becomes a button that opens url. Typed
	/// runs become invisible buttons that dispatch to delegate_ClickFuncs, and style font settings
	/// are restored at the end.
	/// </summary>
	public void draw(float x, float y, float w, float h, UnityEngine.GUIStyle textStyle, ref int iText, bool bSystem) {
		bool flag = false;
		// Mouse position in GUI space: Unity's screen y counts from the bottom, so it is flipped,
		// then shifted by the current UI rect origin.
		UnityEngine.Vector2 vector = new UnityEngine.Vector2(UnityEngine.Input.mousePosition.x - __BaseUI._rcCur.x, (float)UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y - __BaseUI._rcCur.y);
		if (bSystem) {
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(x, y, this.width, this.height), string.Empty, __BaseUI.normalStyle)) {
				Global.IEExplore(this.url, "normal");
			}
			UnityEngine.Rect rect = new UnityEngine.Rect(x, y, w, h);
			if (rect.Contains(vector)) {
				flag = true;
			}
		}
		int fontSize = textStyle.fontSize;
		UnityEngine.FontStyle fontStyle = textStyle.fontStyle;
		UnityEngine.GUIStyle numLeft = __BaseUI._numLeft;
		int fontSize2 = numLeft.fontSize;
		UnityEngine.FontStyle fontStyle2 = numLeft.fontStyle;
		textStyle.fontSize = this.font_size;
		__BaseUI._numLeft.fontSize = ((!__BaseUI._isunity3_5) ? this.font_size : 13);
		int num = 0;
		object obj = null;
		// The first pass finds the data of the first typed run under the mouse, so every run
		// sharing that data can be lifted.
		foreach (ContentText current in this.texts) {
			if (current.type != ContentText.ContentType.NORMAL) {
				UnityEngine.Rect rect2 = new UnityEngine.Rect(current.x + x, current.y + y, current.width + 1f, current.height);
				if (rect2.Contains(vector)) {
					obj = current.data;
					break;
				}
			}
		}
		foreach (ContentText current2 in this.texts) {
			if (current2.bEmote) {
				EmoteContainer.Instance.Draw(current2.text, new UnityEngine.Rect(current2.x + x, current2.y + y, current2.width, current2.height));
			} else {
				float num2 = y;
				if (current2.type != ContentText.ContentType.NORMAL && obj != null && current2.data == obj) {
					// Hovered link pieces are raised 1 pixel.
					num2 -= 1f;
				}
				// Runs of characters below U+00FF are raised 2 more pixels at font size 16 and up
				// outside Unity 3.5.
				if (!__BaseUI._isunity3_5 && current2.bAscii && this.font_size >= 16) {
					num2 -= 2f;
				}
				UnityEngine.GUIStyle gUIStyle = (!current2.bAscii) ? textStyle : numLeft;
				if (Global.need_font) {
					gUIStyle.font = Global.andFont;
				}
				gUIStyle.normal.textColor = current2.clr;
				bool flag2 = (current2.bAscii && this.arial_bold) || current2.bBold;
				if (flag2 && current2.bItalic) {
					gUIStyle.fontStyle = UnityEngine.FontStyle.BoldAndItalic;
				} else if (flag2) {
					gUIStyle.fontStyle = UnityEngine.FontStyle.Bold;
				} else if (current2.bItalic) {
					gUIStyle.fontStyle = UnityEngine.FontStyle.Italic;
				} else {
					gUIStyle.fontStyle = UnityEngine.FontStyle.Normal;
				}
				if (current2.text.Length <= iText) {
					if (current2.bBroadcastBG) {
						// Label rects are twice the measured width so the text is not clipped.
						__BaseUI.OutlinedLabel(new UnityEngine.Rect(current2.x + x, current2.y + num2, current2.width * 2f, current2.height), current2.text, 2, new UnityEngine.Color(0.8f, 0f, 0f, 0.8f), gUIStyle, gUIStyle.normal.textColor);
					} else if (current2.bOutline) {
						__BaseUI.OutlinedLabel(new UnityEngine.Rect(current2.x + x, current2.y + num2, current2.width * 2f, current2.height), current2.text, gUIStyle, gUIStyle.normal.textColor);
					} else if (current2.bShadow) {
						__BaseUI.ShadowLabel(new UnityEngine.Rect(current2.x + x, current2.y + num2, current2.width * 2f, current2.height), current2.text, gUIStyle, gUIStyle.normal.textColor);
					} else {
						UnityEngine.GUI.Label(new UnityEngine.Rect(current2.x + x, current2.y + num2, current2.width * 2f, current2.height), current2.text, gUIStyle);
					}
					iText -= current2.text.Length;
				} else {
					// Example: a 10-character run with iText 4 gives the text of its first 4
					// characters plus "...".
					string text = current2.text.Substring(0, iText) + "...";
					if (current2.bBroadcastBG) {
						__BaseUI.OutlinedLabel(new UnityEngine.Rect(current2.x + x, current2.y + num2, current2.width * 2f, current2.height), current2.text, 2, new UnityEngine.Color(0.8f, 0f, 0f, 0.8f), gUIStyle, gUIStyle.normal.textColor);
					} else if (current2.bOutline) {
						__BaseUI.OutlinedLabel(new UnityEngine.Rect(current2.x + x, current2.y + num2, current2.width * 2f, current2.height), text, gUIStyle, gUIStyle.normal.textColor);
					} else if (current2.bShadow) {
						__BaseUI.ShadowLabel(new UnityEngine.Rect(current2.x + x, current2.y + num2, current2.width * 2f, current2.height), text, gUIStyle, gUIStyle.normal.textColor);
					} else {
						UnityEngine.GUI.Label(new UnityEngine.Rect(current2.x + x, current2.y + num2, current2.width * 2f, current2.height), text, gUIStyle);
					}
					iText = 0;
					break;
				}
				if (current2.type != ContentText.ContentType.NORMAL) {
					// Handlers receive the point at the run's right edge and top.
					UnityEngine.Vector2 p = new UnityEngine.Vector2(current2.x + x + current2.width, current2.y + num2);
					if (UnityEngine.GUI.Button(new UnityEngine.Rect(current2.x + x, current2.y + num2, current2.width + 1f, current2.height), string.Empty, __BaseUI.normalStyle) && ScenarioSection.delegate_ClickFuncs[(int)current2.type] != null) {
						ScenarioSection.delegate_ClickFuncs[(int)current2.type]((System.Collections.ArrayList)current2.data, p);
					}
				}
			}
			// While the system link area is hovered, every run after the first is drawn 1 pixel
			// higher.
			if (num == 0 && flag) {
				y -= 1f;
			}
			num++;
		}
		textStyle.fontSize = fontSize;
		textStyle.fontStyle = fontStyle;
		numLeft.fontSize = fontSize2;
		numLeft.fontStyle = fontStyle2;
	}
}
