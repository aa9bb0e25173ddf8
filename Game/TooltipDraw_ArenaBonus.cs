/// <summary>
/// Draws a fixed 280×120 tooltip for an arena reward template fetched by byte id. Money and
/// reputation appear as a single value or a min~max range, up to four fruit counts sit side by
/// side, and a level line is measured so the text after it follows directly. make does nothing; all
/// content comes from setBonuse.
/// </summary>
public class TooltipDraw_ArenaBonus : TooltipDraw
{
	private Database._arena_bonus bonus;

	public void setBonuse(byte id)
	{
		// The as-cast gives null when the template is not an _arena_bonus, and draw then returns
		// early.
		this.bonus = (Global.getTemplate("arena_bonus", id) as Database._arena_bonus);
		this.width = 280;
		this.height = 120;
	}

	public override void make(WebAssetsManager was)
	{
	}

	public override void draw()
	{
		if (this.bonus == null)
		{
			return;
		}
		__BaseUI.Label(__BaseUI._rect(20f, 10f, 160f, 20f), this.bonus.name + __BaseUI.load_str(20519u), __BaseUI._textNLeft, __BaseUI._clrYellowDark);
		string s = string.Empty;
		// Shows one number when min equals max, and otherwise a range such as 100~200.
		s = __BaseUI.load_str(20520u) + this.bonus.money_min;
		if (this.bonus.money_min != this.bonus.money_max)
		{
			s = s + "~" + this.bonus.money_max;
		}
		__BaseUI.Label(__BaseUI._rect(20f, 30f, 160f, 20f), s, __BaseUI._textNLeft, __BaseUI._clrYellowDark);
		s = __BaseUI.load_str(20521u) + this.bonus.reputation_min;
		if (this.bonus.reputation_min != this.bonus.reputation_max)
		{
			s = s + "~" + this.bonus.reputation_max;
		}
		__BaseUI.Label(__BaseUI._rect(20f, 50f, 160f, 20f), s, __BaseUI._textNLeft, __BaseUI._clrYellowDark);
		// num is the x position for fruit entries. Each fruit that is present pushes the next one
		// 60 pixels right, so absent fruits leave no gap. The highest tier comes first: fruit4
		// uses treasure type 51 and quality colour 4.
		float num = 20f;
		if (this.bonus.fruit4 > 0)
		{
			Database._treasure_type treasureTypeTemplate = Global.getTreasureTypeTemplate(51u);
			__BaseUI.Label(__BaseUI._rect(num, 70f, 200f, 20f), treasureTypeTemplate.desc + "x" + this.bonus.fruit4, __BaseUI._textNLeft, __BaseUI.clrQuality(4u));
			num += 60f;
		}
		if (this.bonus.fruit3 > 0)
		{
			Database._treasure_type treasureTypeTemplate2 = Global.getTreasureTypeTemplate(50u);
			__BaseUI.Label(__BaseUI._rect(num, 70f, 200f, 20f), treasureTypeTemplate2.desc + "x" + this.bonus.fruit3, __BaseUI._textNLeft, __BaseUI.clrQuality(3u));
			num += 60f;
		}
		if (this.bonus.fruit2 > 0)
		{
			Database._treasure_type treasureTypeTemplate3 = Global.getTreasureTypeTemplate(49u);
			__BaseUI.Label(__BaseUI._rect(num, 70f, 60f, 20f), treasureTypeTemplate3.desc + "x" + this.bonus.fruit2, __BaseUI._textNLeft, __BaseUI.clrQuality(2u));
			num += 60f;
		}
		if (this.bonus.fruit1 > 0)
		{
			Database._treasure_type treasureTypeTemplate4 = Global.getTreasureTypeTemplate(48u);
			__BaseUI.Label(__BaseUI._rect(num, 70f, 60f, 20f), treasureTypeTemplate4.desc + "x" + this.bonus.fruit1, __BaseUI._textNLeft, __BaseUI.clrQuality(1u));
			num += 60f;
		}
		__BaseUI.Label(__BaseUI._rect(20f, 90f, 160f, 20f), __BaseUI.load_str(20522u), __BaseUI._textNLeft, __BaseUI._clrWhite);
		s = __BaseUI.load_str(20523u, new object[]
		{
			this.bonus.level_max
		});
		// The second part is appended only when the level range is not a single value.
		if (this.bonus.level_min != this.bonus.level_max)
		{
			s += __BaseUI.load_str(20524u, new object[]
			{
				this.bonus.level_min
			});
		}
		// Measures the combined level text so the label after it starts at 52 plus that width; for
		// example, a 90-pixel text puts it at x=142.
		global::UnityEngine.Vector2 vector = __BaseUI._textLeft.CalcSize(new global::UnityEngine.GUIContent(s));
		__BaseUI.Label(__BaseUI._rect(52f, 90f, vector.x, 20f), s, __BaseUI._textNLeft, __BaseUI._clrGreen);
		__BaseUI.Label(__BaseUI._rect(52f + vector.x, 90f, 150f, 20f), __BaseUI.load_str(20525u), __BaseUI._textNLeft, __BaseUI._clrWhite);
	}
}
