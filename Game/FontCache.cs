/*
 * On the first OnGUI where __BaseUI has no Arial font, passes this component's Arial and number
 * fonts to __BaseUI.
 */
using UnityEngine;

public class FontCache : MonoBehaviour
{
	public Font NumFont;

	public Font ArialFont;

	public Font ChineseFont;

	private void Start()
	{
	}

	private void Update()
	{
	}

	private void OnGUI()
	{
		if (__BaseUI.ArialFont == null)
		{
			__BaseUI.ArialFont = this.ArialFont;
			__BaseUI.DmgFont = this.NumFont;
		}
	}
}
