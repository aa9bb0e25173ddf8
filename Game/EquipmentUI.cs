/*
 * Runs a touch screen where the player moves equipment, artifacts and amulets between formation
 * generals and the bag, and can sell them or auto-equip them through server requests. MyLoading
 * queues the asset bundle and the icon loads. Phone_Show loads the textures and builds the sorted
 * list of generals. Each Phone_OnGUI frame first reads the touch in checkState, then draws the
 * general rows and either the equipment bag or the amulet bag. Drags are tracked in m_DragState
 * and m_DragId, and a release over a row, the bag panel or a bag slot becomes a cs_ request. Some
 * cs_ methods edit Global.character_ at once, their sc_ handlers call change_bvscore and may fire
 * OnFormEquipEnd, and an idgeneral_template of ushort.MaxValue marks an item that no general
 * holds.
 */
using Database;
using game.net.data.CtoS;
using game.net.data.StoC;
using static game.net.tcp_client;
using JSProtoBuf;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class EquipmentUI : BaseUI
{
	/// <summary>
	/// The values are cast to uint and sent as the mode field in cs_general_auto_equip, so their
	/// order sets the wire values: Attack is 0, Defense 1, Spell 2 and Unequip 3. Reordering or
	/// inserting members changes what the server receives.
	/// </summary>
	public enum enumGeneralAutoEquipMode
	{
		Attack,
		Defense,
		Spell,
		Unequip
	}

	/// <summary>
	/// Holds a snapshot of one set-item request, stored as uint to match the request fields.
	/// cs_general_set_item builds it from the equipment before any local edit and applies its local
	/// change from these copied values.
	/// </summary>
	private class ChangeItem
	{
		public uint itemid;

		public uint itemtype;

		public uint genid;

		public uint oldowner;

		public ChangeItem(uint _itemid, uint _itemtype, uint _genid, uint _oldowner)
		{
			itemid = _itemid;
			itemtype = _itemtype;
			genid = _genid;
			oldowner = _oldowner;
		}
	}

	/// <summary>
	/// Signature of the one-shot callback stored in OnFormEquipEnd.
	/// </summary>
	public delegate void delegate_OnFormEquipCheckEnd();

	/// <summary>
	/// Deadline set 0.2 s ahead in Phone_Show. While DateTime.Now is earlier, Phone_OnGUI draws
	/// only the fading background and skips the panels, the bag drop test and the tab buttons.
	/// </summary>
	private DateTime m_LoadOverTime = default(DateTime);

	private GUIStyle titleStyle = new GUIStyle();

	/// <summary>
	/// Handles returned by ScrollControl.RegisterInfo in Start. scroll_zb and scroll_fb index
	/// ScrollControl.infos so the non-phone bag views keep their scroll offset between frames.
	/// DrawArtifacts and DrawAmulets share scroll_fb.
	/// </summary>
	private int scroll_index;

	private int scroll_zb;

	private int scroll_fb;

	private Vector2 scrollPos = new Vector2(0f, 0f);

	private Vector2 scrollPos_zb = new Vector2(0f, 0f);

	private Vector2 scrollPos_fb = new Vector2(0f, 0f);

	/// <summary>
	/// The current selection. Depending on m_selectItem, m_selectid holds an equipment id, an
	/// amulet id (both cast to byte for lookups) or an artifact template id. The draw methods
	/// compare against it to highlight one icon.
	/// </summary>
	private SelectItem m_selectItem;

	private ushort m_selectid;

	/// <summary>
	/// Drag source code: 0 is no drag, 1 equipment from a general row, 2 equipment from the bag, 3
	/// an artifact from a row, 4 an artifact from the bag, 5 an amulet from a row and 6 an amulet
	/// from the bag. Odd values start on a general and even values in the bag, and the drop
	/// handlers test these pairs.
	/// </summary>
	private int m_DragState;

	/// <summary>
	/// Id of the dragged item, read the same way as m_selectid: a byte key for equipment and
	/// amulets, and a ushort template key for artifacts.
	/// </summary>
	private ushort m_DragId;

	private GUIStyle ui_zb_bar1 = new GUIStyle();

	/// <summary>
	/// Five star styles, ui_star1 to ui_star5, filled in Phone_Show. DrawArtifact indexes them by
	/// the artifact's level tier, and forged artifacts use the last one.
	/// </summary>
	private GUIStyle[] texStars = new GUIStyle[5];

	/// <summary>
	/// Form generals in draw order. The list is refilled and sorted with sortGen only in
	/// Phone_Show, and each frame draws one 135 px row per entry.
	/// </summary>
	private List<FormGeneral> genKeys = new List<FormGeneral>();

	private GUIStyle ui_icon_di = new GUIStyle();

	private _ButtonStyle button_zb = new _ButtonStyle();

	private GUIStyle ui_zb_bb = new GUIStyle();

	private GUIStyle ui_zb_bar2 = new GUIStyle();

	private GUIStyle buttom_fb = new GUIStyle();

	private GUIStyle lbl_fb = new GUIStyle();

	private GUIStyle buttom_zb = new GUIStyle();

	private GUIStyle lbl_zb = new GUIStyle();

	/// <summary>
	/// Chooses the right panel: true shows unequipped equipment and artifacts, false shows the 16
	/// amulet bag slots. The selectItem overloads flip it to match the kind selected, and
	/// checkState only lets the visible bag scroll.
	/// </summary>
	private bool m_showZb = true;

	private GUIStyle ui_jiantou = new GUIStyle();

	private GUIStyle ui_zhenshang = new GUIStyle();

	private Texture2D styleTitle;

	private Texture2D kuang_wupin;

	private List<ushort> alist = new List<ushort>();

	private List<byte> elist = new List<byte>();

	private _ButtonStyle button_chushou = new _ButtonStyle();

	private GUIStyle ui_weixuan = new GUIStyle();

	private GUIStyle ui_weikaiqi = new GUIStyle();

	private _ButtonStyle buttom_xz = new _ButtonStyle();

	/// <summary>
	/// Bag view of the amulets, indexed by Amulet.slot. Only amulets with no owner and a slot below
	/// 16 are placed. Phone_OnGUI clears and refills it every frame, while MyLoading and
	/// selectFirstAmuletSlot fill it without clearing.
	/// </summary>
	private Amulet[] amulet_slots = new Amulet[16];

	private _ButtonStyle buttom_xq = new _ButtonStyle();

	/// <summary>
	/// Marks which scroll view the current finger drives: the general list, the equipment bag or
	/// the amulet bag. checkState sets one on a move, Update moves that view, and all three are
	/// cleared when the finger lifts.
	/// </summary>
	private bool scrollStart;

	private bool scrollStart1;

	private bool scrollStart2;

	private _ButtonStyle button_lh = new _ButtonStyle();

	private _ButtonStyle button_qh = new _ButtonStyle();

	private _ButtonStyle button_jj = new _ButtonStyle();

	private GUIStyle ui_mengban = new GUIStyle();

	private Vector2 scrollPosition = Vector2.zero;

	private Vector2 scrollPosition1 = Vector2.zero;

	private Vector2 scrollPosition2 = Vector2.zero;

	/// <summary>
	/// Last drawn rects of the three scroll views. checkState runs before drawing, so its hit tests
	/// use the rects stored on the previous frame. They start at zero size, so nothing scrolls
	/// before the first draw.
	/// </summary>
	private Rect scrollViewrect = new Rect(0f, 0f, 0f, 0f);

	private Rect scrollViewrect1 = new Rect(0f, 0f, 0f, 0f);

	private Rect scrollViewrect2 = new Rect(0f, 0f, 0f, 0f);

	private float start_Began_Time;

	private Vector2 start_Began_Pos = Vector2.zero;

	private float start_Stationary_Time;

	private float stationaryTime = 0.5f;

	/// <summary>
	/// Gesture phase: 0 is idle, 1 means a draw method has started an icon drag, and 2 means the
	/// move has become a scroll. It returns to 0 only when no touch remains.
	/// </summary>
	private int touchState;

	/// <summary>
	/// Set only in checkState after the finger has held still for more than 0.2 s, and cleared on
	/// any move or release. The phone draw methods start a drag only while it is true, so a quick
	/// swipe scrolls instead of dragging.
	/// </summary>
	private bool canDrag;

	private GUIStyle _lblIconLight = new GUIStyle();

	/// <summary>
	/// True when MyLoading was called with bguide. Hide then advances the battle guide one step and
	/// clears it, so the step runs once.
	/// </summary>
	private bool m_bFromGuide;

	private Rect scrollViewrect1Test = __BaseUI._rect_container(605f, 147f, 501f, 943f);

	private Rect scrollViewrect2Test = __BaseUI._rect_container(605f, 147f, 501f, 943f);

	private Rect scrollViewrect3Test = __BaseUI._rect_container(36f, 86f, 534f, 534f);

	private Rect twoButtonsRect = __BaseUI._rect_container(585f, 61f, 351f, 100f);

	/// <summary>
	/// Screen rect of the first equipment icon drawn in the frame. Phone_OnGUI resets it to zero
	/// before the rows, and DrawEquipment fills it only while it is still zero, so later icons do
	/// not overwrite it.
	/// </summary>
	private Rect itemRc = default(Rect);

	private Rect enchantRc = default(Rect);

	private Rect equipRc = default(Rect);

	/// <summary>
	/// Screen rect of each general row for the current frame, cleared before the rows are drawn.
	/// Add throws on a repeated key, but the rows come from the values of form_generals_, so the
	/// ids do not repeat.
	/// </summary>
	private Dictionary<ushort, Rect> dictGenRc = new Dictionary<ushort, Rect>();

	private Rect bottomViewrect;

	private bool m_droped;

	/// <summary>
	/// Equipment id kept while the sell confirmation box is open, because DoSell receives no id of
	/// its own.
	/// </summary>
	private byte m_itemtosell;

	private bool sended;

	/// <summary>
	/// Fired and cleared by sc_general_set_item, sc_artifact_unequip and sc_equip_auto_artifact
	/// when a reply stream arrives. sc_artifact_equip, sc_equip_auto_choose and
	/// sc_general_auto_equip never touch it, so a callback set before those requests waits for a
	/// later reply.
	/// </summary>
	public delegate_OnFormEquipCheckEnd OnFormEquipEnd;

	/// <summary>
	/// Opens the screen outside the guide flow.
	/// </summary>
	public void MyLoading()
	{
		MyLoading(bguide: false);
	}

	/// <summary>
	/// When the screen was opened from the guide, the flag is cleared before the guide advances, so
	/// a second Hide does not advance it again. The global visibility flag and the selection are
	/// also reset before the base class hides the screen.
	/// </summary>
	public override void Hide()
	{
		if (m_bFromGuide)
		{
			m_bFromGuide = false;
			BaseUI.GetBattleGuideUI().Step();
		}
		Global.showEquipmentUI = false;
		m_selectItem = SelectItem.Null;
		base.Hide();
	}

	/// <summary>
	/// Disables input, queues the ui_equipment bundle that Phone_Show later reads with GetAsset,
	/// and starts loading. The loop also places bag amulets into amulet_slots and queues the amulet
	/// icons that are not loaded yet.
	/// </summary>
	public void MyLoading(bool bguide)
	{
		m_bFromGuide = bguide;
		BaseAsset.lds.Visible_sub();
		DisableAll();
		AddAsset("ui_equipment");
		CollectingStart(false);
		StartLoading();
		// Bag amulets (owner 0xFFFF) fill slots 0 to 15. Icons are queued for every amulet except
		// those in slots 253 and 254.
		foreach (Amulet value in Global.character_.amulets.Values)
		{
			if ((ushort)value.idgeneral_template == ushort.MaxValue && (byte)value.slot < 16)
			{
				amulet_slots[value.slot] = value;
			}
			if ((byte)value.slot != 254 && (byte)value.slot != 253 && value.texIcon == null)
			{
				AddAssetSub(value.iconname);
			}
		}
		Global.showEquipmentUI = true;
	}

	/// <summary>
	/// Stores the callback in the inherited OnClose field.
	/// </summary>
	public void setOnClose(__BaseUI.delegate_OnClose onClose)
	{
		OnClose = onClose;
	}

	/// <summary>
	/// Takes the three scroll indices from ScrollControl. Later drawing code uses them to index
	/// ScrollControl.infos.
	/// </summary>
	public override void Start()
	{
		scroll_index = ScrollControl.RegisterInfo();
		scroll_zb = ScrollControl.RegisterInfo();
		scroll_fb = ScrollControl.RegisterInfo();
		base.Start();
	}

	/// <summary>
	/// Applies the first touch's vertical delta, scaled by 8 and by Global.scrollOffset.y, to the
	/// scroll view that checkState chose. For example, a 3 px delta with an offset of 1 moves the
	/// view by 24. The else-if chain lets at most one view move per frame.
	/// </summary>
	private void Update()
	{
		int touchCount = Input.touchCount;
		if (touchCount > 0)
		{
			Touch touch = Input.GetTouch(0);
			float y = touch.deltaPosition.y;
			y = touch.deltaPosition.y * 8f * Global.scrollOffset.y;
			if (scrollStart)
			{
				scrollPosition = new Vector2(0f, scrollPosition.y + y);
			}
			else if (scrollStart1)
			{
				scrollPosition1 = new Vector2(0f, scrollPosition1.y + y);
			}
			else if (scrollStart2)
			{
				scrollPosition2 = new Vector2(0f, scrollPosition2.y + y);
			}
		}
		// While tooltips are off for this screen, any click tooltip is dropped every frame.
		if (!Global.EquipmentUI_isSetToolTips)
		{
			TooltipUI.clickTooltip = false;
		}
	}

	/// <summary>
	/// Order: generals in the current formation first, then generals holding any gear, then
	/// ascending sortid. Equal sortids return 1, so the comparison is not symmetric.
	/// </summary>
	public int sortGen(FormGeneral gen1, FormGeneral gen2)
	{
		int result = 0;
		// A null on either side makes the pair compare equal, so nulls have no fixed place in the
		// order.
		if (gen1 == null || gen2 == null)
		{
			return 0;
		}
		if (checkinform(gen1.idgeneral_template) && !checkinform(gen2.idgeneral_template))
		{
			return -1;
		}
		if (!checkinform(gen1.idgeneral_template) && checkinform(gen2.idgeneral_template))
		{
			return 1;
		}
		if (checkequipment(gen1) && !checkequipment(gen2))
		{
			return -1;
		}
		if (!checkequipment(gen1) && checkequipment(gen2))
		{
			return 1;
		}
		if (gen1.template.sortid >= gen2.template.sortid)
		{
			return 1;
		}
		if (gen1.template.sortid < gen2.template.sortid)
		{
			return -1;
		}
		return result;
	}

	/// <summary>
	/// Sorts by enchant level, highest first; equal levels give 0. Missing keys give inconsistent
	/// comparisons.
	/// </summary>
	public int sortEquip(byte id1, byte id2)
	{
		if (Global.character_.equipments.ContainsKey(id1) && Global.character_.equipments.ContainsKey(id2))
		{
			Equipment equipment = Global.character_.equipments[id1];
			Equipment equipment2 = Global.character_.equipments[id2];
			if (equipment.enchant_level < equipment2.enchant_level)
			{
				return 1;
			}
			if (equipment.enchant_level == equipment2.enchant_level)
			{
				return 0;
			}
			return -1;
		}
		return -1;
	}

	/// <summary>
	/// Mirrors sortEquip for artifacts: higher level comes first, equal levels give 0, and an id
	/// missing from the dictionary gives -1. The bag views sort with inline delegates that use the
	/// same logic instead of calling these methods.
	/// </summary>
	public int sortArtifact(ushort id1, ushort id2)
	{
		if (Global.character_.artifacts.ContainsKey(id1) && Global.character_.artifacts.ContainsKey(id2))
		{
			Database.Artifact artifact = Global.character_.artifacts[id1];
			Database.Artifact artifact2 = Global.character_.artifacts[id2];
			if (artifact.level < artifact2.level)
			{
				return 1;
			}
			if (artifact.level == artifact2.level)
			{
				return 0;
			}
			return -1;
		}
		return -1;
	}

	/// <summary>
	/// Searches the current formation's spotgen list, indexed by cur_form, one entry at a time.
	/// isInForm does the same search.
	/// </summary>
	public bool checkinform(ushort id)
	{
		for (int i = 0; i < Global.character_.formations_[Global.character_.cur_form].spotgen.Count; i++)
		{
			if (Global.character_.formations_[Global.character_.cur_form].spotgen[i] == id)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Checks only the first two equipment slots and the artifact, so an equipped amulet alone does
	/// not move a general up in sortGen.
	/// </summary>
	public bool checkequipment(FormGeneral gen)
	{
		if (gen.equipments[0] == null && gen.equipments[1] == null && gen.artifact == null)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Hides the loading display, starts the 0.2 s fade, loads every texture from ui_equipment and
	/// rebuilds genKeys. The input broadcast and Visible/EnableAll run around this work, and the
	/// screen is enabled only after all styles are set.
	/// </summary>
	protected override void Phone_Show()
	{
		BroadcastMessage("DisableMouseDown", SendMessageOptions.DontRequireReceiver);
		base.Show();
		rmg.ToEnable();
		GUI.enabled = true;
		BaseAsset.lds.Hide();
		m_LoadOverTime = DateTime.Now.AddSeconds(0.2);
		AssetBundle asset = BaseAsset.was.GetAsset("ui_equipment");
		styleTitle = (asset.Load("ui_biaoti") as Texture2D);
		kuang_wupin = (asset.Load("ui_kuang_wupin") as Texture2D);
		ui_icon_di.normal.background = (asset.Load("ui_icon_di") as Texture2D);
		ui_mengban.normal.background = (asset.Load("ui_mengban") as Texture2D);
		ui_mengban.border = new RectOffset(32, 32, 32, 32);
		genKeys.Clear();
		alist.Clear();
		elist.Clear();
		// Each general's stats are recomputed before the list is sorted and drawn.
		foreach (FormGeneral value in Global.character_.form_generals_.Values)
		{
			value.CalcAllParam();
			genKeys.Add(value);
		}
		_lblIconLight.normal.background = (asset.Load("ui_icon_light") as Texture2D);
		// overflow and border receive the same RectOffset object, so changing one later changes
		// the other.
		_lblIconLight.overflow = (_lblIconLight.border = new RectOffset(13, 13, 13, 13));
		genKeys.Sort(sortGen);
		for (int i = 0; i < 5; i++)
		{
			texStars[i] = new GUIStyle();
			texStars[i].normal.background = (asset.Load("ui_star" + (i + 1)) as Texture2D);
		}
		button_zb.make(asset, "button_zb");
		ui_zb_bb.normal.background = (asset.Load("ui_zb_bb") as Texture2D);
		ui_zb_bar2.normal.background = (asset.Load("ui_zb_bar2") as Texture2D);
		ui_zb_bar2.border = new RectOffset(20, 20, 20, 20);
		buttom_fb.normal.background = (asset.Load("buttom_fb_normal") as Texture2D);
		buttom_fb.active.background = (asset.Load("buttom_fb_hover") as Texture2D);
		buttom_fb.hover.background = (asset.Load("buttom_fb_hover") as Texture2D);
		lbl_fb.normal.background = (asset.Load("buttom_fb_hover") as Texture2D);
		buttom_zb.normal.background = (asset.Load("buttom_zb_normal") as Texture2D);
		buttom_zb.active.background = (asset.Load("buttom_zb_hover") as Texture2D);
		buttom_zb.hover.background = (asset.Load("buttom_zb_hover") as Texture2D);
		lbl_zb.normal.background = (asset.Load("buttom_zb_hover") as Texture2D);
		ui_jiantou.normal.background = (asset.Load("ui_jiantou") as Texture2D);
		ui_zhenshang.normal.background = (asset.Load("ui_zhenshang") as Texture2D);
		button_chushou.make(asset, "button_chushou");
		ui_weixuan.normal.background = (asset.Load("ui_weixuan") as Texture2D);
		ui_weikaiqi.normal.background = (asset.Load("ui_weikaiqi") as Texture2D);
		buttom_xz.make(asset, "buttom_xz");
		buttom_xq.make(asset, "buttom_xq");
		button_lh.make(asset, "button_lh");
		// The amulet tab button appears only when checkUI(49u) passes, so without it the screen
		// opens on the equipment tab.
		if (!Global.character_.checkUI(49u))
		{
			m_showZb = true;
		}
		Visible();
		EnableAll();
	}

	/// <summary>
	/// Shows message string 422 with an empty title.
	/// </summary>
	public void SetMessage422()
	{
		__BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str(422u), rmg);
	}

	/// <summary>
	/// Opens the amulet screen for the selected amulet. When the amulet is worn, its owner is first
	/// stored in GeneralSelectUI.m_gen, and the owner must then be a key of form_generals_. For a
	/// bag amulet, m_gen keeps its previous value.
	/// </summary>
	public void XQbaoshiFUC()
	{
		if (Global.character_.amulets.ContainsKey((byte)m_selectid))
		{
			Amulet amulet = Global.character_.amulets[(byte)m_selectid];
			if ((ushort)amulet.idgeneral_template != ushort.MaxValue)
			{
				FormGeneral formGeneral2 = GeneralSelectUI.m_gen = Global.character_.form_generals_[amulet.idgeneral_template];
			}
			MainUI._amulet();
		}
	}

	/// <summary>
	/// A touch-state machine. A touch held still for more than 0.2 s arms canDrag. A move cancels
	/// the drag and chooses which scroll view follows the finger. Touches more than 610 px down
	/// from the top (the bottom strip) never start a drag or show tooltips.
	/// </summary>
	private void checkState()
	{
		int touchCount = Input.touchCount;
		if (touchCount > 0)
		{
			Touch touch = Input.GetTouch(0);
			if (touch.phase == TouchPhase.Began)
			{
				start_Began_Pos = touch.position;
				bool flag = twoButtonsRect.Contains(start_Began_Pos);
				bool flag2 = false;
				// A touch that begins inside the open tooltip leaves the tooltip flags as they are
				// in both branches below.
				if (TooltipUI.tooltipRect.Contains(Input.touches[0].position))
				{
					flag2 = true;
				}
				// Touch.position is measured from the bottom-left, so the screen height minus y
				// gives the distance from the top that the 610 px test uses.
				if (__BaseUI.phone_screen_height - start_Began_Pos.y > 610f)
				{
					if (!flag2)
					{
						canDrag = false;
						Global.EquipmentUI_isSetToolTips = false;
						TooltipUI.clickTooltip = false;
					}
				}
				else if (!flag2)
				{
					Global.EquipmentUI_isSetToolTips = true;
					TooltipUI.clickTooltip = false;
				}
			}
			else if (touch.phase == TouchPhase.Stationary && touchState == 0)
			{
				// The first still frame only records the time. start_Stationary_Time is cleared
				// only when every finger lifts, so the 0.2 s runs from the first pause of the
				// whole touch.
				if (start_Stationary_Time == 0f)
				{
					start_Stationary_Time = Time.time;
				}
				else if (Time.time - start_Stationary_Time > 0.2f)
				{
					canDrag = true;
				}
				else
				{
					canDrag = false;
				}
			}
			else if (touch.phase == TouchPhase.Moved)
			{
				if (__BaseUI.phone_screen_height - touch.position.y > 610f)
				{
					canDrag = false;
					if (touchState == 1)
					{
						touchState = 1;
					}
					else
					{
						touchState = 2;
					}
				}
				Global.EquipmentUI_isSetToolTips = false;
				TooltipUI.clickTooltip = false;
				// While a drag is armed and the move has not become a scroll, the finger carries
				// the drag and no view is chosen to scroll.
				if (touchState != 2 && canDrag)
				{
					return;
				}
				float num = 0f;
				for (int i = 0; i < 6; i++)
				{
					Rect r = scrollViewrect;
					// The scroll rects are laid out on a 960-wide design. Half the extra width is
					// added so the hit test matches the centred group on wider screens.
					r.x += (__BaseUI.phone_screen_width - 960) * 0.5f;
					bool flag3 = r.Contains(touch.position);
					// The drag state limits which view can take the scroll. The general list
					// allows no drag or drags from a general row. The equipment bag allows no drag
					// or bag equipment and artifact drags, while its tab shows. The amulet bag
					// allows no drag or bag amulet drags, while its tab shows.
					if (m_DragState == 0 || m_DragState == 1 || m_DragState == 3 || m_DragState == 5)
					{
						if (flag3)
						{
							scrollStart = true;
							break;
						}
						scrollStart = false;
					}
					if (m_DragState == 0 || m_DragState == 2 || m_DragState == 4)
					{
						r = scrollViewrect1;
						r.x += (__BaseUI.phone_screen_width - 960) * 0.5f;
						flag3 = r.Contains(touch.position);
						if (flag3 && m_showZb)
						{
							scrollStart1 = true;
							break;
						}
						scrollStart = false;
					}
					if (m_DragState == 0 || m_DragState == 6)
					{
						r = scrollViewrect2;
						r.x += (__BaseUI.phone_screen_width - 960) * 0.5f;
						flag3 = r.Contains(touch.position);
						if (flag3 && !m_showZb)
						{
							scrollStart2 = true;
							break;
						}
						scrollStart = false;
					}
				}
				// After the first move handled here, touchState stays 2 until release. Later moves
				// go straight to the scroll choice, and Stationary frames stop arming a drag
				// because they require touchState 0.
				canDrag = false;
				touchState = 2;
			}
		}
		else
		{
			// With no touch, every gesture field goes back to idle, ready for the next touch.
			if (touchState != 0)
			{
				touchState = 0;
			}
			if (start_Stationary_Time != 0f)
			{
				start_Stationary_Time = 0f;
			}
			if (scrollStart)
			{
				scrollStart = false;
			}
			if (scrollStart1)
			{
				scrollStart1 = false;
			}
			if (scrollStart2)
			{
				scrollStart2 = false;
			}
			canDrag = false;
		}
	}

	protected override void Phone_OnGUI()
	{
		bottomViewrect = __BaseUI._rect_container(0f, 620f, 1024f, 542f);
		// Touch state is updated before BeginGUI_PHONE, so it still runs on frames where the
		// window draws nothing.
		checkState();
		if (!BeginGUI_PHONE(__BaseUI.UIDepth_Sub, __BaseUI._bgStyle_phone, styleTitle))
		{
			return;
		}
		// The layout group matches the design size: 1024 by 768 when BaseAsset.isipad is set, 960
		// by 640 otherwise.
		if (BaseAsset.isipad)
		{
			GUI.BeginGroup(__BaseUI._rect_beginGroup(0f, 0f, 1024f, 768f));
		}
		else
		{
			GUI.BeginGroup(__BaseUI._rect_beginGroup(0f, 0f, 960f, 640f));
		}
		if (m_LoadOverTime > DateTime.Now)
		{
			TimeSpan timeSpan = m_LoadOverTime - DateTime.Now;
			double totalSeconds = timeSpan.TotalSeconds;
			// This fades the background in over the 0.2 s delay set in Phone_Show. The formula
			// divides by 0.5, so the alpha starts at 0.6 instead of 0.
			double num = (0.5 - totalSeconds) / 0.5;
			Color backgroundColor = GUI.backgroundColor;
			GUI.backgroundColor = new Color(1f, 1f, 1f, (float)num);
			GUI.Label(__BaseUI._rect(0f, 0f, w, h), string.Empty, __BaseUI._bgStyle);
			GUI.backgroundColor = backgroundColor;
		}
		else
		{
			float num2 = DrawTopBar(__BaseUI._iconMoney, Global.character_.money.ToString(), __BaseUI._iconEnchant, Global.character_.enchant_stone.ToString(), __BaseUI._iconStone, Global.character_.stone.ToString());
			__BaseUI.Label(__BaseUI._rect_container(581f, 86f, 353f, 534f), string.Empty, ui_zb_bar2);
			__BaseUI.Label(__BaseUI._rect_container(605f, 145f, 306f, 447f), string.Empty, __BaseUI._boxnew6Style);
			__BaseUI.Label(__BaseUI._rect(570f, 330f, 43f, 46f), string.Empty, ui_jiantou);
			// There is one 135 px row per general, with at least 4 rows. For example, 6 generals
			// give a content height of 810.
			int num3 = Math.Max(Global.character_.form_generals_.Count, 4) * 135;
			GUI.skin.verticalScrollbarThumb = __BaseUI._verticalScrollbarThumb;
			GUI.skin.verticalScrollbar = __BaseUI._verticalScrollbar;
			// The thumb uses the visible thumb style only while the finger is scrolling this view;
			// otherwise it is drawn with the track style.
			if (scrollStart)
			{
				GUI.skin.verticalScrollbarThumb = __BaseUI._verticalScrollbarThumb;
			}
			else
			{
				GUI.skin.verticalScrollbarThumb = __BaseUI._verticalScrollbar;
			}
			scrollViewrect = __BaseUI._rect_container(36f, 86f, 534f, 534f);
			scrollPosition = GUI.BeginScrollView(scrollViewrect, scrollPosition, __BaseUI._rect_container(0f, 0f, 0f, num3));
			// Drop area of the bag panel, in group coordinates, used by the release test after the
			// scroll view.
			Rect rect = __BaseUI._rect_container(602f, 83f, 321f, 470f);
			dictGenRc.Clear();
			// Cleared so that the first equipment icon drawn in this frame sets itemRc.
			itemRc = new Rect(0f, 0f, 0f, 0f);
			for (int i = 0; i < genKeys.Count; i++)
			{
				// Rows are 135 px apart, which matches the content height computed above.
				DrawGen_Phone(genKeys[i], 0 + i * 135);
			}
			// amulet_slots is rebuilt every frame, so amulets that left the bag disappear from the
			// grid.
			for (int j = 0; j < amulet_slots.Length; j++)
			{
				amulet_slots[j] = null;
			}
			foreach (Amulet value2 in Global.character_.amulets.Values)
			{
				if ((ushort)value2.idgeneral_template == ushort.MaxValue && (byte)value2.slot < 16)
				{
					amulet_slots[value2.slot] = value2;
				}
			}
			GUI.EndScrollView();
			// Dropping equipped gear on the bag panel unequips it. An amulet needs a free bag
			// slot, and there is a message when the bag is full.
			if (Event.current.type == EventType.MouseUp && rect.Contains(Event.current.mousePosition))
			{
				if (m_DragState == 1 && Global.character_.equipments.ContainsKey((byte)m_DragId))
				{
					Equipment equipment = Global.character_.equipments[(byte)m_DragId];
					if ((ushort)equipment.idgeneral_template != ushort.MaxValue)
					{
						cs_general_set_item(equipment, equipment.idgeneral_template);
					}
				}
				if (m_DragState == 3 && Global.character_.artifacts.ContainsKey(m_DragId))
				{
					Database.Artifact artifact = Global.character_.artifacts[m_DragId];
					if ((ushort)artifact.idgeneral_template != ushort.MaxValue)
					{
						cs_artifact_unequip(artifact.idgeneral_template);
					}
				}
				if (m_DragState == 5 && Global.character_.amulets.ContainsKey((byte)m_DragId))
				{
					Amulet amulet = Global.character_.amulets[(byte)m_DragId];
					if ((ushort)amulet.idgeneral_template != ushort.MaxValue)
					{
						byte b = selectFirstAmuletSlot();
						if (b != 16)
						{
							GetAmuletUI().cs_amulet_swap_0x4D1(amulet, ushort.MaxValue, b, false, true);
						}
						else
						{
							__BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str(20665u), rmg);
						}
					}
				}
				// Drags that began on a general row end here after a drop on the bag panel. Drags
				// from the bag are ended by the release check after the group.
				if (m_DragState == 3 || m_DragState == 1 || m_DragState == 5)
				{
					m_DragState = 0;
				}
			}
			if (m_showZb)
			{
				if (Global.character_.checkUI(49u))
				{
					// The buttons swap which bag is drawn. The equipment tab offers the amulet
					// button only when checkUI(49u) passes, while the amulet tab always offers the
					// way back.
					if (GUI.Button(__BaseUI._rect_container(783f, 106f, 124f, 38f), string.Empty, buttom_fb))
					{
						m_showZb = false;
					}
					__BaseUI.Label(__BaseUI._rect_container(659f, 106f, 124f, 38f), string.Empty, lbl_zb);
				}
			}
			else
			{
				if (GUI.Button(__BaseUI._rect_container(659f, 106f, 124f, 38f), string.Empty, buttom_zb))
				{
					m_showZb = true;
				}
				__BaseUI.Label(__BaseUI._rect_container(783f, 106f, 124f, 38f), string.Empty, lbl_fb);
			}
			if (m_showZb)
			{
				DrawEquipments_Phone();
			}
			else
			{
				DrawAmulets_Phone();
			}
		}
		GUI.EndGroup();
		// Drawn after EndGroup, so the dragged icon is not clipped by the group and stays on top
		// of both panels.
		DrawDragArtifact_Phone();
		// Any release that no drop target used still ends the drag here, after every target has
		// had its chance this frame.
		if (m_DragState != 0 && Event.current.type == EventType.MouseUp)
		{
			m_DragState = 0;
		}
		// When EndGUI_PHONE returns true, the main UI's sub-screen is cleared.
		if (EndGUI_PHONE())
		{
			MainUI.SetSubUI(null);
		}
	}

	/// <summary>
	/// Enchanted items (level 1 or more) need a confirmation, and their id waits in m_itemtosell
	/// for DoSell. Unenchanted items go straight to cs_equip_sell_equip. Both paths take the id
	/// from m_selectid, so e only supplies the level.
	/// </summary>
	public void ToSellEquipment(Equipment e)
	{
		if (e.enchant_level >= 1)
		{
			m_itemtosell = (byte)m_selectid;
			__BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str(462u), rmg, DoSell, true);
		}
		else
		{
			cs_equip_sell_equip((byte)m_selectid);
		}
	}

	public void ToSellArtifact()
	{
		cs_equip_sell_artifact(m_selectid);
	}

	/// <summary>
	/// Draws one general row at y and handles drops onto it. A missing face texture is queued, and
	/// AssetLoaded fills it later. Each of the four slots either shows its item with drag and
	/// double-tap handling, or shows an auto-equip button when the bag holds a candidate.
	/// </summary>
	private void DrawGen_Phone(FormGeneral genParam, int y)
	{
		if (genParam.faceicon != null)
		{
			__BaseUI.Label(__BaseUI._rect_container(0f, y, 538f, 126f), string.Empty, __BaseUI._boxnew2Style);
			GUI.DrawTexture(__BaseUI._rect_container(15f, y + 15, 96f, 96f), genParam.faceicon);
			__BaseUI.Label(__BaseUI._rect_container(15f, y + 15, 98f, 98f), string.Empty, ui_mengban);
		}
		else
		{
			AddAssetSub("face" + genParam.template.icon);
			StartLoadingSub();
		}
		Rect rect = __BaseUI._rect_container(1f, y, 500f, 112f);
		Rect screenSpaceRect = GUITOScreen(rect);
		// The row rect is stored in screen space, so getGenRc can report it to code outside this
		// GUI group.
		dictGenRc.Add(genParam.idgeneral_template, screenSpaceRect);
		for (int i = 0; i < 4; i++)
		{
			__BaseUI.Label(__BaseUI._rect_container(123 + i * 100, y + 16, 94f, 94f), string.Empty, __BaseUI._icondiStyle2);
		}
		// A release over the row equips whatever is being dragged onto this general, wherever the
		// drag started, and then ends the drag.
		if (Event.current.type == EventType.MouseUp && rect.Contains(Event.current.mousePosition))
		{
			if (m_DragState == 2 || m_DragState == 1)
			{
				if (Global.character_.equipments.ContainsKey((byte)m_DragId))
				{
					Equipment equipment = Global.character_.equipments[(byte)m_DragId];
					// Dropping equipment on its own owner sends nothing here.
					if (equipment.idgeneral_template != genParam.idgeneral_template)
					{
						cs_general_set_item(equipment, genParam.idgeneral_template);
					}
				}
			}
			// Unlike equipment, artifacts get no owner check before the request is sent.
			if (m_DragState == 4 || m_DragState == 3)
			{
				if (Global.character_.artifacts.ContainsKey(m_DragId))
				{
					Database.Artifact artifact = Global.character_.artifacts[m_DragId];
					cs_artifact_equip(artifact.idartifact_template, genParam.idgeneral_template);
				}
			}
			// Amulets dropped on a general are sent through AmuletUI with slot 0.
			if (m_DragState == 6 || m_DragState == 5)
			{
				if (Global.character_.amulets.ContainsKey((byte)m_DragId))
				{
					Amulet a = Global.character_.amulets[(byte)m_DragId];
					GetAmuletUI().cs_amulet_swap_0x4D1(a, genParam.idgeneral_template, 0, false, true);
				}
			}
			m_DragState = 0;
		}
		if (genParam.equipments[0] != null)
		{
			Rect rect2 = __BaseUI._rect_container(130f, y + 23, 80f, 80f);
			// A drag starts only when nothing is being dragged, the pointer is on this icon, the
			// finger has held still long enough and no click tooltip is open. Setting touchState
			// to 1 then stops checkState from turning the next move into a scroll.
			if (m_DragState == 0 && rect2.Contains(Event.current.mousePosition) && canDrag && !TooltipUI.clickTooltip)
			{
				touchState = 1;
				m_DragState = 1;
				m_DragId = genParam.equipments[0].id;
				selectItem(genParam.equipments[0]);
			}
			DrawEquipment(__BaseUI._rect_container(130f, y + 23, 80f, 80f), genParam.equipments[0]);
			// A double tap on an equipped item calls cs_general_set_item with the item's own
			// general. bDblClick is cleared so that only one icon reacts.
			if (RootUI.bDblClick && rect2.Contains(Event.current.mousePosition))
			{
				cs_general_set_item(genParam.equipments[0], genParam.idgeneral_template);
				RootUI.bDblClick = false;
			}
		}
		else
		{
			Rect screenPos = __BaseUI._rect_container(138f, y + 23 + 8, 64f, 64f);
			// Slot 0 takes equipment type 1 and slot 1 takes type 2, because type t is stored at
			// index t - 1. The button appears only when CheckBestItem finds an unequipped item of
			// that type, and its key "auto1" or "auto2" lets drawTooltips preview that item.
			int num = CheckBestItem(1);
			if (num != 0 && buttom_xz.Button(true, screenPos, new GUIContent(string.Empty, "auto" + 1)))
			{
				cs_equip_auto_choose(genParam.idgeneral_template, 1);
			}
		}
		if (genParam.equipments[1] != null)
		{
			Rect rect3 = __BaseUI._rect_container(230f, y + 14, 84f, 84f);
			if (m_DragState == 0 && rect3.Contains(Event.current.mousePosition) && canDrag && !TooltipUI.clickTooltip)
			{
				touchState = 1;
				m_DragState = 1;
				m_DragId = genParam.equipments[1].id;
				selectItem(genParam.equipments[1]);
			}
			DrawEquipment(__BaseUI._rect_container(230f, y + 23, 80f, 80f), genParam.equipments[1]);
			if (RootUI.bDblClick && rect3.Contains(Event.current.mousePosition))
			{
				cs_general_set_item(genParam.equipments[1], genParam.idgeneral_template);
				RootUI.bDblClick = false;
			}
		}
		else
		{
			Rect screenPos2 = __BaseUI._rect_container(238f, y + 23 + 8, 64f, 64f);
			int num2 = CheckBestItem(2);
			if (num2 != 0 && buttom_xz.Button(true, screenPos2, new GUIContent(string.Empty, "auto" + 2)))
			{
				cs_equip_auto_choose(genParam.idgeneral_template, 2);
			}
		}
		if (genParam.artifact != null)
		{
			Rect rect4 = __BaseUI._rect_container(329f, y + 22, 82f, 82f);
			if (m_DragState == 0 && rect4.Contains(Event.current.mousePosition) && canDrag && !TooltipUI.clickTooltip)
			{
				touchState = 1;
				m_DragState = 3;
				m_DragId = genParam.artifact.idartifact_template;
				selectItem(genParam.artifact);
			}
			DrawArtifact(rect4, genParam.artifact);
			if (RootUI.bDblClick && rect4.Contains(Event.current.mousePosition))
			{
				cs_artifact_unequip(genParam.idgeneral_template);
				RootUI.bDblClick = false;
			}
		}
		else
		{
			Rect screenPos3 = __BaseUI._rect_container(338f, y + 23 + 8, 64f, 64f);
			// The key is "autoarti" plus the general id, so drawTooltips can run CheckBestArtifact
			// again for this general.
			ushort num3 = CheckBestArtifact(genParam.idgeneral_template);
			if (num3 != 0 && buttom_xz.Button(true, screenPos3, new GUIContent(string.Empty, "autoarti" + genParam.idgeneral_template)))
			{
				cs_equip_auto_artifact(genParam.idgeneral_template);
			}
		}
		if (genParam.amulet != null)
		{
			Rect rect5 = __BaseUI._rect_container(430f, y + 23, 80f, 80f);
			if (m_DragState == 0 && rect5.Contains(Event.current.mousePosition) && canDrag && !TooltipUI.clickTooltip)
			{
				touchState = 1;
				m_DragState = 5;
				m_DragId = genParam.amulet.id;
				selectItem(genParam.amulet);
			}
			DrawAmulet(rect5, genParam.amulet);
			if (RootUI.bDblClick && rect5.Contains(Event.current.mousePosition))
			{
				// A double tap sends the worn amulet to the first free bag slot.
				byte b = selectFirstAmuletSlot();
				if (b != 16)
				{
					GetAmuletUI().cs_amulet_swap_0x4D1(genParam.amulet, ushort.MaxValue, b, false, true);
				}
				else
				{
					__BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str(20665u), rmg);
				}
				RootUI.bDblClick = false;
			}
		}
		else
		{
			Rect screenPos4 = __BaseUI._rect_container(438f, y + 23 + 8, 64f, 64f);
			byte b2 = CheckBestAmulet();
			if (b2 != 0 && buttom_xz.Button(true, screenPos4, new GUIContent(string.Empty, "autoamulet")))
			{
				AmuletUI component = BaseUI.GetRootUI().GetComponent<AmuletUI>();
				// b2 is an amulet id taken from amulet_slots, so it is a key of the amulets
				// dictionary.
				component.cs_amulet_swap_0x4D1(Global.character_.amulets[b2], genParam.idgeneral_template, 0, false, true);
			}
		}
		// Generals in the current formation get the ui_zhenshang badge over the face.
		if (isInForm(genParam.idgeneral_template))
		{
			__BaseUI.Label(__BaseUI._rect_container(15f, y + 92, 58f, 26f), string.Empty, ui_zhenshang);
		}
	}

	/// <summary>
	/// Shared amulet icon drawer. The icon is skipped while this amulet is being dragged, because
	/// the drag layer draws it under the finger. isShow forces the icon and skips all selection
	/// logic.
	/// </summary>
	private void DrawAmulet_Phone(Rect rc, Amulet a, bool isShow)
	{
		if (isShow || ((m_DragState != 5 && m_DragState != 6) || m_DragId != a.id))
		{
			if (a.texIcon != null)
			{
				GUI.DrawTexture(rc, a.texIcon);
			}
			else
			{
				AddAssetSub(a.iconname);
				StartLoadingSub();
			}
			if (a.embed)
			{
				__BaseUI.Box(__BaseUI._rect_container(rc.x + 33f + 3f, rc.y + 2f + 3f, 15f, 15f), __BaseUI._texGemEmbbed);
			}
		}
		Rect position = new Rect(rc.x, rc.y, 82f, 82f);
		if (isShow)
		{
			return;
		}
		// The selected or dragged amulet gets the highlight and a click tooltip, but only while
		// this screen's tooltips are on. Any other amulet is selected by a MouseDown on it and
		// lights up while its hover tooltip key is showing.
		if ((m_selectItem == SelectItem.Amulet && m_selectid == a.id) || ((m_DragState == 6 || m_DragState == 5) && m_DragId == a.id))
		{
			if (Global.EquipmentUI_isSetToolTips && !TooltipUI.clickTooltip)
			{
				__BaseUI.Label(position, string.Empty, _lblIconLight);
				setTooltip_click(rc, "amulet" + a.id);
			}
		}
		else
		{
			if (Event.current.type == EventType.MouseDown && rc.Contains(Event.current.mousePosition) && !TooltipUI.clickTooltip)
			{
				selectItem(a);
			}
			if (GUI.tooltip == "amulet" + a.id)
			{
				__BaseUI.Label(position, string.Empty, _lblIconLight);
			}
		}
	}

	/// <summary>
	/// Phone equipment tab. Unowned equipment and unowned artifacts are collected, and each list is
	/// sorted highest level first. Both share one 3-column grid with equipment first, and artifacts
	/// continue the cell numbering after the last equipment item.
	/// </summary>
	private void DrawEquipments_Phone()
	{
		int num = 0;
		List<byte> list = new List<byte>();
		foreach (Equipment value in Global.character_.equipments.Values)
		{
			if ((ushort)value.idgeneral_template == ushort.MaxValue)
			{
				num++;
				list.Add(value.id);
			}
		}
		List<ushort> list2 = new List<ushort>();
		foreach (Database.Artifact value2 in Global.character_.artifacts.Values)
		{
			if ((ushort)value2.idgeneral_template == ushort.MaxValue)
			{
				num++;
				list2.Add(value2.idartifact_template);
			}
		}
		list.Sort(delegate(byte id1, byte id2)
		{
			if (Global.character_.equipments.ContainsKey(id1) && Global.character_.equipments.ContainsKey(id2))
			{
				Equipment equipment = Global.character_.equipments[id1];
				Equipment equipment2 = Global.character_.equipments[id2];
				if (equipment.enchant_level < equipment2.enchant_level)
				{
					return 1;
				}
				if (equipment.enchant_level == equipment2.enchant_level)
				{
					return 0;
				}
				return -1;
			}
			return -1;
		});
		list2.Sort(delegate(ushort id1, ushort id2)
		{
			if (Global.character_.artifacts.ContainsKey(id1) && Global.character_.artifacts.ContainsKey(id2))
			{
				Database.Artifact artifact = Global.character_.artifacts[id1];
				Database.Artifact artifact2 = Global.character_.artifacts[id2];
				if (artifact.level < artifact2.level)
				{
					return 1;
				}
				if (artifact.level == artifact2.level)
				{
					return 0;
				}
				return -1;
			}
			return -1;
		});
		// Three icons per 112 px row, with at least 2 rows. For example, 7 items need 3 rows,
		// which is 336 px.
		int num2 = Math.Max(((num - 1) / 3 + 1), 2) * 112;
		if (scrollStart1)
		{
			GUI.skin.verticalScrollbarThumb = __BaseUI._verticalScrollbarThumb;
		}
		else
		{
			GUI.skin.verticalScrollbarThumb = __BaseUI._verticalScrollbar;
		}
		scrollViewrect1 = __BaseUI._rect_container(605f, 147f, 301f, 443f);
		scrollPosition1 = GUI.BeginScrollView(scrollViewrect1, scrollPosition1, __BaseUI._rect_container(0f, 0f, 0f, num2));
		for (int i = 0; i < list.Count + list2.Count; i++)
		{
			if (i >= list.Count)
			{
				int num3 = i - list.Count;
				ushort artifactID = list2[num3];
				// For example, index 4 lands in column 1 and row 1, at x 105 and y 118.
				int num4 = i % 3 * 99 + 6;
				int num5 = i / 3 * 112 + 6;
				__BaseUI.Label(__BaseUI._rect_container(num4, num5, 94f, 94f), string.Empty, __BaseUI._icondiStyle2);
				Database.Artifact rootArtifact3 = Global.character_.artifacts[artifactID];
				Rect rect = __BaseUI._rect_container(num4 + 7, num5 + 7, 80f, 80f);
				// Bag drags start state 4 for artifacts and state 2 for equipment. Unlike the row
				// icons, an open click tooltip does not block them.
				if (m_DragState == 0 && rect.Contains(Event.current.mousePosition) && canDrag)
				{
					touchState = 1;
					m_DragState = 4;
					m_DragId = rootArtifact3.idartifact_template;
					selectItem(rootArtifact3);
				}
				DrawArtifact(rect, rootArtifact3);
			}
			else
			{
				byte id = list[i];
				int num4 = i % 3 * 99 + 6;
				int num5 = i / 3 * 112 + 6;
				__BaseUI.Label(__BaseUI._rect_container(num4, num5, 94f, 94f), string.Empty, __BaseUI._icondiStyle2);
				Equipment rootEquip2 = Global.character_.equipments[id];
				Rect rect = __BaseUI._rect_container(num4 + 7, num5 + 7, 80f, 80f);
				if (m_DragState == 0 && rect.Contains(Event.current.mousePosition) && canDrag)
				{
					touchState = 1;
					m_DragState = 2;
					m_DragId = rootEquip2.id;
					selectItem(rootEquip2);
				}
				DrawEquipment(rect, rootEquip2);
			}
		}
		GUI.EndScrollView();
	}

	/// <summary>
	/// Phone amulet tab: a fixed 3-column grid over the 16 bag slots. Slot n sits at column n % 3
	/// and row n / 3, so slot 10 is in column 1, row 3. The content height of 672 covers 6 rows of
	/// 112 px.
	/// </summary>
	private void DrawAmulets_Phone()
	{
		int num = 0;
		int num2 = 672;
		if (scrollStart2)
		{
			GUI.skin.verticalScrollbarThumb = __BaseUI._verticalScrollbarThumb;
		}
		else
		{
			GUI.skin.verticalScrollbarThumb = __BaseUI._verticalScrollbar;
		}
		scrollViewrect2 = __BaseUI._rect_container(605f, 147f, 321f, 443f);
		scrollPosition2 = GUI.BeginScrollView(scrollViewrect2, scrollPosition2, __BaseUI._rect_container(0f, 0f, 0f, num2));
		for (int i = 0; i < 3; i++)
		{
			for (int j = 0; j < 7; j++)
			{
				// Indices past 15 only draw an empty frame and stop the column, because the bag
				// has 16 slots.
				if (j * 3 + i > 15)
				{
					__BaseUI.Label(__BaseUI._rect_container(i * 99 + 6, j * 112 + 6, 94f, 94f), string.Empty, __BaseUI._icondiStyle2);
					break;
				}
				Rect rect = __BaseUI._rect_container(i * 99 + 12, j * 112 + 12, 80f, 80f);
				int num3 = j * 3 + i;
				__BaseUI.Label(__BaseUI._rect_container(i * 99 + 6, j * 112 + 6, 94f, 94f), string.Empty, __BaseUI._icondiStyle2);
				if (amulet_slots[num3] != null)
				{
					Amulet amulet3 = amulet_slots[num3];
					DrawAmulet(rect, amulet3);
					if (m_DragState == 0 && rect.Contains(Event.current.mousePosition) && canDrag)
					{
						touchState = 1;
						m_DragState = 6;
						m_DragId = amulet3.id;
						selectItem(amulet3);
					}
				}
				// Releasing a drag that started in the bag over a slot moves the amulet to that
				// slot index through AmuletUI. Drags from a general row are not taken here; they
				// land through the bag-panel drop in Phone_OnGUI.
				if (rect.Contains(Event.current.mousePosition) && m_DragState == 6 && Event.current.type == EventType.MouseUp)
				{
					m_DragState = 0;
					setScrollLock(false);
					if (Global.character_.amulets.ContainsKey((byte)m_DragId))
					{
						Amulet a = Global.character_.amulets[(byte)m_DragId];
						AmuletUI component = BaseUI.GetRootUI().GetComponent<AmuletUI>();
						component.cs_amulet_swap_0x4D1(a, ushort.MaxValue, (byte)num3, false, true);
					}
				}
			}
		}
		GUI.EndScrollView();
	}

	public Rect getItemRc()
	{
		return itemRc;
	}

	public Rect getEnchantRc()
	{
		return enchantRc;
	}

	/// <summary>
	/// True only when the selection is equipment that still exists in the dictionary, for example
	/// one that has not been sold.
	/// </summary>
	public bool itemSelected()
	{
		if (m_selectItem == SelectItem.Equipment && Global.character_.equipments.ContainsKey((byte)m_selectid))
		{
			return true;
		}
		return false;
	}

	public bool isInForm(ushort genid)
	{
		for (int i = 0; i < Global.character_.formations_[Global.character_.cur_form].spotgen.Count; i++)
		{
			if (Global.character_.formations_[Global.character_.cur_form].spotgen[i] == genid)
			{
				return true;
			}
		}
		return false;
	}

	public bool getShowZB()
	{
		return m_showZb;
	}

	/// <summary>
	/// Setting the tab does not clear the selection, and the next selectItem call can switch it
	/// back.
	/// </summary>
	public void setShowZB(bool show)
	{
		m_showZb = show;
	}

	public Rect getEquipRc()
	{
		return equipRc;
	}

	/// <summary>
	/// Returns a zero rect for a general whose row was not drawn in the last frame.
	/// </summary>
	public Rect getGenRc(ushort id)
	{
		if (dictGenRc.ContainsKey(id))
		{
			return dictGenRc[id];
		}
		return new Rect(0f, 0f, 0f, 0f);
	}

	/// <summary>
	/// Selecting equipment or an artifact switches to the equipment tab, and selecting an amulet
	/// switches to the amulet tab, so the bag of the selected item is the one shown.
	/// </summary>
	private void selectItem(Equipment e)
	{
		m_selectid = e.id;
		m_selectItem = SelectItem.Equipment;
		m_showZb = true;
	}

	private void selectItem(Database.Artifact a)
	{
		m_selectid = a.idartifact_template;
		m_selectItem = SelectItem.Artifact;
		m_showZb = true;
	}

	private void selectItem(Amulet a)
	{
		m_selectid = a.id;
		m_selectItem = SelectItem.Amulet;
		m_showZb = false;
	}

	/// <summary>
	/// Non-phone equipment view. It collects and sorts like DrawEquipments_Phone but uses a
	/// 4-column grid of 72 by 66 px cells. Drags start on a MouseDrag event and lock scrolling, and
	/// the scroll offset is read from and written back to ScrollControl.infos.
	/// </summary>
	private void DrawEquipments()
	{
		int num = 0;
		List<byte> list = new List<byte>();
		foreach (Equipment value in Global.character_.equipments.Values)
		{
			if ((ushort)value.idgeneral_template == ushort.MaxValue)
			{
				num++;
				list.Add(value.id);
			}
		}
		List<ushort> list2 = new List<ushort>();
		foreach (Database.Artifact value2 in Global.character_.artifacts.Values)
		{
			if ((ushort)value2.idgeneral_template == ushort.MaxValue)
			{
				num++;
				list2.Add(value2.idartifact_template);
			}
		}
		list.Sort(delegate(byte id1, byte id2)
		{
			if (Global.character_.equipments.ContainsKey(id1) && Global.character_.equipments.ContainsKey(id2))
			{
				Equipment equipment = Global.character_.equipments[id1];
				Equipment equipment2 = Global.character_.equipments[id2];
				if (equipment.enchant_level < equipment2.enchant_level)
				{
					return 1;
				}
				if (equipment.enchant_level == equipment2.enchant_level)
				{
					return 0;
				}
				return -1;
			}
			return -1;
		});
		list2.Sort(delegate(ushort id1, ushort id2)
		{
			if (Global.character_.artifacts.ContainsKey(id1) && Global.character_.artifacts.ContainsKey(id2))
			{
				Database.Artifact artifact = Global.character_.artifacts[id1];
				Database.Artifact artifact2 = Global.character_.artifacts[id2];
				if (artifact.level < artifact2.level)
				{
					return 1;
				}
				if (artifact.level == artifact2.level)
				{
					return 0;
				}
				return -1;
			}
			return -1;
		});
		// For example, 9 items need 3 rows, or 198 px. With 0 items, integer division gives 1 row
		// and the minimum raises it to 2.
		int num2 = Math.Max(((num - 1) / 4 + 1), 2) * 66;
		GUI.skin.customStyles = __BaseUI._vertScroll1;
		scrollPos_zb = ScrollControl.infos[scroll_zb].scrollpos;
		equipRc = GUITOScreen(__BaseUI._rect(446f, 286f, 314f, 137f));
		// The vertical bar is shown only when the content is taller than the 137 px view.
		scrollPos_zb = GUIHacks.BeginScrollView(__BaseUI._rect(441f, 281f, 314f, 137f), scrollPos_zb, __BaseUI._rect(0f, 0f, 314f, num2), false, (137 < num2) ? true : false, new GUIStyle(), __BaseUI._vertScroll1[0], 66, 0, scroll_zb);
		ScrollControl.infos[scroll_zb].scrollpos = scrollPos_zb;
		for (int i = 0; i < list.Count + list2.Count; i++)
		{
			if (i >= list.Count)
			{
				int num3 = i - list.Count;
				ushort artifactID = list2[num3];
				int num4 = i % 4 * 72 + 5;
				int num5 = i / 4 * 66 + 5;
				__BaseUI.Label(__BaseUI._rect(num4, num5, 64f, 64f), string.Empty, __BaseUI._icondiStyle2);
				Database.Artifact rootArtifact3 = Global.character_.artifacts[artifactID];
				Rect rect = __BaseUI._rect(num4 + 7, num5 + 7, 50f, 50f);
				if (m_DragState == 0 && Event.current.type == EventType.MouseDrag && rect.Contains(Event.current.mousePosition))
				{
					m_DragState = 4;
					m_DragId = rootArtifact3.idartifact_template;
					selectItem(rootArtifact3);
					setScrollLock(true);
				}
				DrawArtifact(rect, rootArtifact3);
			}
			else
			{
				byte id = list[i];
				int num4 = i % 4 * 72 + 5;
				int num5 = i / 4 * 66 + 5;
				__BaseUI.Label(__BaseUI._rect(num4, num5, 64f, 64f), string.Empty, __BaseUI._icondiStyle2);
				Equipment rootEquip2 = Global.character_.equipments[id];
				Rect rect = __BaseUI._rect(num4 + 7, num5 + 7, 50f, 50f);
				if (m_DragState == 0 && Event.current.type == EventType.MouseDrag && rect.Contains(Event.current.mousePosition))
				{
					m_DragState = 2;
					m_DragId = rootEquip2.id;
					selectItem(rootEquip2);
					setScrollLock(true);
				}
				DrawEquipment(rect, rootEquip2);
			}
		}
		int num6 = list.Count + list2.Count;
		// The grid is padded to whole rows of 4, with at least 8 cells. For example, 5 items are
		// drawn in 8 cells, and 8 items in 12.
		int num7 = Math.Max(8, (int)((float)(num6 / 4) + 1f) * 4);
		for (int j = list.Count + list2.Count; j < num7; j++)
		{
			int num4 = j % 4 * 72 + 5;
			int num5 = j / 4 * 66 + 5;
			__BaseUI.Label(__BaseUI._rect(num4, num5, 64f, 64f), string.Empty, __BaseUI._icondiStyle2);
		}
		GUIHacks.EndScrollView();
	}

	/// <summary>
	/// Non-phone view of artifacts only, with the same 4-column cells. Ids are boxed as ushort in
	/// an ArrayList, so the unboxing cast below must name ushort exactly.
	/// </summary>
	private void DrawArtifacts()
	{
		int num = 0;
		ArrayList arrayList = new ArrayList();
		foreach (Database.Artifact value in Global.character_.artifacts.Values)
		{
			if ((ushort)value.idgeneral_template == ushort.MaxValue)
			{
				num++;
				arrayList.Add(value.idartifact_template);
			}
		}
		int num2 = Math.Max(((num - 1) / 4 + 1), 2) * 66;
		GUI.skin.customStyles = __BaseUI._vertScroll1;
		scrollPos_fb = ScrollControl.infos[scroll_fb].scrollpos;
		equipRc = GUITOScreen(__BaseUI._rect(446f, 286f, 314f, 137f));
		scrollPos_fb = GUIHacks.BeginScrollView(__BaseUI._rect(446f, 286f, 314f, 137f), scrollPos_fb, __BaseUI._rect(0f, 0f, 314f, num2), false, true, new GUIStyle(), __BaseUI._vertScroll1[0], 66, 0, scroll_fb);
		ScrollControl.infos[scroll_fb].scrollpos = scrollPos_fb;
		for (int i = 0; i < arrayList.Count; i++)
		{
			ushort artifactID = (ushort)arrayList[i];
			int num3 = i % 4 * 72;
			int num4 = i / 4 * 66;
			__BaseUI.Label(__BaseUI._rect(num3, num4, 64f, 64f), string.Empty, __BaseUI._icondiStyle2);
			Database.Artifact rootArtifact2 = Global.character_.artifacts[artifactID];
			Rect rect = __BaseUI._rect(num3 + 7, num4 + 7, 50f, 50f);
			if (m_DragState == 0 && Event.current.type == EventType.MouseDrag && rect.Contains(Event.current.mousePosition))
			{
				m_DragState = 4;
				m_DragId = rootArtifact2.idartifact_template;
				selectItem(rootArtifact2);
				setScrollLock(true);
			}
			DrawArtifact(rect, rootArtifact2);
		}
		// Pads with empty cells as DrawEquipments does: whole rows of 4, with at least 8 cells.
		for (int j = arrayList.Count; j < Math.Max(8, (int)((float)(arrayList.Count / 4) + 1f) * 4); j++)
		{
			int num3 = j % 4 * 72 + 5;
			int num4 = j / 4 * 66 + 5;
			__BaseUI.Label(__BaseUI._rect(num3, num4, 64f, 64f), string.Empty, __BaseUI._icondiStyle2);
		}
		GUIHacks.EndScrollView();
	}

	/// <summary>
	/// Returns the first empty bag slot from 0 to 15, or 16 when the bag is full. Callers check for
	/// 16 and show a "bag full" message. It also refreshes amulet_slots, but does not clear slots
	/// that were vacated.
	/// </summary>
	public byte selectFirstAmuletSlot()
	{
		byte result = 16;
		foreach (Amulet value2 in Global.character_.amulets.Values)
		{
			if ((ushort)value2.idgeneral_template == ushort.MaxValue && (byte)value2.slot < 16)
			{
				amulet_slots[value2.slot] = value2;
			}
		}
		for (byte b = 0; b < amulet_slots.Length; b = (byte)(b + 1))
		{
			if (amulet_slots[b] == null)
			{
				result = b;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Non-phone amulet view: a fixed 4 by 4 grid for the 16 bag slots, 264 px tall for 4 rows of
	/// 66. Slot n sits at column n % 4 and row n / 4, and icons are inset 4 px to 56 px.
	/// </summary>
	private void DrawAmulets()
	{
		int num = 0;
		int num2 = 264;
		GUI.skin.customStyles = __BaseUI._vertScroll1;
		scrollPos_fb = ScrollControl.infos[scroll_fb].scrollpos;
		equipRc = GUITOScreen(__BaseUI._rect(446f, 286f, 314f, 137f));
		scrollPos_fb = GUIHacks.BeginScrollView(__BaseUI._rect(441f, 281f, 320f, 137f), scrollPos_fb, __BaseUI._rect(0f, 0f, 314f, num2), false, true, new GUIStyle(), __BaseUI._vertScroll1[0], 66, 0, scroll_fb);
		ScrollControl.infos[scroll_fb].scrollpos = scrollPos_fb;
		for (int i = 0; i < 4; i++)
		{
			for (int j = 0; j < 4; j++)
			{
				Rect rect = __BaseUI._rect(i * 72 + 5, j * 66 + 5, 64f, 64f);
				__BaseUI.Label(rect, string.Empty, __BaseUI._icondiStyle2);
				int num3 = j * 4 + i;
				if (amulet_slots[j * 4 + i] != null)
				{
					Amulet amulet3 = amulet_slots[num3];
					rect = __BaseUI._rect(rect.x + 4f, rect.y + 4f, 56f, 56f);
					DrawAmulet(rect, amulet3);
					if (m_DragState == 0 && Event.current.type == EventType.MouseDrag && rect.Contains(Event.current.mousePosition))
					{
						m_DragState = 6;
						m_DragId = amulet3.id;
						selectItem(amulet3);
						setScrollLock(true);
					}
				}
				// Releasing a bag amulet drag over a slot moves the amulet there, unlocks
				// scrolling and records the drop in m_droped.
				if (rect.Contains(Event.current.mousePosition) && m_DragState == 6 && Event.current.type == EventType.MouseUp)
				{
					m_DragState = 0;
					setScrollLock(false);
					if (Global.character_.amulets.ContainsKey((byte)m_DragId))
					{
						Amulet a = Global.character_.amulets[(byte)m_DragId];
						AmuletUI component = BaseUI.GetRootUI().GetComponent<AmuletUI>();
						component.cs_amulet_swap_0x4D1(a, ushort.MaxValue, (byte)num3, false, true);
					}
					m_droped = true;
				}
			}
		}
		GUIHacks.EndScrollView();
	}

	/// <summary>
	/// _textLeft is a shared style, so its font size is set to 18 only for this label and then
	/// restored.
	/// </summary>
	private void DrawName(string name, byte color)
	{
		int fontSize = __BaseUI._textLeft.fontSize;
		__BaseUI._textLeft.fontSize = 18;
		__BaseUI.Label(__BaseUI._rect(498f, 75f, 115f, 21f), name, __BaseUI._textLeft, __BaseUI.clrQuality(color));
		__BaseUI._textLeft.fontSize = fontSize;
	}

	private void DrawLevel(Equipment e)
	{
		uint rank;
		uint level;
		// Unenchanted items show rank 0, step 0.
		if (e.enchant_level > 0)
		{
			// Enchant levels are shown as rank and step with 10 steps per rank. For example, +23
			// shows rank 2, step 3.
			rank = (uint)(e.enchant_level - 1) / 10u;
			level = (uint)((e.enchant_level - 1) % 10 + 1);
		}
		else
		{
			rank = 0u;
			level = 0u;
		}
		DrawLevel(rank, level);
	}

	private void DrawLevel(Database.Artifact a)
	{
		// Forged artifacts (forge level 1) use getLevel with 5 steps per rank. For example,
		// getLevel 7 gives rank 1, step 2. Other forge levels draw no level text.
		if (a.forge_level == 0)
		{
			// Artifact levels use 8 steps per rank. For example, level 9 shows rank 1, step 1.
			uint rank = (uint)(a.level - 1) / 8u;
			uint level = (uint)((a.level - 1) % 8 + 1);
			DrawLevel(rank, level);
		}
		else if (a.forge_level == 1)
		{
			uint rank2 = (uint)(a.getLevel() - 1) / 5u;
			uint level2 = (uint)((a.getLevel() - 1) % 5 + 1);
			string arg = __BaseUI.load_str(404u + rank2);
			__BaseUI.Label(__BaseUI._rect(543f, 102f, 80f, 16f), __BaseUI.load_str(20032u, arg, level2), __BaseUI._textLeft, __BaseUI._clrYellow, 11);
		}
	}

	/// <summary>
	/// The rank name is string 404 plus rank, and string 20032 formats it together with the step.
	/// </summary>
	private void DrawLevel(uint rank, uint level)
	{
		string arg = __BaseUI.load_str(404u + rank);
		__BaseUI.Label(__BaseUI._rect(543f, 102f, 80f, 16f), __BaseUI.load_str(20032u, arg, level), __BaseUI._textLeft, __BaseUI._clrYellow, 11);
	}

	/// <summary>
	/// Looks up the AmuletUI component on the root UI on each call, and every amulet swap request
	/// goes through it.
	/// </summary>
	private AmuletUI GetAmuletUI()
	{
		return BaseUI.GetRootUI().GetComponent<AmuletUI>();
	}

	private void DrawEquipment(Rect rc, Equipment e)
	{
		DrawEquipment(rc, e, isShow: false);
	}

	/// <summary>
	/// The icon and its "+level" label are hidden while this item is being dragged, because the
	/// drag layer draws it instead. The label changes the alignment of the shared _numNRight style
	/// and restores it afterwards.
	/// </summary>
	private void DrawEquipment(Rect rc, Equipment e, bool isShow)
	{
		if (isShow || ((m_DragState != 1 && m_DragState != 2) || m_DragId != e.id))
		{
			if (e.texIcon != null)
			{
				GUI.DrawTexture(rc, e.texIcon);
			}
			else
			{
				AddAssetSub("item" + e.icon);
				StartLoadingSub();
			}
			TextAnchor alignment = __BaseUI._numNRight.alignment;
			__BaseUI._numNRight.alignment = TextAnchor.UpperRight;
			__BaseUI.OutlinedLabel(rc, "+" + e.enchant_level, __BaseUI._numNRight, __BaseUI._clrWhite, 20);
			__BaseUI._numNRight.alignment = alignment;
		}
		Rect position = rc;
		if (itemRc == new Rect(0f, 0f, 0f, 0f))
		{
			itemRc = GUITOScreen(rc);
		}
		if (!isShow)
		{
			// Uses the same highlight and selection rules as the amulet drawer, with the key
			// "item" plus the id.
			if ((m_selectItem == SelectItem.Equipment && m_selectid == e.id) || ((m_DragState == 1 || m_DragState == 2) && m_DragId == e.id))
			{
				if (Global.EquipmentUI_isSetToolTips && !TooltipUI.clickTooltip)
				{
					__BaseUI.Label(position, string.Empty, _lblIconLight);
					setTooltip_click(rc, "item" + e.id);
				}
			}
			else
			{
				if (Event.current.type == EventType.MouseDown && rc.Contains(Event.current.mousePosition) && !TooltipUI.clickTooltip)
				{
					selectItem(e);
				}
				if (GUI.tooltip == "item" + e.id)
				{
					__BaseUI.Label(position, string.Empty, _lblIconLight);
				}
			}
		}
	}

	/// <summary>
	/// Both views draw amulets with the phone amulet drawer.
	/// </summary>
	private void DrawAmulet(Rect rc, Amulet a)
	{
		DrawAmulet_Phone(rc, a, isShow: false);
	}

	private void DrawArtifact(Rect rc, Database.Artifact a)
	{
		DrawArtifact(rc, a, isShow: false);
	}

	/// <summary>
	/// Like DrawEquipment, but for artifacts, with a level number and a star in the corner. rc2
	/// keeps the unshifted rect for the highlight, because rc is moved to draw the star.
	/// </summary>
	private void DrawArtifact(Rect rc, Database.Artifact a, bool isShow)
	{
		Rect position = rc;
		Rect rc2 = rc;
		if (isShow || ((m_DragState != 3 && m_DragState != 4) || m_DragId != a.idartifact_template))
		{
			if (a.icon != null)
			{
				GUI.DrawTexture(rc, a.icon);
			}
			else
			{
				AddAssetSub(a.iconname);
				StartLoadingSub();
			}
			// Unlike equipment, every visible artifact icon gets the click tooltip while tooltips
			// are on, not only the selected one.
			if (Global.EquipmentUI_isSetToolTips && !TooltipUI.clickTooltip)
			{
				setTooltip_click(rc, "artifact" + a.idartifact_template);
			}
			short num = a.level;
			// num2 indexes texStars, which has 5 entries, so only levels 1 to 40 map to a star
			// style.
			int num2 = (num - 1) / 8;
			// For example, level 17 gives star index 2 (the third star) and shows 1. Forged
			// artifacts show (level_advanced - 1) / 5 + 1 instead, so level_advanced 7 shows 2 and
			// 0 shows 0.
			int num3 = (num - 1) % 8 + 1;
			TextAnchor alignment = __BaseUI._numNRight.alignment;
			__BaseUI._numNRight.alignment = TextAnchor.UpperRight;
			if (a.forge_level == 0)
			{
				__BaseUI.OutlinedLabel(rc, num3.ToString(), __BaseUI._numNRight, __BaseUI._clrWhite, 20);
			}
			else
			{
				__BaseUI.OutlinedLabel(rc, (a.level_advanced == 0) ? 0.ToString() : ((a.level_advanced - 1) / 5 + 1).ToString(), __BaseUI._numNRight, __BaseUI._clrWhite, 20);
			}
			rc.x += 22f;
			rc.height = 21f;
			rc.width = 21f;
			if (a.forge_level == 0)
			{
				__BaseUI.Label(rc, string.Empty, texStars[num2]);
			}
			else
			{
				__BaseUI.Label(rc, string.Empty, texStars[4]);
			}
			__BaseUI._numNRight.alignment = alignment;
			rc.x -= 22f;
		}
		if (isShow)
		{
			return;
		}
		if ((m_selectItem == SelectItem.Artifact && m_selectid == a.idartifact_template) || ((m_DragState == 3 || m_DragState == 4) && m_DragId == a.idartifact_template))
		{
			if (Global.EquipmentUI_isSetToolTips && !TooltipUI.clickTooltip)
			{
				setTooltip_click(rc, "artifact" + a.idartifact_template);
				__BaseUI.Label(rc2, string.Empty, _lblIconLight);
			}
			// Shown only when Global.character_.gm is set and the artifact's owner is in the
			// current formation. GUI.Button is evaluated before checkUI, so the feature check runs
			// only after a click. A successful open loads the reinforce screen on its artifact
			// page and returns to MainUI._general_person when it closes.
			if (Global.character_.gm && isInForm(a.idgeneral_template) && GUI.Button(__BaseUI._rect(0f, 0f, 200f, 100f), new GUIContent("upgrade")) && Global.character_.checkUI("artifact_upgrade"))
			{
				EquipmentReinforceUI component = BaseUI.GetRootUI().GetComponent<EquipmentReinforceUI>();
				if (MainUI.handle_sub_ui(component, string.Empty))
				{
					EquipmentReinforceUI.pageItem item = EquipmentReinforceUI.pageItem.artifact;
					component.MyLoading(a.idgeneral_template, item);
					component.setOnClose(MainUI._general_person);
				}
			}
		}
		else
		{
			if (Event.current.type == EventType.MouseDown && position.Contains(Event.current.mousePosition) && !TooltipUI.clickTooltip)
			{
				selectItem(a);
			}
			if (GUI.tooltip == "artifact" + a.idartifact_template)
			{
				__BaseUI.Label(rc2, string.Empty, _lblIconLight);
			}
		}
	}

	/// <summary>
	/// Matches a finished asset to its owners by name. The branches test substrings in order, so a
	/// name containing "face" is never treated as an item. Artifact icons are assigned only inside
	/// the "item" branch, and the last branch matches amulets by exact name and skips those already
	/// loaded.
	/// </summary>
	protected override void AssetLoaded(string AssetName)
	{
		if (AssetName.Contains("face"))
		{
			foreach (KeyValuePair<ushort, Database.FormGeneral> form_general in Global.character_.form_generals_)
			{
				if (AssetName == "face" + form_general.Value.template.icon)
				{
					form_general.Value.faceicon = BaseAsset.LoadTexture(AssetName);
				}
			}
			foreach (GeneralsSimple item in Global.character_.GeneralsOutSquad)
			{
				if (AssetName == "face" + item.template.icon)
				{
					item.faceicon = BaseAsset.LoadTexture(AssetName);
				}
			}
		}
		else if (AssetName.Contains("item"))
		{
			foreach (Equipment value in Global.character_.equipments.Values)
			{
				if (AssetName == "item" + value.icon)
				{
					value.texIcon = BaseAsset.LoadTexture(AssetName);
				}
			}
			foreach (Database.Artifact value2 in Global.character_.artifacts.Values)
			{
				if (AssetName == value2.iconname)
				{
					value2.icon = BaseAsset.LoadTexture(AssetName);
				}
			}
		}
		else if (AssetName.Contains("skill"))
		{
			foreach (Skill value3 in Global.character_.skills.Values)
			{
				if (AssetName == "skill" + value3.Template.icon)
				{
					value3.skillicon = BaseAsset.LoadTexture(AssetName);
				}
			}
		}
		else if (AssetName.Contains("army"))
		{
			foreach (ArmyType value4 in Global.character_.army_types.Values)
			{
				if (AssetName == "army" + value4.Template.icon)
				{
					value4.armyicon = BaseAsset.LoadTexture(AssetName);
				}
			}
		}
		else
		{
			foreach (Amulet value5 in Global.character_.amulets.Values)
			{
				if (value5.texIcon == null && value5.iconname == AssetName)
				{
					value5.texIcon = BaseAsset.LoadTexture(value5.iconname);
				}
			}
		}
	}

	/// <summary>
	/// Tooltip keys are a prefix plus an id. The prefixes are tested with Contains, so autoarti and
	/// autoamulet must be tested before auto, and auto before amulet. Otherwise the wrong handler
	/// would parse the id.
	/// </summary>
	public override void drawTooltips(string tip)
	{
		TooltipUI tooltipUI = __BaseUI.GetTooltipUI();
		if (tip.Contains("item"))
		{
			// byte.Parse throws when the rest of the key is not a number in byte range, so keys
			// built elsewhere must use the prefix-plus-id form.
			byte index = byte.Parse(tip.Replace("item", string.Empty));
			tooltipUI.ShowTooltipItem(string.Empty, index);
		}
		else if (tip.Contains("general"))
		{
			ushort index2 = ushort.Parse(tip.Replace("general", string.Empty));
			tooltipUI.ShowTooltipGeneral(string.Empty, index2);
		}
		else if (tip.Contains("normal"))
		{
			string index3 = tip.Replace("normal", string.Empty);
			tooltipUI.ShowTooltipCommon(index3, string.Empty);
		}
		else if (tip.Contains("artifact"))
		{
			string value = tip.Replace("artifact", string.Empty);
			ushort key = ushort.Parse(value);
			Database.Artifact artifact = Global.character_.artifacts[key];
			if (artifact != null)
			{
				tooltipUI.ShowTooltipArtifact(string.Empty, artifact.idartifact_template);
			}
		}
		else if (tip.Contains("CombatPoint"))
		{
			ushort id = ushort.Parse(tip.Replace("CombatPoint", string.Empty));
			tooltipUI.ShowTooltipCombatPoint(string.Empty, id);
		}
		else if (tip.Contains("state"))
		{
			string text = tip.Replace("state", string.Empty);
			tooltipUI.ShowTooltipCommon(text, string.Empty, 200, 60);
		}
		else if (tip.Contains("skill"))
		{
			uint num = uint.Parse(tip.Replace("skill", string.Empty));
			TooltipSkill s = tooltipUI.make_TooltipSkill(num, string.Empty);
			tooltipUI.ShowTooltipSkill(s);
		}
		else if (tip.Contains("army"))
		{
			uint num2 = uint.Parse(tip.Replace("army", string.Empty));
			TooltipArmy armyTT = tooltipUI.make_TooltipArmy(num2, string.Empty);
			tooltipUI.ShowTooltipArmy(armyTT);
		}
		else if (tip.Contains("autoarti"))
		{
			ushort genid = ushort.Parse(tip.Replace("autoarti", string.Empty));
			ushort num3 = CheckBestArtifact(genid);
			if (num3 != 0)
			{
				tooltipUI.ShowTooltipArtifact(string.Empty, num3, true);
			}
		}
		else if (tip.Contains("autoamulet"))
		{
			int num4 = CheckBestAmulet();
			if (num4 != 0)
			{
				tooltipUI.ShowTooltipAmulet(Global.character_.amulets[(byte)num4], string.Empty, true);
			}
		}
		else if (tip.Contains("auto"))
		{
			byte etype = byte.Parse(tip.Replace("auto", string.Empty));
			byte b = CheckBestItem(etype);
			if (b != 0)
			{
				tooltipUI.ShowTooltipItem(string.Empty, b, true);
			}
		}
		else if (tip.Contains("amulet"))
		{
			int key2 = int.Parse(tip.Replace("amulet", string.Empty));
			tooltipUI.ShowTooltipAmulet(Global.character_.amulets[(byte)key2], string.Empty);
		}
		else if (tip == string.Empty)
		{
			tooltipUI.HideTooltip(string.Empty);
		}
	}

	/// <summary>
	/// Applies the move locally before the reply arrives: the item goes to genid, and if genid is
	/// already its owner the same call unequips it. The item type, counted from 1, picks the slot,
	/// so type 1 lands in equipments[0]. A bumped item goes back to the old owner, or back to the
	/// bag when the old owner is not a form general.
	/// </summary>
	public void cs_general_set_item(Equipment e, int genid)
	{
		CSGeneralSetItem_0x302 cSGeneralSetItem_0x = new CSGeneralSetItem_0x302();
		cSGeneralSetItem_0x.itemid = e.id;
		cSGeneralSetItem_0x.itemtype = e.main_.idequipment_type;
		cSGeneralSetItem_0x.genid = (uint)genid;
		cSGeneralSetItem_0x.oldowner = e.idgeneral_template;
		ChangeItem arg = new ChangeItem(e.id, e.main_.idequipment_type, (uint)genid, e.idgeneral_template);
		// The ChangeItem snapshot keeps the old owner as it was before the local edit below, and
		// the reply handler receives it as its argument.
		RootUI.m_client.Send(770, cSGeneralSetItem_0x, sc_general_set_item, arg);
		// The indexer needs genid to be a key of form_generals_. The null check further down
		// cannot catch a missing general, because the lookup fails first.
		FormGeneral formGeneral = Global.character_.form_generals_[(ushort)arg.genid];
		FormGeneral formGeneral2 = null;
		// The item must be in the equipments dictionary, or this lookup throws after the request
		// has already been sent.
		Equipment equipment = Global.character_.equipments[(byte)arg.itemid];
		if (Global.character_.form_generals_.ContainsKey((ushort)arg.oldowner))
		{
			formGeneral2 = Global.character_.form_generals_[(ushort)arg.oldowner];
		}
		// Dropping an item on its own owner, or double-tapping it, reaches this branch and works
		// as an unequip.
		if (arg.genid == arg.oldowner || formGeneral == null)
		{
			formGeneral.equipments[arg.itemtype - 1] = null;
			equipment.idgeneral_template = ushort.MaxValue;
			formGeneral.CalcAllParam();
		}
		else if (formGeneral != null)
		{
			// For example, A holds sword X (type 1) and sword Y is dragged from B onto A.
			// A.equipments[0] becomes Y with owner A, and B gets X in slot 0 with owner B. If Y
			// came from the bag, X's owner becomes ushort.MaxValue.
			Equipment equipment2 = formGeneral.equipments[arg.itemtype - 1];
			formGeneral.equipments[arg.itemtype - 1] = equipment;
			equipment.idgeneral_template = formGeneral.idgeneral_template;
			if (formGeneral2 != null)
			{
				if (equipment2 != null)
				{
					formGeneral2.equipments[arg.itemtype - 1] = equipment2;
					equipment2.idgeneral_template = formGeneral2.idgeneral_template;
				}
				else
				{
					formGeneral2.equipments[arg.itemtype - 1] = null;
				}
				formGeneral2.CalcAllParam();
			}
			else if (equipment2 != null)
			{
				equipment2.idgeneral_template = ushort.MaxValue;
			}
			if (formGeneral != null)
			{
				formGeneral.CalcAllParam();
			}
		}
	}

	/// <summary>
	/// The local state was already changed in cs_general_set_item. A fail result does not roll it
	/// back, so only the score refresh and the one-shot callback run here.
	/// </summary>
	private void sc_general_set_item(MemoryStream stream, object arg)
	{
		if (stream == null)
		{
			return;
		}
		ChangeItem changeItem = (ChangeItem)arg;
		SCGeneralSetItem_0x302 sCGeneralSetItem_0x = Serializer.Deserialize<SCGeneralSetItem_0x302>(stream);
		// Both outcomes lead to the same score refresh.
		switch (sCGeneralSetItem_0x.operate)
		{
		case SCGeneralSetItem_0x302.Operate.OK:
			break;
		case SCGeneralSetItem_0x302.Operate.Error:
			break;
		}
		Global.character_.change_bvscore();
		if (OnFormEquipEnd != null)
		{
			OnFormEquipEnd();
			// OnFormEquipEnd is cleared after it fires, so each caller's callback runs at most
			// once.
			OnFormEquipEnd = null;
		}
	}

	/// <summary>
	/// This runs both from a drag and from other callers. A special artifact (isspecial == 1) may
	/// only go to a general whose general_origin matches the artifact's origin. The check is made
	/// in both directions when two artifacts would trade places.
	/// </summary>
	public void cs_artifact_equip(ushort selectA, ushort selectgen)
	{
		if (Global.character_.form_generals_.ContainsKey(selectgen))
		{
			FormGeneral formGeneral = Global.character_.form_generals_[selectgen];
			Database.Artifact artifact = Global.character_.artifacts[selectA];
			if (formGeneral != null && artifact != null)
			{
				if (formGeneral.artifact != null)
				{
					Database.Artifact artifact2 = formGeneral.artifact;
					// The general's current artifact is about to move to the dragged artifact's
					// owner, so that owner must also satisfy its origin rule.
					if (artifact2.template.isspecial == 1 && (ushort)artifact.idgeneral_template != ushort.MaxValue)
					{
						Database._general_origin generalOrigin = null;
						generalOrigin = (Global.getTemplate("general_origin", artifact.idgeneral_template) as Database._general_origin);
						if (generalOrigin == null || generalOrigin.origin != artifact2.template.origin)
						{
							__BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str(20235u), rmg);
							return;
						}
					}
				}
				if (artifact.template.isspecial == 1)
				{
					Database._general_origin generalOrigin2 = null;
					generalOrigin2 = (Global.getTemplate("general_origin", formGeneral.idgeneral_template) as Database._general_origin);
					if (generalOrigin2 == null || generalOrigin2.origin != artifact.template.origin)
					{
						__BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str(20235u), rmg);
						return;
					}
				}
			}
			else
			{
				// If either lookup gives null, the method stops without sending and without a
				// message.
				return;
			}
		}
		// If selectgen is not a form general, the checks above are skipped, but the request is
		// still sent.
		CSArtifactEquip_0x31A cSArtifactEquip_0x31A = new CSArtifactEquip_0x31A();
		cSArtifactEquip_0x31A.genid = (uint)selectgen;
		cSArtifactEquip_0x31A.idartifact_template = (uint)selectA;
		Hashtable hashtable = new Hashtable();
		hashtable["genid"] = selectgen;
		hashtable["id"] = selectA;
		// The request is sent before the local edit, and both ids travel to sc_artifact_equip in a
		// Hashtable.
		RootUI.m_client.Send(794, cSArtifactEquip_0x31A, sc_artifact_equip, hashtable);
		ushort genid = selectgen;
		ushort key = selectA;
		if (!Global.character_.artifacts.ContainsKey(key))
		{
			return;
		}
		Database.Artifact artifact3 = Global.character_.artifacts[key];
		// The previous owner is kept so that the artifact this general held can be handed back to
		// it, which makes a swap.
		ushort idgeneral_template = artifact3.idgeneral_template;
		artifact3.idgeneral_template = genid;
		// For example, artifact P is on general B and general A holds Q. Equipping P on A sets
		// A.artifact to P, then B.artifact to Q with owner B. If P came from the bag, Q's owner
		// becomes ushort.MaxValue. CalcAllParam is called for A here.
		if (Global.character_.form_generals_.ContainsKey(genid))
		{
			FormGeneral formGeneral2 = Global.character_.form_generals_[genid];
			Database.Artifact artifact4 = formGeneral2.artifact;
			formGeneral2.artifact = artifact3;
			artifact3.idgeneral_template = genid;
			formGeneral2.CalcAllParam();
			if (Global.character_.form_generals_.ContainsKey(idgeneral_template))
			{
				FormGeneral formGeneral3 = Global.character_.form_generals_[idgeneral_template];
				formGeneral3.artifact = null;
				if (artifact4 != null)
				{
					formGeneral3.artifact = artifact4;
					artifact4.idgeneral_template = formGeneral3.idgeneral_template;
				}
			}
			else if (artifact4 != null)
			{
				artifact4.idgeneral_template = ushort.MaxValue;
			}
		}
	}

	public void sc_artifact_equip(MemoryStream stream, object arg)
	{
		if (stream == null)
		{
			return;
		}
		Hashtable hashtable = (Hashtable)arg;
		ushort num = (ushort)hashtable["genid"];
		ushort num2 = (ushort)hashtable["id"];
		SCArtifactEquip_0x31A sCArtifactEquip_0x = Serializer.Deserialize<SCArtifactEquip_0x31A>(stream);
		// An error shows message 20236 but leaves the local swap from cs_artifact_equip in place.
		// change_bvscore runs whenever a stream arrives.
		switch (sCArtifactEquip_0x.operate)
		{
		case SCArtifactEquip_0x31A.Operate.OK:
			break;
		case SCArtifactEquip_0x31A.Operate.Error:
			__BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str(20236u), rmg);
			break;
		}
		Global.character_.change_bvscore();
	}

	/// <summary>
	/// This does nothing when the general holds no artifact. Otherwise it sends the request and
	/// clears the link at once, before the server replies.
	/// </summary>
	public void cs_artifact_unequip(ushort genid)
	{
		if (Global.character_.form_generals_.ContainsKey(genid))
		{
			FormGeneral formGeneral = Global.character_.form_generals_[genid];
			if (formGeneral.artifact == null)
			{
				return;
			}
			CSArtifactUnequip_0x31D cSArtifactUnequip_0x31D = new CSArtifactUnequip_0x31D();
			// The request names only the artifact, and the general id goes only to the reply
			// handler.
			cSArtifactUnequip_0x31D.idartifact_template = formGeneral.artifact.idartifact_template;
			RootUI.m_client.Send(797, cSArtifactUnequip_0x31D, sc_artifact_unequip, genid);
			if (formGeneral.artifact != null)
			{
				Database.Artifact artifact = formGeneral.artifact;
				artifact.idgeneral_template = ushort.MaxValue;
				formGeneral.artifact = null;
				formGeneral.CalcAllParam();
			}
		}
	}

	public void sc_artifact_unequip(MemoryStream stream, object arg)
	{
		if (stream == null)
		{
			return;
		}
		ushort num = (ushort)arg;
		SCArtifactUnequip_0x31D sCArtifactUnequip_0x = Serializer.Deserialize<SCArtifactUnequip_0x31D>(stream);
		// Both outcomes lead to the score refresh and the one-shot callback, as in
		// sc_general_set_item.
		switch (sCArtifactUnequip_0x.operate)
		{
		case SCArtifactUnequip_0x31D.Operate.OK:
			break;
		case SCArtifactUnequip_0x31D.Operate.Error:
			break;
		}
		Global.character_.change_bvscore();
		if (OnFormEquipEnd != null)
		{
			OnFormEquipEnd();
			OnFormEquipEnd = null;
		}
	}

	/// <summary>
	/// bOK is the answer to the confirmation. On cancel nothing is sent, and m_itemtosell keeps its
	/// value.
	/// </summary>
	private void DoSell(bool bOK, object[] objs)
	{
		if (bOK)
		{
			cs_equip_sell_equip(m_itemtosell);
		}
	}

	/// <summary>
	/// Selling is refused while the item is equipped. At enchant level 11 or more it is also
	/// refused unless at least 8 other items of the same type are enchanted as high or higher. For
	/// example, a +12 helmet needs eight more helmets at +12 or above.
	/// </summary>
	public void cs_equip_sell_equip(byte id)
	{
		if (Global.character_.equipments.ContainsKey(id))
		{
			Equipment equipment = Global.character_.equipments[id];
			if ((ushort)equipment.idgeneral_template != ushort.MaxValue)
			{
				__BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str(460u), rmg);
				return;
			}
			if (equipment.enchant_level >= 11)
			{
				int num = 0;
				foreach (Equipment value in Global.character_.equipments.Values)
				{
					if (value.id != equipment.id && value.type == equipment.type && value.enchant_level >= equipment.enchant_level)
					{
						num++;
					}
				}
				if (num < 8)
				{
					__BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str(20917u), rmg);
					return;
				}
			}
			CSEquipSellEquip_0x346 cSEquipSellEquip_0x = new CSEquipSellEquip_0x346();
			cSEquipSellEquip_0x.idequip = id;
			// The id is passed back to sc_equip_sell_equip, which removes it from the dictionary
			// on success.
			RootUI.m_client.Send(838, cSEquipSellEquip_0x, sc_equip_sell_equip, id);
		}
	}

	/// <summary>
	/// The item leaves the local list only after success. If it was the forge's current item, the
	/// forge state is reset so nothing points at the removed key.
	/// </summary>
	public void sc_equip_sell_equip(MemoryStream stream, object arg)
	{
		if (stream == null)
		{
			return;
		}
		byte key = (byte)arg;
		SCEquipSellEquip_0x346 sCEquipSellEquip_0x = Serializer.Deserialize<SCEquipSellEquip_0x346>(stream);
		switch (sCEquipSellEquip_0x.operate)
		{
		case SCEquipSellEquip_0x346.Operate.OK:
			Global.character_.equipments.Remove(key);
			// Money is added locally from the amount in the reply and announced with a bubble
			// keyed "money" plus the amount.
			uint num = sCEquipSellEquip_0x.money;
			BaseUI.drawStateBubble("money" + num);
			Global.character_.money += (int)num;
			if (Global.character_.equipment_forge == key)
			{
				Global.character_.equipment_forge = 0;
				Global.character_.forginglist.Clear();
			}
			break;
		case SCEquipSellEquip_0x346.Operate.Error:
			__BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str(20237u), rmg);
			break;
		}
	}

	/// <summary>
	/// Only an unequipped artifact at level 1 can be sold. The level check comes first, so a
	/// levelled artifact that is also equipped shows the level message.
	/// </summary>
	public void cs_equip_sell_artifact(ushort id)
	{
		if (Global.character_.artifacts.ContainsKey(id))
		{
			Database.Artifact artifact = Global.character_.artifacts[id];
			if (artifact.level > 1)
			{
				__BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str(461u), rmg);
				return;
			}
			if ((ushort)artifact.idgeneral_template != ushort.MaxValue)
			{
				__BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str(460u), rmg);
				return;
			}
			CSEquipSellArtifact_0x347 cSEquipSellArtifact_0x = new CSEquipSellArtifact_0x347();
			cSEquipSellArtifact_0x.idartifact = id;
			RootUI.m_client.Send(839, cSEquipSellArtifact_0x, sc_equip_sell_artifact, id);
		}
	}

	public void sc_equip_sell_artifact(MemoryStream stream, object arg)
	{
		if (stream == null)
		{
			return;
		}
		ushort key = (ushort)arg;
		SCEquipSellArtifact_0x347 sCEquipSellArtifact_0x = Serializer.Deserialize<SCEquipSellArtifact_0x347>(stream);
		switch (sCEquipSellArtifact_0x.operate)
		{
		case SCEquipSellArtifact_0x347.Operate.OK:
		{
			Global.character_.artifacts.Remove(key);
			uint num = sCEquipSellArtifact_0x.money;
			BaseUI.drawStateBubble("money" + num);
			Global.character_.money += (int)num;
			// A successful sale adds a buyback entry that carries the artifact id.
			Treasure item = new Treasure
			{
				idtreasure_type = 36u,
				param0 = key,
				param1 = 1
			};
			Global.character_.shop_buyback.Add(item);
			break;
		}
		case SCEquipSellArtifact_0x347.Operate.Error:
			__BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str(20237u), rmg);
			break;
		}
	}

	/// <summary>
	/// Draws the dragged item under the finger. Equipment and artifact drags appear only on the
	/// equipment tab, and amulet drags only on the amulet tab. A missing equipment or artifact
	/// texture is queued instead of drawn. At a screen scale of 1 the icon is 135 px wide and
	/// offset by 67 px on each axis.
	/// </summary>
	private void DrawDragArtifact_Phone()
	{
		// The drag icon is 1.5 times the 90 px icon size scaled to the screen, centred on the
		// touch point.
		int num = (int)(90f * __BaseUI._phone_screenScale * 1.5f);
		int num2 = (int)((float)num * 0.5f);
		if (m_DragState == 1 || (m_DragState == 2 && Global.character_.equipments.ContainsKey((byte)m_DragId)))
		{
			Debug.Log("-------drag0--------");
			if (!m_showZb)
			{
				return;
			}
			Debug.Log("-------drag00--------");
			Equipment equipment = Global.character_.equipments[(byte)m_DragId];
			int x = (int)Event.current.mousePosition.x - num2;
			int y = (int)Event.current.mousePosition.y - num2;
			if (equipment != null)
			{
				if (equipment.texIcon == null)
				{
					AddAssetSub("item" + equipment.main_.icon);
					StartLoadingSub();
				}
				else
				{
					GUI.DrawTexture(new Rect(x, y, num, num), equipment.texIcon);
					// The highlight frame is 2 px larger than the icon on each side.
					__BaseUI.Label(new Rect(x - 2, y - 2, num + 4, num + 4), string.Empty, _lblIconLight);
				}
			}
		}
		else if (m_DragState == 3 || (m_DragState == 4 && Global.character_.artifacts.ContainsKey(m_DragId)))
		{
			Debug.Log("-------drag1--------");
			if (!m_showZb)
			{
				return;
			}
			Debug.Log("-------drag11--------");
			Database.Artifact artifact = Global.character_.artifacts[m_DragId];
			int x = (int)Event.current.mousePosition.x - num2;
			int y = (int)Event.current.mousePosition.y - num2;
			if (artifact != null)
			{
				if (artifact.icon == null)
				{
					AddAssetSub(artifact.iconname);
					StartLoadingSub();
				}
				else
				{
					GUI.DrawTexture(new Rect(x, y, num, num), artifact.icon);
					__BaseUI.Label(new Rect(x - 2, y - 2, num + 4, num + 4), string.Empty, _lblIconLight);
				}
			}
		}
		else
		{
			if (m_DragState != 5 && (m_DragState != 6 || !Global.character_.amulets.ContainsKey((byte)m_DragId)))
			{
				return;
			}
			Debug.Log("-------drag2--------");
			if (m_showZb)
			{
				return;
			}
			Debug.Log("-------drag22--------");
			Amulet amulet = Global.character_.amulets[(byte)m_DragId];
			int x = (int)Event.current.mousePosition.x - num2;
			int y = (int)Event.current.mousePosition.y - num2;
			if (amulet != null && amulet.texIcon != null)
			{
				GUI.Box(new Rect(x, y, num, num), amulet.texIcon);
				__BaseUI.Label(new Rect(x - 2, y - 2, num + 4, num + 4), string.Empty, _lblIconLight);
			}
		}
	}

	/// <summary>
	/// Non-phone drag layer: a fixed 50 px icon centred on the mouse with a 25 px offset, with no
	/// tab check and no highlight.
	/// </summary>
	private void DrawDragArtifact()
	{
		if (m_DragState == 1 || (m_DragState == 2 && Global.character_.equipments.ContainsKey((byte)m_DragId)))
		{
			Equipment equipment = Global.character_.equipments[(byte)m_DragId];
			int x = (int)Event.current.mousePosition.x - 25;
			int y = (int)Event.current.mousePosition.y - 25;
			if (equipment != null)
			{
				if (equipment.texIcon == null)
				{
					AddAssetSub("item" + equipment.main_.icon);
					StartLoadingSub();
				}
				else
				{
					GUI.DrawTexture(new Rect(x, y, 50f, 50f), equipment.texIcon);
				}
			}
		}
		else if (m_DragState == 3 || (m_DragState == 4 && Global.character_.artifacts.ContainsKey(m_DragId)))
		{
			Database.Artifact artifact = Global.character_.artifacts[m_DragId];
			int x = (int)Event.current.mousePosition.x - 25;
			int y = (int)Event.current.mousePosition.y - 25;
			if (artifact != null)
			{
				if (artifact.icon == null)
				{
					AddAssetSub(artifact.iconname);
					StartLoadingSub();
				}
				else
				{
					GUI.DrawTexture(new Rect(x, y, 50f, 50f), artifact.icon);
				}
			}
		}
		else
		{
			if (m_DragState != 5 && (m_DragState != 6 || !Global.character_.amulets.ContainsKey((byte)m_DragId)))
			{
				return;
			}
			Amulet amulet = Global.character_.amulets[(byte)m_DragId];
			int x = (int)Event.current.mousePosition.x - 25;
			int y = (int)Event.current.mousePosition.y - 25;
			if (amulet != null && amulet.texIcon != null)
			{
				GUI.Box(new Rect(x, y, 50f, 50f), amulet.texIcon);
			}
		}
	}

	/// <summary>
	/// Finds the highest-enchanted unequipped item of type etype. When two items tie, the one seen
	/// first is kept. The result is 0 when nothing is found, and callers treat 0 as "no
	/// suggestion", so an item whose id is 0 can never be suggested.
	/// </summary>
	private byte CheckBestItem(byte etype)
	{
		Database.Equipment equipment = null;
		foreach (Database.Equipment value in Global.character_.equipments.Values)
		{
			// Only unowned items of the asked type take part, and callers map type 1 to slot 0 and
			// type 2 to slot 1.
			if (value.main_.idequipment_type == etype && (ushort)value.idgeneral_template == ushort.MaxValue)
			{
				if (equipment == null)
				{
					equipment = value;
				}
				else if (equipment.enchant_level < value.enchant_level)
				{
					equipment = value;
				}
			}
		}
		if (equipment != null)
		{
			return equipment.id;
		}
		return 0;
	}

	/// <summary>
	/// Finds the best unequipped artifact this general can use: any non-special artifact, or a
	/// special one whose origin matches the general's. The origin is -1 when the general has no
	/// general_origin entry.
	/// </summary>
	private ushort CheckBestArtifact(ushort genid)
	{
		Database.Artifact artifact = null;
		if (Global.character_.form_generals_.ContainsKey(genid))
		{
			Database.FormGeneral formGeneral = Global.character_.form_generals_[genid];
			int num = -1;
			foreach (Database._general_origin value in Global.getTemplates("general_origin").Values)
			{
				if (value.idgeneral_template == genid)
				{
					num = value.origin;
					break;
				}
			}
			foreach (Database.Artifact value2 in Global.character_.artifacts.Values)
			{
				// A non-special artifact is always eligible, and a special one needs an exact
				// origin match.
				if ((ushort)value2.idgeneral_template == ushort.MaxValue && (value2.template.isspecial == 0 || value2.template.origin == num))
				{
					if (artifact == null)
					{
						artifact = value2;
					}
					else
					{
						if (value2.forge_level > artifact.forge_level)
						{
							artifact = value2;
						}
						else if (value2.forge_level == artifact.forge_level && value2.level_advanced > artifact.level_advanced)
						{
							artifact = value2;
						}
						// The level comparison runs after the forge comparison and can replace the
						// pick the forge comparison just made, so the final choice depends on the
						// order the dictionary yields its entries.
						if (value2.level > artifact.level)
						{
							artifact = value2;
						}
						else if (value2.level == artifact.level && artifact.get_forge_info(0) != null && value2.get_forge_info(0) != null && artifact.get_forge_info(0).maxlevel < value2.get_forge_info(0).maxlevel)
						{
							artifact = value2;
						}
					}
				}
			}
		}
		if (artifact != null)
		{
			return artifact.idartifact_template;
		}
		return 0;
	}

	/// <summary>
	/// Scans only the 16 bag slots and picks the amulet whose gem levels add up highest. For
	/// example, gems at levels 3 and 2 (sum 5) beat a single gem at level 4. It returns 0 when
	/// there is none.
	/// </summary>
	private byte CheckBestAmulet()
	{
		Database.Amulet amulet = null;
		Amulet[] array = amulet_slots;
		foreach (Amulet amulet2 in array)
		{
			if (amulet2 != null && (ushort)amulet2.idgeneral_template == ushort.MaxValue)
			{
				if (amulet == null)
				{
					amulet = amulet2;
				}
				else
				{
					int num = 0;
					// Null gems count as 0, so empty sockets add nothing to a total.
					foreach (Gem gem2 in amulet.gems)
					{
						if (gem2 != null)
						{
							num += gem2.level;
						}
					}
					int num2 = 0;
					foreach (Gem gem3 in amulet2.gems)
					{
						if (gem3 != null)
						{
							num2 += gem3.level;
						}
					}
					// Only a strictly higher sum replaces the pick, so among equal sums the lowest
					// slot index wins.
					if (num2 > num)
					{
						amulet = amulet2;
					}
				}
			}
		}
		if (amulet != null)
		{
			return amulet.id;
		}
		return 0;
	}

	/// <summary>
	/// Only sends the request. The server chooses the item, and sc_equip_auto_choose applies it
	/// when the reply arrives, with the general id passed along as the reply argument.
	/// </summary>
	public void cs_equip_auto_choose(ushort genid, byte equiptype)
	{
		CSEquipAutoChoose_0x358 cSEquipAutoChoose_0x = new CSEquipAutoChoose_0x358();
		cSEquipAutoChoose_0x.equiptype = equiptype;
		cSEquipAutoChoose_0x.genid = genid;
		RootUI.m_client.Send(856, cSEquipAutoChoose_0x, sc_equip_auto_choose, genid);
	}

	public void sc_equip_auto_choose(MemoryStream stream, object arg)
	{
		if (stream == null)
		{
			return;
		}
		ushort num = (ushort)arg;
		SCEquipAutoChoose_0x358 sCEquipAutoChoose_0x = Serializer.Deserialize<SCEquipAutoChoose_0x358>(stream);
		byte key = (byte)sCEquipAutoChoose_0x.equipid;
		switch (sCEquipAutoChoose_0x.operate)
		{
		case SCEquipAutoChoose_0x358.Operate.OK:
		{
			if (!Global.character_.form_generals_.ContainsKey(num) || !Global.character_.equipments.ContainsKey(key))
			{
				break;
			}
			Database.FormGeneral formGeneral = Global.character_.form_generals_[num];
			Database.Equipment equipment = Global.character_.equipments[key];
			// Type t fills index t - 1, so type 2 goes to equipments[1].
			int num2 = equipment.main_.idequipment_type - 1;
			// This uses the same guard as the artifact case: it fills only an empty slot with an
			// item that is still in the bag.
			if (formGeneral.equipments[num2] == null && (ushort)equipment.idgeneral_template == ushort.MaxValue)
			{
				formGeneral.equipments[num2] = equipment;
				equipment.idgeneral_template = num;
				formGeneral.CalcAllParam();
			}
			break;
		}
		case SCEquipAutoChoose_0x358.Operate.Error:
			break;
		}
		// The score refresh also runs on error, and this reply never fires OnFormEquipEnd.
		Global.character_.change_bvscore();
	}

	/// <summary>
	/// sended blocks a second auto-artifact request until the reply handler clears it. If no reply
	/// arrives, the button stays inert.
	/// </summary>
	public void cs_equip_auto_artifact(ushort genid)
	{
		if (!sended)
		{
			sended = true;
		}
		else
		{
			return;
		}
		CSEquipAutoArtifact_0x35F cSEquipAutoArtifact_0x = new CSEquipAutoArtifact_0x35F();
		cSEquipAutoArtifact_0x.genid = (uint)genid;
		RootUI.m_client.Send(863, cSEquipAutoArtifact_0x, sc_equip_auto_artifact, genid);
	}

	public void sc_equip_auto_artifact(MemoryStream stream, object arg)
	{
		// This is cleared before the null-stream return so that a failed response still unlocks
		// the button.
		sended = false;
		if (stream == null)
		{
			return;
		}
		ushort num = (ushort)arg;
		SCEquipAutoArtifact_0x35F sCEquipAutoArtifact_0x = Serializer.Deserialize<SCEquipAutoArtifact_0x35F>(stream);
		ushort b = (ushort)sCEquipAutoArtifact_0x.artifactid;
		switch (sCEquipAutoArtifact_0x.operate)
		{
		case SCEquipAutoArtifact_0x35F.Operate.OK:
			// Artifacts are keyed by ushort, as the reply's artifact id is read.
			if (Global.character_.form_generals_.ContainsKey(num) && Global.character_.artifacts.ContainsKey(b))
			{
				Database.FormGeneral formGeneral = Global.character_.form_generals_[num];
				Database.Artifact artifact = Global.character_.artifacts[b];
				// The binding is applied only if both the slot and the artifact are still free
				// locally, so a stale reply cannot overwrite a newer change.
				if (formGeneral.artifact == null && (ushort)artifact.idgeneral_template == ushort.MaxValue)
				{
					formGeneral.artifact = artifact;
					artifact.idgeneral_template = num;
					formGeneral.CalcAllParam();
				}
			}
			break;
		case SCEquipAutoArtifact_0x35F.Operate.Error:
			break;
		}
		Global.character_.change_bvscore();
		if (OnFormEquipEnd != null)
		{
			OnFormEquipEnd();
			OnFormEquipEnd = null;
		}
	}

	/// <summary>
	/// Nothing changes locally until sc_general_auto_equip runs. The mode is sent as its enum
	/// number.
	/// </summary>
	public void cs_general_auto_equip(int genid, enumGeneralAutoEquipMode mode)
	{
		CSGeneralAutoEquip_0x303 cSGeneralAutoEquip_0x = new CSGeneralAutoEquip_0x303();
		cSGeneralAutoEquip_0x.genid = (uint)genid;
		cSGeneralAutoEquip_0x.mode = (uint)mode;
		RootUI.m_client.Send(771, cSGeneralAutoEquip_0x, sc_general_auto_equip, genid);
	}

	public void sc_general_auto_equip(MemoryStream stream, object arg)
	{
		if (stream == null)
		{
			return;
		}
		// The reply argument is the general id boxed as int, which matches the Send call in
		// cs_general_auto_equip.
		int num = (int)arg;
		SCGeneralAutoEquip_0x303 sCGeneralAutoEquip_0x = Serializer.Deserialize<SCGeneralAutoEquip_0x303>(stream);
		switch (sCGeneralAutoEquip_0x.operate)
		{
		// OK replaces the general's gear instead of merging it, so any slot not named in oneitem
		// ends up empty.
		case SCGeneralAutoEquip_0x303.Operate.OK:
			if (Global.character_.form_generals_.ContainsKey((ushort)num))
			{
				Database.FormGeneral formGeneral4 = Global.character_.form_generals_[(ushort)num];
				// On success the general's slots are cleared first, then filled from the server's
				// item list. Items taken from another general are removed from that general's
				// slot.
				for (int j = 0; j < formGeneral4.equipments.Length; j++)
				{
					Equipment equipment2 = formGeneral4.equipments[j];
					if (equipment2 != null)
					{
						equipment2.idgeneral_template = ushort.MaxValue;
						formGeneral4.equipments[j] = null;
					}
				}
				for (int k = 0; k < sCGeneralAutoEquip_0x.oneitem.Count; k++)
				{
					uint key2 = sCGeneralAutoEquip_0x.oneitem[k];
					// Each listed id is read with the indexer, so it must already be a key of
					// equipments.
					Database.Equipment equipment3 = Global.character_.equipments[(byte)key2];
					if (equipment3 != null)
					{
						// If another form general holds the item, that general's slot for the
						// item's type is emptied before the item moves here.
						if (Global.character_.form_generals_.ContainsKey(equipment3.idgeneral_template))
						{
							Database.FormGeneral formGeneral5 = Global.character_.form_generals_[equipment3.idgeneral_template];
							if (formGeneral5.equipments[equipment3.main_.idequipment_type - 1] != null)
							{
								formGeneral5.equipments[equipment3.main_.idequipment_type - 1] = null;
							}
						}
						equipment3.idgeneral_template = (ushort)num;
						formGeneral4.equipments[equipment3.main_.idequipment_type - 1] = equipment3;
					}
				}
				// The server lists every general whose gear changed, and each one has its stats
				// recomputed, including generals that lost items.
				for (int l = 0; l < sCGeneralAutoEquip_0x.genid.Count; l++)
				{
					if (Global.character_.form_generals_.ContainsKey((ushort)sCGeneralAutoEquip_0x.genid[l]))
					{
						Global.character_.form_generals_[(ushort)sCGeneralAutoEquip_0x.genid[l]].CalcAllParam();
					}
				}
			}
			break;
		case SCGeneralAutoEquip_0x303.Operate.Error:
			break;
		// Null clears every slot of this general locally, like the first loop of the OK case, and
		// recomputes its stats. No other general is touched.
		case SCGeneralAutoEquip_0x303.Operate.Null:
			if (Global.character_.form_generals_.ContainsKey((ushort)num))
			{
				Database.FormGeneral formGeneral = Global.character_.form_generals_[(ushort)num];
				for (int i = 0; i < formGeneral.equipments.Length; i++)
				{
					Equipment equipment = formGeneral.equipments[i];
					if (equipment != null)
					{
						equipment.idgeneral_template = ushort.MaxValue;
						formGeneral.equipments[i] = null;
					}
				}
				Global.character_.form_generals_[(ushort)num].CalcAllParam();
			}
			break;
		}
	}
}
