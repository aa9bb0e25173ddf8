/*
 * Draws a background texture centred on screen with five invisible 60x60 buttons, and uses a
 * private orthographic camera to draw effect objects on top of that GUI. Start creates the camera
 * disabled, limits it to layer 13, moves each effect under it and deactivates the fly-effect
 * sources. Update sends Emit or Stop to effects depending on whether the pointer ray hits their
 * collider, and moves each spawned flyer toward its target along a sideways wave. A click in OnGUI
 * spawns one to five flyers aimed at random targets. On Repaint, OnGUI fits the camera to the
 * background, places the effects and renders the camera by hand.
 */
using UnityEngine;
using System.Collections.Generic;

public class OverGUIEffectTest : MonoBehaviour {
	/// <summary>
	/// The camera's culling mask shows only this layer, so effects and spawned copies are put on it
	/// before they can be drawn.
	/// </summary>
	const int over_UI_effect_layer = 13;

	GUIStyle blank = new GUIStyle();
	Camera camGUI;

	public Texture2D tex_bg;
	public OverGUIEffectPosition[] effects;
	/// <summary>
	/// Each entry is the top-left corner of a button, in coordinates relative to the background.
	/// OnGUI reads indices 0 to 4 without a length check.
	/// </summary>
	public Vector2[] btn_position = {
		new Vector2(130,390),
		new Vector2(250,390),
		new Vector2(370,390),
		new Vector2(490,390),
		new Vector2(610,390)
	};

	/// <summary>
	/// Flyer targets, in background coordinates. Random.Range(0,8) picks from the first eight
	/// entries.
	/// </summary>
	public Vector2[] effect_target_pos = {
		new Vector2(192,94),
		new Vector2(105,130),
		new Vector2(69,216),
		new Vector2(106,300),
		new Vector2(192,340),
		new Vector2(278,300),
		new Vector2(313,216),
		new Vector2(280,130),
	};
	public GameObject[] fly_effect_obj = new GameObject[5]{null,null,null,null,null};
	public GameObject[] fly_effect_big_obj = new GameObject[5]{null,null,null,null,null};

	/// <summary>
	/// Used as a speed in world units per second by MoveTowards, not as a duration.
	/// </summary>
	public float smoothTime = 0.5f;

	private List<FlyingObj> flying_obj = new List<FlyingObj>();

	private class FlyingObj{
		public GameObject obj;
		public Vector3 target_pos;
		public Vector3 path_pos;
		public Vector3 velocity;
		public float create_time = 0;
		public float rnd_dir = 0;
		public Vector3 offset_dir = new Vector3(0,0,0);
		public float whole_dist = 0;
	}

	void Start(){
		GameObject new_cam = new GameObject("GUICamera");
		new_cam.transform.parent = this.gameObject.transform;
		camGUI = new_cam.AddComponent<Camera>();
		camGUI.enabled = false;
		camGUI.orthographic = true;
		camGUI.orthographicSize = 10f;
		camGUI.cullingMask = 1 << over_UI_effect_layer;
		camGUI.clearFlags = CameraClearFlags.Depth;

		for(int i=0;i<effects.Length;i++){
			if(effects[i].obj != null){
				BaseAsset.SetLayerRecursively(effects[i].obj,over_UI_effect_layer);
				effects[i].obj.transform.parent = new_cam.transform;
			}
		}
		for(int i = 0; i< fly_effect_obj.Length; i++){
			if(fly_effect_obj[i] != null){
				fly_effect_obj[i].SetActiveRecursively(false);
			}
		}
		for(int i = 0; i< fly_effect_big_obj.Length; i++){
			if(fly_effect_big_obj[i] != null){
				fly_effect_big_obj[i].SetActiveRecursively(false);
			}
		}
	}

	void Update(){
		for(int i=0;i<effects.Length;i++){
			if(effects[i].obj != null && effects[i].obj.collider != null){

				RaycastHit hit;
				if(effects[i].obj.collider.Raycast(camGUI.ScreenPointToRay(Input.mousePosition), out hit, Mathf.Infinity)){
					effects[i].obj.SendMessage("Emit",SendMessageOptions.DontRequireReceiver);
				}	else {
					effects[i].obj.SendMessage("Stop",SendMessageOptions.DontRequireReceiver);
				}
			}
		}

		for(int i= 0;i<flying_obj.Count;i++){
			// The straight-line point advances at smoothTime units per second, so it is
			// independent of frame rate.
			flying_obj[i].path_pos = Vector3.MoveTowards(flying_obj[i].path_pos , flying_obj[i].target_pos, Time.deltaTime * smoothTime);

			// The sine argument runs from 2π at the start to 0 at the target, which makes one full
			// wave. The offset is zero at both ends and peaks at ±|rnd_dir| at the quarter and
			// three-quarter points.
			flying_obj[i].obj.transform.position 
				= flying_obj[i].path_pos 
					+ flying_obj[i].offset_dir 
						* Mathf.Sin(((flying_obj[i].target_pos - flying_obj[i].path_pos).magnitude / flying_obj[i].whole_dist) * Mathf.PI * 2)
						* flying_obj[i].rnd_dir;

			if((flying_obj[i].obj.transform.position - flying_obj[i].target_pos).magnitude < 0.1f){
				// The flyer leaves the list at once and stops moving, but its object stays at the
				// final spot for two more seconds.
				GameObject.Destroy(flying_obj[i].obj,2.0f);
				flying_obj.RemoveAt(i);
				// Steps back so the element that shifted into slot i is not skipped.
				i--;
			}
		}
	}

