/*
 * Draws strings with a bitmap font held in one texture. make loads the texture from an AssetBundle
 * and turns each character's pixel rectangle into texture coordinates by dividing by the texture
 * size; for example, x 32 and width 16 on a 256-wide texture become 0.125 and 0.0625. make must
 * succeed before draw does anything, since draw returns 0 while no texture is loaded. draw lays
 * out the known characters inside a GUI group at rc and skips characters missing from the map.
 */
using System.Collections.Generic;
using UnityEngine;

public class FontNumber
{
	public bool make(AssetBundle bundle, string filename, Dictionary<char, Rect> _dict)
	{
		this.tex = (bundle.Load(filename) as Texture2D);
		if (this.tex == null)
		{
			return false;
		}
		this.dictChar = new Dictionary<char, FontNumber.FontRect>();
		foreach (KeyValuePair<char, Rect> keyValuePair in _dict)
		{
			FontNumber.FontRect fontRect = new FontNumber.FontRect();
			fontRect.rcChar = keyValuePair.Value;
			fontRect.rcTex = new Rect(fontRect.rcChar.x / (float)this.tex.width, fontRect.rcChar.y / (float)this.tex.height, fontRect.rcChar.width / (float)this.tex.width, fontRect.rcChar.height / (float)this.tex.height);
			this.dictChar.Add(keyValuePair.Key, fontRect);
		}
		return true;
	}

	public void set_offset(int offset)
	{
		this._offset = offset;
	}

	public float draw(Rect rc, string msg, TextAnchor ta)
	{
		if (this.tex == null)
		{
			return 0f;
		}
		__BaseUI.BeginGroup(rc);
		float width = 0f;
		// The returned width sums glyph widths only and leaves out the _offset spacing that is
		// added after each drawn glyph.
		foreach (char key in msg)
		{
			if (this.dictChar.ContainsKey(key))
			{
				width += this.dictChar[key].rcChar.width;
			}
		}
		float x = 0f;
		// Any other anchor starts drawing at the group's left edge.
		if (ta == TextAnchor.UpperRight)
		{
			x = rc.width - width;
		}
		else if (ta == TextAnchor.UpperCenter)
		{
			x = rc.width / 2f - width / 2f;
		}
		foreach (char key2 in msg)
		{
			if (this.dictChar.ContainsKey(key2))
			{
				Rect texCoords = this.dictChar[key2].rcTex;
				Rect position = this.dictChar[key2].rcChar;
				position.x = x;
				position.y = 0f;
				GUI.DrawTextureWithTexCoords(position, this.tex, texCoords);
				x += position.width + (float)this._offset;
			}
		}
		__BaseUI.EndGroup();
		return width;
	}

	private Texture2D tex;

	private Dictionary<char, FontNumber.FontRect> dictChar;

	private int _offset;

	private class FontRect
	{
		public Rect rcChar;

		public Rect rcTex;
	}
}
