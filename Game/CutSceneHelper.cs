/*
 * Draws a debug list of the sibling CutSceneManager's scenes as "name => next" buttons. Clicking
 * one plays that index through the manager and then calls the callback set by setOnPlayScene, if
 * there is one. Scenes with a non-empty next_scene also get a PlayEnd button. If the manager is
 * absent, only a message box is drawn.
 */
using UnityEngine;

public class CutSceneHelper : MonoBehaviour {
	public delegate void delegate_OnPlayScene(int idx);
	private delegate_OnPlayScene OnPlayScene;
	private Vector2 scroll_pos = Vector2.zero;
	
	private int cut_scene_index = -1;
	
	public void setOnPlayScene(delegate_OnPlayScene onPlayScene) {
		this.OnPlayScene = onPlayScene;
	}
	
	// Use this for initialization
	void Start () {
	}
	
	void OnGUI() {

		if(this.GetComponent<CutSceneManager>() == null) {
			GUI.Box(new Rect(50,150,100,200), "没有发现CutSceneManager组件");
			return;
		}

		string[] scene_names = new string[this.GetComponent<CutSceneManager>().SceneList.Length];
		for(int i=0;i<scene_names.Length;i++) {
			scene_names[i] = this.GetComponent<CutSceneManager>().SceneList[i].scene_name + " => " + this.GetComponent<CutSceneManager>().SceneList[i].next_scene;
		}
		
		
		
		// The panel is as wide as the widest button label, with a minimum of 10, plus 100 pixels.
		float maxWidth = 10;
		
		for(int i=0;i<scene_names.Length;i++) {
			Vector2 scene_name_size = GUI.skin.button.CalcSize(new GUIContent(scene_names[i]));
			if(maxWidth < scene_name_size.x) {
				maxWidth = scene_name_size.x;
			}
		}
		
		// The empty box is drawn at the same rect as the layout area and serves as its background.
		GUI.Box(new Rect(50,150,maxWidth+100,200), string.Empty);
		
		GUILayout.BeginArea(new Rect(50, 150, maxWidth+100, 200));
		
		GUILayout.BeginVertical();
		
		scroll_pos = GUILayout.BeginScrollView(scroll_pos);
		
		GUILayout.BeginVertical();
		
		for(int i=0;i<scene_names.Length;i++) {
			GUILayout.BeginHorizontal();
			if(GUILayout.Button(scene_names[i])) {
				this.GetComponent<CutSceneManager>().Play(i);
				if(OnPlayScene != null)
					OnPlayScene(i);
			}
			
			if(this.GetComponent<CutSceneManager>().SceneList[i].next_scene.Length > 0 && GUILayout.Button("PlayEnd")) {
				this.GetComponent<CutSceneManager>().PlayEnd(i);
			}
			
			GUILayout.EndHorizontal();
		}

		GUILayout.EndVertical();
		
		GUILayout.EndScrollView();
		
		GUILayout.EndVertical();

		GUILayout.EndArea();
	}
}
