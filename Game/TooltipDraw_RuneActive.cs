/*
 * Tooltip for a rune set bonus at a given rank. setadddata scans every rune_set template whose
 * level equals the rank. From each match it records the required level and count, and up to two
 * effect strings from forge specs. setContent sizes the box by the ok flag: 1 means active, 2
 * means inactive, and any other value leaves active and height as they were. draw uses green for
 * active, and dark grey with an extra red requirement row for inactive.
 */
using System.Collections;
using System.Collections.Generic;

public class TooltipDraw_RuneActive : TooltipDraw
{
	private int needlevel1;

	private int neednum1;

	private bool active;

	private int rank;

	private List<string> AddData = new List<string>();

	public void setContent(int _rank, int ok)
	{
		// The list lives across calls, so it is cleared first. Otherwise effect lines from an
		// earlier rank would pile up.
		AddData.Clear();
		setadddata((uint)_rank);
		rank = _rank;
		switch (ok)
		{
		case 1:
			active = true;
			// With two effect lines the height is 40+60+20 = 120 when active and 40+60+38 = 138
			// when inactive. The inactive case adds room for the requirement row.
			height = 40 + AddData.Count * 30 + 20;
			break;
		case 2:
			active = false;
			height = 40 + AddData.Count * 30 + 38;
			break;
		}
		width = 260;
	}

	private void setadddata(uint rank)
	{
		Hashtable templates = Global.getTemplates("rune_set");
		foreach (DictionaryEntry item in templates)
		{
			Database._rune_set runeSet = item.Value as Database._rune_set;
			// A match needs level == rank. If several sets match, the last one visited sets
			// needlevel1 and neednum1, and each adds its own lines. Hashtable visit order is not
			// defined.
			if (runeSet == null || runeSet.level != rank)
			{
				continue;
			}
			needlevel1 = runeSet.level;
			neednum1 = runeSet.num;
			Database._equipment_forge_spec forgeSpec = Global.getTemplate("equipment_forge_spec", runeSet.spec1) as Database._equipment_forge_spec;
			if (forgeSpec != null)
			{
				AddData.Add(__BaseUI.load_str((uint)forgeSpec.desc, runeSet.param1));
			}
			forgeSpec = Global.getTemplate("equipment_forge_spec", runeSet.spec2) as Database._equipment_forge_spec;
			if (forgeSpec != null)
			{
				AddData.Add(__BaseUI.load_str((uint)forgeSpec.desc, runeSet.param2));
			}
		}
	}

	public override void draw()
	{
		int num = 0;
		if (active)
		{
			// The title formats string 21283 with the rank and a state word: 21287 when active,
			// 21288 in the inactive branch.
			__BaseUI.Label(__BaseUI._rect(10f, 10f, 240f, 20f), string.Format(__BaseUI.load_str(21283u), rank, __BaseUI.load_str(21287u)), __BaseUI._textNLeft, 20, __BaseUI._clrGreen);
			// Rows step 24 px down from y = 10.
			num += 24;
			__BaseUI.Label(__BaseUI._rect(10f, 10 + num, 240f, 20f), __BaseUI.load_str(21285u), __BaseUI._textNLeft, 20, __BaseUI._clrGreen);
			num += 24;
			__BaseUI.Label(__BaseUI._rect(10f, 10 + num, 240f, 20f), AddData[0], __BaseUI._textNLeft, 20, __BaseUI._clrGreen);
			num += 24;
			__BaseUI.Label(__BaseUI._rect(10f, 10 + num, 240f, 20f), AddData[1], __BaseUI._textNLeft, 20, __BaseUI._clrGreen);
		}
		else
		{
			__BaseUI.Label(__BaseUI._rect(10f, 10f, 240f, 20f), string.Format(__BaseUI.load_str(21283u), rank, __BaseUI.load_str(21288u)), __BaseUI._textNLeft, 20, __BaseUI._clrDark);
			num += 24;
			// String 21286 is formatted with neednum1 and needlevel1, and the result is placed
			// into string 21284.
			__BaseUI.Label(__BaseUI._rect(10f, 10 + num, 240f, 20f), __BaseUI.load_str(21284u, __BaseUI.load_str(21286u, neednum1, needlevel1)), __BaseUI._textNLeft, 20, __BaseUI._clrRed);
			num += 24;
			__BaseUI.Label(__BaseUI._rect(10f, 10 + num, 240f, 20f), __BaseUI.load_str(21285u), __BaseUI._textNLeft, 20, __BaseUI._clrDark);
			num += 24;
			__BaseUI.Label(__BaseUI._rect(10f, 10 + num, 240f, 20f), AddData[0], __BaseUI._textNLeft, 20, __BaseUI._clrDark);
			num += 24;
			__BaseUI.Label(__BaseUI._rect(10f, 10 + num, 240f, 20f), AddData[1], __BaseUI._textNLeft, 20, __BaseUI._clrDark);
		}
	}
}
