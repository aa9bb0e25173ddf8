/*
 * Tooltip for one rune id. setContent reads the rune template and fills rank, quality, name and
 * effect text from the linked forge-spec and rune-name templates. If no icon texture is passed in,
 * it queues "rune/rune<id>" on the tooltip UI, and AssetLoaded loads the texture once that asset
 * arrives. The size is fixed at 212×98.
 */
using UnityEngine;

public class TooltipDraw_Rune : TooltipDraw
{
	private string icon_name;

	private Texture2D texIcon;

	private int rank;

	private int color;

	private string rune_name;

	private string adddata;

	public override void AssetLoaded(WebAssetsManager was, string AssetName)
	{
		// Loads only while no texture is held and a name was queued, so an icon passed in is never
		// replaced.
		if (texIcon == null && icon_name != null)
		{
			texIcon = BaseAsset.LoadTexture(icon_name);
		}
	}

	public void setContent(int idrune, Texture2D icon)
	{
		Database._rune_template runeTemplate = Global.getTemplate("rune_template", (uint)idrune) as Database._rune_template;
		if (runeTemplate != null)
		{
			texIcon = icon;
			if (texIcon == null)
			{
				icon_name = "rune/rune" + idrune;
				TooltipUI tooltipUI = __BaseUI.GetTooltipUI();
				// This tooltip is set as the current one before the sub-asset is queued and
				// loading starts.
				tooltipUI.setTDCur(this);
				tooltipUI.AddAssetSub(icon_name);
				tooltipUI.StartLoadingSub();
			}
			Database._equipment_forge_spec forgeSpec = Global.getTemplate("equipment_forge_spec", runeTemplate.spec) as Database._equipment_forge_spec;
			if (forgeSpec != null)
			{
				// The forge-spec description string is formatted with the rune's num value.
				adddata = __BaseUI.load_str((uint)forgeSpec.desc, runeTemplate.num);
			}
			rank = runeTemplate.rank;
			color = runeTemplate.quality;
			Database._rune_names runeNames = Global.getTemplate("rune_names", runeTemplate.rune_type) as Database._rune_names;
			if (runeNames != null)
			{
				rune_name = __BaseUI.load_str(runeNames.name);
			}
		}
		// The size is set even when the template is missing. In that case rank and color keep
		// their earlier values, which start at 0.
		height = 98;
		width = 212;
	}

	public override void draw()
	{
		// color indexes _clrQualitys, so the rune's quality picks the title colour.
		__BaseUI.Label(__BaseUI._rect(10f, 10f, 200f, 20f), __BaseUI.load_str(21275u, rank, rune_name), __BaseUI._textNLeft, 16, __BaseUI._clrQualitys[color]);
		__BaseUI.Label(__BaseUI._rect(152f, 15f, 46f, 46f), string.Empty, __BaseUI._icondiStyle);
		// The icon box sits 2 px inside the 46 px frame drawn before it.
		__BaseUI.Box(__BaseUI._rect(154f, 17f, 44f, 44f), texIcon);
		__BaseUI.Label(__BaseUI._rect(10f, 38f, 200f, 20f), __BaseUI.load_str(21276u), __BaseUI._textNLeft, 15, __BaseUI._clrYellowDark);
		__BaseUI.Label(__BaseUI._rect(10f, 58f, 200f, 20f), adddata, __BaseUI._textNLeft, 15, __BaseUI._clrGreen);
	}
}
