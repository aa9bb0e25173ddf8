/*
 * Lets the player drag horizontally to scrub a named animation on this object, and places NPCs
 * along the child WaypointContainer lines without crowding them. Scrubbing keeps a normalized
 * position in [0,1] and applies the clip's pose at that point without letting the clip run.
 * start_percent_list holds, for each container line, the start percents already taken. OnEnable
 * clears it. AddNPC picks a line and a free percent at least 12/ConvoyUI.ConvoyLength from the
 * others, then attaches a ConvoyWalkBehaviour.
 */
using UnityEngine;
using System.Collections.Generic;

public class ConvoyPathControl : MonoBehaviour {
	private float current_anim_pos = 0f;
	private float start_x, start_scroll_anim_pos;
	private bool start_manual_scroll = false;
	public string anim_name;
	public float scroll_speed = 1f;
	
	void OnEnable() {
		if(this.animation != null) {
			this.animation.playAutomatically = false;
			this.animation.Stop();
			// Turning the state on, sampling, then turning it off applies the pose at
			// current_anim_pos once and leaves nothing playing.
			this.animation[anim_name].normalizedTime = current_anim_pos;
			this.animation[anim_name].enabled = true;
			this.animation.Sample();
			this.animation[anim_name].enabled = false;
		}
		else
			this.enabled = false;
		// Clearing the list means NPC slots are rebuilt from scratch after the object is enabled
		// again.
		start_percent_list = null;
	}
	
	private void ResetPercentList() {
		start_percent_list = null;
	}
	
	void Update() {
		// While any UI is visible, a drag in progress is cancelled, so clicks on the UI do not
		// scrub the path.
		if(__BaseUI.UICount_Visible > 0) {
			start_manual_scroll = false;
			return;
		}
		if(Input.GetMouseButtonDown(0)) {
			if(this.animation.isPlaying)
				this.animation.Stop();
			start_scroll_anim_pos = current_anim_pos;
			start_x = Input.mousePosition.x;
			start_manual_scroll = true;
		}
		else if(Input.GetMouseButtonUp(0)) {
			start_manual_scroll = false;
		}

		if(start_manual_scroll) {
			if(Input.GetMouseButton(0)) {
				// Dragging left raises the position and dragging right lowers it. For example,
				// starting at 0.2 and dragging left by half the screen width gives 0.2 + 0.5 =
				// 0.7, which is then clamped to [0,1].
				float nx = (start_x - Input.mousePosition.x)/Screen.width + start_scroll_anim_pos;
				if(nx > 1f)
					nx = 1f;
				if(nx < 0f)
					nx = 0f;
				
				// Each frame moves by deltaTime*scroll_speed*max(distance, 0.1), so far targets
				// are approached faster and near ones at a minimum rate. For example, with
				// distance 0.5, speed 1 and deltaTime 0.02, the step is 0.01.
				current_anim_pos = Mathf.MoveTowards(current_anim_pos, nx, Time.deltaTime*scroll_speed*Mathf.Clamp(Mathf.Abs(current_anim_pos - nx), 0.1f, float.PositiveInfinity));
				this.animation[anim_name].normalizedTime = current_anim_pos;
				
				this.animation[anim_name].enabled = true;
				this.animation.Sample();
				this.animation[anim_name].enabled = false;
			}
		}
	}

	private List<float>[] start_percent_list = null;
	public GameObject AddNPC(float percent, string asset_name, ref int line_index) {
		WaypointContainer[] container_list = this.GetComponentsInChildren<WaypointContainer>();
		if(container_list.Length == 0) return null;
		
		// The array is sized to the container count on first use, and each line's list stays null
		// until that line is needed.
		if(start_percent_list == null)
			start_percent_list = new List<float>[this.GetComponentsInChildren<WaypointContainer>().Length];
		
		// The chosen line comes back through line_index, and percent may be moved to a free slot
		// on that line.
		line_index = find_suitable_pos(ref percent);

		return AddNPC(line_index, percent, asset_name);
	}
	
