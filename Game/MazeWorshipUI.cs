/*
 * Runs a panel offering up to two exchanges, each trading a cost treasure for a reward treasure,
 * beside a general's portrait and text picked at random from the "maze_worship_info" templates.
 * MyLoading must run first: it stores the callback, copies the exchange list into mData, queues
 * the reward icons and starts loading. Phone_Show then picks the general, builds the button styles
 * from the "ui_mazeworship" bundle and starts sub-asset loading; the portrait and icons arrive
 * later through AssetLoaded. A confirmed exchange hands the chosen pair to the callback, and
 * giving up hands it two nulls.
 */
using UnityEngine;
using System.Collections;
using game.net.data.StoC;
using game.net.data.CtoS;

public class MazeWorshipUI : BaseUI
{
	/// <summary>
	/// The general shown in the middle panel: its text, name, name colour and portrait style.
	/// </summary>
	public class BarData {
		public string str = string.Empty;
		public string name = string.Empty;
		public Color clrName;
		public GUIStyle genIcon = new GUIStyle();
	}
	/// <summary>
	/// One exchange slot: treasure is what the player pays and target_treasure what they get.
	/// characterParam is the player's current amount of the cost's bonus type, compared with
	/// treasure.param[1] when the button is clicked.
	/// </summary>
	public class UIData {
		public _Treasure treasure = new _Treasure();
		public GUIStyle smallIcon = new GUIStyle();
		public _Treasure target_treasure = new _Treasure();
		public GUIStyle targetSmallIcon = new GUIStyle();
		public int characterParam;
		public GUIStyle ziIcon = new GUIStyle();
	}

	BarData mBarData = new BarData();
	/// <summary>
	/// Always two slots, slot 0 for the normal button and slot 1 for the advanced one. init fills
	/// only as many as the list holds, and drawing and tooltips still read both slots.
	/// </summary>
	UIData[] mData = new UIData[]{
		new UIData(),
		new UIData(),
	};

	/// <summary>
	/// Gets the paid and the received treasure of the chosen slot, or null for both when the player
	/// gives up.
	/// </summary>
	public delegate void delegate_OnExchange(_Treasure t0, _Treasure t1);
	delegate_OnExchange exchange_callback;
	/// <summary>
	/// True from MyLoading until Hide; read through Running.
	/// </summary>
	bool is_running = false;

	public override void Start ()
	{
		base.Start ();
	}

	public void MyLoading(System.Collections.Generic.List<MazeExchange> e, delegate_OnExchange cb) {
		is_running = true;
		BaseAsset.lds.Visible_sub();
		exchange_callback = cb;
		
		AddAsset ("ui_mazeworship");
		
		// init queues the reward icons with AddAssetSub, so it has to run before StartLoadingSub
		// below.
		init(e);
		
		// Other UI stays disabled while the panel is open; Hide and a closed GUI re-enable it.
		DisableAll();
		CollectingStart(false);

		StartLoading ();
		StartLoadingSub ();
	}
	public bool Running {
		get {
			return is_running;
		}
	}
	public override void Hide ()
	{
		is_running = false;
		base.Hide ();
		EnableAll ();
	}

	GUIStyle ui_qm_zi1 = new GUIStyle();
	GUIStyle ui_bg_qingming = new GUIStyle();
	_ButtonStyle btnGiveUp = new _ButtonStyle();
	_ButtonStyle btnNormal = new _ButtonStyle();
	_ButtonStyle btnAdvanced = new _ButtonStyle();
	GUIStyle blank = new GUIStyle();

	/// <summary>
	/// Sorts loaded sub-assets by name prefix. Gem and rune icons are matched back to a slot by
	/// building the same name checkSmallIcon requested, so two slots that share an icon both get
	/// the texture.
	/// </summary>
	protected override void AssetLoaded (string AssetName)
	{
		if (AssetName.StartsWith ("face")) {
			mBarData.genIcon.normal.background = LoadTexture (AssetName);
		}
		else if (AssetName.StartsWith ("amulet/baoshi")) {
			for (int i = 0; i < mData.Length; ++i) {
				// Same unpacking as checkSmallIcon: the low byte and the second byte of param[0],
				// then param[1] as a byte. For example, param[0] = 0x0203 gives 3 and 2.
				Database.Gem gem = new Database.Gem ((byte)(mData[i].target_treasure.param[0] & 0xff), (byte)((mData[i].target_treasure.param[0] & 0xff00) >> 8), (byte)mData[i].target_treasure.param[1], null);
				if (gem.iconname == AssetName) {
					mData[i].targetSmallIcon.normal.background = LoadTexture(AssetName);
				}
			}
		}
		else if (AssetName.StartsWith ("rune/rune")) {
			for (int i = 0; i < mData.Length; ++i) {
				if ("rune/rune" + mData[i].target_treasure.param[0] == AssetName) {
					mData[i].targetSmallIcon.normal.background = LoadTexture(AssetName);
				}
			}
		}
	}

