/*
 * Provides the shared base for immediate-mode (OnGUI) windows. It holds a large set of static
 * textures, styles, colours and layout constants used by every window, and helpers that build
 * rectangles relative to the current group and draw labels, textures and top bars. BeginGUI and
 * BeginGUI_PHONE push a group onto a static rectangle stack that mirrors GUI.BeginGroup, and the
 * rect helpers read the top of that stack through _rcCur. Because of that, each begin call must be
 * matched by one EndGUI, EndGUI_PHONE or EndGroup. The End calls pop the group, draw the close
 * button and an input blocker, and show tooltips and frame animations. Visible, Hideme and Hide
 * keep a static count and list of open windows, and OnGUI hands drawing to Web_OnGUI or
 * Phone_OnGUI depending on BaseAsset._PHONEUI.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Reflection;

/// <summary>
/// Window base class; subclasses draw their content between a BeginGUI call and an EndGUI call
/// inside Web_OnGUI or Phone_OnGUI. Many members are static, so their state is shared by every
/// window. That includes the group stack, my_enabled, the tooltip state and the styles, and it
/// changes between one window's draw and the next.
/// </summary>
public class __BaseUI : BaseAsset
{
    public delegate void delegate_OnClose();
    public delegate void delegate_OnOK(bool bOK, object[] objs);
    /// <summary>
    /// Invoked by the five-argument EndGUI_PHONE right after Hide when the close or X button is
    /// clicked; a null value simply means no callback.
    /// </summary>
    protected __BaseUI.delegate_OnClose OnClose;
    /// <summary>
    /// This class only reads these shared textures and never assigns them; BeginGUI_PHONE draws
    /// _ipadBottomBg directly on iPad, and drawLimitTime draws _iconLimitTime.
    /// </summary>
    public static Texture2D _ipadBottomBg;
    public static Texture2D _phoneBg;
    public static Texture2D _barGreenTex;
    public static Texture2D _barRedTex;
    public static Texture2D _barBlueTex;
    public static Texture2D _texWarning;
    public static Texture2D _texNotip;
    public static Texture2D _iconUnable;
    public static Texture2D icon_bluesoul;
    public static Texture2D icon_orangesoul;
    public static Texture2D icon_purplesoul;
    public static Texture2D _icondragonball1;
    public static Texture2D _icondragonball2;
    public static Texture2D _icondragonball3;
    public static Texture2D _icondragonball4;
    public static Texture2D _icondragonball5;
    public static Texture2D _iconjinengsuipian;
    public static Texture2D _tex2Dexp;
    public static Texture2D _iconRenkou;
    public static Texture2D _iconRenkou2;
    public static Texture2D _iconGold;
    public static Texture2D _iconWood;
    public static Texture2D _iconMine;
    public static Texture2D _iconMana;
    public static Texture2D _iconMoney;
    public static Texture2D _iconExp;
    public static Texture2D _iconPractice;
    public static Texture2D _iconStone;
    public static Texture2D _iconHighStone;
    public static Texture2D _iconReputation;
    public static Texture2D _iconFlower;
    public static Texture2D _iconAttack;
    public static Texture2D _iconFruit;
    public static Texture2D _iconEnchant;
    public static Texture2D _iconGemShard;
    public static Texture2D _iconGemEssence;
    public static Texture2D _iconDarkIron;
    public static Texture2D _iconEmptyRage;
    public static Texture2D _iconRage;
    public static Texture2D _iconDiamond;
    public static Texture2D _iconLimitTime;
    public static Texture2D _iconPublicExp;
    public static Texture2D _ziGold;
    public static Texture2D _ziMana;
    public static Texture2D _ziMoney;
    public static Texture2D _ziStone;
    public static Texture2D _ziReputation;
    public static Texture2D _ziFruit;
    public static Texture2D _ziEnchant;
    public static Texture2D _ziStamina;
    public static Texture2D _ziFlower;
    public static Texture2D _ziFans;
    public static Texture2D _ziGemShard;
    public static Texture2D _ziGemEssence;
    public static Texture2D _ziOrangeSoul;
    public static Texture2D _ziPurpleSoul;
    public static Texture2D _ziBlueSoul;
    public static Texture2D _ziDarkIron;
    public static Texture2D _ziHighStone;
    public static Texture2D _ziPractice;
    public static Texture2D _ziPublicExp;
    public static Texture2D _tex_expbar;
    public static Texture2D _texReturn;
    public static Texture2D _texZhenshang;
    public static Texture2D _texGemEmbbed;
    public static Texture2D _texGemDi;
    public static Texture2D _texFriend;
    public static Texture2D _texEnemy;
    public static AudioClip _audBtnClick;
    public static AudioClip _audOpenWindow;
    public static Font ArialFont;
    public static Font DmgFont;
    /// <summary>
    /// Font sizes in points; fontSizePhone1 is the default minimum used by SetMinFontSize_Phone()
    /// and the size of every top-bar caption.
    /// </summary>
    public const int fontSizePhone1 = 20;
    public const int fontSizePhone2 = 22;
    public const int fontSizePhone3 = 24;
    public const int fontSizePhone4 = 28;
    protected string lastTooltip = string.Empty;
    /// <summary>
    /// Owner key of this window's tooltip; Hide asks the TooltipUI to hide it when it is not empty.
    /// </summary>
    protected string tt_owner = string.Empty;
    /// <summary>
    /// Per-window input flag, separate from the MonoBehaviour enabled flag; BeginGUI copies it into
    /// the static my_enabled, and Resume sets it back to true.
    /// </summary>
    private bool enable = true;
    /// <summary>
    /// When false, Visible and Hideme leave this window out of UICount_Visible and cuis.
    /// </summary>
    protected bool visible_count = true;
    /// <summary>
    /// Set by BeginGUI(Rect, int) to the group size; EndGUI_PHONE uses w to place the close button
    /// against the right edge.
    /// </summary>
    protected float w;
    protected float h;
    /// <summary>
    /// True until the first Start. Visible and Hideme do not count the window while it is still
    /// true, so a window shown before Start is not added to cuis.
    /// </summary>
    private bool first = true;
    public const int InGUI_effect_layer = 8;
    public const int BattleSoldierLayerID = 9;
    public const int over_UI_effect_layer = 13;
    /// <summary>
    /// Uniform multiplier that the _rect family applies to position and size alike; at 1 the design
    /// units are used unchanged.
    /// </summary>
    public static float _screenScale = 1f;
    public static int _fontSize = 20;
    public static bool _isunity3_5 = true;
    public static List<_ButtonMain> btnRight = new List<_ButtonMain>();
    public static List<_ButtonMain> btnBottom = new List<_ButtonMain>();
    public static List<_ButtonMain> btnBottomRight = new List<_ButtonMain>();
    /// <summary>
    /// Computed once when the class is initialised, as the ratio of the real screen to a 960x640
    /// design size. On a 1920x1080 screen the width ratio is 2 and the height ratio is 1.6875. Only
    /// the CT, CB, LC, LB and RC _phone helpers use these ratios.
    /// </summary>
    public static float _screenWidthScale = (float)Screen.width / 960f;
    public static float _screenHeightScale = (float)Screen.height / 640f;
    /// <summary>
    /// Used by the _phone and _container helpers to scale positions only, not sizes. It also scales
    /// texture size in the pixel-perfect DrawTexture and the close-button size.
    /// </summary>
    public static float _phone_screenScale = 1f;
    /// <summary>
    /// Logical phone screen size; it becomes _rcCur when no group is open, and it sizes the
    /// full-screen background and input blocker.
    /// </summary>
    public static int phone_screen_width = 960;
    public static int phone_screen_height = 640;
    public static Rect container = new Rect(0f, 0f, 960f, 640f);
    /// <summary>
    /// Half the amount by which the phone width exceeds 960, clamped at zero. With 1136 it would be
    /// 88, and with the default 960 it is 0; the Y offset works the same way against 640.
    /// </summary>
    public static float group_offsetX = ((float)__BaseUI.phone_screen_width - 960f) * 0.5f <= 0f ? 0f : ((float)__BaseUI.phone_screen_width - 960f) * 0.5f;
    public static float group_offsetY = ((float)__BaseUI.phone_screen_height - 640f) * 0.5f <= 0f ? 0f : ((float)__BaseUI.phone_screen_height - 640f) * 0.5f;
    public static GUIStyle _bgStyle_phone = new GUIStyle();
    public static GUIStyle _box1_phone_Style_phone = new GUIStyle();
    public static GUIStyle _box2_phone_Style_phone = new GUIStyle();
    public static GUIStyle _box2_2_phone_Style_phone = new GUIStyle();
    public static GUIStyle _box3_phone_Style_phone = new GUIStyle();
    public static GUIStyle _verticalScrollbarThumb = new GUIStyle();
    public static GUIStyle _verticalScrollbar = new GUIStyle();
    public static GUIStyle _horizontalScrollbarThumb = new GUIStyle();
    public static GUIStyle _horizontalScrollbar = new GUIStyle();
    public static GUIStyle _box4_phone_Style_phone = new GUIStyle();
    public static GUIStyle _box5_phone_Style_phone = new GUIStyle();
    public static GUIStyle _box6_phone_Style_phone = new GUIStyle();
    public static GUIStyle _box7_phone_Style_phone = new GUIStyle();
    public static GUIStyle _scrollMaskDown = new GUIStyle();
    public static GUIStyle _boxnew10Style_1 = new GUIStyle();
    public static GUIStyle _boxnew2Style_phone = new GUIStyle();
    public static GUIStyle ui_newkuang3_phone = new GUIStyle();
    public static GUIStyle ui_newkuang5_phone = new GUIStyle();
    public static GUIStyle ui_newkuang6_phone = new GUIStyle();
    public static _ButtonStyle _qianwangchongzhi_phone = new _ButtonStyle();
    public static _ButtonStyle _Bt_zbqh = new _ButtonStyle();
    public static _ButtonStyle _Bt_zbcs = new _ButtonStyle();
    public static _ButtonStyle _Bt_zbxq = new _ButtonStyle();
    public static _ButtonStyle _Bt_zblh = new _ButtonStyle();
    public static _ButtonStyle _Bt_zbjj = new _ButtonStyle();
    public static GUIStyle normalStyle = new GUIStyle();
    public static GUIStyle texStyle = new GUIStyle();
    public static GUIStyle _bgStyle = new GUIStyle();
    public static GUIStyle _bgTooltip = new GUIStyle();
    public static GUIStyle _frame1Style = new GUIStyle();
    public static GUIStyle _frame2Style = new GUIStyle();
    public static GUIStyle _frame3Style = new GUIStyle();
    public static GUIStyle _frame4Style = new GUIStyle();
    public static GUIStyle _frameUnableStyle = new GUIStyle();
    public static GUIStyle _namebarStyle = new GUIStyle();
    public static GUIStyle _pageStyle = new GUIStyle();
    public static GUIStyle _barStyle = new GUIStyle();
    public static GUIStyle _contentStyle = new GUIStyle();
    public static GUIStyle _infoStyle = new GUIStyle();
    public static GUIStyle _iconStyle = new GUIStyle();
    public static GUIStyle _icon2Style = new GUIStyle();
    public static GUIStyle _icon3Style = new GUIStyle();
    public static GUIStyle _icon4Style = new GUIStyle();
    public static GUIStyle _iconGeneralStyle = new GUIStyle();
    public static GUIStyle _boxStyle = new GUIStyle();
    public static GUIStyle _box2Style = new GUIStyle();
    public static GUIStyle _box3Style = new GUIStyle();
    public static GUIStyle _box4Style = new GUIStyle();
    public static GUIStyle _box5Style = new GUIStyle();
    public static GUIStyle _box6Style = new GUIStyle();
    public static GUIStyle _box6DarkStyle = new GUIStyle();
    public static GUIStyle _box6LightStyle = new GUIStyle();
    public static GUIStyle _box7Style = new GUIStyle();
    public static GUIStyle _box8Style = new GUIStyle();
    public static GUIStyle _box9Style = new GUIStyle();
    public static GUIStyle _box11Style = new GUIStyle();
    public static GUIStyle _box12Style = new GUIStyle();
    public static GUIStyle _box13Style = new GUIStyle();
    public static GUIStyle _box14Style = new GUIStyle();
    public static GUIStyle _box15Style = new GUIStyle();
    public static GUIStyle _box16Style = new GUIStyle();
    public static GUIStyle _box17Style = new GUIStyle();
    public static GUIStyle _box18Style = new GUIStyle();
    public static GUIStyle _box19Style = new GUIStyle();
    public static GUIStyle _hover3Style = new GUIStyle();
    public static GUIStyle _hover3Label = new GUIStyle();
    public static GUIStyle _hover5Label = new GUIStyle();
    /// <summary>
    /// BeginGUI installs _vertScroll1 as GUI.skin.customStyles on every call, replacing whatever
    /// custom styles the skin held.
    /// </summary>
    public static GUIStyle[] _vertScroll1 = new GUIStyle[4];
    public static GUIStyle[] _vertScroll2 = new GUIStyle[4];
    public static GUIStyle _vertThumb = new GUIStyle();
    public static GUIStyle _checkStyle = new GUIStyle();
    public static GUIStyle _icon_unkown = new GUIStyle();
    public static GUIStyle _tooltipStyle = new GUIStyle();
    public static GUIStyle _splitLineH = new GUIStyle();
    public static GUIStyle _splitLineV = new GUIStyle();
    public static GUIStyle _frameboxStyle = new GUIStyle();
    public static GUIStyle _framebox2Style = new GUIStyle();
    public static GUIStyle _iconMask = new GUIStyle();
    public static GUIStyle _iconMask2 = new GUIStyle();
    public static GUIStyle _faceMask = new GUIStyle();
    public static GUIStyle _hoverBtnStyle = new GUIStyle();
    public static GUIStyle _soulblue = new GUIStyle();
    public static GUIStyle _soulpurple = new GUIStyle();
    public static GUIStyle _soulorange = new GUIStyle();
    public static GUIStyle _soulred = new GUIStyle();
    public static GUIStyle _qianghuaFrame = new GUIStyle();
    public static GUIStyle _box_light = new GUIStyle();
    public static GUIStyle _bubbleStyle = new GUIStyle();
    public static GUIStyle _iconDi = new GUIStyle();
    public static GUIStyle _labaDiStyle = new GUIStyle();
    public static Dictionary<byte, GUIStyle> _iconSingle = new Dictionary<byte, GUIStyle>();
    public static Dictionary<byte, GUIStyle> _iconMulti = new Dictionary<byte, GUIStyle>();
    public static GUIStyle _box20Style = new GUIStyle();
    public static GUIStyle _icondiStyle = new GUIStyle();
    public static GUIStyle _icondiStyle2 = new GUIStyle();
    public static GUIStyle _boxnew2Style = new GUIStyle();
    public static GUIStyle _boxnew3Style = new GUIStyle();
    public static GUIStyle _boxnew4Style = new GUIStyle();
    public static GUIStyle _boxnew5Style = new GUIStyle();
    public static GUIStyle _boxnew6Style = new GUIStyle();
    public static GUIStyle _boxnew7Style = new GUIStyle();
    public static GUIStyle _boxnew8Style = new GUIStyle();
    public static GUIStyle _boxnew9Style = new GUIStyle();
    public static GUIStyle _boxnew10Style = new GUIStyle();
    public static GUIStyle _boxnew11Style = new GUIStyle();
    public static GUIStyle _boxnew12Style = new GUIStyle();
    public static GUIStyle _boxnewStyle = new GUIStyle();
    public static GUIStyle _boxnewStyle2 = new GUIStyle();
    public static GUIStyle _barBgStyle = new GUIStyle();
    public static _ButtonStyle _hovernewStyle = new _ButtonStyle();
    public static GUIStyle _inputBgStyle = new GUIStyle();
    public static _ButtonStyle _btnnewOK = new _ButtonStyle();
    public static _ButtonStyle _btnnewCancel = new _ButtonStyle();
    public static _CheckStyle _chknewStyle = new _CheckStyle();
    public static _CheckStyle _chknew2Style = new _CheckStyle();
    public static _CheckStyle _chknew3Style = new _CheckStyle();
    public static GUIStyle _chknew3Style_unlocked = new GUIStyle();
    public static _RadioStyle _rdnewStyle = new _RadioStyle();
    public static _ButtonStyle _btnHelp = new _ButtonStyle();
    public static _ButtonStyle _btnHelp2 = new _ButtonStyle();
    public static _ButtonStyle _btnHelp3 = new _ButtonStyle();
    public static GUIStyle _boxmsgStyle = new GUIStyle();
    public static FontNumber _fontNumber = new FontNumber();
    public static FontNumber _fontNumber2 = new FontNumber();
    public static GUIStyle _textLeft = new GUIStyle();
    public static GUIStyle _textCenter = new GUIStyle();
    public static GUIStyle _textRight = new GUIStyle();
    public static GUIStyle _textNLeft = new GUIStyle();
    public static GUIStyle _textNCenter = new GUIStyle();
    public static GUIStyle _textNRight = new GUIStyle();
    public static GUIStyle _numLeft = new GUIStyle();
    public static GUIStyle _numCenter = new GUIStyle();
    public static GUIStyle _numRight = new GUIStyle();
    public static GUIStyle _numNLeft = new GUIStyle();
    public static GUIStyle _numNCenter = new GUIStyle();
    public static GUIStyle _numNRight = new GUIStyle();
    public static GUIStyle _numSpLeft = new GUIStyle();
    public static GUIStyle _numSpRight = new GUIStyle();
    public static GUIStyle _numSpCenter = new GUIStyle();
    public static GUIStyle _scenarioText = new GUIStyle();
    public static GUIStyle _expFrame = new GUIStyle();
    public static GUIStyle _expBar = new GUIStyle();
    public static GUIStyle _expTilt = new GUIStyle();
    public static GUIStyle _biao1 = new GUIStyle();
    public static GUIStyle _hLine = new GUIStyle();
    public static GUIStyle _vLine = new GUIStyle();
    public static GUIStyle _iconBar = new GUIStyle();
    public static GUIStyle _moneyIcon = new GUIStyle();
    public static GUIStyle _moneyIcon2 = new GUIStyle();
    public static GUIStyle _goldIcon = new GUIStyle();
    public static GUIStyle _expIcon = new GUIStyle();
    public static GUIStyle _energyIcon = new GUIStyle();
    public static GUIStyle _shengwangIcon = new GUIStyle();
    public static GUIStyle _diamondIcon = new GUIStyle();
    public static GUIStyle _markNumStyle = new GUIStyle();
    public static GUIStyle _markUpStyle = new GUIStyle();
    public static GUIStyle _markNewStyle = new GUIStyle();
    public static GUIStyle _markNumStyle_small = new GUIStyle();
    public static GUIStyle _goldbgIcon = new GUIStyle();
    public static GUIStyle ui_mark_rlz = new GUIStyle();
    public static _ButtonStyle _btnNormal = new _ButtonStyle();
    public static _ButtonStyle _btnItem = new _ButtonStyle();
    public static _ButtonStyle _btnPrev = new _ButtonStyle();
    public static _ButtonStyle _btnNext = new _ButtonStyle();
    public static _ButtonStyle _btnX = new _ButtonStyle();
    public static _ButtonStyle _btnClose = new _ButtonStyle();
    public static _ButtonStyle _btnUp = new _ButtonStyle();
    public static _ButtonStyle _btnDown = new _ButtonStyle();
    public static _ButtonStyle _btnUp5 = new _ButtonStyle();
    public static _ButtonStyle _btnDown5 = new _ButtonStyle();
    public static _ButtonStyle _btnUp6 = new _ButtonStyle();
    public static _ButtonStyle _btnDown6 = new _ButtonStyle();
    public static _ButtonStyle _btnSearch = new _ButtonStyle();
    public static _ButtonStyle _btnReturn = new _ButtonStyle();
    public static _ButtonStyle _btnReturn2 = new _ButtonStyle();
    public static _ButtonStyle _btnOK = new _ButtonStyle();
    public static _ButtonStyle _btnCancel = new _ButtonStyle();
    public static _ButtonStyle _btnOK2 = new _ButtonStyle();
    public static _ButtonStyle _btnCancel2 = new _ButtonStyle();
    public static _ButtonStyle _btnCancel3 = new _ButtonStyle();
    public static _ButtonStyle _btnCloseBig = new _ButtonStyle();
    public static _ButtonStyle _btnLeft4 = new _ButtonStyle();
    public static _ButtonStyle _btnPrev2 = new _ButtonStyle();
    public static _ButtonStyle _btnNext2 = new _ButtonStyle();
    public static _ButtonStyle _btnRight4 = new _ButtonStyle();
    public static _ButtonStyle _btnEdit = new _ButtonStyle();
    public static _ButtonStyle _btnCommon = new _ButtonStyle();
    public static _ButtonStyle _btnClose2 = new _ButtonStyle();
    public static _ButtonStyle _btnCD = new _ButtonStyle();
    public static _ButtonStyle _hover3Button = new _ButtonStyle();
    public static _ButtonStyle _hover4Button = new _ButtonStyle();
    public static _ButtonStyle _hover6Button = new _ButtonStyle();
    public static _ButtonStyle _btnBox6 = new _ButtonStyle();
    public static _ButtonStyle _btnQianghuaBox = new _ButtonStyle();
    public static _ButtonStyle _button_close2 = new _ButtonStyle();
    public static _ButtonStyle _btnBuy = new _ButtonStyle();
    public static _ButtonStyle _btnChest = new _ButtonStyle();
    public static _ButtonStyle _btnQuxiao3 = new _ButtonStyle();
    public static _ButtonStyle _btnBonusList = new _ButtonStyle();
    public static _ButtonStyle _btnBigUp = new _ButtonStyle();
    public static _ButtonStyle _btnBigDown = new _ButtonStyle();
    public static _ButtonStyle _btnPageUp5 = new _ButtonStyle();
    public static _ButtonStyle _btnPageDown5 = new _ButtonStyle();
    public static _CheckStyle _btnCheck = new _CheckStyle();
    public static _RadioStyle _hover3Radio = new _RadioStyle();
    public static _RadioStyle _hover4Radio = new _RadioStyle();
    public static _RadioStyle _hoverIconRadio = new _RadioStyle();
    public static _RadioStyle _labelRadio = new _RadioStyle();
    public static _RadioStyle _hoverRadio = new _RadioStyle();
    public static GUIStyle _lblIconLight = new GUIStyle();
    public static GUIStyle _btnIconLight = new GUIStyle();
    public static GUIStyle _ui_shuru = new GUIStyle();
    public static _ButtonStyle _btnShang = new _ButtonStyle();
    public static _ButtonStyle _btnXia = new _ButtonStyle();
    public static _RadioStyle _btnradio = new _RadioStyle();
    public static _CheckStyle _checkBox = new _CheckStyle();
    public static _CheckStyle _checkBox3 = new _CheckStyle();
    public static GUIStyle _icon_unfinish = new GUIStyle();
    public static GUIStyle _icon_finish = new GUIStyle();
    public static GUIStyle _kuang_d116 = new GUIStyle();
    /// <summary>
    /// Fixed-size slots; code indexing these arrays must stay within 0..10 for _texVips and 0..2
    /// for _texGems.
    /// </summary>
    public static Texture2D[] _texVips = new Texture2D[11];
    public static Texture2D[] _texGems = new Texture2D[3];
    public static GUIStyle _ui_jiang = new GUIStyle();
    public static _ButtonStyle _unable1 = new _ButtonStyle();
    public static Color _clrWhite = new Color(1f, 1f, 1f, 1f);
    public static Color _clrBlack = new Color(0f, 0f, 0f, 1f);
    public static Color _clrCyan = new Color(0.8f, 1f, 1f, 1f);
    public static Color _clrCyanDark = new Color(0f, 0.8f, 1f, 1f);
    public static Color _clrYellowLight = new Color(1f, 1f, 0.8f, 1f);
    public static Color _clrYellow = new Color(1f, 1f, 0f, 1f);
    public static Color _clrYellowDark = new Color(1f, 0.8f, 0f, 1f);
    public static Color _clrRed = new Color(1f, 0f, 0f, 1f);
    public static Color _clrGreen = new Color(0.6f, 1f, 0f, 1f);
    public static Color _clrBlue = new Color(0.4f, 0.8f, 1f);
    public static Color _clrDark = new Color(0.7f, 0.7f, 0.7f, 1f);
    /// <summary>
    /// Eight entries indexed by item quality 0..7; clrQuality and clrQualityString return entry 0
    /// for any larger index.
    /// </summary>
    public static string[] _clrQualityStrings = new string[8];
    public static Color[] _clrQualitys = new Color[8];
    public static Color _clrCyanLight = new Color(0f, 1f, 1f, 1f);
    public static Color _clrMsg = new Color(0.2f, 0f, 0f, 1f);
    public static Color _clrEarthYellow = new Color(0.772549f, 0.5686275f, 0.01960784f, 1f);
    public static Color _clrDarkGreen = new Color(0.5176471f, 0.6588235f, 0.08235294f);
    public static Dictionary<string, __BaseUI.AmuletPropertySort> amulet_property_sorts = new Dictionary<string, __BaseUI.AmuletPropertySort>();
    /// <summary>
    /// Static "input allowed" flag for the window currently drawing. BeginGUI sets it from
    /// IsEnable, and every End path and the fade-in early exit reset it to true so the next window
    /// starts enabled.
    /// </summary>
    public static bool my_enabled = true;
    public static bool my_mouseclick = true;
    public static string subui = string.Empty;
    /// <summary>
    /// Number of counted windows currently shown; it is always changed together with adding to or
    /// removing from cuis.
    /// </summary>
    public static int UICount_Visible = 0;
    /// <summary>
    /// Values for GUI.depth; in Unity, GUI code with a lower depth draws on top. The tooltip (-100)
    /// and effect (-200) layers therefore sit above message boxes, and message boxes sit above main
    /// and sub windows in the 95..101 range.
    /// </summary>
    public static readonly int UIDepth_Scene = 101;
    public static readonly int UIDepth_Main = 100;
    public static readonly int UIDepth_Main2 = 99;
    public static readonly int UIDepth_Announce = 98;
    public static readonly int UIDepth_Sub = 97;
    public static readonly int UIDepth_Sub2 = 96;
    public static readonly int UIDepth_Consume = 95;
    public static readonly int UIDepth_Scenario = 90;
    public static readonly int UIDepth_Message = -50;
    public static readonly int UIDepth_BattleResult = -60;
    public static readonly int UIDepth_Tooltip = -100;
    public static readonly int UIDepth_Effect = -200;
    private int spacingLeft = 39;
    private int spacingRight = 50;
    private int spacingGroup = 20;
    /// <summary>
    /// When a top bar is drawn with button=true, the bar's centre is moved left by half this width
    /// to leave room for a button to its right.
    /// </summary>
    public static int topButtonWidth = 108;
    /// <summary>
    /// When true, Visible skips the open-window sound and Resume shows the window again instead of
    /// hiding it.
    /// </summary>
    public bool first_visible;
    /// <summary>
    /// Parallel stacks pushed and popped together. _rcGroups holds each group's absolute rectangle,
    /// with parent origins added up, while _rcGroupsLocal holds the rectangle exactly as passed to
    /// BeginGroup.
    /// </summary>
    private static List<Rect> _rcGroups = new List<Rect>();
    public static List<Rect> _rcGroupsLocal = new List<Rect>();
    /// <summary>
    /// State for setTooltip_click. State 0 is idle, state 1 means the tip was set on a touch inside
    /// an area, and state 2 means the touch ended and the tip stays up; lasttip holds the tip text
    /// currently shown.
    /// </summary>
    private static int tipstate = 0;
    private static string lasttip = string.Empty;
    /// <summary>
    /// Set by Visible when the window changes from hidden to shown; both BeginGUI variants with a
    /// background fade it in over 0.3 s measured from this time.
    /// </summary>
    protected DateTime visible_time;
    /// <summary>
    /// Windows currently counted as visible, in the order they were shown.
    /// </summary>
    public static List<__BaseUI> cuis = new List<__BaseUI>();
    /// <summary>
    /// Nine-sliced frame pieces for the arrow message boxes built by DrawArrowMessage and
    /// DrawArrowParts; their borders set the padding around the text.
    /// </summary>
    public static GUIStyle tga_kuang_left = new GUIStyle();
    public static GUIStyle tga_kuang_right = new GUIStyle();
    public static GUIStyle tga_kuang_down = new GUIStyle();
    public static GUIStyle tga_kuang_lpart = new GUIStyle();
    public static GUIStyle tga_kuang_rpart = new GUIStyle();
    public static GUIStyle tga_kuang_up = new GUIStyle();
    /// <summary>
    /// One-shot flag set by OnceVisible; Resume consumes it to show the window once.
    /// </summary>
    private bool visible_once;
    protected object m_string_obj;
    /// <summary>
    /// Font-size floor applied by SetMinFontSize_phone in phone UI; change it with
    /// SetMinFontSize_Phone.
    /// </summary>
    private static int minFontSize = 20;
    /// <summary>
    /// Per-window frame animations keyed by name; a name can only be registered once until it is
    /// removed or finishes.
    /// </summary>
    private Dictionary<string, FrameAnimation> frameAnimationDic = new Dictionary<string, FrameAnimation>();
    /// <summary>
    /// Cached by GetMessageBox the first time Root/RootUI is found.
    /// </summary>
    public static MessageBox msgBox = null;
    /// <summary>
    /// Record pairing a property name with a sort priority and a flag for whether it is shown as a
    /// percentage; amulet_property_sorts stores these records by key.
    /// </summary>
    public class AmuletPropertySort
    {
        public string name;
        public bool ispercent;
        public int priority;

        public AmuletPropertySort(int _priority, string _name, bool _ispercent)
        {
            this.priority = _priority;
            this.name = _name;
            this.ispercent = _ispercent;
        }
    }

    /// <summary>
    /// Ignores x. It centres a box of width w across the phone width and scales only the y
    /// position, so with w=600 and scale 1 the rectangle starts at x=480-300=180. The width and
    /// height are returned unscaled.
    /// </summary>
    public static Rect _rect_beginGroup(float x, float y, float w, float h)
    {
        return new Rect(__BaseUI.phone_screen_width / 2 - w * __BaseUI._phone_screenScale / 2f, y * __BaseUI._phone_screenScale, w, h);
    }

    public static Rect _rect_container(Rect rc)
    {
        return _rect_container(rc.x, rc.y, rc.width, rc.height);
    }

    /// <summary>
    /// Scales the position by _phone_screenScale but keeps the width and height as given, so
    /// texture sizes stay native while layout positions scale.
    /// </summary>
    public static Rect _rect_container(float x, float y, float w, float h)
    {
        return new Rect(x * __BaseUI._phone_screenScale, y * __BaseUI._phone_screenScale, w, h);
    }

    public static Rect _rect_phone(float x, float y, float w, float h)
    {
        return new Rect(x * __BaseUI._phone_screenScale, y * __BaseUI._phone_screenScale, w, h);
    }

    /// <summary>
    /// x is a distance from the right edge of the current group. With _rcCur.width 960, scale 1 and
    /// x=100, the left edge is at 860, so x must include the element's own width to keep it on
    /// screen.
    /// </summary>
    public static Rect _rectR_phone(float x, float y, float w, float h)
    {
        return new Rect(__BaseUI._rcCur.width - x * __BaseUI._phone_screenScale, y * __BaseUI._phone_screenScale, w, h);
    }

    /// <summary>
    /// y is measured up from the bottom of the current group; the element's top sits y scaled
    /// pixels above that bottom.
    /// </summary>
    public static Rect _rectB_phone(float x, float y, float w, float h)
    {
        return new Rect(x * __BaseUI._phone_screenScale, __BaseUI._rcCur.height - y * __BaseUI._phone_screenScale, w, h);
    }

    public static Rect _rectRB_phone(float x, float y, float w, float h)
    {
        return new Rect(__BaseUI._rcCur.width - x * __BaseUI._phone_screenScale, __BaseUI._rcCur.height - y * __BaseUI._phone_screenScale, w, h);
    }

    /// <summary>
    /// x and y are offsets from the group centre, so passing half the width and height centres the
    /// element.
    /// </summary>
    public static Rect _rectC_phone(float x, float y, float w, float h)
    {
        return new Rect(__BaseUI._rcCur.width / 2f - x * __BaseUI._phone_screenScale, __BaseUI._rcCur.height / 2f - y * __BaseUI._phone_screenScale, w, h);
    }

    /// <summary>
    /// Unlike the other _phone helpers, this one scales by the separate width and height screen
    /// ratios instead of _phone_screenScale.
    /// </summary>
    public static Rect _rectCT_phone(float x, float y, float w, float h)
    {
        return new Rect(__BaseUI._rcCur.width / 2f - x * __BaseUI._screenWidthScale, y * __BaseUI._screenHeightScale, w, h);
    }

    public static Rect _rectCB_phone(float x, float y, float w, float h)
    {
        return new Rect(__BaseUI._rcCur.width / 2f - x * __BaseUI._screenWidthScale, __BaseUI._rcCur.height - y * __BaseUI._screenHeightScale, w, h);
    }

    public static Rect _rectLC_phone(float x, float y, float w, float h)
    {
        return new Rect(x * __BaseUI._screenWidthScale, __BaseUI._rcCur.height / 2f - y * __BaseUI._screenHeightScale, w, h);
    }

    public static Rect _rectLB_phone(float x, float y, float w, float h)
    {
        return new Rect(x * __BaseUI._screenWidthScale, __BaseUI._rcCur.height - y * __BaseUI._screenHeightScale, w, h);
    }

    public static Rect _rectRC_phone(float x, float y, float w, float h)
    {
        return new Rect(__BaseUI._rcCur.width - x * __BaseUI._screenWidthScale, __BaseUI._rcCur.height / 2f - y * __BaseUI._screenHeightScale, w, h);
    }

    /// <summary>
    /// Turns a rectangle local to the current group into absolute coordinates by adding the group's
    /// accumulated origin, and writes both rectangles to the debug log.
    /// </summary>
    public static Rect _rectRCR_phone(Rect r)
    {
        Debug.Log(__BaseUI._rcCur+"  a"+r);
        return new Rect(__BaseUI._rcCur.x + r.x, __BaseUI._rcCur.y + r.y, r.width, r.height);
    }

    /// <summary>
    /// All four arguments are ignored; the result always covers the whole current group from its
    /// own origin.
    /// </summary>
    public static Rect _rectFULL(float x, float y, float w, float h)
    {
        return new Rect(0f, 0f, __BaseUI._rcCur.width, __BaseUI._rcCur.height);
    }

    public static Rect _rect(Rect rc)
    {
        return _rect(rc.x, rc.y, rc.width, rc.height);
    }

    /// <summary>
    /// Scales position and size alike by _screenScale, unlike the _phone helpers, which keep the
    /// size unscaled.
    /// </summary>
    public static Rect _rect(float x, float y, float w, float h)
    {
        return new Rect(x * __BaseUI._screenScale, y * __BaseUI._screenScale, w * __BaseUI._screenScale, h * __BaseUI._screenScale);
    }

    /// <summary>
    /// Right-, bottom- and centre-anchored variants of _rect: the same anchoring as the _phone
    /// helpers, but with the size scaled too.
    /// </summary>
    public static Rect _rectR(float x, float y, float w, float h)
    {
        return new Rect(__BaseUI._rcCur.width - x * __BaseUI._screenScale, y * __BaseUI._screenScale, w * __BaseUI._screenScale, h * __BaseUI._screenScale);
    }

    public static Rect _rectB(float x, float y, float w, float h)
    {
        return new Rect(x * __BaseUI._screenScale, __BaseUI._rcCur.height - y * __BaseUI._screenScale, w * __BaseUI._screenScale, h * __BaseUI._screenScale);
    }

    public static Rect _rectRB(float x, float y, float w, float h)
    {
        return new Rect(__BaseUI._rcCur.width - x * __BaseUI._screenScale, __BaseUI._rcCur.height - y * __BaseUI._screenScale, w * __BaseUI._screenScale, h * __BaseUI._screenScale);
    }

    public static Rect _rectC(float x, float y, float w, float h)
    {
        return new Rect(__BaseUI._rcCur.width / 2f - x * __BaseUI._screenScale, __BaseUI._rcCur.height / 2f - y * __BaseUI._screenScale, w * __BaseUI._screenScale, h * __BaseUI._screenScale);
    }

    public static Rect _rectCT(float x, float y, float w, float h)
    {
        return new Rect(__BaseUI._rcCur.width / 2f - x * __BaseUI._screenScale, y * __BaseUI._screenScale, w * __BaseUI._screenScale, h * __BaseUI._screenScale);
    }

    public static Rect _rectCB(float x, float y, float w, float h)
    {
        return new Rect(__BaseUI._rcCur.width / 2f - x * __BaseUI._screenScale, __BaseUI._rcCur.height - y * __BaseUI._screenScale, w * __BaseUI._screenScale, h * __BaseUI._screenScale);
    }

    public static Rect _rectLC(float x, float y, float w, float h)
    {
        return new Rect(x * __BaseUI._screenScale, __BaseUI._rcCur.height / 2f - y * __BaseUI._screenScale, w * __BaseUI._screenScale, h * __BaseUI._screenScale);
    }

    public static Rect _rectRC(float x, float y, float w, float h)
    {
        return new Rect(__BaseUI._rcCur.width - x * __BaseUI._screenScale, __BaseUI._rcCur.height / 2f - y * __BaseUI._screenScale, w * __BaseUI._screenScale, h * __BaseUI._screenScale);
    }

    /// <summary>
    /// Because idx is unsigned, only values above 7 are out of range, and those fall back to the
    /// first quality colour.
    /// </summary>
    public static Color clrQuality(uint idx)
    {
        return idx <= 7u ? __BaseUI._clrQualitys[(int)idx] : __BaseUI._clrQualitys[0];
    }

    public static string clrQualityString(uint idx)
    {
        return idx <= 7u ? __BaseUI._clrQualityStrings[(int)idx] : __BaseUI._clrQualityStrings[0];
    }


    public override void Awake()
    {
        base.Awake();
    }

    /// <summary>
    /// Runs the base Start only once, then disables the component so OnGUI does not run until
    /// Visible sets enabled again.
    /// </summary>
    public override void Start()
    {
        if (first)
        {
            base.Start();
            base.enabled = false;
            first = false;
        }
    }

    /// <summary>
    /// The width is secondPoint.x + originSize.width - originSize.x. With x=10, width 50 and a
    /// second point at 100, that gives 140; height is computed the same way and everything is then
    /// scaled by _rect.
    /// </summary>
    public Rect _CalcRect(Rect originSize, Vector2 secondPoint)
    {
        Rect rect = _rect(originSize.x, originSize.y, secondPoint.x + originSize.width - originSize.x, secondPoint.y + originSize.height - originSize.y);
        return rect;
    }

    public Rect _CalcRect(int x, int y, int ow, int oh, int nx, int ny)
    {
        return _CalcRect(new Rect((float)x, (float)y, (float)ow, (float)oh), new Vector2((float)nx, (float)ny));
    }

    /// <summary>
    /// Measures text at the given font size and then restores the shared style's own size, so a
    /// measurement does not change later drawing. Outside phone UI the style's current size is used
    /// and the argument is ignored.
    /// </summary>
    public static Vector2 CalcSize(string msg, GUIStyle style, int fontSize)
    {
        int oldFontSize = style.fontSize;
        if (BaseAsset._PHONEUI)
        {
            style.fontSize = fontSize;
        }
        Vector2 result = style.CalcSize(new GUIContent(msg));
        style.fontSize = oldFontSize;
        return result;
    }

    /// <summary>
    /// Truncates the rectangle to whole pixels both before and after converting to screen space;
    /// the size is not converted, only truncated.
    /// </summary>
    public Rect GUITOScreen(Rect rc)
    {
        Vector2 screenPoint = GUIUtility.GUIToScreenPoint(new Vector2((float)((int)rc.x), (float)((int)rc.y)));
        return new Rect((float)((int)screenPoint.x), (float)((int)screenPoint.y), (float)((int)rc.width), (float)((int)rc.height));
    }

    public float DrawTopBar(Texture2D t1, string s1)
    {
        return this.DrawTopBar(t1, s1, false);
    }

    /// <summary>
    /// Bar layout is 39 px left padding, then the icon, then the text, then 50 px right padding, 54
    /// px tall. With a 40 px icon and 60 px text the width is 189. In a 960 group it starts at
    /// (960-189)/2=385.5, or at (960-189-108)/2=331.5 when button is set.
    /// </summary>
    public float DrawTopBar(Texture2D t1, string s1, bool button)
    {
        Vector2 size1 = CalcSize(s1, _textLeft, fontSizePhone1);
        float barWidth = 39f + (float)t1.width + (float)size1.x + 50f;
        if (button)
        {
            BeginGroup(_rect((__BaseUI._rcCur.width - barWidth - (float)__BaseUI.topButtonWidth) * 0.5f, 1f, barWidth, 54f));
        }
        else
        {
            BeginGroup(_rect((__BaseUI._rcCur.width - barWidth) * 0.5f, 1f, barWidth, 54f));
        }
        Label(_rect(0f, 0f, barWidth, 54f), string.Empty, _box15Style);
        // Centres the icon vertically in the 54 px bar; a 30 px tall icon lands at y=12.
        DrawTexture(39f, (54 - t1.height) * 0.5f, t1);
        Label(_rect((float)(39 + t1.width), 17f, size1.x, 20f), s1, _numNLeft, _clrWhite, __BaseUI.fontSizePhone1);
        EndGroup();
        return barWidth;
    }

    public float DrawTopBar(Texture2D t1, Texture2D t1_1, string s1)
    {
        return this.DrawTopBar(t1, t1_1, s1, false);
    }

    public float DrawTopBar(Texture2D t1, Texture2D t1_1, string s1, bool button)
    {
        Vector2 size1 = CalcSize(s1, _textLeft, fontSizePhone1);
        float barWidth = 39f + (float)t1.width + (float)t1_1.width + (float)size1.x + 50f;
        if (button)
        {
            // The bar sits at y=1 when the current group is exactly 640 tall, and at y=11
            // otherwise.
            BeginGroup(_rect((__BaseUI._rcCur.width - barWidth - (float)__BaseUI.topButtonWidth) * 0.5f, (float)((__BaseUI._rcCur.height == 640f ? 0 : 10) + 1), barWidth, 54f));
        }
        else
        {
            BeginGroup(_rect((__BaseUI._rcCur.width - barWidth) * 0.5f, (float)((__BaseUI._rcCur.height == 640f ? 0 : 10) + 1), barWidth, 54f));
        }
        Label(_rect(0f, 0f, barWidth, 54f), string.Empty, _box15Style);
        DrawTexture(39f, (54 - t1.height) * 0.5f, t1);
        DrawTexture(39f + (float)t1.width, (54 - t1_1.height) * 0.5f, t1_1);
        Label(_rect(39f + (float)t1.width + (float)t1_1.width, 17f, size1.x, 20f), s1, _numNLeft, _clrWhite, __BaseUI.fontSizePhone1);
        EndGroup();
        return barWidth;
    }

    public float DrawTopBar(Texture2D t1, string s1, Texture2D t2, string s2)
    {
        return this.DrawTopBar(t1, s1, t2, s2, false);
    }

    public float DrawTopBar(Texture2D t1, string s1, Texture2D t2, string s2, bool button)
    {
        return this.DrawTopBar(t1, s1, t2, s2, button, Convert.ToInt32(__BaseUI._rcCur.width));
    }

    public float DrawTopBar(Texture2D t1, string s1, Texture2D t2, string s2, bool button, int screenWidth)
    {
        // Groups narrower than 960 move the bar down to y=11; wider ones keep it at y=1.
        return screenWidth < 960 ? this.DrawTopBar(t1, s1, t2, s2, button, screenWidth, 11) : this.DrawTopBar(t1, s1, t2, s2, button, screenWidth, 1);
    }

    public float DrawTopBar(Texture2D t1, string s1, Texture2D t2, string s2, bool button, int screenWidth, int groupY)
    {
        Vector2 size1 = CalcSize(s1, _textLeft, fontSizePhone1);
        Vector2 size2 = CalcSize(s2, _textLeft, fontSizePhone1);
        // Each extra icon and text pair adds a 20 px gap in front of it, inside the same 39/50
        // padding.
        float barWidth = 39f + (float)t1.width + (float)size1.x + 20f + (float)t2.width + (float)size2.x + 50f;
        if (button)
        {
            BeginGroup(_rect((__BaseUI._rcCur.width - barWidth - (float)__BaseUI.topButtonWidth) * 0.5f, (float)groupY, barWidth, 54f));
        }
        else
        {
            BeginGroup(_rect((__BaseUI._rcCur.width - barWidth) * 0.5f, (float)groupY, barWidth, 54f));
        }
        Label(_rect(0f, 0f, barWidth, 54f), string.Empty, _box15Style);
        DrawTexture(39f, (54 - t1.height) * 0.5f, t1);
        Label(_rect((float)(39 + t1.width), 17f, size1.x, 20f), s1, _numNLeft, _clrWhite, __BaseUI.fontSizePhone1);
        DrawTexture(39f + (float)t1.width + (float)size1.x + 20f, (54 - t2.height) * 0.5f, t2);
        Label(_rect(39f + (float)t1.width + (float)size1.x + 20f + (float)t2.width, 17f, size2.x, 20f), s2, _numNLeft, _clrWhite, __BaseUI.fontSizePhone1);
        EndGroup();
        return barWidth;
    }

    public float DrawTopBar(Texture2D t1, string s1, Texture2D t2, string s2, Texture2D t3, string s3)
    {
        return this.DrawTopBar(t1, s1, t2, s2, t3, s3, false, (int)__BaseUI._rcCur.width);
    }

    public float DrawTopBar(Texture2D t1, string s1, Texture2D t2, string s2, Texture2D t3, string s3, bool button)
    {
        return this.DrawTopBar(t1, s1, t2, s2, t3, s3, button, Convert.ToInt32(__BaseUI._rcCur.width));
    }

    public float DrawTopBar(Texture2D t1, string s1, Texture2D t2, string s2, Texture2D t3, string s3, bool button, int screenWidth)
    {
        return screenWidth < 960 ? this.DrawTopBar(t1, s1, t2, s2, t3, s3, button, screenWidth, 11) : this.DrawTopBar(t1, s1, t2, s2, t3, s3, button, screenWidth, 1);
    }

    public float DrawTopBar(Texture2D t1, string s1, Texture2D t2, string s2, Texture2D t3, string s3, bool button, int screenWidth, int groupY)
    {
        Vector2 size1 = CalcSize(s1, _textLeft, fontSizePhone1);
        Vector2 size2 = CalcSize(s2, _textLeft, fontSizePhone1);
        Vector2 size3 = CalcSize(s3, _textLeft, fontSizePhone1);
        float barWidth = 39f + (float)t1.width + (float)size1.x + 20f + (float)t2.width + (float)size2.x + 20f + (float)t3.width + (float)size3.x + 50f;
        if (button)
        {
            BeginGroup(_rect((__BaseUI._rcCur.width - barWidth - (float)__BaseUI.topButtonWidth) * 0.5f, (float)groupY, barWidth, 54f));
        }
        else
        {
            BeginGroup(_rect((__BaseUI._rcCur.width - barWidth) * 0.5f, (float)groupY, barWidth, 54f));
        }
        Label(_rect(0f, 0f, barWidth, 54f), string.Empty, _box15Style);
        DrawTexture(39f, (54 - t1.height) * 0.5f, t1);
        Label(_rect((float)(39 + t1.width), 17f, size1.x, 20f), s1, _numNLeft, _clrWhite, __BaseUI.fontSizePhone1);
        DrawTexture(39f + (float)t1.width + (float)size1.x + 20f, (54 - t2.height) * 0.5f, t2);
        Label(_rect(39f + (float)t1.width + (float)size1.x + 20f + (float)t2.width, 17f, size2.x, 20f), s2, _numNLeft, _clrWhite, __BaseUI.fontSizePhone1);
        DrawTexture(39f + (float)t1.width + (float)size1.x + 20f + (float)t2.width + (float)size2.x + 20f, (54 - t2.height) * 0.5f, t3);
        Label(_rect(39f + (float)t1.width + (float)size1.x + 20f + (float)t2.width + (float)size2.x + 20f + (float)t3.width, 17f, size2.x, 20f), s3, _numNLeft, _clrWhite, __BaseUI.fontSizePhone1);
        EndGroup();
        return barWidth;
    }

    public float DrawTopBar(Texture2D t1, Texture2D t1_1, string s1, Texture2D t2, Texture2D t2_1, string s2)
    {
        return this.DrawTopBar(t1, t1_1, s1, t2, t2_1, s2, false);
    }

    public float DrawTopBar(Texture2D t1, Texture2D t1_1, string s1, Texture2D t2, Texture2D t2_1, string s2, bool button)
    {
        Vector2 size1 = CalcSize(s1, _textLeft, fontSizePhone1);
        Vector2 size2 = CalcSize(s2, _textLeft, fontSizePhone1);
        float barWidth = 39f + (float)t1.width + (float)t1_1.width + (float)size1.x + 20f + (float)t2.width + (float)t2_1.width + (float)size2.x + 50f;
        if (button)
        {
            BeginGroup(_rect((__BaseUI._rcCur.width - barWidth - (float)__BaseUI.topButtonWidth) * 0.5f, (float)((__BaseUI._rcCur.height == 640f ? 0 : 10) + 1), barWidth, 54f));
        }
        else
        {
            BeginGroup(_rect((__BaseUI._rcCur.width - barWidth) * 0.5f, (float)((__BaseUI._rcCur.height == 640f ? 0 : 10) + 1), barWidth, 54f));
        }
        Label(_rect(0f, 0f, barWidth, 54f), string.Empty, _box15Style);
        DrawTexture(39f, (54 - t1.height) * 0.5f, t1);
        DrawTexture(39f + (float)t1.width, (54 - t1_1.height) * 0.5f, t1_1);
        Label(_rect(39f + (float)t1.width + (float)t1_1.width, 17f, size1.x, 20f), s1, _numNLeft, _clrWhite, __BaseUI.fontSizePhone1);
        DrawTexture(39f + (float)t1.width + (float)t1_1.width + (float)size1.x + 20f, (54 - t2.height) * 0.5f, t2);
        DrawTexture(39f + (float)t1.width + (float)t1_1.width + (float)size1.x + 20f + (float)t2.width, (54 - t2_1.height) * 0.5f, t2_1);
        Label(_rect(39f + (float)t1.width + (float)t1_1.width + (float)size1.x + 20f + (float)t2.width + (float)t2_1.width, 17f, size2.x, 20f), s2, _numNLeft, _clrWhite, __BaseUI.fontSizePhone1);
        EndGroup();
        return barWidth;
    }

    public float DrawTopBar(Texture2D t1, Texture2D t1_1, string s1, Texture2D t2, Texture2D t2_1, string s2, Texture2D t3, Texture2D t3_1, string s3, bool button)
    {
        Vector2 size1 = CalcSize(s1, _textLeft, fontSizePhone1);
        Vector2 size2 = CalcSize(s2, _textLeft, fontSizePhone1);
        Vector2 size3 = CalcSize(s3, _textLeft, fontSizePhone1);
        float barWidth = 39f + (float)t1.width + (float)t1_1.width + (float)size1.x + 20f + (float)t2.width + (float)t2_1.width + (float)size2.x + 20f + (float)t3.width + (float)t3_1.width + (float)size3.x + 50f;
        if (button)
        {
            BeginGroup(_rect((__BaseUI._rcCur.width - barWidth - (float)__BaseUI.topButtonWidth) * 0.5f, (float)((__BaseUI._rcCur.height == 640f ? 0 : 10) + 1), barWidth, 54f));
        }
        else
        {
            BeginGroup(_rect((__BaseUI._rcCur.width - barWidth) * 0.5f, (float)((__BaseUI._rcCur.height == 640f ? 0 : 10) + 1), barWidth, 54f));
        }
        Label(_rect(0f, 0f, barWidth, 54f), string.Empty, _box15Style);
        DrawTexture(39f, (54 - t1.height) * 0.5f, t1);
        DrawTexture(39f + (float)t1.width, (54 - t1_1.height) * 0.5f, t1_1);
        Label(_rect(39f + (float)t1.width + (float)t1_1.width, 17f, size1.x, 20f), s1, _numNLeft, _clrWhite, __BaseUI.fontSizePhone1);
        DrawTexture(39f + (float)t1.width + (float)t1_1.width + (float)size1.x + 20f, (54 - t2.height) * 0.5f, t2);
        DrawTexture(39f + (float)t1.width + (float)t1_1.width + (float)size1.x + 20f + (float)t2.width, (54 - t2_1.height) * 0.5f, t2_1);
        Label(_rect(39f + (float)t1.width + (float)t1_1.width + (float)size1.x + 20f + (float)t2.width + (float)t2_1.width, 17f, size2.x, 20f), s2, _numNLeft, _clrWhite, __BaseUI.fontSizePhone1);
        DrawTexture(39f + (float)t1.width + (float)t1_1.width + (float)size1.x + 20f + (float)t2.width + (float)t2_1.width + (float)size2.x + 20f, (54 - t2.height) * 0.5f, t3);
        DrawTexture(39f + (float)t1.width + (float)t1_1.width + (float)size1.x + 20f + (float)t2.width + (float)t2_1.width + (float)size2.x + 20f + (float)t3.width, (54 - t2_1.height) * 0.5f, t3_1);
        Label(_rect(39f + (float)t1.width + (float)t1_1.width + (float)size1.x + 20f + (float)t2.width + (float)t2_1.width + (float)size2.x + 20f + (float)t3.width + (float)t3_1.width, 17f, size3.x, 20f), s3, _numNLeft, _clrWhite, __BaseUI.fontSizePhone1);
        EndGroup();
        return barWidth;
    }

    /// <summary>
    /// Returns 0 and draws nothing when the arrays differ in length. Both passes stop at the first
    /// null texture, so later entries are ignored. The first pass measures the total width and
    /// draws the background; the second reuses barWidth as a running x to place each pair.
    /// </summary>
    public float DrawTopBarWithArray(Texture2D[] ts, string[] strs, bool button)
    {
        if (ts.Length != strs.Length)
        {
            return 0f;
        }
        float barWidth = 39f;
        for (int i = 0; i < ts.Length; i++)
        {
            if (ts[i] == null)
            {
                break;
            }
            if (i != 0)
            {
                barWidth += 20f;
            }
            // With textures 30 and 40 px wide and texts measuring 50 and 60, the total is
            // 39+50+30+20+60+40+50=289.
            barWidth += (float)CalcSize(strs[i], __BaseUI._textLeft, __BaseUI.fontSizePhone1).x;
            barWidth += (float)ts[i].width;
        }
        barWidth += 50f;
        if (button)
        {
            BeginGroup(_rect((__BaseUI._rcCur.width - barWidth - (float)__BaseUI.topButtonWidth) * 0.5f, (float)((__BaseUI._rcCur.height == 640f ? 0 : 10) + 1), barWidth, 54f));
        }
        else
        {
            BeginGroup(_rect((__BaseUI._rcCur.width - barWidth) * 0.5f, (float)((__BaseUI._rcCur.height == 640f ? 0 : 10) + 1), barWidth, 54f));
        }
        Label(_rect(0f, 0f, barWidth, 54f), string.Empty, _box15Style);
        // Reset so the same variable walks the bar from the left padding; by the end it has grown
        // back to the measured width and is returned.
        barWidth = 39f;
        for (int i = 0; i < ts.Length; i++)
        {
            if (ts[i] == null)
            {
                break;
            }
            if (i != 0)
            {
                barWidth += 20f;
            }
            DrawTexture(barWidth, (54 - ts[i].height) * 0.5f, ts[i]);
            Label(_rect(barWidth + (float)ts[i].width, 17f, (float)CalcSize(strs[i], __BaseUI._textLeft, __BaseUI.fontSizePhone1).x, 20f), strs[i], _numNLeft, _clrWhite, __BaseUI.fontSizePhone1);
            barWidth += (float)CalcSize(strs[i], __BaseUI._textLeft, __BaseUI.fontSizePhone1).x;
            barWidth += (float)ts[i].width;
        }
        barWidth += 50f;
        EndGroup();
        return barWidth;
    }

    public float DrawTopBar(Texture2D t1, string s1, Texture2D t2, Texture2D t2_1, string s2)
    {
        return this.DrawTopBar(t1, s1, t2, t2_1, s2, false);
    }

    public float DrawTopBar(Texture2D t1, string s1, Texture2D t2, Texture2D t2_1, string s2, bool button)
    {
        Vector2 size1 = CalcSize(s1, _textLeft, fontSizePhone1);
        Vector2 size2 = CalcSize(s2, _textLeft, fontSizePhone1);
        float barWidth = 39f + (float)t1.width + (float)size1.x + 20f + (float)t2.width + (float)t2_1.width + (float)size2.x + 50f;
        if (button)
        {
            BeginGroup(_rect((__BaseUI._rcCur.width - barWidth - (float)__BaseUI.topButtonWidth) * 0.5f, (float)((__BaseUI._rcCur.height == 640f ? 0 : 10) + 1), barWidth, 54f));
        }
        else
        {
            BeginGroup(_rect((__BaseUI._rcCur.width - barWidth) * 0.5f, (float)((__BaseUI._rcCur.height == 640f ? 0 : 10) + 1), barWidth, 54f));
        }
        Label(_rect(0f, 0f, barWidth, 54f), string.Empty, _box15Style);
        DrawTexture(39f, (54 - t1.height) * 0.5f, t1);
        Label(_rect((float)(39 + t1.width), 17f, size1.x, 20f), s1, _numNLeft, _clrWhite, __BaseUI.fontSizePhone1);
        DrawTexture(39f + (float)t1.width + (float)size1.x + 20f, (54 - t2.height) * 0.5f, t2);
        DrawTexture(39f + (float)t1.width + (float)size1.x + 20f + (float)t2.width, (54 - t2_1.height) * 0.5f, t2_1);
        Label(_rect(39f + (float)t1.width + (float)size1.x + 20f + (float)t2.width + (float)t2_1.width, 17f, size2.x, 20f), s2, _numNLeft, _clrWhite, __BaseUI.fontSizePhone1);
        EndGroup();
        return barWidth;
    }

    /// <summary>
    /// Uses the sub-window depth by default.
    /// </summary>
    public bool BeginGUI_PHONE(GUIStyle bgStyle, Texture2D texTitle)
    {
        return BeginGUI_PHONE(__BaseUI.UIDepth_Sub, bgStyle, texTitle);
    }

    /// <summary>
    /// Opens a full phone-screen group and asks the other windows to disable while this one draws.
    /// It then draws the background, the iPad bottom strip and the optional title. For the first
    /// 0.3 s after visible_time it has already closed the group and reset my_enabled when it
    /// returns false, so the caller must skip its content and must not call EndGUI that frame.
    /// </summary>
    public bool BeginGUI_PHONE(int depth, GUIStyle bgStyle, Texture2D texTitle = null)
    {
        this.BeginGUI(new Rect(0f, 0f, (float)__BaseUI.phone_screen_width, (float)__BaseUI.phone_screen_height), depth);
        DelegateFunc.BaseUI_DisableOthers();
        TimeSpan timeSpan = DateTime.Now - this.visible_time;
        if (timeSpan.TotalSeconds < 0.30000001192092896)
        {
            // The fade alpha grows linearly with time; at 0.15 s after becoming visible the
            // background is drawn at alpha 0.5.
            GUI.backgroundColor = new Color(1f, 1f, 1f, (float)(timeSpan.TotalSeconds / 0.30000001192092896));
        }
        GUI.Label(new Rect(0f, 0f, (float)__BaseUI.phone_screen_width, (float)__BaseUI.phone_screen_height), string.Empty, bgStyle);
        if (BaseAsset.isipad)
        {
            // The 242 px strip is anchored to the bottom of the phone screen.
            GUI.DrawTexture(_rect_container(0f, (float)(__BaseUI.phone_screen_height - 242), 1024f, 242f), __BaseUI._ipadBottomBg);
        }
        if (texTitle != null)
        {
            // The title sits at fixed unscaled coordinates 23,10, while its size is scaled by
            // _phone_screenScale.
            Box(new Rect(23f, 10f, (float)texTitle.width * __BaseUI._phone_screenScale, (float)texTitle.height * __BaseUI._phone_screenScale), texTitle);
        }
        if (timeSpan.TotalSeconds < 0.30000001192092896)
        {
            GUI.backgroundColor = Color.white;
            EndGroup();
            __BaseUI.my_enabled = true;
            return false;
        }
        return true;
    }

    public bool EndGUI_PHONE()
    {
        return this.EndGUI_PHONE(true);
    }

    public bool EndGUI_PHONE(bool hasClose)
    {
        return this.EndGUI_PHONE(hasClose, true);
    }

    public bool EndGUI_PHONE(bool hasClose, bool hasBlock)
    {
        return this.EndGUI_PHONE(hasClose, hasBlock, false);
    }

    public bool EndGUI_PHONE(bool hasClose, bool hasBlock, bool isX)
    {
        return this.EndGUI_PHONE(hasClose, hasBlock, isX, false, true);
    }

    /// <summary>
    /// This overload ignores all its flags. It closes the group and draws tooltips, then returns
    /// whether the close button was clicked, drawn outside the group. It does not Hide the window
    /// or reset my_enabled, so the caller handles both.
    /// </summary>
    public bool EndGUI_PHONE(bool hasClose, bool hasBlock, bool isX, bool isTwoUI)
    {
        EndGroup();
        this.drawTooltips();
        return _btnClose.Button(true, new Rect(this.w - 144f * __BaseUI._phone_screenScale, 0f, 144f * __BaseUI._phone_screenScale, 54f * __BaseUI._phone_screenScale), string.Empty);
    }

    /// <summary>
    /// This is the full close sequence. It draws the close or X button inside the group; on a click
    /// it calls Hide, then OnClose, then re-enables the other windows. It then draws the
    /// full-screen blocker and closes the group, and draws frame animations afterwards in screen
    /// space. Finally it resets my_enabled and shows tooltips. The return value is true only on the
    /// frame the close button was clicked.
    /// </summary>
    public bool EndGUI_PHONE(bool hasClose, bool hasBlock, bool isX, bool isTwoUI, bool hasFrameAnimation)
    {
        bool result = false;
        if (hasClose)
        {
            if (BaseAsset._PHONEUI)
            {
                float margin = 0f;
                // A group narrower than the real screen gets a 10 px inset so the close button
                // does not touch the group corner.
                if (__BaseUI._rcCur.width != (float)Screen.width)
                {
                    margin = 10f;
                }
                if (!isX && _btnClose.Button(true, new Rect(this.w - 144f * __BaseUI._phone_screenScale - margin, margin, 144f * __BaseUI._phone_screenScale, 54f * __BaseUI._phone_screenScale), string.Empty))
                {
                    result = true;
                    DelegateFunc.BaseUI_EnableOthers();
                }
            }
            else if (!isX && _btnClose.Button(true, new Rect(this.w * __BaseUI._phone_screenScale - 144f, 9f, 144f, 54f), string.Empty))
            {
                result = true;
            }
            if (isX && _btnX.Button(true, new Rect(this.w * __BaseUI._phone_screenScale - 56f - 8f, 8f, 24f, 24f), string.Empty))
            {
                result = true;
            }
            if (result)
            {
                this.Hide();
                if (this.OnClose != null)
                {
                    this.OnClose();
                }
                DelegateFunc.BaseUI_EnableOthers();
            }
        }
        if (hasBlock)
        {
            // An invisible button covering the phone screen, drawn after the window's own
            // controls. It takes clicks this window's controls did not use, so those clicks do not
            // fall through to windows behind it.
            GUI.Button(_rect(0f, 0f, (float)__BaseUI.phone_screen_width, (float)__BaseUI.phone_screen_height), new GUIContent(string.Empty, string.Empty), __BaseUI.normalStyle);
        }
        EndGroup();
        if (hasFrameAnimation)
        {
            this.drawFrameAnimation();
        }
        __BaseUI.my_enabled = true;
        this.drawTooltips();
        return result;
    }

    /// <summary>
    /// Always draws the blocker. It does not call Hide or OnClose on a click, so the caller must
    /// close the window when this returns true.
    /// </summary>
    public bool EndGUI_PHONE2()
    {
        bool result = false;
        if (_btnClose.Button(true, new Rect(this.w - 144f * __BaseUI._phone_screenScale, 0f, 144f * __BaseUI._phone_screenScale, 54f * __BaseUI._phone_screenScale), string.Empty))
        {
            result = true;
            DelegateFunc.BaseUI_EnableOthers();
        }
        GUI.Button(_rect(0f, 0f, (float)__BaseUI.phone_screen_width, (float)__BaseUI.phone_screen_height), new GUIContent(string.Empty, string.Empty), __BaseUI.normalStyle);
        EndGroup();
        __BaseUI.my_enabled = true;
        this.drawTooltips();
        return result;
    }


    /// <summary>
    /// Places each shared right-bar button so its right edge is 10 px from the group's right edge,
    /// with its bottom at offset+7 px above the group bottom. Buttons whose texture is null are
    /// skipped.
    /// </summary>
    protected virtual void draw_right_bar_phone()
    {
        int offset = 2;
        foreach (_ButtonMain buttonMain in __BaseUI.btnRight)
        {
            Texture2D tex = buttonMain.getTex();
            if (tex != null && buttonMain.Button(_rectRB_phone((float)(tex.width + 10), (float)(offset + tex.height + 7), (float)tex.width, (float)tex.height)))
            {
                offset += tex.height;
            }
        }
    }

    /// <summary>
    /// Places each bottom-bar button so its right edge is offset px from the group's right edge,
    /// starting at 115, with its bottom 15 px above the group bottom.
    /// </summary>
    protected virtual void draw_bottom_bar_phone()
    {
        int offset = 115;
        foreach (_ButtonMain buttonMain in __BaseUI.btnBottom)
        {
            Texture2D tex = buttonMain.getTex();
            if (tex != null && buttonMain.Button(_rectRB_phone((float)(offset + tex.width), (float)(15 + tex.height), (float)tex.width, (float)tex.height)))
            {
                offset += tex.width;
            }
        }
    }

    /// <summary>
    /// Centres a box of the given size in the current group through _rectC; with scale 1, a 600x400
    /// box in 960x640 lands at 180,120.
    /// </summary>
    public bool BeginGUI(float _w, float _h, int depth)
    {
        return this.BeginGUI(__BaseUI._rectC(_w / 2f, _h / 2f, _w, _h), depth);
    }

    /// <summary>
    /// Core opener that every BeginGUI variant reaches. It copies this window's enable flag into
    /// my_enabled and sets depth and scrollbar styles, records w and h, then pushes the group. The
    /// empty full-size box carries the tooltip "Background", so hovering empty window space sets
    /// GUI.tooltip to that text. It always returns true.
    /// </summary>
    public bool BeginGUI(Rect rc, int depth)
    {
        __BaseUI.my_enabled = this.IsEnable();
        GUI.depth = depth;
        GUI.skin.customStyles = __BaseUI._vertScroll1;
        this.w = rc.width;
        this.h = rc.height;
        BeginGroup(rc);
        GUI.Box(new Rect(0f, 0f, rc.width, rc.height), new GUIContent(string.Empty, "Background"), normalStyle);
        return true;
    }

    public bool BeginGUI(float _w, float _h, int depth, GUIStyle bgStyle, Texture2D texTitle = null)
    {
        return BeginGUI(__BaseUI._rectC(_w / 2f, _h / 2f, _w, _h), depth, bgStyle, texTitle);
    }

    public bool BeginGUI(float _w, float _h, int depth, GUIStyle bgStyle, Texture2D texTitle, Texture2D texCaption)
    {
        return BeginGUI(__BaseUI._rectC(_w / 2f, _h / 2f, _w, _h), depth, bgStyle, texTitle, texCaption);
    }

    public bool BeginGUI(Rect rc, int depth, GUIStyle bgStyle, Texture2D texTitle)
    {
        return this.BeginGUI(rc, depth, bgStyle, texTitle, null);
    }

    public bool BeginGUI(Rect rc, int depth, GUIStyle bgStyle, Texture2D texTitle, Texture2D texCaption)
    {
        return this.BeginGUI(rc, depth, bgStyle, texTitle, texCaption, new Rect(0f, 0f, rc.width, rc.height));
    }

    /// <summary>
    /// Adds the fade-in, background, title and caption on top of the core opener. As in
    /// BeginGUI_PHONE, it returns false during the first 0.3 s after the group has already been
    /// closed, and callers must then skip drawing and EndGUI.
    /// </summary>
    public bool BeginGUI(Rect rc, int depth, GUIStyle bgStyle, Texture2D texTitle, Texture2D texCaption, Rect rcBG)
    {
        this.BeginGUI(rc, depth);
        TimeSpan timeSpan = DateTime.Now - this.visible_time;
        if (timeSpan.TotalSeconds < 0.30000001192092896)
        {
            GUI.backgroundColor = new Color(1f, 1f, 1f, (float)(timeSpan.TotalSeconds / 0.30000001192092896));
        }
        if (bgStyle != null)
        {
            GUI.Box(rcBG, string.Empty, bgStyle);
        }
        // The title is drawn only in phone UI, offset 19 px inside the background rectangle.
        if (BaseAsset._PHONEUI)
        {
            if (texTitle != null)
            {
                Box(_rect(rcBG.x + 19f, rcBG.y + 19f, (float)texTitle.width, (float)texTitle.height), texTitle);
            }
            else if (texTitle != null)
            {
                Box(_rect(rcBG.x + 9f, rcBG.y + 9f, (float)texTitle.width, (float)texTitle.height), texTitle);
            }
        }
        if (texCaption != null)
        {
            // Centres the caption across the window at y=15; texCaption.width/2 is integer
            // division, so an odd width rounds down.
            Box(_rect(this.w / 2f - texCaption.width / 2, 15f, (float)texCaption.width, (float)texCaption.height), texCaption);
        }
        if (timeSpan.TotalSeconds < 0.30000001192092896)
        {
            GUI.backgroundColor = Color.white;
            EndGroup();
            __BaseUI.my_enabled = true;
            return false;
        }
        return true;
    }

    public bool EndGUI()
    {
        return this.EndGUI(true);
    }

    public bool EndGUI(bool hasClose)
    {
        return this.EndGUI(hasClose, true);
    }

    public bool EndGUI(bool hasClose, bool hasBlock)
    {
        return this.EndGUI(hasClose, hasBlock, false);
    }

    public bool EndGUI(bool hasClose, bool hasBlock, bool isX)
    {
        return this.EndGUI(hasClose, hasBlock, isX, true);
    }

    public bool EndGUI(bool hasClose, bool hasBlock, bool isX, bool hasFrameAnimation)
    {
        // Always routes to the three-flag phone version, so hasFrameAnimation is not passed on and
        // the five-argument EndGUI_PHONE receives its default of true.
        return this.EndGUI_PHONE(hasClose, hasBlock, isX);
    }

    /// <summary>
    /// Absolute rectangle of the innermost open group; with no group open it is the full phone
    /// screen at the origin.
    /// </summary>
    public static Rect _rcCur
    {
        get
        {
            return (__BaseUI._rcGroups.Count != 0) ? __BaseUI._rcGroups[__BaseUI._rcGroups.Count - 1] : new Rect(0f, 0f, (float)__BaseUI.phone_screen_width, (float)__BaseUI.phone_screen_height);
        }
    }

    /// <summary>
    /// Rectangle of the innermost group as it was passed to BeginGroup, relative to its parent.
    /// </summary>
    public static Rect _rcCurLocal
    {
        get
        {
            return (__BaseUI._rcGroupsLocal.Count != 0) ? __BaseUI._rcGroupsLocal[__BaseUI._rcGroupsLocal.Count - 1] : new Rect(0f, 0f, (float)__BaseUI.phone_screen_width, (float)__BaseUI.phone_screen_height);
        }
    }

    public static Vector2 _rcCurVector
    {
        get
        {
            return new Vector2(__BaseUI._rcCurLocal.x, __BaseUI._rcCurLocal.y);
        }
    }

    public static void BeginGroup(Rect rc)
    {
        __BaseUI.BeginGroup(rc, true);
    }

    /// <summary>
    /// Pushes both stacks and adds the parent's absolute origin to the new rectangle. For example,
    /// a parent at 100,50 and a child at 20,10 record 120,60. With bGUI false only the stacks are
    /// tracked, for layout without a GUI group, and the matching call must then be EndGroup(false).
    /// </summary>
    public static void BeginGroup(Rect rc, bool bGUI)
    {
        _rcGroupsLocal.Add(new Rect(rc));
        if (__BaseUI._rcGroups.Count == 0)
        {
            __BaseUI._rcGroups.Add(new Rect(rc));
        }
        else
        {
            __BaseUI._rcGroups.Add(new Rect(__BaseUI._rcCur.x + rc.x, __BaseUI._rcCur.y + rc.y, rc.width, rc.height));
        }
        if (bGUI)
        {
            GUI.BeginGroup(rc);
        }
    }

    public static void EndGroup()
    {
        __BaseUI.EndGroup(true);
    }

    /// <summary>
    /// Does nothing at all when the stack is empty, including GUI.EndGroup, so an unmatched call
    /// leaves both stacks unchanged.
    /// </summary>
    public static void EndGroup(bool bGUI)
    {
        if (__BaseUI._rcGroups.Count > 0)
        {
            if (bGUI)
            {
                GUI.EndGroup();
            }
            __BaseUI._rcGroups.RemoveAt(__BaseUI._rcGroups.Count - 1);
            _rcGroupsLocal.RemoveAt(__BaseUI._rcGroupsLocal.Count - 1);
        }
    }

    public virtual void drawTooltips(string tip)
    {
    }

    /// <summary>
    /// Runs only on Repaint events, when IMGUI has gathered the hovered control's tooltip. It
    /// passes the tip to the shared TooltipUI with this window as owner. A disabled window passes
    /// "Background" instead of the real tip.
    /// </summary>
    public virtual void drawTooltips()
    {
       
            TooltipUI tooltipUI = GetTooltipUI();
            if (IsEnable())
            {
                if (Input.GetMouseButton(0))
                {
                }
                if (Event.current.type == EventType.Repaint && GUI.tooltip != string.Empty)
                {
                    TooltipUI.setTooltip(this, GUI.tooltip, true);
                   
                }
            }
            else if (Event.current.type == EventType.Repaint && GUI.tooltip != string.Empty)
            {
                TooltipUI.setTooltip(this, "Background", true);
            }
        
    }

    protected void setTooltip_hold(Rect area, string tip)
    {
    }

    /// <summary>
    /// Touch-driven tooltip for an area given in GUI coordinates; call it each frame with the same
    /// tip. A touch starting inside the area shows the tip (state 1), and ending the touch keeps it
    /// (state 2). The next touch start clears it. Only the first touch's phase drives the
    /// transitions, though any touch can hit the area.
    /// </summary>
    public void setTooltip_click(Rect area, string tip)
    {
        Vector2 screenPoint = GUIUtility.GUIToScreenPoint(new Vector2(area.x, area.y));
        Rect screenRect = new Rect(screenPoint.x, screenPoint.y, area.width, area.height);
        bool touched = false;
        Touch[] touches = Input.touches;
        for (int i = 0; i < touches.Length; i++)
        {
            Touch touch = touches[i];
            // Touch positions have their origin at the bottom-left, while GUI screen points have
            // it at the top-left, so y is flipped before the hit test.
            Vector2 touchPoint = new Vector2(touch.position.x, (float)Screen.height - touch.position.y);
            if (screenRect.Contains(touchPoint))
            {
                touched = true;
                break;
            }
        }
        if (Input.touches.Length > 0)
        {
            if (Input.touches[0].phase == TouchPhase.Began)
            {
                if (__BaseUI.tipstate == 2)
                {
                    __BaseUI.tipstate = 0;
                    __BaseUI.lasttip = string.Empty;
                    // Returning here clears the tooltip for this frame, so the touch that
                    // dismisses one tip cannot open another until the next call.
                    return;
                }
            }
            else if ((Input.touches[0].phase == TouchPhase.Ended || Input.touches[0].phase == TouchPhase.Canceled) && __BaseUI.tipstate == 1)
            {
                __BaseUI.tipstate = 2;
            }
            else if ((Input.touches[0].phase == TouchPhase.Ended || Input.touches[0].phase == TouchPhase.Canceled) && __BaseUI.tipstate == 3)
            {
                __BaseUI.tipstate = 0;
                __BaseUI.lasttip = string.Empty;
            }
        }
        if (touched && __BaseUI.lasttip != tip && __BaseUI.tipstate == 0)
        {
            GUI.tooltip = tip;
            __BaseUI.lasttip = tip;
            __BaseUI.tipstate = 1;
            Logger.Log("set tooltip to " + tip);
            return;
        }
        // Re-asserts the tip on every frame while it is active, because IMGUI resets GUI.tooltip
        // each frame.
        if (tip == __BaseUI.lasttip && __BaseUI.tipstate != 0)
        {
            GUI.tooltip = tip;
        }
    }

    /// <summary>
    /// Adds the window to the count and to cuis only when it is currently disabled, so repeated
    /// calls count it once. It stamps visible_time to start the fade and plays the open sound
    /// unless first_visible is set. Then it enables the component. It also starts sub-asset loading
    /// when the main asset list is empty, sub-assets are pending and no collection is in progress.
    /// </summary>
    public virtual void Visible()
    {
        if (!this.first && !base.enabled && this.visible_count)
        {
            __BaseUI.UICount_Visible++;
            __BaseUI.cuis.Add(this);
        }
        if (!base.enabled)
        {
            this.visible_time = DateTime.Now;
            if (!this.first_visible)
            {
                SoundEffectHandler.Instance.Play(__BaseUI._audOpenWindow);
            }
        }
        base.enabled = true;
        if (!this.collecting && this.asset_names.Count == 0 && this.asset_names_sub.Count > 0)
        {
            this.StartLoadingSub();
        }
    }

    /// <summary>
    /// Removes the window from the count if it was counted. The else branch covers a window that is
    /// already disabled but still listed in cuis, so the count and list stay in step.
    /// </summary>
    public virtual void Hideme()
    {
        if (!this.first && this.visible_count)
        {
            if (base.enabled)
            {
                __BaseUI.UICount_Visible--;
                __BaseUI.cuis.Remove(this);
            }
            else if (__BaseUI.cuis.Contains(this))
            {
                __BaseUI.UICount_Visible--;
                __BaseUI.cuis.Remove(this);
            }
        }
        base.enabled = false;
    }

    /// <summary>
    /// Order matters: owned tooltips and frame animations are cleared and the counters updated
    /// before ClearResource releases the window's assets.
    /// </summary>
    public virtual void Hide()
    {
        if (this.tt_owner != string.Empty)
        {
            __BaseUI.GetTooltipUI().HideTooltip(this.tt_owner);
        }
        this.clearFrameAnimation();
        this.Hideme();
        this.hidetooltip_click();
        this.ClearResource();
    }

    public void hidetooltip_click()
    {
        __BaseUI.tipstate = 0;
        __BaseUI.lasttip = string.Empty;
        GUI.tooltip = string.Empty;
    }

    public bool IsVisible()
    {
        return base.enabled;
    }

    public virtual void Enable()
    {
        this.enable = true;
    }

    public virtual void Disable()
    {
        this.enable = false;
    }

    public bool ShowBtnx()
    {
        return _btnX.Button(true, __BaseUI._rectR(70f, 14f, 24f, 24f), string.Empty);
    }

    public bool IsEnable()
    {
        return this.enable;
    }

    public void OnceVisible()
    {
        this.visible_once = true;
    }

    /// <summary>
    /// Re-enables input, then either shows the window again or hides it. Showing happens when
    /// first_visible is set or OnceVisible was called, and that one-shot flag is cleared in the
    /// process.
    /// </summary>
    public virtual void Resume()
    {
        this.enable = true;
        if (this.first_visible || this.visible_once)
        {
            this.visible_once = false;
            this.Visible();
            return;
        }
        this.Hide();
    }

    /// <summary>
    /// Hides first so the static counters, cuis and tooltip state do not keep a destroyed window.
    /// </summary>
    public override void Destroy()
    {
        this.Hide();
        base.Destroy();
    }

    protected virtual void PostInit()
    {
    }

    public virtual void Command(string cmd)
    {
    }

    protected void init_string(string[] area)
    {
    }

    /// <summary>
    /// _global has no effect; lookups always go through Global.getText.
    /// </summary>
    public static string get_string(string index, bool _global)
    {
        return Global.getText(index);
    }

    public static string get_string(string index)
    {
        return __BaseUI.get_string(index, false);
    }

    public static string get_string(uint index)
    {
        return Global.getText(index);
    }

    /// <summary>
    /// Uses the looked-up text as the format pattern, so string.Format throws FormatException if
    /// the text refers to more arguments than were passed.
    /// </summary>
    public static string format(string index, object[] args, bool _global)
    {
        return string.Format(__BaseUI.get_string(index, _global), args);
    }

    public static string format(string index, params object[] args)
    {
        return __BaseUI.format(index, args, false);
    }

    public static string format(uint index, params object[] args)
    {
        return string.Format(__BaseUI.get_string(index), args);
    }

    public static void OutlinedLabel(Rect rc, string str, GUIStyle style, Color clr)
    {
        __BaseUI.OutlinedLabel(rc, str, 1, Color.black, style, clr);
    }

    /// <summary>
    /// Sets the font size temporarily, applies the phone minimum to the size and rectangle, then
    /// restores the style's size.
    /// </summary>
    public static void OutlinedLabel(Rect rc, string str, GUIStyle style, Color clr, int fontsize)
    {
        int fontSize = style.fontSize;
        style.fontSize = fontsize;
        SetMinFontSize_phone(style, ref rc);
        OutlinedLabel(rc, str, 1, Color.black, style, clr);
        style.fontSize = fontSize;
    }

    /// <summary>
    /// Draws a plain label in clr; the colour stays on the shared style after the call.
    /// </summary>
    public static void OutlinedLabel(Rect rc, string str, int lineThickness, Color lineColor, GUIStyle style, Color clr)
    {
        style.normal.textColor = clr;
        GUI.Label(rc, str, style);
    }

    /// <summary>
    /// Draws only when bPixelPerfect is true, sized to the texture; otherwise it draws nothing.
    /// </summary>
    public static void Box(Rect rc, GUIContent content, Texture2D tex, bool bPixelPerfect)
    {
        if (bPixelPerfect)
        {
            __BaseUI.Box(new Rect(rc.x, rc.y, (float)tex.width, (float)tex.height), content, tex);
        }
    }

    public static void Box(Rect rc, Texture2D tex, bool bPixelPerfect)
    {
        if (bPixelPerfect)
        {
            __BaseUI.Box(new Rect(rc.x, rc.y, (float)tex.width, (float)tex.height), tex);
        }
    }

    /// <summary>
    /// Writes the texture into the shared texStyle on every call, so texStyle always holds the last
    /// texture drawn.
    /// </summary>
    public static void Box(Rect rc, GUIContent content, Texture2D tex)
    {
        __BaseUI.texStyle.normal.background = tex;
        GUI.Box(rc, content, __BaseUI.texStyle);
    }

    public static void Box(Rect rc, Texture2D tex)
    {
        texStyle.normal.background = tex;
        GUI.Box(rc, string.Empty, texStyle);
    }

    /// <summary>
    /// The font size is restored afterwards, but the text colour set by the inner Label stays on
    /// the shared style.
    /// </summary>
    public static void Label(Rect rc, string str, GUIStyle style, Color clr, int fontSize)
    {
        int oldFontSize = style.fontSize;
        style.fontSize = fontSize;
        SetMinFontSize_phone(style, ref rc, str);
        Label(rc, str, style, clr);
        style.fontSize = oldFontSize;
    }

    public static void Label(Rect rc, string str, GUIStyle style, int fontSize, Color clr)
    {
        int oldFontSize = style.fontSize;
        style.fontSize = fontSize;
        SetMinFontSize_phone(style, ref rc, str);
        Label(rc, str, style, clr);
        style.fontSize = oldFontSize;
    }

    /// <summary>
    /// The font style is restored after drawing; the size passes through the fontSize/colour
    /// overload, which restores it too.
    /// </summary>
    public static void Label(Rect rc, string str, GUIStyle style, int fontSize, Color clr, FontStyle fontStyle)
    {
        FontStyle oldFontStyle = style.fontStyle;
        style.fontStyle = fontStyle;
        SetMinFontSize_phone(style, ref rc, str);
        __BaseUI.Label(rc, str, style, fontSize, clr);
        style.fontStyle = oldFontStyle;
    }

    public static void Label(Rect rc, string str, GUIStyle style, Color clr, int fontSize, FontStyle fontStyle)
    {
        FontStyle oldFontStyle = style.fontStyle;
        style.fontStyle = fontStyle;
        SetMinFontSize_phone(style, ref rc, str);
        __BaseUI.Label(rc, str, style, clr, fontSize);
        style.fontStyle = oldFontStyle;
    }

    public static void Label(Rect rc, int intstr, GUIStyle style, Color clr)
    {
        __BaseUI.Label(rc, intstr.ToString(), style, clr);
    }

    public static void Label(Rect rc, string str, GUIStyle style, Color clr)
    {
        style.normal.textColor = clr;
        GUI.Label(rc, str, style);
    }

    public static void Label(Rect rc, GUIContent cont, GUIStyle style, Color clr)
    {
        style.normal.textColor = clr;
        GUI.Label(rc, cont, style);
    }

    public static void Label(Rect rc, uint strint, GUIStyle style)
    {
        __BaseUI.Label(rc, strint.ToString(), style);
    }

    public static void Label(Rect rc, int strint, GUIStyle style)
    {
        __BaseUI.Label(rc, strint.ToString(), style);
    }

    public static void Label(Rect rc, string str, GUIStyle style)
    {
        GUI.Label(rc, str, style);
    }

    /// <summary>
    /// When the style has a background, the rectangle is resized to that texture's pixel size and
    /// only its position is kept.
    /// </summary>
    public static void Label(Rect rc, string str, GUIStyle style, bool bPixelPerfect)
    {
        if (bPixelPerfect)
        {
            if (style.normal.background != null)
            {
                rc.width = (float)style.normal.background.width;
                rc.height = (float)style.normal.background.height;
            }
        }
        GUI.Label(rc, str, style);
    }

    public static void ShadowLabel(Rect rc, string str, GUIStyle style)
    {
        __BaseUI.ShadowLabel(rc, str, style, style.normal.textColor, new Vector2(1f, 1f));
    }

    public static void ShadowLabel(Rect rc, string str, GUIStyle style, Color clr, int fontSize)
    {
        __BaseUI.ShadowLabel(rc, str, style, clr, fontSize, new Vector2(1f, 1f));
    }

    public static void ShadowLabel(Rect rc, string str, GUIStyle style, Color clr, int fontSize, Vector2 offset)
    {
        int oldFontSize = style.fontSize;
        style.fontSize = fontSize;
        __BaseUI.SetMinFontSize_phone(style, ref rc, str);
        __BaseUI.ShadowLabel(rc, str, style, clr, offset);
        style.fontSize = oldFontSize;
    }

    public static void ShadowLabel(Rect rc, string str, GUIStyle style, Color clr)
    {
        __BaseUI.ShadowLabel(rc, str, style, clr, new Vector2(1f, 1f));
    }

    /// <summary>
    /// Draws a black copy shifted by offset, (1,1) by default, then the coloured text on top; the
    /// style is left with textColor set to clr.
    /// </summary>
    public static void ShadowLabel(Rect rc, string str, GUIStyle style, Color clr, Vector2 offset)
    {
        Rect position = rc;
        style.normal.textColor = Color.black;
        position.x = rc.x + offset.x;
        position.y = rc.y + offset.y;
        GUI.Label(position, str, style);
        style.normal.textColor = clr;
        GUI.Label(rc, str, style);
    }

    /// <summary>
    /// Uses the AssetBundle.Load API; the 'as' cast leaves the background null when the asset is
    /// missing or is not a Texture2D.
    /// </summary>
    public static GUIStyle PrepLable(AssetBundle uibundle, string name)
    {
        GUIStyle style = new GUIStyle();
        style.normal.background = (uibundle.Load(name) as Texture2D);
        return style;
    }

    /// <summary>
    /// Sets the text colour only for this call and restores it, so the shared style keeps its own
    /// colour; lenMax is passed to GUI.TextField as the input length limit.
    /// </summary>
    public static string TextField(Rect textRc, string strInput, int lenMax, GUIStyle gstyle, Color clr)
    {
        Color textColor = gstyle.normal.textColor;
        gstyle.normal.textColor = clr;
        string result = GUI.TextField(textRc, strInput, lenMax, gstyle);
        gstyle.normal.textColor = textColor;
        return result;
    }

    public static string TextTextArea(Rect textRc, string strInput, int lenMax, GUIStyle gstyle, Color clr)
    {
        Color textColor = gstyle.normal.textColor;
        gstyle.normal.textColor = clr;
        string result = GUI.TextArea(textRc, strInput, lenMax, gstyle);
        gstyle.normal.textColor = textColor;
        return result;
    }

    /// <summary>
    /// Measures the text at size 30, draws an arrow frame wide enough for it, then draws the text
    /// in the rectangle returned. The shared _textCenter size is restored at the end.
    /// </summary>
    public static void DrawArea(Rect btnRc, string strTemp, ArrowFace face)
    {
        int fontSize = _textCenter.fontSize;
        _textCenter.fontSize = 30;
        Rect rc = DrawArrowMessage(btnRc, face, (int)_textCenter.CalcSize(new GUIContent(strTemp)).x);
        __BaseUI.Label(rc, strTemp, _textCenter, _clrMsg);
        _textCenter.fontSize = fontSize;
    }

    /// <summary>
    /// Draws only for ArrowFace.Down, with widths below 32 raised to 32. For other directions
    /// nothing is drawn and the returned rectangle has the size but position 0,0. For Down, the
    /// frame sits above the point: a 32 px arrow piece centred on it, with left and right pieces
    /// filling the rest.
    /// </summary>
    public static Rect DrawArrowMessage(Vector2 point, ArrowFace direction, Vector2 rc_size)
    {
        if (rc_size.x < 32f)
        {
            rc_size.x = 32f;
        }
        Rect frame;
        frame = new Rect();
        Rect result;
        result = new Rect();
        result.width = rc_size.x;
        result.height = rc_size.y;
        if (direction == ArrowFace.Down)
        {
            frame.x = point.x - rc_size.x / 2f - tga_kuang_lpart.border.left;
            frame.y = point.y + 5f - tga_kuang_down.border.bottom - rc_size.y - tga_kuang_down.border.top;
            frame.width = tga_kuang_lpart.border.left + rc_size.x + tga_kuang_rpart.border.right;
            frame.height = tga_kuang_down.border.top + rc_size.y + tga_kuang_down.border.bottom;
            result.x = point.x - rc_size.x / 2f;
            result.y = frame.y + tga_kuang_down.border.top;
            __BaseUI.Label(new Rect(point.x - 16f, frame.y, 32f, frame.height), string.Empty, tga_kuang_down);
            __BaseUI.Label(new Rect(frame.x, frame.y, point.x - 16f - frame.x, frame.height), string.Empty, tga_kuang_lpart);
            __BaseUI.Label(new Rect(point.x + 16f, frame.y, frame.x + frame.width - point.x - 16f, frame.height), string.Empty, tga_kuang_rpart);
        }
        return result;
    }

    /// <summary>
    /// A zero rectangle returns a zero rectangle and draws nothing. The width gets 110 px of
    /// padding, and every frame is 139 px tall and overlaps rc by 10 px. Left and Right place the
    /// whole box beside rc. Up and Down first place the 32 px arrow centred on rc, then
    /// DrawArrowParts widens the rectangle to the full box.
    /// </summary>
    public static Rect DrawArrowMessage(Rect rc, ArrowFace face, int width)
    {
        if (rc == new Rect(0f, 0f, 0f, 0f))
        {
            return new Rect(0f, 0f, 0f, 0f);
        }
        int arrowWidth = 32;
        int arrowHeight = 139;
        width += 110;
        Rect rect;
        rect = new Rect();
        switch (face)
        {
            case ArrowFace.Left:
                {
                    int left = (int)rc.x + (int)rc.width - 10;
                    int top = (int)rc.center.y - arrowHeight / 2;
                    rect.x = (float)left;
                    rect.y = (float)top;
                    rect.width = (float)width;
                    rect.height = (float)arrowHeight;
                    __BaseUI.Label(rect, string.Empty, tga_kuang_left);
                    break;
                }
            case ArrowFace.Right:
                rect.x = rc.x - (float)width + 10f;
                rect.y = rc.center.y - arrowHeight / 2;
                rect.width = (float)width;
                rect.height = (float)arrowHeight;
                __BaseUI.Label(rect, string.Empty, tga_kuang_right);
                break;
            case ArrowFace.Up:
                rect.x = rc.center.x - arrowWidth / 2;
                rect.y = rc.y + rc.height - 10f;
                rect.width = (float)arrowWidth;
                rect.height = (float)arrowHeight;
                __BaseUI.Label(rect, string.Empty, tga_kuang_up);
                __BaseUI.DrawArrowParts(ref rect, width);
                break;
            case ArrowFace.Down:
                rect.x = rc.center.x - arrowWidth / 2;
                rect.y = rc.y - arrowHeight + 10f;
                rect.width = (float)arrowWidth;
                rect.height = (float)arrowHeight;
                // Edge nudge: with rc centred at x=100 and text width 80, the width is 190 and the
                // arrow starts at 84. Since 84 is below 95, it moves right to 114.
                if (rect.x < (float)width * 0.5f)
                {
                    rect.x += 30f;
                }
                else if (rect.x > (float)__BaseUI.phone_screen_width - (float)width * 0.5f)
                {
                    rect.x -= 10f;
                }
                __BaseUI.Label(rect, string.Empty, tga_kuang_down);
                __BaseUI.DrawArrowParts(ref rect, width);
                break;
        }
        return rect;
    }

    /// <summary>
    /// Splits the space beside the arrow equally. With width 190 and a 32 px arrow each side is 79
    /// px. On return arrowrc covers the whole box, from 79 px left of the arrow, 190 px wide.
    /// </summary>
    public static void DrawArrowParts(ref Rect arrowrc, int width)
    {
        int partHeight = 139;
        Rect leftPart;
        leftPart = new Rect();
        leftPart.width = ((float)width - arrowrc.width) / 2f;
        leftPart.height = (float)partHeight;
        leftPart.y = arrowrc.y;
        leftPart.x = arrowrc.x - leftPart.width;
        __BaseUI.Label(leftPart, string.Empty, tga_kuang_lpart);
        Rect rightPart = leftPart;
        rightPart.x = arrowrc.x + arrowrc.width;
        __BaseUI.Label(rightPart, string.Empty, tga_kuang_rpart);
        arrowrc.x = leftPart.x;
        arrowrc.width = (float)width;
    }

    /// <summary>
    /// Creates the style when the caller passes null, so the ref argument always ends up holding a
    /// style whose background is the loaded texture.
    /// </summary>
    public static void init_lable(AssetBundle asset, string pic_name, ref GUIStyle style)
    {
        if (style == null)
        {
            style = new GUIStyle();
        }
        style.normal.background = (asset.Load(pic_name) as Texture2D);
    }

    /// <summary>
    /// Looks up the "text" template by id and returns its text_chs field, or an empty string when
    /// there is no such template.
    /// </summary>
    public static string load_str(uint id)
    {
        Database._text textTemplate = Global.getTemplate("text", id) as Database._text;
        if (textTemplate != null)
        {
            return textTemplate.text_chs;
        }
        return string.Empty;
    }

    public static string load_str(uint id, params object[] args)
    {
        return string.Format(__BaseUI.load_str(id), args);
    }

    /// <summary>
    /// Uses reflection because the code reaches systemCopyBuffer as a non-public static property of
    /// GUIUtility. This works only where the property exists with that visibility; otherwise
    /// GetProperty returns null and the call fails.
    /// </summary>
    public static void CopyToClipboard(string data)
    {
        Type guiUtilityType = typeof(GUIUtility);
        PropertyInfo property = guiUtilityType.GetProperty("systemCopyBuffer", BindingFlags.Static | BindingFlags.NonPublic);
        property.SetValue(null, data, null);
    }

    /// <summary>
    /// Unity calls this each frame for enabled components. Because Phone_OnGUI falls back to
    /// Web_OnGUI, a subclass that overrides only Web_OnGUI draws in both modes.
    /// </summary>
    private void OnGUI()
    {
        if (BaseAsset._PHONEUI)
        {
            this.Phone_OnGUI();
            return;
        }
        this.Web_OnGUI();
    }

    protected virtual void Web_OnGUI()
    {
    }

    protected virtual void Phone_OnGUI()
    {
        this.Web_OnGUI();
    }

    public static void SetMinFontSize_Phone()
    {
        SetMinFontSize_Phone(fontSizePhone1);
    }

    public static void SetMinFontSize_Phone(int minSize)
    {
        __BaseUI.minFontSize = minSize;
    }

    private static void SetMinFontSize_phone(GUIStyle style, ref Rect rc)
    {
        SetMinFontSize_phone(style, ref rc, string.Empty);
    }

    /// <summary>
    /// Applies only in phone UI and only when the style's size is below minFontSize. The font is
    /// then set to minFontSize times the scale, and the rectangle grows to fit it. For example,
    /// size 16 with minimum 20 at scale 1 becomes 20, and a rectangle 18 tall grows to 22.
    /// Unwrapped non-empty text also grows the rectangle to its measured size.
    /// </summary>
    private static void SetMinFontSize_phone(GUIStyle style, ref Rect rc, string str)
    {
        if (BaseAsset._PHONEUI && style.fontSize < __BaseUI.minFontSize)
        {
            style.fontSize = (int)((float)__BaseUI.minFontSize * __BaseUI._phone_screenScale);
            if (rc.height < (float)(style.fontSize + 2) * __BaseUI._phone_screenScale)
            {
                rc.height = (float)(style.fontSize + 2) * __BaseUI._phone_screenScale;
            }
            if (str != string.Empty && !style.wordWrap)
            {
                Vector2 textSize = style.CalcSize(new GUIContent(str));
                if (rc.width < textSize.x)
                {
                    rc.width = textSize.x * __BaseUI._phone_screenScale;
                }
                if (rc.height < textSize.y)
                {
                    rc.height = textSize.y * __BaseUI._phone_screenScale;
                }
            }
        }
    }

    /// <summary>
    /// Shrinks the rectangle by the offset on each side; left and right insets of 5 move x by 5 and
    /// reduce the width by 10.
    /// </summary>
    public static void ScaleButtonHotArea(ref Rect rc, RectOffset rectOffsetButton)
    {
        rc.x = rc.x + (float)rectOffsetButton.left;
        rc.y = rc.y + (float)rectOffsetButton.top;
        rc.width -= (float)rectOffsetButton.horizontal;
        rc.height -= (float)rectOffsetButton.vertical;
    }

    public static void DrawTexture(Rect rc, Texture tex)
    {
        __BaseUI.DrawTexture(rc, tex, true);
    }

    /// <summary>
    /// In pixel-perfect mode the rectangle's size is ignored, and the texture is drawn at its own
    /// size times _phone_screenScale.
    /// </summary>
    public static void DrawTexture(Rect rc, Texture tex, bool bPixelpefect)
    {
        if (bPixelpefect && tex != null)
        {
            GUI.DrawTexture(new Rect(rc.x, rc.y, (float)tex.width * __BaseUI._phone_screenScale, (float)tex.height * __BaseUI._phone_screenScale), tex);
            return;
        }
        GUI.DrawTexture(new Rect(rc.x, rc.y, rc.width, rc.height), tex);
    }

    /// <summary>
    /// The position is scaled by _phone_screenScale, the size is the texture's own, and a null
    /// texture draws nothing.
    /// </summary>
    public static void DrawTexture(float x, float y, Texture tex)
    {
        if (tex != null)
        {
            GUI.DrawTexture(_rect_container(x, y, (float)tex.width, (float)tex.height), tex);
        }
    }

    public static void DrawTexture(float x, float y, float width, float height, Texture tex)
    {
        if (tex != null)
        {
            GUI.DrawTexture(_rect_container(x, y, width, height), tex);
        }
    }

    /// <summary>
    /// Spaces are returned unchanged. Any other character that measures under 1 px wide in
    /// _textLeft has no visible glyph in that font and is replaced by the character given in the
    /// code.
    /// </summary>
    public static char DisplayableChar(char c)
    {
        return (c != ' ') ? ((__BaseUI._textLeft.CalcSize(new GUIContent(c.ToString())).x >= 1f) ? c : '\u25a1') : c;
    }

    /// <summary>
    /// Searches the scene only until a MessageBox is found, then returns the cached one; it returns
    /// null while Root/RootUI does not exist.
    /// </summary>
    public static MessageBox GetMessageBox()
    {
        if (msgBox == null && GameObject.Find("Root/RootUI")!=null)
        {
            msgBox = GameObject.Find("Root/RootUI").GetComponent<MessageBox>();
        }
        return msgBox;
    }

    /// <summary>
    /// Not cached: it searches on every call and returns null when Root/RootUI is absent; callers
    /// such as Hide use the result without a null check.
    /// </summary>
    public static TooltipUI GetTooltipUI()
    {
        if (GameObject.Find("Root/RootUI") != null)
        {
            return GameObject.Find("Root/RootUI").GetComponent<TooltipUI>();
        }
        return null;
    }

    public static FontCache GetFontCache()
    {
        if (GameObject.Find("/Root") != null)
        {
            return GameObject.Find("/Root").GetComponent<FontCache>();
        }
        return null;
    }

    /// <summary>
    /// Sends a request only when game_data has a "source" entry equal to the given value; the
    /// request runs as a coroutine on this component.
    /// </summary>
    public void HDTAdvert(string url)
    {
        if (Global.game_data.Contains("source") && Global.game_data["source"].ToString() == "hdtads")
        {
            base.StartCoroutine(__BaseUI._HDTAdvert(url));
        }
    }

    /// <summary>
    /// Waits for the request to finish and ignores the response.
    /// </summary>
    private static IEnumerator _HDTAdvert(string url)
    {
        WWW www = new WWW(url);
        yield return www;
        yield break;
    }

    public void LevelUPTo51(short level)
    {
        Logger.Log("Levelup51");
        base.StartCoroutine(__BaseUI.level_up(Global.userid, level));
    }

    /// <summary>
    /// Posts the game id, area, user name, timestamp and level with an authkey. The authkey is the
    /// MD5 of those values concatenated in that order, followed by a fixed key string.
    /// Global.game_data must contain "sid" and "username".
    /// </summary>
    private static IEnumerator level_up(ulong userid, short level)
    {
        WWWForm form = new WWWForm();
        form.AddField("game_id", 248);
        string areaSign = "s" + Global.game_data["sid"].ToString();
        form.AddField("areasign", areaSign);
        string userName = Global.game_data["username"].ToString();
        form.AddField("user", userName);
        string timestamp = TimeUtil.Now.ToString();
        form.AddField("t", timestamp);
        form.AddField("level", (int)level);
        // The number 248 plus a string concatenates text rather than adding, so with sid 3 the
        // signed text begins "248s3".
        string signSource = 248 + areaSign + userName + timestamp + level + "YOUR_LEVEL_PUSH_SECRET";
        MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
        byte[] hash = ((HashAlgorithm)md5).ComputeHash(Encoding.Default.GetBytes(signSource));
        // BitConverter gives uppercase hex pairs separated by dashes; the dashes are removed and
        // the result lowercased into 32 hex characters.
        string authKey = BitConverter.ToString(hash).Replace("-", string.Empty);
        authKey = authKey.ToLower();
        form.AddField("authkey", authKey);
        string url = "http://levelapi.example/role_level/level_push";
        WWW www = new WWW(url, form);
        yield return www;
        yield break;
    }

    /// <summary>
    /// Opens a group at rc, draws the limited-time icon, and for a positive ratio adds a percentage
    /// label. A ratio of 0.259 shows "+25%" because the value is truncated to an int.
    /// </summary>
    public void drawLimitTime(Rect rc, float ratio_extern)
    {
        BeginGroup(rc);
        Box(rc, _iconLimitTime);
        if (ratio_extern > 0f)
        {
            Label(_rect(0f, 50f, 52f, 20f), "+" + ((int)(ratio_extern * 100f)).ToString() + "%", _numCenter, __BaseUI.fontSizePhone1, _clrWhite);
        }
        EndGroup();
    }

    /// <summary>
    /// Registers a new animation and returns it, or returns null when the name already exists. In
    /// that case only the existing animation's rectangle is updated if it changed, so callers can
    /// call this every frame to keep it positioned.
    /// </summary>
    public FrameAnimation addFrameAnimation(string name, List<GUIStyle> styList, float intervalTime, DateTime nextFarmeTime, Rect rc, int animeStartIdx, bool isCirculate)
    {
        if (!this.isContainsFrameAnimationKey(name))
        {
            return this.addFrameAnimation(name, styList, intervalTime, nextFarmeTime, rc, animeStartIdx, isCirculate, false, 0f);
        }
        if (this.frameAnimationDic[name].getRect() != rc)
        {
            this.setRectFrameAnimation(name, rc);
        }
        return null;
    }

    public FrameAnimation addFrameAnimation(string name, List<GUIStyle> styList, float intervalTime, DateTime nextFarmeTime, Rect rc, int animeStartIdx, bool isCirculate, bool isreversal, float pausetime)
    {
        if (!this.isContainsFrameAnimationKey(name))
        {
            FrameAnimation frameAnimation = new FrameAnimation(name, styList, intervalTime, nextFarmeTime, rc, animeStartIdx, isCirculate, isreversal, pausetime);
            this.frameAnimationDic.Add(frameAnimation.m_name, frameAnimation);
            return frameAnimation;
        }
        if (this.frameAnimationDic[name].getRect() != rc)
        {
            this.setRectFrameAnimation(name, rc);
        }
        return null;
    }

    public void removeFrameAnimation(string name)
    {
        if (this.isContainsFrameAnimationKey(name))
        {
            this.frameAnimationDic.Remove(name);
        }
    }

    /// <summary>
    /// Finished animations are collected first and removed afterwards, because removing from a
    /// Dictionary while enumerating it throws. All animations are dropped while BaseAsset.lds
    /// reports a battle.
    /// </summary>
    public void updateFrameAnimation()
    {
        Dictionary<string, FrameAnimation> finished = new Dictionary<string, FrameAnimation>();
        foreach (FrameAnimation animation in this.frameAnimationDic.Values)
        {
            animation.update();
            if (animation.isFinished())
            {
                finished.Add(animation.m_name, animation);
            }
        }
        foreach (FrameAnimation animation in finished.Values)
        {
            this.frameAnimationDic.Remove(animation.m_name);
        }
        finished.Clear();
        if (BaseAsset.lds != null && BaseAsset.lds.IsBattling())
        {
            this.clearFrameAnimation();
        }
    }

    public bool isContainsFrameAnimationKey(string name)
    {
        return this.frameAnimationDic.ContainsKey(name);
    }

    /// <summary>
    /// Updates before drawing, so animations that finished this frame are removed and not drawn
    /// again.
    /// </summary>
    public void drawFrameAnimation()
    {
        this.updateFrameAnimation();
        foreach (FrameAnimation animation in this.frameAnimationDic.Values)
        {
            animation.draw();
        }
    }

    /// <summary>
    /// Scans every entry and updates only the one whose key matches name; an unknown name changes
    /// nothing.
    /// </summary>
    public void setRectFrameAnimation(string name, Rect rc)
    {
        foreach (KeyValuePair<string, FrameAnimation> entry in this.frameAnimationDic)
        {
            if (entry.Key == name)
            {
                entry.Value.setRect(rc);
            }
        }
    }

    public void clearFrameAnimation()
    {
        this.frameAnimationDic.Clear();
    }
}