	/// <summary>
	/// A random line is tried first and is kept if a free percent lies within per_width of the
	/// request. Otherwise the first other line whose list is still null is taken, with percent
	/// unchanged. Failing that, the line whose nearest free percent is closest wins, and percent is
	/// moved there. A percent of 1 or more becomes 0.998.
	/// </summary>
	private int find_suitable_pos(ref float percent) {
		if(percent >= 1f)
			percent = 0.998f;
		
		int r_index = Random.Range(0, start_percent_list.Length);
		
		if(start_percent_list[r_index] == null)
			start_percent_list[r_index] = new List<float>();
		
		// Minimum spacing between NPCs as a fraction of the path; for example, a ConvoyLength of
		// 120 gives 0.1.
		float per_width = 12f/ConvoyUI.ConvoyLength;
		float suitable_per = find_percent(percent, start_percent_list[r_index]);
		if(Mathf.Abs(suitable_per-percent) < per_width) {
			percent = suitable_per;
			return r_index;
		}
		
		for(int i=0;i<start_percent_list.Length;i++) {
			if(i == r_index)
				continue;
			
			if(start_percent_list[i] == null) {
				start_percent_list[i] = new List<float>();
				return i;
			}
		}
		
		int result_index = 0;
		float value = 9999f;
		float abs_value = 9999f;
		for(int i=0;i<start_percent_list.Length;i++) {
			suitable_per = find_percent(percent, start_percent_list[i]);
			if(Mathf.Abs(suitable_per-percent) < abs_value) {
				value = suitable_per - percent;
				abs_value = Mathf.Abs(value);
				result_index = i;
			}
		}
		
		percent = value + percent;
		return result_index;
	}
	
	/// <summary>
	/// Searches outward from p in steps of per_width, trying below before above, and returns the
	/// first candidate that is not within per_width of any taken percent. With per_width 0.1, taken
	/// {0.5} and p 0.52: 0.52 and 0.42 clash, while 0.62 is 0.12 away and is returned. A null list
	/// returns p, and 0 is returned once both sides leave [0,1].
	/// </summary>
	private float find_percent(float p, List<float> pos_list) {
		if(p >= 1f)
			p = 0.998f;
		
		if(pos_list == null) return p;
		float add_value = 0f;
		float per_width = 12f/ConvoyUI.ConvoyLength;
		
		while(p-add_value >= 0f || p+add_value <= 1f) {
			bool is_match = false;
			if(p-add_value >= 0f) {
				for(int i=0;i<pos_list.Count;i++) {
					if(Mathf.Abs((p-add_value)-pos_list[i]) < per_width) {
						is_match = true;
						break;
					}
				}
				
				if(is_match == false)
					return (p-add_value);
			}
			
			if(p+add_value <= 1f) {
				is_match = false;
				for(int i=0;i<pos_list.Count;i++) {
					if(Mathf.Abs((p+add_value)-pos_list[i]) < per_width) {
						is_match = true;
						break;
					}
				}
				
				if(is_match == false)
					return (p+add_value);
			}
			
			add_value += per_width;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Returns null without instantiating when there are no containers or the index is out of
	/// range.
	/// </summary>
	public GameObject AddNPC(int line_index, float percent, string asset_name) {
		WaypointContainer[] container_list = this.GetComponentsInChildren<WaypointContainer>();
		if(container_list.Length == 0) return null;
		
		if(line_index < 0 || line_index >= container_list.Length) return null;
		GameObject obj = BaseAsset.Instantiate_mainAsset(asset_name) as GameObject;
		
		AddNPC(line_index, percent, obj);
		
		return obj;
	}
	
	/// <summary>
	/// Parents obj under the chosen container and sets its walk speed to container.TotalLength /
	/// ConvoyUI.ConvoyLength.
	/// </summary>
	public void AddNPC(int line_index, float percent, GameObject obj) {
		WaypointContainer[] container_list = this.GetComponentsInChildren<WaypointContainer>();
		if(container_list.Length == 0) return;
		if(line_index < 0 || line_index >= container_list.Length) return;
		
		if(obj != null) {
			if(start_percent_list == null)
				start_percent_list = new List<float>[this.GetComponentsInChildren<WaypointContainer>().Length];
			if(start_percent_list[line_index] == null)
				start_percent_list[line_index] = new List<float>();
			// The assignment inside Add stores the adjusted percent and also feeds it to the walk
			// behaviour below.
			start_percent_list[line_index].Add(percent = find_percent(percent, start_percent_list[line_index]));
			
			if(obj.GetComponent<AnimationTest>() != null) {
				obj.GetComponent<AnimationTest>().enabled = false;
			}
			
			WaypointContainer container = container_list[line_index];
			
			obj.transform.parent = container.transform;
			
			ConvoyWalkBehaviour wbehave = obj.GetComponent<ConvoyWalkBehaviour>();
			if(wbehave == null) {
				wbehave = obj.AddComponent<ConvoyWalkBehaviour>();
				
				wbehave.start_percent = percent;
				wbehave.Speed = container.TotalLength / ConvoyUI.ConvoyLength;
			}
			else {
				// An existing behaviour is restarted so the new start_percent and Speed take
				// effect.
				wbehave.start_percent = percent;
				wbehave.Speed = container.TotalLength / ConvoyUI.ConvoyLength;
				wbehave.Restart();
			}
		}
	}
}