	protected override void Phone_Show ()
	{
		base.Phone_Show ();

		// makeGenInfo queues the portrait, and the StartLoadingSub call at the end loads it.
		makeGenInfo ();

		AssetBundle temp = BaseAsset.was.GetAsset("ui_mazeworship");
		ui_qm_zi1.normal.background = temp.Load ("ui_qm_zi1") as Texture2D;
		ui_bg_qingming.normal.background = temp.Load ("ui_bg_qingming") as Texture2D;
		btnGiveUp.make (temp, "button_fangqi");
		btnNormal.make (temp, "button_ptjibai");
		btnAdvanced.make (temp, "button_gjjibai");

		BaseAsset.lds.Hide ();

		Visible ();
		Enable ();

		StartLoadingSub ();
	}

	protected override void Phone_OnGUI ()
	{
		if (!BeginGUI (830, 450, UIDepth_Sub, _bgStyle, normalStyle.normal.background)) {
			return;
		}

		// 背景
		Label (_rectCT (250, 15, 500, 54), string.Empty, _box15Style);
		drawDataBar ();
		drawGenBar ();
		drawButton ();
		drawDataOnButton ();

		// When EndGUI reports the panel closed, the rest of the UI is re-enabled and the sub UI
		// slot cleared.
		if (EndGUI (false)) {
			EnableAll();
			MainUI.SetSubUI(null);
		}
	}
	/// <summary>
	/// For each slot, draws the player's current amount of the cost type. The label icon is
	/// right-aligned so it ends at x = 292 or 455, with its width taken from the texture, or 0 if
	/// there is none.
	/// </summary>
	void drawDataBar() {
		float _width = 0;
		if(mData[0].ziIcon.normal.background != null) {
			_width = mData[0].ziIcon.normal.background.width;
		}
		Label(_rect(292 - _width, 30, _width, 24), string.Empty, mData[0].ziIcon);
		Label(_rect(292, 23, 38, 36), string.Empty, mData[0].smallIcon);
		Label(_rect(328, 25, 100, 30), mData[0].characterParam, _numLeft, _clrWhite);

		// If slot 1 has no label texture, _width keeps slot 0's value.
		if(mData[1].ziIcon.normal.background != null) {
			_width = mData[1].ziIcon.normal.background.width;
		}
		Label(_rect(455 - _width, 30, _width, 24), string.Empty, mData[1].ziIcon);
		Label(_rect(455, 23, 38, 36), string.Empty, mData[1].smallIcon);
		Label(_rect(493, 25, 100, 30), mData[1].characterParam, _numLeft, _clrWhite);
	}
	void drawGenBar() {
		Label(_rectCT (328, 70, 656, 272), string.Empty, ui_bg_qingming);
		Label(_rect(171, 257, 96, 30), mBarData.name, _textCenter, mBarData.clrName);
		Label(_rect(172, 157, 96, 96), string.Empty, mBarData.genIcon);
		Label(_rect(285, 155, 400, 100), mBarData.str, _textCenter, _clrWhite, 18);
	}
	/// <summary>
	/// Each exchange button checks its slot's balance. For example, characterParam 500 against a
	/// cost of 300 opens a confirmation whose OK passes the slot index to msgWorship; 200 against
	/// 300 only shows message 21511 and re-enables on close.
	/// </summary>
	void drawButton() {
		if (btnNormal.Button (IsEnable(), _rect(70, 320, 256, 108), string.Empty)) {
			if(mData[0].characterParam >= mData[0].treasure.param[1]) {
				GetMessageBox ().setMessage (string.Empty, load_str(21512), BaseAsset.lds.GetCurUI(), 
				                             new delegate_OnOK(msgWorship), true, 0);
			}
			else {
				GetMessageBox ().setMessage (string.Empty, load_str(21511), BaseAsset.lds.GetCurUI(), 
				                             new delegate_OnClose(EnableAll));
			}
		}
		if (btnAdvanced.Button (IsEnable(), _rect(340, 320, 256, 108), string.Empty)) {
			if(mData[1].characterParam >= mData[1].treasure.param[1]) {
				GetMessageBox ().setMessage (string.Empty, load_str(21512), BaseAsset.lds.GetCurUI(), 
				                             new delegate_OnOK(msgWorship), true, 1);
			}
			else {
				GetMessageBox ().setMessage (string.Empty, load_str(21511), BaseAsset.lds.GetCurUI(), 
				                             new delegate_OnClose(EnableAll));
			}
		}
		if (btnGiveUp.Button (IsEnable(), _rect(630, 340, 78, 79), string.Empty)) {
			GetMessageBox ().setMessage (string.Empty, load_str(21513), BaseAsset.lds.GetCurUI(), 
			                             new delegate_OnOK(msgGiveUp), true);
		}
	}
	/// <summary>
	/// For each slot, draws the reward line and then the cost line, each under an invisible label.
	/// The labels carry tooltip ids that drawTooltips maps: 0 is slot 0's cost, 1 slot 0's reward,
	/// 2 slot 1's cost and 3 slot 1's reward.
	/// </summary>
	void drawDataOnButton() {



		string str = "+" + IxroDex.BaseFunc.greaterThanTenThousand((uint)mData[0].target_treasure.param[1]);
		// A general reward always shows "+1", whatever its param[1].
		if(mData[0].target_treasure.type == (int)treasure_type.TREASURE_ITEM_GEN) {
			str = "+1";
		}

		Label(_rect(172, 356, 42, 54), string.Empty, ui_qm_zi1); 
		// Types from GEMSTONE to RUNE, by enum order, draw a smaller 23x23 icon.
		if(mData[0].target_treasure.type >= (int)treasure_type.TREASURE_ITEM_GEMSTONE
		   && mData[0].target_treasure.type <= (int)treasure_type.TREASURE_ITEM_RUNE) {
			Label(_rect(216, 358, 23, 23), string.Empty, mData[0].targetSmallIcon); // 碎片
		}
		else {
			Label(_rect(210, 354, 38, 36), string.Empty, mData[0].targetSmallIcon);
		}
		Label(_rect(245, 353, 100, 30), str, _numLeft, _clrGreen);
		// tooltip
		Label(_rect(205, 350, 125, 30), new GUIContent(string.Empty, "exitem:1"), blank, Color.white);

		Label(_rect(210, 382, 38, 36), string.Empty, mData[0].smallIcon);
		Label(_rect (245, 384, 100, 30), IxroDex.BaseFunc.greaterThanTenThousand((uint)mData[0].treasure.param[1]), _numLeft, _clrGreen);
		// tooltip
		Label(_rect(205, 378, 125, 30), new GUIContent(string.Empty, "exitem:0"), blank, Color.white);


		str = "+" + IxroDex.BaseFunc.greaterThanTenThousand((uint)mData[1].target_treasure.param[1]);
		if(mData[1].target_treasure.type == (int)treasure_type.TREASURE_ITEM_GEN) {
			str = "+1";
		}
		Label(_rect(445, 356, 42, 54), string.Empty, ui_qm_zi1); 
		if(mData[1].target_treasure.type >= (int)treasure_type.TREASURE_ITEM_GEMSTONE
		   && mData[1].target_treasure.type <= (int)treasure_type.TREASURE_ITEM_RUNE) {
			Label(_rect(489, 358, 23, 23), string.Empty, mData[1].targetSmallIcon); // 碎片
		}
		else {
			Label(_rect(483, 354, 38, 36), string.Empty, mData[1].targetSmallIcon);
		}
		Label(_rect(518, 353, 100, 30), str, _numLeft, _clrGreen);
		// tooltip
		Label(_rect(478, 350, 125, 30), new GUIContent(string.Empty, "exitem:3"), blank, Color.white);

		Label(_rect(483, 382, 38, 36), string.Empty, mData[1].smallIcon);
		Label(_rect (518, 384, 100, 30), IxroDex.BaseFunc.greaterThanTenThousand((uint)mData[1].treasure.param[1]), _numLeft, _clrGreen);
		// tooltip
		Label(_rect(478, 378, 125, 30), new GUIContent(string.Empty, "exitem:2"), blank, Color.white);
	}