	void OnGUI(){
		if(tex_bg == null){
			GUI.Box(new Rect(100, 100, 100, 100),"Need background texture");
			return;
		}
		float w = tex_bg.width;
		float h = tex_bg.height;
		// Integer division centres the texture; for example, a screen 1024 wide and a texture 800
		// wide give x = 112.
		Rect place_bg = new Rect((Screen.width - tex_bg.width) /2, (Screen.height - tex_bg.height) /2, tex_bg.width, tex_bg.height);
		GUI.BeginGroup(place_bg);
		GUI.Box(new Rect(0,0,tex_bg.width,tex_bg.height), tex_bg, blank);
		for(int i=0;i<5;i++){
			if(GUI.Button(new Rect(btn_position[i].x, btn_position[i].y,60,60),string.Empty,blank)){//click
				// Adding 30 aims at the button centre. The point is converted from group to screen
				// GUI coordinates, and the next line flips y to bottom-left origin for the camera.
				Vector2 click_pos = GUIUtility.GUIToScreenPoint(new Vector2(btn_position[i].x+30, btn_position[i].y+30));
				click_pos.y = Screen.height - click_pos.y;
				// Depth 10 places the point in front of the camera; with an orthographic camera it
				// does not change x or y.
				Vector3 click_wpos = camGUI.ScreenToWorldPoint(new Vector3(click_pos.x, click_pos.y,10f));

				// The integer maximum is exclusive, so this gives 1 to 5 copies.
				int rnd = UnityEngine.Random.Range(1,6);
				for(int k=0;k<rnd;k++){
					if(i < fly_effect_obj.Length && i< fly_effect_big_obj.Length){
						GameObject flying_source = UnityEngine.Random.Range(0,2) > 0 ? fly_effect_big_obj[i] : fly_effect_obj[i];
						if(flying_source != null){
							FlyingObj new_flying = new FlyingObj();

							new_flying.obj = GameObject.Instantiate(flying_source,click_wpos,Quaternion.identity) as GameObject;
							// Sources were deactivated in Start, so each copy must be reactivated.
							new_flying.obj.SetActiveRecursively(true);
							BaseAsset.SetLayerRecursively(new_flying.obj,over_UI_effect_layer);

							Vector2 target_pos = GUIUtility.GUIToScreenPoint(effect_target_pos[UnityEngine.Random.Range(0,8)]);
							target_pos.y = Screen.height - target_pos.y;
							new_flying.target_pos = camGUI.ScreenToWorldPoint(new Vector3(target_pos.x, target_pos.y, 10f));
							new_flying.path_pos = click_wpos;
							new_flying.velocity = Vector3.zero;
							new_flying.create_time = Time.time;
							// Wave amplitude is 1 to 3 units, with a random sign choosing the
							// side.
							new_flying.rnd_dir = UnityEngine.Random.Range(1f,3f) * (UnityEngine.Random.Range(0,2) > 0 ? 1 : -1);
							Vector3 temp_dir = new_flying.target_pos - click_wpos;
							// Rotates the flight direction 90 degrees in the XY plane to get the
							// sideways axis.
							new_flying.offset_dir = new Vector3(temp_dir.y,-temp_dir.x,0).normalized;
							new_flying.whole_dist = (new_flying.target_pos - new_flying.path_pos).magnitude;
							flying_obj.Add(new_flying);
						}
					}
				}

			}
		}


		// OnGUI also runs for layout and input events, so rendering is limited to one pass per
		// repaint.
		if(Event.current.type.Equals(EventType.Repaint)){
			if(camGUI != null && camGUI.transform.childCount > 0) {
				// Converts the top-left-origin GUI rect into the bottom-left-origin pixelRect. For
				// example, screen height 768, y 84 and height 600 give 84.
				Rect pixel_rect = new Rect(place_bg.x,Screen.height - place_bg.y - place_bg.height, 
				                           place_bg.width,place_bg.height);
				camGUI.pixelRect = pixel_rect;

				for(int i = 0; i < effects.Length; i++){
					if(effects[i].obj != null){
						Vector2 target_pos = GUIUtility.GUIToScreenPoint(effects[i].pos);
						target_pos.y = Screen.height - target_pos.y;

						effects[i].obj.transform.position = camGUI.ScreenToWorldPoint(new Vector3(target_pos.x, target_pos.y, 10f));
					}
				}

				// Rendering here draws the effects over the GUI already drawn this frame.
				camGUI.Render();
			}
		}
		GUI.EndGroup();
	}
}
