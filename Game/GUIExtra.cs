/*
 * Draws outlined text by drawing the label in lineColor at every offset up to lineThickness around
 * rc, then once in the style's own colour on top.
 */
using UnityEngine;
using System.Timers;

public static class GUIExtra
{
	public static void OutlinedLabel(Rect rc, string str, int lineThickness, Color lineColor, GUIStyle style)
	{
		Rect backupRc = rc;

		// The caller's style is tinted in place and restored before the final draw.
		Color backupColor = style.normal.textColor;
		style.normal.textColor = lineColor;
		for (int y = -lineThickness; y <= lineThickness; ++y)
		{
			for (int x = -lineThickness; x <= lineThickness; ++x)
			{
				if (x == 0 && y == 0)
				{
					continue;
				}
				rc.x = backupRc.x + x;
				rc.y = backupRc.y + y;
				GUI.Label(rc, str, style);
			}
		}
		style.normal.textColor = backupColor;
		GUI.Label(backupRc, str, style);
	}
}
