/*
 * Draws a building's tooltip: its name, a wrapped description and, while an automatic building's
 * product is still in progress, the remaining time. setContent sizes the box from the countdown
 * text if it applies, otherwise the name, then widens it for the description if needed. The
 * description layout is built once and cached on the shared building object as ssDesc.
 */
using UnityEngine;

public class TooltipDraw_Building : TooltipDraw
{
	private Database.Building data;

	public void setContent(Database.Building d)
	{
		this.data = d;
		// The countdown applies only when automatic is 1, a product exists, and start_time +
		// product.time is still later than now. For example, start 1000, time 300 and now 1100
		// leave 200.
		if (this.data.data.automatic == 1 && this.data.product != null && this.data.start_time + this.data.product.time > TimeUtil.Now)
		{
			string text = __BaseUI.load_str(20527u, new object[]
			{
				Global.getFormatTime((int)(this.data.start_time + this.data.product.time - TimeUtil.Now))
			});
			Vector2 vector = __BaseUI._textNLeft.CalcSize(new GUIContent(text));
			this.width = (int)(vector.x + 30f);
			this.height = 60;
		}
		else
		{
			Vector2 vector2 = __BaseUI._textNLeft.CalcSize(new GUIContent(this.data.data.name));
			this.width = (int)(vector2.x + 30f);
			this.height = 35;
		}
		// Built only once per building and wrapped at 200; later calls reuse the cached layout.
		if (this.data.ssDesc == null)
		{
			this.data.ssDesc = new ScenarioSection();
			this.data.ssDesc.setParams(200);
			this.data.ssDesc.makes_string(this.data.data.desc, __BaseUI._textNLeft);
		}
		if (this.data.ssDesc != null)
		{
			if (this.data.ssDesc.width + 30f > (float)this.width)
			{
				this.width = (int)(this.data.ssDesc.width + 30f);
			}
			this.height += (int)this.data.ssDesc.height + 5;
		}
	}

	public override void draw()
	{
		if (this.data == null)
		{
			return;
		}
		float num = 10f;
		__BaseUI.Label(new Rect(15f, num, (float)(this.width - 30), 22f), this.data.data.name, __BaseUI._textNLeft, __BaseUI._clrYellow, 22);
		num += 22f;
		if (this.data.ssDesc != null)
		{
			this.data.ssDesc.draw(15f, num, this.data.ssDesc.width, this.data.ssDesc.height, __BaseUI._textNLeft);
			num += this.data.ssDesc.height + 5f;
		}
		// The same condition is checked again on every draw, so the countdown line disappears once
		// the time has passed, even though the height from setContent stays.
		if (this.data.data.automatic == 1 && this.data.product != null && this.data.start_time + this.data.product.time > TimeUtil.Now)
		{
			string text = __BaseUI.load_str(20527u, new object[]
			{
				Global.getFormatTime((int)(this.data.start_time + this.data.product.time - TimeUtil.Now))
			});
			__BaseUI.Label(new Rect(15f, num, (float)(this.width - 30), 20f), text, __BaseUI._textNLeft, __BaseUI._clrWhite);
			num += 20f;
		}
	}
}
