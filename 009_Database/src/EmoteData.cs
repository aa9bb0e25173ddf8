using System;
using UnityEngine;

// Token: 0x020004A2 RID: 1186
[Serializable]
public class EmoteData
{
	// Token: 0x170007B0 RID: 1968
	// (get) Token: 0x060025C8 RID: 9672 RVA: 0x00107B84 File Offset: 0x00105D84
	public Vector2 size
	{
		get
		{
			// Missing or empty frames report a zero size; otherwise the first frame's size is
			// used.
			if (this.frames == null || this.frames.Length == 0)
			{
				return Vector2.zero;
			}
			return new Vector2((float)this.frames[0].width, (float)this.frames[0].height);
		}
	}

	// Token: 0x060025CB RID: 9675 RVA: 0x0000F163 File Offset: 0x0000D363
	public EmoteData()
	{
	}

	// Token: 0x04000E7B RID: 3707
	public int id;

	// Token: 0x04000E7C RID: 3708
	public Texture2D[] frames;

	// Token: 0x04000E7D RID: 3709
	public int fps = 10;
}
