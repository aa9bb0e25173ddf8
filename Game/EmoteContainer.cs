/*
 * Draws animated emotes on the IMGUI layer from a scene-assigned emotes array. Awake registers the
 * component as the static instance. InitCodeMap then maps each emote's text code from the
 * emote_code table to its array index, once, so it must run after Awake and after that table is
 * loaded. Draw and emoteSize look codes up in that map, and hasEmote tells a caller whether a
 * piece of text is an exact code.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EmoteContainer : MonoBehaviour
{
	public EmoteData[] emotes;

	public static EmoteContainer Instance
	{
		get
		{
			return EmoteContainer.instance;
		}
	}

	/// <summary>
	/// Returns without setting inited while no instance exists, so a later call can still build the
	/// map; when two emotes share a code, the later index wins.
	/// </summary>
	public static void InitCodeMap()
	{
		if (EmoteContainer.inited || EmoteContainer.instance == null)
		{
			return;
		}
		Hashtable templates = Global.getTemplates("emote_code");
		for (int i = 0; i < EmoteContainer.instance.emotes.Length; i++)
		{
			Database._emote_code emoteCode = Global.getTemplate("emote_code", (uint)EmoteContainer.instance.emotes[i].id) as Database._emote_code;
			if (emoteCode != null)
			{
				EmoteContainer.emote_code_map[emoteCode.codeChs] = i;
			}
		}
		EmoteContainer.inited = true;
	}

	private void Awake()
	{
		EmoteContainer.instance = this;
	}

	public void Draw(string name, Rect rc)
	{
		if (EmoteContainer.emote_code_map.ContainsKey(name))
		{
			this.DrawIndex(EmoteContainer.emote_code_map[name], rc);
		}
	}

	public void DrawIndex(int index, Rect rc)
	{
		if (index >= this.emotes.Length)
		{
			return;
		}
		Texture2D texture = null;
		if (this.emotes[index].frames.Length > 0)
		{
			// The frame comes from real time: at fps 10 with 3 frames, 0.25 s gives index 2, and
			// frames are read from the end, so frames[0] is shown.
			int frame = (int)(Time.realtimeSinceStartup * (float)this.emotes[index].fps) % this.emotes[index].frames.Length;
			texture = this.emotes[index].frames[this.emotes[index].frames.Length - 1 - frame];
		}
		if (texture != null)
		{
			this.style.normal.background = texture;
			GUI.Box(rc, string.Empty, this.style);
		}
	}

	/// <summary>
	/// Returns 0 for an exact code; otherwise -1 if any code is longer than name, since name may be
	/// the start of that code; otherwise -2.
	/// </summary>
	public int hasEmote(string name)
	{
		int result = -2;
		foreach (string text in EmoteContainer.emote_code_map.Keys)
		{
			if (text.Length > name.Length)
			{
				result = -1;
			}
			else if (text == name)
			{
				return 0;
			}
		}
		return result;
	}

	public Vector2 emoteSize(string name)
	{
		if (!EmoteContainer.emote_code_map.ContainsKey(name))
		{
			return Vector2.zero;
		}
		return this.emotes[EmoteContainer.emote_code_map[name]].size;
	}

	public EmoteContainer()
	{
	}

	private GUIStyle style = new GUIStyle();

	private static EmoteContainer instance = null;

	private static bool inited = false;

	private static Dictionary<string, int> emote_code_map = new Dictionary<string, int>();
}
