/*
 * Serializable emote entry: id links to an emote_code row, frames play at fps, and size is the
 * first frame's pixel size, or zero when there are no frames.
 */
using System;
using UnityEngine;

[Serializable]
public class EmoteData
{
	public Vector2 size
	{
		get
		{
			if (this.frames == null || this.frames.Length == 0)
			{
				return Vector2.zero;
			}
			return new Vector2((float)this.frames[0].width, (float)this.frames[0].height);
		}
	}

	public EmoteData()
	{
	}

	public int id;

	public Texture2D[] frames;

	public int fps = 10;
}
