/*
 * Draws a gem's tooltip: name, an optional gem text line, the icon, up to three properties with
 * their level and growth progress, an optional full-set property, and a shard or essence line.
 * setContent fixes the width at 330 and adds up the height from the property count and the
 * optional parts present. draw moves a vertical cursor down in the same order, so the rows fit the
 * box.
 */
using UnityEngine;

public class TooltipDraw_Gem : TooltipDraw
{
	private Database.Gem data;

	public void setContent(Database.Gem d)
	{
		this.data = d;
		this.width = 330;
		// Each property row takes 18 pixels, matching draw. For example, 2 properties plus essence
		// plus a gem string give 110+36+20+5=171.
		this.height = 110 + d.property_count * 18;
		if (this.data.essence_count > 0)
		{
			this.height += 20;
		}
		if (this.data.gem_string.Length > 0)
		{
			this.height += 5;
		}
		if (this.data.m_propertyFull != null)
		{
			this.height += 43;
		}
	}

	public override void draw()
	{
		if (this.data == null)
		{
			return;
		}
		__BaseUI.Label(new Rect(15f, 10f, (float)(this.width - 30), (float)__BaseUI._fontSize), this.data.name, __BaseUI._textLeft, this.data.color, __BaseUI._fontSize);
		// Properties start at y=50, or 5 pixels lower when the gem string line is shown at 35.
		float num = 50f;
		if (this.data.gem_string.Length > 0)
		{
			__BaseUI.Label(new Rect(15f, 35f, (float)(this.width - 30), (float)__BaseUI._fontSize), this.data.gem_string, __BaseUI._textNLeft, __BaseUI._clrWhite, __BaseUI._fontSize);
			num += 5f;
		}
		if (this.data.texIcon != null)
		{
			GUI.Label(new Rect((float)(this.width - 70), 10f, 48f, 48f), string.Empty, __BaseUI._icondiStyle);
			GUI.DrawTexture(new Rect((float)(this.width - 70), 10f, 48f, 48f), this.data.texIcon);
		}
		__BaseUI.Label(new Rect(15f, num, 200f, 20f), __BaseUI.load_str(20531u), __BaseUI._textNLeft, __BaseUI._clrYellowDark, __BaseUI._fontSize);
		num += 20f;
		// Each non-null slot of the three adds an 18-pixel row; empty slots take no space.
		for (int i = 0; i < 3; i++)
		{
			Database.GemProperty gemProperty = this.data.m_propertys[i];
			if (gemProperty != null)
			{
				string text = gemProperty.name + "+" + gemProperty.property_value + (gemProperty.ispercent ? "%" : string.Empty);
				string text2 = "(" + __BaseUI.load_str(20532u, new object[]
				{
					gemProperty.property_level
				});
				string text3 = __BaseUI.load_str(20533u);
				__BaseUI.Label(new Rect(15f, num, 250f, 20f), text, __BaseUI._textNLeft, __BaseUI._clrGreen, __BaseUI._fontSize);
				__BaseUI.Label(new Rect(115f, num, 250f, 20f), text2, __BaseUI._textNLeft, __BaseUI._clrGreen, __BaseUI._fontSize);
				__BaseUI.Label(new Rect(185f, num, 250f, 20f), text3, __BaseUI._textNLeft, __BaseUI._clrGreen, __BaseUI._fontSize);
				// Level 10 shows a fixed label instead of progress numbers.
				if (gemProperty.property_level == 10)
				{
					__BaseUI.Label(new Rect(245f, num, 280f, 20f), __BaseUI.load_str(20534u) + ")", __BaseUI._textNLeft, __BaseUI._clrGreen, __BaseUI._fontSize);
				}
				else
				{
					// Progress is the growth since the current level's threshold over the span to
					// the next threshold. For example, at level 3 with m_growValues[2]=100,
					// m_growValues[3]=250 and grow_value 160, it shows 60/150.
					__BaseUI.Label(new Rect(245f, num, 280f, 20f), (gemProperty.grow_value - gemProperty.gem_grow.m_growValues[gemProperty.property_level - 1]).ToString() + "/" + (gemProperty.gem_grow.m_growValues[gemProperty.property_level] - gemProperty.gem_grow.m_growValues[gemProperty.property_level - 1]).ToString() + ")", __BaseUI._textNLeft, __BaseUI._clrGreen, __BaseUI._fontSize);
				}
				num += 18f;
			}
		}
		num += 5f;
		if (this.data.m_propertyFull != null)
		{
			Database.GemPropertyFull gemPropertyFull = this.data.m_propertyFull;
			__BaseUI.Label(new Rect(15f, num, 200f, 20f), __BaseUI.load_str(20535u), __BaseUI._textNLeft, __BaseUI._clrYellowDark, __BaseUI._fontSize);
			num += 22f;
			Color color = gemPropertyFull.active ? __BaseUI._clrGreen : __BaseUI._clrDark;
			// An inactive full-set property is drawn dimmed and followed by an extra localized
			// note.
			__BaseUI.Label(new Rect(15f, num, 380f, 20f), gemPropertyFull.name + "+" + gemPropertyFull.property_value + (gemPropertyFull.ispercent ? "%" : string.Empty) + (gemPropertyFull.active ? string.Empty : __BaseUI.load_str(20536u)), __BaseUI._textNLeft, color, __BaseUI._fontSize);
			num += 25f;
		}
		if (this.data.essence_count > 0)
		{
			__BaseUI.Label(new Rect(15f, num, (float)(this.width - 30), 42f), __BaseUI.format(303u, new object[]
			{
				this.data.shard_count,
				this.data.essence_count
			}), __BaseUI._textNLeft, __BaseUI._clrYellowDark, __BaseUI._fontSize);
		}
		else
		{
			__BaseUI.Label(new Rect(15f, num, (float)(this.width - 30), 20f), __BaseUI.format(309u, new object[]
			{
				this.data.shard_count
			}), __BaseUI._textNLeft, __BaseUI._clrYellowDark, __BaseUI._fontSize);
		}
	}
}
