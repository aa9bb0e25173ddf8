/*
 * Animates one number popup: frames are spread evenly over anim_length, the last frame is held for
 * stay_length, then alpha fades linearly over fadeout_length. update recomputes the frame and
 * alpha from the time since construction, draw renders them through the GUI, and finished becomes
 * true after the sum of the three lengths, when the owner drops it.
 */
using UnityEngine;

public class NumEffectData
{
	float start_time;
	Vector2 position;
	Texture2D[] anim_frames;
	float anim_length;
	float stay_length;
	float fadeout_length;
	int current_frame;
	float current_alpha = 1.0f;
	Vector2 frame_size = Vector2.zero;

	public NumEffectData(Vector2 pos, Texture2D[] frames, float len0, float len1, float len2)
	{
		start_time = Time.time;
		position.x = pos.x;
		position.y = pos.y;
		anim_frames = frames;
		anim_length = len0;
		stay_length = len1;
		fadeout_length = len2;

		// The frame size comes from the first frame and stays zero if there is none.
		if (anim_frames != null && anim_frames.Length > 0 && anim_frames[0] != null) {
			frame_size.x = anim_frames[0].width;
			frame_size.y = anim_frames[0].height;
		}
	}

	public float width { get { return frame_size.x; }}
	public float height { get { return frame_size.y; }}

	float get_alpha(float current)
	{
		if (current < (anim_length + stay_length)) {
			return 1.0f;
		}
		// Example with lengths 0.1, 0.5 and 0.2: at 0.7 s alpha is 1 - (0.7 - 0.6) / 0.2 = 0.5.
		if (fadeout_length > 0 && current < (anim_length + stay_length + fadeout_length)) {
			return 1.0f - (current - anim_length - stay_length) / fadeout_length;
		}
		return 0;
	}

	int get_frame_index(float current)
	{
		// -1 means there is nothing to draw; draw checks for it.
		if (anim_frames == null || anim_frames.Length == 0) {
			return -1;
		}
		if (anim_length > 0 && current < anim_length) {
			// Example with 5 frames over 0.1 s: at 0.05 s the index is (0.5 * 5) = 2; once
			// anim_length has passed, or if it is 0, the last frame is shown.
			return (int)((current / anim_length) * anim_frames.Length);
		}
		return anim_frames.Length - 1;
	}

	public void update()
	{
		float current = Time.time - start_time;
		current_alpha = get_alpha(current);
		current_frame = get_frame_index(current);
	}

	public void draw()
	{
		if (finished) return;

		if (current_frame >= 0) {
			// GUI.color is tinted for this box and set back to white so later GUI drawing is not
			// faded.
			GUI.color = new Color(1.0f, 1.0f, 1.0f, current_alpha);
			__BaseUI.Box(__BaseUI._rect(position.x, position.y, frame_size.x, frame_size.y), anim_frames[current_frame]);
			GUI.color = Color.white;
		}
	}

	public bool finished
	{
		get {
			return (Time.time - start_time > anim_length + stay_length + fadeout_length);
		}
	}

}
