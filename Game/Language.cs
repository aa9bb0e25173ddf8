// The text ids (_text rows, read with load_str) MainUI names by these names. CONVOY_TIME and
// CONVOY_TIME_QUESTION are the ids ConvoyUI shows for the same moments (past the day's last
// escort window, outside a window); the id of the auto-escort line is not in the code: 0 finds no
// row, so load_str gives an empty string for it.
public class Language
{
	public enum id_str : uint
	{
		CONVOY_TIME_AUTO = 0,
		CONVOY_TIME_QUESTION = 20851,
		CONVOY_TIME = 20852,
	}
}