	void init(System.Collections.Generic.List<MazeExchange> exchange_items) {

		for (int i = 0; i < 2; ++i) {
			if(i < exchange_items.Count) {
				mData[i].treasure.make(exchange_items[i].treasure0);
				mData[i].smallIcon = IxroDex.BaseFunc.getBonusSmallIcon(mData[i].treasure.type);

				mData[i].target_treasure.make(exchange_items[i].treasure1);
				mData[i].targetSmallIcon = checkSmallIcon(mData[i].target_treasure);

				mData[i].ziIcon.alignment = TextAnchor.MiddleRight;
				mData[i].ziIcon = IxroDex.BaseFunc.getBonusZiIcon(mData[i].treasure.type);

				// The player's current holding of the cost type, read once at load and not
				// refreshed while the panel stays open.
				mData[i].characterParam = Global.character_.getBonusByIdTreasure((ushort)mData[i].treasure.type);
			}
		}
	}

	void makeGenInfo() {
		Hashtable ht_allgen = Global.getTemplates ("maze_worship_info");
		// The int overload of Random.Range excludes its maximum, so with 5 templates r is 1 to 5.
		// If no template has id r, or its general is missing, mBarData keeps its previous values.
		int r = Random.Range (1, (int)(ht_allgen.Count + 1)); // 最大值必须 +1。小于最大值
		Database._maze_worship_info worship_template = Global.getTemplate("maze_worship_info", (uint)r) as Database._maze_worship_info;
		if(worship_template != null) {
			Database._general_template gen_template = Global.getTemplate("general_template", (uint)worship_template.gen_id) as Database._general_template;
			if(gen_template != null) {


				mBarData.str = worship_template.text;
				mBarData.name = gen_template.name;
				mBarData.clrName = clrQuality((uint)gen_template.color);

				AddAssetSub("face" + gen_template.icon);
			}
		}
	}

