/*
 * Plays sprite-sheet animations by moving the main texture's UV offset and scale on each
 * configured material every frame. At startup the component calls Init and then Start on every
 * setting, and it calls Update each frame while StartPlaying is true. Each frame index comes from
 * the time since that setting's own start.
 */
using UnityEngine;
using System;

[System.Serializable]
public class AnimateUVSetting
{
	public Material material;
	public int XTile = 1;
	public int YTile = 1;
	public int FrameCount;
	public int FPS = 60;
	public bool Loop = true;

	private float m_StartTime;
	private Vector2 m_Scale;
	private Vector2 m_Offset;

	public void Init(bool flip_v)
	{
		// The Y scale is -1/YTile, or +1/YTile when flipped. With XTile=4 and YTile=2 unflipped,
		// the scale is (0.25, -0.5), and frame 5 gives x=1, y=1 and an offset of (0.25, 1.5).
		m_Scale = new Vector2(1.0f / XTile, -1.0f / YTile * (flip_v ? -1 : 1));
		m_Offset = new Vector2(0, 0);
		if (FrameCount <= 0)
		{
			FrameCount = XTile * YTile;
		}
	}

	public void Start(bool random)
	{
		m_StartTime = Time.time;

		if (random)
		{
			// Back-dating the start by a random whole number of frames puts several objects out of
			// step with each other.
			m_StartTime -= UnityEngine.Random.Range(0, FrameCount) / (float)FPS;
		}
	}

	public void Update()
	{
		if (material != null)
		{
			int cur_frame = (int)((Time.time - m_StartTime) * FPS);
			if (Loop)
			{
				cur_frame %= FrameCount;
			}
			else
			{
				cur_frame =(cur_frame >= FrameCount) ? FrameCount - 1 : cur_frame;
			}

			int x = cur_frame % XTile;
			int y = cur_frame / XTile;
			m_Offset.x = x * m_Scale.x;
			m_Offset.y = 1.0f - y * m_Scale.y;

			material.SetTextureOffset("_MainTex", m_Offset);
			material.SetTextureScale("_MainTex", m_Scale);
		}
	}

}

public class AnimateMultiTextureUV : MonoBehaviour
{
	public bool Random_Start = false;
	public bool Flip_v = false;
	public AnimateUVSetting[] AnimateUV;
	public bool StartPlaying = true;

	void Start()
	{
		foreach (AnimateUVSetting setting in AnimateUV)
		{
			if (setting != null)
			{
				setting.Init(Flip_v);
				if (StartPlaying)
				{
					setting.Start(Random_Start);
				}
			}
		}
	}

	void Update()
	{
		if (!StartPlaying)
		{
			return;
		}

		foreach (AnimateUVSetting setting in AnimateUV)
		{
			if (setting != null)
			{
				setting.Update();
			}
		}
	}

	private void TextureAnimationStart()
	{
		StartPlaying = true;

		foreach (AnimateUVSetting setting in AnimateUV)
		{
			if (setting != null)
			{
				setting.Start(Random_Start);
			}
		}
	}

}
