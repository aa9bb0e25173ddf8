/// <summary>
/// Shows a one-line text tooltip chosen by a key string. setContent measures the matching localized
/// string with _textLeft, sizes the box from it, and stores the measurement in s1, s2 or s3 for
/// draw to reuse. A key that matches no case leaves the size unchanged, and draw then shows
/// nothing.
/// </summary>
public class TooltipDraw_Buddy : TooltipDraw
{
	private string Name;

	private global::UnityEngine.Vector2 s1 = new global::UnityEngine.Vector2(0f, 0f);

	private global::UnityEngine.Vector2 s2 = new global::UnityEngine.Vector2(0f, 0f);

	private global::UnityEngine.Vector2 s3 = new global::UnityEngine.Vector2(0f, 0f);

	public void setContent(string name)
	{
		this.Name = name;
		switch (this.Name)
		{
		case "haoyou":
			this.s1 = __BaseUI._textLeft.CalcSize(new global::UnityEngine.GUIContent(__BaseUI.load_str(20181u)));
			this.width = (int)this.s1.x + 25;
			this.height = (int)this.s1.y + 20;
			break;
		case "lianxiren":
			this.s2 = __BaseUI._textLeft.CalcSize(new global::UnityEngine.GUIContent(__BaseUI.load_str(20542u)));
			this.width = (int)this.s2.x + 30;
			this.height = (int)this.s2.y + 20;
			break;
		case "heimingdan":
			this.s3 = __BaseUI._textLeft.CalcSize(new global::UnityEngine.GUIContent(__BaseUI.load_str(20543u)));
			this.width = (int)this.s3.x + 27;
			this.height = (int)this.s3.y + 20;
			break;
		}
	}

	public override void draw()
	{
		if (this.Name == null)
		{
			return;
		}
		switch (this.Name)
		{
		case "haoyou":
			__BaseUI.Label(new global::UnityEngine.Rect(10f, 12f, this.s1.x + 10f, this.s1.y), __BaseUI.load_str(20181u), __BaseUI._textLeft, __BaseUI._clrWhite);
			break;
		case "lianxiren":
			__BaseUI.Label(new global::UnityEngine.Rect(10f, 12f, this.s2.x + 15f, this.s2.y), __BaseUI.load_str(20542u), __BaseUI._textLeft, __BaseUI._clrWhite);
			break;
		case "heimingdan":
			__BaseUI.Label(new global::UnityEngine.Rect(10f, 12f, this.s3.x + 10f, this.s3.y), __BaseUI.load_str(20543u), __BaseUI._textLeft, __BaseUI._clrWhite);
			break;
		}
	}
}