	/// <summary>
	/// Gives the style for a reward icon. Generals and rune equipment get an empty style now and
	/// their icon is queued; AssetLoaded later sets the background on that same style object, which
	/// by then is the slot's targetSmallIcon.
	/// </summary>
	GUIStyle checkSmallIcon(_Treasure treasure) {
		switch (treasure.type) {
		case (int)treasure_type.TREASURE_ITEM_GEN:
			Database.Gem gem = new Database.Gem ((byte)(treasure.param[0] & 0xff), (byte)((treasure.param[0] & 0xff00) >> 8), (byte)treasure.param[1], null);
			AddAssetSub(gem.iconname);
			return new GUIStyle();
		case (int)treasure_type.TREASURE_ITEM_RUNE_EQUIP:
			AddAssetSub("rune/rune" + treasure.param[0]);
			return new GUIStyle();
		default:
			return IxroDex.BaseFunc.getBonusSmallIcon (treasure.type);
		}
	}

	public override void drawTooltips (string tip)
	{		
		TooltipUI tooltipUI = GetTooltipUI ();

		// Only the "exitem:" ids drawn in drawDataOnButton are handled. An id other than 0 to 3
		// does nothing, and a non-numeric suffix makes int.Parse throw.
		if(tip.StartsWith("exitem:")) {
			string str = tip.Substring("exitem:".Length);
			int id = int.Parse(str);
			switch (id) {
			case 0:
				mData[0].treasure.PrepTooltip();
				break;
			case 1:
				mData[0].target_treasure.PrepTooltip();
				break;
			case 2:
				mData[1].treasure.PrepTooltip();
				break;
			case 3:
				mData[1].target_treasure.PrepTooltip();
				break;
			}

		}
		else {
			tooltipUI.HideTooltip(string.Empty);
		}
	}

	void msgWorship(bool bOK, object[] _params) {
		if (bOK) {
			Disable ();
			// The slot index comes from the extra argument given to setMessage in drawButton. The
			// panel stays disabled while the callback's owner handles the exchange.
			int index = (int)_params[0];
			if(index < 2) {
				if(exchange_callback != null) {
					exchange_callback(mData[index].treasure, mData[index].target_treasure);
				}
			}
		}
		else {
			EnableAll();
		}
	}
	void msgGiveUp(bool bOK, object[] _params) {
		if (bOK) {
			Disable ();
			if(exchange_callback != null) {
				// Giving up is reported as two nulls.
				exchange_callback(null, null);
			}
		}
		else {
			EnableAll();
		}
	}

}
