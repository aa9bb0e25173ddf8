/*
 * Shows a paged phone gallery of treasure puzzles the character has unlocked, four cards per page.
 * MyLoading queues the UI bundle. When it loads, Show fetches textures, builds the card list in
 * GetTreasures and queues hero face assets through AddFace. The load callbacks then fill in hero
 * faces and treasure icons on the shared TotemFamily list, which Phone_OnGUI draws page by page
 * while Update slides curPos toward targetPos. Clicking a card opens ChestLotUI, and closing the
 * screen returns to ChestTotemBaseUI.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using game.net.data.CtoS;
using game.net.data.StoC;

public class ChestTotemUI : BaseUI
{
	private Texture2D textitle;
	private Texture2D frame_have;
	private Texture2D frame_null;
	private Texture2D suipian;
	private Texture2D faceicon;
	/// <summary>
	/// NowPage is 1-based, and GetTreasures leaves AllPages at 1 or more.
	/// </summary>
	private int NowPage;
	private int AllPages;
	private int general_id;
	/// <summary>
	/// Cards in display order. After GetTreasures its count is always a multiple of four, padded
	/// with placeholder cards whose have is false.
	/// </summary>
	private List<Totem> TotemFamily = new List<Totem>();
	
	private GUIStyle font_style = new GUIStyle();
	private _ButtonStyle Btn_finished = new _ButtonStyle();
	private _ButtonStyle Btn_hover = new _ButtonStyle();
	
	public ChestTotemUI()
	{
	}
	
	private void Start()
	{
		base.Start();

	}
	
	/// <summary>
	/// Horizontal offset of the page strip in pixels. targetPos is where it is sliding to, and
	/// MoveDirection stays true while a slide is running.
	/// </summary>
	private float curPos;
	private float targetPos;
	private bool MoveDirection;
	
	void Update()
	{
		if (MoveDirection) {
			// Moves at most 50 pixels per frame, so a 964-pixel page turn takes 20 frames. The
			// exact equality test holds because MoveTowards lands exactly on the target.
			curPos = Mathf.MoveTowards(curPos, targetPos, 50f);
			if (curPos == targetPos) {
				MoveDirection = false;
			}
		}
	}
	
	public void MyLoading()
	{
		BaseAsset.lds.Visible_sub();
		DisableAll();
		this.AddAsset("ui_chesttotem");
		base.CollectingStart(false);
		this.StartLoading();
	}
	
	protected override void Show()
	{
		base.Show();

		AssetBundle all_temp = BaseAsset.was.GetAsset("ui_chesttotem");
		textitle = all_temp.Load("ui_biaoti_mibaotujian") as Texture2D;
		frame_have = all_temp.Load("ui_bg1") as Texture2D;
		frame_null = all_temp.Load("ui_bg2") as Texture2D;
		suipian = all_temp.Load("ui_suipian") as Texture2D;
		Btn_finished.make(all_temp, "button_wanchengtujian");
		Btn_hover.make_nonormal_1pic(all_temp, "button_bg_hover", 0, 0);
		
		MoveDirection = false;
		
		font_style.fontSize = 16;
		font_style.fontStyle = FontStyle.Bold;
		font_style.alignment = TextAnchor.MiddleCenter;
		
		BaseAsset.lds.Hide();
		Visible();
		EnableAll();
		
		// GetTreasures must run before AddFace, because AddFace reads the general ids it fills in.
		this.GetTreasures(all_temp);
		AddFace();
	}
	
	private void AddFace()
	{
		foreach (Totem mine in TotemFamily)
		{
			// -1 is the Totem default for a card with no hero, so only hero cards queue a face
			// asset.
			if (mine.general_id != -1)
			{
				Database._general_template _general_template = Global.getTemplate("general_template", (uint)mine.general_id) as Database._general_template;
				if (_general_template != null)
				{
					AddAssetSub("face" + _general_template.icon);
				}
			}
		}
	}
	
	/// <summary>
	/// Runs when a queued sub-asset finishes. It rescans every card and reassigns its face texture,
	/// so it does not matter which asset just arrived.
	/// </summary>
	public override void LoadSuccessSub(string AssetName)
	{
		base.LoadSuccessSub(AssetName);
		
		foreach (Totem mine in TotemFamily)
		{
			if (mine.general_id != -1)
			{
				Database._general_template _general_template = Global.getTemplate("general_template", (uint)mine.general_id) as Database._general_template;
				if (_general_template != null)
				{
					mine.heroicon = BaseAsset.LoadTexture("face" + _general_template.icon);
				}
			}
		}
	}
	/// <summary>
	/// Sets each treasure icon only while it is still missing and leaves icons already set
	/// untouched.
	/// </summary>
	protected override void AssetLoaded(string AssetName)
	{
		foreach (Totem mine in TotemFamily) {
			if (mine != null && mine.treasures.texIcon == null) {
				mine.treasures.setTexIcon(BaseAsset.LoadTexture(mine.treasures.getIconName()));
			}
		}
	}
	
    public override void drawTooltips(string tip)
    {
		TooltipUI ttUI = __BaseUI.GetTooltipUI();

		// Keys come from DrawTotem_Phone as "totem" or "general" plus the card index. For example,
		// "general5" parses to index 5.
		if (tip.Contains("totem")){
			uint index = uint.Parse(tip.Replace("totem", string.Empty));

			if (TotemFamily.Contains(TotemFamily[(int)index]))
			{
				TotemFamily[(int)index].treasures.PrepTooltip();
			}
		}
		else if (tip.Contains("general")){
			uint index = uint.Parse(tip.Replace("general", string.Empty));

			__BaseUI.GetTooltipUI().ShowTooltipGR(tt_owner, (uint)TotemFamily[(int)index].general_id, TotemFamily[(int)index].heroicon, false);
		}
	}
	
	private void GetTreasures(AssetBundle uibundle)
	{
		TotemFamily.Clear();
		Hashtable taskTable = Global.getTemplates("puzzle_template");
		// Server open days, compared below against each template's require_days.
		float OpenDay = Global.CalcServerOpenDays();
		foreach (DictionaryEntry password in taskTable)
		{
			Database._puzzle_template _puzzle_template = password.Value as Database._puzzle_template;
			if (_puzzle_template != null)
			{
				Totem new1 = new Totem();
				new1.id = _puzzle_template.id;
				new1.texicon = uibundle.Load("ui_jiangli" + _puzzle_template.id) as Texture2D;
				new1.quality = _puzzle_template.quality;
				// Treasure type 0 is a hero treasure, and its param0 holds the general id.
				if (_puzzle_template.treasure_type == 0) {
					new1.general_id = (int)_puzzle_template.param0;
				}
				if (Global.character_.puzzles.ContainsKey((byte)_puzzle_template.id))
				{
					// The fragment total is size squared, so size 3 gives 9. fragment counts the
					// slots set to true in the character's record for this puzzle.
					new1.fragmentmax = _puzzle_template.size * _puzzle_template.size;
					for (int i = 0; i < Global.character_.puzzles[(byte)_puzzle_template.id].puzzleslot.Count; i++)
					{
						if (Global.character_.puzzles[(byte)_puzzle_template.id].puzzleslot[i])
						{
							new1.fragment++;
						}
					}
				} else {
					new1.fragment = 0;
					new1.fragmentmax = _puzzle_template.size * _puzzle_template.size;
				}

				// The four conditions default to true in Totem, so checks that do not apply to a
				// template don't block it. have3 stays true when the campaign is absent from the
				// character's table.
				new1.have1 = OpenDay >= (float)_puzzle_template.require_days ? true : false;
				new1.have2 = Global.character_.level >= (long)_puzzle_template.require_level ? true : false;

				if (Global.character_.campaigns_.ContainsKey(_puzzle_template.require_campaign))
				{
					new1.have3 = Global.character_.campaigns_[_puzzle_template.require_campaign].finished ? true : false;
				}
				if (_puzzle_template.treasure_type == 56)
				{
					new1.have4 = Global.character_.GetTreasureOpen() ? true : false;
				}

				if(_puzzle_template.treasure_type == 36)
				{
					if(Global.character_.artifacts.ContainsKey((ushort)_puzzle_template.param0))
					{
						new1.have4 = false;
					}
				}

				// Only cards that pass all four conditions are kept in the list.
				if (new1.have1 && new1.have2 && new1.have3 && new1.have4) {
				    new1.have = true;
				}

				new1.treasures.make((byte)_puzzle_template.treasure_type,
				                    (int)_puzzle_template.param0,
				                    (int)_puzzle_template.param1);
                
				// The icon is queued for every template, including ones that end up hidden.
				this.AddAssetSub(new1.treasures.getIconName());
				
				if (new1.have) {
				    this.TotemFamily.Add(new1);
				}
			}
			// Called once per template entry, inside the loop.
			StartLoadingSub();
		}
		
		int num2 = TotemFamily.Count;
		// Pads the list to a full page. With 6 cards, AllPages is 2 and two placeholders get ids
		// one and two above the last card's id.
		if (TotemFamily.Count % 4 != 0)
		{
			AllPages = TotemFamily.Count / 4 + 1;
			for (int i = 0; i < 4 - num2 % 4; i++)
			{
				Totem new1 = new Totem();
				new1.have = false;
				new1.id = TotemFamily[num2 - 1].id + (i + 1);
				TotemFamily.Add(new1);
			}
		}
		else
		{
			AllPages = TotemFamily.Count / 4;
		}
		// With no unlocked cards the count is 0, so the even branch sets AllPages to 0. A page of
		// four empty placeholders with ids 1 to 4 is added instead.
		if (AllPages == 0)
		{
			for (int i = 0; i < 4; i++)
			{
				Totem new1 = new Totem();
				new1.have = false;
				new1.id = i + 1;
				TotemFamily.Add(new1);
			}
			AllPages = 1;
		}
		NowPage = 1;
		// Starts on page one, so both offsets are 0.
		curPos = 0 + (NowPage - 1) * 639;
		targetPos = 0;
	}
	
	protected override void Phone_OnGUI()
	{
		if (!base.BeginGUI_PHONE(__BaseUI.UIDepth_Sub2, __BaseUI._bgStyle_phone, textitle))
		{
			return;
		}
		
		GUI.BeginGroup(__BaseUI._rect_beginGroup(0, 0, 960, 640));
		
		float x = DrawTopBar(__BaseUI._ziMoney,
		                     __BaseUI._iconMoney,
		                     Global.character_.money.ToString(),
		                     __BaseUI._ziGold,
		                     __BaseUI._iconGold,
		                     Global.character_.gold.ToString(), false);
		
		__BaseUI.Label(__BaseUI._rect_container(32, 74, 896, 535), string.Empty, __BaseUI._boxnew11Style);
		
		__BaseUI.BeginGroup(__BaseUI._rect(44, 151, 964, 363));
		// The inner group is as wide as all pages and shifted by curPos, so the outer group clips
		// it to the page in view.
		__BaseUI.BeginGroup(__BaseUI._rect(curPos, 0, 964 * AllPages, 363));
		
		DrawTotem_Phone();
		
		__BaseUI.EndGroup();
		__BaseUI.EndGroup();
		
		if (NowPage > 1 && __BaseUI._btnPageDown5.Button(IsEnable(), __BaseUI._rect(0, 288, 48, 61), string.Empty))
		{
			NowPage--;
			// Page n sits at offset -(n-1)*964, so page 3 targets -1928. Update then animates
			// toward it.
			targetPos = (NowPage - 1) * -964;
			MoveDirection = true;
		}
		
		Debug.Log("TotemFamily.Count : " + TotemFamily.Count);
		if (NowPage < AllPages && __BaseUI._btnPageUp5.Button(IsEnable(), __BaseUI._rect(912, 288, 48, 61), string.Empty))
		{
			NowPage++;
			targetPos = (NowPage - 1) * -964;
			MoveDirection = true;
		}
		
		GUI.EndGroup();
		
		if (base.EndGUI_PHONE(true))
		{
			ChestTotemBaseUI child = BaseUI.GetRootUI().GetComponent<ChestTotemBaseUI>();
			child.MyLoading();
			MainUI.SetSubUI(child);
		}
	}
	
	private void DrawTotem_Phone()
	{
		int count = 0;
		for (int j = 0; j < AllPages; j++)
		{
			__BaseUI.BeginGroup(__BaseUI._rect(0 + 964 * j, 0, 964, 363));
			// This is always four per page because the list is padded. count walks through the
			// whole list across pages.
			for (int i = 0; i < TotemFamily.Count / AllPages; i++)
			{
				__BaseUI.BeginGroup(__BaseUI._rect(10 + (214 * i), 0, 213, 363));
				if (TotemFamily[count].have)
				{
					__BaseUI.Box(__BaseUI._rect(0, 0, 212, 362), frame_have);

					if (TotemFamily[count].general_id != -1)
					{
						__BaseUI.Box(__BaseUI._rect(22, 73, 170, 218), new GUIContent(string.Empty, "general" + count), TotemFamily[count].texicon);
					}
					else
					{
						__BaseUI.Box(__BaseUI._rect(22, 73, 170, 218), new GUIContent(string.Empty, "totem" + count), TotemFamily[count].texicon);
					}

					font_style.fontSize = 24;
					// The name comes from the treasure's first string parameter, coloured by
					// quality.
					__BaseUI.ShadowLabel(__BaseUI._rect(-20, 40, (float)(250), (float)(font_style.fontSize)),
						                 TotemFamily[count].treasures.strParam[0], font_style,
									     __BaseUI._clrQualitys[TotemFamily[count].quality], new Vector2(1, 1));

					__BaseUI.Box(__BaseUI._rect(43, 304, 50, 24), suipian);
					__BaseUI.Label(__BaseUI._rect(107, 305, 100, 20),
					               TotemFamily[count].fragment + "/" + TotemFamily[count].fragmentmax,
					               __BaseUI._numNLeft, 20, new Color32(132, 168, 21, 255));

					if (TotemFamily[count].treasures.type == 56)
					{
						__BaseUI.Label(__BaseUI._rect(113, 87, 100, 20), Global.character_.hero_token.ToString() + __BaseUI.load_str(434), __BaseUI._textNLeft, __BaseUI._clrYellowLight, 20);
					}

					// An invisible hover button covers the whole card. Clicking it opens
					// ChestLotUI for this puzzle id with its fragment total.
					if (Btn_hover.Button(IsEnable(), __BaseUI._rect(6, 5, 200, 349), string.Empty))
					{
						ChestLotUI finished = BaseUI.GetRootUI().GetComponent<ChestLotUI>();
						finished.MyLoading(TotemFamily[count].id, (float)TotemFamily[count].fragmentmax);
						MainUI.SetSubUI(finished);
					}
				}
				else
				{
					__BaseUI.Box(__BaseUI._rect(0, 0, 212, 362), frame_null);
				}

				__BaseUI.EndGroup();
				count++;
			}

			__BaseUI.EndGroup();
		}
	}
	
	/// <summary>
	/// Holds one card's state: four unlock conditions combined into have, fragment progress, and
	/// its textures.
	/// </summary>
	public class Totem
	{
		public bool    have;
		public bool    have1;
		public bool    have2;
		public bool    have3;
		public bool    have4;

		public int     fragment;
		public int     fragmentmax;
		public int     id;
		public Texture2D   texicon;
		public Texture2D   heroicon;
		public string  name;
		public int     quality;
		public int     general_id;		
		public _Treasure treasures = new _Treasure();

		/// <summary>
		/// general_id -1 marks a card without a hero. The conditions start true so that unchecked
		/// ones pass.
		/// </summary>
		public Totem()
		{
			general_id = -1;
			have4 = true;
			have3 = true;
			have2 = true;
			have1 = true;
		}
	}
}
