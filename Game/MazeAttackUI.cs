/*
 * Plays an attack demo inside a sub-window. MyLoading queues the maze scene, the UI atlas and a
 * character model. Show builds the demo scene, puts the character under its "mainchar" node and
 * hands it to the demo sequence. Update schedules closing 2 seconds after the demo reports it is
 * finished, and Web_OnGUI renders the demo camera into the window and closes the sub-UI once that
 * time passes.
 */
using UnityEngine;

public class MazeAttackUI : BaseUI
{
	private bool is_running;

	private string main_char_asset_name;

	private MazeAttackDemoBehaviour demo_behaviour;

	private bool wait_to_close;

	/// <summary>
	/// Infinity means no close is scheduled until the demo finishes.
	/// </summary>
	private float close_time = float.PositiveInfinity;

	private Texture2D bg_tex;

	private Camera camGUI;

	public bool Running
	{
		get
		{
			return is_running;
		}
	}

	public override void Start()
	{
		base.Start();
	}

	public void MyLoading(string char_model_name)
	{
		is_running = true;
		BaseAsset.lds.Visible_sub();
		AddAsset("maze");
		AddAsset("ui_maze");
		AddAsset(main_char_asset_name = char_model_name);
		CollectingStart(false);
		StartLoading();
	}

	private void Update()
	{
		// Runs once per show, because wait_to_close is cleared as soon as the close time is set.
		if (wait_to_close && demo_behaviour != null && demo_behaviour.AllFinished)
		{
			close_time = Time.time + 2f;
			wait_to_close = false;
		}
	}

	protected override void Show()
	{
		base.Show();
		AssetBundle asset = BaseAsset.was.GetAsset("ui_maze");
		bg_tex = asset.Load("ui_shilian_bar10") as Texture2D;
		GameObject gameObject = BaseAsset.Instantiate_named("maze", "attack_demo");
		if (gameObject != null)
		{
			gameObject.transform.parent = base.transform;
			camGUI = gameObject.GetComponentInChildren<Camera>();
			if (camGUI != null)
			{
				// Disabled so the camera renders only through the manual Render call in Web_OnGUI.
				camGUI.enabled = false;
			}
			demo_behaviour = gameObject.GetComponentInChildren<MazeAttackDemoBehaviour>();
			if (demo_behaviour != null)
			{
				GameObject gameObject2 = BaseAsset.Instantiate_mainAsset(main_char_asset_name) as GameObject;
				if (gameObject2 != null)
				{
					BaseAsset.SetLayerRecursively(gameObject2, 8);
					gameObject2.transform.parent = gameObject.transform.Find("mainchar").transform;
					gameObject2.transform.localPosition = Vector3.zero;
					gameObject2.transform.localRotation = Quaternion.identity;
					// Sequence step 1 targets the instantiated character, so seq_list must have at
					// least two entries.
					demo_behaviour.seq_list[1].target = gameObject2;
				}
			}
		}
		close_time = float.PositiveInfinity;
		wait_to_close = true;
		BaseAsset.lds.Hide();
		Visible();
	}

	public override void Hide()
	{
		// Destroys the demo camera's object, which is the camera that Show attached under this UI.
		if (camGUI != null)
		{
			UnityEngine.Object.Destroy(camGUI.gameObject);
		}
		base.Hide();
		is_running = false;
	}

	protected override void Web_OnGUI()
	{
		BeginGroup(_rectC(200.5f, 115f, 401f, 210f));
		if (Event.current.type == EventType.Repaint && camGUI != null)
		{
			Vector2 vector = GUIUtility.GUIToScreenPoint(new Vector2(31f, 51f));
			Rect rect = _rect(vector.x, vector.y, 340f, 136f);
			// Flips y because GUI coordinates start at the top while camera pixel rects start at
			// the bottom. With Screen.height 600, rect.y 100 and height 136, the pixel y is 600 -
			// 100 - 136 = 364.
			Rect pixelRect = new Rect(rect.x, (float)Screen.height - rect.y - rect.height, rect.width, rect.height);
			camGUI.pixelRect = pixelRect;
			camGUI.Render();
		}
		Box(_rect(0f, 0f, 401f, 210f), bg_tex);
		if (Time.time > close_time)
		{
			MainUI.SetSubUI(null);
		}
		EndGroup();
	}
}
