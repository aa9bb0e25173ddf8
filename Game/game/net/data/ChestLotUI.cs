/*
 * Shows a square puzzle grid over a reward picture, with covered cells drawn as black boxes. The
 * player can uncover cells one at a time with a money draw, uncover every remaining cell for gold,
 * and then claim the finished puzzle's reward. Button presses send requests through
 * RootUI.m_client, and each response handler updates the shared Global.character_ puzzle, money
 * and gold. For a draw, the handler starts a slowing highlight that Update moves each frame until
 * it stops on the cell the server chose. Update then writes that cell into the puzzle's slot list,
 * which GetBlock_Phone reads back on every GUI frame to rebuild BlockFamily, so the slot list, not
 * BlockFamily, is what keeps a cell uncovered. A MyLoading overload must run before Show, because
 * Show loads the icon named by idx and sizes the grid from product.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using JSProtoBuf;
using static game.net.tcp_client;
using game.net.data.CtoS;
using game.net.data.StoC;


/// <summary>
/// A sub-window built by one of the MyLoading overloads; when it is closed through EndGUI_PHONE it
/// hands control back to ChestTotemUI.
/// </summary>
public class ChestLotUI : BaseUI
{
	// The panel's size: the whole phone screen, so it is centred with no offset.
	const int phone_width = 960, phone_height = 640;
	/// <summary>
	/// Which kind of draw is animating; it also decides whether curBlock is read as a block index
	/// or as an index into goldlot.
	/// </summary>
	public enum LotType
	{
		init = 0,
		money,
		gold
	};

	/// <summary>
	/// Reset to init by Show and at the end of each animation; only the draw response handlers set
	/// it to money or gold.
	/// </summary>
	private LotType Lt = LotType.init;
	private UnityEngine.Texture2D textitle;
	private UnityEngine.Texture2D frame_di;
	private UnityEngine.Texture2D totemicon;

	private UnityEngine.Texture2D musttex;
	private UnityEngine.Texture2D ranktex;

	private UnityEngine.Texture2D black;
	private UnityEngine.Texture2D lotframe;

	private UnityEngine.Texture2D needgold;
	private UnityEngine.Texture2D needmoney;

	private UnityEngine.Texture2D wancheng;
	private UnityEngine.Texture2D light;
	private UnityEngine.Texture2D yilingqu;

	/// <summary>
	/// Puzzle template id, used as the byte key into Global.character_.puzzles, as the ushort id in
	/// every request, and as the suffix of the icon texture name loaded in Show.
	/// </summary>
	private int idx;

	private GUIStyle hengxian = new GUIStyle();
	private GUIStyle shuxian = new GUIStyle();
	private GUIStyle masking = new GUIStyle();

	/// <summary>
	/// Side length of the square grid as a float, so a 9-cell puzzle has product 3; because it is a
	/// float, the cell size 430 / product uses float division.
	/// </summary>
	private float product;

	private double countdown;
	/// <summary>
	/// Number of cells the highlight cycles over: every cell for a money draw, only the covered
	/// cells for a gold draw.
	/// </summary>
	private int basecount;
	/// <summary>
	/// Cell picked by the server; for a gold draw it is converted from a block id into an index
	/// into goldlot.
	/// </summary>
	private int targetBlock;

	/// <summary>
	/// Total cell count (product squared), set when the puzzle is chosen.
	/// </summary>
	private int Before_count;
	private double before_countdown;

	/// <summary>
	/// Distance in cells the highlight travels before it stops; its integer part modulo basecount
	/// equals targetBlock.
	/// </summary>
	private double step;
	private double v0;
	/// <summary>
	/// Constant deceleration, set to v0 squared over twice step so that the highlight comes to rest
	/// exactly after step cells.
	/// </summary>
	private double dacc;

	private System.Random rand = new System.Random();
	/// <summary>
	/// Seconds since the current draw animation began.
	/// </summary>
	private double lottime;

	private bool lotting;
	private bool lotend;

	/// <summary>
	/// Prices read in Show from puzzle_param template 1; goldcost is charged per covered cell.
	/// </summary>
	private int moneycost;
	private int goldcost;
	/// <summary>
	/// True when every slot of the puzzle is set; it disables both draw buttons and hides the grid
	/// lines.
	/// </summary>
	private bool finished;

	/// <summary>
	/// Whether the finished puzzle's reward has been claimed, copied from the stored puzzle's
	/// isgot.
	/// </summary>
	private bool yes_no;
	private int beforenum;
	/// <summary>
	/// Highlighted position, -1 before any draw; during a money draw it is a block index, during a
	/// gold draw an index into goldlot.
	/// </summary>
	private int curBlock = -1;

	/// <summary>
	/// Set while a request waits for its response, so any second request is dropped; each response
	/// handler clears it first.
	/// </summary>
	private bool sended;

	/// <summary>
	/// Ids of the cells still covered when a gold draw response arrived, in grid order.
	/// </summary>
	List<int> goldlot = new List<int>();

	/// <summary>
	/// One grid cell: its row-major id, whether it is uncovered, and its rectangle inside the GUI
	/// group.
	/// </summary>
	public class TotemBlock
	{
		public bool isgot;
		public int id;
		public Rect rt = new Rect();
	};

	/// <summary>
	/// Rebuilt from the puzzle's slot list on every GUI frame, so a change made only here lasts
	/// until the next rebuild.
	/// </summary>
	List<TotemBlock> BlockFamily = new List<TotemBlock>();

	private _ButtonStyle Btn_money = new _ButtonStyle();
	private _ButtonStyle Btn_gold = new _ButtonStyle();
	private _ButtonStyle Btn_lingqu = new _ButtonStyle();

	/// <summary>
	/// Bonus from the last money draw that landed on an already uncovered cell; it is paid out when
	/// the animation ends.
	/// </summary>
	private game.net.data.StoC.Treasure OutBonus = new game.net.data.StoC.Treasure();


	void Start()
	{
		base.Start();
	}

	/// <summary>
	/// Moves the draw animation forward each frame while lotting. When the highlight stops, it
	/// settles the result, resets Lt and re-enables the window.
	/// </summary>
	void Update()
	{
		if (lotting)
		{
			if (countdown > 0)
			{
				double v = basecount / 2 / countdown * v0;
				if (v > v0)
					v = v0;
				countdown = countdown - v * Time.deltaTime;
				if (countdown > 0)
					curBlock = (int)((basecount - countdown)) % basecount;
				else
					curBlock = 0;
			}
			else
			{
				// Slowing phase: speed falls linearly from v0, so the distance covered is the
				// average of the start and current speeds times the elapsed time.
				lottime += Time.deltaTime;
				double v = v0 - dacc * lottime;
				// When speed would go negative, the total distance v0 squared over 2 dacc equals
				// step, so the cell index lands on targetBlock; for example, step 13.3 with 9
				// cells gives 13 % 9 = 4.
				if (v < 0)
				{
					double d = v0 * v0 / 2.0 / dacc;
					curBlock = (int)d % basecount;

					lotting = false;
					lotend = true;

					countdown = basecount;
					// 启动结算
					switch (Lt)
					{
						case LotType.money://钱币
							// Landing on a cell that is already uncovered pays out half the money
							// cost as a type 4 treasure plus OutBonus, shown in the battle result
							// window; that window's close callback re-enables this one.
							if (BlockFamily[curBlock].isgot == true)
							{
								// 开始结算
								if (OutBonus != null)
								{
									List<_Treasure> treasures = new List<_Treasure>();
									_Treasure treasure2 = new _Treasure();
									_Treasure treasure1 = new _Treasure();
									treasure1.make((byte)4, 0, moneycost / 2);
									treasures.Add(treasure1);
									treasure2.make(OutBonus);
									treasures.Add(treasure2);
									// 计算战斗奖励
									BattleResultUI battleResultWnd = BaseUI.GetBattleResultUI();
									battleResultWnd.Set(rmg, string.Empty, __BaseUI.load_str(20929), 0, 0, treasures, BonusClose);
									battleResultWnd.MyLoading();

								}
								else
								{
									BonusClose();
								}
							}
							else
							{
								// A newly hit cell; the slot write below is what keeps it
								// uncovered after the next rebuild.
								BlockFamily[curBlock].isgot = true;
							}
							// saveParam runs before the slot changes. Afterwards isfinish is
							// recomputed by scanning slots up to the first covered one, so it ends
							// false if any slot is false and true only if all product squared
							// slots are true.
							if (Global.character_.puzzles.ContainsKey((byte)idx) == true)
							{
								Global.character_.puzzles[(byte)idx].saveParam();
								Global.character_.puzzles[(byte)idx].puzzleslot[curBlock] = true;
								for (int i = 0; i < product * product; i++)
								{
									if (Global.character_.puzzles[(byte)idx].puzzleslot[i] == false)
									{
										Global.character_.puzzles[(byte)idx].isfinish = false;
										break;
									}
									else
										Global.character_.puzzles[(byte)idx].isfinish = true;
								}
							}
							// 获得物品结算

							RootUI root = BaseUI.GetRootUI();
							// Flashes the light texture over the hit cell, converting the
							// group-relative cell rectangle to screen space with fixed offsets
							// from the screen centre.
							root._drawBubble(_rect(Screen.width / 2 - 305 + BlockFamily[curBlock].rt.x - 3, Screen.height / 2 - 174 + BlockFamily[curBlock].rt.y + 14, BlockFamily[curBlock].rt.width, BlockFamily[curBlock].rt.height), light, 0.8f, starScaleFunc);
							break;
						case LotType.gold://钻石
							// For a gold draw curBlock indexes goldlot, so goldlot[curBlock] is
							// the real block id that gets marked and written to the slot list.
							BlockFamily[goldlot[curBlock]].isgot = true;
							if (Global.character_.puzzles.ContainsKey((byte)idx) == true)
							{
								Global.character_.puzzles[(byte)idx].saveParam();
								Global.character_.puzzles[(byte)idx].puzzleslot[goldlot[curBlock]] = true;
								for (int i = 0; i < product * product; i++)
								{
									if (Global.character_.puzzles[(byte)idx].puzzleslot[i] == false)
									{
										Global.character_.puzzles[(byte)idx].isfinish = false;
										break;
									}
									else
										Global.character_.puzzles[(byte)idx].isfinish = true;
								}
							}
							// 获得物品结算
							RootUI root1 = BaseUI.GetRootUI();
							root1._drawBubble(_rect(Screen.width / 2 - 305 + BlockFamily[goldlot[curBlock]].rt.x - 3, Screen.height / 2 - 174 + BlockFamily[goldlot[curBlock]].rt.y + 14, BlockFamily[goldlot[curBlock]].rt.width, BlockFamily[goldlot[curBlock]].rt.height), light, 0.8f, starScaleFunc);
							break;
					}
					// Going back to init stops the highlight frame from being drawn.
					Lt = LotType.init;

					EnableAll();
				}
				else
				{
					// Still moving: with v0 19 and dacc 13.57, after 0.5 s the speed is 12.21 and
					// the distance 7.80, so cell 7 of 9 is highlighted.
					double d = (v0 + v) / 2.0 * lottime;
					curBlock = (int)d % basecount;
				}
			}
		}
	}

	/// <summary>
	/// Picks the puzzle directly; blocks is the total cell count, so 16 gives a 4 by 4 grid. The
	/// window is disabled and the ui_chesttotem bundle is queued before loading starts.
	/// </summary>
	public void MyLoading(int id, float blocks)
	{
		BaseAsset.lds.Visible_sub();
		DisableAll();
		AddAsset("ui_chesttotem");

		idx = id;
		Before_count = (int)blocks;

		before_countdown = 0;
		countdown = before_countdown;
		basecount = Before_count;
		product = Mathf.Sqrt(blocks);

		CollectingStart(false);
		StartLoading();
	}

	/// <summary>
	/// Picks the puzzle whose template's param0 equals general_id, then loads the same way as the
	/// other overload.
	/// </summary>
	public void MyLoading(int general_id)
	{
		BaseAsset.lds.Visible_sub();
		DisableAll();
		AddAsset("ui_chesttotem");

		GetGeneral(general_id);

		CollectingStart(false);
		StartLoading();
	}

	/// <summary>
	/// Scans every puzzle_template without breaking, so if several match, the last one enumerated
	/// wins; if none matches, idx and the sizes keep their previous values.
	/// </summary>
	public void GetGeneral(int g_id)
	{
		Hashtable templates = Global.getTemplates("puzzle_template");
		foreach (DictionaryEntry de in templates)
		{
			Database._puzzle_template data = de.Value as Database._puzzle_template;
			if (data == null)
				continue;
			if (data.param0 == g_id)
			{
				idx = data.id;
				Before_count = data.size * data.size;

				before_countdown = 0;
				countdown = before_countdown;
				basecount = Before_count;
				product = data.size;
			}
		}
	}


	/// <summary>
	/// Loads textures and styles from ui_chesttotem, reads the draw prices, clears draw state left
	/// from an earlier opening, shows the window and builds the grid.
	/// </summary>
	protected override void Show()
	{
		base.Show();

		AssetBundle ui = BaseAsset.was.GetAsset("ui_chesttotem");
		// The picture under the grid is chosen by idx, so idx must already be set here.
		totemicon = ui.Load("ui_jiangli" + idx + "_" + 1) as Texture2D;
		black = ui.Load("ui_gezi") as Texture2D;
		lotframe = ui.Load("ui_gezi_hover") as Texture2D;
		musttex = ui.Load("ui_zi6") as Texture2D;
		ranktex = ui.Load("ui_zi8") as Texture2D;
		frame_di = ui.Load("ui_bg3") as Texture2D;
		needgold = ui.Load("ui_zi5") as Texture2D;
		needmoney = ui.Load("ui_zi7") as Texture2D;
		textitle = ui.Load("ui_biaoti_mibaotujian") as Texture2D;
		wancheng = ui.Load("ui_tujianwancheng") as Texture2D;
		light = ui.Load("ui_gezi_light") as Texture2D;
		yilingqu = ui.Load("ui_yilingqu") as Texture2D;

		init_lable(ui, "ui_bar5", ref masking);
		// A 24-pixel border on each side lets the mask stretch without distorting its corners.
		masking.border.left = 24;
		masking.border.right = 24;
		masking.border.top = 24;
		masking.border.bottom = 24;


		Btn_money.make(ui, "button_qianbichouqu");
		Btn_gold.make(ui, "button_jinbichouqu");
		Btn_lingqu.make(ui, "button_lingqujiangli");

		init_lable(ui, "ui_gezi_heng", ref hengxian);
		init_lable(ui, "ui_gezi_shu", ref shuxian);

		// If template 1 is missing, the prices keep their previous values.
		Database._puzzle_param puzzleparam = Global.getTemplate("puzzle_param", (uint)1) as Database._puzzle_param;
		if (puzzleparam != null)
		{
			moneycost = puzzleparam.cost;
			goldcost = puzzleparam.goldcost;
		}

		// curBlock -1 together with Lt init means no highlight is drawn.
		curBlock = -1;

		lotting = false;
		Lt = LotType.init;

		finished = false;
		yes_no = false;
		goldlot.Clear();

		BaseAsset.lds.Hide();
		Visible();
		EnableAll();

		GetBlock();
	}


	/// <summary>
	/// Chooses the tooltip text from the hovered button's GUIContent tooltip: "gold" for the gold
	/// button, and "qianbi" for the money button. For the money button the text depends on the VIP
	/// band: below 2, 2 to 3, or 4 and above.
	/// </summary>
	public override void drawTooltips(string tip)
	{
		TooltipUI tooltipUI = BaseUI.GetTooltipUI();
		if (tip.Contains("gold"))
		{
			tooltipUI.ShowTooltipContent(string.Empty, __BaseUI.load_str(20922), 300, _fontSize);
		}
		else if (tip.Contains("qianbi"))
		{
			if (Global.character_.VIPLEVEL < 2)
			{
				tooltipUI.ShowTooltipContent(string.Empty, __BaseUI.load_str(20948), 300, _fontSize);
			}
			else if (Global.character_.VIPLEVEL >= 2 && Global.character_.VIPLEVEL < 4)
			{
				tooltipUI.ShowTooltipContent(string.Empty, __BaseUI.load_str(20949), 300, _fontSize);
			}
			else if (Global.character_.VIPLEVEL >= 4)
			{
				tooltipUI.ShowTooltipContent(string.Empty, __BaseUI.load_str(20950), 300, _fontSize);
			}
		}
	}


	/// <summary>
	/// Recomputes finished and yes_no from the stored puzzle and rebuilds BlockFamily row by row
	/// with cells of 288 / product pixels, so a 3 by 3 grid has 96-pixel cells with ids 0 to 8.
	/// Without a stored puzzle every cell is covered.
	/// </summary>
	private void GetBlock()
	{
		float size = (288 / product);

		BlockFamily.Clear();
		if (Global.character_.puzzles.ContainsKey((byte)idx) == true)
		{
			for (int i = 0; i < product * product; i++)
			{
				if (Global.character_.puzzles[(byte)idx].puzzleslot[i] == false)
				{
					Global.character_.puzzles[(byte)idx].isfinish = false;
					break;
				}
				else
					Global.character_.puzzles[(byte)idx].isfinish = true;
			}

			finished = Global.character_.puzzles[(byte)idx].isfinish ? true : false;
			yes_no = Global.character_.puzzles[(byte)idx].isgot ? true : false;

			int count = 0;
			for (int i = 0; i < product; i++)
			{
				for (int j = 0; j < product; j++)
				{
					TotemBlock block = new TotemBlock();
					// The cell at row i, column j gets id i * product + j, which is also its index
					// into puzzleslot.
					block.rt = new Rect(52 + j * size, 31 + i * size, size, size);
					block.id = count;
					block.isgot = Global.character_.puzzles[(byte)idx].puzzleslot[count];
					BlockFamily.Add(block);
					count++;
				}
			}
		}
		else
		{
			int count = 0;
			for (int i = 0; i < product; i++)
			{
				for (int j = 0; j < product; j++)
				{
					TotemBlock block = new TotemBlock();
					block.rt = new Rect(51 + j * size, 30 + i * size, size, size);
					block.id = count;
					block.isgot = false;
					BlockFamily.Add(block);
					count++;
				}
			}
		}
	}

	/// <summary>
	/// Draws the 288-pixel grid in this order: separator lines while unfinished, a black box over
	/// each covered cell, the frame on the highlighted cell, and the claim button once all cells
	/// are uncovered and the reward is unclaimed.
	/// </summary>
	private void DrawBlock()
	{
		GetBlock();
		// 绘制解除黑色块的分割线
		float size = (288 / product);
		if (finished == false)
		{
			for (int i = 0; i < product; i++)
			{
				// Lines are drawn only between cells, so a 3 by 3 grid gets two lines each way, at
				// 96 and 192.
				if (i != 0)
				{
					__BaseUI.Label(_rect(51 + i * size, 30, 2, 288), string.Empty, shuxian);
					__BaseUI.Label(_rect(51, 30 + i * size, 288, 2), string.Empty, hengxian);
				}
			}
		}
		for (int i = 0; i < BlockFamily.Count; i++)
		{
			if (BlockFamily[i].isgot == false)
			{
				Box(_rect(BlockFamily[i].rt), black);
			}
		}

		for (int i = 0; i < BlockFamily.Count; i++)
		{
			switch (Lt)
			{
				case LotType.money:
					if (curBlock == i)
					{
						// The frame reaches 7 pixels past the cell on the left and top and 6
						// pixels on the right and bottom.
						Box(_rect(BlockFamily[i].rt.x - 7, BlockFamily[i].rt.y - 7, BlockFamily[i].rt.width + 13, BlockFamily[i].rt.height + 13), lotframe);
					}
					break;
				case LotType.gold:
					if (goldlot[curBlock] == BlockFamily[i].id)
					{
						Box(_rect(BlockFamily[i].rt.x - 7, BlockFamily[i].rt.y - 7, BlockFamily[i].rt.width + 13, BlockFamily[i].rt.height + 13), lotframe);
					}
					break;
				default:
					break;
			}
		}

		if (finished == true && yes_no == false)
		{
			Box(_rect(48, 128, 294, 91), wancheng);
			bool flg = Btn_lingqu.Button(IsEnable(), _rect(145, 178, 98, 30), string.Empty);
			if (flg == true)
			{
				// Claim request; its response marks the reward as taken and shows it.
				cs_puzzle_get((ushort)idx);
			}
		}
	}

	/// <summary>
	/// Bubble scale callback: the scale grows linearly from 1 to 1.5 over the first 0.2 s (1.25 at
	/// 0.1 s), then drops to 0, which hides the star.
	/// </summary>
	private void starScaleFunc(float ts, ref float scale)
	{
		if (ts < 0.2f)
		{
			scale = 1.0f + ts * 2.5f;
		}
		else
		{
			scale = 0.0f;
		}
	}

	/// <summary>
	/// Draws the whole phone window each frame: top bar, picture and grid, the money and gold draw
	/// panels, and the claimed mask. Closing the window reopens ChestTotemUI.
	/// </summary>
	protected override void Phone_OnGUI()
	{
		if (!BeginGUI_PHONE(UIDepth_Sub2, _bgStyle_phone, textitle))
			return;
		GUI.BeginGroup(__BaseUI._rect_beginGroup(0, 0, phone_width, phone_height));

		__BaseUI.Label(_rect(11, 53, 937, 576), string.Empty, _boxnew4Style);
		__BaseUI.Label(_rect(32, 73, 896, 537), string.Empty, _boxnew11Style);

		float x = DrawTopBar(_ziMoney, _iconMoney, Global.character_.money.ToString(),
														_ziGold, _iconGold, Global.character_.gold.ToString(), false);

		__BaseUI.Box(_rect(54, 99, 512, 490), frame_di);
		__BaseUI.Box(_rect(94, 125, 430, 430), totemicon);

		DrawBlock_Phone();

		__BaseUI.Label(_rect(574, 98, 332, 489), string.Empty, _boxnew4Style);
		__BaseUI.Label(_rect(588, 112, 304, 225), string.Empty, _boxnew11Style);
		__BaseUI.Label(_rect(588, 350, 304, 224), string.Empty, _boxnew11Style);

		Box(_rect(617, 138, 178, 56), needmoney);
		// The money price is shown divided by 10000 with integer division, so 25000 shows as 2.
		__BaseUI.Label(_rect(817, 144, 100, 20), string.Format(__BaseUI.load_str(20930), moneycost / 10000), _textNLeft, 20, new Color32(179, 179, 179, 255));

		int times = 0;
		// Draws left are the VIP level's puzzle_times minus the number already used; without a VIP
		// template the count stays 0, which blocks money draws.
		Database._vip_template vip_temp = Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL) as Database._vip_template;
		if (vip_temp != null)
		{
			times = vip_temp.puzzle_times - (int)Global.character_.puzzleshop.times;
		}
		__BaseUI.Label(_rect(817, 173, 100, 20), string.Format(__BaseUI.load_str(20459), times), _textNLeft, 20, new Color32(132, 168, 21, 255));

		// Enabled only while the window is enabled and the puzzle is unfinished; the qianbi
		// tooltip is handled by drawTooltips.
		if (Btn_money.Button(IsEnable() && finished == false, _rect(671, 234, 148, 56), new GUIContent(string.Empty, "qianbi")) == true)
		{
			if (times > 0)
			{
				if (Global.character_.money >= moneycost)
				{
					// The window stays disabled until the draw animation ends or the response
					// reports failure.
					DisableAll();
					cs_puzzle_draw((ushort)idx);
				}
				else
				{
					// Not enough money: the window is disabled, and ResumeBuy re-enables it when
					// the message box closes.
					Disable();
					BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.get_string(_string_table.SHOP_NO_MONEY), rmg, ResumeBuy, true);
				}
			}
			else
			{
				__BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str(20947), rmg);
			}

		}

		Box(_rect(622, 293, 254, 34), ranktex);

		Box(_rect(617, 393, 178, 30), needgold);
		int gb_num = 0;

		// Counts covered cells, because the gold price is per covered cell: goldcost 50 with 3
		// covered cells shows 150.
		for(int i = 0; i < BlockFamily.Count; i ++)
		{
			if (BlockFamily[i].isgot == false)
				gb_num += 1;	
		}
			
		if (gb_num > 0)
			__BaseUI.Label(_rect(817, 401, 100, 20), (goldcost * gb_num).ToString(), _numNLeft, 20, new Color32(197, 145, 5, 255));
		// Needs VIP level 4 or higher; the consume dialog asks for confirmation and passes the
		// answer to goldrecall.
		if (Btn_gold.Button(IsEnable() && Global.character_.VIPLEVEL >= 4 && finished == false, _rect(671, 470, 148, 56), new GUIContent(string.Empty, "gold")) == true)
		{
			DisableAll();
			BaseUI.GetConsumeUI().setConsume(goldcost * gb_num, (byte)game.net.data.OPERATE_TYPE.OT_SHOP_PUZZLE_REFRESH, goldrecall);
		}

		Box(_rect(622, 531, 254, 34), musttex);

		// Once the reward is claimed, a mask covers the whole right panel, including its draw
		// buttons, and the claimed image is drawn on top.
		if (finished == true && yes_no == true)
		{
			__BaseUI.Label(_rect(575, 98, 332, 489), string.Empty, masking);
			Box(_rect(580, 300, 313, 72), yilingqu);
		}

		GUI.EndGroup();


		// On close, ChestTotemUI is reloaded and set as the main sub-window.
		if (EndGUI_PHONE(true) == true)
		{
			ChestTotemUI parent = BaseUI.GetRootUI().GetComponent<ChestTotemUI>();
			parent.MyLoading();
			MainUI.SetSubUI(parent);
		}
	}

	/// <summary>
	/// Phone version of DrawBlock, using a 430-pixel picture at (94, 126); it rebuilds BlockFamily
	/// from the stored slots first, so the covers always match the slot list.
	/// </summary>
	private void DrawBlock_Phone()
	{
		GetBlock_Phone();
		float size = (430 / product);

		// 绘制一条一条分割线
		if (finished == false)
		{
			for (int i = 0; i < product; i++)
			{
				if (i != 0)
				{
					__BaseUI.Label(_rect(94 + i * size, 126, 2, 288), string.Empty, shuxian);
					__BaseUI.Label(_rect(94, 126 + i * size, 288, 2), string.Empty, hengxian);
				}
			}
		}

		for (int i = 0; i < BlockFamily.Count; i++)
		{
			if (BlockFamily[i].isgot == false)
			{
				// Each cover is drawn 0.5 pixel wider and 1.5 pixels taller than its cell, so
				// neighbouring covers overlap by that much.
				Rect newrt = new Rect(BlockFamily[i].rt.x, BlockFamily[i].rt.y, BlockFamily[i].rt.width + 0.5f, BlockFamily[i].rt.height+1.5f);

				Box(_rect(newrt), black);
			}
		}

		for (int i = 0; i < BlockFamily.Count; i++)
		{
			switch (Lt)
			{
				case LotType.money:
					if (curBlock == i)
					{
						Box(_rect(BlockFamily[i].rt.x - 7, BlockFamily[i].rt.y - 7, BlockFamily[i].rt.width + 13, BlockFamily[i].rt.height + 13), lotframe);
					}
					break;
				case LotType.gold:
					// During a gold draw curBlock indexes goldlot, so the entry is compared with
					// the block id.
					if (goldlot[curBlock] == BlockFamily[i].id)
					{
						Box(_rect(BlockFamily[i].rt.x - 7, BlockFamily[i].rt.y - 7, BlockFamily[i].rt.width + 13, BlockFamily[i].rt.height + 13), lotframe);
					}
					break;
				default:
					break;
			}
		}

		if (finished == true && yes_no == false)
		{
			Box(_rect(148, 278, 294, 91), wancheng);
			bool flg = Btn_lingqu.Button(IsEnable(), _rect(245, 328, 98, 30), string.Empty);
			if (flg == true)
			{
				cs_puzzle_get((ushort)idx);
			}
		}

	}

	/// <summary>
	/// Same rebuild as GetBlock but with cells of 430 / product pixels starting at (94, 126), so a
	/// 5 by 5 grid has 86-pixel cells; finished and yes_no are refreshed on each call.
	/// </summary>
	private void GetBlock_Phone()
	{
		float size = (430 / product);
		int x = 94;
		int y = 126;

		BlockFamily.Clear();
		if (Global.character_.puzzles.ContainsKey((byte)idx) == true)
		{
			// Slots are scanned in order, stopping at the first covered one; with product 0 the
			// loop does not run and isfinish keeps its stored value.
			for (int i = 0; i < product * product; i++)
			{
				if (Global.character_.puzzles[(byte)idx].puzzleslot[i] == false)
				{
					Global.character_.puzzles[(byte)idx].isfinish = false;
					break;
				}
				else
					Global.character_.puzzles[(byte)idx].isfinish = true;
			}

			finished = Global.character_.puzzles[(byte)idx].isfinish ? true : false;
			yes_no = Global.character_.puzzles[(byte)idx].isgot ? true : false;

			int count = 0;
			for (int i = 0; i < product; i++)
			{
				for (int j = 0; j < product; j++)
				{
					TotemBlock block = new TotemBlock();
					block.rt = new Rect(x + j * size, y + i * size, size, size);
					block.id = count;
					block.isgot = Global.character_.puzzles[(byte)idx].puzzleslot[count];
					BlockFamily.Add(block);
					count++;
				}
			}
		}
		else
		{
			int count = 0;
			for (int i = 0; i < product; i++)
			{
				for (int j = 0; j < product; j++)
				{
					TotemBlock block = new TotemBlock();
					block.rt = new Rect(x + j * size, y + i * size, size, size);
					block.id = count;
					block.isgot = false;
					BlockFamily.Add(block);
					count++;
				}
			}
		}
	}


	//响应刷新
	public void goldrecall(bool bOK, object[] objs)
	{
		// Confirmed: request uncovering every remaining cell. Cancelled: re-enable the window that
		// was disabled when the dialog opened.
		if (bOK)
		{
			cs_puzzle_draw_gold_all((ushort)idx);
		}
		else
		{
			EnableAll();
		}
	}

	/**************发送拼图掷钱币数据**********************/
	public void cs_puzzle_draw(ushort id)
	{
		// Only one request can be in flight, because the sended flag is cleared only by the
		// response handler.
		if (sended == false)
		{
			sended = true;
			CSPuzzleDraw_0x37B data = new CSPuzzleDraw_0x37B();
			data.id = id;
			RootUI.m_client.Send((ushort)game.net.PROTOCOL.PROTOID_WORLD_CS_PUZZLE_DRAW, data, sc_puzzle_draw);
		}
	}

	//响应拼图掷钱币
	public void sc_puzzle_draw(MemoryStream stream, object arg)
	{
		// Cleared before the stream check, so a failed request does not block later ones.
		sended = false;
		if (stream == null)
		{
			EnableAll();
			return;
		}

		SCPuzzleDraw_0x37B data = Serializer.Deserialize<SCPuzzleDraw_0x37B>(stream);
		// OK means the drawn cell is new. The puzzle entry is created if missing so Update can
		// write the slot, money and the used count are updated locally from the returned cost, and
		// the animation starts toward data.cardid.
		if (data.operate == SCPuzzleDraw_0x37B.Operate.OK)
		{
			Setpuzzle((byte)idx);
			drawStateBubble("money-" + data.cost);
			Global.character_.money -= (int)data.cost;
			Global.character_.puzzleshop.times += 1;
			RootUI root = BaseUI.GetRootUI();
			root._drawBubble(-(int)data.cost, _rect(Screen.width / 2 - 331 + 267, Screen.height / 2 - 212 + 28, 100, 30), null, 1.0f, 0.0f, -10.0f);

			countdown = before_countdown;
			basecount = Before_count;

			targetBlock = (int)data.cardid;

			// The start speed grows with the grid side: a 3 by 3 grid gives 19 cells per second.
			v0 = 3.0f * product + 10;
			// rand.Next(0, 1) returns 0 because its upper bound is exclusive, so step is one full
			// lap plus targetBlock plus a random fraction; with 9 cells, target 4 and a fraction
			// of 0.3, step is 13.3.
			step = rand.NextDouble() + (rand.Next(0, 1) + 1) * basecount + targetBlock;

			dacc = v0 * v0 / 2.0f / step;
			curBlock = 0;

			lottime = 0;
			lotting = true;

			Lt = LotType.money;
		}
		else if (data.operate == SCPuzzleDraw_0x37B.Operate.Had)
		{
			// Had means the drawn cell was already uncovered. The same animation runs and Update
			// pays the stored bonus when it lands; with no bonus, the window is re-enabled at
			// once.
			drawStateBubble("money-" + data.cost);
			Global.character_.puzzleshop.times += 1;
			Global.character_.money -= (int)data.cost;
			RootUI root = BaseUI.GetRootUI();
			root._drawBubble(-(int)data.cost, _rect(Screen.width / 2 - 331 + 267, Screen.height / 2 - 212 + 28, 100, 30), null, 1.0f, 0.0f, -10.0f);

			countdown = before_countdown;
			basecount = Before_count;

			targetBlock = (int)data.cardid;

			v0 = 3.0f * product + 10;
			step = rand.NextDouble() + (rand.Next(0, 1) + 1) * basecount + targetBlock;

			dacc = v0 * v0 / 2.0f / step;
			curBlock = 0;

			lottime = 0;
			lotting = true;

			Lt = LotType.money;
			if (data.bonus != null)
			{
				OutBonus = data.bonus;
			}
			else
			{
				BonusClose();
			}
		}
		else
		{
			EnableAll();
		}
	}
	/// <summary>
	/// Creates the player's entry for this puzzle with every slot covered and the slot count taken
	/// from the template, but only if no entry exists; without a template the entry gets no new
	/// slot list.
	/// </summary>
	public void Setpuzzle(byte _idx)
	{
		if (Global.character_.puzzles.ContainsKey(_idx) == false)
		{
			Database.Puzzle puzzle = new Database.Puzzle();
			puzzle.idpuzzle = _idx;
			Database._puzzle_template puzzleTemplate = Global.getTemplate(
																	"puzzle_template", _idx) as Database._puzzle_template;
			if (puzzleTemplate != null)
			{
				int size = puzzleTemplate.size * puzzleTemplate.size;
				puzzle.puzzleslot = new List<bool>();
				for (int i = 0; i < size; i++)
				{
					puzzle.puzzleslot.Add(false);
				}
			}
			// The entry is stored under the field idx; callers pass (byte)idx, so the checked key
			// and the stored key match.
			Global.character_.puzzles.Add((byte)idx, puzzle);
		}
	}


	/**************发送拼图掷钻石数据**********************/
	public void cs_puzzle_draw_gold(ushort id)
	{
		// Single gold draw request, guarded by sended like the other requests.
		if (sended == false)
		{
			sended = true;
			CSPuzzleDrawGold_0x37D data = new CSPuzzleDrawGold_0x37D();
			data.id = id;
			RootUI.m_client.Send((ushort)game.net.PROTOCOL.PROTOID_WORLD_CS_PUZZLE_DRAW_GOLD, data, sc_puzzle_draw_gold);
		}
	}

	//响应拼图掷钻石
	public void sc_puzzle_draw_gold(MemoryStream stream, object arg)
	{
		sended = false;
		if (stream == null)
			return;
		SCPuzzleDrawGold_0x37D data = Serializer.Deserialize<SCPuzzleDrawGold_0x37D>(stream);
		// On OK, goldlot is filled with the ids of the cells that are covered right now, and the
		// highlight cycles over only those cells.
		if (data.operate == SCPuzzleDrawGold_0x37D.Operate.OK)
		{
			goldlot.Clear();
			Setpuzzle((byte)idx);
			drawStateBubble("gold-" + data.cost);
			Global.character_.gold -= (int)data.cost;
			RootUI root = BaseUI.GetRootUI();
			root._drawBubble(-(int)data.cost, _rect(Screen.width / 2 - 331 + 267 + 111, Screen.height / 2 - 212 + 28, 100, 30), null, 1.0f, 0.0f, -10.0f);

			for (int i = 0; i < BlockFamily.Count; i++)
			{
				if (BlockFamily[i].isgot == false)
				{
					goldlot.Add(BlockFamily[i].id);
				}
			}
			Lt = LotType.gold;

			beforenum = goldlot.Count;
			targetBlock = (int)data.cardid;
			countdown = before_countdown;
			basecount = goldlot.Count;

			// Converts the returned block id into its position in goldlot; if that id is not among
			// the covered cells, targetBlock keeps the raw id.
			for (int i = 0; i < goldlot.Count; i++)
			{
				if (goldlot[i] == targetBlock)
				{
					targetBlock = i;
				}
			}

			// Same lap-plus-target distance as the money draw, counted in covered cells.
			step = rand.NextDouble() + (rand.Next(0, 1) + 1) * goldlot.Count + targetBlock;
			// Speed scales with the number of covered cells. With one cell left v0 is over 1000,
			// so dacc is huge and the animation ends within a few milliseconds.
			v0 = 3.0f / product * goldlot.Count + (goldlot.Count == 1 ? 1000 : 10);

			dacc = v0 * v0 / 2.0f / step;

			curBlock = 0;

			lottime = 0;
			lotting = true;
		}
	}

	/**************发送拼图领奖**********************/
	public void cs_puzzle_get(ushort id)
	{
		if (sended == false)
		{
			sended = true;
			CSPuzzleGet_0x37E data = new CSPuzzleGet_0x37E();
			data.id = id;
			RootUI.m_client.Send((ushort)game.net.PROTOCOL.PROTOID_WORLD_CS_PUZZLE_GET, data, sc_puzzle_get);
		}
	}

	//响应拼图领取
	public void sc_puzzle_get(MemoryStream stream, object arg)
	{
		sended = false;
		if (stream == null)
			return;
		SCPuzzleGet_0x37E data = Serializer.Deserialize<SCPuzzleGet_0x37E>(stream);
		// On OK the reward is marked as claimed, then shown according to its treasure type: 36 is
		// an artifact, 0 a general, and any other type goes to the battle result window.
		if (data.operate == SCPuzzleGet_0x37E.Operate.OK)
		{
			// 标记是否领取该拼图奖励
			if (Global.character_.puzzles.ContainsKey((byte)idx) == true)
			{
				Global.character_.puzzles[(byte)idx].isgot = true;

				// 如果是拼图3，返回领取神器之后，以前领取的参数需要重置
				if (idx == 3)
				{
					Global.character_.puzzles[3].param1 = 0;
					Global.character_.puzzles[3].param2 = 0;
					Global.character_.puzzles[3].param3 = 0;
					Global.character_.puzzles[3].isgot = false;
					Global.character_.puzzles[3].loadParam();
				}
			}

			if (data.bonus != null)
			{
				List<_Treasure> treasures = new List<_Treasure>();
				_Treasure treasure1 = new _Treasure();

				if (data.bonus.idtreasure_type != 0)
				{
					// Type 36 shows the artifact and adds it to the character's artifacts under
					// param0.
					if (data.bonus.idtreasure_type == 36)
					{
						SpecialGetUI artifactGetUi = BaseUI.GetRootUI().GetComponent<SpecialGetUI>();
						artifactGetUi.ShowSPGet_Artifact((uint)data.bonus.param0);

						// 该副本奖励为神器，临时加到神器列表中
						Database.Artifact artifact = new Database.Artifact((ushort)data.bonus.param0);
						Global.character_.artifacts.Add((ushort)data.bonus.param0, artifact);

					}
					else
					{
						treasure1.make(data.bonus);
						treasures.Add(treasure1);

						BattleResultUI battleResultWnd = BaseUI.GetBattleResultUI();
						battleResultWnd.Set(rmg, string.Empty, string.Empty, 0, 0, treasures, BonusClose);
						battleResultWnd.MyLoading();
					}
				}
				else
				{
					// Type 0 shows the general whose id is param0.
					SpecialGetUI generalGetUi = BaseUI.GetRootUI().GetComponent<SpecialGetUI>();
					generalGetUi.ShowSPGet_General((uint)data.bonus.param0);
				}
			}
			else
			{
				// No bonus: just re-enable the window.
				BonusClose();
			}
		}
	}


	/**************发送拼图全部获得**********************/
	public void cs_puzzle_draw_gold_all(ushort id)
	{
		if (sended == false)
		{
			sended = true;
			CSPuzzleDrawGoldAll_0x37F data = new CSPuzzleDrawGoldAll_0x37F();
			data.id = id;
			RootUI.m_client.Send((ushort)game.net.PROTOCOL.PROTOID_WORLD_CS_PUZZLE_DRAW_GOLD_ALL, data, sc_puzzle_draw_gold_all);
		}
	}

	//响应拼图全部获得
	public void sc_puzzle_draw_gold_all(MemoryStream stream, object arg)
	{
		sended = false;
		if (stream == null)
		{
			EnableAll();
			return;
		}
		SCPuzzleDrawGoldAll_0x37F data = Serializer.Deserialize<SCPuzzleDrawGoldAll_0x37F>(stream);
		// On OK every slot is set, and each cell still covered in BlockFamily gets a light flash;
		// in both branches the gold is reduced locally at the end.
		if (data.operate == SCPuzzleDrawGoldAll_0x37F.Operate.OK)
		{
			if (Global.character_.puzzles.ContainsKey((byte)idx) == true)
			{
				for (int i = 0; i < Global.character_.puzzles[(byte)idx].puzzleslot.Count; i++)
				{
					Global.character_.puzzles[(byte)idx].puzzleslot[i] = true;
				}

				Global.character_.puzzles[(byte)idx].isfinish = true;

				foreach (TotemBlock block in BlockFamily)
				{
					if (block.isgot == false)
					{
						block.isgot = true;
						RootUI root1 = BaseUI.GetRootUI();
						// The group-relative cell x is shifted by half the difference between
						// phone_screen_width and phone_width to place it on the centred container.
						root1._drawBubble(_rect_container(block.rt.x + (phone_screen_width - phone_width) / 2, block.rt.y, block.rt.width, block.rt.height), light, 0.8f, starScaleFunc);
					}
				}
				EnableAll();
				RootUI root = BaseUI.GetRootUI();

				root._drawBubble(-(int)data.cost, _rect(Screen.width / 2 - 331 + 267 + 111, Screen.height / 2 - 212 + 28, 100, 30), null, 1.0f, 0.0f, -10.0f);
			}
			else
			{
				// No stored entry yet, so one is created with all slots uncovered; if the template
				// is missing, nothing is stored and no flashes are drawn.
				Database.Puzzle puzzle = new Database.Puzzle();
				puzzle.idpuzzle = (byte)idx;
				Database._puzzle_template puzzleTemplate = Global.getTemplate(
																		"puzzle_template", (byte)idx) as Database._puzzle_template;
				if (puzzleTemplate != null)
				{
					int size = puzzleTemplate.size * puzzleTemplate.size;
					puzzle.puzzleslot = new List<bool>();
					for (int i = 0; i < size; i++)
					{
						puzzle.puzzleslot.Add(true);
					}
					puzzle.isfinish = true;
					Global.character_.puzzles.Add((byte)idx, puzzle);

					foreach (TotemBlock block in BlockFamily)
					{
						if (block.isgot == false)
						{
							block.isgot = true;
							RootUI root1 = BaseUI.GetRootUI();
							root1._drawBubble(_rect_container(block.rt.x + (phone_screen_width - phone_width) / 2, block.rt.y, block.rt.width, block.rt.height), light, 0.8f, starScaleFunc);
						}
					}
				}

				EnableAll();
			}
			drawStateBubble("gold-" + data.cost);
			Global.character_.gold -= (int)data.cost;
		}
		else
		{
			EnableAll();
		}
	}


	/// <summary>
	/// Message box callback after a failed money check: OK opens the resource screen for this
	/// window, and either answer re-enables the window disabled before the box opened.
	/// </summary>
	private void ResumeBuy(bool bOK, object[] objs)
	{
		if (bOK)
		{
			MainUI._resource_wealth(MainUI._chesttotem);
			Enable();
		}
		else
		{
			Enable();
		}
	}

	/// <summary>
	/// Close callback for reward windows and early exits; it re-enables all controls.
	/// </summary>
	public void BonusClose()
	{
		EnableAll();
	}


}

/// <summary>
/// Text ids (the text table's keys) the puzzle shop shows.
/// </summary>
public class _string_table
{
	/// <summary>
	/// Key passed to get_string for the not-enough-money message.
	/// </summary>
	public const string SHOP_NO_MONEY = "shop_no_money";
}

namespace game.net.data
{
	/// <summary>
	/// Consume tip ids (the consume_tip table's id) of gold operations.
	/// </summary>
	public enum OPERATE_TYPE
	{
		/// <summary>
		/// Operation type sent, together with the gold price, to the consume dialog for uncovering
		/// all cells.
		/// </summary>
		OT_SHOP_PUZZLE_REFRESH = 36,
	}
}
