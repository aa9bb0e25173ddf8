/// <summary>
/// Tooltip for a rune slot priced by an _equipment_slot_price record. It shows a header, a red line
/// when the character's level is below req_level, a red line when num is below id, and then the
/// cost and enchant lines. The height starts at 150 and drops 20 for each condition already met.
/// </summary>
public class TooltipDraw_RuneSlot : TooltipDraw
{
	private Database._equipment_slot_price esp;

	private int id;

	private int num;

	public void setContent(Database._equipment_slot_price _esp, int _id, int _num)
	{
		esp = _esp;
		id = _id;
		num = _num;
		height = 150;
		if (Global.character_.level >= esp.req_level)
		{
			// For example, a character who meets both conditions gets 150-20-20 = 110.
			height -= 20;
		}
		if (num >= id)
		{
			height -= 20;
		}
		width = 220;
	}

	public override void draw()
	{
		int offset = 0;
		__BaseUI.Label(__BaseUI._rect(10f, 10f, 200f, 20f), __BaseUI.load_str(21279u), __BaseUI._textNLeft, 16, __BaseUI._clrYellowDark);
		if (Global.character_.level < esp.req_level)
		{
			__BaseUI.Label(__BaseUI._rect(10f, 30f, 200f, 20f), __BaseUI.load_str(20645u, esp.req_level), __BaseUI._textNLeft, 14, __BaseUI._clrRed);
			offset += 30;
		}
		// An id of 0 never shows this line, whatever num is.
		if (num < id && id > 0)
		{
			__BaseUI.Label(__BaseUI._rect(10f, 30 + offset, 200f, 20f), __BaseUI.load_str(21305u, id), __BaseUI._textNLeft, 14, __BaseUI._clrRed);
			offset += 30;
		}
		// money is shown in whole ten-thousands by integer division, so 25000 shows as 2.
		__BaseUI.Label(__BaseUI._rect(10f, 30 + offset, 200f, 20f), __BaseUI.load_str(21277u, esp.money / 10000), __BaseUI._textNLeft, 14, __BaseUI._clrGreen);
		offset += 30;
		__BaseUI.Label(__BaseUI._rect(10f, 30 + offset, 200f, 20f), __BaseUI.load_str(21278u, esp.enchant), __BaseUI._textNLeft, 14, __BaseUI._clrGreen);
	}
}
