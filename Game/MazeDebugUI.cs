/*
 * Edits maze layouts on a 13 by 13 grid, with x and y from -6 to 6, and posts them to the server.
 * SetLayoutId loads the layout's blocks and background from templates. Show builds one scene
 * object with a trigger collider per cell. Clicking a cell toggles it or makes it the enter or
 * exit cell, and Save computes neighbour bitmasks and uploads the used cells as JSON. The
 * background can be swapped by typing an asset name.
 */
using System.Collections;
using System.Collections.Generic;
using MiniJSON;
using UnityEngine;

public class MazeDebugUI : BaseUI
{
	private class BlockIndicator
	{
		/// <summary>
		/// Also records the cell's current scene object: create_block_obj destroys
		/// collider.gameObject before it builds a replacement.
		/// </summary>
		public BoxCollider collider;

		public int x;

		public int y;

		/// <summary>
		/// 0 is an empty cell, 1 enter, 2 exit and 3 an ordinary block, as set by the click
		/// handling.
		/// </summary>
		public byte type;

		/// <summary>
		/// Neighbour bitmask: 1 for x-1, 2 for x+1, 4 for y-1 and 8 for y+1.
		/// </summary>
		public byte connect;

		public BlockIndicator(int x_, int y_, byte t)
		{
			x = x_;
			y = y_;
			type = t;
		}

		public void makeCollider(GameObject obj)
		{
			collider = obj.AddComponent<BoxCollider>();
			collider.center = new Vector3(0f, 0.077f, 0f);
			collider.size = new Vector3(3.1f, 0.154f, 3.1f);
			collider.isTrigger = true;
		}
	}

	private bool setting_enter;

	private bool setting_exit;

	private string bg_asset_name = string.Empty;

	private string display_bg_asset_name = string.Empty;

	private uint idlayout_;

	private GameObject m_background;

	private GameObject m_maze_root;

	private List<BlockIndicator> block_indicators = new List<BlockIndicator>();

	private List<_ButtonMain> btnRight = new List<_ButtonMain>();

	public override void Start()
	{
		base.Start();
	}

