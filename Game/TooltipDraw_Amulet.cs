/*
 * Draws an amulet's tooltip. setContent works out the box size from the amulet's suits, gem
 * properties, essence count and optional extras, and it requests the icon texture. draw then lays
 * out the rows top to bottom in the same order, so the reserved height matches what is drawn. If
 * the icon is not loaded yet, a sub-asset load is queued on the tooltip UI, and AssetLoaded tries
 * the texture lookup again when an asset arrives. The icon is stored on the amulet object itself
 * (data.texIcon), so anything else that holds the same amulet sees it.
 */
using UnityEngine;

public class TooltipDraw_Amulet : TooltipDraw
{
	private Database.Amulet data;

	private bool m_bShowAuto;

	/// <summary>
	/// Set in setContent: true when at least one entry in data.suits is inactive.
	/// </summary>
	private bool m_bNoActive;

	/// <summary>
	/// Holds the same GUIStyle object as __BaseUI._textNLeft, so the font size that draw sets on it
	/// also applies to every label drawn with _textNLeft.
	/// </summary>
	private GUIStyle _textLeft = __BaseUI._textNLeft;

	public void setContent(Database.Amulet d, bool bShowAuto)
	{
		this.data = d;
		this.width = 255;
		this.width = 350;
		this.m_bNoActive = false;
		// Stops at the first inactive suit; an empty suit list leaves the flag false.
		foreach (Database.GemSuit current in this.data.suits)
		{
			if (!current.active)
			{
				this.m_bNoActive = true;
				break;
			}
		}
		this.m_bShowAuto = bShowAuto;
		// Base 115 plus 18 per suit row, matching draw's 18-pixel row step. For example, 3 suits
		// give 115+54=169, and 2 gem properties then add 30+36 for 235.
		this.height = 115 + this.data.suits.Count * 18;
		if (this.data.gem_propertys.Count > 0)
		{
			this.height += 30 + this.data.gem_propertys.Count * 18;
		}
		if (this.data.essence_count > 0)
		{
			this.height += 20;
		}
		if (this.m_bShowAuto)
		{
			this.height += 32;
		}
		// If the texture is already available it is used at once; a null result queues a sub-asset
		// load, and AssetLoaded fills it in later.
		this.data.texIcon = BaseAsset.LoadTexture(this.data.iconname);
		if (this.data.texIcon == null)
		{
			TooltipUI tooltipUI = __BaseUI.GetTooltipUI();
			tooltipUI.AddAssetSub(this.data.iconname);
			tooltipUI.StartLoadingSub();
		}
		if (Global.showEquipmentUI)
		{
			this.height += 70;
		}
	}

	public override void AssetLoaded(WebAssetsManager was, string AssetName)
	{
		// Retried only while the icon is still missing, so a texture that was already found is
		// kept; the incoming asset's name is not compared.
		if (this.data.texIcon == null)
		{
			this.data.texIcon = BaseAsset.LoadTexture(this.data.iconname);
		}
	}

