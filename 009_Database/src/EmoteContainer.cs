using System.Collections;
using System.Collections.Generic;
using UnityEngine;

// Token: 0x020004A3 RID: 1187
public class EmoteContainer : MonoBehaviour
{
	// Token: 0x04000E7E RID: 3710
	public EmoteData[] emotes;

	// Token: 0x170007B1 RID: 1969
	// (get) Token: 0x060025CC RID: 9676 RVA: 0x000FC540 File Offset: 0x000FA740
	public static EmoteContainer Instance
	{
		get
		{
			return EmoteContainer.instance;
		}
	}

	// Token: 0x060025CD RID: 9677 RVA: 0x00107BD8 File Offset: 0x00105DD8
	public static void InitCodeMap()
	{
		// If this runs before Awake has set instance, inited stays false, so a later call can
		// still build the map.
		if (EmoteContainer.inited || EmoteContainer.instance == null)
		{
			return;
		}
		Hashtable templates = Global.getTemplates("emote_code");
		// Maps each emote's code to its index in emotes. Emotes without a row are skipped; for a
		// repeated code, the higher index wins.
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

	// Token: 0x060025CE RID: 9678 RVA: 0x0000F179 File Offset: 0x0000D379
	private void Awake()
	{
		EmoteContainer.instance = this;
	}

	// Token: 0x060025CF RID: 9679 RVA: 0x00107C50 File Offset: 0x00105E50
	public void Draw(string name, Rect rc)
	{
		// Unknown names draw nothing.
		if (EmoteContainer.emote_code_map.ContainsKey(name))
		{
			this.DrawIndex(EmoteContainer.emote_code_map[name], rc);
		}
	}

	// Token: 0x060025D0 RID: 9680 RVA: 0x00107C7C File Offset: 0x00105E7C
	public void DrawIndex(int index, Rect rc)
	{
		// Out-of-range indices draw nothing; emotes with no frames draw nothing.
		if (index >= this.emotes.Length)
		{
			return;
		}
		Texture2D texture = null;
		if (this.emotes[index].frames.Length > 0)
		{
			// Frames advance with real time and play from the last frame back. With 3 frames at 10
			// fps, t = 0.25 s gives frame 2, which draws frames[0].
			int frame = (int)(Time.realtimeSinceStartup * (float)this.emotes[index].fps) % this.emotes[index].frames.Length;
			texture = this.emotes[index].frames[this.emotes[index].frames.Length - 1 - frame];
		}
		if (texture != null)
		{
			this.style.normal.background = texture;
			GUI.Box(rc, string.Empty, this.style);
		}
	}

	// Token: 0x060025D1 RID: 9681 RVA: 0x00107D38 File Offset: 0x00105F38
	public int hasEmote(string name)
	{
		// 0 on an exact match. -1 means some code is longer than name (no prefix check is made),
		// and -2 means neither.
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

	// Token: 0x060025D2 RID: 9682 RVA: 0x0000F181 File Offset: 0x0000D381
	public Vector2 emoteSize(string name)
	{
		// Unknown names report a zero size.
		if (!EmoteContainer.emote_code_map.ContainsKey(name))
		{
			return Vector2.zero;
		}
		return this.emotes[EmoteContainer.emote_code_map[name]].size;
	}

	// Token: 0x060025D3 RID: 9683 RVA: 0x0000F078 File Offset: 0x0000D278
	public EmoteContainer()
	{
	}

	// Token: 0x04000E7F RID: 3711
	private GUIStyle style = new GUIStyle();

	// Token: 0x04000E80 RID: 3712
	private static EmoteContainer instance = null;

	// Token: 0x04000E81 RID: 3713
	private static bool inited = false;

	// Token: 0x04000E82 RID: 3714
	private static Dictionary<string, int> emote_code_map = new Dictionary<string, int>();
}
