/*
 * Lists the servers in Global.nation_.servers in two columns by side: side 2 goes to the red
 * section and side 3 to the cyan section. Entries read channel_name.Sserver_sid, and #c= colour
 * markup is set inside the text. The strings and sections are built once and then cached. After
 * that, setContent only works out the size again from the measured sections.
 */
using game.net.data.StoC;
using UnityEngine;

public class TooltipDraw_NationServers : TooltipDraw
{
	private ScenarioSection buleSevers = new ScenarioSection();

	private ScenarioSection redSevers = new ScenarioSection();

	private string buleSeversStr = string.Empty;

	private string redSeversStr = string.Empty;

	public void setContent()
	{
		// Both strings hold a header once built, so this branch runs only on the first call. Later
		// calls reuse the cached text even if the server list has changed.
		if (redSeversStr == string.Empty || buleSeversStr == string.Empty)
		{
			// The header is tinted and ends in a switch back to FFFFFF, so the server entries that
			// follow are white.
			redSeversStr = "#c=FF0000" + __BaseUI.load_str(20901u) + ":\n#c=FFFFFF";
			buleSeversStr = "#c=00FFFF" + __BaseUI.load_str(20902u) + ":\n#c=FFFFFF";
			foreach (NationServer server in Global.nation_.servers)
			{
				if (server.side == 3)
				{
					buleSeversStr = buleSeversStr + server.channel_name + ".S" + server.server_sid + "\n";
				}
				else if (server.side == 2)
				{
					redSeversStr = redSeversStr + server.channel_name + ".S" + server.server_sid + "\n";
				}
			}
			int fontSize = __BaseUI._textNLeft.fontSize;
			__BaseUI._textNLeft.fontSize = 20;
			redSevers.setParams(200, 20, 20);
			buleSevers.setParams(200, 20, 20);
			redSevers.makes_string(redSeversStr, __BaseUI._textNLeft);
			buleSevers.makes_string(buleSeversStr, __BaseUI._textNLeft);
			__BaseUI._textNLeft.fontSize = fontSize;
		}
		// The height is the taller column plus 20 padding. The width is both columns plus 20
		// padding plus the 5 px gap used in draw.
		height = (((int)buleSevers.height <= (int)redSevers.height) ? ((int)redSevers.height + 20) : ((int)buleSevers.height + 20));
		width = (int)buleSevers.width + (int)redSevers.width + 20 + 5;
	}

	public override void draw()
	{
		if (redSevers == null || buleSevers == null)
		{
			return;
		}
		__BaseUI.BeginGroup(__BaseUI._rect(10f, 10f, (width - 20), (height - 20)));
		__BaseUI._textNLeft.fontSize = __BaseUI._fontSize;
		redSevers.draw(__BaseUI._rect(0f, 0f, redSevers.width, redSevers.height), __BaseUI._textNLeft);
		// The blue column starts 5 px right of the red column's measured width.
		buleSevers.draw(__BaseUI._rect(redSevers.width + 5f, 0f, buleSevers.width, buleSevers.height), __BaseUI._textNLeft);
		__BaseUI.EndGroup();
	}
}
