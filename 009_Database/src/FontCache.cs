using UnityEngine;

// Token: 0x020002F7 RID: 759
public class FontCache : MonoBehaviour
{
	// Token: 0x04000AF9 RID: 2809
	public Font NumFont;

	// Token: 0x04000AFA RID: 2810
	public Font ArialFont;

	// Token: 0x04000AFB RID: 2811
	public Font ChineseFont;

	// Token: 0x06001A31 RID: 6705 RVA: 0x000BE91C File Offset: 0x000BCB1C
	private void Start()
	{
	}

	// Token: 0x06001A32 RID: 6706 RVA: 0x000BE920 File Offset: 0x000BCB20
	private void Update()
	{
	}

	// Token: 0x06001A33 RID: 6707 RVA: 0x000BE924 File Offset: 0x000BCB24
	private void OnGUI()
	{
		// Runs on every GUI pass but only assigns while __BaseUI has no Arial font. If ArialFont
		// here is null, it assigns again each pass.
		if (__BaseUI.ArialFont == null)
		{
			__BaseUI.ArialFont = this.ArialFont;
			__BaseUI.DmgFont = this.NumFont;
		}
	}
}