	private void Update()
	{
		if (Input.GetMouseButtonDown(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			for (int i = 0; i < block_indicators.Count; i++)
			{
				RaycastHit hitInfo;
				if ((bool)block_indicators[i].collider && block_indicators[i].collider.Raycast(ray, out hitInfo, float.PositiveInfinity))
				{
					BlockIndicator blockIndicator = block_indicators[i];
					BlockIndicator blockIndicator2 = null;
					// Only one enter cell is kept. The last existing type-1 cell found is turned
					// back into an ordinary block after the clicked cell becomes the enter. The
					// exit branch does the same with type 2.
					if (setting_enter)
					{
						for (int j = 0; j < block_indicators.Count; j++)
						{
							if (block_indicators[j].type == 1)
							{
								blockIndicator2 = block_indicators[j];
							}
						}
						blockIndicator.type = 1;
						setting_enter = false;
					}
					else if (setting_exit)
					{
						for (int k = 0; k < block_indicators.Count; k++)
						{
							if (block_indicators[k].type == 2)
							{
								blockIndicator2 = block_indicators[k];
							}
						}
						blockIndicator.type = 2;
						setting_exit = false;
					}
					else
					{
						// A normal click toggles between empty and ordinary block. Enter and exit
						// cells also become empty here, because they are non-zero.
						blockIndicator.type = (byte)((blockIndicator.type == 0) ? 3u : 0u);
					}
					create_block_obj(blockIndicator);
					if (blockIndicator2 != null)
					{
						blockIndicator2.type = 3;
						create_block_obj(blockIndicator2);
					}
					// Stops after the first cell hit, so overlapping colliders change only one
					// cell per click.
					break;
				}
			}
		}
	}

	protected override void AssetLoaded(string AssetName)
	{
		// Only the asset requested with Change BG replaces the background. Recording its name
		// makes pressing the button again a no-op.
		if (AssetName == display_bg_asset_name)
		{
			GameObject gameObject = BaseAsset.Instantiate_mainAsset(AssetName) as GameObject;
			if (gameObject != null)
			{
				UnityEngine.Object.Destroy(m_background);
				m_background = gameObject;
				m_background.transform.parent = base.transform;
				m_background.transform.localPosition = Vector3.zero;
				bg_asset_name = display_bg_asset_name;
			}
		}
	}

	private void OnGUI()
	{
		display_bg_asset_name = GUI.TextField(new Rect(150f, 10f, 200f, 30f), display_bg_asset_name);
		if (GUI.Button(new Rect(50f, 10f, 100f, 30f), "Change BG") && display_bg_asset_name != bg_asset_name)
		{
			AddAssetSub(display_bg_asset_name);
			StartLoadingSub();
		}
		if (GUI.Button(new Rect(50f, 50f, 100f, 30f), "Clear"))
		{
			clear_blocks();
		}
		bool flag = GUI.Toggle(new Rect(50f, 90f, 100f, 30f), setting_enter, "Set enter block");
		// Turning one mode on turns the other off, so at most one of enter or exit setting is
		// active.
		if (flag && !setting_enter)
		{
			setting_exit = false;
		}
		setting_enter = flag;
		flag = GUI.Toggle(new Rect(50f, 120f, 100f, 30f), setting_exit, "Set exit block");
		if (flag && !setting_exit)
		{
			setting_enter = false;
		}
		setting_exit = flag;
		// Parsed again every frame, so the field must always hold a valid uint.
		idlayout_ = uint.Parse(GUI.TextField(new Rect(280f, 50f, 100f, 30f), idlayout_.ToString()));
		if (GUI.Button(new Rect(180f, 50f, 100f, 30f), "Save"))
		{
			// Connections must be worked out before upload, since save_layout drops any cell whose
			// connect is 0.
			calc_connection();
			StartCoroutine(save_layout());
		}
		int num = 0;
		foreach (_ButtonMain item in btnRight)
		{
			BeginGroup(_rectRB(78f, 83 + num * 62, 75f, 75f));
			if (item.Button(_rect(8f, 7f, 59f, 59f)))
			{
				num++;
			}
			EndGroup();
		}
	}

	private BlockIndicator findBlockIndicator(int x, int y)
	{
		foreach (BlockIndicator block_indicator in block_indicators)
		{
			// Empty cells are skipped, so they never count as neighbours.
			if (block_indicator.type != 0 && block_indicator.x == x && block_indicator.y == y)
			{
				return block_indicator;
			}
		}
		return null;
	}

	private void calc_connection()
	{
		for (int i = 0; i < block_indicators.Count; i++)
		{
			if (block_indicators[i].type == 0)
			{
				continue;
			}
			block_indicators[i].connect = 0;
			// A block at (0,0) with blocks at (1,0) and (0,1) gets 2 | 8 = 10. A block with no
			// neighbours gets 0 and is left out when saving.
			if (findBlockIndicator(block_indicators[i].x - 1, block_indicators[i].y) != null)
			{
				block_indicators[i].connect |= 1;
			}
			if (findBlockIndicator(block_indicators[i].x + 1, block_indicators[i].y) != null)
			{
				block_indicators[i].connect |= 2;
			}
			if (findBlockIndicator(block_indicators[i].x, block_indicators[i].y - 1) != null)
			{
				block_indicators[i].connect |= 4;
			}
			if (findBlockIndicator(block_indicators[i].x, block_indicators[i].y + 1) != null)
			{
				block_indicators[i].connect |= 8;
			}
		}
	}

	private IEnumerator save_layout()
	{
		WWWForm form = new WWWForm();
		string url = string.Empty;
		ServerSetting.MakeFormURL(ref form, ref url);
		form.AddField("command", "debug_layout_save");
		form.AddField("idlayout", idlayout_.ToString());
		form.AddField("bg_asset", bg_asset_name);
		IList _block_list = new List<IDictionary<string, object>>();
		for (int j = 0; j < block_indicators.Count; j++)
		{
			// Only non-empty, connected cells are sent, each as x, y, type and connect.
			if (block_indicators[j].type == 0 || block_indicators[j].connect == 0)
			{
				continue;
			}
			IDictionary _block = new Dictionary<string, object>
			{
				{
					"x",
					block_indicators[j].x
				},
				{
					"y",
					block_indicators[j].y
				},
				{
					"type",
					block_indicators[j].type
				},
				{
					"connect",
					block_indicators[j].connect
				}
			};
			_block_list.Add(_block);
		}
		string json_data = Json.Serialize(_block_list);
		form.AddField("maze_blocks", json_data);
		WWW w = new WWW(url, form);
		yield return w;
		string _result = w.text;
		// The server reply must be exactly "ok" to count as success.
		if (_result != "ok")
		{
			Debug.LogError("Save Layout Error:" + _result);
		}
		else
		{
			Debug.Log("Save Layout Result:" + _result);
		}
	}

	public void SetLayoutId(ushort id)
	{
		idlayout_ = id;
		Database._maze_bg_asset maze_bg_asset = Global.getTemplate("maze_bg_asset", id) as Database._maze_bg_asset;
		if (maze_bg_asset != null)
		{
			bg_asset_name = maze_bg_asset.asset_name;
		}
		// Falls back to a default background when the template is missing or its asset name is
		// empty.
		if (bg_asset_name.Length == 0)
		{
			bg_asset_name = "campaign/chapter_shilian01";
		}
		block_indicators.Clear();
		// Builds 169 cells, and findBlock scans every layout template for each one.
		for (int i = -6; i < 7; i++)
		{
			for (int j = -6; j < 7; j++)
			{
				Database._maze_layout_template block = findBlock(i, j);
				// Cells with no template entry start empty.
				block_indicators.Add(new BlockIndicator(i, j, block?.type ?? 0));
			}
		}
	}

	public override void PrepareLoading(string id)
	{
		if (bg_asset_name.Length > 0)
		{
			AddAsset(bg_asset_name);
		}
		AddAsset("maze");
		AddAsset("ui_main");
	}

	protected override void Show()
	{
		base.Show();
		// The scene is built only on the first show, and each part is rebuilt only if it is
		// missing.
		if (!first_visible)
		{
			return;
		}
		btnRight.Clear();
		btnRight.Add(new _ButtonMain(_texReturn, string.Empty, 62f, _iconMask2, _return, null));
		if (m_maze_root == null)
		{
			m_maze_root = new GameObject("root");
			m_maze_root.transform.parent = base.transform;
			m_maze_root.transform.localPosition = Vector3.zero;
			create_all_blocks();
		}
		if (m_background == null)
		{
			m_background = BaseAsset.Instantiate_mainAsset(bg_asset_name) as GameObject;
			m_background.transform.parent = base.transform;
			m_background.transform.localPosition = Vector3.zero;
		}
		setting_enter = false;
		setting_exit = false;
		display_bg_asset_name = bg_asset_name;
	}

	private void clear_blocks()
	{
		for (int i = 0; i < block_indicators.Count; i++)
		{
			block_indicators[i].type = 0;
		}
		create_all_blocks();
	}

	private void create_all_blocks()
	{
		for (int i = 0; i < block_indicators.Count; i++)
		{
			create_block_obj(block_indicators[i]);
		}
	}

	private void create_block_obj(BlockIndicator block)
	{
		GameObject gameObject;
		if (block.type != 0)
		{
			Database._maze_block_asset maze_block_asset = Global.getTemplate("maze_block_asset", block.type) as Database._maze_block_asset;
			// Template paths include a "maze/" prefix, while Instantiate_named expects the name
			// inside the maze bundle.
			gameObject = BaseAsset.Instantiate_named("maze", maze_block_asset.asset_file.Replace("maze/", string.Empty));
		}
		else
		{
			gameObject = BaseAsset.Instantiate_named("maze", "block8");
		}
		gameObject.transform.parent = m_maze_root.transform;
		Vector3 blockPos = MazeUI.getBlockPos(block.x, block.y);
		// Empty cells use the block8 model set 0.14 lower than placed blocks.
		gameObject.transform.localPosition = new Vector3(blockPos.x, (block.type != 0) ? blockPos.y : (blockPos.y - 0.14f), blockPos.z);
		if ((bool)block.collider && (bool)block.collider.gameObject)
		{
			UnityEngine.Object.Destroy(block.collider.gameObject);
		}
		// The collider now sits on the new object, so later clicks and rebuilds find this object.
		block.makeCollider(gameObject);
	}

	private Database._maze_layout_template findBlock(int x, int y)
	{
		Hashtable templates = Global.getTemplates("maze_layout_template");
		foreach (DictionaryEntry item in templates)
		{
			Database._maze_layout_template maze_layout_template = item.Value as Database._maze_layout_template;
			if (maze_layout_template.idmaze_template == idlayout_ && maze_layout_template.x == x && maze_layout_template.y == y)
			{
				return maze_layout_template;
			}
		}
		return null;
	}

	public override void Destroy()
	{
		base.Destroy();
		UnityEngine.Object.Destroy(m_background);
		UnityEngine.Object.Destroy(m_maze_root);
		m_background = null;
		m_maze_root = null;
		block_indicators.Clear();
		// Resets the layout id so the next SetLayoutId starts from a clean state.
		idlayout_ = 0u;
	}

	private void _return()
	{
		RootMessenger oldMainUI = BaseAsset.lds.GetOldMainUI();
		BaseAsset.lds.SetOldUI(rmg);
		// Goes back to the level that opened this UI. With no earlier level, or when that level
		// was Login, it goes to Capital.
		if (oldMainUI == null || oldMainUI.LevelID == "Login")
		{
			GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("Capital", rmg);
		}
		else
		{
			GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel(oldMainUI.LevelID, rmg);
		}
	}
}
