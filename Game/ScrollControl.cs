/*
 * Animates vertical scroll positions for any number of scroll regions, each kept in a shared
 * static list and addressed by its index. A caller registers once to get an index, then sets
 * limits and asks for relative or absolute targets by that index. Each frame, Update moves every
 * entry toward its target at a capped speed, and an entry stops animating when it arrives.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ScrollControl : MonoBehaviour
{
	public class ScrollInfo     //一个滚动条
	{
		public int targetpos;
		public int maxspd;
		public Vector2 scrollpos;
		public bool scroll_anim;
		public int top;
		public int bottom;
		public bool touch_moving;		//触摸移动时避免自动回弹
		private float timer;
		private float curspd;
		
		public ScrollInfo() {
			targetpos = 0;
			maxspd = 100;
			
			scrollpos = new Vector2(0.0f, 0.0f);
			scroll_anim = false;
			touch_moving = false;
			timer = 0;
		}
		
		/// <summary>
		/// Runs one frame of animation, with timer in seconds; for example, maxspd 100 and timer
		/// 0.02 move the position at most 2 units.
		/// </summary>
		public void doupdate(float timer) {
			if (!scroll_anim)	return;
			
			float delta = targetpos - scrollpos.y;
			float cominspd = delta / 0.1f * timer;
			float maxinspd = Mathf.Abs(delta) * 5f * timer;
			// Position moves toward the target by at most maxspd per second.
			scrollpos.y = Mathf.MoveTowards(scrollpos.y, targetpos, maxspd * timer);

			// The sign of the gap picks the arrival test; a zero gap gives cominspd 0, so this
			// branch ends the animation at once.
			if (cominspd >= 0 && scrollpos.y >= targetpos) {
				scrollpos.y = targetpos;
				scroll_anim = false;
				touch_moving = true;
				curspd = 0;
			}
			else if (cominspd < 0 && scrollpos.y <= targetpos) {
				scrollpos.y = targetpos;
				scroll_anim = false;
				touch_moving = true;
				curspd = 0;
			}
		}

		public void SetStartPos(Vector2 start_pos) {
			scrollpos = start_pos;
			// The target is set to the start position so that doupdate does not move it away.
			targetpos = (int)start_pos.y;
		}
	}
	
	public static List<ScrollInfo> infos = new List<ScrollInfo>();
	
	private void Start() {
	}
	
	private void Update() {
		foreach (ScrollInfo info in infos) {
			info.doupdate(Time.deltaTime);
		}		
	}
	
	public static int RegisterInfo() {	//注册成功返回下标
		ScrollInfo info = new ScrollInfo();
		infos.Add(info);
		// IndexOf matches the new object by reference, so it returns the last slot, Count-1.
		return infos.IndexOf(info);
	}

	public static void SetLimit(int index, int top, int bottom, int maxspd) {
		infos[index].top = top;
		infos[index].bottom = bottom;
		infos[index].maxspd = maxspd;
	}
	
	public static void doscroll(int index, int pos, int maxspd, int top, int bottom) {
		if (index >= 0 && index < infos.Count) {
			infos[index].scroll_anim = true;
			infos[index].maxspd = maxspd;
			infos[index].top = top;
			infos[index].bottom = bottom;
			// The target is relative to the current position and then clamped: y 40, pos 100 and
			// bottom 120 give 140, which becomes 120.
			infos[index].targetpos = pos + (int)infos[index].scrollpos.y;
			if (infos[index].targetpos > bottom) {
				infos[index].targetpos = bottom;
			}
			else if (infos[index].targetpos < top) {
				infos[index].targetpos = top;
			}
		}
	}
	
	public static void doscroll(int index, int pos) {
		if (index >= 0 && index < infos.Count) {
			infos[index].scroll_anim = true;
			// Adds to the previous target without clamping, so calls made during an animation add
			// up: a target of 50 plus 30 gives 80.
			infos[index].targetpos += pos;
			infos[index].maxspd = 1000;
		}
	}


	public static void doscrollto(int index, int pos) {
		if (index >= 0 && index < infos.Count) {
			infos[index].scroll_anim = true;
			// Absolute target, not clamped to top or bottom; maxspd is left unchanged.
			infos[index].targetpos = pos;
		}
	}
}