	public override void draw()
	{
		if (this.data == null)
		{
			return;
		}
		this._textLeft.fontSize = 20;
		if (this.m_bShowAuto)
		{
			__BaseUI.Label(__BaseUI._rect(15f, 10f, (float)(this.width - 20), 16f), __BaseUI.load_str(20509u), __BaseUI._textLeft, new Color(0f, 0f, 1f, 1f), __BaseUI._fontSize);
			// Everything until EndGroup is drawn relative to this group, which starts 16 pixels
			// down and is clipped to height-32. That leaves room for the header line above and the
			// footer line below.
			GUI.BeginGroup(__BaseUI._rect(0f, 16f, (float)this.width, (float)(this.height - 32)));
		}
		__BaseUI.Label(new Rect(15f, 10f, (float)(this.width - 30), 20f), this.data.data.name, __BaseUI._textLeft, this.data.color, 18);
		__BaseUI.Label(new Rect(15f, 35f, 170f, 20f), string.Concat(new object[]
		{
			__BaseUI.load_str(20529u),
			this.data.gem_count,
			"/",
			this.data.data.socket
		}), __BaseUI._textNLeft, __BaseUI._clrWhite);
		GUI.Label(new Rect((float)(this.width - 70), 10f, 48f, 48f), string.Empty, __BaseUI._icondiStyle);
		if (this.data.texIcon != null)
		{
			GUI.DrawTexture(new Rect((float)(this.width - 70), 10f, 48f, 48f), this.data.texIcon);
		}
		__BaseUI.Label(new Rect(15f, 60f, 200f, 20f), __BaseUI.load_str(20530u), __BaseUI._textNLeft, __BaseUI._clrYellowDark);
		__BaseUI.Label(new Rect(155f, 60f, 200f, 20f), __BaseUI.load_str(254u), __BaseUI._textNLeft, __BaseUI._clrYellowDark);
		// Suit rows start at y=80, below the two column headings at 60, and each row moves down
		// 18.
		float num = 80f;
		foreach (Database.GemSuit current in this.data.suits)
		{
			Color color = current.active ? __BaseUI._clrGreen : __BaseUI._clrDark;
			__BaseUI.Label(new Rect(15f, num, 135f, 20f), current.property_name + "+" + current.gem_suit.property_value, __BaseUI._textNLeft, color);
			if (!current.active)
			{
				__BaseUI.Label(new Rect(120f, num, 80f, 20f), __BaseUI.load_str(255u), __BaseUI._textNLeft, color);
			}
			else
			{
				__BaseUI.Label(new Rect(120f, num, 80f, 20f), __BaseUI.load_str(256u), __BaseUI._textNLeft, color);
			}
			GUI.DrawTexture(new Rect(200f, num + 2f, 133.5f, 18f), __BaseUI._texGemDi);
			// Gem columns run from index 2 down to 0, so index 2 takes the leftmost slot. The icon
			// x is 200+(2-i)*45, giving 200, 245 and 290; each count sits 18 pixels to the right
			// of its icon.
			for (int i = 2; i >= 0; i--)
			{
				if (current.gems_count[i] > 0)
				{
					GUI.DrawTexture(new Rect(155f + (float)(2 - i) * 30f * 1.5f + 45f, num + 1f, 21f, 21f), __BaseUI._texGems[i]);
					// A required count turns green when the amulet's own count for that gem index
					// is at least what the suit needs, and dark otherwise.
					__BaseUI.Label(new Rect(173f + (float)(2 - i) * 30f * 1.5f + 45f, num + 2f, 20f, 23f), current.gems_count[i].ToString(), __BaseUI._numNLeft, (this.data.gems_count[i] >= current.gems_count[i]) ? __BaseUI._clrGreen : __BaseUI._clrDark, 20);
				}
				else
				{
					__BaseUI.Label(new Rect(173f + (float)(2 - i) * 30f * 1.5f + 45f, num + 2f, 20f, 23f), current.gems_count[i].ToString(), __BaseUI._numNLeft, __BaseUI._clrDark, 20);
				}
			}
			num += 18f;
		}
		if (this.data.gem_propertys.Count > 0)
		{
			num += 10f;
			__BaseUI.Label(new Rect(15f, num, 200f, 20f), __BaseUI.load_str(20531u), __BaseUI._textNLeft, __BaseUI._clrYellowDark);
			num += 20f;
			foreach (Database.GemPropertyBase current2 in this.data.gem_propertys)
			{
				__BaseUI.Label(new Rect(15f, num, 150f, 20f), current2.name + "+" + current2.property_value + (current2.ispercent ? "%" : string.Empty), __BaseUI._textNLeft, __BaseUI._clrGreen);
				num += 18f;
			}
		}
		num += 5f;
		if (this.data.essence_count > 0)
		{
			// The two-value text gets a 40-pixel-tall label, which matches the extra 20 that
			// setContent adds when essence_count is positive.
			__BaseUI.Label(new Rect(15f, num, (float)(this.width - 30), 40f), __BaseUI.format(303u, new object[]
			{
				this.data.shard_count,
				this.data.essence_count
			}), __BaseUI._textNLeft, __BaseUI._clrYellowDark);
		}
		else
		{
			__BaseUI.Label(new Rect(15f, num, (float)(this.width - 30), 20f), __BaseUI.format(309u, new object[]
			{
				this.data.shard_count
			}), __BaseUI._textNLeft, __BaseUI._clrYellowDark);
		}
		if (this.m_bShowAuto)
		{
			GUI.EndGroup();
			__BaseUI.Label(__BaseUI._rect(15f, (float)(this.height - 26), (float)(this.width - 20), 16f), __BaseUI.load_str(20513u), __BaseUI._textLeft, new Color(0.5f, 0.5f, 0.5f, 1f), __BaseUI._fontSize);
		}
		// The button sits 53 pixels below the running row offset, inside the extra 70 pixels that
		// setContent reserves when showEquipmentUI is on.
		if (Global.showEquipmentUI && Global.character_.checkUI(49u))
		{
			num += 53f;
			Debug.Log("49");
			if (__BaseUI._Bt_zbxq.Button(__BaseUI.my_enabled, __BaseUI._rect(10f, num, 108f, 50f), string.Empty))
			{
				DelegateFunc.EquipmentUI_XQbaoshiFUC.Invoke();
			}
		}
	}
}
